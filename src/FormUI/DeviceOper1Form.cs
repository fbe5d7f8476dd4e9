/*
 * Reads and writes the reader's system settings as one fixed byte block, using the same offsets in
 * both directions. The write handler checks the typed numbers and the serial before it packs and
 * sends anything. For firmware families 2 and 3, factory default loads a cfg.json for the
 * version's letter and then reruns the write handlers of several settings forms. GetCfgParameters
 * and SetCfgParameters copy control values to and from a text-only record.
 */
using System;
using System.IO;
using QRCode_Reader.Configer;
using QRCode_Reader.Factory;
using QRCode_Reader.FormUI.Base;
using QRCode_Reader.Service;
using QRCode_Reader.Util;

namespace QRCode_Reader.FormUI
{
    /// <summary>
    /// System settings (commands 0x20 read / 0x21 write). Block: work mode, door time (2 bytes),
    /// Wiegand, HID, key light, RS485, RS485 auto, RS485 address, baud, serial number (12 ASCII).
    /// </summary>
    public partial class DeviceOper1Form : BaseForm
    {
        /// <summary>
        /// Sum of the layout: 1 mode byte + 2 door-time bytes + 7 one-byte fields at offsets 3 to 9
        /// + 12 serial bytes at 10 to 21 = 22.
        /// </summary>
        private const int BlockSize = 22;

        public DeviceOper1Form()
        {
            InitializeComponent();
        }

        private void mBtnGetParameters_Click(object sender, EventArgs e)
        {
            byte[] b = ReadBlock(0x20, BlockSize);
            // A null block means the read failed, so the controls keep their current values.
            if (b == null) return;
            SetIdx(mComReaderMode, b[0]);
            mTextTime.Text = GetU16(b, 1).ToString();
            SetIdx(mComWGSwitch, b[3]);
            SetIdx(mComHIDMode, b[4]);
            SetIdx(cb_KeyLigth, b[5]);
            SetIdx(mCom485Switch, b[6]);
            SetIdx(mCom485AutoSwitch, b[7]);
            txt_RS485Addr.Text = b[8].ToString();
            SetIdx(mComBaud, b[9]);
            txt_SN.Text = GetText(b, 10, 12);
            WriteLogcat("Parâmetros de sistema lidos", 0);
        }

        internal void mBtnSerParameters_Click(object sender, EventArgs e)
        {
            int time, addr;
            // The door time must fit the two bytes at offsets 1 and 2, and the address must fit
            // the single byte at offset 8; either check returning false stops the write before
            // anything is sent.
            if (!Number(mTextTime, "O tempo de abertura", 65535, out time)) return;
            if (!Number(txt_RS485Addr, "O endereço RS485", 255, out addr)) return;
            string sn = txt_SN.Text.Trim();
            long digits;
            // The serial must be exactly 12 characters to fill bytes 10 to 21, so "ABC123456789"
            // is refused while "000000000123" passes.
            if (sn.Length != 12 || !long.TryParse(sn, out digits) || digits < 0)
            {
                MyMessageBox.ShowWarning("O número de série deve ter 12 dígitos.");
                return;
            }
            // A new zeroed block is filled at the offsets the read handler decodes, so the two
            // handlers must change together.
            byte[] b = new byte[BlockSize];
            b[0] = Idx(mComReaderMode);
            PutU16(b, 1, time);
            b[3] = Idx(mComWGSwitch);
            b[4] = Idx(mComHIDMode);
            b[5] = Idx(cb_KeyLigth);
            b[6] = Idx(mCom485Switch);
            b[7] = Idx(mCom485AutoSwitch);
            b[8] = (byte)addr;
            b[9] = Idx(mComBaud);
            PutText(b, 10, 12, sn);
            if (SendCommand(0x21, b)) WriteLogcat("Parâmetros de sistema gravados", 0);
        }

