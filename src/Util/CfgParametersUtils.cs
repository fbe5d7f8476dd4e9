/*
 * Moves device settings between the configuration sub-forms and one flat PageConfigerParameters
 * object whose fields are grouped under the prefixes Setting1 to Setting4. GetCfgParameters pulls
 * a parameter object from each form obtained through FormFactory and copies its values into the
 * flat object, choosing between the 3_1 and 3_2 forms according to DeviceOper3Form.GetMode.
 * ShowCfgParameters goes the other way: it reads a JSON file into the flat object, splits it into
 * per-form parameter objects and pushes them into the forms. GetDefaultParameters returns one of
 * three built-in presets chosen by a version letter. Failures are logged through LogcatService and
 * returned as null or false rather than thrown.
 */
using System;
using QRCode_Reader.Configer;
using QRCode_Reader.Factory;
using QRCode_Reader.FormUI;
using QRCode_Reader.Service;

namespace QRCode_Reader.Util
{
    /// <summary>
    /// Only static methods. The presets set every PageConfigerParameters field from string
    /// literals, so flags and numbers travel as text. The only parsing here is the develop-mode
    /// flag in ShowCfgParameters.
    /// </summary>
    internal class CfgParametersUtils
    {
        /// <summary>
        /// Builds the flat parameter object from the current forms. Each form and its parameter
        /// object are fetched and checked before any copying starts. A null at any step throws with
        /// a message naming that sub-form, and the catch turns it into a null return, so callers
        /// must check the result for null.
        /// </summary>
        public static PageConfigerParameters GetCfgParameters()
        {
            try
            {
                // These start as null because only one of the 3_1 and 3_2 parameter objects gets
                // filled, depending on the mode.
                DeviceOper1FormCfgParameters deviceOper1FormCfgParameters = null;
                DeviceOper2FormCfgParameters deviceOper2FormCfgParameters = null;
                DeviceOper32FormCfgParameters deviceOper32FormCfgParameters = null;
                DeviceOper31FormCfgParameters deviceOper31FormCfgParameters = null;
                ReaderOperFormCfgParameters readerOperFormCfgParameters = null;
                PageConfigerParameters pageConfigerParameters = new PageConfigerParameters();
                // Each form is requested from FormFactory by its CurForm value and cast to its
                // concrete type. A result of another type throws InvalidCastException, which also
                // ends in a null return.
                DeviceOper1Form deviceOper1Form = (DeviceOper1Form)FormFactory.CreateForm((int)CurForm.CURFORM_1, null);
                if (deviceOper1Form == null)
                {
                    throw new Exception("子窗体1对象为空");
                }
                // The form hands back its current page values as a parameter object, and a null
                // object is treated like a missing form.
                deviceOper1FormCfgParameters = deviceOper1Form.GetCfgParameters();
                if (deviceOper1FormCfgParameters == null)
                {
                    throw new Exception("子窗体1页面参数为空");
                }
                DeviceOper2Form deviceOper2Form = (DeviceOper2Form)FormFactory.CreateForm((int)CurForm.CURFORM_2, null);
                if (deviceOper2Form == null)
                {
                    throw new Exception("子窗体2对象为空");
                }
                deviceOper2FormCfgParameters = deviceOper2Form.GetCfgParameters();
                if (deviceOper2FormCfgParameters == null)
                {
                    throw new Exception("子窗体2页面参数为空");
                }
                DeviceOper3Form deviceOper3Form = (DeviceOper3Form)FormFactory.CreateForm((int)CurForm.CURFORM_3, null);
                if (deviceOper3Form == null)
                {
                    throw new Exception("子窗体3对象为空");
                }
                // True selects the 3_2 form and false the 3_1 form. The choice is also stored as
                // the text flag Setting3_IsOpenDevelopMode, so ShowCfgParameters can restore the
                // same mode from a saved file.
                if (deviceOper3Form.GetMode())
                {
                    // The 3_x sub-forms come from CreateDeviceForm with CurDeviceForm values, not
                    // from CreateForm.
                    DeviceOper32Form deviceOper32Form = (DeviceOper32Form)FormFactory.CreateDeviceForm((int)CurDeviceForm.CURFORM_DeviceOper32Form, null);
                    if (deviceOper32Form == null)
                    {
                        throw new Exception("子窗体3_2对象为空");
                    }
                    deviceOper32FormCfgParameters = deviceOper32Form.GetCfgParameters();
                    if (deviceOper32FormCfgParameters == null)
                    {
                        throw new Exception("子窗体3_2页面参数为空");
                    }
                    pageConfigerParameters.Setting3_IsOpenDevelopMode = "true";
                }
                else
                {
                    DeviceOper31Form deviceOper31Form = (DeviceOper31Form)FormFactory.CreateDeviceForm((int)CurDeviceForm.CURFORM_DeviceOper31Form, null);
                    if (deviceOper31Form == null)
                    {
                        throw new Exception("子窗体3_1对象为空");
                    }
                    deviceOper31FormCfgParameters = deviceOper31Form.GetCfgParameters();
                    if (deviceOper31FormCfgParameters == null)
                    {
                        throw new Exception("子窗体3_1页面参数为空");
                    }
                    pageConfigerParameters.Setting3_IsOpenDevelopMode = "false";
                }
                // The reader form is requested with CURFORM_5, and its values are stored under the
                // Setting4 prefix.
                ReaderOperForm readerOperForm = (ReaderOperForm)FormFactory.CreateForm((int)CurForm.CURFORM_5, null);
                if (readerOperForm == null)
                {
                    throw new Exception("子窗体4对象为空");
                }
                readerOperFormCfgParameters = readerOperForm.GetCfgParameters();
                if (readerOperFormCfgParameters == null)
                {
                    throw new Exception("子窗体4页面参数为空");
                }
                // Copying begins only after every needed parameter object has passed its null
                // check. Once the checks pass, the copy runs straight through to the return.
                pageConfigerParameters.Setting1_IsUsingBroadcastAddress = deviceOper1FormCfgParameters.IsUsingBroadcastAddress;
                pageConfigerParameters.Setting1_BroadcastAddress = deviceOper1FormCfgParameters.BroadcastAddress;
                pageConfigerParameters.Setting1_RS485AddressValue = deviceOper1FormCfgParameters.RS485AddressValue;
                pageConfigerParameters.Setting1_OpenDoorDurationTime = deviceOper1FormCfgParameters.OpenDoorDurationTime;
                pageConfigerParameters.Setting1_SerialNumber = deviceOper1FormCfgParameters.SerialNumber;
                pageConfigerParameters.Setting1_RS485FunctionSwitch = deviceOper1FormCfgParameters.RS485FunctionSwitch;
                pageConfigerParameters.Setting1_RS485AutWorkSwitch = deviceOper1FormCfgParameters.RS485AutWorkSwitch;
                pageConfigerParameters.Setting1_WGFunctionSwitch = deviceOper1FormCfgParameters.WGFunctionSwitch;
                pageConfigerParameters.Setting1_ReaderWorkMode = deviceOper1FormCfgParameters.ReaderWorkMode;
                pageConfigerParameters.Setting1_HIDFunctionSwitch = deviceOper1FormCfgParameters.HIDFunctionSwitch;
                pageConfigerParameters.Setting1_Baudrate = deviceOper1FormCfgParameters.Baudrate;
                pageConfigerParameters.Setting1_KeyLight = deviceOper1FormCfgParameters.KeyLight;
                // Most Setting2 names match the form names once the prefix is dropped, but
                // RepeatTime is stored as Setting2_QRRepeatTime. Renaming either side means
                // updating both this map and the reverse one in ShowCfgParameters.
                pageConfigerParameters.Setting2_QRCodeDecodeKey = deviceOper2FormCfgParameters.QRCodeDecodeKey;
                pageConfigerParameters.Setting2_QRCodeEffectiveTime = deviceOper2FormCfgParameters.QRCodeEffectiveTime;
                pageConfigerParameters.Setting2_QRCodeDoorID = deviceOper2FormCfgParameters.QRCodeDoorID;
                pageConfigerParameters.Setting2_QRCodeMode = deviceOper2FormCfgParameters.QRCodeMode;
                pageConfigerParameters.Setting2_QRCodeLedMode = deviceOper2FormCfgParameters.QRCodeLedMode;
                pageConfigerParameters.Setting2_WGMode = deviceOper2FormCfgParameters.WGMode;
                pageConfigerParameters.Setting2_WGWidth = deviceOper2FormCfgParameters.WGWidth;
                pageConfigerParameters.Setting2_WGFormat = deviceOper2FormCfgParameters.WGFormat;
                pageConfigerParameters.Setting2_WGInterval = deviceOper2FormCfgParameters.WGInterval;
                pageConfigerParameters.Setting2_WGIsCheck = deviceOper2FormCfgParameters.WGIsCheck;
                pageConfigerParameters.Setting2_QRRepeatTime = deviceOper2FormCfgParameters.RepeatTime;
                pageConfigerParameters.Setting2_WGMode_QR = deviceOper2FormCfgParameters.WGMode_QR;
                pageConfigerParameters.Setting2_WGWidth_QR = deviceOper2FormCfgParameters.WGWidth_QR;
                pageConfigerParameters.Setting2_WGFormat_QR = deviceOper2FormCfgParameters.WGFormat_QR;
                pageConfigerParameters.Setting2_WGInterval_QR = deviceOper2FormCfgParameters.WGInterval_QR;
                pageConfigerParameters.Setting2_WGIsCheck_QR = deviceOper2FormCfgParameters.WGIsCheck_QR;
                // GetMode is called again here instead of reusing the first answer. It has to give
                // the same result, because only the branch chosen above filled its parameter
                // object and the other one is still null.
                if (deviceOper3Form.GetMode())
                {
                    // Several fields are renamed in this map: Uid4StartByte becomes
                    // Setting3_4UidStartByte, Check_NFC becomes Setting3_NFC, Check_ID becomes
                    // Setting3_IsReadID and Combox_ID becomes Setting3_IDSelect. ShowCfgParameters
                    // maps them back under the form names.
                    pageConfigerParameters.Setting3_CpuAid = deviceOper32FormCfgParameters.CpuAid;
                    pageConfigerParameters.Setting3_CpuFid = deviceOper32FormCfgParameters.CpuFid;
                    pageConfigerParameters.Setting3_CpuKid = deviceOper32FormCfgParameters.CpuKid;
                    pageConfigerParameters.Setting3_CpuKey = deviceOper32FormCfgParameters.CpuKey;
                    pageConfigerParameters.Setting3_MfStartBlock = deviceOper32FormCfgParameters.MfStartBlock;
                    pageConfigerParameters.Setting3_MfStartByte = deviceOper32FormCfgParameters.MfStartByte;
                    pageConfigerParameters.Setting3_MfKey = deviceOper32FormCfgParameters.MfKey;
                    pageConfigerParameters.Setting3_ReadCardMode = deviceOper32FormCfgParameters.ReadCardMode;
                    pageConfigerParameters.Setting3_PriorSelect = deviceOper32FormCfgParameters.PriorSelect;
                    pageConfigerParameters.Setting3_IsReadCpu = deviceOper32FormCfgParameters.IsReadCpu;
                    pageConfigerParameters.Setting3_CpuSelect = deviceOper32FormCfgParameters.CpuSelect;
                    pageConfigerParameters.Setting3_IsReadMf = deviceOper32FormCfgParameters.IsReadMf;
                    pageConfigerParameters.Setting3_MfSelect = deviceOper32FormCfgParameters.MfSelect;
                    pageConfigerParameters.Setting3_IsReadSf = deviceOper32FormCfgParameters.IsReadSf;
                    pageConfigerParameters.Setting3_SfSelect = deviceOper32FormCfgParameters.SfSelect;
                    pageConfigerParameters.Setting3_IsRead15693 = deviceOper32FormCfgParameters.IsRead15693;
                    pageConfigerParameters.Setting3_15693Select = deviceOper32FormCfgParameters.Select15693;
                    pageConfigerParameters.Setting3_ContentStart = deviceOper32FormCfgParameters.ContentStart;
                    pageConfigerParameters.Setting3_ContentLength = deviceOper32FormCfgParameters.ContentLength;
                    pageConfigerParameters.Setting3_ContentReserve = deviceOper32FormCfgParameters.ContentReserve;
                    pageConfigerParameters.Setting3_4UidStartByte = deviceOper32FormCfgParameters.Uid4StartByte;
                    pageConfigerParameters.Setting3_4UidLength = deviceOper32FormCfgParameters.Uid4Length;
                    pageConfigerParameters.Setting3_4UidReserve = deviceOper32FormCfgParameters.Uid4Reserve;
                    pageConfigerParameters.Setting3_8UidStartByte = deviceOper32FormCfgParameters.Uid8StartByte;
                    pageConfigerParameters.Setting3_8UidLength = deviceOper32FormCfgParameters.Uid8Length;
                    pageConfigerParameters.Setting3_8UidReserve = deviceOper32FormCfgParameters.Uid8Reserve;
                    pageConfigerParameters.Setting3_MifareUIDAuthKey = deviceOper32FormCfgParameters.MifareUIDAuthKey;
                    pageConfigerParameters.Setting3_CPUUIDAuthKey = deviceOper32FormCfgParameters.CPUUIDAuthKey;
                    pageConfigerParameters.Setting3_NFC = deviceOper32FormCfgParameters.Check_NFC;
                    pageConfigerParameters.Setting3_IsReadID = deviceOper32FormCfgParameters.Check_ID;
                    pageConfigerParameters.Setting3_IDSelect = deviceOper32FormCfgParameters.Combox_ID;
                    pageConfigerParameters.Setting3_IsReadAplus = deviceOper32FormCfgParameters.Check_aplus;
                }
                else
                {
                    // The 3_1 form supplies only the shared card fields, with no content,
                    // UID-layout or UID-auth values.
                    pageConfigerParameters.Setting3_CpuAid = deviceOper31FormCfgParameters.CpuAid;
                    pageConfigerParameters.Setting3_CpuFid = deviceOper31FormCfgParameters.CpuFid;
                    pageConfigerParameters.Setting3_CpuKid = deviceOper31FormCfgParameters.CpuKid;
                    pageConfigerParameters.Setting3_CpuKey = deviceOper31FormCfgParameters.CpuKey;
                    pageConfigerParameters.Setting3_MfStartBlock = deviceOper31FormCfgParameters.MfStartBlock;
                    pageConfigerParameters.Setting3_MfStartByte = deviceOper31FormCfgParameters.MfStartByte;
                    pageConfigerParameters.Setting3_MfKey = deviceOper31FormCfgParameters.MfKey;
                    pageConfigerParameters.Setting3_ReadCardMode = deviceOper31FormCfgParameters.ReadCardMode;
                    pageConfigerParameters.Setting3_PriorSelect = deviceOper31FormCfgParameters.PriorSelect;
                    pageConfigerParameters.Setting3_IsReadCpu = deviceOper31FormCfgParameters.IsReadCpu;
                    pageConfigerParameters.Setting3_CpuSelect = deviceOper31FormCfgParameters.CpuSelect;
                    pageConfigerParameters.Setting3_IsReadMf = deviceOper31FormCfgParameters.IsReadMf;
                    pageConfigerParameters.Setting3_MfSelect = deviceOper31FormCfgParameters.MfSelect;
                    pageConfigerParameters.Setting3_IsReadSf = deviceOper31FormCfgParameters.IsReadSf;
                    pageConfigerParameters.Setting3_SfSelect = deviceOper31FormCfgParameters.SfSelect;
                    pageConfigerParameters.Setting3_IsRead15693 = deviceOper31FormCfgParameters.IsRead15693;
                    pageConfigerParameters.Setting3_15693Select = deviceOper31FormCfgParameters.Select15693;
                    // Fixed values fill the content, UID and UID-auth fields that the 3_1 form
                    // lacks. They equal the values in all three presets, for example ContentStart
                    // 0 with ContentLength 7 and the 8-byte UID starting at byte 4, so a result
                    // taken in this mode carries the preset layout.
                    pageConfigerParameters.Setting3_ContentStart = "0";
                    pageConfigerParameters.Setting3_ContentLength = "7";
                    pageConfigerParameters.Setting3_ContentReserve = "0";
                    pageConfigerParameters.Setting3_4UidStartByte = "0";
                    pageConfigerParameters.Setting3_4UidLength = "3";
                    pageConfigerParameters.Setting3_4UidReserve = "0";
                    pageConfigerParameters.Setting3_8UidStartByte = "4";
                    pageConfigerParameters.Setting3_8UidLength = "3";
                    pageConfigerParameters.Setting3_8UidReserve = "0";
                    pageConfigerParameters.Setting3_MifareUIDAuthKey = "0";
                    pageConfigerParameters.Setting3_CPUUIDAuthKey = "0";
                    // The NFC, ID and Aplus settings are read from the 3_1 form as well, so these
                    // four values survive in either mode.
                    pageConfigerParameters.Setting3_NFC = deviceOper31FormCfgParameters.Check_NFC;
                    pageConfigerParameters.Setting3_IsReadID = deviceOper31FormCfgParameters.Check_ID;
                    pageConfigerParameters.Setting3_IDSelect = deviceOper31FormCfgParameters.Combox_ID;
                    pageConfigerParameters.Setting3_IsReadAplus = deviceOper31FormCfgParameters.Check_aplus;
                }
                pageConfigerParameters.Setting4_DoorControlMode = readerOperFormCfgParameters.DoorControlMode;
                pageConfigerParameters.Setting4_WelcomeText = readerOperFormCfgParameters.WelcomeText;
                pageConfigerParameters.Setting4_OperateCode = readerOperFormCfgParameters.OperateCode;
                pageConfigerParameters.Setting4_TextEncoding = readerOperFormCfgParameters.TextEncoding;
                pageConfigerParameters.Setting4_VoiceType = readerOperFormCfgParameters.VoiceType;
                // The Setting3 fields come from whichever branch ran, so the mode flag always
                // travels with the card settings of the matching form.
                return pageConfigerParameters;
            }
            catch (Exception ex)
            {
                // Any failure, whether a thrown null-form message, a failed cast or an exception
                // from a form, is logged and turned into null, so nothing reaches the caller.
                LogcatService.WriteLogcat(ex);
                return null;
            }
        }

