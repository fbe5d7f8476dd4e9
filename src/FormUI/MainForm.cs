/*
 * Main window of the reader demo tool: a left menu of collapsible groups whose labels act as
 * buttons, a host panel on the right that shows one sub-form at a time, and a status line at the
 * bottom. On load it asks the attached USB HID device for a theme letter (A, M or E, default M),
 * makes sure config\<theme>\cfg.json exists (writing defaults if needed) and applies it, then
 * collapses menu groups and opens either the factory test page or the first device page. Clicking
 * a menu label runs through ChangeForeColor, which dims every label, highlights the chosen one and
 * swaps in a form obtained from FormFactory by a numeric id. Other code reports messages through
 * WriteLogcat, and a 3-second timer clears them. Closing calls CloseThread on the forms with ids 4
 * and 7, then ends the process.
 */
namespace QRCode_Reader.FormUI
{
    using CCWin;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using System.Timers;
    using QRCode_Reader.Util;
    using QRCode_Reader.Service;
    using QRCode_Reader.Configer;
    using QRCode_Reader.Helper;

    /// <summary>
    /// Builds on the CCSkin skinned form base, which provides the custom caption buttons set up in
    /// InitializeComponent.
    /// </summary>
    public class MainForm : CCSkinMain
    {
        /// <summary>
        /// Cursor position inside the pressed control, saved on mouse down; the drag handler moves
        /// the window by the cursor's offset from it.
        /// </summary>
        private Point mPoint;
        /// <summary>
        /// Collapse flags for the menu groups, where true means the group's panel is hidden. Index
        /// 0 is the device group (mSystemPanel), 1 is mMangePanel and 2 is panel6.
        /// </summary>
        private bool[] mIsDown = new bool[10];
        private IContainer components;
        private Panel panel1;
        private Label mLabTitle;
        private PictureBox pictureBox1;
        private Panel panel2;
        private Panel panel4;
        private Panel panel6;
        private Label mLabBtnAbout;
        private Label mLabBtnUpgrade;
        private Label mLabBtnQRCodeTool;
        private Panel panel3;
        private Label label1;
        private PictureBox pictureBox5;
        private PictureBox mPBtnDowm2;
        private Panel mMangePanel;
        private Label mLabBtnSFXInfoOper;
        private Label mLabBtnReaderOper;
        private Panel panel7;
        private Label label8;
        private PictureBox pictureBox4;
        private PictureBox mPBtnMangeCard;
        private Panel mSystemPanel;
        private Label mLabBtnDeviceOper2;
        private Label mLabBtnDeviceOper1;
        private Panel panel5;
        private Label label5;
        private PictureBox pictureBox3;
        private PictureBox mPBtnSystem;
        private Panel panel8;
        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, not the UI thread, so the
        /// clearing path must marshal through Invoke.
        /// </summary>
        private System.Timers.Timer mTimer2 = new System.Timers.Timer();

        /// <summary>
        /// Holds the currently shown sub-form; each Show*Form method clears it before adding a new
        /// one.
        /// </summary>
        private Panel mSubPanel;
        private Label mLabStatus;
        private Label mLabBtnDeviceOper3;
        private Label mLabBtnConfig;
        private Label lab_factory;

        /// <summary>
        /// Lets WriteLogcat re-enter itself on the UI thread when called from another thread.
        /// </summary>
        private delegate void DelegateWriteLogcat(string logcat, int flag);//输出到状态栏显示（带颜色区分flag）

        /// <summary>
        /// Same marshalling role for the parameterless clearing overload.
        /// </summary>
        private delegate void ClearLogcatDelegate();//清屏
        public MainForm(int port, int baud)
        {
            InitializeComponent();

        }
        /// <summary>
        /// Order matters here: flags are reset first so the toggle calls below hide their panels,
        /// and the theme must be known before InitUI reads the matching config folder.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            //需要显示3种主题：M、A、E， 工厂测试菜单与主题无关
            for (int i = 0; i < mIsDown.Length; i++) {
                mIsDown[i] = false;
            }

            mLabStatus.Text = "";
            this.Text = Properties.Resources.mSoftWareName;
            mLabTitle.Text = Properties.Resources.mSoftWareName; 

            // 3 s display time for status messages; the Elapsed handler stops the timer, so each
            // message is cleared only once.
            mTimer2.Interval = 3000;
            mTimer2.Elapsed += new ElapsedEventHandler(mTimer2_Tick);

            //获取默认产品主题
            string verMode = GetVersion();
            // No reply or a failed device query gives an empty string, so the M theme is used.
            if(string.IsNullOrEmpty(verMode))verMode = "M";

            InitUI(verMode);
            // Group panels are sized to fit their labels exactly: with 33-pixel labels,
            // mSystemPanel becomes 99 (three labels), mMangePanel 66 (two) and panel6 132 (four).
            int h = mLabBtnUpgrade.Height;
            mSystemPanel.Height = h * 3;
            mMangePanel.Height = h * 2;
            panel6.Height = h *4;

            // The toggles ignore their arguments, so null is passed. Since both flags are false,
            // each call hides its panel, and both groups start collapsed.
            this.mPBtnMangeCard_MouseUp(null, null);
            this.mPBtnDowm2_MouseUp(null, null);

            //设置窗口是工厂测试窗口时，显示工厂测试内容
            if (Properties.Resources.mStrDemoType == "factory")
            {
                lab_factory.Visible = true;
                mPBtnSystem_MouseUp(null, null);
                lab_factory.ForeColor = Color.Black;
                lab_factory.Font = new Font(lab_factory.Font, FontStyle.Bold);
                ShowFactoryForm();

            }
            else {
                lab_factory.Visible = false;
                //show first form
                InitData();
            }

        }

        /// <summary>
        /// Opens the default first page. It sets the highlight directly instead of going through
        /// ChangeForeColor, because no other label has been highlighted yet at load time.
        /// </summary>
        private void InitData()
        {
            mLabBtnDeviceOper1.ForeColor = Color.Black;
            mLabBtnDeviceOper1.Font = new Font(mLabBtnDeviceOper1.Font, FontStyle.Bold);
            ShowDeviceOper1Form();
        }

