/*
 * Builds a description of a connected reader from its reported version string. Detect matches
 * substrings of the upper-cased version in a fixed order and fills the fields below. The Has*
 * properties combine those fields with ShowAll, so that one flag can unlock every feature.
 * Features turns a profile into label/flag pairs for display, and Matrix returns a fixed
 * comparison table that does not depend on any profile.
 */
using System;
using System.Collections.Generic;

namespace QRCode_Reader.App
{
    public sealed class DeviceProfile
    {
        /// <summary>
        /// Detect branches assign only what differs from these defaults, so a profile starts with
        /// CardTech.Mifare, clock and voice on, and Known set.
        /// </summary>
        public string Version = "";
        public string Model = "Desconhecido";
        public string Hardware = "";
        public int Family;
        public CardTech Card = CardTech.Mifare;
        public bool Aplus;
        public bool KeyLight;
        public bool Clock = true;
        public bool Voice = true;
        public bool Nfc;
        /// <summary>
        /// ShowAll overrides the card, Aplus, clock, voice, key-light and NFC checks in every Has*
        /// property below.
        /// </summary>
        public bool ShowAll;
        public bool Known = true;
        public string Notes = "";

        public bool HasCard { get { return ShowAll || Card != CardTech.None; } }
        public bool HasMifare { get { return ShowAll || Card == CardTech.Mifare; } }
        public bool HasEM { get { return ShowAll || Card == CardTech.EM; } }
        public bool HasAplus { get { return ShowAll || Aplus; } }
        public bool HasClock { get { return ShowAll || Clock; } }
        public bool HasVoice { get { return ShowAll || Voice; } }
        public bool HasKeyLight { get { return ShowAll || KeyLight; } }
        /// <summary>
        /// NFC needs both a card technology and the Nfc flag, so a profile with CardTech.None
        /// reports no NFC even with Nfc set, unless ShowAll is on.
        /// </summary>
        public bool HasNfc { get { return ShowAll || (Card != CardTech.None && Nfc); } }
        /// <summary>
        /// Family comes unchanged from the caller. Only 4 turns this off, while a family of 0 or 5
        /// gives true here and false for QrWiegandInQrCommand.
        /// </summary>
        public bool SeparateQrWiegand { get { return Family != 4; } }
        public bool QrWiegandInQrCommand { get { return Family == 1 || Family == 2 || Family == 3; } }

        public static DeviceProfile Detect(string version, int family, bool showAll)
        {
            var d = new DeviceProfile();
            d.Version = version ?? "";
            d.Family = family;
            d.ShowAll = showAll;
            // Matching uses this upper-cased copy so letter case in the reply does not matter,
            // while Version keeps the text as received.
            string v = d.Version.ToUpperInvariant();

            // Order matters because every test is a substring check. The specific tags, including
            // "QR500-BR", are tested before the generic "QR500-" and "QR500_" branch, which would
            // otherwise also match them.
            if (v.Contains("WA-600"))
            {
                d.Model = "WA-600"; d.Hardware = "R1695"; d.Card = CardTech.Mifare; d.Aplus = true; d.KeyLight = true; d.Nfc = true;
                d.Notes = "Leitor GARRITIX com cartão 13,56 MHz (Mifare/CPU, Aplus e NFC), relógio e voz.";
            }
            else if (v.Contains("WA-500"))
            {
                d.Model = "WA-500"; d.Hardware = "R1694"; d.Card = CardTech.Mifare;
                d.Notes = "Leitor GARRITIX com cartão 13,56 MHz (Mifare/CPU), relógio e voz.";
            }
            else if (v.Contains("QR500_BM_BR"))
            {
                d.Model = "QR500-BM"; d.Hardware = "R1671 (GD103)"; d.Card = CardTech.Mifare; d.Clock = false; d.Voice = false; d.Nfc = true;
                d.Notes = "Cartão 13,56 MHz (Mifare/CPU/NFC). Sem relógio e sem voz no firmware.";
            }
            else if (v.Contains("QR500_BE_BR"))
            {
                d.Model = "QR500-BE"; d.Hardware = "R1671 (GD103)"; d.Card = CardTech.EM; d.Clock = false; d.Voice = false; d.Nfc = true;
                d.Notes = "Cartão ID 125 kHz (EM) e NFC. Sem relógio e sem voz no firmware.";
            }
            else if (v.Contains("R1422"))
            {
                d.Model = "QR500-B (ANATEL)"; d.Hardware = "R1422"; d.Card = CardTech.Mifare;
                d.Notes = "Cartão 13,56 MHz (Mifare/CPU), relógio e voz.";
            }
            else if (v.Contains("QR50E") || v.Contains("QR50M") || v.Contains("QR600"))
            {
                // Example: a version containing "QR600_E" sets em, and Model becomes "QR600-E". A
                // version containing only "QR50M" gives "QR50-M" with CardTech.Mifare.
                bool em = v.Contains("QR50E") || v.Contains("QR600E") || v.Contains("QR600-E") || v.Contains("QR600_E");
                d.Model = v.Contains("QR600") ? "QR600" + (em ? "-E" : "") : (em ? "QR50-E" : "QR50-M");
                d.Hardware = "GD103"; d.Card = em ? CardTech.EM : CardTech.Mifare; d.Clock = false; d.Voice = false; d.Nfc = true;
                d.Notes = (em ? "Cartão ID 125 kHz (EM) e NFC. Sem relógio e sem voz no firmware." : "Cartão 13,56 MHz (Mifare/CPU/NFC). Sem relógio e sem voz no firmware.") + (v.Contains("QR600") ? " (Sem amostra de firmware do QR600: perfil igual ao QR50.)" : "");
            }
            else if (v.Contains("QR500-BR"))
            {
                d.Model = "QR500-BR"; d.Hardware = "R491 (Gen1)"; d.Card = CardTech.None;
                d.Notes = "Somente QR Code: o firmware não tem rotina de leitura de cartão.";
            }
            else if (v.Contains("R491"))
            {
                d.Model = "QR500"; d.Hardware = "R491"; d.Card = CardTech.Mifare;
                d.Notes = "Cartão 13,56 MHz (Mifare/CPU), relógio e voz.";
            }
            else if (v.Contains("QR500-") || v.Contains("QR500_"))
            {
                d.Model = "QR500"; d.Hardware = "Gen2"; d.Card = CardTech.Mifare;
                d.Notes = "Cartão 13,56 MHz (Mifare/CPU), relógio e voz.";
            }
            else
            {
                // An unrecognised version unlocks every feature instead of hiding any, and clears
                // Known.
                d.Known = false; d.ShowAll = true; d.Model = "Modelo não reconhecido";
                d.Notes = "Versão desconhecida: todas as funções foram liberadas. Confira com cuidado antes de gravar.";
            }
            return d;
        }