        /// <summary>
        /// Loads a saved configuration file into the forms and reports success as a bool. It
        /// reverses GetCfgParameters: the flat object read from JSON is split into five per-form
        /// parameter objects, the forms are fetched, and each form receives its part, with the
        /// develop mode applied to form 3 after both card sub-forms are filled.
        /// </summary>
        public static bool ShowCfgParameters(string cfgFilePath)
        {
            try
            {
                // A null path returns false without logging. Any other path goes to ReadJsonFile,
                // and whatever that throws ends in the catch.
                if (cfgFilePath == null)
                {
                    return false;
                }
                string text = JsonUtils.ReadJsonFile(cfgFilePath);
                // If deserialisation gives null, the first property read below throws, and the
                // method returns false through the catch before any form is touched.
                PageConfigerParameters doMain = JsonUtils.JsonToDoMain<PageConfigerParameters>(text);
                DeviceOper1FormCfgParameters deviceOper1FormCfgParameters = new DeviceOper1FormCfgParameters();
                DeviceOper2FormCfgParameters deviceOper2FormCfgParameters = new DeviceOper2FormCfgParameters();
                // Both the 3_2 and 3_1 objects are filled from the same Setting3 values whatever
                // the saved mode is, so each card sub-form holds the loaded values.
                DeviceOper32FormCfgParameters deviceOper32FormCfgParameters = new DeviceOper32FormCfgParameters();
                DeviceOper31FormCfgParameters deviceOper31FormCfgParameters = new DeviceOper31FormCfgParameters();
                ReaderOperFormCfgParameters readerOperFormCfgParameters = new ReaderOperFormCfgParameters();
                deviceOper1FormCfgParameters.IsUsingBroadcastAddress = doMain.Setting1_IsUsingBroadcastAddress;
                deviceOper1FormCfgParameters.BroadcastAddress = doMain.Setting1_BroadcastAddress;
                deviceOper1FormCfgParameters.RS485AddressValue = doMain.Setting1_RS485AddressValue;
                deviceOper1FormCfgParameters.OpenDoorDurationTime = doMain.Setting1_OpenDoorDurationTime;
                deviceOper1FormCfgParameters.SerialNumber = doMain.Setting1_SerialNumber;
                deviceOper1FormCfgParameters.RS485FunctionSwitch = doMain.Setting1_RS485FunctionSwitch;
                deviceOper1FormCfgParameters.RS485AutWorkSwitch = doMain.Setting1_RS485AutWorkSwitch;
                deviceOper1FormCfgParameters.WGFunctionSwitch = doMain.Setting1_WGFunctionSwitch;
                deviceOper1FormCfgParameters.ReaderWorkMode = doMain.Setting1_ReaderWorkMode;
                deviceOper1FormCfgParameters.HIDFunctionSwitch = doMain.Setting1_HIDFunctionSwitch;
                deviceOper1FormCfgParameters.Baudrate = doMain.Setting1_Baudrate;
                deviceOper1FormCfgParameters.KeyLight = doMain.Setting1_KeyLight;
                deviceOper2FormCfgParameters.QRCodeDecodeKey = doMain.Setting2_QRCodeDecodeKey;
                deviceOper2FormCfgParameters.QRCodeEffectiveTime = doMain.Setting2_QRCodeEffectiveTime;
                deviceOper2FormCfgParameters.QRCodeDoorID = doMain.Setting2_QRCodeDoorID;
                deviceOper2FormCfgParameters.QRCodeMode = doMain.Setting2_QRCodeMode;
                deviceOper2FormCfgParameters.QRCodeLedMode = doMain.Setting2_QRCodeLedMode;
                deviceOper2FormCfgParameters.WGMode = doMain.Setting2_WGMode;
                deviceOper2FormCfgParameters.WGWidth = doMain.Setting2_WGWidth;
                deviceOper2FormCfgParameters.WGFormat = doMain.Setting2_WGFormat;
                deviceOper2FormCfgParameters.WGInterval = doMain.Setting2_WGInterval;
                deviceOper2FormCfgParameters.WGIsCheck = doMain.Setting2_WGIsCheck;
                // Setting2_QRRepeatTime feeds RepeatTime, which reverses the rename in
                // GetCfgParameters.
                deviceOper2FormCfgParameters.RepeatTime = doMain.Setting2_QRRepeatTime;
                deviceOper2FormCfgParameters.WGMode_QR = doMain.Setting2_WGMode_QR;
                deviceOper2FormCfgParameters.WGWidth_QR = doMain.Setting2_WGWidth_QR;
                deviceOper2FormCfgParameters.WGFormat_QR = doMain.Setting2_WGFormat_QR;
                deviceOper2FormCfgParameters.WGInterval_QR = doMain.Setting2_WGInterval_QR;
                deviceOper2FormCfgParameters.WGIsCheck_QR = doMain.Setting2_WGIsCheck_QR;
                deviceOper32FormCfgParameters.CpuAid = doMain.Setting3_CpuAid;
                deviceOper32FormCfgParameters.CpuFid = doMain.Setting3_CpuFid;
                deviceOper32FormCfgParameters.CpuKid = doMain.Setting3_CpuKid;
                deviceOper32FormCfgParameters.CpuKey = doMain.Setting3_CpuKey;
                deviceOper32FormCfgParameters.MfStartBlock = doMain.Setting3_MfStartBlock;
                deviceOper32FormCfgParameters.MfStartByte = doMain.Setting3_MfStartByte;
                deviceOper32FormCfgParameters.MfKey = doMain.Setting3_MfKey;
                deviceOper32FormCfgParameters.ReadCardMode = doMain.Setting3_ReadCardMode;
                deviceOper32FormCfgParameters.PriorSelect = doMain.Setting3_PriorSelect;
                deviceOper32FormCfgParameters.IsReadCpu = doMain.Setting3_IsReadCpu;
                deviceOper32FormCfgParameters.CpuSelect = doMain.Setting3_CpuSelect;
                deviceOper32FormCfgParameters.IsReadMf = doMain.Setting3_IsReadMf;
                deviceOper32FormCfgParameters.MfSelect = doMain.Setting3_MfSelect;
                deviceOper32FormCfgParameters.IsReadSf = doMain.Setting3_IsReadSf;
                deviceOper32FormCfgParameters.SfSelect = doMain.Setting3_SfSelect;
                deviceOper32FormCfgParameters.IsRead15693 = doMain.Setting3_IsRead15693;
                deviceOper32FormCfgParameters.Select15693 = doMain.Setting3_15693Select;
                deviceOper32FormCfgParameters.ContentStart = doMain.Setting3_ContentStart;
                deviceOper32FormCfgParameters.ContentLength = doMain.Setting3_ContentLength;
                deviceOper32FormCfgParameters.ContentReserve = doMain.Setting3_ContentReserve;
                deviceOper32FormCfgParameters.Uid4StartByte = doMain.Setting3_4UidStartByte;
                deviceOper32FormCfgParameters.Uid4Length = doMain.Setting3_4UidLength;
                deviceOper32FormCfgParameters.Uid4Reserve = doMain.Setting3_4UidReserve;
                deviceOper32FormCfgParameters.Uid8StartByte = doMain.Setting3_8UidStartByte;
                deviceOper32FormCfgParameters.Uid8Length = doMain.Setting3_8UidLength;
                deviceOper32FormCfgParameters.Uid8Reserve = doMain.Setting3_8UidReserve;
                deviceOper32FormCfgParameters.MifareUIDAuthKey = doMain.Setting3_MifareUIDAuthKey;
                deviceOper32FormCfgParameters.CPUUIDAuthKey = doMain.Setting3_CPUUIDAuthKey;
                // These four fields map back to the form names Check_NFC, Check_ID, Combox_ID and
                // Check_aplus.
                deviceOper32FormCfgParameters.Check_NFC = doMain.Setting3_NFC;
                deviceOper32FormCfgParameters.Check_ID = doMain.Setting3_IsReadID;
                deviceOper32FormCfgParameters.Combox_ID = doMain.Setting3_IDSelect;
                deviceOper32FormCfgParameters.Check_aplus = doMain.Setting3_IsReadAplus;
                // The 3_1 object gets the shared card fields but no content, UID or UID-auth
                // values, so those saved values reach only the 3_2 form.
                deviceOper31FormCfgParameters.CpuAid = doMain.Setting3_CpuAid;
                deviceOper31FormCfgParameters.CpuFid = doMain.Setting3_CpuFid;
                deviceOper31FormCfgParameters.CpuKid = doMain.Setting3_CpuKid;
                deviceOper31FormCfgParameters.CpuKey = doMain.Setting3_CpuKey;
                deviceOper31FormCfgParameters.MfStartBlock = doMain.Setting3_MfStartBlock;
                deviceOper31FormCfgParameters.MfStartByte = doMain.Setting3_MfStartByte;
                deviceOper31FormCfgParameters.MfKey = doMain.Setting3_MfKey;
                deviceOper31FormCfgParameters.ReadCardMode = doMain.Setting3_ReadCardMode;
                deviceOper31FormCfgParameters.PriorSelect = doMain.Setting3_PriorSelect;
                deviceOper31FormCfgParameters.IsReadCpu = doMain.Setting3_IsReadCpu;
                deviceOper31FormCfgParameters.CpuSelect = doMain.Setting3_CpuSelect;
                deviceOper31FormCfgParameters.IsReadMf = doMain.Setting3_IsReadMf;
                deviceOper31FormCfgParameters.MfSelect = doMain.Setting3_MfSelect;
                deviceOper31FormCfgParameters.IsReadSf = doMain.Setting3_IsReadSf;
                deviceOper31FormCfgParameters.SfSelect = doMain.Setting3_SfSelect;
                deviceOper31FormCfgParameters.IsRead15693 = doMain.Setting3_IsRead15693;
                deviceOper31FormCfgParameters.Select15693 = doMain.Setting3_15693Select;
                deviceOper31FormCfgParameters.Check_NFC = doMain.Setting3_NFC;
                deviceOper31FormCfgParameters.Check_ID = doMain.Setting3_IsReadID;
                deviceOper31FormCfgParameters.Combox_ID = doMain.Setting3_IDSelect;
                deviceOper31FormCfgParameters.Check_aplus = doMain.Setting3_IsReadAplus;
                readerOperFormCfgParameters.DoorControlMode = doMain.Setting4_DoorControlMode;
                readerOperFormCfgParameters.WelcomeText = doMain.Setting4_WelcomeText;
                readerOperFormCfgParameters.OperateCode = doMain.Setting4_OperateCode;
                readerOperFormCfgParameters.TextEncoding = doMain.Setting4_TextEncoding;
                readerOperFormCfgParameters.VoiceType = doMain.Setting4_VoiceType;
                // All six forms are fetched and null-checked before any setter runs, so a missing
                // form makes the method return false with every form left unchanged.
                DeviceOper1Form deviceOper1Form = (DeviceOper1Form)FormFactory.CreateForm((int)CurForm.CURFORM_1, null);
                if (deviceOper1Form == null)
                {
                    throw new Exception("子窗体1对象为空");
                }
                DeviceOper2Form deviceOper2Form = (DeviceOper2Form)FormFactory.CreateForm((int)CurForm.CURFORM_2, null);
                if (deviceOper2Form == null)
                {
                    throw new Exception("子窗体2对象为空");
                }
                DeviceOper3Form deviceOper3Form = (DeviceOper3Form)FormFactory.CreateForm((int)CurForm.CURFORM_3, null);
                if (deviceOper3Form == null)
                {
                    throw new Exception("子窗体3对象为空");
                }
                DeviceOper32Form deviceOper32Form = (DeviceOper32Form)FormFactory.CreateDeviceForm((int)CurDeviceForm.CURFORM_DeviceOper32Form, null);
                if (deviceOper32Form == null)
                {
                    throw new Exception("子窗体3_2对象为空");
                }
                DeviceOper31Form deviceOper31Form = (DeviceOper31Form)FormFactory.CreateDeviceForm((int)CurDeviceForm.CURFORM_DeviceOper31Form, null);
                if (deviceOper31Form == null)
                {
                    throw new Exception("子窗体3_1对象为空");
                }
                ReaderOperForm readerOperForm = (ReaderOperForm)FormFactory.CreateForm((int)CurForm.CURFORM_5, null);
                if (readerOperForm == null)
                {
                    throw new Exception("子窗体4对象为空");
                }
                // From here the forms are updated one by one, and a later failure does not undo
                // the earlier updates.
                deviceOper1Form.SetCfgParameters(deviceOper1FormCfgParameters);
                deviceOper2Form.SetCfgParameters(deviceOper2FormCfgParameters);
                // Convert.ToBoolean accepts "true" or "false" in any letter case and gives false
                // for null. Any other text throws FormatException, and the method then returns
                // false even though forms 1 and 2 have already been updated.
                bool mode = Convert.ToBoolean(doMain.Setting3_IsOpenDevelopMode);
                // Both card sub-forms are filled before form 3 receives the mode, so either
                // sub-form already holds the loaded values when the mode is applied.
                deviceOper32Form.SetCfgParameters(deviceOper32FormCfgParameters);
                deviceOper31Form.SetCfgParameters(deviceOper31FormCfgParameters);
                deviceOper3Form.SetMode(mode);
                readerOperForm.SetCfgParameters(readerOperFormCfgParameters);
                return true;
            }
            catch (Exception ex)
            {
                // The failure is logged and reported as false, and forms updated before it keep
                // their new values.
                LogcatService.WriteLogcat(ex);
                return false;
            }
        }

