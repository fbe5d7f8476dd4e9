/*
 * Reads and writes two device parameter blocks: QR (0x30 reads, 0x31 writes) and Wiegand (0x40
 * reads, 0x41 writes). Each read keeps the whole returned block in a field. Each write starts from
 * a copy of that block, so bytes without a control go back as they were read.
 * FirmwareFamily.Current decides which block carries the five QR Wiegand bytes, if either does.
 * GetCfgParameters and SetCfgParameters move control state to and from a config object without
 * touching the device.
 */
using System;
using QRCode_Reader.Configer;
using QRCode_Reader.FormUI.Base;
using QRCode_Reader.Util;

namespace QRCode_Reader.FormUI
{
    /// <summary>
    /// QR code (0x30 / 0x31) and Wiegand (0x40 / 0x41) settings. QR block: mode, key (24 ASCII),
    /// validity (2 bytes), door ID (2 bytes), LED, repeat time and, for families 1 to 3, the QR
    /// Wiegand output. Wiegand block: the card output in bytes 0-4 of 32 and, for family 5 (or
    /// an unknown one), the QR output in bytes 32-36.
    /// </summary>
    public partial class DeviceOper2Form : BaseForm
    {
        private const int QrSize = 31;
        private const int WiegandSize = 32;
        /// <summary>The last block read, so bytes this page does not show go back unchanged.</summary>
        private byte[] mQRBlock = new byte[QrSize + 5];
        private byte[] mWGBlock = new byte[WiegandSize + 5];

        public DeviceOper2Form()
        {
            InitializeComponent();
            // Item index i is stored in byte 30 and shown as i × 500 ms, so index 0 means no
            // interval and index 4 means 2000 ms; the eleven items cover 0 to 5000 ms.
            for (int i = 0; i <= 10; i++) cb_ReapatTime.Items.Add(i == 0 ? "Sem intervalo" : (i * 500) + " ms");
            AddNumbers(cb_wg_PlusWidth, 100);
            AddNumbers(cb_wg_Interval, 100);
            AddNumbers(cb_WG_PulseWidth_QR, 100);
            AddNumbers(cb_WG_PulseInterval_QR, 100);
        }

        /// <summary>
        /// Families 1 to 3 carry the QR Wiegand bytes in the QR block, and 0 and 5 carry them in
        /// the Wiegand block; any other value, such as 4, leaves them out of both, so those combos
        /// are then neither read nor written.
        /// </summary>
        private static bool QrWiegandInQr { get { return FirmwareFamily.Current >= 1 && FirmwareFamily.Current <= 3; } }
        private static bool QrWiegandInWiegand { get { return FirmwareFamily.Current == 5 || FirmwareFamily.Current == 0; } }

        private void mBtnGetQRCodeParameters_Click(object sender, EventArgs e)
        {
            // Asks for 36 bytes when the QR block holds the Wiegand output, else 31; a null result
            // leaves both the page and the stored block unchanged.
            byte[] b = ReadBlock(0x30, QrWiegandInQr ? QrSize + 5 : QrSize);
            if (b == null) return;
            mQRBlock = b;
            SetIdx(mComQRCodeMode, b[0]);
            mTextQRCodeKey.Text = GetText(b, 1, 24);
            mTextTime.Text = GetU16(b, 25).ToString();
            mTextDID.Text = GetU16(b, 27).ToString();
            SetIdx(mComLedMode, b[29]);
            SetIdx(cb_ReapatTime, b[30]);
            // The five QR Wiegand combos map to bytes 31 to 35, right after the fixed fields.
            if (QrWiegandInQr) ShowIdx(b, QrSize, cb_WG_Mode_QR, cb_WG_PulseWidth_QR, cb_WG_PulseInterval_QR, cb_WG_Order_QR, cb_WG_Parity_QR);
            WriteLogcat("Parâmetros de QR Code lidos", 0);
        }

        internal void mBtnSerQRCodeParameters_Click(object sender, EventArgs e)
        {
            string key = mTextQRCodeKey.Text.Trim();
            // The check runs after trimming, so surrounding spaces don't count against the 24-byte
            // key field.
            if (key.Length > 24)
            {
                MyMessageBox.ShowWarning("A chave de descriptografia tem no máximo 24 caracteres.");
                return;
            }
            int time, did;
            // Both values must fit their two-byte fields; a failed check returns before anything
            // is built or sent.
            if (!Number(mTextTime, "A validade do QR Code", 65535, out time)) return;
            if (!Number(mTextDID, "O ID da porta", 65535, out did)) return;
            byte[] b = new byte[QrWiegandInQr ? QrSize + 5 : QrSize];
            // Before any read the stored field is all zeros. Min keeps the copy in bounds when
            // lengths differ, e.g. 31 bytes read and 36 written after the family changed.
            Array.Copy(mQRBlock, b, Math.Min(mQRBlock.Length, b.Length));
            b[0] = Idx(mComQRCodeMode);
            // Zeroing first stops a shorter key from leaving old bytes behind, e.g. a 4-character
            // key written over a 10-character one.
            Array.Clear(b, 1, 24);
            PutText(b, 1, 24, key);
            PutU16(b, 25, time);
            PutU16(b, 27, did);
            b[29] = Idx(mComLedMode);
            b[30] = Idx(cb_ReapatTime);
            if (QrWiegandInQr) PutIdx(b, QrSize, cb_WG_Mode_QR, cb_WG_PulseWidth_QR, cb_WG_PulseInterval_QR, cb_WG_Order_QR, cb_WG_Parity_QR);
            if (SendCommand(0x31, b)) WriteLogcat("Parâmetros de QR Code gravados", 0);
        }