        /// <summary>
        /// R1671 and WA-600 readers get the model's cfg.json sent through the legacy pages; the
        /// other readers restore themselves (0x22).
        /// </summary>
        private void mBtnFactoryDefault_Click(object sender, EventArgs e)
        {
            // Families other than 2 and 3 get an empty-payload command, and nothing on disk is
            // touched.
            if (FirmwareFamily.Current != 2 && FirmwareFamily.Current != 3)
            {
                if (SendCommand(0x22, new byte[0])) WriteLogcat("Padrão de fábrica restaurado", 0);
                return;
            }
            string str = GetVersion().ToUpper();
            // The first letter found, in the order A, M, E, picks the config folder, and M is also
            // the fallback; for example, "V2.1ME" yields "M" because it has no A.
            string verMode = str.Contains("A") ? "A" : str.Contains("M") ? "M" : str.Contains("E") ? "E" : "M";
            string path = Path.Combine(Directory.GetCurrentDirectory(), "config\\" + verMode + "\\cfg.json");
            try
            {
                // A missing file is created from the mode's built-in defaults; a failure here is
                // only logged, and the load below decides whether to go on.
                if (!File.Exists(path))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    JsonUtils.WriteJsonFile(JsonUtils.DoMainToJson(CfgParametersUtils.GetDefaultParameters(verMode)), path);
                }
            }
            catch (Exception ex)
            {
                LogcatService.WriteLogcat(ex);
            }
            if (!CfgParametersUtils.ShowCfgParameters(path))
            {
                MyMessageBox.ShowError("Não foi possível carregar " + path + ".");
                return;
            }
            // Form 3 is used only for GetMode, which picks the card form whose write handler runs
            // last; the writes go out in the order system, QR, Wiegand, card.
            DeviceOper3Form deviceOper3Form = (DeviceOper3Form)FormFactory.CreateForm((int)CurForm.CURFORM_3, null);
            ((DeviceOper1Form)FormFactory.CreateForm((int)CurForm.CURFORM_1, null)).mBtnSerParameters_Click(null, EventArgs.Empty);
            DeviceOper2Form deviceOper2Form = (DeviceOper2Form)FormFactory.CreateForm((int)CurForm.CURFORM_2, null);
            deviceOper2Form.mBtnSerQRCodeParameters_Click(null, EventArgs.Empty);
            deviceOper2Form.mBtnSerWGParameters_Click(null, EventArgs.Empty);
            ((CardForm)FormFactory.CreateDeviceForm(deviceOper3Form.GetMode() ? (int)CurDeviceForm.CURFORM_DeviceOper32Form : (int)CurDeviceForm.CURFORM_DeviceOper31Form, null))
                .mBtnSerParameters_Click(null, EventArgs.Empty);
        }

        /// <summary>
        /// Values are read through the text helpers without range checks; the write handler's
        /// checks apply only when it runs.
        /// </summary>
        public DeviceOper1FormCfgParameters GetCfgParameters()
        {
            return new DeviceOper1FormCfgParameters
            {
                IsUsingBroadcastAddress = FlagText(mCBtnBroadcast),
                BroadcastAddress = mTextBroadcastAddr.Text,
                RS485AddressValue = txt_RS485Addr.Text,
                OpenDoorDurationTime = mTextTime.Text,
                SerialNumber = txt_SN.Text,
                RS485FunctionSwitch = IdxText(mCom485Switch),
                RS485AutWorkSwitch = IdxText(mCom485AutoSwitch),
                WGFunctionSwitch = IdxText(mComWGSwitch),
                ReaderWorkMode = IdxText(mComReaderMode),
                HIDFunctionSwitch = IdxText(mComHIDMode),
                Baudrate = IdxText(mComBaud),
                KeyLight = IdxText(cb_KeyLigth)
            };
        }

        /// <summary>
        /// Fills the same twelve properties back into the controls and sends nothing to the reader.
        /// </summary>
        public void SetCfgParameters(DeviceOper1FormCfgParameters p)
        {
            SetFlagText(mCBtnBroadcast, p.IsUsingBroadcastAddress);
            mTextBroadcastAddr.Text = p.BroadcastAddress;
            txt_RS485Addr.Text = p.RS485AddressValue;
            mTextTime.Text = p.OpenDoorDurationTime;
            txt_SN.Text = p.SerialNumber;
            SetIdxText(mCom485Switch, p.RS485FunctionSwitch);
            SetIdxText(mCom485AutoSwitch, p.RS485AutWorkSwitch);
            SetIdxText(mComWGSwitch, p.WGFunctionSwitch);
            SetIdxText(mComReaderMode, p.ReaderWorkMode);
            SetIdxText(mComHIDMode, p.HIDFunctionSwitch);
            SetIdxText(mComBaud, p.Baudrate);
            SetIdxText(cb_KeyLigth, p.KeyLight);
        }
    }
}