        /// <summary>
        /// Runs on a thread-pool thread; it stops the timer first so it won't fire again, then
        /// clears the status through the overload that marshals to the UI thread.
        /// </summary>
        private void mTimer2_Tick(object sender, ElapsedEventArgs e)
        {
            mTimer2.Enabled = false;
            mTimer2.Stop();
            WriteLogcat();
        }

        //输出日志到状态栏，根据传入flag（带颜色区分）
        public void WriteLogcat(string logcat, int flag)
        {
            // Invoke blocks the caller until the UI thread has run the call.
            if(this.InvokeRequired)
            {
                DelegateWriteLogcat mDelegateWriteLogcat = new DelegateWriteLogcat(WriteLogcat);
                this.Invoke(mDelegateWriteLogcat, new object[] {logcat, flag });
            }
            else
            {
                if(flag == 1)
                {
                    mLabStatus.Text =  logcat+" ！";
                    mLabStatus.ForeColor = Color.Red;
                }
                else
                {
                    mLabStatus.Text =  logcat + " ！";
                    mLabStatus.ForeColor = Color.FromArgb(134, 13, 162) ;
                }

                mTimer2.Enabled = false;
                mTimer2.Stop();
                mTimer2.Enabled = true;
                mTimer2.Start();
            }
        }
        /// <summary>
        /// Clears the status line. Any exception, such as Invoke failing after the window handle is
        /// gone, is ignored.
        /// </summary>
        public void WriteLogcat()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    ClearLogcatDelegate mClearLogcatDelegate = new ClearLogcatDelegate(WriteLogcat);
                    this.Invoke(mClearLogcatDelegate, new object[] { });
                }
                else
                {
                    mLabStatus.Text = "";
                   
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Bound to the title label, logo and left panels, so pressing on any of them starts a
        /// window drag.
        /// </summary>
        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            mPoint.X = e.X;
            mPoint.Y = e.Y;
        }

        /// <summary>
        /// The window moves only while the left button is held. e.g. pressed at (10,10) and now at
        /// (15,12), the window moves by (5,2).
        /// </summary>
        private void panel1_MouseMove(object sender, MouseEventArgs e)
        {
            if(e.Button == MouseButtons.Left)
            {
                this.Location = new Point(this.Location.X + e.X - mPoint.X, this.Location.Y + e.Y - mPoint.Y);
            }
        }

        /// <summary>
        /// Toggles the device group: a false flag hides the panel and shows the left arrow; a true
        /// flag shows it again with the down arrow.
        /// </summary>
        private void mPBtnSystem_MouseUp(object sender, MouseEventArgs e)
        {
            if(!mIsDown[0])
            {
                mSystemPanel.Visible = false;
                mIsDown[0] = true;
                mPBtnSystem.Image = Properties.Resources.left;
            }
            else
            {
                mSystemPanel.Visible = true;
                mIsDown[0] = false;
                mPBtnSystem.Image = Properties.Resources.down;
            }
        }

        /// <summary>
        /// Same toggle pattern for mMangePanel, using flag 1.
        /// </summary>
        private void mPBtnMangeCard_MouseUp(object sender, MouseEventArgs e)
        {
            if(!mIsDown[1])
            {
                mMangePanel.Visible = false;
                mIsDown[1] = true;
                mPBtnMangeCard.Image = Properties.Resources.left;
            }
            else
            {
                mMangePanel.Visible = true;
                mIsDown[1] = false;
                mPBtnMangeCard.Image = Properties.Resources.down;
            }
        }

        /// <summary>
        /// Same toggle pattern for panel6, using flag 2.
        /// </summary>
        private void mPBtnDowm2_MouseUp(object sender, MouseEventArgs e)
        {
            if (!mIsDown[2])
            {
                panel6.Visible = false;
                mIsDown[2] = true;
                mPBtnDowm2.Image = Properties.Resources.left;
            }
            else
            {
                panel6.Visible = true;
                mIsDown[2] = false;
                mPBtnDowm2.Image = Properties.Resources.down;
            }
        }

        /// <summary>
        /// Shared by every menu label. Any button gives the pressed gray, but only the left button
        /// switches the page, and the threads of forms 4 and 7 are stopped after the new page is
        /// shown.
        /// </summary>
        private void mLabBtnPersonalMan_MouseDown(object sender, MouseEventArgs e)
        {
            ((Label)sender).BackColor = Color.FromArgb(211, 211, 211);
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                this.ChangeForeColor((Label)sender);
                CloseAllThread();
            }
        }

        /// <summary>
        /// Removes the hover/press highlight when the cursor leaves the label.
        /// </summary>
        private void mLabBtnPersonalMan_MouseLeave(object sender, EventArgs e)
        {
            ((Label)sender).BackColor = Color.Transparent;
        }

        /// <summary>
        /// Hover highlight, set on every mouse move over the label.
        /// </summary>
        private void mLabBtnPersonalMan_MouseMove(object sender, MouseEventArgs e)
        {
            ((Label)sender).BackColor = Color.FromArgb(240, 240, 245);
        }

        /// <summary>
        /// First resets all ten menu labels to dim gray and regular weight, then finds the clicked
        /// label by reference, makes it black and bold, and shows its page. A label that matches
        /// none of them leaves every label dimmed and the current page unchanged.
        /// </summary>
        private void ChangeForeColor(Label label)
        {
            mLabBtnDeviceOper2.ForeColor = Color.DimGray;
            mLabBtnDeviceOper2.Font = new Font(mLabBtnDeviceOper2.Font, FontStyle.Regular);
            mLabBtnDeviceOper1.ForeColor = Color.DimGray;
            mLabBtnDeviceOper1.Font = new Font(mLabBtnDeviceOper2.Font, FontStyle.Regular);
            mLabBtnDeviceOper3.ForeColor = Color.DimGray;
            mLabBtnDeviceOper3.Font = new Font(mLabBtnDeviceOper3.Font, FontStyle.Regular);

            mLabBtnSFXInfoOper.ForeColor = Color.DimGray;
            mLabBtnSFXInfoOper.Font = new Font(mLabBtnSFXInfoOper.Font, FontStyle.Regular);
            mLabBtnReaderOper.ForeColor = Color.DimGray;
            mLabBtnReaderOper.Font = new Font(mLabBtnReaderOper.Font, FontStyle.Regular);
            mLabBtnQRCodeTool.ForeColor = Color.DimGray;
            mLabBtnQRCodeTool.Font = new Font(mLabBtnQRCodeTool.Font, FontStyle.Regular);
            mLabBtnUpgrade.ForeColor = Color.DimGray;
            mLabBtnUpgrade.Font = new Font(mLabBtnUpgrade.Font, FontStyle.Regular);
            mLabBtnAbout.ForeColor = Color.DimGray;
            mLabBtnAbout.Font = new Font(mLabBtnAbout.Font, FontStyle.Regular);

            mLabBtnConfig.ForeColor = Color.DimGray;
            mLabBtnConfig.Font = new Font(mLabBtnConfig.Font, FontStyle.Regular);

            lab_factory.ForeColor = Color.DimGray;
            lab_factory.Font = new Font(lab_factory.Font, FontStyle.Regular);

            if (lab_factory == label)
            {
                lab_factory.ForeColor = Color.Black;
                lab_factory.Font = new Font(lab_factory.Font, FontStyle.Bold);
                ShowFactoryForm();
            }
            else if(mLabBtnDeviceOper1 == label)
            {
                label.ForeColor = Color.Black;
                mLabBtnDeviceOper1.Font = new Font(mLabBtnDeviceOper1.Font, FontStyle.Bold);
                ShowDeviceOper1Form();
            }
            else if (mLabBtnDeviceOper2 == label)
            {
                label.ForeColor = Color.Black;
                mLabBtnDeviceOper2.Font = new Font(mLabBtnDeviceOper2.Font, FontStyle.Bold);
                ShowDeviceOper2Form();
            }
            else if (mLabBtnDeviceOper3 == label)
            {
                label.ForeColor = Color.Black;
                mLabBtnDeviceOper3.Font = new Font(mLabBtnDeviceOper3.Font, FontStyle.Bold);
                ShowDeviceOper3Form();
            }
            else if(mLabBtnSFXInfoOper == label)
            {
                label.ForeColor = Color.Black;
                mLabBtnSFXInfoOper.Font = new Font(mLabBtnSFXInfoOper.Font, FontStyle.Bold);
                ShowSfzOperForm();
            }
            else if (mLabBtnReaderOper == label)
            {
                label.ForeColor = Color.Black;
                mLabBtnReaderOper.Font = new Font(mLabBtnReaderOper.Font, FontStyle.Bold);
                ShowReaderOperForm();
            }
            else if (mLabBtnQRCodeTool == label)
            {
                label.ForeColor = Color.Black;
                mLabBtnQRCodeTool.Font = new Font(mLabBtnQRCodeTool.Font, FontStyle.Bold);
                ShowQRCodeToolForm();
            }
            else if (mLabBtnUpgrade == label)
            {
                label.ForeColor = Color.Black;
                mLabBtnUpgrade.Font = new Font(mLabBtnUpgrade.Font, FontStyle.Bold);
                ShowUpgradeForm();
            }
            else if (mLabBtnAbout == label)
            {
                label.ForeColor = Color.Black;
                mLabBtnAbout.Font = new Font(mLabBtnAbout.Font, FontStyle.Bold);
                ShowAboutForm();
            }
            else if (mLabBtnConfig == label)
            {
                label.ForeColor = Color.Black;
                mLabBtnConfig.Font = new Font(mLabBtnConfig.Font, FontStyle.Bold);
                ShowConfigForm();
            }

        }
        /// <summary>
        /// Each Show*Form method follows the same steps: get the form for its id from FormFactory
        /// (12 here), cast it (a form of another type would throw), clear mSubPanel and add the
        /// form. Controls.Clear only removes the previous form from the panel; it does not dispose
        /// it.
        /// </summary>
        private void ShowFactoryForm()
        {
            FactoryTestForm mFactoryTestForm = (FactoryTestForm)(QRCode_Reader.Factory.FormFactory.CreateForm(12, this));
            mSubPanel.Controls.Clear();
            mSubPanel.Controls.Add(mFactoryTestForm);
            mFactoryTestForm.Show();
        }
        //动态创建配置界面
        private void ShowConfigForm()
        {
            // Config page, factory id 11.
            ConfigForm mConfigForm = (ConfigForm)(QRCode_Reader.Factory.FormFactory.CreateForm(11, this));
            mSubPanel.Controls.Clear();
            mSubPanel.Controls.Add(mConfigForm);
            mConfigForm.Show();
        }

        //动态创建设备操作1界面
        private void ShowDeviceOper1Form()
        {
            // Device page 1, factory id 1; this is also the page opened at startup.
            DeviceOper1Form mDeviceOper1Form = (DeviceOper1Form)(QRCode_Reader.Factory.FormFactory.CreateForm(1, this));
            mSubPanel.Controls.Clear();
            mSubPanel.Controls.Add(mDeviceOper1Form);
            mDeviceOper1Form.Show();
        }
        //动态创建设备操作2界面
        private void ShowDeviceOper2Form()
        {
            // Device page 2, factory id 2.
            DeviceOper2Form mDeviceOper2Form = (DeviceOper2Form)(QRCode_Reader.Factory.FormFactory.CreateForm(2, this));
            mSubPanel.Controls.Clear();
            mSubPanel.Controls.Add(mDeviceOper2Form);
            mDeviceOper2Form.Show();
        }

        //动态创建设备操作3界面
        private void ShowDeviceOper3Form()
        {
            // Device page 3, factory id 3.
            DeviceOper3Form mDeviceOper3Form = (DeviceOper3Form)(QRCode_Reader.Factory.FormFactory.CreateForm(3, this));
            mSubPanel.Controls.Clear();
            mSubPanel.Controls.Add(mDeviceOper3Form);
            mDeviceOper3Form.Show();
        }

        //动态创建身份证操作界面
        private void ShowSfzOperForm()
        {
            // Factory id 4; CloseThread is called right after the form is shown.
            SfzOperateForm mSfzOperateForm = (SfzOperateForm)(QRCode_Reader.Factory.FormFactory.CreateForm(4, this));
            mSubPanel.Controls.Clear();
            mSubPanel.Controls.Add(mSfzOperateForm);
            mSfzOperateForm.Show();
            mSfzOperateForm.CloseThread();
        }
        //动态创建读卡器操作界面
        private void ShowReaderOperForm()
        {
            // Factory id 5.
            ReaderOperForm mReaderOperForm = (ReaderOperForm)(QRCode_Reader.Factory.FormFactory.CreateForm(5, this));
            mSubPanel.Controls.Clear();
            mSubPanel.Controls.Add(mReaderOperForm);
            mReaderOperForm.Show();
        }
        //动态创建二维码生成界面
        private void ShowQRCodeToolForm()
        {
            // Factory id 6.
            QRCodeToolForm mQRCodeToolForm = (QRCodeToolForm)(QRCode_Reader.Factory.FormFactory.CreateForm(6, this));
            mSubPanel.Controls.Clear();
            mSubPanel.Controls.Add(mQRCodeToolForm);
            mQRCodeToolForm.Show();
        }
        //动态创建升级界面
        private void ShowUpgradeForm()
        {
            // Factory id 7; CloseThread is called right after the form is shown, as for id 4.
            UpgradeForm mUpgradeForm = (UpgradeForm)(QRCode_Reader.Factory.FormFactory.CreateForm(7, this));
            mSubPanel.Controls.Clear();
            mSubPanel.Controls.Add(mUpgradeForm);
            mUpgradeForm.Show();
            mUpgradeForm.CloseThread();
        }
        //动态创建关于界面
        private void ShowAboutForm()
        {
            // Factory id 8.
            AboutForm mAboutForm = (AboutForm)(QRCode_Reader.Factory.FormFactory.CreateForm(8, this));
            mSubPanel.Controls.Clear();
            mSubPanel.Controls.Add(mAboutForm);
            mAboutForm.Show();

        }

        /// <summary>
        /// Stops the worker threads before the window goes away.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            CloseAllThread();
        }
        /// <summary>
        /// Calls CloseThread on the forms with ids 4 and 7 whichever page is currently shown. Both
        /// are obtained through FormFactory with this window as owner.
        /// </summary>
        private void CloseAllThread() {
            SfzOperateForm mSfzOperateForm = (SfzOperateForm)(QRCode_Reader.Factory.FormFactory.CreateForm(4, this));
            mSfzOperateForm.CloseThread();

            UpgradeForm mUpgradeForm = (UpgradeForm)(QRCode_Reader.Factory.FormFactory.CreateForm(7, this));
            mUpgradeForm.CloseThread();
        }

        /// <summary>
        /// Environment.Exit ends the whole process with code 0, including threads still running.
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Environment.Exit(0);
        }

        /// <summary>
        /// Paths are relative to the current working directory, e.g. theme A gives
        /// &lt;cwd&gt;\config\A\cfg.json. A missing file is created from the theme's defaults. If
        /// no defaults exist or writing fails (the failure is logged), it returns without applying
        /// any config.
        /// </summary>
        private void InitUI(string verMode) {

            //启动时候，先读取"config\分类主题\cfg.json"
            string path = Directory.GetCurrentDirectory() + "\\config\\"+ verMode;
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            path = path + "\\cfg.json";
            if (!File.Exists(path))
            {
                //如果不存在，就获取默认配置，并写入cfg.json
                PageConfigerParameters mPageConfigerParametersO = CfgParametersUtils.GetDefaultParameters(verMode);
                if (mPageConfigerParametersO == null) { return; }
                try
                {
                    JsonUtils.WriteJsonFile(JsonUtils.DoMainToJson(mPageConfigerParametersO), path);

                }
                catch (Exception e)
                {
                    LogcatService.WriteLogcat(e);
                    return;
                }

            }

            CfgParametersUtils.ShowCfgParameters(path);
        }

        /// <summary>
        /// Sends the two-byte command 0x12 0x00. mReceiveLen goes in as 2 and comes back as the
        /// reply length, so a nonzero result or an unchanged length of 2 counts as no answer and
        /// returns "".
        /// </summary>
        public string GetVersion() { 
            Int32 mReceiveLen = 2, mSendLen = 2;
            byte[] mSendBuff = new byte[50];
            byte[] mReceiveBuff = new byte[50];
            mSendBuff[0] = 0x12;
            mSendBuff[1] = 0x00;
            int result = UsbHidHelper.ReaderTransfer(0xFF, ref mSendBuff[0], mSendLen, ref mReceiveBuff[0], ref mReceiveLen, 50);
            if (result != 0 || mReceiveLen == 2) {
                return "";
            }
            // The reply is read as ASCII and upper-cased, and the letters are checked in the order
            // A, then M, then E. e.g. a reply containing both "M" and "A" gives "A", and one with
            // none of them gives "M".
            string str = System.Text.Encoding.ASCII.GetString(mReceiveBuff, 0, mReceiveLen).ToUpper();
            if (str.Contains("A")) return "A";
            if (str.Contains("M")) return "M";
            if (str.Contains("E")) return "E";
            return "M";
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer component container, then lets the base form dispose the
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
            this.panel1 = new Panel();
            this.mLabTitle = new Label();
            this.pictureBox1 = new PictureBox();
            this.panel2 = new Panel();
            this.panel8 = new Panel();
            this.panel4 = new Panel();
            this.lab_factory = new Label();
            this.panel6 = new Panel();
            this.mLabBtnAbout = new Label();
            this.mLabBtnConfig = new Label();
            this.mLabBtnUpgrade = new Label();
            this.mLabBtnQRCodeTool = new Label();
            this.panel3 = new Panel();
            this.label1 = new Label();
            this.pictureBox5 = new PictureBox();
            this.mPBtnDowm2 = new PictureBox();
            this.mMangePanel = new Panel();
            this.mLabBtnSFXInfoOper = new Label();
            this.mLabBtnReaderOper = new Label();
            this.panel7 = new Panel();
            this.label8 = new Label();
            this.pictureBox4 = new PictureBox();
            this.mPBtnMangeCard = new PictureBox();
            this.mSystemPanel = new Panel();
            this.mLabBtnDeviceOper3 = new Label();
            this.mLabBtnDeviceOper2 = new Label();
            this.mLabBtnDeviceOper1 = new Label();
            this.panel5 = new Panel();
            this.label5 = new Label();
            this.pictureBox3 = new PictureBox();
            this.mPBtnSystem = new PictureBox();
            this.mSubPanel = new Panel();
            this.mLabStatus = new Label();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel3.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((ISupportInitialize)(this.mPBtnDowm2)).BeginInit();
            this.mMangePanel.SuspendLayout();
            this.panel7.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((ISupportInitialize)(this.mPBtnMangeCard)).BeginInit();
            this.mSystemPanel.SuspendLayout();
            this.panel5.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((ISupportInitialize)(this.mPBtnSystem)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.BackColor = Color.Gainsboro;
            this.panel1.Location = new Point(0, 46);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1195, 1);
            this.panel1.TabIndex = 0;
            // 
            // mLabTitle
            // 
            this.mLabTitle.AutoSize = true;
            this.mLabTitle.Font = new Font("微软雅黑", 10F);
            this.mLabTitle.Location = new Point(51, 15);
            this.mLabTitle.Name = "mLabTitle";
            this.mLabTitle.Size = new Size(107, 20);
            this.mLabTitle.TabIndex = 1;
            this.mLabTitle.Text = "二维码演示软件";
            this.mLabTitle.MouseDown += new MouseEventHandler(this.panel1_MouseDown);
            this.mLabTitle.MouseMove += new MouseEventHandler(this.panel1_MouseMove);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Properties.Resources.weg;
            this.pictureBox1.Location = new Point(17, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(28, 28);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseDown += new MouseEventHandler(this.panel1_MouseDown);
            this.pictureBox1.MouseMove += new MouseEventHandler(this.panel1_MouseMove);
            // 
            // panel2
            // 
            this.panel2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Top;
            this.panel2.BackColor = Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.panel2.Controls.Add(this.panel8);
            this.panel2.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.panel2.ForeColor = Color.DimGray;
            this.panel2.Location = new Point(3, 48);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(243, 623);
            this.panel2.TabIndex = 20;
            this.panel2.MouseDown += new MouseEventHandler(this.panel1_MouseDown);
            this.panel2.MouseMove += new MouseEventHandler(this.panel1_MouseMove);
            // 
            // panel8
            // 
            this.panel8.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left)));
            this.panel8.BackColor = Color.Gainsboro;
            this.panel8.Location = new Point(242, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(1, 624);
            this.panel8.TabIndex = 0;
            // 
            // panel4
            // 
            this.panel4.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left)));
            this.panel4.Controls.Add(this.lab_factory);
            this.panel4.Controls.Add(this.panel6);
            this.panel4.Controls.Add(this.panel3);
            this.panel4.Controls.Add(this.mMangePanel);
            this.panel4.Controls.Add(this.panel7);
            this.panel4.Controls.Add(this.mSystemPanel);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Location = new Point(3, 54);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(240, 525);
            this.panel4.TabIndex = 3;
            this.panel4.MouseDown += new MouseEventHandler(this.panel1_MouseDown);
            this.panel4.MouseMove += new MouseEventHandler(this.panel1_MouseMove);
            // 
            // lab_factory
            // 
            this.lab_factory.Dock = DockStyle.Top;
            this.lab_factory.Font = new Font("微软雅黑", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lab_factory.ForeColor = Color.DimGray;
            this.lab_factory.Location = new Point(0, 475);
            this.lab_factory.Name = "lab_factory";
            this.lab_factory.Padding = new Padding(58, 0, 0, 0);
            this.lab_factory.Size = new Size(240, 33);
            this.lab_factory.TabIndex = 7;
            this.lab_factory.Text = "【 工厂测试 】";
            this.lab_factory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lab_factory.MouseDown += new MouseEventHandler(this.mLabBtnPersonalMan_MouseDown);
            this.lab_factory.MouseLeave += new EventHandler(this.mLabBtnPersonalMan_MouseLeave);
            this.lab_factory.MouseMove += new MouseEventHandler(this.mLabBtnPersonalMan_MouseMove);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.mLabBtnAbout);
            this.panel6.Controls.Add(this.mLabBtnConfig);
            this.panel6.Controls.Add(this.mLabBtnUpgrade);
            this.panel6.Controls.Add(this.mLabBtnQRCodeTool);
            this.panel6.Dock = DockStyle.Top;
            this.panel6.Location = new Point(0, 326);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(240, 149);
            this.panel6.TabIndex = 5;
            // 
            // mLabBtnAbout
            // 
            this.mLabBtnAbout.Dock = DockStyle.Top;
            this.mLabBtnAbout.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.mLabBtnAbout.Location = new Point(0, 99);
            this.mLabBtnAbout.Name = "mLabBtnAbout";
            this.mLabBtnAbout.Padding = new Padding(20, 0, 0, 0);
            this.mLabBtnAbout.Size = new Size(240, 33);
            this.mLabBtnAbout.TabIndex = 0;
            this.mLabBtnAbout.Text = "Sobre o software";
            this.mLabBtnAbout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mLabBtnAbout.MouseDown += new MouseEventHandler(this.mLabBtnPersonalMan_MouseDown);
            this.mLabBtnAbout.MouseLeave += new EventHandler(this.mLabBtnPersonalMan_MouseLeave);
            this.mLabBtnAbout.MouseMove += new MouseEventHandler(this.mLabBtnPersonalMan_MouseMove);
            // 
            // mLabBtnConfig
            // 
            this.mLabBtnConfig.AutoEllipsis = true;
            this.mLabBtnConfig.Dock = DockStyle.Top;
            this.mLabBtnConfig.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.mLabBtnConfig.Location = new Point(0, 66);
            this.mLabBtnConfig.Name = "mLabBtnConfig";
            this.mLabBtnConfig.Padding = new Padding(20, 0, 0, 0);
            this.mLabBtnConfig.Size = new Size(240, 33);
            this.mLabBtnConfig.TabIndex = 0;
            this.mLabBtnConfig.Text = "Export/Import Config";
            this.mLabBtnConfig.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mLabBtnConfig.MouseDown += new MouseEventHandler(this.mLabBtnPersonalMan_MouseDown);
            this.mLabBtnConfig.MouseLeave += new EventHandler(this.mLabBtnPersonalMan_MouseLeave);
            this.mLabBtnConfig.MouseMove += new MouseEventHandler(this.mLabBtnPersonalMan_MouseMove);
            // 
            // mLabBtnUpgrade
            // 
            this.mLabBtnUpgrade.Dock = DockStyle.Top;
            this.mLabBtnUpgrade.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.mLabBtnUpgrade.Location = new Point(0, 33);
            this.mLabBtnUpgrade.Name = "mLabBtnUpgrade";
            this.mLabBtnUpgrade.Padding = new Padding(20, 0, 0, 0);
            this.mLabBtnUpgrade.Size = new Size(240, 33);
            this.mLabBtnUpgrade.TabIndex = 0;
            this.mLabBtnUpgrade.Text = "Atualização de Firmware";
            this.mLabBtnUpgrade.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mLabBtnUpgrade.MouseDown += new MouseEventHandler(this.mLabBtnPersonalMan_MouseDown);
            this.mLabBtnUpgrade.MouseLeave += new EventHandler(this.mLabBtnPersonalMan_MouseLeave);
            this.mLabBtnUpgrade.MouseMove += new MouseEventHandler(this.mLabBtnPersonalMan_MouseMove);
            // 
            // mLabBtnQRCodeTool
            // 
            this.mLabBtnQRCodeTool.AutoEllipsis = true;
            this.mLabBtnQRCodeTool.Dock = DockStyle.Top;
            this.mLabBtnQRCodeTool.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.mLabBtnQRCodeTool.Location = new Point(0, 0);
            this.mLabBtnQRCodeTool.Name = "mLabBtnQRCodeTool";
            this.mLabBtnQRCodeTool.Padding = new Padding(20, 0, 0, 0);
            this.mLabBtnQRCodeTool.Size = new Size(240, 33);
            this.mLabBtnQRCodeTool.TabIndex = 0;
            this.mLabBtnQRCodeTool.Text = "Gerar QRCode";
            this.mLabBtnQRCodeTool.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mLabBtnQRCodeTool.MouseDown += new MouseEventHandler(this.mLabBtnPersonalMan_MouseDown);
            this.mLabBtnQRCodeTool.MouseLeave += new EventHandler(this.mLabBtnPersonalMan_MouseLeave);
            this.mLabBtnQRCodeTool.MouseMove += new MouseEventHandler(this.mLabBtnPersonalMan_MouseMove);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.pictureBox5);
            this.panel3.Controls.Add(this.mPBtnDowm2);
            this.panel3.Dock = DockStyle.Top;
            this.panel3.Location = new Point(0, 281);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(240, 45);
            this.panel3.TabIndex = 4;
            this.panel3.MouseUp += new MouseEventHandler(this.mPBtnDowm2_MouseUp);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(56, 10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(65, 25);
            this.label1.TabIndex = 5;
            this.label1.Text = "Ajuda";
            this.label1.MouseUp += new MouseEventHandler(this.mPBtnDowm2_MouseUp);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = (Image)resources.GetObject("pictureBox5.Image");
            this.pictureBox5.Location = new Point(17, 6);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new Size(32, 32);
            this.pictureBox5.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox5.TabIndex = 4;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Tag = "1";
            this.pictureBox5.MouseUp += new MouseEventHandler(this.mPBtnDowm2_MouseUp);
            // 
            // mPBtnDowm2
            // 
            this.mPBtnDowm2.Image = (Image)resources.GetObject("mPBtnDowm2.Image");
            this.mPBtnDowm2.Location = new Point(188, 6);
            this.mPBtnDowm2.Name = "mPBtnDowm2";
            this.mPBtnDowm2.Size = new Size(32, 32);
            this.mPBtnDowm2.SizeMode = PictureBoxSizeMode.CenterImage;
            this.mPBtnDowm2.TabIndex = 3;
            this.mPBtnDowm2.TabStop = false;
            this.mPBtnDowm2.Tag = "1";
            this.mPBtnDowm2.MouseUp += new MouseEventHandler(this.mPBtnDowm2_MouseUp);
            // 
            // mMangePanel
            // 
            this.mMangePanel.AutoScroll = true;
            this.mMangePanel.Controls.Add(this.mLabBtnSFXInfoOper);
            this.mMangePanel.Controls.Add(this.mLabBtnReaderOper);
            this.mMangePanel.Dock = DockStyle.Top;
            this.mMangePanel.Location = new Point(0, 201);
            this.mMangePanel.Name = "mMangePanel";
            this.mMangePanel.Size = new Size(240, 80);
            this.mMangePanel.TabIndex = 3;
            this.mMangePanel.Visible = false;
            // 
            // mLabBtnSFXInfoOper
            // 
            this.mLabBtnSFXInfoOper.Dock = DockStyle.Top;
            this.mLabBtnSFXInfoOper.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.mLabBtnSFXInfoOper.Location = new Point(0, 33);
            this.mLabBtnSFXInfoOper.Name = "mLabBtnSFXInfoOper";
            this.mLabBtnSFXInfoOper.Padding = new Padding(20, 0, 0, 0);
            this.mLabBtnSFXInfoOper.Size = new Size(240, 33);
            this.mLabBtnSFXInfoOper.TabIndex = 2;
            this.mLabBtnSFXInfoOper.Text = "身份证操作";
            this.mLabBtnSFXInfoOper.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mLabBtnSFXInfoOper.MouseDown += new MouseEventHandler(this.mLabBtnPersonalMan_MouseDown);
            this.mLabBtnSFXInfoOper.MouseLeave += new EventHandler(this.mLabBtnPersonalMan_MouseLeave);
            this.mLabBtnSFXInfoOper.MouseMove += new MouseEventHandler(this.mLabBtnPersonalMan_MouseMove);
            // 
            // mLabBtnReaderOper
            // 
            this.mLabBtnReaderOper.Dock = DockStyle.Top;
            this.mLabBtnReaderOper.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.mLabBtnReaderOper.Location = new Point(0, 0);
            this.mLabBtnReaderOper.Name = "mLabBtnReaderOper";
            this.mLabBtnReaderOper.Padding = new Padding(20, 0, 0, 0);
            this.mLabBtnReaderOper.Size = new Size(240, 33);
            this.mLabBtnReaderOper.TabIndex = 2;
            this.mLabBtnReaderOper.Text = "读卡器操作";
            this.mLabBtnReaderOper.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mLabBtnReaderOper.MouseDown += new MouseEventHandler(this.mLabBtnPersonalMan_MouseDown);
            this.mLabBtnReaderOper.MouseLeave += new EventHandler(this.mLabBtnPersonalMan_MouseLeave);
            this.mLabBtnReaderOper.MouseMove += new MouseEventHandler(this.mLabBtnPersonalMan_MouseMove);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label8);
            this.panel7.Controls.Add(this.pictureBox4);
            this.panel7.Controls.Add(this.mPBtnMangeCard);
            this.panel7.Dock = DockStyle.Top;
            this.panel7.Location = new Point(0, 156);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(240, 45);
            this.panel7.TabIndex = 2;
            this.panel7.Visible = false;
            this.panel7.MouseUp += new MouseEventHandler(this.mPBtnMangeCard_MouseUp);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label8.ForeColor = Color.Black;
            this.label8.Location = new Point(56, 10);
            this.label8.Name = "label8";
            this.label8.Size = new Size(88, 25);
            this.label8.TabIndex = 5;
            this.label8.Text = "设备操作";
            this.label8.MouseUp += new MouseEventHandler(this.mPBtnMangeCard_MouseUp);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = (Image)resources.GetObject("pictureBox4.Image");
            this.pictureBox4.Location = new Point(17, 6);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(32, 32);
            this.pictureBox4.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox4.TabIndex = 4;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Tag = "1";
            this.pictureBox4.MouseUp += new MouseEventHandler(this.mPBtnMangeCard_MouseUp);
            // 
            // mPBtnMangeCard
            // 
            this.mPBtnMangeCard.Image = (Image)resources.GetObject("mPBtnMangeCard.Image");
            this.mPBtnMangeCard.Location = new Point(188, 6);
            this.mPBtnMangeCard.Name = "mPBtnMangeCard";
            this.mPBtnMangeCard.Size = new Size(32, 32);
            this.mPBtnMangeCard.SizeMode = PictureBoxSizeMode.CenterImage;
            this.mPBtnMangeCard.TabIndex = 3;
            this.mPBtnMangeCard.TabStop = false;
            this.mPBtnMangeCard.Tag = "1";
            this.mPBtnMangeCard.MouseUp += new MouseEventHandler(this.mPBtnMangeCard_MouseUp);
            // 
            // mSystemPanel
            // 
            this.mSystemPanel.Controls.Add(this.mLabBtnDeviceOper3);
            this.mSystemPanel.Controls.Add(this.mLabBtnDeviceOper2);
            this.mSystemPanel.Controls.Add(this.mLabBtnDeviceOper1);
            this.mSystemPanel.Dock = DockStyle.Top;
            this.mSystemPanel.Location = new Point(0, 45);
            this.mSystemPanel.Name = "mSystemPanel";
            this.mSystemPanel.Size = new Size(240, 111);
            this.mSystemPanel.TabIndex = 1;
            // 
            // mLabBtnDeviceOper3
            // 
            this.mLabBtnDeviceOper3.AutoEllipsis = true;
            this.mLabBtnDeviceOper3.Dock = DockStyle.Top;
            this.mLabBtnDeviceOper3.Font = new Font("微软雅黑", 12F);
            this.mLabBtnDeviceOper3.Location = new Point(0, 66);
            this.mLabBtnDeviceOper3.Name = "mLabBtnDeviceOper3";
            this.mLabBtnDeviceOper3.Padding = new Padding(20, 0, 0, 0);
            this.mLabBtnDeviceOper3.Size = new Size(240, 33);
            this.mLabBtnDeviceOper3.TabIndex = 0;
            this.mLabBtnDeviceOper3.Text = "Leitor de Cartão";
            this.mLabBtnDeviceOper3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mLabBtnDeviceOper3.MouseDown += new MouseEventHandler(this.mLabBtnPersonalMan_MouseDown);
            this.mLabBtnDeviceOper3.MouseLeave += new EventHandler(this.mLabBtnPersonalMan_MouseLeave);
            this.mLabBtnDeviceOper3.MouseMove += new MouseEventHandler(this.mLabBtnPersonalMan_MouseMove);
            // 
            // mLabBtnDeviceOper2
            // 
            this.mLabBtnDeviceOper2.Dock = DockStyle.Top;
            this.mLabBtnDeviceOper2.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.mLabBtnDeviceOper2.Location = new Point(0, 33);
            this.mLabBtnDeviceOper2.Name = "mLabBtnDeviceOper2";
            this.mLabBtnDeviceOper2.Padding = new Padding(20, 0, 0, 0);
            this.mLabBtnDeviceOper2.Size = new Size(240, 33);
            this.mLabBtnDeviceOper2.TabIndex = 0;
            this.mLabBtnDeviceOper2.Text = "Wiegand/Qrcode";
            this.mLabBtnDeviceOper2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mLabBtnDeviceOper2.MouseDown += new MouseEventHandler(this.mLabBtnPersonalMan_MouseDown);
            this.mLabBtnDeviceOper2.MouseLeave += new EventHandler(this.mLabBtnPersonalMan_MouseLeave);
            this.mLabBtnDeviceOper2.MouseMove += new MouseEventHandler(this.mLabBtnPersonalMan_MouseMove);
            // 
            // mLabBtnDeviceOper1
            // 
            this.mLabBtnDeviceOper1.Dock = DockStyle.Top;
            this.mLabBtnDeviceOper1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.mLabBtnDeviceOper1.Location = new Point(0, 0);
            this.mLabBtnDeviceOper1.Name = "mLabBtnDeviceOper1";
            this.mLabBtnDeviceOper1.Padding = new Padding(20, 0, 0, 0);
            this.mLabBtnDeviceOper1.Size = new Size(240, 33);
            this.mLabBtnDeviceOper1.TabIndex = 0;
            this.mLabBtnDeviceOper1.Text = "Configurações Básicas";
            this.mLabBtnDeviceOper1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mLabBtnDeviceOper1.MouseDown += new MouseEventHandler(this.mLabBtnPersonalMan_MouseDown);
            this.mLabBtnDeviceOper1.MouseLeave += new EventHandler(this.mLabBtnPersonalMan_MouseLeave);
            this.mLabBtnDeviceOper1.MouseMove += new MouseEventHandler(this.mLabBtnPersonalMan_MouseMove);
            // 
            // panel5
            // 
            this.panel5.BackColor = Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.panel5.Controls.Add(this.label5);
            this.panel5.Controls.Add(this.pictureBox3);
            this.panel5.Controls.Add(this.mPBtnSystem);
            this.panel5.Dock = DockStyle.Top;
            this.panel5.Location = new Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(240, 45);
            this.panel5.TabIndex = 0;
            this.panel5.MouseUp += new MouseEventHandler(this.mPBtnSystem_MouseUp);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("微软雅黑", 12.5F);
            this.label5.ForeColor = Color.Black;
            this.label5.Location = new Point(54, 12);
            this.label5.Name = "label5";
            this.label5.Size = new Size(127, 23);
            this.label5.TabIndex = 2;
            this.label5.Text = "Configurações";
            this.label5.MouseUp += new MouseEventHandler(this.mPBtnSystem_MouseUp);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = (Image)resources.GetObject("pictureBox3.Image");
            this.pictureBox3.Location = new Point(17, 7);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(32, 32);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 1;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Tag = "1";
            this.pictureBox3.MouseUp += new MouseEventHandler(this.mPBtnSystem_MouseUp);
            // 
            // mPBtnSystem
            // 
            this.mPBtnSystem.Image = (Image)resources.GetObject("mPBtnSystem.Image");
            this.mPBtnSystem.Location = new Point(188, 7);
            this.mPBtnSystem.Name = "mPBtnSystem";
            this.mPBtnSystem.Size = new Size(32, 32);
            this.mPBtnSystem.SizeMode = PictureBoxSizeMode.CenterImage;
            this.mPBtnSystem.TabIndex = 1;
            this.mPBtnSystem.TabStop = false;
            this.mPBtnSystem.Tag = "1";
            this.mPBtnSystem.MouseUp += new MouseEventHandler(this.mPBtnSystem_MouseUp);
            // 
            // mSubPanel
            // 
            this.mSubPanel.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.mSubPanel.Location = new Point(247, 53);
            this.mSubPanel.Name = "mSubPanel";
            this.mSubPanel.Size = new Size(946, 591);
            this.mSubPanel.TabIndex = 21;
            // 
            // mLabStatus
            // 
            this.mLabStatus.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.mLabStatus.AutoSize = true;
            this.mLabStatus.Location = new Point(254, 650);
            this.mLabStatus.Name = "mLabStatus";
            this.mLabStatus.Size = new Size(43, 17);
            this.mLabStatus.TabIndex = 22;
            this.mLabStatus.Text = "label3";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.ClientSize = new Size(1195, 672);
            this.CloseBoxSize = new Size(34, 26);
            this.CloseDownBack = ((Image)(resources.GetObject("$this.CloseDownBack")));
            this.CloseMouseBack = ((Image)(resources.GetObject("$this.CloseMouseBack")));
            this.CloseNormlBack = ((Image)(resources.GetObject("$this.CloseNormlBack")));
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.mLabStatus);
            this.Controls.Add(this.mSubPanel);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.mLabTitle);
            this.Controls.Add(this.panel1);
            this.EffectCaption = TitleType.None;
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaxDownBack = ((Image)(resources.GetObject("$this.MaxDownBack")));
            this.MaximizeBox = false;
            this.MaxMouseBack = ((Image)(resources.GetObject("$this.MaxMouseBack")));
            this.MaxNormlBack = ((Image)(resources.GetObject("$this.MaxNormlBack")));
            this.MaxSize = new Size(34, 26);
            this.MiniDownBack = ((Image)(resources.GetObject("$this.MiniDownBack")));
            this.MiniMouseBack = ((Image)(resources.GetObject("$this.MiniMouseBack")));
            this.MiniNormlBack = ((Image)(resources.GetObject("$this.MiniNormlBack")));
            this.MiniSize = new Size(34, 26);
            this.Name = "MainForm";
            this.RestoreDownBack = ((Image)(resources.GetObject("$this.RestoreDownBack")));
            this.RestoreMouseBack = ((Image)(resources.GetObject("$this.RestoreMouseBack")));
            this.RestoreNormlBack = ((Image)(resources.GetObject("$this.RestoreNormlBack")));
            this.ShowDrawIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "MainForm";
            this.TitleColor = Color.White;
            this.FormClosing += new FormClosingEventHandler(this.MainForm_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new EventHandler(this.MainForm_Load);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((ISupportInitialize)(this.pictureBox5)).EndInit();
            ((ISupportInitialize)(this.mPBtnDowm2)).EndInit();
            this.mMangePanel.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((ISupportInitialize)(this.pictureBox4)).EndInit();
            ((ISupportInitialize)(this.mPBtnMangeCard)).EndInit();
            this.mSystemPanel.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((ISupportInitialize)(this.pictureBox3)).EndInit();
            ((ISupportInitialize)(this.mPBtnSystem)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        #endregion
    }
}
