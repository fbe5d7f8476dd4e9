namespace QRCode_Reader.FormUI
{
    partial class UpgradeForm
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
            this.mLabFilePath = new System.Windows.Forms.Label();
            this.mTextFilePath = new System.Windows.Forms.TextBox();
            this.mBtnSelectFile = new System.Windows.Forms.Button();
            this.mBtnUpgrade = new System.Windows.Forms.Button();
            this.mProgressBar = new System.Windows.Forms.ProgressBar();
            this.mLabProgress = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // mLabFilePath
            // 
            this.mLabFilePath.AutoSize = true;
            this.mLabFilePath.Location = new System.Drawing.Point(30, 34);
            this.mLabFilePath.Name = "mLabFilePath";
            this.mLabFilePath.Text = "Arquivo de firmware (.bin)";
            // 
            // mTextFilePath
            // 
            this.mTextFilePath.ReadOnly = true;
            this.mTextFilePath.Location = new System.Drawing.Point(220, 30);
            this.mTextFilePath.Name = "mTextFilePath";
            this.mTextFilePath.Size = new System.Drawing.Size(400, 23);
            this.mTextFilePath.TabIndex = 0;
            // 
            // mBtnSelectFile
            // 
            this.mBtnSelectFile.Location = new System.Drawing.Point(630, 28);
            this.mBtnSelectFile.Name = "mBtnSelectFile";
            this.mBtnSelectFile.Size = new System.Drawing.Size(120, 31);
            this.mBtnSelectFile.TabIndex = 1;
            this.mBtnSelectFile.Text = "Escolher...";
            this.mBtnSelectFile.UseVisualStyleBackColor = true;
            this.mBtnSelectFile.Click += new System.EventHandler(this.mBtnSelectFile_Click);
            // 
            // mBtnUpgrade
            // 
            this.mBtnUpgrade.Location = new System.Drawing.Point(30, 120);
            this.mBtnUpgrade.Name = "mBtnUpgrade";
            this.mBtnUpgrade.Size = new System.Drawing.Size(120, 31);
            this.mBtnUpgrade.TabIndex = 2;
            this.mBtnUpgrade.Text = "Atualizar";
            this.mBtnUpgrade.UseVisualStyleBackColor = true;
            this.mBtnUpgrade.Click += new System.EventHandler(this.mBtnUpgrade_Click);
            // 
            // mProgressBar
            // 
            this.mProgressBar.Location = new System.Drawing.Point(30, 75);
            this.mProgressBar.Name = "mProgressBar";
            this.mProgressBar.Size = new System.Drawing.Size(720, 23);
            // 
            // mLabProgress
            // 
            this.mLabProgress.AutoSize = true;
            this.mLabProgress.Location = new System.Drawing.Point(170, 127);
            this.mLabProgress.Name = "mLabProgress";
            this.mLabProgress.Text = "";
            // 
            // UpgradeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.ClientSize = new System.Drawing.Size(946, 591);
            this.Controls.Add(this.mLabFilePath);
            this.Controls.Add(this.mTextFilePath);
            this.Controls.Add(this.mBtnSelectFile);
            this.Controls.Add(this.mBtnUpgrade);
            this.Controls.Add(this.mProgressBar);
            this.Controls.Add(this.mLabProgress);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "UpgradeForm";
            this.Text = "UpgradeForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label mLabFilePath;
        private System.Windows.Forms.TextBox mTextFilePath;
        private System.Windows.Forms.Button mBtnSelectFile;
        private System.Windows.Forms.Button mBtnUpgrade;
        private System.Windows.Forms.ProgressBar mProgressBar;
        private System.Windows.Forms.Label mLabProgress;
    }
}
