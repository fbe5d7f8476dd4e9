/*
 * Sends a firmware file to the reader on a background thread. The click handler reads the file and
 * sums its bytes before starting the thread. The thread runs Upgrade and then posts the outcome to
 * the UI thread. Upgrade stops at the first step the reader does not accept and returns a message,
 * and it posts progress after each block. The mStop flag is shared: CloseThread sets it, Upgrade
 * checks it before each block, and the thread drops its final UI update when it is set.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using QRCode_Reader.FormUI.Base;

namespace QRCode_Reader.FormUI
{
    /// <summary>
    /// Firmware upgrade on a worker thread: 0x80 start (length, 4 bytes), 0x81 blocks (offset, 4
    /// bytes, and data), 0x82 end (byte sum, 4 bytes); the reader answers 0x00, or 0x01 at the end
    /// when length or sum differ.
    /// </summary>
    public partial class UpgradeForm : BaseForm
    {
        /// <summary>
        /// For example, a 300-byte file goes in three blocks at offsets 0, 128 and 256, carrying
        /// 128, 128 and 44 bytes.
        /// </summary>
        private const int BlockLength = 128;
        private Thread mThread;
        /// <summary>
        /// The flag is volatile because the UI thread writes it and the worker thread reads it.
        /// </summary>
        private volatile bool mStop;

        public UpgradeForm()
        {
            InitializeComponent();
        }

        private void mBtnSelectFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Filter = "Firmware (*.bin)|*.bin|Todos (*.*)|*.*" })
            {
                if (dlg.ShowDialog() == DialogResult.OK) mTextFilePath.Text = dlg.FileName;
            }
        }

        private void mBtnUpgrade_Click(object sender, EventArgs e)
        {
            if (mTextFilePath.Text.Length == 0 || !File.Exists(mTextFilePath.Text))
            {
                MyMessageBox.ShowWarning("Escolha o arquivo de firmware (.bin).");
                return;
            }
            // A second click while an upgrade is still running is ignored.
            if (mThread != null && mThread.IsAlive) return;
            byte[] data = File.ReadAllBytes(mTextFilePath.Text);
            uint sum = 0;
            // The sum is kept in 32 bits, as the 0x82 frame sends it; for example, bytes 0xFF and
            // 0x02 give 0x101.
            foreach (byte x in data) sum += x;
            mBtnUpgrade.Enabled = false;
            // The maximum is at least 1, so the bar stays valid for an empty file. In that case no
            // block is sent, only the start and end frames.
            mProgressBar.Maximum = Math.Max(1, data.Length);
            mProgressBar.Value = 0;
            mStop = false;
            mThread = new Thread(delegate()
            {
                string error = Upgrade(data, sum);
                // After CloseThread or disposal, the result is dropped, so BeginInvoke is not
                // called on a form that is going away.
                if (mStop || IsDisposed) return;
                BeginInvoke(new Action(delegate
                {
                    mBtnUpgrade.Enabled = true;
                    mLabProgress.Text = error ?? "Firmware atualizado.";
                    if (error == null) MyMessageBox.ShowMessage("Firmware atualizado com sucesso.");
                    else MyMessageBox.ShowError(error);
                }));
            });
            // A background thread does not keep the process alive when the window closes.
            mThread.IsBackground = true;
            mThread.Start();
        }

        /// <summary>Sends the image; null when the reader accepted it, else why not.</summary>
        internal string Upgrade(byte[] data, uint sum)
        {
            if (!Step(0x80, Be32((uint)data.Length))) return "O leitor não respondeu ao início da atualização (comando 0x80).";
            for (int offset = 0; offset < data.Length; offset += BlockLength)
            {
                if (mStop) return "Atualização interrompida.";
                int n = Math.Min(BlockLength, data.Length - offset);
                byte[] frame = new byte[4 + n];
                // The first four bytes of each frame are the block's offset, in big-endian order.
                Array.Copy(Be32((uint)offset), frame, 4);
                Array.Copy(data, offset, frame, 4, n);
                if (!Step(0x81, frame)) return "O leitor não aceitou o bloco em " + offset + " (comando 0x81).";
                // The variable done is declared inside the loop, so each posted delegate shows its
                // own block's total and not a later one.
                int done = offset + n;
                // BeginInvoke needs a window handle, so progress is skipped when there is none.
                if (IsHandleCreated) BeginInvoke(new Action(delegate { mProgressBar.Value = done; mLabProgress.Text = done + " / " + data.Length + " bytes"; }));
            }
            // Transfer is called directly here instead of Step, so an answer of 0x01 gets its own
            // message instead of being reported as no answer.
            byte[] end = Transfer(0x82, Be32(sum), false);
            if (end == null || end.Length == 0) return "O leitor não respondeu ao fim da atualização (comando 0x82).";
            return end[0] == 0x00 ? null : "O leitor recusou o firmware: tamanho ou soma não conferem.";
        }

        private bool Step(byte cmd, byte[] data)
        {
            byte[] recv = Transfer(cmd, data, false);
            // A null or empty answer counts as a refusal, just like any first byte other than
            // 0x00.
            return recv != null && recv.Length > 0 && recv[0] == 0x00;
        }

        private static byte[] Be32(uint v)
        {
            // The most significant byte comes first; for example, 300 becomes 00 00 01 2C.
            return new byte[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v };
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            // The thread is stopped before the base class handles destruction, so it does not keep
            // posting updates to a dying handle.
            CloseThread();
            base.OnHandleDestroyed(e);
        }

        /// <summary>Stops the upgrade thread, if one runs.</summary>
        public void CloseThread()
        {
            mStop = true;
            // The wait is capped at two seconds. A worker still inside a transfer sees mStop
            // afterwards and returns without updating the UI.
            if (mThread != null && mThread.IsAlive) mThread.Join(2000);
        }
    }
}
