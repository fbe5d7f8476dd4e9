namespace QRCode_Reader.FormUI
{
    partial class DeviceOper2Form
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
            this.mLabQRCodeMode = new System.Windows.Forms.Label();
            this.mComQRCodeMode = new System.Windows.Forms.ComboBox();
            this.mLabQRCodeKey = new System.Windows.Forms.Label();
            this.mTextQRCodeKey = new System.Windows.Forms.TextBox();
            this.mLabTime = new System.Windows.Forms.Label();
            this.mTextTime = new System.Windows.Forms.TextBox();
            this.mLabDID = new System.Windows.Forms.Label();
            this.mTextDID = new System.Windows.Forms.TextBox();
            this.mLabLedMode = new System.Windows.Forms.Label();
            this.mComLedMode = new System.Windows.Forms.ComboBox();
            this.mLabReapatTime = new System.Windows.Forms.Label();
            this.cb_ReapatTime = new System.Windows.Forms.ComboBox();
            this.mLabWg_Mode = new System.Windows.Forms.Label();
            this.cb_wg_Mode = new System.Windows.Forms.ComboBox();
            this.mLabWg_PlusWidth = new System.Windows.Forms.Label();
            this.cb_wg_PlusWidth = new System.Windows.Forms.ComboBox();
            this.mLabWg_Interval = new System.Windows.Forms.Label();
            this.cb_wg_Interval = new System.Windows.Forms.ComboBox();
            this.mLabWg_Reverse = new System.Windows.Forms.Label();
            this.cb_wg_Reverse = new System.Windows.Forms.ComboBox();
            this.mLabWg_Parity = new System.Windows.Forms.Label();
            this.cb_wg_Parity = new System.Windows.Forms.ComboBox();
            this.mLabWG_Mode_QR = new System.Windows.Forms.Label();
            this.cb_WG_Mode_QR = new System.Windows.Forms.ComboBox();
            this.mLabWG_PulseWidth_QR = new System.Windows.Forms.Label();
            this.cb_WG_PulseWidth_QR = new System.Windows.Forms.ComboBox();
            this.mLabWG_PulseInterval_QR = new System.Windows.Forms.Label();
            this.cb_WG_PulseInterval_QR = new System.Windows.Forms.ComboBox();
            this.mLabWG_Order_QR = new System.Windows.Forms.Label();
            this.cb_WG_Order_QR = new System.Windows.Forms.ComboBox();
            this.mLabWG_Parity_QR = new System.Windows.Forms.Label();
            this.cb_WG_Parity_QR = new System.Windows.Forms.ComboBox();
            this.mBtnGetQRCodeParameters = new System.Windows.Forms.Button();
            this.mBtnSerQRCodeParameters = new System.Windows.Forms.Button();
            this.mBtnGerWGParameters = new System.Windows.Forms.Button();
            this.mBtnSerWGParameters = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // mLabQRCodeMode
            // 
            this.mLabQRCodeMode.AutoSize = true;
            this.mLabQRCodeMode.Location = new System.Drawing.Point(30, 34);
            this.mLabQRCodeMode.Name = "mLabQRCodeMode";
            this.mLabQRCodeMode.Text = "Criptografia";
            // 
            // mComQRCodeMode
            // 
            this.mComQRCodeMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComQRCodeMode.FormattingEnabled = true;
            this.mComQRCodeMode.Items.AddRange(new object[] {
            "Sem criptografia",
            "Chile",
            "Argentina",
            "ZKey"});
            this.mComQRCodeMode.Location = new System.Drawing.Point(220, 30);
            this.mComQRCodeMode.Name = "mComQRCodeMode";
            this.mComQRCodeMode.Size = new System.Drawing.Size(200, 25);
            this.mComQRCodeMode.TabIndex = 0;
            // 
            // mLabQRCodeKey
            // 
            this.mLabQRCodeKey.AutoSize = true;
            this.mLabQRCodeKey.Location = new System.Drawing.Point(30, 68);
            this.mLabQRCodeKey.Name = "mLabQRCodeKey";
            this.mLabQRCodeKey.Text = "Chave (até 24)";
            // 
            // mTextQRCodeKey
            // 
            this.mTextQRCodeKey.Location = new System.Drawing.Point(220, 64);
            this.mTextQRCodeKey.Name = "mTextQRCodeKey";
            this.mTextQRCodeKey.Size = new System.Drawing.Size(200, 23);
            this.mTextQRCodeKey.TabIndex = 1;
            // 
            // mLabTime
            // 
            this.mLabTime.AutoSize = true;
            this.mLabTime.Location = new System.Drawing.Point(30, 102);
            this.mLabTime.Name = "mLabTime";
            this.mLabTime.Text = "Validade (s)";
            // 
            // mTextTime
            // 
            this.mTextTime.Location = new System.Drawing.Point(220, 98);
            this.mTextTime.Name = "mTextTime";
            this.mTextTime.Size = new System.Drawing.Size(200, 23);
            this.mTextTime.TabIndex = 2;
            // 
            // mLabDID
            // 
            this.mLabDID.AutoSize = true;
            this.mLabDID.Location = new System.Drawing.Point(30, 136);
            this.mLabDID.Name = "mLabDID";
            this.mLabDID.Text = "ID da porta";
            // 
            // mTextDID
            // 
            this.mTextDID.Location = new System.Drawing.Point(220, 132);
            this.mTextDID.Name = "mTextDID";
            this.mTextDID.Size = new System.Drawing.Size(200, 23);
            this.mTextDID.TabIndex = 3;
            // 
            // mLabLedMode
            // 
            this.mLabLedMode.AutoSize = true;
            this.mLabLedMode.Location = new System.Drawing.Point(30, 170);
            this.mLabLedMode.Name = "mLabLedMode";
            this.mLabLedMode.Text = "Luz de leitura";
            // 
            // mComLedMode
            // 
            this.mComLedMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComLedMode.FormattingEnabled = true;
            this.mComLedMode.Items.AddRange(new object[] {
            "Sempre acesa",
            "Piscando",
            "Acende ao aproximar"});
            this.mComLedMode.Location = new System.Drawing.Point(220, 166);
            this.mComLedMode.Name = "mComLedMode";
            this.mComLedMode.Size = new System.Drawing.Size(200, 25);
            this.mComLedMode.TabIndex = 4;
            // 
            // mLabReapatTime
            // 
            this.mLabReapatTime.AutoSize = true;
            this.mLabReapatTime.Location = new System.Drawing.Point(30, 204);
            this.mLabReapatTime.Name = "mLabReapatTime";
            this.mLabReapatTime.Text = "Repetir o mesmo QR";
            // 
            // cb_ReapatTime
            // 
            this.cb_ReapatTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_ReapatTime.FormattingEnabled = true;
            this.cb_ReapatTime.Location = new System.Drawing.Point(220, 200);
            this.cb_ReapatTime.Name = "cb_ReapatTime";
            this.cb_ReapatTime.Size = new System.Drawing.Size(200, 25);
            this.cb_ReapatTime.TabIndex = 5;
            // 
            // mLabWg_Mode
            // 
            this.mLabWg_Mode.AutoSize = true;
            this.mLabWg_Mode.Location = new System.Drawing.Point(30, 304);
            this.mLabWg_Mode.Name = "mLabWg_Mode";
            this.mLabWg_Mode.Text = "Wiegand do cartão";
            // 
            // cb_wg_Mode
            // 
            this.cb_wg_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_wg_Mode.FormattingEnabled = true;
            this.cb_wg_Mode.Items.AddRange(new object[] {
            "Wiegand 26",
            "Wiegand 34",
            "Wiegand 66"});
            this.cb_wg_Mode.Location = new System.Drawing.Point(220, 300);
            this.cb_wg_Mode.Name = "cb_wg_Mode";
            this.cb_wg_Mode.Size = new System.Drawing.Size(200, 25);
            this.cb_wg_Mode.TabIndex = 6;
            // 
            // mLabWg_PlusWidth
            // 
            this.mLabWg_PlusWidth.AutoSize = true;
            this.mLabWg_PlusWidth.Location = new System.Drawing.Point(30, 338);
            this.mLabWg_PlusWidth.Name = "mLabWg_PlusWidth";
            this.mLabWg_PlusWidth.Text = "Largura do pulso";
            // 
            // cb_wg_PlusWidth
            // 
            this.cb_wg_PlusWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_wg_PlusWidth.FormattingEnabled = true;
            this.cb_wg_PlusWidth.Location = new System.Drawing.Point(220, 334);
            this.cb_wg_PlusWidth.Name = "cb_wg_PlusWidth";
            this.cb_wg_PlusWidth.Size = new System.Drawing.Size(200, 25);
            this.cb_wg_PlusWidth.TabIndex = 7;
            // 
            // mLabWg_Interval
            // 
            this.mLabWg_Interval.AutoSize = true;
            this.mLabWg_Interval.Location = new System.Drawing.Point(30, 372);
            this.mLabWg_Interval.Name = "mLabWg_Interval";
            this.mLabWg_Interval.Text = "Intervalo";
            // 
            // cb_wg_Interval
            // 
            this.cb_wg_Interval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_wg_Interval.FormattingEnabled = true;
            this.cb_wg_Interval.Location = new System.Drawing.Point(220, 368);
            this.cb_wg_Interval.Name = "cb_wg_Interval";
            this.cb_wg_Interval.Size = new System.Drawing.Size(200, 25);
            this.cb_wg_Interval.TabIndex = 8;
            // 
            // mLabWg_Reverse
            // 
            this.mLabWg_Reverse.AutoSize = true;
            this.mLabWg_Reverse.Location = new System.Drawing.Point(30, 406);
            this.mLabWg_Reverse.Name = "mLabWg_Reverse";
            this.mLabWg_Reverse.Text = "Ordem dos bits";
            // 
            // cb_wg_Reverse
            // 
            this.cb_wg_Reverse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_wg_Reverse.FormattingEnabled = true;
            this.cb_wg_Reverse.Items.AddRange(new object[] {
            "Normal",
            "Invertida"});
            this.cb_wg_Reverse.Location = new System.Drawing.Point(220, 402);
            this.cb_wg_Reverse.Name = "cb_wg_Reverse";
            this.cb_wg_Reverse.Size = new System.Drawing.Size(200, 25);
            this.cb_wg_Reverse.TabIndex = 9;
            // 
            // mLabWg_Parity
            // 
            this.mLabWg_Parity.AutoSize = true;
            this.mLabWg_Parity.Location = new System.Drawing.Point(30, 440);
            this.mLabWg_Parity.Name = "mLabWg_Parity";
            this.mLabWg_Parity.Text = "Paridade";
            // 
            // cb_wg_Parity
            // 
            this.cb_wg_Parity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_wg_Parity.FormattingEnabled = true;
            this.cb_wg_Parity.Items.AddRange(new object[] {
            "Sem paridade",
            "Com paridade"});
            this.cb_wg_Parity.Location = new System.Drawing.Point(220, 436);
            this.cb_wg_Parity.Name = "cb_wg_Parity";
            this.cb_wg_Parity.Size = new System.Drawing.Size(200, 25);
            this.cb_wg_Parity.TabIndex = 10;
            // 
            // mLabWG_Mode_QR
            // 
            this.mLabWG_Mode_QR.AutoSize = true;
            this.mLabWG_Mode_QR.Location = new System.Drawing.Point(480, 304);
            this.mLabWG_Mode_QR.Name = "mLabWG_Mode_QR";
            this.mLabWG_Mode_QR.Text = "Wiegand do QR";
            // 
            // cb_WG_Mode_QR
            // 
            this.cb_WG_Mode_QR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_WG_Mode_QR.FormattingEnabled = true;
            this.cb_WG_Mode_QR.Items.AddRange(new object[] {
            "Wiegand 26",
            "Wiegand 34",
            "Wiegand 66"});
            this.cb_WG_Mode_QR.Location = new System.Drawing.Point(670, 300);
            this.cb_WG_Mode_QR.Name = "cb_WG_Mode_QR";
            this.cb_WG_Mode_QR.Size = new System.Drawing.Size(200, 25);
            this.cb_WG_Mode_QR.TabIndex = 11;
            // 
            // mLabWG_PulseWidth_QR
            // 
            this.mLabWG_PulseWidth_QR.AutoSize = true;
            this.mLabWG_PulseWidth_QR.Location = new System.Drawing.Point(480, 338);
            this.mLabWG_PulseWidth_QR.Name = "mLabWG_PulseWidth_QR";
            this.mLabWG_PulseWidth_QR.Text = "Largura do pulso";
            // 
            // cb_WG_PulseWidth_QR
            // 
            this.cb_WG_PulseWidth_QR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_WG_PulseWidth_QR.FormattingEnabled = true;
            this.cb_WG_PulseWidth_QR.Location = new System.Drawing.Point(670, 334);
            this.cb_WG_PulseWidth_QR.Name = "cb_WG_PulseWidth_QR";
            this.cb_WG_PulseWidth_QR.Size = new System.Drawing.Size(200, 25);
            this.cb_WG_PulseWidth_QR.TabIndex = 12;
            // 
            // mLabWG_PulseInterval_QR
            // 
            this.mLabWG_PulseInterval_QR.AutoSize = true;
            this.mLabWG_PulseInterval_QR.Location = new System.Drawing.Point(480, 372);
            this.mLabWG_PulseInterval_QR.Name = "mLabWG_PulseInterval_QR";
            this.mLabWG_PulseInterval_QR.Text = "Intervalo";
            // 
            // cb_WG_PulseInterval_QR
            // 
            this.cb_WG_PulseInterval_QR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_WG_PulseInterval_QR.FormattingEnabled = true;
            this.cb_WG_PulseInterval_QR.Location = new System.Drawing.Point(670, 368);
            this.cb_WG_PulseInterval_QR.Name = "cb_WG_PulseInterval_QR";
            this.cb_WG_PulseInterval_QR.Size = new System.Drawing.Size(200, 25);
            this.cb_WG_PulseInterval_QR.TabIndex = 13;
            // 
            // mLabWG_Order_QR
            // 
            this.mLabWG_Order_QR.AutoSize = true;
            this.mLabWG_Order_QR.Location = new System.Drawing.Point(480, 406);
            this.mLabWG_Order_QR.Name = "mLabWG_Order_QR";
            this.mLabWG_Order_QR.Text = "Ordem dos bits";
            // 
            // cb_WG_Order_QR
            // 
            this.cb_WG_Order_QR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_WG_Order_QR.FormattingEnabled = true;
            this.cb_WG_Order_QR.Items.AddRange(new object[] {
            "Normal",
            "Invertida"});
            this.cb_WG_Order_QR.Location = new System.Drawing.Point(670, 402);
            this.cb_WG_Order_QR.Name = "cb_WG_Order_QR";
            this.cb_WG_Order_QR.Size = new System.Drawing.Size(200, 25);
            this.cb_WG_Order_QR.TabIndex = 14;
            // 
            // mLabWG_Parity_QR
            // 
            this.mLabWG_Parity_QR.AutoSize = true;
            this.mLabWG_Parity_QR.Location = new System.Drawing.Point(480, 440);
            this.mLabWG_Parity_QR.Name = "mLabWG_Parity_QR";
            this.mLabWG_Parity_QR.Text = "Paridade";
            // 
            // cb_WG_Parity_QR
            // 
            this.cb_WG_Parity_QR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_WG_Parity_QR.FormattingEnabled = true;
            this.cb_WG_Parity_QR.Items.AddRange(new object[] {
            "Sem paridade",
            "Com paridade"});
            this.cb_WG_Parity_QR.Location = new System.Drawing.Point(670, 436);
            this.cb_WG_Parity_QR.Name = "cb_WG_Parity_QR";
            this.cb_WG_Parity_QR.Size = new System.Drawing.Size(200, 25);
            this.cb_WG_Parity_QR.TabIndex = 15;
            // 
            // mBtnGetQRCodeParameters
            // 
            this.mBtnGetQRCodeParameters.Location = new System.Drawing.Point(480, 60);
            this.mBtnGetQRCodeParameters.Name = "mBtnGetQRCodeParameters";
            this.mBtnGetQRCodeParameters.Size = new System.Drawing.Size(120, 31);
            this.mBtnGetQRCodeParameters.TabIndex = 16;
            this.mBtnGetQRCodeParameters.Text = "Ler QR";
            this.mBtnGetQRCodeParameters.UseVisualStyleBackColor = true;
            this.mBtnGetQRCodeParameters.Click += new System.EventHandler(this.mBtnGetQRCodeParameters_Click);
            // 
            // mBtnSerQRCodeParameters
            // 
            this.mBtnSerQRCodeParameters.Location = new System.Drawing.Point(620, 60);
            this.mBtnSerQRCodeParameters.Name = "mBtnSerQRCodeParameters";
            this.mBtnSerQRCodeParameters.Size = new System.Drawing.Size(120, 31);
            this.mBtnSerQRCodeParameters.TabIndex = 17;
            this.mBtnSerQRCodeParameters.Text = "Gravar QR";
            this.mBtnSerQRCodeParameters.UseVisualStyleBackColor = true;
            this.mBtnSerQRCodeParameters.Click += new System.EventHandler(this.mBtnSerQRCodeParameters_Click);
            // 
            // mBtnGerWGParameters
            // 
            this.mBtnGerWGParameters.Location = new System.Drawing.Point(30, 480);
            this.mBtnGerWGParameters.Name = "mBtnGerWGParameters";
            this.mBtnGerWGParameters.Size = new System.Drawing.Size(120, 31);
            this.mBtnGerWGParameters.TabIndex = 18;
            this.mBtnGerWGParameters.Text = "Ler Wiegand";
            this.mBtnGerWGParameters.UseVisualStyleBackColor = true;
            this.mBtnGerWGParameters.Click += new System.EventHandler(this.mBtnGerWGParameters_Click);
            // 
            // mBtnSerWGParameters
            // 
            this.mBtnSerWGParameters.Location = new System.Drawing.Point(170, 480);
            this.mBtnSerWGParameters.Name = "mBtnSerWGParameters";
            this.mBtnSerWGParameters.Size = new System.Drawing.Size(120, 31);
            this.mBtnSerWGParameters.TabIndex = 19;
            this.mBtnSerWGParameters.Text = "Gravar Wiegand";
            this.mBtnSerWGParameters.UseVisualStyleBackColor = true;
            this.mBtnSerWGParameters.Click += new System.EventHandler(this.mBtnSerWGParameters_Click);
            // 
            // DeviceOper2Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.ClientSize = new System.Drawing.Size(946, 591);
            this.Controls.Add(this.mLabQRCodeMode);
            this.Controls.Add(this.mComQRCodeMode);
            this.Controls.Add(this.mLabQRCodeKey);
            this.Controls.Add(this.mTextQRCodeKey);
            this.Controls.Add(this.mLabTime);
            this.Controls.Add(this.mTextTime);
            this.Controls.Add(this.mLabDID);
            this.Controls.Add(this.mTextDID);
            this.Controls.Add(this.mLabLedMode);
            this.Controls.Add(this.mComLedMode);
            this.Controls.Add(this.mLabReapatTime);
            this.Controls.Add(this.cb_ReapatTime);
            this.Controls.Add(this.mLabWg_Mode);
            this.Controls.Add(this.cb_wg_Mode);
            this.Controls.Add(this.mLabWg_PlusWidth);
            this.Controls.Add(this.cb_wg_PlusWidth);
            this.Controls.Add(this.mLabWg_Interval);
            this.Controls.Add(this.cb_wg_Interval);
            this.Controls.Add(this.mLabWg_Reverse);
            this.Controls.Add(this.cb_wg_Reverse);
            this.Controls.Add(this.mLabWg_Parity);
            this.Controls.Add(this.cb_wg_Parity);
            this.Controls.Add(this.mLabWG_Mode_QR);
            this.Controls.Add(this.cb_WG_Mode_QR);
            this.Controls.Add(this.mLabWG_PulseWidth_QR);
            this.Controls.Add(this.cb_WG_PulseWidth_QR);
            this.Controls.Add(this.mLabWG_PulseInterval_QR);
            this.Controls.Add(this.cb_WG_PulseInterval_QR);
            this.Controls.Add(this.mLabWG_Order_QR);
            this.Controls.Add(this.cb_WG_Order_QR);
            this.Controls.Add(this.mLabWG_Parity_QR);
            this.Controls.Add(this.cb_WG_Parity_QR);
            this.Controls.Add(this.mBtnGetQRCodeParameters);
            this.Controls.Add(this.mBtnSerQRCodeParameters);
            this.Controls.Add(this.mBtnGerWGParameters);
            this.Controls.Add(this.mBtnSerWGParameters);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DeviceOper2Form";
            this.Text = "DeviceOper2Form";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label mLabQRCodeMode;
        private System.Windows.Forms.ComboBox mComQRCodeMode;
        private System.Windows.Forms.Label mLabQRCodeKey;
        private System.Windows.Forms.TextBox mTextQRCodeKey;
        private System.Windows.Forms.Label mLabTime;
        private System.Windows.Forms.TextBox mTextTime;
        private System.Windows.Forms.Label mLabDID;
        private System.Windows.Forms.TextBox mTextDID;
        private System.Windows.Forms.Label mLabLedMode;
        private System.Windows.Forms.ComboBox mComLedMode;
        private System.Windows.Forms.Label mLabReapatTime;
        private System.Windows.Forms.ComboBox cb_ReapatTime;
        private System.Windows.Forms.Label mLabWg_Mode;
        private System.Windows.Forms.ComboBox cb_wg_Mode;
        private System.Windows.Forms.Label mLabWg_PlusWidth;
        private System.Windows.Forms.ComboBox cb_wg_PlusWidth;
        private System.Windows.Forms.Label mLabWg_Interval;
        private System.Windows.Forms.ComboBox cb_wg_Interval;
        private System.Windows.Forms.Label mLabWg_Reverse;
        private System.Windows.Forms.ComboBox cb_wg_Reverse;
        private System.Windows.Forms.Label mLabWg_Parity;
        private System.Windows.Forms.ComboBox cb_wg_Parity;
        private System.Windows.Forms.Label mLabWG_Mode_QR;
        private System.Windows.Forms.ComboBox cb_WG_Mode_QR;
        private System.Windows.Forms.Label mLabWG_PulseWidth_QR;
        private System.Windows.Forms.ComboBox cb_WG_PulseWidth_QR;
        private System.Windows.Forms.Label mLabWG_PulseInterval_QR;
        private System.Windows.Forms.ComboBox cb_WG_PulseInterval_QR;
        private System.Windows.Forms.Label mLabWG_Order_QR;
        private System.Windows.Forms.ComboBox cb_WG_Order_QR;
        private System.Windows.Forms.Label mLabWG_Parity_QR;
        private System.Windows.Forms.ComboBox cb_WG_Parity_QR;
        private System.Windows.Forms.Button mBtnGetQRCodeParameters;
        private System.Windows.Forms.Button mBtnSerQRCodeParameters;
        private System.Windows.Forms.Button mBtnGerWGParameters;
        private System.Windows.Forms.Button mBtnSerWGParameters;
    }
}
