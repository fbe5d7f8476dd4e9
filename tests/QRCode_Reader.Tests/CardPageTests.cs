/*
 * Runs the card page against a simulated reader that reports a given version string. The tests
 * fill controls, save to the reader, then reconnect and check that the page reloads the same
 * values. A last test checks that the card controls and the card entry depend on the reported
 * model.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QRCode_Reader.Tests
{
    public class CardPageTests
    {
        /// <summary>
        /// Keys are control names; each value is what SetAll puts into that control and what Expect
        /// later checks on it.
        /// </summary>
        private static readonly Dictionary<string, object> Plain = new Dictionary<string, object>
        {
            { "mCBtnMF", true }, { "mComMFSelect", 1 }, { "mCBtnCpu", true }, { "mComCpuSelect", 1 }, { "mComPreference", 1 },
            { "Check_aplus", true }, { "ch_NFC", true }, { "mComStartBlock", 5 }, { "mComStartByte", 3 },
            { "txt_MFContent_Key", "A1B2C3D4E5F6" }, { "mComReadAuthMF", 1 }, { "txt_CpuContent_DFID", "3F01" },
            { "txt_CpuContent_FileID", "22" }, { "mTextkID", "2" }, { "txt_CpuContent_Key", "00112233445566778899AABBCCDDEEFF" }, { "mComReadAuthCPU", 1 }
        };

        [Fact]
        public void PlainViewComesBackFromTheReaderAndRefusesABadKey()
        {
            Driver.Run(d =>
            {
                d.Connect("WA-600_V4.0");
                d.Nav("cartao");
                d.SetAll(Plain);
                d.Act("cartao", "Gravar no leitor");
                // A five-digit key has to be refused with the exact message below.
                d.Set("txt_MFContent_Key", "12345");
                d.Act("cartao", "Gravar no leitor");
                Assert.Contains("A chave do setor deve ter 12 dígitos hexadecimais.", d.Messages);
                // Reconnecting reloads the page from the reader, and Expect still finds Plain, so
                // the refused save did not change what the reader holds.
                d.Connect("WA-600_V4.0");
                d.Nav("cartao");
                d.Expect(Plain);
            });
        }

        [Fact]
        public void AdvancedViewComesBackFromTheReader()
        {
            // The advanced view uses txt_CpuContent_KeyID instead of mTextkID, so that entry is
            // dropped and the other values are kept.
            var advanced = Plain.Where(kv => kv.Key != "mTextkID").ToDictionary(kv => kv.Key, kv => kv.Value);
            advanced["txt_CpuContent_KeyID"] = "4";
            advanced["mComMode"] = 9;
            foreach (var c in new[] { "mComContentStartByte1", "mComContentLength1", "mCom4ByteUIDStartByte1", "mCom4ByteLength1", "mCom8ByteUIDStartByte1", "mCom8ByteLength1" })
                advanced[c] = 6;
            advanced["mComContentOrder"] = 1;
            advanced["mCom8ByteOrder"] = 1;
            Driver.Run(d =>
            {
                d.Connect("WA-600_V4.1");
                d.Nav("cartao");
                d.Controls<CheckBox>().First(c => c.Text.StartsWith("Mostrar parâmetros avançados")).Checked = true;
                d.SetAll(advanced);
                d.Act("cartao", "Gravar no leitor");
                d.Connect("WA-600_V4.1");
                d.Nav("cartao");
                // The same checkbox is ticked again after reconnecting, before the values are
                // checked.
                d.Controls<CheckBox>().First(c => c.Text.StartsWith("Mostrar parâmetros avançados")).Checked = true;
                d.Expect(advanced);
            });
        }

        [Fact]
        public void CardFieldsFollowTheModel()
        {
            Driver.Run(d =>
            {
                // QR500_BE_BR falls in family R1671 by name, and its card page shows Check_ID but
                // has no mCBtnMF.
                d.Connect("QR500_BE_BR_V1.0");
                d.Nav("cartao");
                Assert.NotNull(d.Ui("Check_ID"));
                Assert.Null(d.Ui("mCBtnMF"));
                // QR500-BR, with a hyphen, falls in family QR50, which has no card entry in the
                // navigation at all.
                d.Connect("QR500-BR_V1.0");
                Assert.False(d.NavItems.ContainsKey("cartao"));
            });
        }
    }
}
