using System.Collections.Generic;
using System.Windows.Forms;
using QRCode_Reader.FormUI;
using QRCode_Reader.FormUI.Base;

namespace QRCode_Reader.Factory
{
    public enum CurForm { CURFORM_1 = 1, CURFORM_2 = 2, CURFORM_3 = 3, CURFORM_5 = 5 }

    public enum CurDeviceForm { CURFORM_DeviceOper31Form = 1, CURFORM_DeviceOper32Form = 2 }

    /// <summary>
    /// The pages of the legacy main window, one cached instance per id, made ready to sit inside a
    /// panel. An unknown id gives null.
    /// </summary>
    public class FormFactory
    {
        private static readonly Dictionary<int, BaseForm> mForms = new Dictionary<int, BaseForm>();
        private static readonly Dictionary<int, BaseForm> mDeviceForms = new Dictionary<int, BaseForm>();

        public static BaseForm CreateForm(int id, MainForm mainForm)
        {
            BaseForm form;
            if (!mForms.TryGetValue(id, out form) || form.IsDisposed)
            {
                switch (id)
                {
                    case 1: form = new DeviceOper1Form(); break;
                    case 2: form = new DeviceOper2Form(); break;
                    case 3: form = new DeviceOper3Form(); break;
                    case 4: form = new SfzOperateForm(); break;
                    case 5: form = new ReaderOperForm(); break;
                    case 6: form = new QRCodeToolForm(); break;
                    case 7: form = new UpgradeForm(); break;
                    case 8: form = new AboutForm(); break;
                    case 11: form = new ConfigForm(); break;
                    case 12: form = new FactoryTestForm(); break;
                    default: return null;
                }
                mForms[id] = Embed(form);
            }
            if (mainForm != null) form.mMainForm = mainForm;
            return form;
        }

        public static BaseForm CreateDeviceForm(int id, MainForm mainForm)
        {
            BaseForm form;
            if (!mDeviceForms.TryGetValue(id, out form) || form.IsDisposed)
            {
                switch (id)
                {
                    case 1: form = new DeviceOper31Form(); break;
                    case 2: form = new DeviceOper32Form(); break;
                    default: return null;
                }
                mDeviceForms[id] = Embed(form);
            }
            if (mainForm != null) form.mMainForm = mainForm;
            return form;
        }

        private static BaseForm Embed(BaseForm form)
        {
            form.TopLevel = false;
            form.FormBorderStyle = FormBorderStyle.None;
            form.Dock = DockStyle.Fill;
            return form;
        }
    }
}
