using QRCode_Reader.Helper;
using QRCode_Reader.Static;

namespace QRCode_Reader.Util
{
    /// <summary>
    /// Protocol family of the connected reader: 1 R1422, 2 R1671, 3 R1677, 4 QR50, 5 Gen1b, 0
    /// unknown. The forms build their frames for Current.
    /// </summary>
    public static class FirmwareFamily
    {
        /// <summary>1 to 5 wins over the version; 0 detects.</summary>
        public static int Forced;
        public static int Current;
        /// <summary>Length of the Wiegand block the last probe got; 0 when no probe answered.</summary>
        public static int LastProbeLength;

        private static readonly string[] Names = { "desconhecido", "R1422", "R1671", "R1677", "QR50", "Gen1b" };

        public static string Name(int family)
        {
            return family > 0 && family < Names.Length ? Names[family] : Names[0];
        }

        public static void Reset()
        {
            Forced = 0;
            Current = 0;
            LastProbeLength = 0;
        }

        public static int FromVersion(string version)
        {
            LastProbeLength = 0;
            Current = Forced > 0 ? Forced : Detect((version ?? "").ToUpperInvariant());
            return Current;
        }

        private static int Detect(string v)
        {
            if (v.Contains("WA-600")) return 3;
            if (v.Contains("WA-500") || v.Contains("R1422")) return 1;
            if (v.Contains("QR500_BM_BR") || v.Contains("QR500_BE_BR")) return 2;
            if (v.Contains("QR50E") || v.Contains("QR50M") || v.Contains("QR600") || v.Contains("QR500-BR")) return 4;
            // Other versions tell by their Wiegand block: one output (32 bytes) or card + QR (37).
            byte[] send = { 0x40, 0x00 };
            byte[] recv = new byte[64];
            int len = 0;
            if (UsbHidHelper.ReaderTransfer(StaticGlobalValue.GlobalDeviceAddress, ref send[0], send.Length, ref recv[0], ref len, recv.Length) != 0)
                return 0;
            int family = len == 32 ? 4 : len == 37 ? 5 : 0;
            if (family > 0) LastProbeLength = len;
            return family;
        }
    }
}
