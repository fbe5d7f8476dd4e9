using System;
using System.Runtime.InteropServices;

namespace QRCode_Reader.Helper
{
    /// <summary>
    /// The reader link in the vendor's ICReader.dll. Port 100 is the USB-HID reader, any other
    /// port a serial one. Each call returns 0 when it succeeded.
    /// </summary>
    public class UsbHidHelper
    {
        [DllImport("ICReader.dll")]
        public static extern int DeviceInitCommunicate(int port, int baud);

        [DllImport("ICReader.dll")]
        public static extern int DeviceExitCommunicate();

        /// <summary>send[0] is the command and the rest its data; the answer lands in recv.</summary>
        [DllImport("ICReader.dll")]
        public static extern int ReaderTransfer(byte address, ref byte send, Int32 sendLen, ref byte recv, ref Int32 recvLen, Int32 recvSize);
    }
}
