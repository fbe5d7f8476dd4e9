/*
 * Moves one fixed-layout card-settings block between the device and the page's controls, and
 * copies the same settings to and from a parameters object. Reading fills each control from its
 * byte offset. Writing first checks every typed field, then packs the controls into a fresh buffer
 * at the very same offsets, so the two handlers must be changed together. Subclasses supply the
 * two controls that differ by page and may override PutMapping and ShowMapping to handle the
 * trailing mapping bytes.
 */
using System;
using System.Windows.Forms;
using QRCode_Reader.Configer;

namespace QRCode_Reader.FormUI.Base
{
    /// <summary>
    /// What the plain (DeviceOper31Form) and advanced (DeviceOper32Form) card pages share: one card
    /// block (0x50 read / 0x51 write). Block: MF, MF data, CPU, CPU data, priority, SF, SF data,
    /// 15693, 15693 data, ID, ID length, Aplus, NFC, start block, start byte, MF key (6), MF UID
    /// check, directory ID (2), file ID, key ID, CPU key (16), CPU UID check, read mode and the
    /// byte mapping (content, 4-byte UID, 8-byte UID: start, length, order each).
    /// </summary>
    public abstract partial class CardForm : BaseForm
    {
        /// <summary>
        /// Offsets 0 to 43 hold the settings, and the 9 mapping bytes at 44 to 52 end the block
        /// exactly (44 + 9 = 53).
        /// </summary>
        protected const int BlockSize = 53;
        /// <summary>
        /// First mapping byte. Everything before it is packed by the two button handlers, so an
        /// override of PutMapping or ShowMapping should touch only offsets 44 to 52.
        /// </summary>
        protected const int MappingAt = 44;

        /// <summary>The ID card check box and the key ID box, named differently on each page.</summary>
        protected abstract CheckBox IdCheck { get; }
        protected abstract TextBox KeyIdText { get; }

        /// <summary>The plain page sends the fixed mapping content 0/7/0, 4-byte UID 0/3/0, 8-byte UID 4/3/0.</summary>
        protected virtual void PutMapping(byte[] b)
        {
            // Three triples of start, length and order, in the order content, 4-byte UID, 8-byte
            // UID.
            byte[] fixedMapping = { 0, 7, 0, 0, 3, 0, 4, 3, 0 };
            Array.Copy(fixedMapping, 0, b, MappingAt, fixedMapping.Length);
        }

        /// <summary>
        /// Empty by default, so the mapping bytes read back are not shown on the plain page.
        /// </summary>
        protected virtual void ShowMapping(byte[] b)
        {
        }

        protected CardForm()
        {
            // Must run first, because it creates the combo boxes that the next two calls fill.
            InitializeCardComponent();
            AddNumbers(mComStartBlock, 64);
            AddNumbers(mComStartByte, 16);
        }

        protected void mBtnGetParameters_Click(object sender, EventArgs e)
        {
            // On a null result the handler returns and leaves every control as it was.
            byte[] b = ReadBlock(0x50, BlockSize);
            if (b == null) return;
            mCBtnMF.Checked = b[0] != 0;
            SetIdx(mComMFSelect, b[1]);
            mCBtnCpu.Checked = b[2] != 0;
            SetIdx(mComCpuSelect, b[3]);
            SetIdx(mComPreference, b[4]);
            mCBtnSf.Checked = b[5] != 0;
            SetIdx(mComSfSelect, b[6]);
            mCBtn15693.Checked = b[7] != 0;
            SetIdx(mCom15693Select, b[8]);
            IdCheck.Checked = b[9] != 0;
            SetIdx(cb_ID_len, b[10]);
            Check_aplus.Checked = b[11] != 0;
            ch_NFC.Checked = b[12] != 0;
            SetIdx(mComStartBlock, b[13]);
            SetIdx(mComStartByte, b[14]);
            // Bytes 15 to 20 (MF key), 22 to 23 (directory ID) and 26 to 41 (CPU key) are shown as
            // hex. The file and key IDs at 24 and 25 are shown as decimal.
            txt_MFContent_Key.Text = HexText(b, 15, 6);
            SetIdx(mComReadAuthMF, b[21]);
            txt_CpuContent_DFID.Text = HexText(b, 22, 2);
            txt_CpuContent_FileID.Text = b[24].ToString();
            KeyIdText.Text = b[25].ToString();
            txt_CpuContent_Key.Text = HexText(b, 26, 16);
            SetIdx(mComReadAuthCPU, b[42]);
            SetIdx(mComMode, b[43]);
            ShowMapping(b);
            WriteLogcat("Parâmetros de cartão lidos", 0);
        }

