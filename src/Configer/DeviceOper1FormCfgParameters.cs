namespace QRCode_Reader.Configer
{
    /// <summary>System page values.</summary>
    public class DeviceOper1FormCfgParameters
    {
        public string IsUsingBroadcastAddress { get; set; }
        public string BroadcastAddress { get; set; }
        public string RS485AddressValue { get; set; }
        public string OpenDoorDurationTime { get; set; }
        public string SerialNumber { get; set; }
        public string RS485FunctionSwitch { get; set; }
        public string RS485AutWorkSwitch { get; set; }
        public string WGFunctionSwitch { get; set; }
        public string ReaderWorkMode { get; set; }
        public string HIDFunctionSwitch { get; set; }
        public string Baudrate { get; set; }
        public string KeyLight { get; set; }
    }
}
