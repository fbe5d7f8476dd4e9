/*
 * Gives callers access to the program's device forms by name. Each form is created on first
 * request and cached, and its controls and handler methods are reached by reflection. Connect
 * opens a USB-HID or COM link and reads the firmware version through the system form.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using QRCode_Reader.FormUI;
using QRCode_Reader.FormUI.Base;
using QRCode_Reader.Helper;
using QRCode_Reader.Util;

namespace QRCode_Reader.App
{
    // Reflection into the form controls (including non-public ones) and the serial calls.
    internal sealed class Engine
    {
        /// <summary>
        /// Holds one instance per form name, so values set through Ctl remain for later Run calls
        /// on that form.
        /// </summary>
        private readonly Dictionary<string, BaseForm> mForms = new Dictionary<string, BaseForm>();

        public const string Sys = "DeviceOper1Form";
        public const string Qr = "DeviceOper2Form";
        public const string Card = "DeviceOper31Form";
        public const string CardAdv = "DeviceOper32Form";
        public const string Reader = "ReaderOperForm";
        public const int UsbPort = 100;

        public BaseForm Form(string name)
        {
            BaseForm f;
            if (!mForms.TryGetValue(name, out f))
            {
                switch (name)
                {
                    case Sys: f = new DeviceOper1Form(); break;
                    case Qr: f = new DeviceOper2Form(); break;
                    case Card: f = new DeviceOper31Form(); break;
                    case CardAdv: f = new DeviceOper32Form(); break;
                    case Reader: f = new ReaderOperForm(); break;
                    // Only the five constant names are accepted, and any other name throws before
                    // anything is cached.
                    default: throw new ArgumentException(name);
                }
                mForms[name] = f;
            }
            return f;
        }

        public Control Ctl(string form, string name)
        {
            // Finds a public or non-public instance field by name. The result is null if the field
            // is missing or its value is not a Control.
            FieldInfo fi = Form(form).GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return fi == null ? null : fi.GetValue(Form(form)) as Control;
        }

        public static ComboBox AsCombo(Control c) { return c as ComboBox; }
        public static CheckBox AsCheck(Control c) { return c as CheckBox; }

        // Invokes a form method the way its UI button does.
        public void Run(string form, string method)
        {
            BaseForm f = Form(form);
            MethodInfo mi = f.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (mi == null) throw new MissingMethodException(form + "." + method);
            // A two-parameter method is treated as an event handler and gets a null sender. The
            // inner exception is rethrown so callers see the form's own error.
            try { mi.Invoke(f, mi.GetParameters().Length == 2 ? new object[] { null, EventArgs.Empty } : null); }
            catch (TargetInvocationException ex) { throw ex.InnerException ?? ex; }
            Application.DoEvents();
        }

        public string Connect(int comPort, int baud)
        {
            // comPort == 0 selects the USB-HID instance (constant port 100).
            // Any other value opens a real COM port.
            int res = comPort == 0 ? UsbHidHelper.DeviceInitCommunicate(UsbPort, 0) : UsbHidHelper.DeviceInitCommunicate(comPort - 1, baud);
            // A COM number is passed one lower, so COM3 reaches DeviceInitCommunicate as 2. Any
            // nonzero result aborts.
            if (res != 0)
                throw new InvalidOperationException(comPort == 0 ? "Leitor USB-HID não encontrado (código " + res + "). Verifique o cabo." : "Não foi possível abrir a COM" + comPort + ". Ela pode estar em uso por outro programa.");
            System.Threading.Thread.Sleep(1000);                    // the device needs a moment to boot
            string version = "";
            // Up to three attempts, pausing 300 ms after each empty reply. A reply of only nulls
            // or whitespace counts as empty.
            for (int i = 0; i < 3 && version.Length == 0; i++)
            {
                version = Form(Sys).GetVersion().Trim('\0', ' ', '\r', '\n');
                if (version.Length == 0) System.Threading.Thread.Sleep(300);
            }
            if (version.Length == 0)
            {
                // The link is closed before throwing so a failed Connect leaves no port open.
                UsbHidHelper.DeviceExitCommunicate();
                throw new InvalidOperationException("O leitor não respondeu ao pedido de versão (comando 0x12). Confira porta, velocidade e endereço.");
            }
            FirmwareFamily.Reset();
            return version;
        }

        public void Disconnect()
        {
            // Errors while closing are ignored so that FirmwareFamily.Reset still runs.
            try { UsbHidHelper.DeviceExitCommunicate(); } catch { }
            FirmwareFamily.Reset();
        }
    }
}
