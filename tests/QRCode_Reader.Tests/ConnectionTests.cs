/*
 * Checks how connecting identifies the reader's model and family and which navigation entries
 * appear. Connect takes a version string and, optionally, the length of the Wiegand answer, a
 * forced family and an address item. FamilyRules calls FirmwareFamily directly, without a window.
 */
using System.Linq;
using QRCode_Reader.Util;
using Xunit;

namespace QRCode_Reader.Tests
{
    public class ConnectionTests
    {
        [Fact]
        public void Wa600IsIdentifiedAndItsPagesAreRead()
        {
            Driver.Run(d =>
            {
                d.Connect("WA-600_V1.0");
                Assert.Equal("WA-600", d.Profile.Model);
                Assert.Equal("R1677", FirmwareFamily.Name(d.Profile.Family));
                Assert.Equal(new[] { "conexao", "sistema", "qr", "wiegand", "cartao", "leitor", "ferramentas", "sobre" }, d.NavItems.Keys.ToArray());
                Assert.Contains("configurações lidas", d.Log);
                Assert.DoesNotContain("Erro", d.Log);
                d.Button("Desconectar");
                // After disconnecting, only the entries that need no reader remain.
                Assert.Equal(new[] { "conexao", "ferramentas", "sobre" }, d.NavItems.Keys.ToArray());
            });
        }

        [Fact]
        public void UnknownVersionIsTelledByItsWiegandBlockUnlessForced()
        {
            Driver.Run(d =>
            {
                // "R491_V1.071" matches none of the name rules, so the probe length decides: 32
                // gives QR50 and 37 gives Gen1b.
                d.Connect("R491_V1.071", "32");
                Assert.Equal("QR50", FirmwareFamily.Name(d.Profile.Family));
                Assert.Contains(d.Controls<System.Windows.Forms.Label>(), l => l.Text.Contains("confirmado pela resposta do leitor (Wiegand = 32 bytes)"));
                d.Connect("R491_V1.071", "37");
                Assert.Equal("Gen1b", FirmwareFamily.Name(d.Profile.Family));
                // A forced family wins over the probe. FromVersion clears LastProbeLength and does
                // not call Detect, so the length stays 0.
                d.Connect("R491_V1.071", "37", forced: 1);
                Assert.Equal("R1422", FirmwareFamily.Name(d.Profile.Family));
                Assert.Equal(0, FirmwareFamily.LastProbeLength);
            });
        }

        [Fact]
        public void AReaderAtAnotherAddressDoesNotAnswer()
        {
            Driver.Run(d =>
            {
                // Only the second connection, with address item 2, gets an answer. The first
                // leaves no profile and no system page.
                d.Connect("WA-600_V1.0", addressItem: 3);
                Assert.Contains("O leitor não respondeu ao pedido de versão (comando 0x12)", d.Log);
                Assert.Null(d.Profile);
                Assert.False(d.NavItems.ContainsKey("sistema"));
                d.Connect("WA-600_V1.0", addressItem: 2);
                Assert.Equal("WA-600", d.Profile.Model);
            });
        }

        [Fact]
        public void FamilyRules()
        {
            // Index 6 is past the list, so it gets the same name as 0.
            Assert.Equal(new[] { "desconhecido", "R1422", "R1671", "R1677", "QR50", "Gen1b", "desconhecido" },
                Enumerable.Range(0, 7).Select(FirmwareFamily.Name).ToArray());
            FirmwareFamily.Reset();
            Assert.Equal(1, FirmwareFamily.FromVersion("WA-500 V2"));
            Assert.Equal(2, FirmwareFamily.FromVersion("QR500_BE_BR_1.0"));
            // The hyphen matters: "QR500-BR" gives 4, while the underscore forms "QR500_BM_BR" and
            // "QR500_BE_BR" give 2.
            Assert.Equal(4, FirmwareFamily.FromVersion("QR500-BR_1.0"));
            FirmwareFamily.Forced = 5;
            // Without the forced value, "WA-600" would give 3.
            Assert.Equal(5, FirmwareFamily.FromVersion("WA-600"));
            // No reader is open: the probe gets no answer and the family stays unknown.
            FirmwareFamily.Reset();
            Helper.UsbHidHelper.DeviceExitCommunicate();
            Assert.Equal(0, FirmwareFamily.FromVersion("R491_V1.03"));
            // The length stays 0 because Detect sets it only when the probe answers with 32 or 37
            // bytes.
            Assert.Equal(0, FirmwareFamily.LastProbeLength);
        }
    }
}
