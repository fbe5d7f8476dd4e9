namespace QRCode_Reader.Properties
{
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// The program's strings (Resources.resx). The art of the legacy windows is missing: its
    /// images are blank placeholders of their size.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("QRCode_Reader.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static string mSoftWareName { get { return ResourceManager.GetString("mSoftWareName", Culture); } }

        internal static string mStrDemoType { get { return ResourceManager.GetString("mStrDemoType", Culture); } }

        internal static Bitmap weg { get { return new Bitmap(28, 28); } }
        internal static Bitmap left { get { return new Bitmap(16, 16); } }
        internal static Bitmap down { get { return new Bitmap(16, 16); } }
        internal static Bitmap error { get { return new Bitmap(40, 40); } }
        internal static Bitmap warning { get { return new Bitmap(40, 40); } }
        internal static Bitmap hint { get { return new Bitmap(40, 40); } }
        internal static Bitmap question { get { return new Bitmap(40, 40); } }
    }
}
