using System;
using System.Text;
using System.Windows.Forms;
using QRCode_Reader.Helper;
using QRCode_Reader.Static;

namespace QRCode_Reader.FormUI.Base
{
    /// <summary>
    /// What the reader pages share: the frame exchange with the reader, the status log and the
    /// conversions between controls and frame bytes.
    /// </summary>
    public class BaseForm : Form
    {
        /// <summary>Where status lines go (flag 1 = error); MainForm's status bar when unset.</summary>
        public static Action<string, int> LogSink;
        /// <summary>The legacy main window hosting this page, null elsewhere.</summary>
        public MainForm mMainForm;

        /// <summary>Firmware version text (command 0x12), "" when nothing answered.</summary>
        public string GetVersion()
        {
            byte[] recv = Transfer(0x12, new byte[] { 0x00 }, false);
            return recv == null ? "" : Encoding.ASCII.GetString(recv);
        }

        /// <summary>
        /// Mono's modal loop disables every open form, pages embedded in the dialog too; such a
        /// page stays as enabled as its host.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            if (!TopLevel && !Enabled && Parent != null && Parent.Enabled)
            {
                Enabled = true;
                return;
            }
            base.OnEnabledChanged(e);
        }

        protected void WriteLogcat(string logcat, int flag)
        {
            if (LogSink != null) LogSink(logcat, flag);
            else if (mMainForm != null) mMainForm.WriteLogcat(logcat, flag);
        }

        /// <summary>
        /// Sends one frame to the reader at GlobalDeviceAddress and returns its answer, or null when
        /// it did not answer (told through MyMessageBox when report is set).
        /// </summary>
        protected byte[] Transfer(byte cmd, byte[] data, bool report = true)
        {
            byte[] mSendBuff = new byte[data.Length + 1];
            byte[] mReceiveBuff = new byte[1024];
            Int32 mReceiveLen = 0;
            mSendBuff[0] = cmd;
            Array.Copy(data, 0, mSendBuff, 1, data.Length);
            int result = UsbHidHelper.ReaderTransfer(StaticGlobalValue.GlobalDeviceAddress, ref mSendBuff[0], mSendBuff.Length, ref mReceiveBuff[0], ref mReceiveLen, mReceiveBuff.Length);
            if (result != 0)
            {
                if (report) MyMessageBox.ShowError("O leitor não respondeu ao comando 0x" + cmd.ToString("X2") + ". Confira a conexão.");
                return null;
            }
            byte[] recv = new byte[mReceiveLen];
            Array.Copy(mReceiveBuff, recv, mReceiveLen);
            return recv;
        }

        /// <summary>Sends a write frame; true when the reader acknowledged it (0x00).</summary>
        protected bool SendCommand(byte cmd, byte[] data)
        {
            byte[] recv = Transfer(cmd, data);
            if (recv == null) return false;
            if (recv.Length == 0 || recv[0] != 0x00)
            {
                MyMessageBox.ShowError("O leitor recusou o comando 0x" + cmd.ToString("X2") + ".");
                return false;
            }
            return true;
        }

        /// <summary>Reads a block; null (reported) when the reader is silent or the block is shorter than size.</summary>
        protected byte[] ReadBlock(byte cmd, int size)
        {
            byte[] recv = Transfer(cmd, new byte[0]);
            if (recv != null && recv.Length < size)
            {
                MyMessageBox.ShowError("Resposta incompleta do leitor ao comando 0x" + cmd.ToString("X2") + ".");
                return null;
            }
            return recv;
        }

        // ----- controls <-> frame bytes -----

        protected static byte Idx(ComboBox c)
        {
            return (byte)Math.Max(0, c.SelectedIndex);
        }

        protected static void SetIdx(ComboBox c, int index)
        {
            c.SelectedIndex = index < c.Items.Count ? index : -1;
        }

        /// <summary>Selects each combo from one byte of b, starting at at.</summary>
        protected static void ShowIdx(byte[] b, int at, params ComboBox[] c)
        {
            for (int i = 0; i < c.Length; i++) SetIdx(c[i], b[at + i]);
        }

        protected static void PutIdx(byte[] b, int at, params ComboBox[] c)
        {
            for (int i = 0; i < c.Length; i++) b[at + i] = Idx(c[i]);
        }

        protected static string IdxText(ComboBox c)
        {
            return Idx(c).ToString();
        }

        protected static void SetIdxText(ComboBox c, string value)
        {
            int i;
            if (int.TryParse(value, out i)) SetIdx(c, i);
        }

        protected static string FlagText(CheckBox c)
        {
            return c.Checked ? "true" : "false";
        }

        protected static void SetFlagText(CheckBox c, string value)
        {
            c.Checked = string.Equals(value, "true", StringComparison.OrdinalIgnoreCase);
        }

        protected static void AddNumbers(ComboBox c, int count)
        {
            for (int i = 0; i < count; i++) c.Items.Add(i.ToString());
        }

        /// <summary>Reads a decimal number of 0..max from a text box; a warning and false otherwise.</summary>
        protected static bool Number(TextBox t, string label, int max, out int value)
        {
            if (int.TryParse(t.Text.Trim(), out value) && value >= 0 && value <= max) return true;
            MyMessageBox.ShowWarning(label + " deve ser um número de 0 a " + max + ".");
            return false;
        }

        /// <summary>Reads exactly digits hex digits from a text box; a warning and false otherwise.</summary>
        protected static bool Hex(TextBox t, string label, int digits, out byte[] value)
        {
            string s = t.Text.Trim();
            value = new byte[digits / 2];
            bool ok = s.Length == digits;
            for (int i = 0; ok && i < value.Length; i++)
                ok = byte.TryParse(s.Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber, null, out value[i]);
            if (!ok) MyMessageBox.ShowWarning(label + " deve ter " + digits + " dígitos hexadecimais.");
            return ok;
        }

        protected static string HexText(byte[] data, int offset, int count)
        {
            return BitConverter.ToString(data, offset, count).Replace("-", "");
        }

        protected static void PutU16(byte[] data, int offset, int value)
        {
            data[offset] = (byte)(value >> 8);
            data[offset + 1] = (byte)value;
        }

        protected static int GetU16(byte[] data, int offset)
        {
            return (data[offset] << 8) | data[offset + 1];
        }

        /// <summary>ASCII text, zero padded to a fixed field.</summary>
        protected static void PutText(byte[] data, int offset, int size, string text)
        {
            byte[] b = Encoding.ASCII.GetBytes(text);
            Array.Copy(b, 0, data, offset, Math.Min(size, b.Length));
        }

        protected static string GetText(byte[] data, int offset, int size)
        {
            return Encoding.ASCII.GetString(data, offset, size).TrimEnd('\0');
        }
    }
}