        /// <summary>
        /// Picks a preset by version letter. "A", "E" and "M" each select their own builder, and
        /// any other value, including null or a lowercase letter, falls back to the M preset. Each
        /// call builds a new object, so callers may change the result freely.
        /// </summary>
        public static PageConfigerParameters GetDefaultParameters(string verMode)
        {
            PageConfigerParameters result;
            switch (verMode)
            {
                case "A":
                    result = CfgParametersUtils.GetCfgParameters_A();
                    break;
                case "E":
                    result = CfgParametersUtils.GetCfgParameters_E();
                    break;
                case "M":
                    result = CfgParametersUtils.GetCfgParameters_M();
                    break;
                default:
                    result = CfgParametersUtils.GetCfgParameters_M();
                    break;
            }
            return result;
        }

        /// <summary>
        /// Preset A. It differs from M only in the card flags: CPU and Mifare reading are off and
        /// Aplus reading is on. ID reading stays off, and Setting2_WGMode and Setting2_WGFormat are
        /// 1 as in M.
        /// </summary>
        private static PageConfigerParameters GetCfgParameters_A()
        {
            try
            {
                // Flags are written as "true" or "false", so Setting3_IsOpenDevelopMode parses
                // with Convert.ToBoolean if this object is written as JSON and later read back by
                // ShowCfgParameters.
                return new PageConfigerParameters
                {
                    Setting1_IsUsingBroadcastAddress = "true",
                    Setting1_BroadcastAddress = "0",
                    Setting1_RS485AddressValue = "255",
                    Setting1_OpenDoorDurationTime = "5",
                    Setting1_SerialNumber = "000000000000",
                    Setting1_RS485FunctionSwitch = "1",
                    Setting1_RS485AutWorkSwitch = "0",
                    Setting1_WGFunctionSwitch = "1",
                    Setting1_ReaderWorkMode = "0",
                    Setting1_HIDFunctionSwitch = "0",
                    Setting1_Baudrate = "0",
                    Setting1_KeyLight = "0",
                    Setting2_QRCodeDecodeKey = "12345678",
                    Setting2_QRCodeEffectiveTime = "30",
                    Setting2_QRCodeDoorID = "1",
                    Setting2_QRCodeMode = "0",
                    Setting2_QRCodeLedMode = "0",
                    Setting2_WGMode = "1",
                    Setting2_WGWidth = "39",
                    Setting2_WGFormat = "1",
                    Setting2_WGInterval = "10",
                    Setting2_WGIsCheck = "1",
                    Setting2_QRRepeatTime = "4",
                    Setting2_WGMode_QR = "1",
                    Setting2_WGWidth_QR = "39",
                    Setting2_WGFormat_QR = "0",
                    Setting2_WGInterval_QR = "10",
                    Setting2_WGIsCheck_QR = "1",
                    Setting3_IsOpenDevelopMode = "false",
                    Setting3_CpuAid = "3F00",
                    Setting3_CpuFid = "21",
                    Setting3_CpuKid = "0",
                    Setting3_CpuKey = "FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF",
                    Setting3_MfStartBlock = "1",
                    Setting3_MfStartByte = "0",
                    Setting3_MfKey = "FFFFFFFFFFFF",
                    Setting3_ReadCardMode = "9",
                    Setting3_PriorSelect = "0",
                    Setting3_IsReadCpu = "false",
                    Setting3_CpuSelect = "0",
                    Setting3_IsReadMf = "false",
                    Setting3_MfSelect = "0",
                    Setting3_IsReadSf = "false",
                    Setting3_SfSelect = "0",
                    Setting3_IsRead15693 = "false",
                    Setting3_15693Select = "0",
                    Setting3_ContentStart = "0",
                    Setting3_ContentLength = "7",
                    Setting3_ContentReserve = "0",
                    Setting3_4UidStartByte = "0",
                    Setting3_4UidLength = "3",
                    Setting3_4UidReserve = "0",
                    Setting3_8UidStartByte = "4",
                    Setting3_8UidLength = "3",
                    Setting3_8UidReserve = "0",
                    Setting3_MifareUIDAuthKey = "0",
                    Setting3_CPUUIDAuthKey = "0",
                    Setting3_NFC = "true",
                    Setting3_IsReadID = "false",
                    Setting3_IDSelect = "0",
                    Setting3_IsReadAplus = "true",
                    Setting4_DoorControlMode = "0",
                    Setting4_WelcomeText = "您好",
                    Setting4_OperateCode = "23",
                    Setting4_TextEncoding = "0",
                    Setting4_VoiceType = "0"
                };
            }
            catch (Exception ex)
            {
                // Reached only if the constructor or a property setter throws. The failure is
                // logged, and GetDefaultParameters passes the null on.
                LogcatService.WriteLogcat(ex);
                return null;
            }
        }

