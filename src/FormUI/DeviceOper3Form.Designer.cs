namespace QRCode_Reader.FormUI
{
    partial class DeviceOper3Form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.mCBtnDevelopMode = new System.Windows.Forms.CheckBox();
            this.mPanelSub = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // mCBtnDevelopMode
            // 
            this.mCBtnDevelopMode.AutoSize = true;
            this.mCBtnDevelopMode.Location = new System.Drawing.Point(30, 14);
            this.mCBtnDevelopMode.Name = "mCBtnDevelopMode";
            this.mCBtnDevelopMode.TabIndex = 0;
            this.mCBtnDevelopMode.Text = "Parâmetros avançados (mapeamento de bytes)";
            this.mCBtnDevelopMode.UseVisualStyleBackColor = true;
            // 
            // mPanelSub
            // 
            this.mPanelSub.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mPanelSub.AutoScroll = true;
            this.mPanelSub.Location = new System.Drawing.Point(0, 48);
            this.mPanelSub.Name = "mPanelSub";
            this.mPanelSub.Size = new System.Drawing.Size(946, 543);
            // 
            // DeviceOper3Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.ClientSize = new System.Drawing.Size(946, 591);
            this.Controls.Add(this.mCBtnDevelopMode);
            this.Controls.Add(this.mPanelSub);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DeviceOper3Form";
            this.Text = "DeviceOper3Form";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox mCBtnDevelopMode;
        private System.Windows.Forms.Panel mPanelSub;
    }
}
