/*
 * Makes test QR codes. Create checks that content was entered, has Qrlib.dll turn the content, key
 * and selected mode into the QR text, shows that text and renders it with ZXing as a 300×300
 * image. Save asks for a path and writes the shown image as a PNG, then logs the path.
 */
using System;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using QRCode_Reader.FormUI.Base;
using ZXing;
using ZXing.QrCode;

namespace QRCode_Reader.FormUI
{
    /// <summary>Makes test QR codes: the content is turned into the QR text by Qrlib.dll with the key and mode.</summary>
    public partial class QRCodeToolForm : BaseForm
    {
        /// <summary>
        /// Strings are marshalled as ANSI; the result is written into output, whose size is passed
        /// in outSize.
        /// </summary>
        [DllImport("Qrlib.dll", CharSet = CharSet.Ansi)]
        private static extern int QRCodeEncrypt(int mode, string key, string content, StringBuilder output, int outSize);

        public QRCodeToolForm()
        {
            InitializeComponent();
            // Selecting the first mode here means the mode box has a selection before the first
            // click on Create.
            mComMode.SelectedIndex = 0;
        }

        private void mBtnCreate_Click(object sender, EventArgs e)
        {
            if (mTextContent.Text.Length == 0)
            {
                MyMessageBox.ShowWarning("Digite o conteúdo do QR Code.");
                return;
            }
            StringBuilder text = new StringBuilder(4096);
            // A negative return is reported as content too long for the 4096-character buffer.
            if (QRCodeEncrypt(Idx(mComMode), mTextKey.Text, mTextContent.Text, text, text.Capacity) < 0)
            {
                MyMessageBox.ShowError("Conteúdo longo demais para o QR Code.");
                return;
            }
            mTextResult.Text = text.ToString();
            BarcodeWriter writer = new BarcodeWriter
            {
                Format = BarcodeFormat.QR_CODE,
                Options = new QrCodeEncodingOptions { Width = 300, Height = 300, Margin = 1, CharacterSet = "UTF-8" }
            };
            // The image is drawn from the text shown in the result box, so the saved PNG matches
            // that text.
            mPicQRCode.Image = writer.Write(mTextResult.Text);
        }

        private void mBtnSave_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dlg = new SaveFileDialog { Filter = "PNG (*.png)|*.png", FileName = "qrcode.png" })
            {
                if (dlg.ShowDialog() == DialogResult.OK) SaveQRCode(dlg.FileName);
            }
        }

        internal void SaveQRCode(string path)
        {
            // Saving before any successful Create only shows a warning and writes no file.
            if (mPicQRCode.Image == null)
            {
                MyMessageBox.ShowWarning("Gere o QR Code primeiro.");
                return;
            }
            mPicQRCode.Image.Save(path, ImageFormat.Png);
            WriteLogcat("QR Code salvo em " + path, 0);
        }
    }
}
