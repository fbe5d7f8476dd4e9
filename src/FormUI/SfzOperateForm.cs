using QRCode_Reader.FormUI.Base;

namespace QRCode_Reader.FormUI
{
    /// <summary>A page of the legacy main window whose menu entry is hidden; it holds nothing yet.</summary>
    public class SfzOperateForm : BaseForm
    {
        public SfzOperateForm()
        {
            InitializeComponent();
        }

        /// <summary>Nothing runs in the background on this page.</summary>
        public void CloseThread()
        {
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(946, 591);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SfzOperateForm";
            this.Text = "SfzOperateForm";
            this.ResumeLayout(false);
        }
    }
}
