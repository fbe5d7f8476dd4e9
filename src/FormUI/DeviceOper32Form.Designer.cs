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
            this.mLabCpuContent_KeyID = new System.Windows.Forms.Label();
            this.txt_CpuContent_KeyID = new System.Windows.Forms.TextBox();
            this.mLabCpuContent_Key = new System.Windows.Forms.Label();
            this.txt_CpuContent_Key = new System.Windows.Forms.TextBox();
            this.mLabReadAuthCPU = new System.Windows.Forms.Label();
            this.mComReadAuthCPU = new System.Windows.Forms.ComboBox();
            this.mLabMode = new System.Windows.Forms.Label();
            this.mComMode = new System.Windows.Forms.ComboBox();
            this.mBtnGetParameters = new System.Windows.Forms.Button();
            this.mBtnSerParameters = new System.Windows.Forms.Button();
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
            this.mComContentStartByte1.TabIndex = 9;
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
            this.mComContentLength1.TabIndex = 10;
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
            this.mComContentOrder.TabIndex = 11;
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
            this.mCom4ByteUIDStartByte1.TabIndex = 12;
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
            this.mCom4ByteLength1.TabIndex = 13;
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
            this.mCom4ByteOrder.TabIndex = 14;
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
            this.mCom8ByteUIDStartByte1.TabIndex = 15;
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
            this.mCom8ByteLength1.TabIndex = 16;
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
            this.mCom8ByteOrder.TabIndex = 17;
            // 
            // check_IDCard
            // 
            this.check_IDCard.AutoSize = true;
            this.check_IDCard.Location = new System.Drawing.Point(480, 34);
            this.check_IDCard.Name = "check_IDCard";
            this.check_IDCard.TabIndex = 18;
            this.check_IDCard.Text = "Ler cartão ID 125 kHz";
            this.check_IDCard.UseVisualStyleBackColor = true;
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
            this.cb_ID_len.TabIndex = 19;
            // 
            // Check_aplus
            // 
            this.Check_aplus.AutoSize = true;
            this.Check_aplus.Location = new System.Drawing.Point(480, 102);
            this.Check_aplus.Name = "Check_aplus";
            this.Check_aplus.TabIndex = 20;
            this.Check_aplus.Text = "Ler cartão Aplus";
            this.Check_aplus.UseVisualStyleBackColor = true;
            // 
            // ch_NFC
            // 
            this.ch_NFC.AutoSize = true;
            this.ch_NFC.Location = new System.Drawing.Point(480, 136);
            this.ch_NFC.Name = "ch_NFC";
            this.ch_NFC.TabIndex = 21;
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
            this.mComStartBlock.TabIndex = 22;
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
            this.mComStartByte.TabIndex = 23;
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
            this.txt_MFContent_Key.TabIndex = 24;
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
            this.mComReadAuthMF.TabIndex = 25;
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
            this.txt_CpuContent_DFID.TabIndex = 26;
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
            this.txt_CpuContent_FileID.TabIndex = 27;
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
            this.txt_CpuContent_KeyID.TabIndex = 28;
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
            this.txt_CpuContent_Key.TabIndex = 29;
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
            this.mComReadAuthCPU.TabIndex = 30;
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
            this.mComMode.TabIndex = 31;
            // 
            // mBtnGetParameters
            // 
            this.mBtnGetParameters.Location = new System.Drawing.Point(480, 530);
            this.mBtnGetParameters.Name = "mBtnGetParameters";
            this.mBtnGetParameters.Size = new System.Drawing.Size(120, 31);
            this.mBtnGetParameters.TabIndex = 32;
            this.mBtnGetParameters.Text = "Ler";
            this.mBtnGetParameters.UseVisualStyleBackColor = true;
            this.mBtnGetParameters.Click += new System.EventHandler(this.mBtnGetParameters_Click);
            // 
            // mBtnSerParameters
            // 
            this.mBtnSerParameters.Location = new System.Drawing.Point(620, 530);
            this.mBtnSerParameters.Name = "mBtnSerParameters";
            this.mBtnSerParameters.Size = new System.Drawing.Size(120, 31);
            this.mBtnSerParameters.TabIndex = 33;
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
            this.Controls.Add(this.mLabCpuContent_KeyID);
            this.Controls.Add(this.txt_CpuContent_KeyID);
            this.Controls.Add(this.mLabCpuContent_Key);
            this.Controls.Add(this.txt_CpuContent_Key);
            this.Controls.Add(this.mLabReadAuthCPU);
            this.Controls.Add(this.mComReadAuthCPU);
            this.Controls.Add(this.mLabMode);
            this.Controls.Add(this.mComMode);
            this.Controls.Add(this.mBtnGetParameters);
            this.Controls.Add(this.mBtnSerParameters);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DeviceOper32Form";
            this.Text = "DeviceOper32Form";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label mLabMFSelect;
        private System.Windows.Forms.Label mLabCpuSelect;
        private System.Windows.Forms.Label mLabPreference;
        private System.Windows.Forms.Label mLabSfSelect;
        private System.Windows.Forms.Label mLab15693Select;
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
        private System.Windows.Forms.Label mLabID_len;
        private System.Windows.Forms.Label mLabStartBlock;
        private System.Windows.Forms.Label mLabStartByte;
        private System.Windows.Forms.Label mLabMFContent_Key;
        private System.Windows.Forms.Label mLabReadAuthMF;
        private System.Windows.Forms.Label mLabCpuContent_DFID;
        private System.Windows.Forms.Label mLabCpuContent_FileID;
        private System.Windows.Forms.Label mLabCpuContent_KeyID;
        private System.Windows.Forms.TextBox txt_CpuContent_KeyID;
        private System.Windows.Forms.Label mLabCpuContent_Key;
        private System.Windows.Forms.Label mLabReadAuthCPU;
        private System.Windows.Forms.Label mLabMode;
        private System.Windows.Forms.Button mBtnGetParameters;
        private System.Windows.Forms.Button mBtnSerParameters;
    }
}
