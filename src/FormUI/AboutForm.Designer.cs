namespace QRCode_Reader.FormUI
{
    partial class AboutForm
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
            this.mLabName = new System.Windows.Forms.Label();
            this.mLabVersion = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // mLabName
            // 
            this.mLabName.AutoSize = true;
            this.mLabName.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.mLabName.Location = new System.Drawing.Point(30, 30);
            this.mLabName.Name = "mLabName";
            this.mLabName.Text = "";
            // 
            // mLabVersion
            // 
            this.mLabVersion.AutoSize = true;
            this.mLabVersion.Location = new System.Drawing.Point(30, 75);
            this.mLabVersion.Name = "mLabVersion";
            this.mLabVersion.Text = "";
            // 
            // AboutForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.ClientSize = new System.Drawing.Size(946, 591);
            this.Controls.Add(this.mLabName);
            this.Controls.Add(this.mLabVersion);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "AboutForm";
            this.Text = "AboutForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label mLabName;
        private System.Windows.Forms.Label mLabVersion;
    }
}
