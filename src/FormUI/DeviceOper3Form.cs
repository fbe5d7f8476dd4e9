/*
 * Shows the card page in one of two views by building the plain (31) or advanced (32) form through
 * FormFactory and placing it alone in mPanelSub. SetMode keeps mMode and the develop-mode checkbox
 * in step, and toggling the checkbox swaps views.
 */
using System;
using QRCode_Reader.Factory;
using QRCode_Reader.FormUI.Base;

namespace QRCode_Reader.FormUI
{
    /// <summary>Card page of the legacy main window: hosts the plain view (31) or the advanced one (32).</summary>
    public partial class DeviceOper3Form : BaseForm
    {
        private bool mMode;

        public DeviceOper3Form()
        {
            InitializeComponent();
            SetMode(false);
            mCBtnDevelopMode.CheckedChanged += new EventHandler(this.mCBtnDevelopMode_CheckedChanged);
        }

        /// <summary>True while the advanced view is shown.</summary>
        public bool GetMode()
        {
            return mMode;
        }

        public void SetMode(bool mode)
        {
            // mMode is set before Checked changes, so the handler raised by the next line finds
            // them equal and does not call SetMode again.
            mMode = mode;
            mCBtnDevelopMode.Checked = mode;
            BaseForm form = FormFactory.CreateDeviceForm(mode ? (int)CurDeviceForm.CURFORM_DeviceOper32Form : (int)CurDeviceForm.CURFORM_DeviceOper31Form, mMainForm);
            mPanelSub.Controls.Clear();
            mPanelSub.Controls.Add(form);
            form.Show();
        }

        private void mCBtnDevelopMode_CheckedChanged(object sender, EventArgs e)
        {
            // The comparison stops re-entry when SetMode itself sets Checked.
            if (mCBtnDevelopMode.Checked != mMode) SetMode(mCBtnDevelopMode.Checked);
        }
    }
}