        /// <summary>
        /// Preset E. Compared with M, Setting2_WGMode and Setting2_WGFormat are 0 instead of 1, CPU
        /// and Mifare reading are off, and ID reading is on. Aplus stays off.
        /// </summary>
        private static PageConfigerParameters GetCfgParameters_E()
        {
            try
            {
                // All three presets set develop mode to "false", so loading one selects the 3_1
                // form. Their content and UID layout equals the fixed values GetCfgParameters
                // writes in that mode.
                return new PageConfigerParameters
                {
                    Setting1_IsUsingBroadcastAddress = "true",
                    Setting1_BroadcastAddress = "0",
                    Setting1_RS485AddressValue = "255",
                    Setting1_OpenDoorDurationTime = "5",
                    Setting1_SerialNumber = "000000000000",
                    Setting1_RS485FunctionSwitch = "1",
                    Setting1_RS485AutWorkSwitch = "0",
                    Setting1_WGFunctionSwitch = "1",
                    Setting1_ReaderWorkMode = "0",
                    Setting1_HIDFunctionSwitch = "0",
                    Setting1_Baudrate = "0",
                    Setting1_KeyLight = "0",
                    Setting2_QRCodeDecodeKey = "12345678",
                    Setting2_QRCodeEffectiveTime = "30",
                    Setting2_QRCodeDoorID = "1",
                    Setting2_QRCodeMode = "0",
                    Setting2_QRCodeLedMode = "0",
                    Setting2_WGMode = "0",
                    Setting2_WGWidth = "39",
                    Setting2_WGFormat = "0",
                    Setting2_WGInterval = "10",
                    Setting2_WGIsCheck = "1",
                    Setting2_QRRepeatTime = "4",
                    Setting2_WGMode_QR = "1",
                    Setting2_WGWidth_QR = "39",
                    Setting2_WGFormat_QR = "0",
                    Setting2_WGInterval_QR = "10",
                    Setting2_WGIsCheck_QR = "1",
                    Setting3_IsOpenDevelopMode = "false",
                    Setting3_CpuAid = "3F00",
                    Setting3_CpuFid = "21",
                    Setting3_CpuKid = "0",
                    Setting3_CpuKey = "FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF",
                    Setting3_MfStartBlock = "1",
                    Setting3_MfStartByte = "0",
                    Setting3_MfKey = "FFFFFFFFFFFF",
                    Setting3_ReadCardMode = "9",
                    Setting3_PriorSelect = "0",
                    Setting3_IsReadCpu = "false",
                    Setting3_CpuSelect = "0",
                    Setting3_IsReadMf = "false",
                    Setting3_MfSelect = "0",
                    Setting3_IsReadSf = "false",
                    Setting3_SfSelect = "0",
                    Setting3_IsRead15693 = "false",
                    Setting3_15693Select = "0",
                    Setting3_ContentStart = "0",
                    Setting3_ContentLength = "7",
                    Setting3_ContentReserve = "0",
                    Setting3_4UidStartByte = "0",
                    Setting3_4UidLength = "3",
                    Setting3_4UidReserve = "0",
                    Setting3_8UidStartByte = "4",
                    Setting3_8UidLength = "3",
                    Setting3_8UidReserve = "0",
                    Setting3_MifareUIDAuthKey = "0",
                    Setting3_CPUUIDAuthKey = "0",
                    Setting3_NFC = "true",
                    Setting3_IsReadID = "true",
                    Setting3_IDSelect = "0",
                    Setting3_IsReadAplus = "false",
                    Setting4_DoorControlMode = "0",
                    Setting4_WelcomeText = "您好",
                    Setting4_OperateCode = "23",
                    Setting4_TextEncoding = "0",
                    Setting4_VoiceType = "0"
                };
            }
            catch (Exception ex)
            {
                // Reached only if construction or a setter throws, and the logged failure becomes
                // a null result.
                LogcatService.WriteLogcat(ex);
                return null;
            }
        }

