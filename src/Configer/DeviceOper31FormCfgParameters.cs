namespace QRCode_Reader.Configer
{
    /// <summary>Card page values, plain view.</summary>
    public class DeviceOper31FormCfgParameters
    {
        public string CpuAid { get; set; }
        public string CpuFid { get; set; }
        public string CpuKid { get; set; }
        public string CpuKey { get; set; }
        public string MfStartBlock { get; set; }
        public string MfStartByte { get; set; }
        public string MfKey { get; set; }
        public string ReadCardMode { get; set; }
        public string PriorSelect { get; set; }
        public string IsReadCpu { get; set; }
        public string CpuSelect { get; set; }
        public string IsReadMf { get; set; }
        public string MfSelect { get; set; }
        public string IsReadSf { get; set; }
        public string SfSelect { get; set; }
        public string IsRead15693 { get; set; }
        public string Select15693 { get; set; }
        public string Check_NFC { get; set; }
        public string Check_ID { get; set; }
        public string Combox_ID { get; set; }
        public string Check_aplus { get; set; }
    }
}
