/*
 * Round-trips every page's settings through JSON files. A changed copy of the defaults for "A" is
 * imported and then exported again. Loading the defaults for "M" turns GetMode off, and importing
 * the exported file turns it back on. The test also checks that the current parameters then equal
 * the changed copy field for field.
 */
using System.IO;
using QRCode_Reader.Configer;
using QRCode_Reader.Factory;
using QRCode_Reader.FormUI;
using QRCode_Reader.Util;
using Xunit;

namespace QRCode_Reader.Tests
{
    public class ConfigTests
    {
        [Fact]
        public void ExportedSettingsImportBackOnEveryPageWithTheCardMode()
        {
            Driver.Run(d =>
            {
                Assert.NotNull(new MainForm(0, 0));
                PageConfigerParameters p = CfgParametersUtils.GetDefaultParameters("A");
                p.Setting1_RS485AddressValue = "17";
                p.Setting2_QRCodeDecodeKey = "exportada";
                p.Setting2_WGWidth_QR = "21";
                p.Setting3_IsOpenDevelopMode = "true";
                p.Setting3_8UidLength = "5";
                p.Setting3_MifareUIDAuthKey = "1";
                p.Setting4_WelcomeText = "Olá";
                // There are three temporary files: the changed settings, the export made from
                // them, and the "M" defaults.
                string source = Path.GetTempFileName(), exported = Path.GetTempFileName(), other = Path.GetTempFileName();
                JsonUtils.WriteJsonFile(JsonUtils.DoMainToJson(p), source);
                JsonUtils.WriteJsonFile(JsonUtils.DoMainToJson(CfgParametersUtils.GetDefaultParameters("M")), other);

                var config = (ConfigForm)FormFactory.CreateForm(11, null);
                config.ImportConfig(source);
                config.ExportConfig(exported);
                Assert.True(CfgParametersUtils.ShowCfgParameters(other));
                // After the "M" defaults are loaded, the mode reads false, so the true value after
                // the next import must come from the exported file.
                Assert.False(((DeviceOper3Form)FormFactory.CreateForm(3, null)).GetMode());
                config.ImportConfig(exported);

                Assert.True(((DeviceOper3Form)FormFactory.CreateForm(3, null)).GetMode());
                Assert.Equal(JsonUtils.DoMainToJson(p), JsonUtils.DoMainToJson(CfgParametersUtils.GetCfgParameters()));
                // No message starting with these words was shown during the imports and export.
                Assert.DoesNotContain(d.Messages, m => m.StartsWith("Arquivo") || m.StartsWith("Não"));
                // A null path makes the load report false.
                Assert.False(CfgParametersUtils.ShowCfgParameters(null));
            });
        }
    }
}