        internal void mBtnSerParameters_Click(object sender, EventArgs e)
        {
            byte[] mfKey, dfid, cpuKey;
            int fid, kid;
            // Every check runs before the buffer is built, so one bad field returns before
            // anything is sent. The lengths passed here (12, 4, 32) are twice the byte counts
            // copied below (6, 2, 16).
            if (!Hex(txt_MFContent_Key, "A chave do setor", 12, out mfKey)) return;
            if (!Hex(txt_CpuContent_DFID, "O ID do diretório", 4, out dfid)) return;
            // 255 is passed as the limit because the file ID and the key ID each get one byte, at
            // offsets 24 and 25.
            if (!Number(txt_CpuContent_FileID, "O ID do arquivo", 255, out fid)) return;
            if (!Number(KeyIdText, "O ID da chave", 255, out kid)) return;
            if (!Hex(txt_CpuContent_Key, "A chave do cartão CPU", 32, out cpuKey)) return;
            // A fresh buffer starts zeroed, so any byte the code below does not set goes out as 0.
            byte[] b = new byte[BlockSize];
            b[0] = (byte)(mCBtnMF.Checked ? 1 : 0);
            b[1] = Idx(mComMFSelect);
            b[2] = (byte)(mCBtnCpu.Checked ? 1 : 0);
            b[3] = Idx(mComCpuSelect);
            b[4] = Idx(mComPreference);
            b[5] = (byte)(mCBtnSf.Checked ? 1 : 0);
            b[6] = Idx(mComSfSelect);
            b[7] = (byte)(mCBtn15693.Checked ? 1 : 0);
            b[8] = Idx(mCom15693Select);
            b[9] = (byte)(IdCheck.Checked ? 1 : 0);
            b[10] = Idx(cb_ID_len);
            b[11] = (byte)(Check_aplus.Checked ? 1 : 0);
            b[12] = (byte)(ch_NFC.Checked ? 1 : 0);
            b[13] = Idx(mComStartBlock);
            b[14] = Idx(mComStartByte);
            Array.Copy(mfKey, 0, b, 15, 6);
            b[21] = Idx(mComReadAuthMF);
            Array.Copy(dfid, 0, b, 22, 2);
            b[24] = (byte)fid;
            b[25] = (byte)kid;
            Array.Copy(cpuKey, 0, b, 26, 16);
            b[42] = Idx(mComReadAuthCPU);
            b[43] = Idx(mComMode);
            // Last step, writing offsets 44 to 52. The plain page's default fills them with its
            // fixed values, so all 53 bytes are set before sending.
            PutMapping(b);
            if (SendCommand(0x51, b)) WriteLogcat("Parâmetros de cartão gravados", 0);
        }

        /// <summary>Fills what both card pages carry.</summary>
        protected T GetCardParameters<T>() where T : DeviceOper31FormCfgParameters, new()
        {
            // T may be a subclass of the parameters class, so a page with more settings can create
            // its own type here and fill its extra fields after this call. The mapping bytes are
            // not part of this set.
            T p = new T();
            p.CpuAid = txt_CpuContent_DFID.Text;
            p.CpuFid = txt_CpuContent_FileID.Text;
            p.CpuKid = KeyIdText.Text;
            p.CpuKey = txt_CpuContent_Key.Text;
            // Combo boxes and check boxes are stored through IdxText and FlagText, the same form
            // that SetCardParameters reads back with SetIdxText and SetFlagText.
            p.MfStartBlock = IdxText(mComStartBlock);
            p.MfStartByte = IdxText(mComStartByte);
            p.MfKey = txt_MFContent_Key.Text;
            p.ReadCardMode = IdxText(mComMode);
            p.PriorSelect = IdxText(mComPreference);
            p.IsReadCpu = FlagText(mCBtnCpu);
            p.CpuSelect = IdxText(mComCpuSelect);
            p.IsReadMf = FlagText(mCBtnMF);
            p.MfSelect = IdxText(mComMFSelect);
            p.IsReadSf = FlagText(mCBtnSf);
            p.SfSelect = IdxText(mComSfSelect);
            p.IsRead15693 = FlagText(mCBtn15693);
            p.Select15693 = IdxText(mCom15693Select);
            p.Check_NFC = FlagText(ch_NFC);
            p.Check_ID = FlagText(IdCheck);
            p.Combox_ID = IdxText(cb_ID_len);
            p.Check_aplus = FlagText(Check_aplus);
            return p;
        }

        protected void SetCardParameters(DeviceOper31FormCfgParameters p)
        {
            // Mirrors GetCardParameters field for field. A field added to one must be added to the
            // other, or an export and import round trip drops it.
            txt_CpuContent_DFID.Text = p.CpuAid;
            txt_CpuContent_FileID.Text = p.CpuFid;
            KeyIdText.Text = p.CpuKid;
            txt_CpuContent_Key.Text = p.CpuKey;
            SetIdxText(mComStartBlock, p.MfStartBlock);
            SetIdxText(mComStartByte, p.MfStartByte);
            txt_MFContent_Key.Text = p.MfKey;
            SetIdxText(mComMode, p.ReadCardMode);
            SetIdxText(mComPreference, p.PriorSelect);
            SetFlagText(mCBtnCpu, p.IsReadCpu);
            SetIdxText(mComCpuSelect, p.CpuSelect);
            SetFlagText(mCBtnMF, p.IsReadMf);
            SetIdxText(mComMFSelect, p.MfSelect);
            SetFlagText(mCBtnSf, p.IsReadSf);
            SetIdxText(mComSfSelect, p.SfSelect);
            SetFlagText(mCBtn15693, p.IsRead15693);
            SetIdxText(mCom15693Select, p.Select15693);
            SetFlagText(ch_NFC, p.Check_NFC);
            SetFlagText(IdCheck, p.Check_ID);
            SetIdxText(cb_ID_len, p.Combox_ID);
            SetFlagText(Check_aplus, p.Check_aplus);
        }
    }
}
