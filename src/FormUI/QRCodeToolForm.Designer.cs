namespace QRCode_Reader.FormUI
{
    partial class QRCodeToolForm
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
            this.mLabContent = new System.Windows.Forms.Label();
            this.mTextContent = new System.Windows.Forms.TextBox();
            this.mLabKey = new System.Windows.Forms.Label();
            this.mTextKey = new System.Windows.Forms.TextBox();
            this.mLabMode = new System.Windows.Forms.Label();
            this.mComMode = new System.Windows.Forms.ComboBox();
            this.mLabResult = new System.Windows.Forms.Label();
            this.mTextResult = new System.Windows.Forms.TextBox();
            this.mBtnCreate = new System.Windows.Forms.Button();
            this.mBtnSave = new System.Windows.Forms.Button();
            this.mPicQRCode = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // mLabContent
            // 
            this.mLabContent.AutoSize = true;
            this.mLabContent.Location = new System.Drawing.Point(30, 34);
            this.mLabContent.Name = "mLabContent";
            this.mLabContent.Text = "Conteúdo";
            // 
            // mTextContent
            // 
            this.mTextContent.Location = new System.Drawing.Point(220, 30);
            this.mTextContent.Name = "mTextContent";
            this.mTextContent.Size = new System.Drawing.Size(300, 23);
            this.mTextContent.TabIndex = 0;
            // 
            // mLabKey
            // 
            this.mLabKey.AutoSize = true;
            this.mLabKey.Location = new System.Drawing.Point(30, 68);
            this.mLabKey.Name = "mLabKey";
            this.mLabKey.Text = "Chave";
            // 
            // mTextKey
            // 
            this.mTextKey.Location = new System.Drawing.Point(220, 64);
            this.mTextKey.Name = "mTextKey";
            this.mTextKey.Size = new System.Drawing.Size(300, 23);
            this.mTextKey.TabIndex = 1;
            // 
            // mLabMode
            // 
            this.mLabMode.AutoSize = true;
            this.mLabMode.Location = new System.Drawing.Point(30, 102);
            this.mLabMode.Name = "mLabMode";
            this.mLabMode.Text = "Criptografia";
            // 
            // mComMode
            // 
            this.mComMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComMode.FormattingEnabled = true;
            this.mComMode.Items.AddRange(new object[] {
            "Sem criptografia",
            "Chile",
            "Argentina",
            "ZKey"});
            this.mComMode.Location = new System.Drawing.Point(220, 98);
            this.mComMode.Name = "mComMode";
            this.mComMode.Size = new System.Drawing.Size(200, 25);
            this.mComMode.TabIndex = 2;
            // 
            // mLabResult
            // 
            this.mLabResult.AutoSize = true;
            this.mLabResult.Location = new System.Drawing.Point(30, 136);
            this.mLabResult.Name = "mLabResult";
            this.mLabResult.Text = "Texto do QR Code";
            // 
            // mTextResult
            // 
            this.mTextResult.ReadOnly = true;
            this.mTextResult.Location = new System.Drawing.Point(220, 132);
            this.mTextResult.Name = "mTextResult";
            this.mTextResult.Size = new System.Drawing.Size(300, 23);
            this.mTextResult.TabIndex = 3;
            // 
            // mBtnCreate
            // 
            this.mBtnCreate.Location = new System.Drawing.Point(30, 180);
            this.mBtnCreate.Name = "mBtnCreate";
            this.mBtnCreate.Size = new System.Drawing.Size(120, 31);
            this.mBtnCreate.TabIndex = 4;
            this.mBtnCreate.Text = "Gerar";
            this.mBtnCreate.UseVisualStyleBackColor = true;
            this.mBtnCreate.Click += new System.EventHandler(this.mBtnCreate_Click);
            // 
            // mBtnSave
            // 
            this.mBtnSave.Location = new System.Drawing.Point(170, 180);
            this.mBtnSave.Name = "mBtnSave";
            this.mBtnSave.Size = new System.Drawing.Size(120, 31);
            this.mBtnSave.TabIndex = 5;
            this.mBtnSave.Text = "Salvar PNG";
            this.mBtnSave.UseVisualStyleBackColor = true;
            this.mBtnSave.Click += new System.EventHandler(this.mBtnSave_Click);
            // 
            // mPicQRCode
            // 
            this.mPicQRCode.BackColor = System.Drawing.Color.White;
            this.mPicQRCode.Location = new System.Drawing.Point(560, 30);
            this.mPicQRCode.Name = "mPicQRCode";
            this.mPicQRCode.Size = new System.Drawing.Size(300, 300);
            this.mPicQRCode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.mPicQRCode.TabStop = false;
            // 
            // QRCodeToolForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.ClientSize = new System.Drawing.Size(946, 591);
            this.Controls.Add(this.mLabContent);
            this.Controls.Add(this.mTextContent);
            this.Controls.Add(this.mLabKey);
            this.Controls.Add(this.mTextKey);
            this.Controls.Add(this.mLabMode);
            this.Controls.Add(this.mComMode);
            this.Controls.Add(this.mLabResult);
            this.Controls.Add(this.mTextResult);
            this.Controls.Add(this.mBtnCreate);
            this.Controls.Add(this.mBtnSave);
            this.Controls.Add(this.mPicQRCode);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "QRCodeToolForm";
            this.Text = "QRCodeToolForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label mLabContent;
        private System.Windows.Forms.TextBox mTextContent;
        private System.Windows.Forms.Label mLabKey;
        private System.Windows.Forms.TextBox mTextKey;
        private System.Windows.Forms.Label mLabMode;
        private System.Windows.Forms.ComboBox mComMode;
        private System.Windows.Forms.Label mLabResult;
        private System.Windows.Forms.TextBox mTextResult;
        private System.Windows.Forms.Button mBtnCreate;
        private System.Windows.Forms.Button mBtnSave;
        private System.Windows.Forms.PictureBox mPicQRCode;
    }
}
