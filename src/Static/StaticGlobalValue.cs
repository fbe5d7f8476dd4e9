namespace QRCode_Reader.Static
{
    public class StaticGlobalValue
    {
        /// <summary>Reader address of every frame the forms send; 255 reaches any reader.</summary>
        public static byte GlobalDeviceAddress = 0xFF;
    }
}
