namespace QRCode_Reader.FormUI
{
    partial class DeviceOper1Form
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
            this.mLabReaderMode = new System.Windows.Forms.Label();
            this.mComReaderMode = new System.Windows.Forms.ComboBox();
            this.mLabTime = new System.Windows.Forms.Label();
            this.mTextTime = new System.Windows.Forms.TextBox();
            this.mLabWGSwitch = new System.Windows.Forms.Label();
            this.mComWGSwitch = new System.Windows.Forms.ComboBox();
            this.mLabHIDMode = new System.Windows.Forms.Label();
            this.mComHIDMode = new System.Windows.Forms.ComboBox();
            this.mLabKeyLigth = new System.Windows.Forms.Label();
            this.cb_KeyLigth = new System.Windows.Forms.ComboBox();
            this.mLabSN = new System.Windows.Forms.Label();
            this.txt_SN = new System.Windows.Forms.TextBox();
            this.mLab485Switch = new System.Windows.Forms.Label();
            this.mCom485Switch = new System.Windows.Forms.ComboBox();
            this.mLab485AutoSwitch = new System.Windows.Forms.Label();
            this.mCom485AutoSwitch = new System.Windows.Forms.ComboBox();
            this.mLabRS485Addr = new System.Windows.Forms.Label();
            this.txt_RS485Addr = new System.Windows.Forms.TextBox();
            this.mLabBaud = new System.Windows.Forms.Label();
            this.mComBaud = new System.Windows.Forms.ComboBox();
            this.mCBtnBroadcast = new System.Windows.Forms.CheckBox();
            this.mLabBroadcastAddr = new System.Windows.Forms.Label();
            this.mTextBroadcastAddr = new System.Windows.Forms.TextBox();
            this.mBtnGetParameters = new System.Windows.Forms.Button();
            this.mBtnSerParameters = new System.Windows.Forms.Button();
            this.mBtnFactoryDefault = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // mLabReaderMode
            // 
            this.mLabReaderMode.AutoSize = true;
            this.mLabReaderMode.Location = new System.Drawing.Point(30, 34);
            this.mLabReaderMode.Name = "mLabReaderMode";
            this.mLabReaderMode.Text = "Modo de trabalho";
            // 
            // mComReaderMode
            // 
            this.mComReaderMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComReaderMode.FormattingEnabled = true;
            this.mComReaderMode.Items.AddRange(new object[] {
            "Leitora (envia ao controlador)",
            "Autônomo (offline)"});
            this.mComReaderMode.Location = new System.Drawing.Point(220, 30);
            this.mComReaderMode.Name = "mComReaderMode";
            this.mComReaderMode.Size = new System.Drawing.Size(200, 25);
            this.mComReaderMode.TabIndex = 0;
            // 
            // mLabTime
            // 
            this.mLabTime.AutoSize = true;
            this.mLabTime.Location = new System.Drawing.Point(30, 68);
            this.mLabTime.Name = "mLabTime";
            this.mLabTime.Text = "Tempo de abertura (s)";
            // 
            // mTextTime
            // 
            this.mTextTime.Location = new System.Drawing.Point(220, 64);
            this.mTextTime.Name = "mTextTime";
            this.mTextTime.Size = new System.Drawing.Size(200, 23);
            this.mTextTime.TabIndex = 1;
            // 
            // mLabWGSwitch
            // 
            this.mLabWGSwitch.AutoSize = true;
            this.mLabWGSwitch.Location = new System.Drawing.Point(30, 102);
            this.mLabWGSwitch.Name = "mLabWGSwitch";
            this.mLabWGSwitch.Text = "Saída Wiegand";
            // 
            // mComWGSwitch
            // 
            this.mComWGSwitch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComWGSwitch.FormattingEnabled = true;
            this.mComWGSwitch.Items.AddRange(new object[] {
            "Desativado",
            "Ativado"});
            this.mComWGSwitch.Location = new System.Drawing.Point(220, 98);
            this.mComWGSwitch.Name = "mComWGSwitch";
            this.mComWGSwitch.Size = new System.Drawing.Size(200, 25);
            this.mComWGSwitch.TabIndex = 2;
            // 
            // mLabHIDMode
            // 
            this.mLabHIDMode.AutoSize = true;
            this.mLabHIDMode.Location = new System.Drawing.Point(30, 136);
            this.mLabHIDMode.Name = "mLabHIDMode";
            this.mLabHIDMode.Text = "Saída USB (HID)";
            // 
            // mComHIDMode
            // 
            this.mComHIDMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComHIDMode.FormattingEnabled = true;
            this.mComHIDMode.Items.AddRange(new object[] {
            "Desativado",
            "Ativado"});
            this.mComHIDMode.Location = new System.Drawing.Point(220, 132);
            this.mComHIDMode.Name = "mComHIDMode";
            this.mComHIDMode.Size = new System.Drawing.Size(200, 25);
            this.mComHIDMode.TabIndex = 3;
            // 
            // mLabKeyLigth
            // 
            this.mLabKeyLigth.AutoSize = true;
            this.mLabKeyLigth.Location = new System.Drawing.Point(30, 170);
            this.mLabKeyLigth.Name = "mLabKeyLigth";
            this.mLabKeyLigth.Text = "Luz do teclado";
            // 
            // cb_KeyLigth
            // 
            this.cb_KeyLigth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_KeyLigth.FormattingEnabled = true;
            this.cb_KeyLigth.Items.AddRange(new object[] {
            "Desligada",
            "Apaga após 5 s sem uso"});
            this.cb_KeyLigth.Location = new System.Drawing.Point(220, 166);
            this.cb_KeyLigth.Name = "cb_KeyLigth";
            this.cb_KeyLigth.Size = new System.Drawing.Size(200, 25);
            this.cb_KeyLigth.TabIndex = 4;
            // 
            // mLabSN
            // 
            this.mLabSN.AutoSize = true;
            this.mLabSN.Location = new System.Drawing.Point(30, 204);
            this.mLabSN.Name = "mLabSN";
            this.mLabSN.Text = "Número de série";
            // 
            // txt_SN
            // 
            this.txt_SN.Location = new System.Drawing.Point(220, 200);
            this.txt_SN.Name = "txt_SN";
            this.txt_SN.Size = new System.Drawing.Size(200, 23);
            this.txt_SN.TabIndex = 5;
            // 
            // mLab485Switch
            // 
            this.mLab485Switch.AutoSize = true;
            this.mLab485Switch.Location = new System.Drawing.Point(480, 34);
            this.mLab485Switch.Name = "mLab485Switch";
            this.mLab485Switch.Text = "RS485";
            // 
            // mCom485Switch
            // 
            this.mCom485Switch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mCom485Switch.FormattingEnabled = true;
            this.mCom485Switch.Items.AddRange(new object[] {
            "Desativado",
            "Ativado"});
            this.mCom485Switch.Location = new System.Drawing.Point(670, 30);
            this.mCom485Switch.Name = "mCom485Switch";
            this.mCom485Switch.Size = new System.Drawing.Size(200, 25);
            this.mCom485Switch.TabIndex = 6;
            // 
            // mLab485AutoSwitch
            // 
            this.mLab485AutoSwitch.AutoSize = true;
            this.mLab485AutoSwitch.Location = new System.Drawing.Point(480, 68);
            this.mLab485AutoSwitch.Name = "mLab485AutoSwitch";
            this.mLab485AutoSwitch.Text = "Envio automático RS485";
            // 
            // mCom485AutoSwitch
            // 
            this.mCom485AutoSwitch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mCom485AutoSwitch.FormattingEnabled = true;
            this.mCom485AutoSwitch.Items.AddRange(new object[] {
            "Desativado",
            "Ativado"});
            this.mCom485AutoSwitch.Location = new System.Drawing.Point(670, 64);
            this.mCom485AutoSwitch.Name = "mCom485AutoSwitch";
            this.mCom485AutoSwitch.Size = new System.Drawing.Size(200, 25);
            this.mCom485AutoSwitch.TabIndex = 7;
            // 
            // mLabRS485Addr
            // 
            this.mLabRS485Addr.AutoSize = true;
            this.mLabRS485Addr.Location = new System.Drawing.Point(480, 102);
            this.mLabRS485Addr.Name = "mLabRS485Addr";
            this.mLabRS485Addr.Text = "Endereço RS485";
            // 
            // txt_RS485Addr
            // 
            this.txt_RS485Addr.Location = new System.Drawing.Point(670, 98);
            this.txt_RS485Addr.Name = "txt_RS485Addr";
            this.txt_RS485Addr.Size = new System.Drawing.Size(200, 23);
            this.txt_RS485Addr.TabIndex = 8;
            // 
            // mLabBaud
            // 
            this.mLabBaud.AutoSize = true;
            this.mLabBaud.Location = new System.Drawing.Point(480, 136);
            this.mLabBaud.Name = "mLabBaud";
            this.mLabBaud.Text = "Velocidade (baud)";
            // 
            // mComBaud
            // 
            this.mComBaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComBaud.FormattingEnabled = true;
            this.mComBaud.Items.AddRange(new object[] {
            "115200",
            "57600",
            "38400",
            "19200",
            "9600"});
            this.mComBaud.Location = new System.Drawing.Point(670, 132);
            this.mComBaud.Name = "mComBaud";
            this.mComBaud.Size = new System.Drawing.Size(200, 25);
            this.mComBaud.TabIndex = 9;
            // 
            // mCBtnBroadcast
            // 
            this.mCBtnBroadcast.AutoSize = true;
            this.mCBtnBroadcast.Location = new System.Drawing.Point(480, 170);
            this.mCBtnBroadcast.Name = "mCBtnBroadcast";
            this.mCBtnBroadcast.TabIndex = 10;
            this.mCBtnBroadcast.Text = "Usar endereço de broadcast";
            this.mCBtnBroadcast.UseVisualStyleBackColor = true;
            // 
            // mLabBroadcastAddr
            // 
            this.mLabBroadcastAddr.AutoSize = true;
            this.mLabBroadcastAddr.Location = new System.Drawing.Point(480, 204);
            this.mLabBroadcastAddr.Name = "mLabBroadcastAddr";
            this.mLabBroadcastAddr.Text = "Endereço de broadcast";
            // 
            // mTextBroadcastAddr
            // 
            this.mTextBroadcastAddr.Location = new System.Drawing.Point(670, 200);
            this.mTextBroadcastAddr.Name = "mTextBroadcastAddr";
            this.mTextBroadcastAddr.Size = new System.Drawing.Size(200, 23);
            this.mTextBroadcastAddr.TabIndex = 11;
            // 
            // mBtnGetParameters
            // 
            this.mBtnGetParameters.Location = new System.Drawing.Point(30, 260);
            this.mBtnGetParameters.Name = "mBtnGetParameters";
            this.mBtnGetParameters.Size = new System.Drawing.Size(120, 31);
            this.mBtnGetParameters.TabIndex = 12;
            this.mBtnGetParameters.Text = "Ler";
            this.mBtnGetParameters.UseVisualStyleBackColor = true;
            this.mBtnGetParameters.Click += new System.EventHandler(this.mBtnGetParameters_Click);
            // 
            // mBtnSerParameters
            // 
            this.mBtnSerParameters.Location = new System.Drawing.Point(170, 260);
            this.mBtnSerParameters.Name = "mBtnSerParameters";
            this.mBtnSerParameters.Size = new System.Drawing.Size(120, 31);
            this.mBtnSerParameters.TabIndex = 13;
            this.mBtnSerParameters.Text = "Gravar";
            this.mBtnSerParameters.UseVisualStyleBackColor = true;
            this.mBtnSerParameters.Click += new System.EventHandler(this.mBtnSerParameters_Click);
            // 
            // mBtnFactoryDefault
            // 
            this.mBtnFactoryDefault.Location = new System.Drawing.Point(310, 260);
            this.mBtnFactoryDefault.Name = "mBtnFactoryDefault";
            this.mBtnFactoryDefault.Size = new System.Drawing.Size(120, 31);
            this.mBtnFactoryDefault.TabIndex = 14;
            this.mBtnFactoryDefault.Text = "Padrão de fábrica";
            this.mBtnFactoryDefault.UseVisualStyleBackColor = true;
            this.mBtnFactoryDefault.Click += new System.EventHandler(this.mBtnFactoryDefault_Click);
            // 
            // DeviceOper1Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.ClientSize = new System.Drawing.Size(946, 591);
            this.Controls.Add(this.mLabReaderMode);
            this.Controls.Add(this.mComReaderMode);
            this.Controls.Add(this.mLabTime);
            this.Controls.Add(this.mTextTime);
            this.Controls.Add(this.mLabWGSwitch);
            this.Controls.Add(this.mComWGSwitch);
            this.Controls.Add(this.mLabHIDMode);
            this.Controls.Add(this.mComHIDMode);
            this.Controls.Add(this.mLabKeyLigth);
            this.Controls.Add(this.cb_KeyLigth);
            this.Controls.Add(this.mLabSN);
            this.Controls.Add(this.txt_SN);
            this.Controls.Add(this.mLab485Switch);
            this.Controls.Add(this.mCom485Switch);
            this.Controls.Add(this.mLab485AutoSwitch);
            this.Controls.Add(this.mCom485AutoSwitch);
            this.Controls.Add(this.mLabRS485Addr);
            this.Controls.Add(this.txt_RS485Addr);
            this.Controls.Add(this.mLabBaud);
            this.Controls.Add(this.mComBaud);
            this.Controls.Add(this.mCBtnBroadcast);
            this.Controls.Add(this.mLabBroadcastAddr);
            this.Controls.Add(this.mTextBroadcastAddr);
            this.Controls.Add(this.mBtnGetParameters);
            this.Controls.Add(this.mBtnSerParameters);
            this.Controls.Add(this.mBtnFactoryDefault);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DeviceOper1Form";
            this.Text = "DeviceOper1Form";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label mLabReaderMode;
        private System.Windows.Forms.ComboBox mComReaderMode;
        private System.Windows.Forms.Label mLabTime;
        private System.Windows.Forms.TextBox mTextTime;
        private System.Windows.Forms.Label mLabWGSwitch;
        private System.Windows.Forms.ComboBox mComWGSwitch;
        private System.Windows.Forms.Label mLabHIDMode;
        private System.Windows.Forms.ComboBox mComHIDMode;
        private System.Windows.Forms.Label mLabKeyLigth;
        private System.Windows.Forms.ComboBox cb_KeyLigth;
        private System.Windows.Forms.Label mLabSN;
        private System.Windows.Forms.TextBox txt_SN;
        private System.Windows.Forms.Label mLab485Switch;
        private System.Windows.Forms.ComboBox mCom485Switch;
        private System.Windows.Forms.Label mLab485AutoSwitch;
        private System.Windows.Forms.ComboBox mCom485AutoSwitch;
        private System.Windows.Forms.Label mLabRS485Addr;
        private System.Windows.Forms.TextBox txt_RS485Addr;
        private System.Windows.Forms.Label mLabBaud;
        private System.Windows.Forms.ComboBox mComBaud;
        private System.Windows.Forms.CheckBox mCBtnBroadcast;
        private System.Windows.Forms.Label mLabBroadcastAddr;
        private System.Windows.Forms.TextBox mTextBroadcastAddr;
        private System.Windows.Forms.Button mBtnGetParameters;
        private System.Windows.Forms.Button mBtnSerParameters;
        private System.Windows.Forms.Button mBtnFactoryDefault;
    }
}