        /// <summary>
        /// Returns pairs in display order. The QR Code, Wiegand and RS485 entries are always
        /// present and true. Clock and Voice always appear, with their support as the flag. Card
        /// entries appear only when supported.
        /// </summary>
        public List<KeyValuePair<string, bool>> Features()
        {
            var list = new List<KeyValuePair<string, bool>>();
            list.Add(new KeyValuePair<string, bool>("QR Code", true));
            // This is the only entry added as false, and only for a card-less profile outside
            // ShowAll mode. With ShowAll, both card entries appear instead.
            if (Card == CardTech.None && !ShowAll) list.Add(new KeyValuePair<string, bool>("Sem cartão", false));
            if (HasMifare) list.Add(new KeyValuePair<string, bool>("Mifare / CPU", true));
            if (HasEM) list.Add(new KeyValuePair<string, bool>("ID 125 kHz", true));
            if (HasAplus) list.Add(new KeyValuePair<string, bool>("Aplus", true));
            list.Add(new KeyValuePair<string, bool>(SeparateQrWiegand ? "Wiegand cartão + QR" : "Wiegand", true));
            list.Add(new KeyValuePair<string, bool>("RS485", true));
            list.Add(new KeyValuePair<string, bool>("Relógio", HasClock));
            list.Add(new KeyValuePair<string, bool>("Voz", HasVoice));
            return list;
        }

        // Columns: Software | Firmware | Card | Output | Clock | Voice
        public static string[][] Matrix()
        {
            // New arrays are built on each call, so a caller may change the result without
            // affecting later calls. Every row has six cells, in the column order given above.
            return new string[][]
            {
                new[]{"QR500-BR","Gen1a (QR50)","—","Único","Sim","Sim"},
                new[]{"QR500 (R491 1.03)","Gen1a (QR50)","Mifare/CPU","Único","Sim","Sim"},
                new[]{"QR500 (R491 1.071)","Gen1b","Mifare/CPU","Cartão + QR","Sim","Sim"},
                new[]{"QR500 1.07","QR50","Mifare/CPU","Único","Sim","Sim"},
                new[]{"QR500-B ANATEL 1.00","Gen1b","Mifare/CPU","Cartão + QR","Sim","Sim"},
                new[]{"QR500-B ANATEL 1.04","R1422","Mifare/CPU","Cartão + QR","Sim","Sim"},
                new[]{"WA-500","R1422","Mifare/CPU","Cartão + QR","Sim","Sim"},
                new[]{"WA-600","R1677","Mifare/CPU, Aplus, NFC","Cartão + QR","Sim","Sim"},
                new[]{"QR500-BM","R1671","Mifare/CPU, NFC","Cartão + QR","Não","Não"},
                new[]{"QR500-BE","R1671","ID 125 kHz, NFC","Cartão + QR","Não","Não"},
                new[]{"QR50-M","QR50","Mifare/CPU, NFC","Único","Não","Não"},
                new[]{"QR50-E","QR50","ID 125 kHz, NFC","Único","Não","Não"}
            };
        }
    }
}
