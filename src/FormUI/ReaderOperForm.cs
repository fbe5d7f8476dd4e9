/*
 * Builds the reader's clock, door and voice-message frames from this page's controls and sends
 * them through the base form's command helpers. It logs a success line only when a send reports
 * true. The clock travels as six bytes with the year reduced to two digits, and reading it back
 * puts "20" in front. Playing and saving a voice message share one frame built by VoiceFrame. The
 * page's choices go to and from ReaderOperFormCfgParameters as item text rather than indexes.
 */
using System;
using System.Text;
using QRCode_Reader.Configer;
using QRCode_Reader.FormUI.Base;

namespace QRCode_Reader.FormUI
{
    /// <summary>
    /// Reader operations: clock (0x60 read, 0x61 set: yy MM dd HH mm ss), door (0x62) and voice
    /// messages (0x70 play, 0x71 read, 0x72 save: type, code, encoding, text).
    /// </summary>
    public partial class ReaderOperForm : BaseForm
    {
        /// <summary>Voice text encodings in mComEncoding's order.</summary>
        private static readonly string[] Encodings = { "GB2312", "UTF-8", "utf-16" };

        public ReaderOperForm()
        {
            InitializeComponent();
            // The item index of mComCode becomes the code byte in VoiceFrame, so the order of its
            // items decides the value that is sent.
            AddNumbers(mComCode, 100);
        }

        private void mBtnGetSysTime_Click(object sender, EventArgs e)
        {
            // A null answer means the read failed, and the shown time is left as it was. Only the
            // first six bytes are used.
            byte[] b = ReadBlock(0x60, 6);
            if (b == null) return;
            // Every field is zero-padded to two digits; for example, month byte 5 and day byte 9
            // show as "05" and "09". The century is always shown as 20.
            mTextGetSyTime.Text = string.Format("20{0:00}-{1:00}-{2:00} {3:00}:{4:00}:{5:00}", b[0], b[1], b[2], b[3], b[4], b[5]);
        }

        private void mBtnSetSysTime_Click(object sender, EventArgs e)
        {
            SetTime(DateTime.Now);
        }

        private void mBtnSetTime_Click(object sender, EventArgs e)
        {
            SetTime(dateTimePickerDate.Value);
        }

        private void SetTime(DateTime t)
        {
            // The year keeps only its last two digits, so 2031 is sent as 31. Hour comes from
            // DateTime.Hour, so it is already in 0 to 23 form.
            byte[] b = { (byte)(t.Year % 100), (byte)t.Month, (byte)t.Day, (byte)t.Hour, (byte)t.Minute, (byte)t.Second };
            if (SendCommand(0x61, b)) WriteLogcat("Hora gravada: " + t.ToString("yyyy-MM-dd HH:mm:ss"), 0);
        }

        private void mBtnControlDoor_Click(object sender, EventArgs e)
        {
            // The selected index of mComDoorMode is the door byte. The log says "closed" only for
            // index 1, and any other index is logged as "opened".
            if (SendCommand(0x62, new byte[] { Idx(mComDoorMode) }))
                WriteLogcat(mComDoorMode.SelectedIndex == 1 ? "Porta fechada" : "Porta aberta", 0);
        }

        private Encoding TextEncoding()
        {
            // The modulo keeps the index inside the three names, so index 4 would wrap to UTF-8.
            // The same index goes out as the encoding byte, so the two lists must stay in the same
            // order.
            return Encoding.GetEncoding(Encodings[Idx(mComEncoding) % Encodings.Length]);
        }

        private byte[] VoiceFrame()
        {
            // The byte count depends on the encoding: "é" takes two bytes in UTF-8 and two in
            // UTF-16. An empty text gives a frame of three header bytes only.
            byte[] text = TextEncoding().GetBytes(mTextData.Text);
            byte[] b = new byte[3 + text.Length];
            b[0] = Idx(mComType);
            b[1] = Idx(mComCode);
            b[2] = Idx(mComEncoding);
            Array.Copy(text, 0, b, 3, text.Length);
            return b;
        }

        private void mBtnPlayVoice_Click(object sender, EventArgs e)
        {
            if (SendCommand(0x70, VoiceFrame())) WriteLogcat("Mensagem enviada para tocar", 0);
        }

        private void mBtnGetVoice_Click(object sender, EventArgs e)
        {
            byte[] b = Transfer(0x71, new byte[] { Idx(mComType) });
            if (b == null) return;
            // An answer too short to hold the code and encoding bytes is treated as no saved
            // message.
            if (b.Length < 2)
            {
                MyMessageBox.ShowWarning("Nenhuma mensagem gravada para este tipo.");
                return;
            }
            SetIdx(mComCode, b[0]);
            // The encoding is selected before decoding, because TextEncoding reads mComEncoding.
            // Reversing these lines would decode the text with the old choice.
            SetIdx(mComEncoding, b[1]);
            // The text is everything after the two header bytes, so an answer of exactly two bytes
            // gives an empty text.
            mTextData.Text = TextEncoding().GetString(b, 2, b.Length - 2);
        }

        private void mBtnSaveVoice_Click(object sender, EventArgs e)
        {
            if (SendCommand(0x72, VoiceFrame())) WriteLogcat("Mensagem gravada", 0);
        }

        public ReaderOperFormCfgParameters GetCfgParameters()
        {
            return new ReaderOperFormCfgParameters
            {
                DoorControlMode = IdxText(mComDoorMode),
                WelcomeText = mTextData.Text,
                OperateCode = IdxText(mComCode),
                TextEncoding = IdxText(mComEncoding),
                VoiceType = IdxText(mComType)
            };
        }

        public void SetCfgParameters(ReaderOperFormCfgParameters p)
        {
            SetIdxText(mComDoorMode, p.DoorControlMode);
            mTextData.Text = p.WelcomeText;
            SetIdxText(mComCode, p.OperateCode);
            SetIdxText(mComEncoding, p.TextEncoding);
            SetIdxText(mComType, p.VoiceType);
        }
    }
}
