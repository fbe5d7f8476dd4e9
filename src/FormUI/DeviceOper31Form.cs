/*
 * Card settings page that hands CardForm its ID-card checkbox and key ID text box through the two
 * overrides, and passes config get and set to CardForm's generic card helpers.
 */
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
        }

        protected override CheckBox IdCheck { get { return Check_ID; } }
        protected override TextBox KeyIdText { get { return mTextkID; } }

        public DeviceOper31FormCfgParameters GetCfgParameters()
        {
            // The type argument sets which config type the base helper returns.
            return GetCardParameters<DeviceOper31FormCfgParameters>();
        }

        public void SetCfgParameters(DeviceOper31FormCfgParameters p)
        {
            SetCardParameters(p);
        }
    }
}
