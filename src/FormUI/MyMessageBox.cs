/*
 * Shows a modal skinned message box and returns which button the user released, unless a static
 * hook answers instead. Every public static Show method first checks Hook and, if it is set,
 * returns its answer without building any form. Otherwise it calls the private constructor, which
 * picks an icon and the visible buttons from the style, then ShowDlg blocks until the form closes.
 * The method then reads the status field that a button handler wrote before closing. The
 * one-argument overloads differ from the two-argument ones only in passing a fixed caption.
 */
using CCWin;
using System;
using System.Drawing;
using System.Windows.Forms;

//MyMessageBox
namespace QRCode_Reader.FormUI
{
    public partial class MyMessageBox : CCSkinMain
    {
        /// <summary>
        /// 钩子函数
        /// </summary>
        public static Func<MyMessageBoxStyle, string, string, MyMessageBoxStatus> Hook = null;

        public enum MyMessageBoxStyle { warning, error, hint, question }
        public enum MyMessageBoxStatus { OK, CANCEL }
        /// <summary>
        /// Written by the button handlers just before Close and read by the static Show methods
        /// after the dialog returns; until a handler runs it holds OK, the first member and so the
        /// enum default.
        /// </summary>
        private MyMessageBoxStatus mMyMessageBoxSateus;

