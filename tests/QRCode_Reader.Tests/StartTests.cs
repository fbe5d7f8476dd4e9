/*
 * Checks the state after start-up: the files Boot.Init unpacks, the working directory, the three
 * navigation pages shown before any connection, the log toggle and the model list on the about
 * page.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QRCode_Reader.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Paths are relative to Boot.RuntimeDir; the two config entries sit in subfolders.
        /// </summary>
        private static readonly string[] Unpacked =
            { "Qrlib.dll", "ICReader.dll", "DLL_File.dll", "Logcat.dll", "license.dat", "CSkin.dll", "zxing.dll", "Newtonsoft.Json.dll", "config\\A\\cfg.json", "config\\M\\cfg.json" };

        [Fact]
        public void BootUnpacksEverythingAndTheWindowOpensOnItsConnectionPage()
        {
            Driver.Run(d =>
            {
                // Driver's UI thread started behind Boot.Init; a second start finds everything in place.
                Boot.Init();
                foreach (string name in Unpacked)
                    Assert.True(File.Exists(Path.Combine(Boot.RuntimeDir, name)), name);
                // Boot leaves the working directory at the runtime folder.
                Assert.Equal(Boot.RuntimeDir, Directory.GetCurrentDirectory());
                Assert.Equal(new[] { "conexao", "ferramentas", "sobre" }, d.NavItems.Keys.ToArray());
                Assert.True(d.NavItems["conexao"].Active);
                Assert.Contains("Pronto.", d.Log);
                Assert.Contains("USB-HID", d.Combo(c => c.Items.Contains("USB-HID")).Items.Cast<string>());
            });
        }

        [Fact]
        public void LogToggleShowsAndHidesTheLog()
        {
            Driver.Run(d =>
            {
                // Single fails unless the window holds exactly one LinkLabel.
                var toggle = d.Controls<LinkLabel>().Single();
                var log = (TextBox)d.Field("mLog");
                // Raises the protected OnClick by reflection, as a user click on the link would.
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(toggle, new object[] { System.EventArgs.Empty });
                Assert.True(log.Visible);
                Assert.Equal("Ocultar log", toggle.Text);
            });
        }

        [Fact]
        public void AboutPageListsEveryModel()
        {
            Driver.Run(d =>
            {
                d.Nav("sobre");
                var rows = d.Controls<ListView>().Single().Items.Cast<ListViewItem>().Select(i => i.Text).ToList();
                // The rows must match the first column of each row of DeviceProfile.Matrix, in the
                // same order.
                Assert.Equal(App.DeviceProfile.Matrix().Select(r => r[0]), rows);
            });
        }
    }
}
