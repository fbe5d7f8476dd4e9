using System.Windows.Forms;
using QRCode_Reader.Configer;
using QRCode_Reader.FormUI.Base;

namespace QRCode_Reader.FormUI
{
    /// <summary>Card settings, advanced view: the byte mapping and the UID checks are its own.</summary>
    public partial class DeviceOper32Form : CardForm
    {
        public DeviceOper32Form()
        {
            InitializeComponent();
            FillNumbers();
            foreach (ComboBox c in new ComboBox[] { mComContentStartByte1, mComContentLength1, mCom4ByteUIDStartByte1, mCom4ByteLength1, mCom8ByteUIDStartByte1, mCom8ByteLength1 })
                AddNumbers(c, 16);
        }

        protected override CheckBox IdCheck { get { return check_IDCard; } }
        protected override TextBox KeyIdText { get { return txt_CpuContent_KeyID; } }

        protected override void PutMapping(byte[] b)
        {
            ComboBox[] c = Mapping();
            for (int i = 0; i < c.Length; i++) b[MappingAt + i] = Idx(c[i]);
        }

        protected override void ShowMapping(byte[] b, int at)
        {
            ComboBox[] c = Mapping();
            for (int i = 0; i < c.Length; i++) SetIdx(c[i], b[at + i]);
        }

        private ComboBox[] Mapping()
        {
            return new ComboBox[] { mComContentStartByte1, mComContentLength1, mComContentOrder, mCom4ByteUIDStartByte1, mCom4ByteLength1,
                mCom4ByteOrder, mCom8ByteUIDStartByte1, mCom8ByteLength1, mCom8ByteOrder };
        }

        public DeviceOper32FormCfgParameters GetCfgParameters()
        {
            return new DeviceOper32FormCfgParameters
            {
                CpuAid = txt_CpuContent_DFID.Text,
                CpuFid = txt_CpuContent_FileID.Text,
                CpuKid = txt_CpuContent_KeyID.Text,
                CpuKey = txt_CpuContent_Key.Text,
                MfStartBlock = IdxText(mComStartBlock),
                MfStartByte = IdxText(mComStartByte),
                MfKey = txt_MFContent_Key.Text,
                ReadCardMode = IdxText(mComMode),
                PriorSelect = IdxText(mComPreference),
                IsReadCpu = FlagText(mCBtnCpu),
                CpuSelect = IdxText(mComCpuSelect),
                IsReadMf = FlagText(mCBtnMF),
                MfSelect = IdxText(mComMFSelect),
                IsReadSf = FlagText(mCBtnSf),
                SfSelect = IdxText(mComSfSelect),
                IsRead15693 = FlagText(mCBtn15693),
                I5693Select = IdxText(mCom15693Select),
                Check_NFC = FlagText(ch_NFC),
                Check_ID = FlagText(check_IDCard),
                Combox_ID = IdxText(cb_ID_len),
                Check_aplus = FlagText(Check_aplus),
                ContentStart = IdxText(mComContentStartByte1),
                ContentLength = IdxText(mComContentLength1),
                ContentReserve = IdxText(mComContentOrder),
                Uid4StartByte = IdxText(mCom4ByteUIDStartByte1),
                Uid4Length = IdxText(mCom4ByteLength1),
                Uid4Reserve = IdxText(mCom4ByteOrder),
                Uid8StartByte = IdxText(mCom8ByteUIDStartByte1),
                Uid8Length = IdxText(mCom8ByteLength1),
                Uid8Reserve = IdxText(mCom8ByteOrder),
                MifareUIDAuthKey = IdxText(mComReadAuthMF),
                CPUUIDAuthKey = IdxText(mComReadAuthCPU)
            };
        }

        public void SetCfgParameters(DeviceOper32FormCfgParameters p)
        {
            txt_CpuContent_DFID.Text = p.CpuAid;
            txt_CpuContent_FileID.Text = p.CpuFid;
            txt_CpuContent_KeyID.Text = p.CpuKid;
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
            SetIdxText(mCom15693Select, p.I5693Select);
            SetFlagText(ch_NFC, p.Check_NFC);
            SetFlagText(check_IDCard, p.Check_ID);
            SetIdxText(cb_ID_len, p.Combox_ID);
            SetFlagText(Check_aplus, p.Check_aplus);
            SetIdxText(mComContentStartByte1, p.ContentStart);
            SetIdxText(mComContentLength1, p.ContentLength);
            SetIdxText(mComContentOrder, p.ContentReserve);
            SetIdxText(mCom4ByteUIDStartByte1, p.Uid4StartByte);
            SetIdxText(mCom4ByteLength1, p.Uid4Length);
            SetIdxText(mCom4ByteOrder, p.Uid4Reserve);
            SetIdxText(mCom8ByteUIDStartByte1, p.Uid8StartByte);
            SetIdxText(mCom8ByteLength1, p.Uid8Length);
            SetIdxText(mCom8ByteOrder, p.Uid8Reserve);
            SetIdxText(mComReadAuthMF, p.MifareUIDAuthKey);
            SetIdxText(mComReadAuthCPU, p.CPUUIDAuthKey);
        }
    }
}
