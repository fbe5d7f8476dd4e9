namespace QRCode_Reader.Configer
{
    /// <summary>Every page's settings as strings, the record saved as cfg.json.</summary>
    public class PageConfigerParameters
    {
        public string Setting1_IsUsingBroadcastAddress { get; set; }
        public string Setting1_BroadcastAddress { get; set; }
        public string Setting1_RS485AddressValue { get; set; }
        public string Setting1_OpenDoorDurationTime { get; set; }
        public string Setting1_SerialNumber { get; set; }
        public string Setting1_RS485FunctionSwitch { get; set; }
        public string Setting1_RS485AutWorkSwitch { get; set; }
        public string Setting1_WGFunctionSwitch { get; set; }
        public string Setting1_ReaderWorkMode { get; set; }
        public string Setting1_HIDFunctionSwitch { get; set; }
        public string Setting1_Baudrate { get; set; }
        public string Setting1_KeyLight { get; set; }
        public string Setting2_QRCodeDecodeKey { get; set; }
        public string Setting2_QRCodeEffectiveTime { get; set; }
        public string Setting2_QRCodeDoorID { get; set; }
        public string Setting2_QRCodeMode { get; set; }
        public string Setting2_QRCodeLedMode { get; set; }
        public string Setting2_WGMode { get; set; }
        public string Setting2_WGWidth { get; set; }
        public string Setting2_WGFormat { get; set; }
        public string Setting2_WGInterval { get; set; }
        public string Setting2_WGIsCheck { get; set; }
        public string Setting2_QRRepeatTime { get; set; }
        public string Setting2_WGMode_QR { get; set; }
        public string Setting2_WGWidth_QR { get; set; }
        public string Setting2_WGFormat_QR { get; set; }
        public string Setting2_WGInterval_QR { get; set; }
        public string Setting2_WGIsCheck_QR { get; set; }
        public string Setting3_IsOpenDevelopMode { get; set; }
        public string Setting3_CpuAid { get; set; }
        public string Setting3_CpuFid { get; set; }
        public string Setting3_CpuKid { get; set; }
        public string Setting3_CpuKey { get; set; }
        public string Setting3_MfStartBlock { get; set; }
        public string Setting3_MfStartByte { get; set; }
        public string Setting3_MfKey { get; set; }
        public string Setting3_ReadCardMode { get; set; }
        public string Setting3_PriorSelect { get; set; }
        public string Setting3_IsReadCpu { get; set; }
        public string Setting3_CpuSelect { get; set; }
        public string Setting3_IsReadMf { get; set; }
        public string Setting3_MfSelect { get; set; }
        public string Setting3_IsReadSf { get; set; }
        public string Setting3_SfSelect { get; set; }
        public string Setting3_IsRead15693 { get; set; }
        public string Setting3_15693Select { get; set; }
        public string Setting3_ContentStart { get; set; }
        public string Setting3_ContentLength { get; set; }
        public string Setting3_ContentReserve { get; set; }
        public string Setting3_4UidStartByte { get; set; }
        public string Setting3_4UidLength { get; set; }
        public string Setting3_4UidReserve { get; set; }
        public string Setting3_8UidStartByte { get; set; }
        public string Setting3_8UidLength { get; set; }
        public string Setting3_8UidReserve { get; set; }
        public string Setting3_MifareUIDAuthKey { get; set; }
        public string Setting3_CPUUIDAuthKey { get; set; }
        public string Setting3_NFC { get; set; }
        public string Setting3_IsReadID { get; set; }
        public string Setting3_IDSelect { get; set; }
        public string Setting3_IsReadAplus { get; set; }
        public string Setting4_DoorControlMode { get; set; }
        public string Setting4_WelcomeText { get; set; }
        public string Setting4_OperateCode { get; set; }
        public string Setting4_TextEncoding { get; set; }
        public string Setting4_VoiceType { get; set; }
    }
}
