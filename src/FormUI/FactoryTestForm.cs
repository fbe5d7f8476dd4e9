using QRCode_Reader.FormUI.Base;

namespace QRCode_Reader.FormUI
{
    /// <summary>The factory test page of the legacy main window, shown only in the "factory" build; it holds nothing yet.</summary>
    public class FactoryTestForm : BaseForm
    {
        public FactoryTestForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(946, 591);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FactoryTestForm";
            this.Text = "FactoryTestForm";
            this.ResumeLayout(false);
        }
    }
}
