/*
 * Writes QR and Wiegand settings through their pages, reconnects to the same firmware version and
 * checks that the controls show what was written, for several reader families. Combo values are
 * indices and text values strings, matching what Driver.Set and Driver.Expect take.
 */
using System.Collections.Generic;
using System.Linq;
using QRCode_Reader.Util;
using Xunit;

namespace QRCode_Reader.Tests
{
    public class QrWiegandTests
    {
        /// <summary>
        /// Keys starting with cb_wg belong to the first Wiegand output; those ending in _QR belong
        /// to the QR output, which the QR50 test leaves out.
        /// </summary>
        private static readonly Dictionary<string, object> Wiegand = new Dictionary<string, object>
        {
            { "cb_wg_Mode", 2 }, { "cb_wg_PlusWidth", 39 }, { "cb_wg_Interval", 10 }, { "cb_wg_Reverse", 1 }, { "cb_wg_Parity", 1 },
            { "cb_WG_Mode_QR", 1 }, { "cb_WG_PulseWidth_QR", 20 }, { "cb_WG_PulseInterval_QR", 7 }, { "cb_WG_Order_QR", 1 }, { "cb_WG_Parity_QR", 0 }
        };

        [Fact]
        public void QrSettingsComeBackFromTheReader()
        {
            var qr = new Dictionary<string, object>
            {
                { "mComQRCodeMode", 3 }, { "mTextQRCodeKey", "chave-de-teste-24-chars" }, { "mTextTime", "45" }, { "mTextDID", "300" },
                { "mComLedMode", 2 }, { "cb_ReapatTime", 10 }
            };
            Driver.Run(d =>
            {
                d.Connect("WA-600_V3.0");
                d.Nav("qr");
                d.SetAll(qr);
                d.Act("qr", "Gravar no leitor");
                // A key longer than 24 characters must be refused; reconnecting and expecting the
                // first values shows the refused write did not change the reader.
                d.Set("mTextQRCodeKey", "uma-chave-com-mais-de-24-caracteres");
                d.Act("qr", "Gravar no leitor");
                Assert.Contains("A chave de descriptografia tem no máximo 24 caracteres.", d.Messages);
                d.Connect("WA-600_V3.0");
                d.Nav("qr");
                d.Expect(qr);
            });
        }

        [Theory]
        [InlineData("WA-600_V3.1", "R1677")]     // QR output in the QR block
        [InlineData("R491_V1.071", "Gen1b")]     // QR output in bytes 32-36 of the Wiegand block
        public void BothWiegandOutputsComeBackFromTheReader(string version, string family)
        {
            Driver.Run(d =>
            {
                d.Connect(version);
                // FirmwareFamily.Name turns the profile's family into the name given in the data
                // row.
                Assert.Equal(family, FirmwareFamily.Name(d.Profile.Family));
                d.Nav("wiegand");
                d.SetAll(Wiegand);
                d.Act("wiegand", "Gravar no leitor");
                d.Connect(version);
                d.Nav("wiegand");
                d.Expect(Wiegand);
            });
        }

        [Fact]
        public void Qr50HasOneOutputAndWritesA32ByteBlock()
        {
            Driver.Run(d =>
            {
                // forced 4 picks that index of the forced-family list on the Conexão page, and
                // "37" is passed as the Wiegand value.
                d.Connect("R491_V1.072", "37", forced: 4);
                d.Nav("wiegand");
                // The QR output controls are not on this page for this family.
                Assert.Null(d.Ui("cb_WG_Mode_QR"));
                d.SetAll(Wiegand.Where(kv => kv.Key.StartsWith("cb_wg")).ToDictionary(kv => kv.Key, kv => kv.Value));
                d.Act("wiegand", "Gravar no leitor");
                // This connect uses automatic detection; the assertions show the probe read 32
                // bytes and the family still came out as QR50.
                d.Connect("R491_V1.072", "37");
                Assert.Equal(32, FirmwareFamily.LastProbeLength);
                Assert.Equal("QR50", FirmwareFamily.Name(d.Profile.Family));
                d.Nav("wiegand");
                d.Expect(Wiegand.Where(kv => kv.Key.StartsWith("cb_wg")).ToDictionary(kv => kv.Key, kv => kv.Value));
            });
        }
    }
}
