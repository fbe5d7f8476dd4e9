/*
 * Tests the "sistema" page: the round trip of written settings, its checks on the RS485 address
 * and serial number, factory reset on a WA-600 and on a QR50M, and how a window move or resize
 * treats the page. Each write is checked by reconnecting to the same version and reading the
 * controls again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace QRCode_Reader.Tests
{
    public class SystemPageTests
    {
        /// <summary>
        /// Combo entries are indices and text entries strings, as Driver.Set expects; txt_SN has 12
        /// digits, the length the page accepts.
        /// </summary>
        private static readonly Dictionary<string, object> Edited = new Dictionary<string, object>
        {
            { "mComReaderMode", 1 }, { "mTextTime", "9" }, { "mComWGSwitch", 0 }, { "mComHIDMode", 1 }, { "cb_KeyLigth", 1 },
            { "mCom485Switch", 0 }, { "mCom485AutoSwitch", 1 }, { "txt_RS485Addr", "12" }, { "mComBaud", 3 }, { "txt_SN", "123456789012" }
        };

        [Fact]
        public void WrittenSettingsComeBackFromTheReader()
        {
            Driver.Run(d =>
            {
                d.Connect("WA-600_V2.0");
                d.Nav("sistema");
                d.SetAll(Edited);
                d.Act("sistema", "Gravar no leitor");
                d.Connect("WA-600_V2.0");
                d.Nav("sistema");
                d.Expect(Edited);
            });
        }

        [Fact]
        public void AnAddressOutsideAByteIsRefusedAndNothingIsSent()
        {
            Driver.Run(d =>
            {
                d.Connect("WA-600_V2.1");
                d.Nav("sistema");
                d.SetAll(Edited);
                d.Act("sistema", "Gravar no leitor");
                // 300 does not fit a byte, so the write must be refused with the range message.
                d.Set("txt_RS485Addr", "300");
                d.Act("sistema", "Gravar no leitor");
                Assert.Contains("O endereço RS485 deve ser um número de 0 a 255.", d.Messages);
                d.Set("txt_RS485Addr", "13");
                // Five digits instead of twelve; the address is valid again, so only the serial
                // number check fails.
                d.Set("txt_SN", "12345");
                d.Act("sistema", "Gravar no leitor");
                Assert.Contains("O número de série deve ter 12 dígitos.", d.Messages);
                d.Connect("WA-600_V2.1");
                d.Nav("sistema");
                // Expecting Edited, with address 12 and the first serial number, shows neither
                // refused write reached the reader.
                d.Expect(Edited);
            });
        }

        [Fact]
        public void FactoryDefaultSendsConfigAOnAWa600AndClearsAQr50()
        {
            Driver.Run(d =>
            {
                d.Connect("WA-600_V2.2");
                d.Nav("sistema");
                d.SetAll(Edited);
                d.Act("sistema", "Gravar no leitor");
                // The reset follows a write of other values, so the expected values below can only
                // come from the reset.
                d.Act("sistema", "Restaurar padrão de fábrica");
                d.Connect("WA-600_V2.2");
                d.Nav("sistema");
                d.Expect(new Dictionary<string, object> { { "mTextTime", "5" }, { "txt_RS485Addr", "255" }, { "txt_SN", "000000000000" }, { "mComWGSwitch", 1 } });
                d.Nav("qr");
                // On a WA-600 the reset also changes the QR page, here the key and mTextTime.
                d.Expect(new Dictionary<string, object> { { "mTextQRCodeKey", "12345678" }, { "mTextTime", "30" } });

                d.Connect("QR50M_V1.0");
                d.Nav("sistema");
                // cb_KeyLigth is not offered for this family, so only the shared fields are set.
                Assert.Null(d.Ui("cb_KeyLigth"));
                d.Set("mTextTime", "9");
                d.Set("txt_RS485Addr", "12");
                d.Set("txt_SN", "123456789012");
                d.Act("sistema", "Gravar no leitor");
                d.Act("sistema", "Restaurar padrão de fábrica");
                d.Connect("QR50M_V1.0");
                d.Nav("sistema");
                // After a reset the QR50M shows zero time and address and an empty serial number.
                d.Expect(new Dictionary<string, object> { { "mTextTime", "0" }, { "txt_RS485Addr", "0" }, { "txt_SN", "" } });
                Assert.Empty(d.Messages);
            });
        }

        [Fact]
        public void AMoveKeepsUnsavedEditsAndARebuildDisposesTheOldPage()
        {
            Driver.Run(d =>
            {
                d.Connect("WA-600_V2.3");
                d.Nav("sistema");
                d.Set("mTextTime", "9");
                var old = d.Ui("mTextTime");
                // A width change of 0 acts as a plain move: the same control survives with its
                // unsaved text.
                Drag(d, 0);
                Assert.Same(old, d.Ui("mTextTime"));
                Assert.Equal("9", d.Get("mTextTime"));
                Drag(d, 40);
                // A real resize rebuilds the page: the control is replaced and the old one is
                // disposed.
                Assert.NotSame(old, d.Ui("mTextTime"));
                Assert.True(old.IsDisposed);
            });
        }

        /// <summary>A move (grow 0) or a resize of the window, ended as the user ends it.</summary>
        private static void Drag(Driver d, int grow)
        {
            // OnResizeBegin and OnResizeEnd are protected, so reflection brackets the size change
            // just as a user drag begins and ends it.
            var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            typeof(Form).GetMethod("OnResizeBegin", flags).Invoke(d.Window, new object[] { EventArgs.Empty });
            d.Window.Width += grow;
            typeof(Form).GetMethod("OnResizeEnd", flags).Invoke(d.Window, new object[] { EventArgs.Empty });
        }
    }
}
