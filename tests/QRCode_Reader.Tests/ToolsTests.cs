/*
 * Drives the QR code generator and firmware upgrade forms by calling their handlers and public
 * methods directly, and checks that the tools page opens both as usable dialogs. Generated codes
 * are checked by decoding the image with ZXing.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using QRCode_Reader.FormUI;
using Xunit;
using ZXing;

namespace QRCode_Reader.Tests
{
    public class ToolsTests
    {
        private static string Decode(Image image)
        {
            // Decode yields null when no code is found, so reading Text then throws and fails the
            // test.
            return new BarcodeReader().Decode((Bitmap)image).Text;
        }

        [Fact]
        public void GeneratorDrawsTheQrTextAndSavesIt()
        {
            Driver.Run(d =>
            {
                // The form is never shown; its handlers run on the UI thread against its fields.
                var f = new QRCodeToolForm();
                Driver.Click(f, "mBtnCreate_Click");
                Assert.Contains("Digite o conteúdo do QR Code.", d.Messages);
                Driver.Of<TextBox>(f, "mTextContent").Text = "12345";
                Driver.Click(f, "mBtnCreate_Click");
                Assert.Equal("12345", Decode(Driver.Of<PictureBox>(f, "mPicQRCode").Image));

                Driver.Of<TextBox>(f, "mTextKey").Text = "k3y";
                // With a key and mode index 2 the result text differs from the input, and the
                // picture must hold that result rather than the input.
                Driver.Of<ComboBox>(f, "mComMode").SelectedIndex = 2;
                Driver.Click(f, "mBtnCreate_Click");
                string cipher = Driver.Of<TextBox>(f, "mTextResult").Text;
                Assert.NotEqual("12345", cipher);
                Assert.Equal(cipher, Decode(Driver.Of<PictureBox>(f, "mPicQRCode").Image));
                string png = Path.Combine(Path.GetTempPath(), "qr-" + Guid.NewGuid() + ".png");
                f.SaveQRCode(png);
                // The bitmap is disposed before the delete, since GDI+ keeps the file open while a
                // Bitmap loaded from it lives.
                using (var saved = new Bitmap(png)) Assert.Equal(cipher, Decode(saved));
                File.Delete(png);
            });
        }

        [Fact]
        public void UpgradeIsAcceptedAndAWrongSumRefused()
        {
            Driver.Run(d =>
            {
                var f = new UpgradeForm();
                Driver.Click(f, "mBtnUpgrade_Click");
                Assert.Contains("Escolha o arquivo de firmware (.bin).", d.Messages);
                byte[] image = new byte[10240];
                // A fixed seed gives the same 10240 bytes on each run; their sum is at most 10240
                // × 255 = 2,611,200, far below the uint limit.
                new Random(7).NextBytes(image);
                uint sum = 0;
                foreach (byte b in image) sum += b;
                // With communication ended, Upgrade must fail with a message naming command 0x80.
                Helper.UsbHidHelper.DeviceExitCommunicate();
                Assert.Contains("comando 0x80", f.Upgrade(image, sum));
                d.Connect("WA-600_V6.0");
                string bin = Path.GetTempFileName();
                File.WriteAllBytes(bin, image);
                Driver.Of<TextBox>(f, "mTextFilePath").Text = bin;
                // Reading Handle creates the form's window handle although the form is never
                // shown.
                var unused = f.Handle;
                Driver.Click(f, "mBtnUpgrade_Click");
                var button = Driver.Of<Button>(f, "mBtnUpgrade");
                // Waits up to about 5 seconds (100 × 50 ms), pumping messages, until the upgrade
                // enables the button again.
                for (int i = 0; i < 100 && !button.Enabled; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                Assert.Contains("Firmware atualizado com sucesso.", d.Messages);
                Assert.Equal(image.Length, Driver.Of<ProgressBar>(f, "mProgressBar").Value);
                File.Delete(bin);
                // A sum one too high must be refused with the size-or-sum message.
                Assert.Equal("O leitor recusou o firmware: tamanho ou soma não conferem.", f.Upgrade(image, sum + 1));
            });
        }

        [Fact]
        public void ToolWindowsOpenUsable()
        {
            Driver.Run(d =>
            {
                var seen = new System.Collections.Generic.List<bool>();
                d.OnDialog = host => { foreach (Control c in host.Controls) seen.Add(c.Enabled); };
                d.Nav("ferramentas");
                d.Button("Abrir gerador");
                d.Button("Abrir atualização");
                // Two entries, both true: across the two dialogs exactly two top-level controls
                // were seen, and each was enabled.
                Assert.Equal(new[] { true, true }, seen);
            });
        }
    }
}
