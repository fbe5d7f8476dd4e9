namespace QRCode_Reader.FormUI
{
    partial class DeviceOper32Form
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
            this.mLabContentStartByte1 = new System.Windows.Forms.Label();
            this.mComContentStartByte1 = new System.Windows.Forms.ComboBox();
            this.mLabContentLength1 = new System.Windows.Forms.Label();
            this.mComContentLength1 = new System.Windows.Forms.ComboBox();
            this.mLabContentOrder = new System.Windows.Forms.Label();
            this.mComContentOrder = new System.Windows.Forms.ComboBox();
            this.mLab4ByteUIDStartByte1 = new System.Windows.Forms.Label();
            this.mCom4ByteUIDStartByte1 = new System.Windows.Forms.ComboBox();
            this.mLab4ByteLength1 = new System.Windows.Forms.Label();
            this.mCom4ByteLength1 = new System.Windows.Forms.ComboBox();
            this.mLab4ByteOrder = new System.Windows.Forms.Label();
            this.mCom4ByteOrder = new System.Windows.Forms.ComboBox();
            this.mLab8ByteUIDStartByte1 = new System.Windows.Forms.Label();
            this.mCom8ByteUIDStartByte1 = new System.Windows.Forms.ComboBox();
            this.mLab8ByteLength1 = new System.Windows.Forms.Label();
            this.mCom8ByteLength1 = new System.Windows.Forms.ComboBox();
            this.mLab8ByteOrder = new System.Windows.Forms.Label();
            this.mCom8ByteOrder = new System.Windows.Forms.ComboBox();
            this.check_IDCard = new System.Windows.Forms.CheckBox();
            this.mLabCpuContent_KeyID = new System.Windows.Forms.Label();
            this.txt_CpuContent_KeyID = new System.Windows.Forms.TextBox();
            this.mBtnGetParameters = new System.Windows.Forms.Button();
            this.mBtnSerParameters = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // mLabContentStartByte1
            // 
            this.mLabContentStartByte1.AutoSize = true;
            this.mLabContentStartByte1.Location = new System.Drawing.Point(30, 340);
            this.mLabContentStartByte1.Name = "mLabContentStartByte1";
            this.mLabContentStartByte1.Text = "Conteúdo: byte inicial";
            // 
            // mComContentStartByte1
            // 
            this.mComContentStartByte1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComContentStartByte1.FormattingEnabled = true;
            this.mComContentStartByte1.Location = new System.Drawing.Point(220, 336);
            this.mComContentStartByte1.Name = "mComContentStartByte1";
            this.mComContentStartByte1.Size = new System.Drawing.Size(200, 25);
            this.mComContentStartByte1.TabIndex = 30;
            // 
            // mLabContentLength1
            // 
            this.mLabContentLength1.AutoSize = true;
            this.mLabContentLength1.Location = new System.Drawing.Point(30, 374);
            this.mLabContentLength1.Name = "mLabContentLength1";
            this.mLabContentLength1.Text = "Conteúdo: tamanho";
            // 
            // mComContentLength1
            // 
            this.mComContentLength1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComContentLength1.FormattingEnabled = true;
            this.mComContentLength1.Location = new System.Drawing.Point(220, 370);
            this.mComContentLength1.Name = "mComContentLength1";
            this.mComContentLength1.Size = new System.Drawing.Size(200, 25);
            this.mComContentLength1.TabIndex = 31;
            // 
            // mLabContentOrder
            // 
            this.mLabContentOrder.AutoSize = true;
            this.mLabContentOrder.Location = new System.Drawing.Point(30, 408);
            this.mLabContentOrder.Name = "mLabContentOrder";
            this.mLabContentOrder.Text = "Conteúdo: ordem";
            // 
            // mComContentOrder
            // 
            this.mComContentOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComContentOrder.FormattingEnabled = true;
            this.mComContentOrder.Items.AddRange(new object[] {
            "Normal",
            "Invertida"});
            this.mComContentOrder.Location = new System.Drawing.Point(220, 404);
            this.mComContentOrder.Name = "mComContentOrder";
            this.mComContentOrder.Size = new System.Drawing.Size(200, 25);
            this.mComContentOrder.TabIndex = 32;
            // 
            // mLab4ByteUIDStartByte1
            // 
            this.mLab4ByteUIDStartByte1.AutoSize = true;
            this.mLab4ByteUIDStartByte1.Location = new System.Drawing.Point(30, 442);
            this.mLab4ByteUIDStartByte1.Name = "mLab4ByteUIDStartByte1";
            this.mLab4ByteUIDStartByte1.Text = "UID 4: byte inicial";
            // 
            // mCom4ByteUIDStartByte1
            // 
            this.mCom4ByteUIDStartByte1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mCom4ByteUIDStartByte1.FormattingEnabled = true;
            this.mCom4ByteUIDStartByte1.Location = new System.Drawing.Point(220, 438);
            this.mCom4ByteUIDStartByte1.Name = "mCom4ByteUIDStartByte1";
            this.mCom4ByteUIDStartByte1.Size = new System.Drawing.Size(200, 25);
            this.mCom4ByteUIDStartByte1.TabIndex = 33;
            // 
            // mLab4ByteLength1
            // 
            this.mLab4ByteLength1.AutoSize = true;
            this.mLab4ByteLength1.Location = new System.Drawing.Point(30, 476);
            this.mLab4ByteLength1.Name = "mLab4ByteLength1";
            this.mLab4ByteLength1.Text = "UID 4: tamanho";
            // 
            // mCom4ByteLength1
            // 
            this.mCom4ByteLength1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mCom4ByteLength1.FormattingEnabled = true;
            this.mCom4ByteLength1.Location = new System.Drawing.Point(220, 472);
            this.mCom4ByteLength1.Name = "mCom4ByteLength1";
            this.mCom4ByteLength1.Size = new System.Drawing.Size(200, 25);
            this.mCom4ByteLength1.TabIndex = 34;
            // 
            // mLab4ByteOrder
            // 
            this.mLab4ByteOrder.AutoSize = true;
            this.mLab4ByteOrder.Location = new System.Drawing.Point(30, 510);
            this.mLab4ByteOrder.Name = "mLab4ByteOrder";
            this.mLab4ByteOrder.Text = "UID 4: ordem";
            // 
            // mCom4ByteOrder
            // 
            this.mCom4ByteOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mCom4ByteOrder.FormattingEnabled = true;
            this.mCom4ByteOrder.Items.AddRange(new object[] {
            "Normal",
            "Invertida"});
            this.mCom4ByteOrder.Location = new System.Drawing.Point(220, 506);
            this.mCom4ByteOrder.Name = "mCom4ByteOrder";
            this.mCom4ByteOrder.Size = new System.Drawing.Size(200, 25);
            this.mCom4ByteOrder.TabIndex = 35;
            // 
            // mLab8ByteUIDStartByte1
            // 
            this.mLab8ByteUIDStartByte1.AutoSize = true;
            this.mLab8ByteUIDStartByte1.Location = new System.Drawing.Point(30, 544);
            this.mLab8ByteUIDStartByte1.Name = "mLab8ByteUIDStartByte1";
            this.mLab8ByteUIDStartByte1.Text = "UID 8: byte inicial";
            // 
            // mCom8ByteUIDStartByte1
            // 
            this.mCom8ByteUIDStartByte1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mCom8ByteUIDStartByte1.FormattingEnabled = true;
            this.mCom8ByteUIDStartByte1.Location = new System.Drawing.Point(220, 540);
            this.mCom8ByteUIDStartByte1.Name = "mCom8ByteUIDStartByte1";
            this.mCom8ByteUIDStartByte1.Size = new System.Drawing.Size(200, 25);
            this.mCom8ByteUIDStartByte1.TabIndex = 36;
            // 
            // mLab8ByteLength1
            // 
            this.mLab8ByteLength1.AutoSize = true;
            this.mLab8ByteLength1.Location = new System.Drawing.Point(30, 578);
            this.mLab8ByteLength1.Name = "mLab8ByteLength1";
            this.mLab8ByteLength1.Text = "UID 8: tamanho";
            // 
            // mCom8ByteLength1
            // 
            this.mCom8ByteLength1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mCom8ByteLength1.FormattingEnabled = true;
            this.mCom8ByteLength1.Location = new System.Drawing.Point(220, 574);
            this.mCom8ByteLength1.Name = "mCom8ByteLength1";
            this.mCom8ByteLength1.Size = new System.Drawing.Size(200, 25);
            this.mCom8ByteLength1.TabIndex = 37;
            // 
            // mLab8ByteOrder
            // 
            this.mLab8ByteOrder.AutoSize = true;
            this.mLab8ByteOrder.Location = new System.Drawing.Point(30, 612);
            this.mLab8ByteOrder.Name = "mLab8ByteOrder";
            this.mLab8ByteOrder.Text = "UID 8: ordem";
            // 
            // mCom8ByteOrder
            // 
            this.mCom8ByteOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mCom8ByteOrder.FormattingEnabled = true;
            this.mCom8ByteOrder.Items.AddRange(new object[] {
            "Normal",
            "Invertida"});
            this.mCom8ByteOrder.Location = new System.Drawing.Point(220, 608);
            this.mCom8ByteOrder.Name = "mCom8ByteOrder";
            this.mCom8ByteOrder.Size = new System.Drawing.Size(200, 25);
            this.mCom8ByteOrder.TabIndex = 38;
            // 
            // check_IDCard
            // 
            this.check_IDCard.AutoSize = true;
            this.check_IDCard.Location = new System.Drawing.Point(480, 34);
            this.check_IDCard.Name = "check_IDCard";
            this.check_IDCard.TabIndex = 39;
            this.check_IDCard.Text = "Ler cartão ID 125 kHz";
            this.check_IDCard.UseVisualStyleBackColor = true;
            // 
            // mLabCpuContent_KeyID
            // 
            this.mLabCpuContent_KeyID.AutoSize = true;
            this.mLabCpuContent_KeyID.Location = new System.Drawing.Point(480, 374);
            this.mLabCpuContent_KeyID.Name = "mLabCpuContent_KeyID";
            this.mLabCpuContent_KeyID.Text = "ID da chave";
            // 
            // txt_CpuContent_KeyID
            // 
            this.txt_CpuContent_KeyID.Location = new System.Drawing.Point(670, 370);
            this.txt_CpuContent_KeyID.Name = "txt_CpuContent_KeyID";
            this.txt_CpuContent_KeyID.Size = new System.Drawing.Size(200, 23);
            this.txt_CpuContent_KeyID.TabIndex = 40;
            // 
            // mBtnGetParameters
            // 
            this.mBtnGetParameters.Location = new System.Drawing.Point(480, 530);
            this.mBtnGetParameters.Name = "mBtnGetParameters";
            this.mBtnGetParameters.Size = new System.Drawing.Size(120, 31);
            this.mBtnGetParameters.TabIndex = 41;
            this.mBtnGetParameters.Text = "Ler";
            this.mBtnGetParameters.UseVisualStyleBackColor = true;
            this.mBtnGetParameters.Click += new System.EventHandler(this.mBtnGetParameters_Click);
            // 
            // mBtnSerParameters
            // 
            this.mBtnSerParameters.Location = new System.Drawing.Point(620, 530);
            this.mBtnSerParameters.Name = "mBtnSerParameters";
            this.mBtnSerParameters.Size = new System.Drawing.Size(120, 31);
            this.mBtnSerParameters.TabIndex = 42;
            this.mBtnSerParameters.Text = "Gravar";
            this.mBtnSerParameters.UseVisualStyleBackColor = true;
            this.mBtnSerParameters.Click += new System.EventHandler(this.mBtnSerParameters_Click);
            // 
            // DeviceOper32Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.ClientSize = new System.Drawing.Size(946, 680);
            this.Controls.Add(this.mLabContentStartByte1);
            this.Controls.Add(this.mComContentStartByte1);
            this.Controls.Add(this.mLabContentLength1);
            this.Controls.Add(this.mComContentLength1);
            this.Controls.Add(this.mLabContentOrder);
            this.Controls.Add(this.mComContentOrder);
            this.Controls.Add(this.mLab4ByteUIDStartByte1);
            this.Controls.Add(this.mCom4ByteUIDStartByte1);
            this.Controls.Add(this.mLab4ByteLength1);
            this.Controls.Add(this.mCom4ByteLength1);
            this.Controls.Add(this.mLab4ByteOrder);
            this.Controls.Add(this.mCom4ByteOrder);
            this.Controls.Add(this.mLab8ByteUIDStartByte1);
            this.Controls.Add(this.mCom8ByteUIDStartByte1);
            this.Controls.Add(this.mLab8ByteLength1);
            this.Controls.Add(this.mCom8ByteLength1);
            this.Controls.Add(this.mLab8ByteOrder);
            this.Controls.Add(this.mCom8ByteOrder);
            this.Controls.Add(this.check_IDCard);
            this.Controls.Add(this.mLabCpuContent_KeyID);
            this.Controls.Add(this.txt_CpuContent_KeyID);
            this.Controls.Add(this.mBtnGetParameters);
            this.Controls.Add(this.mBtnSerParameters);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DeviceOper32Form";
            this.Text = "DeviceOper32Form";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label mLabContentStartByte1;
        private System.Windows.Forms.ComboBox mComContentStartByte1;
        private System.Windows.Forms.Label mLabContentLength1;
        private System.Windows.Forms.ComboBox mComContentLength1;
        private System.Windows.Forms.Label mLabContentOrder;
        private System.Windows.Forms.ComboBox mComContentOrder;
        private System.Windows.Forms.Label mLab4ByteUIDStartByte1;
        private System.Windows.Forms.ComboBox mCom4ByteUIDStartByte1;
        private System.Windows.Forms.Label mLab4ByteLength1;
        private System.Windows.Forms.ComboBox mCom4ByteLength1;
        private System.Windows.Forms.Label mLab4ByteOrder;
        private System.Windows.Forms.ComboBox mCom4ByteOrder;
        private System.Windows.Forms.Label mLab8ByteUIDStartByte1;
        private System.Windows.Forms.ComboBox mCom8ByteUIDStartByte1;
        private System.Windows.Forms.Label mLab8ByteLength1;
        private System.Windows.Forms.ComboBox mCom8ByteLength1;
        private System.Windows.Forms.Label mLab8ByteOrder;
        private System.Windows.Forms.ComboBox mCom8ByteOrder;
        private System.Windows.Forms.CheckBox check_IDCard;
        private System.Windows.Forms.Label mLabCpuContent_KeyID;
        private System.Windows.Forms.TextBox txt_CpuContent_KeyID;
        private System.Windows.Forms.Button mBtnGetParameters;
        private System.Windows.Forms.Button mBtnSerParameters;
    }
}
