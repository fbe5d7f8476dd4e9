/*
 * Backs the advanced card-settings page, which adds byte-mapping and UID-check combo boxes to the
 * settings that CardForm handles. The nine mapping combo boxes go between the form and a byte
 * array through PutIdx and ShowIdx at MappingAt, and between the form and a
 * DeviceOper32FormCfgParameters object through GetCfgParameters and SetCfgParameters, with the
 * shared card fields left to the base class.
 */
using System.Windows.Forms;
using QRCode_Reader.Configer;
using QRCode_Reader.FormUI.Base;

namespace QRCode_Reader.FormUI
{
    /// <summary>Card settings, advanced view: the byte mapping and the UID checks are its own.</summary>
    public partial class DeviceOper32Form : CardForm
    {
        public DeviceOper32Form()
        {
            InitializeComponent();
            // Only the start-byte and length boxes get the AddNumbers list; the three order boxes
            // and the two auth-key boxes keep whatever items the designer gave them.
            foreach (ComboBox c in new ComboBox[] { mComContentStartByte1, mComContentLength1, mCom4ByteUIDStartByte1, mCom4ByteLength1, mCom8ByteUIDStartByte1, mCom8ByteLength1 })
                AddNumbers(c, 16);
        }

        protected override CheckBox IdCheck { get { return check_IDCard; } }
        protected override TextBox KeyIdText { get { return txt_CpuContent_KeyID; } }

        protected override void PutMapping(byte[] b)
        {
            PutIdx(b, MappingAt, Mapping());
        }

        protected override void ShowMapping(byte[] b)
        {
            ShowIdx(b, MappingAt, Mapping());
        }

        /// <summary>
        /// PutMapping and ShowMapping both take this array, so the order of the boxes here is the
        /// order both of them use.
        /// </summary>
        private ComboBox[] Mapping()
        {
            return new ComboBox[] { mComContentStartByte1, mComContentLength1, mComContentOrder, mCom4ByteUIDStartByte1, mCom4ByteLength1,
                mCom4ByteOrder, mCom8ByteUIDStartByte1, mCom8ByteLength1, mCom8ByteOrder };
        }

        public DeviceOper32FormCfgParameters GetCfgParameters()
        {
            // The base class fills the card fields shared with other card forms, and the rest of
            // this method adds this form's own fields to that same object.
            DeviceOper32FormCfgParameters p = GetCardParameters<DeviceOper32FormCfgParameters>();
            p.ContentStart = IdxText(mComContentStartByte1);
            p.ContentLength = IdxText(mComContentLength1);
            // Each order box is stored in the matching Reserve property, and the same pairing is
            // used for the 4-byte and 8-byte UID rows.
            p.ContentReserve = IdxText(mComContentOrder);
            p.Uid4StartByte = IdxText(mCom4ByteUIDStartByte1);
            p.Uid4Length = IdxText(mCom4ByteLength1);
            p.Uid4Reserve = IdxText(mCom4ByteOrder);
            p.Uid8StartByte = IdxText(mCom8ByteUIDStartByte1);
            p.Uid8Length = IdxText(mCom8ByteLength1);
            p.Uid8Reserve = IdxText(mCom8ByteOrder);
            p.MifareUIDAuthKey = IdxText(mComReadAuthMF);
            p.CPUUIDAuthKey = IdxText(mComReadAuthCPU);
            return p;
        }

        public void SetCfgParameters(DeviceOper32FormCfgParameters p)
        {
            // Base fields go in first, then the same eleven boxes that GetCfgParameters reads,
            // with the same property for each box.
            SetCardParameters(p);
            SetIdxText(mComContentStartByte1, p.ContentStart);
            SetIdxText(mComContentLength1, p.ContentLength);
            SetIdxText(mComContentOrder, p.ContentReserve);
            SetIdxText(mCom4ByteUIDStartByte1, p.Uid4StartByte);
            SetIdxText(mCom4ByteLength1, p.Uid4Length);
            SetIdxText(mCom4ByteOrder, p.Uid4Reserve);
            SetIdxText(mCom8ByteUIDStartByte1, p.Uid8StartByte);
            SetIdxText(mCom8ByteLength1, p.Uid8Length);
            SetIdxText(mCom8ByteOrder, p.Uid8Reserve);
            SetIdxText(mComReadAuthMF, p.MifareUIDAuthKey);
            SetIdxText(mComReadAuthCPU, p.CPUUIDAuthKey);
        }
    }
}
