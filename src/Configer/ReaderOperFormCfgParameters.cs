namespace QRCode_Reader.Configer
{
    /// <summary>Reader operation page values.</summary>
    public class ReaderOperFormCfgParameters
    {
        public string DoorControlMode { get; set; }
        public string WelcomeText { get; set; }
        public string OperateCode { get; set; }
        public string TextEncoding { get; set; }
        public string VoiceType { get; set; }
    }
}
