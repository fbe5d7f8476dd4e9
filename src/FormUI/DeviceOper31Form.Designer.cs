namespace QRCode_Reader.FormUI
{
    partial class DeviceOper31Form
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
            this.Check_ID = new System.Windows.Forms.CheckBox();
            this.mLabKID = new System.Windows.Forms.Label();
            this.mTextkID = new System.Windows.Forms.TextBox();
            this.mBtnGetParameters = new System.Windows.Forms.Button();
            this.mBtnSerParameters = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Check_ID
            // 
            this.Check_ID.AutoSize = true;
            this.Check_ID.Location = new System.Drawing.Point(480, 34);
            this.Check_ID.Name = "Check_ID";
            this.Check_ID.TabIndex = 30;
            this.Check_ID.Text = "Ler cartão ID 125 kHz";
            this.Check_ID.UseVisualStyleBackColor = true;
            // 
            // mLabKID
            // 
            this.mLabKID.AutoSize = true;
            this.mLabKID.Location = new System.Drawing.Point(480, 374);
            this.mLabKID.Name = "mLabKID";
            this.mLabKID.Text = "ID da chave";
            // 
            // mTextkID
            // 
            this.mTextkID.Location = new System.Drawing.Point(670, 370);
            this.mTextkID.Name = "mTextkID";
            this.mTextkID.Size = new System.Drawing.Size(200, 23);
            this.mTextkID.TabIndex = 31;
            // 
            // mBtnGetParameters
            // 
            this.mBtnGetParameters.Location = new System.Drawing.Point(30, 530);
            this.mBtnGetParameters.Name = "mBtnGetParameters";
            this.mBtnGetParameters.Size = new System.Drawing.Size(120, 31);
            this.mBtnGetParameters.TabIndex = 32;
            this.mBtnGetParameters.Text = "Ler";
            this.mBtnGetParameters.UseVisualStyleBackColor = true;
            this.mBtnGetParameters.Click += new System.EventHandler(this.mBtnGetParameters_Click);
            // 
            // mBtnSerParameters
            // 
            this.mBtnSerParameters.Location = new System.Drawing.Point(170, 530);
            this.mBtnSerParameters.Name = "mBtnSerParameters";
            this.mBtnSerParameters.Size = new System.Drawing.Size(120, 31);
            this.mBtnSerParameters.TabIndex = 33;
            this.mBtnSerParameters.Text = "Gravar";
            this.mBtnSerParameters.UseVisualStyleBackColor = true;
            this.mBtnSerParameters.Click += new System.EventHandler(this.mBtnSerParameters_Click);
            // 
            // DeviceOper31Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.ClientSize = new System.Drawing.Size(946, 591);
            this.Controls.Add(this.Check_ID);
            this.Controls.Add(this.mLabKID);
            this.Controls.Add(this.mTextkID);
            this.Controls.Add(this.mBtnGetParameters);
            this.Controls.Add(this.mBtnSerParameters);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DeviceOper31Form";
            this.Text = "DeviceOper31Form";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox Check_ID;
        private System.Windows.Forms.Label mLabKID;
        private System.Windows.Forms.TextBox mTextkID;
        private System.Windows.Forms.Button mBtnGetParameters;
        private System.Windows.Forms.Button mBtnSerParameters;
    }
}
