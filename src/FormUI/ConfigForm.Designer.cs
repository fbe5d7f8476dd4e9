namespace QRCode_Reader.FormUI
{
    partial class ConfigForm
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
            this.mBtnExport = new System.Windows.Forms.Button();
            this.mBtnImport = new System.Windows.Forms.Button();
            this.mLabInfo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // mBtnExport
            // 
            this.mBtnExport.Location = new System.Drawing.Point(30, 80);
            this.mBtnExport.Name = "mBtnExport";
            this.mBtnExport.Size = new System.Drawing.Size(120, 31);
            this.mBtnExport.TabIndex = 0;
            this.mBtnExport.Text = "Exportar";
            this.mBtnExport.UseVisualStyleBackColor = true;
            this.mBtnExport.Click += new System.EventHandler(this.mBtnExport_Click);
            // 
            // mBtnImport
            // 
            this.mBtnImport.Location = new System.Drawing.Point(170, 80);
            this.mBtnImport.Name = "mBtnImport";
            this.mBtnImport.Size = new System.Drawing.Size(120, 31);
            this.mBtnImport.TabIndex = 1;
            this.mBtnImport.Text = "Importar";
            this.mBtnImport.UseVisualStyleBackColor = true;
            this.mBtnImport.Click += new System.EventHandler(this.mBtnImport_Click);
            // 
            // mLabInfo
            // 
            this.mLabInfo.AutoSize = true;
            this.mLabInfo.Location = new System.Drawing.Point(30, 30);
            this.mLabInfo.Name = "mLabInfo";
            this.mLabInfo.Text = "Exporta as configurações de todas as páginas para um arquivo JSON, ou importa um arquivo salvo.";
            // 
            // ConfigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.ClientSize = new System.Drawing.Size(946, 591);
            this.Controls.Add(this.mBtnExport);
            this.Controls.Add(this.mBtnImport);
            this.Controls.Add(this.mLabInfo);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ConfigForm";
            this.Text = "ConfigForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button mBtnExport;
        private System.Windows.Forms.Button mBtnImport;
        private System.Windows.Forms.Label mLabInfo;
    }
}
