namespace QRCode_Reader.Configer
{
    /// <summary>Card page values, advanced view: the plain ones and the byte mapping with the UID checks.</summary>
    public class DeviceOper32FormCfgParameters : DeviceOper31FormCfgParameters
    {
        public string ContentStart { get; set; }
        public string ContentLength { get; set; }
        public string ContentReserve { get; set; }
        public string Uid4StartByte { get; set; }
        public string Uid4Length { get; set; }
        public string Uid4Reserve { get; set; }
        public string Uid8StartByte { get; set; }
        public string Uid8Length { get; set; }
        public string Uid8Reserve { get; set; }
        public string MifareUIDAuthKey { get; set; }
        public string CPUUIDAuthKey { get; set; }
    }
}
