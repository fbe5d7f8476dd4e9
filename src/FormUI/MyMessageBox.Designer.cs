namespace QRCode_Reader.FormUI
{
    partial class MyMessageBox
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MyMessageBox));
            this.panel1 = new System.Windows.Forms.Panel();
            this.mPictureDis = new System.Windows.Forms.PictureBox();
            this.mLabelMessage = new System.Windows.Forms.Label();
            this.mBtnOK1 = new CCWin.SkinControl.SkinButton();
            this.mBtnOK = new CCWin.SkinControl.SkinButton();
            this.mBtnCancel = new CCWin.SkinControl.SkinButton();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureDis)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.Location = new System.Drawing.Point(1, 35);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(375, 1);
            this.panel1.TabIndex = 84;
            // 
            // mPictureDis
            // 
            this.mPictureDis.BackColor = System.Drawing.Color.Transparent;
            this.mPictureDis.Image = ((System.Drawing.Image)(resources.GetObject("mPictureDis.Image")));
            this.mPictureDis.Location = new System.Drawing.Point(17, 59);
            this.mPictureDis.Name = "mPictureDis";
            this.mPictureDis.Size = new System.Drawing.Size(40, 40);
            this.mPictureDis.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.mPictureDis.TabIndex = 81;
            this.mPictureDis.TabStop = false;
            // 
            // mLabelMessage
            // 
            this.mLabelMessage.Location = new System.Drawing.Point(63, 55);
            this.mLabelMessage.Name = "mLabelMessage";
            this.mLabelMessage.Size = new System.Drawing.Size(298, 55);
            this.mLabelMessage.TabIndex = 85;
            this.mLabelMessage.Text = "label1";
            this.mLabelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mBtnOK1
            // 
            this.mBtnOK1.BackColor = System.Drawing.Color.Transparent;
            this.mBtnOK1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnOK1.DownBack = ((System.Drawing.Image)(resources.GetObject("mBtnOK1.DownBack")));
            this.mBtnOK1.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnOK1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnOK1.ForeColor = System.Drawing.Color.White;
            this.mBtnOK1.Location = new System.Drawing.Point(76, 123);
            this.mBtnOK1.MouseBack = ((System.Drawing.Image)(resources.GetObject("mBtnOK1.MouseBack")));
            this.mBtnOK1.Name = "mBtnOK1";
            this.mBtnOK1.NormlBack = ((System.Drawing.Image)(resources.GetObject("mBtnOK1.NormlBack")));
            this.mBtnOK1.Radius = 4;
            this.mBtnOK1.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mBtnOK1.Size = new System.Drawing.Size(92, 31);
            this.mBtnOK1.TabIndex = 86;
            this.mBtnOK1.Text = "Yes";
            this.mBtnOK1.UseVisualStyleBackColor = false;
            this.mBtnOK1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mBtnOK1_MouseUp);
            // 
            // mBtnOK
            // 
            this.mBtnOK.BackColor = System.Drawing.Color.Transparent;
            this.mBtnOK.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnOK.DownBack = ((System.Drawing.Image)(resources.GetObject("mBtnOK.DownBack")));
            this.mBtnOK.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnOK.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnOK.ForeColor = System.Drawing.Color.White;
            this.mBtnOK.Location = new System.Drawing.Point(143, 123);
            this.mBtnOK.MouseBack = ((System.Drawing.Image)(resources.GetObject("mBtnOK.MouseBack")));
            this.mBtnOK.Name = "mBtnOK";
            this.mBtnOK.NormlBack = ((System.Drawing.Image)(resources.GetObject("mBtnOK.NormlBack")));
            this.mBtnOK.Radius = 4;
            this.mBtnOK.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mBtnOK.Size = new System.Drawing.Size(92, 31);
            this.mBtnOK.TabIndex = 86;
            this.mBtnOK.Text = "Yes";
            this.mBtnOK.UseVisualStyleBackColor = false;
            this.mBtnOK.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mBtnOK1_MouseUp);
            // 
            // mBtnCancel
            // 
            this.mBtnCancel.BackColor = System.Drawing.Color.Transparent;
            this.mBtnCancel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnCancel.DownBack = ((System.Drawing.Image)(resources.GetObject("mBtnCancel.DownBack")));
            this.mBtnCancel.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnCancel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnCancel.ForeColor = System.Drawing.Color.White;
            this.mBtnCancel.Location = new System.Drawing.Point(214, 123);
            this.mBtnCancel.MouseBack = ((System.Drawing.Image)(resources.GetObject("mBtnCancel.MouseBack")));
            this.mBtnCancel.Name = "mBtnCancel";
            this.mBtnCancel.NormlBack = ((System.Drawing.Image)(resources.GetObject("mBtnCancel.NormlBack")));
            this.mBtnCancel.Radius = 4;
            this.mBtnCancel.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mBtnCancel.Size = new System.Drawing.Size(92, 31);
            this.mBtnCancel.TabIndex = 86;
            this.mBtnCancel.Text = "NO";
            this.mBtnCancel.UseVisualStyleBackColor = false;
            this.mBtnCancel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mBtnCancel_MouseUp);
            // 
            // MyMessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.ClientSize = new System.Drawing.Size(377, 167);
            this.CloseBoxSize = new System.Drawing.Size(34, 26);
            this.CloseDownBack = ((System.Drawing.Image)(resources.GetObject("$this.CloseDownBack")));
            this.CloseMouseBack = ((System.Drawing.Image)(resources.GetObject("$this.CloseMouseBack")));
            this.CloseNormlBack = ((System.Drawing.Image)(resources.GetObject("$this.CloseNormlBack")));
            this.Controls.Add(this.mBtnCancel);
            this.Controls.Add(this.mBtnOK);
            this.Controls.Add(this.mBtnOK1);
            this.Controls.Add(this.mLabelMessage);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.mPictureDis);
            this.EffectCaption = CCWin.TitleType.Title;
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MyMessageBox";
            this.ShowDrawIcon = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MyMessageBox";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.mPictureDis)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox mPictureDis;
        private System.Windows.Forms.Label mLabelMessage;
        private CCWin.SkinControl.SkinButton mBtnOK1;
        private CCWin.SkinControl.SkinButton mBtnOK;
        private CCWin.SkinControl.SkinButton mBtnCancel;
    }
}
