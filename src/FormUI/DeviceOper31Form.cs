using System.Windows.Forms;
using QRCode_Reader.Configer;
using QRCode_Reader.FormUI.Base;

namespace QRCode_Reader.FormUI
{
    /// <summary>Card settings, plain view: the byte mapping is the fixed one.</summary>
    public partial class DeviceOper31Form : CardForm
    {
        public DeviceOper31Form()
        {
            InitializeComponent();
            FillNumbers();
        }

        protected override CheckBox IdCheck { get { return Check_ID; } }
        protected override TextBox KeyIdText { get { return mTextkID; } }

        public DeviceOper31FormCfgParameters GetCfgParameters()
        {
            return new DeviceOper31FormCfgParameters
            {
                CpuAid = txt_CpuContent_DFID.Text,
                CpuFid = txt_CpuContent_FileID.Text,
                CpuKid = mTextkID.Text,
                CpuKey = txt_CpuContent_Key.Text,
                MfStartBlock = IdxText(mComStartBlock),
                MfStartByte = IdxText(mComStartByte),
                MfKey = txt_MFContent_Key.Text,
                ReadCardMode = IdxText(mComMode),
                PriorSelect = IdxText(mComPreference),
                IsReadCpu = FlagText(mCBtnCpu),
                CpuSelect = IdxText(mComCpuSelect),
                IsReadMf = FlagText(mCBtnMF),
                MfSelect = IdxText(mComMFSelect),
                IsReadSf = FlagText(mCBtnSf),
                SfSelect = IdxText(mComSfSelect),
                IsRead15693 = FlagText(mCBtn15693),
                I5693Select = IdxText(mCom15693Select),
                Check_NFC = FlagText(ch_NFC),
                Check_ID = FlagText(Check_ID),
                Combox_ID = IdxText(cb_ID_len),
                Check_aplus = FlagText(Check_aplus)
            };
        }

        public void SetCfgParameters(DeviceOper31FormCfgParameters p)
        {
            txt_CpuContent_DFID.Text = p.CpuAid;
            txt_CpuContent_FileID.Text = p.CpuFid;
            mTextkID.Text = p.CpuKid;
            txt_CpuContent_Key.Text = p.CpuKey;
            SetIdxText(mComStartBlock, p.MfStartBlock);
            SetIdxText(mComStartByte, p.MfStartByte);
            txt_MFContent_Key.Text = p.MfKey;
            SetIdxText(mComMode, p.ReadCardMode);
            SetIdxText(mComPreference, p.PriorSelect);
            SetFlagText(mCBtnCpu, p.IsReadCpu);
            SetIdxText(mComCpuSelect, p.CpuSelect);
            SetFlagText(mCBtnMF, p.IsReadMf);
            SetIdxText(mComMFSelect, p.MfSelect);
            SetFlagText(mCBtnSf, p.IsReadSf);
            SetIdxText(mComSfSelect, p.SfSelect);
            SetFlagText(mCBtn15693, p.IsRead15693);
            SetIdxText(mCom15693Select, p.I5693Select);
            SetFlagText(ch_NFC, p.Check_NFC);
            SetFlagText(Check_ID, p.Check_ID);
            SetIdxText(cb_ID_len, p.Combox_ID);
            SetFlagText(Check_aplus, p.Check_aplus);
        }
    }
}
