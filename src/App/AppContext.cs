using System;

namespace QRCode_Reader.App
{
    /// <summary>What a page action may ask of the window that runs it.</summary>
    public interface AppContext
    {
        DeviceProfile Profile { get; }
        bool Advanced { get; }
        void Run(string form, string method);
        void Pull(string form);
        void Push(string form);
        void EnsureRead(string pageKey);
        void Done(string message);
    }

    public enum FieldKind { Combo, Text, Check, Date, Display }

    public enum CardTech { None, Mifare, EM }

    /// <summary>Protocol families as flags; the numbers 1 to 5 map to them through Pages.Mask.</summary>
    [Flags]
    public enum Fam
    {
        R1422 = 1,
        R1671 = 2,
        R1677 = 4,
        QR50 = 8,
        Legacy = 16,
        All = R1422 | R1671 | R1677 | QR50 | Legacy,
        WA = R1422 | R1677,
        CardNew = R1671 | R1677 | QR50
    }
}