        private void mBtnGerWGParameters_Click(object sender, EventArgs e)
        {
            byte[] b = ReadBlock(0x40, WiegandSize);
            if (b == null) return;
            mWGBlock = b;
            ShowIdx(b, 0, cb_wg_Mode, cb_wg_PlusWidth, cb_wg_Interval, cb_wg_Reverse, cb_wg_Parity);
            // The QR output is shown only for families 0 and 5, and only when the returned block
            // reaches bytes 32 to 36.
            if (QrWiegandInWiegand && b.Length >= WiegandSize + 5)
                ShowIdx(b, WiegandSize, cb_WG_Mode_QR, cb_WG_PulseWidth_QR, cb_WG_PulseInterval_QR, cb_WG_Order_QR, cb_WG_Parity_QR);
            WriteLogcat("Parâmetros Wiegand lidos", 0);
        }

        internal void mBtnSerWGParameters_Click(object sender, EventArgs e)
        {
            // The block is 37 bytes for families 0 and 5, else 32, which drops any QR Wiegand
            // bytes held in the stored block.
            byte[] b = new byte[QrWiegandInWiegand ? WiegandSize + 5 : WiegandSize];
            Array.Copy(mWGBlock, b, Math.Min(mWGBlock.Length, b.Length));
            PutIdx(b, 0, cb_wg_Mode, cb_wg_PlusWidth, cb_wg_Interval, cb_wg_Reverse, cb_wg_Parity);
            if (QrWiegandInWiegand)
                PutIdx(b, WiegandSize, cb_WG_Mode_QR, cb_WG_PulseWidth_QR, cb_WG_PulseInterval_QR, cb_WG_Order_QR, cb_WG_Parity_QR);
            if (SendCommand(0x41, b)) WriteLogcat("Parâmetros Wiegand gravados", 0);
        }

        public DeviceOper2FormCfgParameters GetCfgParameters()
        {
            return new DeviceOper2FormCfgParameters
            {
                QRCodeDecodeKey = mTextQRCodeKey.Text,
                QRCodeEffectiveTime = mTextTime.Text,
                QRCodeDoorID = mTextDID.Text,
                QRCodeMode = IdxText(mComQRCodeMode),
                QRCodeLedMode = IdxText(mComLedMode),
                RepeatTime = IdxText(cb_ReapatTime),
                WGMode = IdxText(cb_wg_Mode),
                WGWidth = IdxText(cb_wg_PlusWidth),
                WGFormat = IdxText(cb_wg_Reverse),
                WGInterval = IdxText(cb_wg_Interval),
                WGIsCheck = IdxText(cb_wg_Parity),
                WGMode_QR = IdxText(cb_WG_Mode_QR),
                WGWidth_QR = IdxText(cb_WG_PulseWidth_QR),
                WGFormat_QR = IdxText(cb_WG_Order_QR),
                WGInterval_QR = IdxText(cb_WG_PulseInterval_QR),
                WGIsCheck_QR = IdxText(cb_WG_Parity_QR)
            };
        }

        /// <summary>
        /// Only the controls change; mQRBlock and mWGBlock are untouched, so a later write still
        /// merges these values into the last block read.
        /// </summary>
        public void SetCfgParameters(DeviceOper2FormCfgParameters p)
        {
            mTextQRCodeKey.Text = p.QRCodeDecodeKey;
            mTextTime.Text = p.QRCodeEffectiveTime;
            mTextDID.Text = p.QRCodeDoorID;
            SetIdxText(mComQRCodeMode, p.QRCodeMode);
            SetIdxText(mComLedMode, p.QRCodeLedMode);
            SetIdxText(cb_ReapatTime, p.RepeatTime);
            SetIdxText(cb_wg_Mode, p.WGMode);
            SetIdxText(cb_wg_PlusWidth, p.WGWidth);
            SetIdxText(cb_wg_Reverse, p.WGFormat);
            SetIdxText(cb_wg_Interval, p.WGInterval);
            SetIdxText(cb_wg_Parity, p.WGIsCheck);
            SetIdxText(cb_WG_Mode_QR, p.WGMode_QR);
            SetIdxText(cb_WG_PulseWidth_QR, p.WGWidth_QR);
            SetIdxText(cb_WG_Order_QR, p.WGFormat_QR);
            SetIdxText(cb_WG_PulseInterval_QR, p.WGInterval_QR);
            SetIdxText(cb_WG_Parity_QR, p.WGIsCheck_QR);
        }
    }
}
