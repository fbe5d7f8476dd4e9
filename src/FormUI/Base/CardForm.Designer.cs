namespace QRCode_Reader.FormUI.Base
{
    partial class CardForm
    {
        /// <summary>The controls both card pages show, at the same places.</summary>
        private void InitializeCardComponent()
        {
            this.mCBtnMF = new System.Windows.Forms.CheckBox();
            this.mLabMFSelect = new System.Windows.Forms.Label();
            this.mComMFSelect = new System.Windows.Forms.ComboBox();
            this.mCBtnCpu = new System.Windows.Forms.CheckBox();
            this.mLabCpuSelect = new System.Windows.Forms.Label();
            this.mComCpuSelect = new System.Windows.Forms.ComboBox();
            this.mLabPreference = new System.Windows.Forms.Label();
            this.mComPreference = new System.Windows.Forms.ComboBox();
            this.mCBtnSf = new System.Windows.Forms.CheckBox();
            this.mLabSfSelect = new System.Windows.Forms.Label();
            this.mComSfSelect = new System.Windows.Forms.ComboBox();
            this.mCBtn15693 = new System.Windows.Forms.CheckBox();
            this.mLab15693Select = new System.Windows.Forms.Label();
            this.mCom15693Select = new System.Windows.Forms.ComboBox();
            this.mLabID_len = new System.Windows.Forms.Label();
            this.cb_ID_len = new System.Windows.Forms.ComboBox();
            this.Check_aplus = new System.Windows.Forms.CheckBox();
            this.ch_NFC = new System.Windows.Forms.CheckBox();
            this.mLabStartBlock = new System.Windows.Forms.Label();
            this.mComStartBlock = new System.Windows.Forms.ComboBox();
            this.mLabStartByte = new System.Windows.Forms.Label();
            this.mComStartByte = new System.Windows.Forms.ComboBox();
            this.mLabMFContent_Key = new System.Windows.Forms.Label();
            this.txt_MFContent_Key = new System.Windows.Forms.TextBox();
            this.mLabReadAuthMF = new System.Windows.Forms.Label();
            this.mComReadAuthMF = new System.Windows.Forms.ComboBox();
            this.mLabCpuContent_DFID = new System.Windows.Forms.Label();
            this.txt_CpuContent_DFID = new System.Windows.Forms.TextBox();
            this.mLabCpuContent_FileID = new System.Windows.Forms.Label();
            this.txt_CpuContent_FileID = new System.Windows.Forms.TextBox();
            this.mLabCpuContent_Key = new System.Windows.Forms.Label();
            this.txt_CpuContent_Key = new System.Windows.Forms.TextBox();
            this.mLabReadAuthCPU = new System.Windows.Forms.Label();
            this.mComReadAuthCPU = new System.Windows.Forms.ComboBox();
            this.mLabMode = new System.Windows.Forms.Label();
            this.mComMode = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // mCBtnMF
            // 
            this.mCBtnMF.AutoSize = true;
            this.mCBtnMF.Location = new System.Drawing.Point(30, 34);
            this.mCBtnMF.Name = "mCBtnMF";
            this.mCBtnMF.TabIndex = 0;
            this.mCBtnMF.Text = "Ler cartão Mifare";
            this.mCBtnMF.UseVisualStyleBackColor = true;
            // 
            // mLabMFSelect
            // 
            this.mLabMFSelect.AutoSize = true;
            this.mLabMFSelect.Location = new System.Drawing.Point(30, 68);
            this.mLabMFSelect.Name = "mLabMFSelect";
            this.mLabMFSelect.Text = "Dado do Mifare";
            // 
            // mComMFSelect
            // 
            this.mComMFSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComMFSelect.FormattingEnabled = true;
            this.mComMFSelect.Items.AddRange(new object[] {
            "UID",
            "Conteúdo"});
            this.mComMFSelect.Location = new System.Drawing.Point(220, 64);
            this.mComMFSelect.Name = "mComMFSelect";
            this.mComMFSelect.Size = new System.Drawing.Size(200, 25);
            this.mComMFSelect.TabIndex = 1;
            // 
            // mCBtnCpu
            // 
            this.mCBtnCpu.AutoSize = true;
            this.mCBtnCpu.Location = new System.Drawing.Point(30, 102);
            this.mCBtnCpu.Name = "mCBtnCpu";
            this.mCBtnCpu.TabIndex = 2;
            this.mCBtnCpu.Text = "Ler cartão CPU";
            this.mCBtnCpu.UseVisualStyleBackColor = true;
            // 
            // mLabCpuSelect
            // 
            this.mLabCpuSelect.AutoSize = true;
            this.mLabCpuSelect.Location = new System.Drawing.Point(30, 136);
            this.mLabCpuSelect.Name = "mLabCpuSelect";
            this.mLabCpuSelect.Text = "Dado do CPU";
            // 
            // mComCpuSelect
            // 
            this.mComCpuSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComCpuSelect.FormattingEnabled = true;
            this.mComCpuSelect.Items.AddRange(new object[] {
            "UID",
            "Conteúdo"});
            this.mComCpuSelect.Location = new System.Drawing.Point(220, 132);
            this.mComCpuSelect.Name = "mComCpuSelect";
            this.mComCpuSelect.Size = new System.Drawing.Size(200, 25);
            this.mComCpuSelect.TabIndex = 3;
            // 
            // mLabPreference
            // 
            this.mLabPreference.AutoSize = true;
            this.mLabPreference.Location = new System.Drawing.Point(30, 170);
            this.mLabPreference.Name = "mLabPreference";
            this.mLabPreference.Text = "Prioridade";
            // 
            // mComPreference
            // 
            this.mComPreference.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComPreference.FormattingEnabled = true;
            this.mComPreference.Items.AddRange(new object[] {
            "CPU primeiro",
            "Mifare primeiro"});
            this.mComPreference.Location = new System.Drawing.Point(220, 166);
            this.mComPreference.Name = "mComPreference";
            this.mComPreference.Size = new System.Drawing.Size(200, 25);
            this.mComPreference.TabIndex = 4;
            // 
            // mCBtnSf
            // 
            this.mCBtnSf.AutoSize = true;
            this.mCBtnSf.Location = new System.Drawing.Point(30, 204);
            this.mCBtnSf.Name = "mCBtnSf";
            this.mCBtnSf.TabIndex = 5;
            this.mCBtnSf.Text = "Ler cartão SF";
            this.mCBtnSf.UseVisualStyleBackColor = true;
            // 
            // mLabSfSelect
            // 
            this.mLabSfSelect.AutoSize = true;
            this.mLabSfSelect.Location = new System.Drawing.Point(30, 238);
            this.mLabSfSelect.Name = "mLabSfSelect";
            this.mLabSfSelect.Text = "Dado do SF";
            // 
            // mComSfSelect
            // 
            this.mComSfSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComSfSelect.FormattingEnabled = true;
            this.mComSfSelect.Items.AddRange(new object[] {
            "UID",
            "Conteúdo"});
            this.mComSfSelect.Location = new System.Drawing.Point(220, 234);
            this.mComSfSelect.Name = "mComSfSelect";
            this.mComSfSelect.Size = new System.Drawing.Size(200, 25);
            this.mComSfSelect.TabIndex = 6;
            // 
            // mCBtn15693
            // 
            this.mCBtn15693.AutoSize = true;
            this.mCBtn15693.Location = new System.Drawing.Point(30, 272);
            this.mCBtn15693.Name = "mCBtn15693";
            this.mCBtn15693.TabIndex = 7;
            this.mCBtn15693.Text = "Ler cartão 15693";
            this.mCBtn15693.UseVisualStyleBackColor = true;
            // 
            // mLab15693Select
            // 
            this.mLab15693Select.AutoSize = true;
            this.mLab15693Select.Location = new System.Drawing.Point(30, 306);
            this.mLab15693Select.Name = "mLab15693Select";
            this.mLab15693Select.Text = "Dado do 15693";
            // 
            // mCom15693Select
            // 
            this.mCom15693Select.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mCom15693Select.FormattingEnabled = true;
            this.mCom15693Select.Items.AddRange(new object[] {
            "UID",
            "Conteúdo"});
            this.mCom15693Select.Location = new System.Drawing.Point(220, 302);
            this.mCom15693Select.Name = "mCom15693Select";
            this.mCom15693Select.Size = new System.Drawing.Size(200, 25);
            this.mCom15693Select.TabIndex = 8;
            // 
            // mLabID_len
            // 
            this.mLabID_len.AutoSize = true;
            this.mLabID_len.Location = new System.Drawing.Point(480, 68);
            this.mLabID_len.Name = "mLabID_len";
            this.mLabID_len.Text = "Bytes do cartão ID";
            // 
            // cb_ID_len
            // 
            this.cb_ID_len.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_ID_len.FormattingEnabled = true;
            this.cb_ID_len.Items.AddRange(new object[] {
            "4 bytes",
            "8 bytes"});
            this.cb_ID_len.Location = new System.Drawing.Point(670, 64);
            this.cb_ID_len.Name = "cb_ID_len";
            this.cb_ID_len.Size = new System.Drawing.Size(200, 25);
            this.cb_ID_len.TabIndex = 9;
            // 
            // Check_aplus
            // 
            this.Check_aplus.AutoSize = true;
            this.Check_aplus.Location = new System.Drawing.Point(480, 102);
            this.Check_aplus.Name = "Check_aplus";
            this.Check_aplus.TabIndex = 10;
            this.Check_aplus.Text = "Ler cartão Aplus";
            this.Check_aplus.UseVisualStyleBackColor = true;
            // 
            // ch_NFC
            // 
            this.ch_NFC.AutoSize = true;
            this.ch_NFC.Location = new System.Drawing.Point(480, 136);
            this.ch_NFC.Name = "ch_NFC";
            this.ch_NFC.TabIndex = 11;
            this.ch_NFC.Text = "Ler NFC";
            this.ch_NFC.UseVisualStyleBackColor = true;
            // 
            // mLabStartBlock
            // 
            this.mLabStartBlock.AutoSize = true;
            this.mLabStartBlock.Location = new System.Drawing.Point(480, 170);
            this.mLabStartBlock.Name = "mLabStartBlock";
            this.mLabStartBlock.Text = "Bloco inicial";
            // 
            // mComStartBlock
            // 
            this.mComStartBlock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComStartBlock.FormattingEnabled = true;
            this.mComStartBlock.Location = new System.Drawing.Point(670, 166);
            this.mComStartBlock.Name = "mComStartBlock";
            this.mComStartBlock.Size = new System.Drawing.Size(200, 25);
            this.mComStartBlock.TabIndex = 12;
            // 
            // mLabStartByte
            // 
            this.mLabStartByte.AutoSize = true;
            this.mLabStartByte.Location = new System.Drawing.Point(480, 204);
            this.mLabStartByte.Name = "mLabStartByte";
            this.mLabStartByte.Text = "Byte inicial";
            // 
            // mComStartByte
            // 
            this.mComStartByte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComStartByte.FormattingEnabled = true;
            this.mComStartByte.Location = new System.Drawing.Point(670, 200);
            this.mComStartByte.Name = "mComStartByte";
            this.mComStartByte.Size = new System.Drawing.Size(200, 25);
            this.mComStartByte.TabIndex = 13;
            // 
            // mLabMFContent_Key
            // 
            this.mLabMFContent_Key.AutoSize = true;
            this.mLabMFContent_Key.Location = new System.Drawing.Point(480, 238);
            this.mLabMFContent_Key.Name = "mLabMFContent_Key";
            this.mLabMFContent_Key.Text = "Chave do setor (12 hex)";
            // 
            // txt_MFContent_Key
            // 
            this.txt_MFContent_Key.Location = new System.Drawing.Point(670, 234);
            this.txt_MFContent_Key.Name = "txt_MFContent_Key";
            this.txt_MFContent_Key.Size = new System.Drawing.Size(200, 23);
            this.txt_MFContent_Key.TabIndex = 14;
            // 
            // mLabReadAuthMF
            // 
            this.mLabReadAuthMF.AutoSize = true;
            this.mLabReadAuthMF.Location = new System.Drawing.Point(480, 272);
            this.mLabReadAuthMF.Name = "mLabReadAuthMF";
            this.mLabReadAuthMF.Text = "Validar UID Mifare";
            // 
            // mComReadAuthMF
            // 
            this.mComReadAuthMF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComReadAuthMF.FormattingEnabled = true;
            this.mComReadAuthMF.Items.AddRange(new object[] {
            "Desativado",
            "Ativado"});
            this.mComReadAuthMF.Location = new System.Drawing.Point(670, 268);
            this.mComReadAuthMF.Name = "mComReadAuthMF";
            this.mComReadAuthMF.Size = new System.Drawing.Size(200, 25);
            this.mComReadAuthMF.TabIndex = 15;
            // 
            // mLabCpuContent_DFID
            // 
            this.mLabCpuContent_DFID.AutoSize = true;
            this.mLabCpuContent_DFID.Location = new System.Drawing.Point(480, 306);
            this.mLabCpuContent_DFID.Name = "mLabCpuContent_DFID";
            this.mLabCpuContent_DFID.Text = "ID do diretório (hex)";
            // 
            // txt_CpuContent_DFID
            // 
            this.txt_CpuContent_DFID.Location = new System.Drawing.Point(670, 302);
            this.txt_CpuContent_DFID.Name = "txt_CpuContent_DFID";
            this.txt_CpuContent_DFID.Size = new System.Drawing.Size(200, 23);
            this.txt_CpuContent_DFID.TabIndex = 16;
            // 
            // mLabCpuContent_FileID
            // 
            this.mLabCpuContent_FileID.AutoSize = true;
            this.mLabCpuContent_FileID.Location = new System.Drawing.Point(480, 340);
            this.mLabCpuContent_FileID.Name = "mLabCpuContent_FileID";
            this.mLabCpuContent_FileID.Text = "ID do arquivo";
            // 
            // txt_CpuContent_FileID
            // 
            this.txt_CpuContent_FileID.Location = new System.Drawing.Point(670, 336);
            this.txt_CpuContent_FileID.Name = "txt_CpuContent_FileID";
            this.txt_CpuContent_FileID.Size = new System.Drawing.Size(200, 23);
            this.txt_CpuContent_FileID.TabIndex = 17;
            // 
            // mLabCpuContent_Key
            // 
            this.mLabCpuContent_Key.AutoSize = true;
            this.mLabCpuContent_Key.Location = new System.Drawing.Point(480, 408);
            this.mLabCpuContent_Key.Name = "mLabCpuContent_Key";
            this.mLabCpuContent_Key.Text = "Chave CPU (32 hex)";
            // 
            // txt_CpuContent_Key
            // 
            this.txt_CpuContent_Key.Location = new System.Drawing.Point(670, 404);
            this.txt_CpuContent_Key.Name = "txt_CpuContent_Key";
            this.txt_CpuContent_Key.Size = new System.Drawing.Size(260, 23);
            this.txt_CpuContent_Key.TabIndex = 18;
            // 
            // mLabReadAuthCPU
            // 
            this.mLabReadAuthCPU.AutoSize = true;
            this.mLabReadAuthCPU.Location = new System.Drawing.Point(480, 442);
            this.mLabReadAuthCPU.Name = "mLabReadAuthCPU";
            this.mLabReadAuthCPU.Text = "Validar UID CPU";
            // 
            // mComReadAuthCPU
            // 
            this.mComReadAuthCPU.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComReadAuthCPU.FormattingEnabled = true;
            this.mComReadAuthCPU.Items.AddRange(new object[] {
            "Desativado",
            "Ativado"});
            this.mComReadAuthCPU.Location = new System.Drawing.Point(670, 438);
            this.mComReadAuthCPU.Name = "mComReadAuthCPU";
            this.mComReadAuthCPU.Size = new System.Drawing.Size(200, 25);
            this.mComReadAuthCPU.TabIndex = 19;
            // 
            // mLabMode
            // 
            this.mLabMode.AutoSize = true;
            this.mLabMode.Location = new System.Drawing.Point(480, 476);
            this.mLabMode.Name = "mLabMode";
            this.mLabMode.Text = "Modo de leitura";
            // 
            // mComMode
            // 
            this.mComMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComMode.FormattingEnabled = true;
            this.mComMode.Items.AddRange(new object[] {
            "Conteúdo do CPU",
            "Conteúdo do Mifare",
            "Conteúdo CPU + Mifare",
            "CPU + Mifare + UID de RG",
            "UID do Mifare",
            "CPU + UID de RG",
            "Modo especial (fábrica)",
            "Cartão CMB",
            "CPU Dike Network",
            "Personalizado"});
            this.mComMode.Location = new System.Drawing.Point(670, 472);
            this.mComMode.Name = "mComMode";
            this.mComMode.Size = new System.Drawing.Size(200, 25);
            this.mComMode.TabIndex = 20;
            this.Controls.Add(this.mCBtnMF);
            this.Controls.Add(this.mLabMFSelect);
            this.Controls.Add(this.mComMFSelect);
            this.Controls.Add(this.mCBtnCpu);
            this.Controls.Add(this.mLabCpuSelect);
            this.Controls.Add(this.mComCpuSelect);
            this.Controls.Add(this.mLabPreference);
            this.Controls.Add(this.mComPreference);
            this.Controls.Add(this.mCBtnSf);
            this.Controls.Add(this.mLabSfSelect);
            this.Controls.Add(this.mComSfSelect);
            this.Controls.Add(this.mCBtn15693);
            this.Controls.Add(this.mLab15693Select);
            this.Controls.Add(this.mCom15693Select);
            this.Controls.Add(this.mLabID_len);
            this.Controls.Add(this.cb_ID_len);
            this.Controls.Add(this.Check_aplus);
            this.Controls.Add(this.ch_NFC);
            this.Controls.Add(this.mLabStartBlock);
            this.Controls.Add(this.mComStartBlock);
            this.Controls.Add(this.mLabStartByte);
            this.Controls.Add(this.mComStartByte);
            this.Controls.Add(this.mLabMFContent_Key);
            this.Controls.Add(this.txt_MFContent_Key);
            this.Controls.Add(this.mLabReadAuthMF);
            this.Controls.Add(this.mComReadAuthMF);
            this.Controls.Add(this.mLabCpuContent_DFID);
            this.Controls.Add(this.txt_CpuContent_DFID);
            this.Controls.Add(this.mLabCpuContent_FileID);
            this.Controls.Add(this.txt_CpuContent_FileID);
            this.Controls.Add(this.mLabCpuContent_Key);
            this.Controls.Add(this.txt_CpuContent_Key);
            this.Controls.Add(this.mLabReadAuthCPU);
            this.Controls.Add(this.mComReadAuthCPU);
            this.Controls.Add(this.mLabMode);
            this.Controls.Add(this.mComMode);
            this.ResumeLayout(false);
        }

        protected System.Windows.Forms.CheckBox mCBtnMF;
        private System.Windows.Forms.Label mLabMFSelect;
        protected System.Windows.Forms.ComboBox mComMFSelect;
        protected System.Windows.Forms.CheckBox mCBtnCpu;
        private System.Windows.Forms.Label mLabCpuSelect;
        protected System.Windows.Forms.ComboBox mComCpuSelect;
        private System.Windows.Forms.Label mLabPreference;
        protected System.Windows.Forms.ComboBox mComPreference;
        protected System.Windows.Forms.CheckBox mCBtnSf;
        private System.Windows.Forms.Label mLabSfSelect;
        protected System.Windows.Forms.ComboBox mComSfSelect;
        protected System.Windows.Forms.CheckBox mCBtn15693;
        private System.Windows.Forms.Label mLab15693Select;
        protected System.Windows.Forms.ComboBox mCom15693Select;
        private System.Windows.Forms.Label mLabID_len;
        protected System.Windows.Forms.ComboBox cb_ID_len;
        protected System.Windows.Forms.CheckBox Check_aplus;
        protected System.Windows.Forms.CheckBox ch_NFC;
        private System.Windows.Forms.Label mLabStartBlock;
        protected System.Windows.Forms.ComboBox mComStartBlock;
        private System.Windows.Forms.Label mLabStartByte;
        protected System.Windows.Forms.ComboBox mComStartByte;
        private System.Windows.Forms.Label mLabMFContent_Key;
        protected System.Windows.Forms.TextBox txt_MFContent_Key;
        private System.Windows.Forms.Label mLabReadAuthMF;
        protected System.Windows.Forms.ComboBox mComReadAuthMF;
        private System.Windows.Forms.Label mLabCpuContent_DFID;
        protected System.Windows.Forms.TextBox txt_CpuContent_DFID;
        private System.Windows.Forms.Label mLabCpuContent_FileID;
        protected System.Windows.Forms.TextBox txt_CpuContent_FileID;
        private System.Windows.Forms.Label mLabCpuContent_Key;
        protected System.Windows.Forms.TextBox txt_CpuContent_Key;
        private System.Windows.Forms.Label mLabReadAuthCPU;
        protected System.Windows.Forms.ComboBox mComReadAuthCPU;
        private System.Windows.Forms.Label mLabMode;
        protected System.Windows.Forms.ComboBox mComMode;
    }
}