        private void MyMessageBox_Load(object sender, EventArgs e)
        {
        }
        public static MyMessageBoxStatus Show(MyMessageBoxStyle style, string caption, string message)
        {
            // The hook takes priority over the real dialog, so the style passed here reaches the
            // caller's hook unchanged.
            if (Hook != null)
            {
                return Hook(style, caption, message);
            }
            MyMessageBox mMyMessageBox = new MyMessageBox(style, caption, message);
            mMyMessageBox.ShowDlg();
            // The field is still readable after ShowDlg has disposed the form, because it is a
            // plain value stored on the object.
            return mMyMessageBox.mMyMessageBoxSateus;
        }
        /// <summary>
        /// 显示错误对话框
        /// </summary>
        /// <param name="caption">标题</param>
        /// <param name="message">显示内容</param>
        public static MyMessageBoxStatus ShowError(string caption, string message)
        {
            if (Hook != null)
            {
                return Hook(MyMessageBoxStyle.error, caption, message);
            }
            MyMessageBox mMyMessageBox = new MyMessageBox(MyMessageBoxStyle.error, caption, message);
            mMyMessageBox.ShowDlg();
            return mMyMessageBox.mMyMessageBoxSateus;
        }
        /// <summary>
        /// 显示错误对话框
        /// </summary>
        /// <param name="message">显示内容</param>
        public static MyMessageBoxStatus ShowError(string message)
        {
            if (Hook != null)
            {
                // Same path as the two-argument overload, with a fixed caption substituted for the
                // title.
                return Hook(MyMessageBoxStyle.error, "erro", message);
            }
            MyMessageBox mMyMessageBox = new MyMessageBox(MyMessageBoxStyle.error, "erro", message);
            mMyMessageBox.ShowDlg();
            return mMyMessageBox.mMyMessageBoxSateus;
        }
        /// <summary>
        /// 显示告警
        /// </summary>
        /// <param name="caption">标题</param>
        /// <param name="message">显示内容</param>
        public static MyMessageBoxStatus ShowWarning(string caption, string message)
        {
            if (Hook != null)
            {
                return Hook(MyMessageBoxStyle.warning, caption, message);
            }
            MyMessageBox mMyMessageBox = new MyMessageBox(MyMessageBoxStyle.warning, caption, message);
            mMyMessageBox.ShowDlg();
            return mMyMessageBox.mMyMessageBoxSateus;
        }
        /// <summary>
        /// 显示告警
        /// </summary>
        /// <param name="message">显示内容</param>
        public static MyMessageBoxStatus ShowWarning(string message)
        {
            if (Hook != null)
            {
                return Hook(MyMessageBoxStyle.warning, "Aviso", message);
            }
            MyMessageBox mMyMessageBox = new MyMessageBox(MyMessageBoxStyle.warning, "Aviso", message);
            mMyMessageBox.ShowDlg();
            return mMyMessageBox.mMyMessageBoxSateus;
        }
        /// <summary>
        /// 显示提示
        /// </summary>
        /// <param name="caption">标题</param>
        /// <param name="message">显示内容</param>
        public static MyMessageBoxStatus ShowMessage(string caption, string message)
        {
            if (Hook != null)
            {
                return Hook(MyMessageBoxStyle.hint, caption, message);
            }
            MyMessageBox mMyMessageBox = new MyMessageBox(MyMessageBoxStyle.hint, caption, message);
            mMyMessageBox.ShowDlg();
            return mMyMessageBox.mMyMessageBoxSateus;
        }
        /// <summary>
        /// 显示提示
        /// </summary>
        /// <param name="message">显示内容</param>
        public static MyMessageBoxStatus ShowMessage(string message)
        {
            if (Hook != null)
            {
                return Hook(MyMessageBoxStyle.hint, "dica", message);
            }
            MyMessageBox mMyMessageBox = new MyMessageBox(MyMessageBoxStyle.hint, "dica", message);
            mMyMessageBox.ShowDlg();
            return mMyMessageBox.mMyMessageBoxSateus;
        }
        /// <summary>
        /// 显示对话框
        /// </summary>
        /// <param name="caption">标题</param>
        /// <param name="message">显示内容</param>
        public static MyMessageBoxStatus ShowQuestion(string caption, string message)
        {
            if (Hook != null)
            {
                return Hook(MyMessageBoxStyle.question, caption, message);
            }
            MyMessageBox mMyMessageBox = new MyMessageBox(MyMessageBoxStyle.question, caption, message);
            mMyMessageBox.ShowDlg();
            return mMyMessageBox.mMyMessageBoxSateus;
        }
        /// <summary>
        /// 显示对话框
        /// </summary>
        /// <param name="message">显示内容</param>
        public static MyMessageBoxStatus ShowQuestion(string message)
        {
            if (Hook != null)
            {
                return Hook(MyMessageBoxStyle.question, "pergunte", message);
            }
            MyMessageBox mMyMessageBox = new MyMessageBox(MyMessageBoxStyle.question, "pergunte", message);
            mMyMessageBox.ShowDlg();
            return mMyMessageBox.mMyMessageBoxSateus;
        }
        /// <summary>
        /// 弹出对话框
        /// </summary>
        private void ShowDlg()
        {
            this.StartPosition = FormStartPosition.CenterScreen;
            // ShowDialog blocks the calling thread until a handler calls Close.
            ShowDialog();
            // A form shown with ShowDialog is only hidden when closed, not disposed, so it is
            // released here once the result is set.
            Dispose();
        }
        /// <summary>
        /// Private, so instances come only from the static Show methods, which always call ShowDlg
        /// right after construction.
        /// </summary>
        private MyMessageBox(MyMessageBoxStyle style, string caption, string message)
        {
            // Must run first: it creates mPictureDis, mLabelMessage and the buttons that the lines
            // below assign to.
            InitializeComponent();
            switch (style)
            {
                case MyMessageBoxStyle.error:
                    mPictureDis.Image = global::QRCode_Reader.Properties.Resources.error;
                    break;
                case MyMessageBoxStyle.warning:
                    mPictureDis.Image = global::QRCode_Reader.Properties.Resources.warning;
                    break;
                case MyMessageBoxStyle.hint:
                    mPictureDis.Image = global::QRCode_Reader.Properties.Resources.hint;
                    break;
                case MyMessageBoxStyle.question:
                    mPictureDis.Image = global::QRCode_Reader.Properties.Resources.question;
                    break;
                // An undefined style value keeps the image loaded by InitializeComponent from the
                // form resources.
                default:
                    break;
            }
            // The caption becomes the window title; the message fills the label, which is 298 by
            // 55 pixels and left-aligned in the middle, so long text may be cut off.
            Text = caption;
            mLabelMessage.Text = message;
            InitMessageBoxButton(style);
        }
        /// <summary>
        /// 初始化按钮
        /// </summary>
        /// <param name="style"></param>
        private void InitMessageBoxButton(MyMessageBoxStyle style)
        {
            // The designer places all three buttons at y 123; this picks which ones show.
            // Single-button styles show mBtnOK at x 143, whose centre 143 + 92 / 2 = 189 sits near
            // the middle of the 377-pixel-wide client area. Question shows the Yes and NO pair at
            // x 76 and 214 instead.
            switch (style)
            {
                case MyMessageBoxStyle.error:
                case MyMessageBoxStyle.warning:
                case MyMessageBoxStyle.hint:
                    {
                        mBtnCancel.Visible = false;
                        mBtnOK1.Visible = false;
                        mBtnOK.Visible = true;
                        break;
                    }
                case MyMessageBoxStyle.question:
                    {
                        mBtnCancel.Visible = true;
                        mBtnOK1.Visible = true;
                        mBtnOK.Visible = false;
                        break;
                    }
                // An undefined style leaves all three buttons visible, as InitializeComponent
                // created them.
                default:
                    break;
            }
        }
        private void MessageBoxForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            mMyMessageBoxSateus = MyMessageBoxStatus.CANCEL;
        }

        /// <summary>
        /// The designer attaches both mBtnOK and mBtnOK1 to this handler, so either visible confirm
        /// button yields OK.
        /// </summary>
        private void mBtnOK1_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a left-button release sets the status and closes; other mouse buttons are
            // ignored, and the handler runs on MouseUp rather than Click.
            if (e.Button == MouseButtons.Left)
            {
                mMyMessageBoxSateus = MyMessageBoxStatus.OK;
                this.Close();
            }
        }

        private void mBtnCancel_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The status is set before Close because Close ends ShowDialog, and the Show
                // method reads the field right after that.
                mMyMessageBoxSateus = MyMessageBoxStatus.CANCEL;
                this.Close();
            }
        }
    }
}
