namespace QRCode_Reader.FormUI
{
    partial class ReaderOperForm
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
            this.mLabGetSyTime = new System.Windows.Forms.Label();
            this.mTextGetSyTime = new System.Windows.Forms.TextBox();
            this.mLabDateTimePickerDate = new System.Windows.Forms.Label();
            this.dateTimePickerDate = new System.Windows.Forms.DateTimePicker();
            this.mLabDoorMode = new System.Windows.Forms.Label();
            this.mComDoorMode = new System.Windows.Forms.ComboBox();
            this.mLabType = new System.Windows.Forms.Label();
            this.mComType = new System.Windows.Forms.ComboBox();
            this.mLabCode = new System.Windows.Forms.Label();
            this.mComCode = new System.Windows.Forms.ComboBox();
            this.mLabData = new System.Windows.Forms.Label();
            this.mTextData = new System.Windows.Forms.TextBox();
            this.mLabEncoding = new System.Windows.Forms.Label();
            this.mComEncoding = new System.Windows.Forms.ComboBox();
            this.mBtnGetSysTime = new System.Windows.Forms.Button();
            this.mBtnSetSysTime = new System.Windows.Forms.Button();
            this.mBtnSetTime = new System.Windows.Forms.Button();
            this.mBtnControlDoor = new System.Windows.Forms.Button();
            this.mBtnPlayVoice = new System.Windows.Forms.Button();
            this.mBtnGetVoice = new System.Windows.Forms.Button();
            this.mBtnSaveVoice = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // mLabGetSyTime
            // 
            this.mLabGetSyTime.AutoSize = true;
            this.mLabGetSyTime.Location = new System.Drawing.Point(30, 34);
            this.mLabGetSyTime.Name = "mLabGetSyTime";
            this.mLabGetSyTime.Text = "Hora no leitor";
            // 
            // mTextGetSyTime
            // 
            this.mTextGetSyTime.ReadOnly = true;
            this.mTextGetSyTime.Location = new System.Drawing.Point(220, 30);
            this.mTextGetSyTime.Name = "mTextGetSyTime";
            this.mTextGetSyTime.Size = new System.Drawing.Size(200, 23);
            this.mTextGetSyTime.TabIndex = 0;
            // 
            // mLabDateTimePickerDate
            // 
            this.mLabDateTimePickerDate.AutoSize = true;
            this.mLabDateTimePickerDate.Location = new System.Drawing.Point(30, 68);
            this.mLabDateTimePickerDate.Name = "mLabDateTimePickerDate";
            this.mLabDateTimePickerDate.Text = "Nova data/hora";
            // 
            // dateTimePickerDate
            // 
            this.dateTimePickerDate.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dateTimePickerDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerDate.Location = new System.Drawing.Point(220, 64);
            this.dateTimePickerDate.Name = "dateTimePickerDate";
            this.dateTimePickerDate.Size = new System.Drawing.Size(200, 23);
            this.dateTimePickerDate.TabIndex = 1;
            // 
            // mLabDoorMode
            // 
            this.mLabDoorMode.AutoSize = true;
            this.mLabDoorMode.Location = new System.Drawing.Point(30, 102);
            this.mLabDoorMode.Name = "mLabDoorMode";
            this.mLabDoorMode.Text = "Porta";
            // 
            // mComDoorMode
            // 
            this.mComDoorMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComDoorMode.FormattingEnabled = true;
            this.mComDoorMode.Items.AddRange(new object[] {
            "Abrir a porta",
            "Fechar a porta"});
            this.mComDoorMode.Location = new System.Drawing.Point(220, 98);
            this.mComDoorMode.Name = "mComDoorMode";
            this.mComDoorMode.Size = new System.Drawing.Size(200, 25);
            this.mComDoorMode.TabIndex = 2;
            // 
            // mLabType
            // 
            this.mLabType.AutoSize = true;
            this.mLabType.Location = new System.Drawing.Point(30, 224);
            this.mLabType.Name = "mLabType";
            this.mLabType.Text = "Mensagem";
            // 
            // mComType
            // 
            this.mComType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComType.FormattingEnabled = true;
            this.mComType.Items.AddRange(new object[] {
            "Porta aberta",
            "Ao ligar",
            "Não cadastrado",
            "Créditos esgotados",
            "Expirado"});
            this.mComType.Location = new System.Drawing.Point(220, 220);
            this.mComType.Name = "mComType";
            this.mComType.Size = new System.Drawing.Size(200, 25);
            this.mComType.TabIndex = 3;
            // 
            // mLabCode
            // 
            this.mLabCode.AutoSize = true;
            this.mLabCode.Location = new System.Drawing.Point(30, 258);
            this.mLabCode.Name = "mLabCode";
            this.mLabCode.Text = "Código da operação";
            // 
            // mComCode
            // 
            this.mComCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComCode.FormattingEnabled = true;
            this.mComCode.Location = new System.Drawing.Point(220, 254);
            this.mComCode.Name = "mComCode";
            this.mComCode.Size = new System.Drawing.Size(200, 25);
            this.mComCode.TabIndex = 4;
            // 
            // mLabData
            // 
            this.mLabData.AutoSize = true;
            this.mLabData.Location = new System.Drawing.Point(30, 292);
            this.mLabData.Name = "mLabData";
            this.mLabData.Text = "Texto";
            // 
            // mTextData
            // 
            this.mTextData.Location = new System.Drawing.Point(220, 288);
            this.mTextData.Name = "mTextData";
            this.mTextData.Size = new System.Drawing.Size(300, 23);
            this.mTextData.TabIndex = 5;
            // 
            // mLabEncoding
            // 
            this.mLabEncoding.AutoSize = true;
            this.mLabEncoding.Location = new System.Drawing.Point(30, 326);
            this.mLabEncoding.Name = "mLabEncoding";
            this.mLabEncoding.Text = "Codificação";
            // 
            // mComEncoding
            // 
            this.mComEncoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComEncoding.FormattingEnabled = true;
            this.mComEncoding.Items.AddRange(new object[] {
            "GB2312",
            "UTF-8",
            "Unicode"});
            this.mComEncoding.Location = new System.Drawing.Point(220, 322);
            this.mComEncoding.Name = "mComEncoding";
            this.mComEncoding.Size = new System.Drawing.Size(200, 25);
            this.mComEncoding.TabIndex = 6;
            // 
            // mBtnGetSysTime
            // 
            this.mBtnGetSysTime.Location = new System.Drawing.Point(480, 30);
            this.mBtnGetSysTime.Name = "mBtnGetSysTime";
            this.mBtnGetSysTime.Size = new System.Drawing.Size(120, 31);
            this.mBtnGetSysTime.TabIndex = 7;
            this.mBtnGetSysTime.Text = "Ler hora";
            this.mBtnGetSysTime.UseVisualStyleBackColor = true;
            this.mBtnGetSysTime.Click += new System.EventHandler(this.mBtnGetSysTime_Click);
            // 
            // mBtnSetSysTime
            // 
            this.mBtnSetSysTime.Location = new System.Drawing.Point(620, 30);
            this.mBtnSetSysTime.Name = "mBtnSetSysTime";
            this.mBtnSetSysTime.Size = new System.Drawing.Size(120, 31);
            this.mBtnSetSysTime.TabIndex = 8;
            this.mBtnSetSysTime.Text = "Hora do PC";
            this.mBtnSetSysTime.UseVisualStyleBackColor = true;
            this.mBtnSetSysTime.Click += new System.EventHandler(this.mBtnSetSysTime_Click);
            // 
            // mBtnSetTime
            // 
            this.mBtnSetTime.Location = new System.Drawing.Point(480, 64);
            this.mBtnSetTime.Name = "mBtnSetTime";
            this.mBtnSetTime.Size = new System.Drawing.Size(120, 31);
            this.mBtnSetTime.TabIndex = 9;
            this.mBtnSetTime.Text = "Gravar hora";
            this.mBtnSetTime.UseVisualStyleBackColor = true;
            this.mBtnSetTime.Click += new System.EventHandler(this.mBtnSetTime_Click);
            // 
            // mBtnControlDoor
            // 
            this.mBtnControlDoor.Location = new System.Drawing.Point(480, 98);
            this.mBtnControlDoor.Name = "mBtnControlDoor";
            this.mBtnControlDoor.Size = new System.Drawing.Size(120, 31);
            this.mBtnControlDoor.TabIndex = 10;
            this.mBtnControlDoor.Text = "Enviar";
            this.mBtnControlDoor.UseVisualStyleBackColor = true;
            this.mBtnControlDoor.Click += new System.EventHandler(this.mBtnControlDoor_Click);
            // 
            // mBtnPlayVoice
            // 
            this.mBtnPlayVoice.Location = new System.Drawing.Point(30, 370);
            this.mBtnPlayVoice.Name = "mBtnPlayVoice";
            this.mBtnPlayVoice.Size = new System.Drawing.Size(120, 31);
            this.mBtnPlayVoice.TabIndex = 11;
            this.mBtnPlayVoice.Text = "Tocar";
            this.mBtnPlayVoice.UseVisualStyleBackColor = true;
            this.mBtnPlayVoice.Click += new System.EventHandler(this.mBtnPlayVoice_Click);
            // 
            // mBtnGetVoice
            // 
            this.mBtnGetVoice.Location = new System.Drawing.Point(170, 370);
            this.mBtnGetVoice.Name = "mBtnGetVoice";
            this.mBtnGetVoice.Size = new System.Drawing.Size(120, 31);
            this.mBtnGetVoice.TabIndex = 12;
            this.mBtnGetVoice.Text = "Ler";
            this.mBtnGetVoice.UseVisualStyleBackColor = true;
            this.mBtnGetVoice.Click += new System.EventHandler(this.mBtnGetVoice_Click);
            // 
            // mBtnSaveVoice
            // 
            this.mBtnSaveVoice.Location = new System.Drawing.Point(310, 370);
            this.mBtnSaveVoice.Name = "mBtnSaveVoice";
            this.mBtnSaveVoice.Size = new System.Drawing.Size(120, 31);
            this.mBtnSaveVoice.TabIndex = 13;
            this.mBtnSaveVoice.Text = "Gravar";
            this.mBtnSaveVoice.UseVisualStyleBackColor = true;
            this.mBtnSaveVoice.Click += new System.EventHandler(this.mBtnSaveVoice_Click);
            // 
            // ReaderOperForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.ClientSize = new System.Drawing.Size(946, 591);
            this.Controls.Add(this.mLabGetSyTime);
            this.Controls.Add(this.mTextGetSyTime);
            this.Controls.Add(this.mLabDateTimePickerDate);
            this.Controls.Add(this.dateTimePickerDate);
            this.Controls.Add(this.mLabDoorMode);
            this.Controls.Add(this.mComDoorMode);
            this.Controls.Add(this.mLabType);
            this.Controls.Add(this.mComType);
            this.Controls.Add(this.mLabCode);
            this.Controls.Add(this.mComCode);
            this.Controls.Add(this.mLabData);
            this.Controls.Add(this.mTextData);
            this.Controls.Add(this.mLabEncoding);
            this.Controls.Add(this.mComEncoding);
            this.Controls.Add(this.mBtnGetSysTime);
            this.Controls.Add(this.mBtnSetSysTime);
            this.Controls.Add(this.mBtnSetTime);
            this.Controls.Add(this.mBtnControlDoor);
            this.Controls.Add(this.mBtnPlayVoice);
            this.Controls.Add(this.mBtnGetVoice);
            this.Controls.Add(this.mBtnSaveVoice);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ReaderOperForm";
            this.Text = "ReaderOperForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label mLabGetSyTime;
        private System.Windows.Forms.TextBox mTextGetSyTime;
        private System.Windows.Forms.Label mLabDateTimePickerDate;
        private System.Windows.Forms.DateTimePicker dateTimePickerDate;
        private System.Windows.Forms.Label mLabDoorMode;
        private System.Windows.Forms.ComboBox mComDoorMode;
        private System.Windows.Forms.Label mLabType;
        private System.Windows.Forms.ComboBox mComType;
        private System.Windows.Forms.Label mLabCode;
        private System.Windows.Forms.ComboBox mComCode;
        private System.Windows.Forms.Label mLabData;
        private System.Windows.Forms.TextBox mTextData;
        private System.Windows.Forms.Label mLabEncoding;
        private System.Windows.Forms.ComboBox mComEncoding;
        private System.Windows.Forms.Button mBtnGetSysTime;
        private System.Windows.Forms.Button mBtnSetSysTime;
        private System.Windows.Forms.Button mBtnSetTime;
        private System.Windows.Forms.Button mBtnControlDoor;
        private System.Windows.Forms.Button mBtnPlayVoice;
        private System.Windows.Forms.Button mBtnGetVoice;
        private System.Windows.Forms.Button mBtnSaveVoice;
    }
}