        /// <summary>
        /// Preset M, which is also the fallback for unknown letters. It turns on CPU and Mifare
        /// reading, leaves ID and Aplus off, and keeps Setting2_WGMode and Setting2_WGFormat at 1.
        /// </summary>
        private static PageConfigerParameters GetCfgParameters_M()
        {
            try
            {
                // All the other fields are the same in all three presets, from the broadcast and
                // RS485 settings through the QR fields to the Setting4 text and voice values.
                return new PageConfigerParameters
                {
                    Setting1_IsUsingBroadcastAddress = "true",
                    Setting1_BroadcastAddress = "0",
                    Setting1_RS485AddressValue = "255",
                    Setting1_OpenDoorDurationTime = "5",
                    Setting1_SerialNumber = "000000000000",
                    Setting1_RS485FunctionSwitch = "1",
                    Setting1_RS485AutWorkSwitch = "0",
                    Setting1_WGFunctionSwitch = "1",
                    Setting1_ReaderWorkMode = "0",
                    Setting1_HIDFunctionSwitch = "0",
                    Setting1_Baudrate = "0",
                    Setting1_KeyLight = "0",
                    Setting2_QRCodeDecodeKey = "12345678",
                    Setting2_QRCodeEffectiveTime = "30",
                    Setting2_QRCodeDoorID = "1",
                    Setting2_QRCodeMode = "0",
                    Setting2_QRCodeLedMode = "0",
                    Setting2_WGMode = "1",
                    Setting2_WGWidth = "39",
                    Setting2_WGFormat = "1",
                    Setting2_WGInterval = "10",
                    Setting2_WGIsCheck = "1",
                    Setting2_QRRepeatTime = "4",
                    Setting2_WGMode_QR = "1",
                    Setting2_WGWidth_QR = "39",
                    Setting2_WGFormat_QR = "0",
                    Setting2_WGInterval_QR = "10",
                    Setting2_WGIsCheck_QR = "1",
                    Setting3_IsOpenDevelopMode = "false",
                    Setting3_CpuAid = "3F00",
                    Setting3_CpuFid = "21",
                    Setting3_CpuKid = "0",
                    Setting3_CpuKey = "FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF",
                    Setting3_MfStartBlock = "1",
                    Setting3_MfStartByte = "0",
                    Setting3_MfKey = "FFFFFFFFFFFF",
                    Setting3_ReadCardMode = "9",
                    Setting3_PriorSelect = "0",
                    Setting3_IsReadCpu = "true",
                    Setting3_CpuSelect = "0",
                    Setting3_IsReadMf = "true",
                    Setting3_MfSelect = "0",
                    Setting3_IsReadSf = "false",
                    Setting3_SfSelect = "0",
                    Setting3_IsRead15693 = "false",
                    Setting3_15693Select = "0",
                    Setting3_ContentStart = "0",
                    Setting3_ContentLength = "7",
                    Setting3_ContentReserve = "0",
                    Setting3_4UidStartByte = "0",
                    Setting3_4UidLength = "3",
                    Setting3_4UidReserve = "0",
                    Setting3_8UidStartByte = "4",
                    Setting3_8UidLength = "3",
                    Setting3_8UidReserve = "0",
                    Setting3_MifareUIDAuthKey = "0",
                    Setting3_CPUUIDAuthKey = "0",
                    Setting3_NFC = "true",
                    Setting3_IsReadID = "false",
                    Setting3_IDSelect = "0",
                    Setting3_IsReadAplus = "false",
                    Setting4_DoorControlMode = "0",
                    Setting4_WelcomeText = "您好",
                    Setting4_OperateCode = "23",
                    Setting4_TextEncoding = "0",
                    Setting4_VoiceType = "0"
                };
            }
            catch (Exception ex)
            {
                // As in the other presets, a throwing setter is logged and becomes null.
                LogcatService.WriteLogcat(ex);
                return null;
            }
        }
    }
}
