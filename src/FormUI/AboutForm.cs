using System.Reflection;
using QRCode_Reader.FormUI.Base;

namespace QRCode_Reader.FormUI
{
    public partial class AboutForm : BaseForm
    {
        public AboutForm()
        {
            InitializeComponent();
            mLabName.Text = Properties.Resources.mSoftWareName;
            mLabVersion.Text = "Versão " + Assembly.GetExecutingAssembly().GetName().Version.ToString(3);
        }
    }
}
