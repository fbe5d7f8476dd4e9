/*
 * Main window of the reader configuration tool. It holds a sidebar of pages, a header that
 * describes the connected device's profile, a scrolling content area, and a bottom bar with
 * status, log and actions. Pages other than connection, tools and about are built from PageSpec
 * descriptions: each visible FieldSpec becomes an on-screen input bound by form and control name
 * to a control owned by the Engine. Pull copies engine values onto those inputs, and Push copies
 * the current page's inputs back. Connecting creates a fresh Engine, detects a DeviceProfile from
 * the firmware version, silently reads the main pages and rebuilds navigation, which lists only
 * pages whose When test passes for that profile. mRead records which page|form pairs have been
 * read, which drives the automatic read on page entry, the unread warning and EnsureRead.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using QRCode_Reader.Document;
using QRCode_Reader.Static;
using QRCode_Reader.Util;

namespace QRCode_Reader.App
{
    /// <summary>Janela única: cabeçalho com o modelo detectado + páginas de configuração.</summary>
    internal sealed class AppWindow : Form, AppContext
    {
        /// <summary>
        /// Replaced on every connect, so the bindings that name its controls are cleared at the
        /// same moment.
        /// </summary>
        private Engine mEngine = new Engine();
        /// <summary>
        /// Null until a connection succeeds and set back to null on disconnect. Spec pages enter
        /// the navigation only while connected, so the builders that read it see a non-null
        /// profile.
        /// </summary>
        private DeviceProfile mProfile;
        private bool mConnected;
        /// <summary>
        /// Selects FormAdv instead of Form on pages that have one, and shows AdvancedOnly fields.
        /// It is shared by all pages and reset to false on every connect.
        /// </summary>
        private bool mAdvanced;
        /// <summary>
        /// TryRun sets this for the length of one action and restores the previous value
        /// afterwards. OnEngineMessage reads it to decide whether warnings and errors also open a
        /// dialog.
        /// </summary>
        private bool mSilent;
        /// <summary>
        /// Page whose bindings Pull leaves untouched. EnsureRead sets it to the visible page while
        /// it reads a different page, so that screen keeps its unsaved edits.
        /// </summary>
        private string mSkipPage;
        private string mConnInfo = "";
        /// <summary>
        /// Index chosen in the "Forçar protocolo" combo, where 0 is the automatic entry. It is
        /// copied into FirmwareFamily.Forced only when the next connection is made.
        /// </summary>
        private int mForcedFamily;
        /// <summary>
        /// Passed to DeviceProfile.Detect on the next connect. FieldVisible then lets through
        /// fields outside the detected family's mask.
        /// </summary>
        private bool mShowAll;
        private readonly List<PageSpec> mSpecs = Pages.All();
        /// <summary>
        /// Pairs one on-screen input (Ui) with the engine control named Ctl on form Form, shown on
        /// page Page. Spec.Kind decides how the value is copied in each direction.
        /// </summary>
        private sealed class Binding { public string Page; public string Form; public string Ctl; public FieldSpec Spec; public Control Ui; }
        /// <summary>
        /// Entries of several pages live here together. Navigate removes only those of the page it
        /// rebuilds, and the whole list is cleared on connect and disconnect.
        /// </summary>
        private readonly List<Binding> mBindings = new List<Binding>();
        /// <summary>
        /// Keys have the form "pageKey|formName". A page counts as read only for the form it was
        /// read with, so switching to the advanced form needs a read of its own.
        /// </summary>
        private readonly HashSet<string> mRead = new HashSet<string>();
        /// <summary>
        /// Filled by NewNav on each RebuildNav. Navigate treats any key missing here as unknown and
        /// falls back to the connection page.
        /// </summary>
        private readonly Dictionary<string, NavItem> mNav = new Dictionary<string, NavItem>();
        private string mCurrent = "conexao";

        // shell
        private Panel mNavHost, mHeader, mContent;
        private Label mSideStatus;
        private FlowLayoutPanel mActions;
        private Label mStatus;
        private TextBox mLog;
        private LinkLabel mLogToggle;
        /// <summary>
        /// Created each time the connection page is built. DoConnect reads their selections, and it
        /// is reached only from that page's button.
        /// </summary>
        private ComboBox mPort, mBaud, mAddr;

        public AppWindow()
        {
            Text = "OBMEVAN QR Config — QR500 · QR600 · QR50 · WA";
            Font = Theme.Base;
            BackColor = Theme.Back;
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(1200, 780);
            MinimumSize = new Size(1000, 640);
            // If the icon cannot be extracted from the executable, the default window icon stays.
            try { Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath); } catch { }

            // Must run before RebuildNav and Navigate, because they fill mNavHost, mHeader,
            // mContent and mActions, which are created here.
            BuildShell();
            // Sends the engine's message boxes to OnEngineMessage, which logs them and shows any
            // dialog over this window.
            QRCode_Reader.FormUI.MyMessageBox.Hook = OnEngineMessage;
            // A flag of 1 logs in the danger colour; any other value logs as plain text.
            QRCode_Reader.FormUI.Base.BaseForm.LogSink = (s, flag) => Log(s, flag == 1 ? Theme.Danger : Theme.Text);
            RebuildNav();
            Navigate("conexao");
            Log("Pronto. Conecte o leitor para ver as configurações disponíveis para o modelo.", Theme.Muted);
        }

        public DeviceProfile Profile { get { return mProfile; } }
        public bool Advanced { get { return mAdvanced; } }

        // ---------- shell ----------

        private void BuildShell()
        {
            // sidebar
            var side = new Panel { Dock = DockStyle.Left, Width = 232, BackColor = Theme.Sidebar };
            var brand = new Panel { Dock = DockStyle.Top, Height = 86, BackColor = Theme.Sidebar };
            brand.Controls.Add(new Label { Text = "QR500 · QR600 · QR50 · WA", Font = Theme.Small, ForeColor = Theme.SidebarMuted, AutoSize = true, Location = new Point(20, 50) });
            brand.Controls.Add(new Label { Text = "OBMEVAN QR Config", Font = Theme.Brand, ForeColor = Color.White, AutoSize = true, Location = new Point(18, 20) });
            mNavHost = new Panel { Dock = DockStyle.Fill, BackColor = Theme.Sidebar, Padding = new Padding(0, 8, 0, 0) };
            mSideStatus = new Label { Dock = DockStyle.Bottom, Height = 56, ForeColor = Theme.SidebarMuted, Font = Theme.Small,
                                      Padding = new Padding(20, 0, 10, 14), TextAlign = ContentAlignment.BottomLeft };
            // WinForms lays out docked controls starting from the last one added. So brand takes
            // the top edge and the status takes the bottom before the fill panel gets what is
            // left.
            side.Controls.Add(mNavHost); side.Controls.Add(mSideStatus); side.Controls.Add(brand);

            // conteúdo
            var right = new Panel { Dock = DockStyle.Fill, BackColor = Theme.Back };
            mHeader = new Panel { Dock = DockStyle.Top, Height = 96, BackColor = Color.White };
            mHeader.Paint += delegate(object s, PaintEventArgs e) { using (var p = new Pen(Theme.Border)) e.Graphics.DrawLine(p, 0, mHeader.Height - 1, mHeader.Width, mHeader.Height - 1); };
            mContent = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Theme.Back, Padding = new Padding(32, 24, 32, 24) };

            // log + barra de ações
            var bar = new Panel { Dock = DockStyle.Bottom, Height = 60, BackColor = Color.White };
            bar.Paint += delegate(object s, PaintEventArgs e) { using (var p = new Pen(Theme.Border)) e.Graphics.DrawLine(p, 0, 0, bar.Width, 0); };
            mActions = new FlowLayoutPanel { Dock = DockStyle.Right, FlowDirection = FlowDirection.RightToLeft, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Padding = new Padding(0, 13, 22, 0), BackColor = Color.White, WrapContents = false };
            mStatus = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(28, 0, 0, 0), ForeColor = Theme.Muted, AutoEllipsis = true };
            mLogToggle = new LinkLabel { Text = "Mostrar log", Dock = DockStyle.Left, Width = 110, TextAlign = ContentAlignment.MiddleCenter,
                                         LinkColor = Theme.Muted, ActiveLinkColor = Theme.Accent, LinkBehavior = LinkBehavior.HoverUnderline };
            mLogToggle.Click += delegate { mLog.Visible = !mLog.Visible; mLogToggle.Text = mLog.Visible ? "Ocultar log" : "Mostrar log"; };
            bar.Controls.Add(mStatus); bar.Controls.Add(mLogToggle); bar.Controls.Add(mActions);

            mLog = new TextBox { Dock = DockStyle.Bottom, Height = 130, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical,
                                 BackColor = Color.FromArgb(248, 250, 252), BorderStyle = BorderStyle.None, Font = new Font("Consolas", 9f), Visible = false };

            // Same docking rule: bar and log claim the bottom, then the header claims the top, and
            // mContent fills the remaining space.
            right.Controls.Add(mContent); right.Controls.Add(mHeader); right.Controls.Add(mLog); right.Controls.Add(bar);
            Controls.Add(right); Controls.Add(side);
            // Rebuilding the page is how the new width takes effect. It reloads the controls from
            // the engine, so edits not yet written are discarded. A plain move keeps the page.
            Size before = Size;
            ResizeBegin += delegate { before = Size; };
            ResizeEnd += delegate { if (Size != before) Navigate(mCurrent); };
        }

        /// <summary>
        /// Rebuilds the whole sidebar from scratch and then the header. Call it whenever mConnected
        /// or mProfile changes.
        /// </summary>
        private void RebuildNav()
        {
            mNavHost.SuspendLayout();
            Clear(mNavHost);
            mNav.Clear();
            var items = new List<NavItem>();
            // The connection page always comes first. Spec pages are added only while connected,
            // and only when their When is null or returns true for the current profile.
            items.Add(NewNav("conexao", "\uE703", "Conexão"));
            if (mConnected)
                foreach (var p in mSpecs)
                    if (p.When == null || p.When(mProfile))
                        items.Add(NewNav(p.Key, p.Icon, p.Title));
            items.Add(NewNav("ferramentas", "\uE90F", "Ferramentas"));
            items.Add(NewNav("sobre", "\uE946", "Sobre"));
            for (int i = items.Count - 1; i >= 0; i--) mNavHost.Controls.Add(items[i]);
            mNavHost.ResumeLayout();
            // mConnInfo is the port text built in DoConnect, for example "COM3 · 115200".
            mSideStatus.Text = mConnected ? "● Conectado\r\n" + mConnInfo : "○ Desconectado";
            mSideStatus.ForeColor = mConnected ? Theme.Accent : Theme.SidebarMuted;
            // The header depends on the same connection state, so it is rebuilt together with the
            // navigation.
            BuildHeader();
        }

        /// <summary>
        /// Registers the item in mNav under its key; the click handler captures the same key to
        /// navigate to.
        /// </summary>
        private NavItem NewNav(string key, string icon, string text)
        {
            var n = new NavItem(key, icon, text);
            n.Click += delegate { Navigate(key); };
            mNav[key] = n;
            return n;
        }

        private void BuildHeader()
        {
            Clear(mHeader);
            if (!mConnected)
            {
                mHeader.Controls.Add(new Label { Text = "Nenhum leitor conectado", Font = Theme.Model, ForeColor = Theme.Text, AutoSize = true, Location = new Point(32, 18) });
                mHeader.Controls.Add(new Label { Text = "As páginas de configuração aparecem conforme o modelo detectado.", ForeColor = Theme.Muted, AutoSize = true, Location = new Point(34, 54) });
                return;
            }
            mHeader.Controls.Add(new Label { Text = mProfile.Model, Font = Theme.Model, ForeColor = Theme.Text, AutoSize = true, Location = new Point(32, 12) });
            mHeader.Controls.Add(new Label { Text = "Firmware " + mProfile.Version + "   ·   protocolo " + FirmwareFamily.Name(mProfile.Family) +
                (mProfile.ShowAll ? "   ·   modo técnico: todas as funções" : ""),
                ForeColor = Theme.Muted, Font = Theme.Small, AutoSize = true, Location = new Point(34, 44) });
            var chips = new FlowLayoutPanel { Location = new Point(30, 64), AutoSize = true, BackColor = Color.White, WrapContents = false };
            // One Chip is added per key/value pair returned by the profile's Features.
            foreach (var kv in mProfile.Features())
                chips.Controls.Add(new Chip(kv.Key, kv.Value));
            mHeader.Controls.Add(chips);
        }

        // ---------- navegação / páginas ----------

        private void Navigate(string key)
        {
            if (key == null) return;
            // Keys of pages hidden for the current profile, or any key while disconnected, land on
            // the connection page.
            if (!mNav.ContainsKey(key)) key = "conexao";
            mCurrent = key;
            foreach (var n in mNav.Values) n.Active = (n.Key == key);

            mContent.SuspendLayout();
            Clear(mContent);
            Clear(mActions);
            // Only this page's bindings are dropped; the builder below adds fresh ones for the new
            // inputs.
            mBindings.RemoveAll(delegate(Binding b) { return b.Page == key; });

            const int minWidth = 600;
            // Width of the usable area after padding and room for a vertical scroll bar. Example:
            // client width 1000, horizontal padding 64 and a 17-pixel bar give 919. Anything under
            // 600 is raised to 600, and the panel scrolls instead.
            int pw = mContent.ClientSize.Width - mContent.Padding.Horizontal - SystemInformation.VerticalScrollBarWidth;
            int width = Math.Max(minWidth, pw);
            var stack = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink,
                                               Location = new Point(mContent.Padding.Left, mContent.Padding.Top), BackColor = Theme.Back };
            switch (key)
            {
                case "conexao": BuildConnection(stack, width); break;
                case "ferramentas": BuildTools(stack, width); break;
                case "sobre": BuildAbout(stack, width); break;
                default:
                    // Every key in mNav other than the three special pages comes from mSpecs, so
                    // First finds a match here.
                    var page = mSpecs.First(delegate(PageSpec p) { return p.Key == key; });
                    BuildSpecPage(page, stack, width);
                    break;
            }
            mContent.Controls.Add(stack);
            mContent.ResumeLayout();
            // Every rebuild, including the one after a window resize, returns to the top of the
            // page.
            mContent.AutoScrollPosition = new Point(0, 0);
        }

        // Controls.Clear only detaches; the removed controls are disposed so their handles are freed.
        private static void Clear(Control host)
        {
            // A snapshot is taken before clearing, because afterwards the collection no longer
            // lists the controls to dispose.
            var old = host.Controls.Cast<Control>().ToArray();
            host.Controls.Clear();
            foreach (var c in old) c.Dispose();
        }

        private static Control PageTitle(string title, string subtitle)
        {
            var p = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, BackColor = Theme.Back, Margin = new Padding(0, 0, 0, 14), WrapContents = false };
            p.Controls.Add(new Label { Text = title, Font = Theme.Title, ForeColor = Theme.Text, AutoSize = true, Margin = new Padding(0) });
            if (!string.IsNullOrEmpty(subtitle))
                p.Controls.Add(new Label { Text = subtitle, Font = Theme.Subtitle, ForeColor = Theme.Muted, AutoSize = true, Margin = new Padding(2, 2, 0, 0) });
            return p;
        }

        /// <summary>
        /// Tests in order: the field names a control for this form, the advanced gate, the family
        /// bitmask, the field's own When, and finally that the engine form really has that control.
        /// ShowAll relaxes only the family test, not the advanced or When tests.
        /// </summary>
        private bool FieldVisible(FieldSpec f, string ctlName, string form)
        {
            if (ctlName == null) return false;
            if (f.AdvancedOnly && !mAdvanced) return false;
            if ((f.Families & Pages.Mask(mProfile.Family)) == 0 && !mProfile.ShowAll) return false;
            if (f.When != null && !f.When(mProfile)) return false;
            // A field whose control the engine form lacks is hidden rather than shown unbound.
            return mEngine.Ctl(form, ctlName) != null;
        }

        private void BuildSpecPage(PageSpec page, FlowLayoutPanel stack, int width)
        {
            stack.Controls.Add(PageTitle(page.Title, page.SubtitleFor != null ? page.SubtitleFor(mProfile) : page.Subtitle));
            // The advanced form is used only when the page has one and advanced mode is on;
            // otherwise the normal form is used.
            string form = (page.FormAdv != null && mAdvanced) ? page.FormAdv : page.Form;

            // leitura automática na entrada da página
            if (mConnected && page.Actions.Count > 0 && !mRead.Contains(page.Key + "|" + form))
            {
                // The first page action is taken as the page's read action. It runs silently, so a
                // failure reaches only the log.
                TryRun(delegate { page.Actions[0].Run(this); }, silent: true);
            }

            if (page.FormAdv != null)
            {
                var adv = new CheckBox { Text = "Mostrar parâmetros avançados (mapeamento de bytes e modo de leitura)", Checked = mAdvanced,
                                         AutoSize = true, ForeColor = Theme.Text, Margin = new Padding(0, 0, 0, 12) };
                // Advanced mode is global, so ticking it on one page changes the form used by
                // every page that has an advanced form. Rebuilding here switches the form, which
                // may start that form's own automatic read.
                adv.CheckedChanged += delegate { mAdvanced = adv.Checked; Navigate(page.Key); };
                stack.Controls.Add(adv);
            }

            // Tested after the automatic read, so the warning appears only when that read did not
            // record this page|form pair.
            if (!mRead.Contains(page.Key + "|" + form) && page.Actions.Count > 0)
                stack.Controls.Add(new Label { Text = "⚠  Esta página ainda não foi lida do leitor. Os valores abaixo são os padrões do programa — use \"Ler do leitor\" antes de gravar.",
                    ForeColor = Theme.Warn, AutoSize = true, MaximumSize = new Size(width, 0), Margin = new Padding(0, 0, 0, 12) });

            foreach (var g in page.Groups)
            {
                if (g.When != null && !g.When(mProfile)) continue;
                // The control name depends on which form is in use: CtlAdv for the advanced form,
                // Ctl otherwise.
                var visible = g.Fields.Where(delegate(FieldSpec f) { return FieldVisible(f, form == page.FormAdv ? f.CtlAdv : f.Ctl, form); }).ToList();
                // A group with no visible field and no action produces no card at all.
                if (visible.Count == 0 && g.Actions.Count == 0) continue;
                var card = new CardPanel(g.TitleFor != null ? g.TitleFor(mProfile) : g.Title, g.Note, width);
                foreach (var f in visible)
                {
                    string ctlName = (form == page.FormAdv ? f.CtlAdv : f.Ctl);
                    card.Body.Controls.Add(FieldBlock(page.Key, form, ctlName, f));
                }
                foreach (var act in g.Actions)
                {
                    if (act.When != null && !act.When(mProfile)) continue;
                    var b = new FlatBtn(act.Text, act.Primary);
                    // Group buttons only run the action; unlike footer buttons, they never rebuild
                    // the page.
                    b.Click += delegate { RunAction(act); };
                    card.Buttons.Controls.Add(b);
                    card.Buttons.Visible = true;
                }
                stack.Controls.Add(card);
            }

            // ações de rodapé
            var footer = page.Actions.Where(delegate(ActionSpec x) { return x.Confirm != null; })
                .Concat(page.Actions.Where(delegate(ActionSpec x) { return x.Confirm == null && !x.Primary; }))
                .Concat(page.Actions.Where(delegate(ActionSpec x) { return x.Confirm == null && x.Primary; }))
                .ToList();
            // mActions flows right to left and is filled from the end of the list. Example:
            // [Restore (confirm), Read, Write (primary)] is added as Write, Read, Restore and
            // appears from left to right as Restore, Read, Write. The primary action ends at the
            // right edge, and the confirmed one is pushed further away by its 40-pixel margin.
            for (int i = footer.Count - 1; i >= 0; i--)
            {
                var act = footer[i];
                if (act.When != null && !act.When(mProfile)) continue;
                var b = new FlatBtn(act.Text, act.Primary);
                // Actions whose text starts with "Ler" are treated as reads. The page is rebuilt
                // afterwards so fresh values load and the unread warning is re-evaluated; this
                // happens whether or not the read succeeded.
                b.Click += delegate { RunAction(act); if (act.Text.StartsWith("Ler")) Navigate(mCurrent); };
                if (act.Confirm != null) { b.ForeColor = Theme.Danger; b.Margin = new Padding(0, 0, 40, 0); }
                mActions.Controls.Add(b);
            }
            // Runs last so every binding created above exists. Bindings of other pages that use
            // the same form are refreshed as well, except the page in mSkipPage.
            Pull(form);
        }

        /// <summary>
        /// Builds label, input and hint for one field and registers its binding. The input starts
        /// empty or with its default; Pull sets the real value later.
        /// </summary>
        private Control FieldBlock(string page, string form, string ctl, FieldSpec f)
        {
            var fp = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoSize = true, Margin = new Padding(0, 0, 26, 14), BackColor = Theme.Card };
            Control input;
            Control bound = mEngine.Ctl(form, ctl);
            switch (f.Kind)
            {
                case FieldKind.Check:
                    var chk = new CheckBox { Text = f.Label, AutoSize = true, ForeColor = Theme.Text, Margin = new Padding(0, 20, 0, 0) };
                    input = chk;
                    break;
                case FieldKind.Combo:
                    var cb = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = f.Width, FlatStyle = FlatStyle.System };
                    // Option sources in priority order: OptionsFor for this profile, then the
                    // fixed Options, then the text of the engine combo's items. With none of these
                    // the list is empty.
                    string[] opts = (f.OptionsFor != null) ? f.OptionsFor(mProfile) : f.Options;
                    if (opts == null)
                    {
                        var src = bound as ComboBox;
                        if (src != null) opts = src.Items.Cast<object>().Select(delegate(object o) { return Convert.ToString(o); }).ToArray();
                    }
                    cb.Items.AddRange(opts ?? new string[0]);
                    input = cb;
                    break;
                case FieldKind.Date:
                    input = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy  HH:mm:ss", Width = f.Width };
                    break;
                case FieldKind.Display:
                    input = new TextBox { ReadOnly = true, Width = f.Width, BorderStyle = BorderStyle.FixedSingle, BackColor = Theme.Back };
                    break;
                default:
                    input = new TextBox { Width = f.Width, BorderStyle = BorderStyle.FixedSingle };
                    break;
            }
            if (f.Kind != FieldKind.Check)
                fp.Controls.Add(new Label { Text = f.Label, Font = Theme.Label, ForeColor = Theme.Text, AutoSize = true, Margin = new Padding(0, 0, 0, 4) });
            fp.Controls.Add(input);
            if (!string.IsNullOrEmpty(f.Hint))
                fp.Controls.Add(new Label { Text = f.Hint, Font = Theme.Small, ForeColor = Theme.Muted, AutoSize = true, Margin = new Padding(0, 3, 0, 0) });
            // Bindings are matched later by form and control name, not by the UI control, so Pull
            // and Push can find the engine control again each time.
            mBindings.Add(new Binding { Page = page, Form = form, Ctl = ctl, Spec = f, Ui = input });
            return fp;
        }

        // ---------- ligação com o motor ----------

        public void Pull(string form)
        {
            // Copies engine control values to the screen for every binding on the given form,
            // whatever page it belongs to. Engine controls that no longer exist are skipped.
            foreach (var b in mBindings)
            {
                if (b.Form != form) continue;
                if (b.Page == mSkipPage) continue; // leitura automática antes de gravar: não toca na tela
                Control c = mEngine.Ctl(b.Form, b.Ctl);
                if (c == null) continue;
                switch (b.Spec.Kind)
                {
                    case FieldKind.Combo:
                        var cb = (ComboBox)b.Ui;
                        // Combos are matched by position, not text. Example: the engine selects
                        // index 5 while the screen list has 4 items, so the screen shows no
                        // selection and the warning below is logged.
                        int i = (c is ComboBox) ? ((ComboBox)c).SelectedIndex : -1;
                        cb.SelectedIndex = (i >= 0 && i < cb.Items.Count) ? i : -1;
                        if (i >= cb.Items.Count)
                            Log("Aviso: \"" + b.Spec.Label + "\" veio do leitor com um valor fora da lista (" + i + ").", Theme.Warn);
                        break;
                    case FieldKind.Check:
                        ((CheckBox)b.Ui).Checked = GetChecked(c);
                        break;
                    case FieldKind.Date:
                        var dp = c as DateTimePicker;
                        if (dp != null) ((DateTimePicker)b.Ui).Value = dp.Value;
                        break;
                    default:
                        b.Ui.Text = c.Text;
                        break;
                }
            }
        }

        /// <summary>
        /// Copies screen values into engine controls, but only for the current page's bindings.
        /// Inputs kept from other pages therefore never overwrite engine values. Display fields are
        /// never written back.
        /// </summary>
        public void Push(string form)
        {
            foreach (var b in mBindings)
            {
                if (b.Form != form || b.Page != mCurrent) continue;
                Control c = mEngine.Ctl(b.Form, b.Ctl);
                if (c == null) continue;
                switch (b.Spec.Kind)
                {
                    case FieldKind.Display: break;
                    case FieldKind.Combo:
                        int idx = ((ComboBox)b.Ui).SelectedIndex;
                        // With nothing selected on screen, the engine combo keeps its current
                        // selection.
                        if (idx < 0) break;
                        var src = c as ComboBox;
                        if (src == null) break;
                        while (src.Items.Count <= idx) src.Items.Add(src.Items.Count.ToString());
                        src.SelectedIndex = idx;
                        break;
                    case FieldKind.Check:
                        SetChecked(c, ((CheckBox)b.Ui).Checked);
                        break;
                    case FieldKind.Date:
                        var dp = c as DateTimePicker;
                        if (dp != null) dp.Value = ((DateTimePicker)b.Ui).Value;
                        break;
                    default:
                        // Surrounding spaces typed by the user are removed before the value
                        // reaches the engine.
                        c.Text = b.Ui.Text.Trim();
                        break;
                }
            }
        }

        private static bool GetChecked(Control c)
        {
            var p = c.GetType().GetProperty("Checked");
            return p != null && (bool)p.GetValue(c, null);
        }

        private static void SetChecked(Control c, bool v)
        {
            var p = c.GetType().GetProperty("Checked");
            // An engine control without a Checked property is left unchanged.
            if (p != null) p.SetValue(c, v, null);
        }

        /// <summary>
        /// Runs an engine method. After it returns without an exception, methods whose name
        /// contains "Get" or "Ger" mark pages as read. For DeviceOper2Form only the qr or wiegand
        /// page is marked, depending on "QRCode" or "WG" in the name. For any other form, every
        /// spec page that uses the form as its normal or advanced form is marked.
        /// </summary>
        public void Run(string form, string method)
        {
            mEngine.Run(form, method);
            if (method.Contains("Get") || method.Contains("Ger"))
            {
                // leituras da Tela Avançada do Reader (QR e Wiegand)
                if (form == "DeviceOper2Form")
                {
                    if (method.Contains("QRCode")) mRead.Add("qr|" + form);
                    if (method.Contains("WG")) mRead.Add("wiegand|" + form);
                    return;
                }
                foreach (var b in mSpecs)
                    if (b.Form == form || b.FormAdv == form) mRead.Add(b.Key + "|" + form);
            }
        }

        /// <summary>
        /// Returns silently for an unknown page key, for a page hidden for this profile, or when
        /// the page's current form was already read. Otherwise it reads the page first.
        /// </summary>
        public void EnsureRead(string pageKey)
        {
            var page = mSpecs.FirstOrDefault(delegate(PageSpec p) { return p.Key == pageKey; });
            if (page == null || (page.When != null && !page.When(mProfile))) return;
            string form = (page.FormAdv != null && mAdvanced) ? page.FormAdv : page.Form;
            if (mRead.Contains(page.Key + "|" + form)) return;
            if (page.Key == mCurrent)
            {
                // página visível: lê, mostra os valores reais e pede nova confirmação
                page.Actions[0].Run(this);
                // The exception stops the calling action after the read. TryRun then logs it and,
                // unless silent, shows it, so the user can review the real values before writing
                // again.
                throw new InvalidOperationException("Esta página ainda não tinha sido lida do leitor. Os valores reais foram carregados agora — confira e clique em Gravar novamente.");
            }
            // página oculta: lê sem mexer na tela
            string prevSkip = mSkipPage;
            // The visible page may share an engine form with the page being read. Skipping it in
            // Pull keeps the user's edits on screen.
            mSkipPage = mCurrent;
            try { Log("Lendo \"" + page.Title + "\" do leitor antes de gravar, para não enviar valores padrão em campos ocultos.", Theme.Muted); page.Actions[0].Run(this); }
            finally { mSkipPage = prevSkip; }
        }

        public void Done(string message)
        {
            Log(message, Theme.Accent);
        }

        /// <summary>
        /// Entry point for every page and card button. It needs a connection, and for actions that
        /// carry a Confirm text, a Yes answer, before running under TryRun with errors shown.
        /// </summary>
        private void RunAction(ActionSpec a)
        {
            if (!mConnected)
            {
                MessageBox.Show(this, "Conecte o leitor primeiro.", "OBMEVAN QR Config", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (a.Confirm != null && MessageBox.Show(this, a.Confirm, "Confirmar", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;
            TryRun(delegate { a.Run(this); }, false);
        }

        /// <summary>
        /// Returns true only when the action completes. Any exception is logged; a dialog is added
        /// only when silent is false. Cursor and mSilent are restored in every case, so nested
        /// calls get back the outer setting.
        /// </summary>
        private bool TryRun(Action act, bool silent)
        {
            bool prev = mSilent;
            mSilent = silent;
            Cursor = Cursors.WaitCursor;
            try
            {
                act();
                return true;
            }
            catch (Exception ex)
            {
                Log("Erro: " + ex.Message, Theme.Danger);
                if (!silent) MessageBox.Show(this, ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally { Cursor = Cursors.Default; mSilent = prev; }
        }

        private QRCode_Reader.FormUI.MyMessageBox.MyMessageBoxStatus OnEngineMessage(QRCode_Reader.FormUI.MyMessageBox.MyMessageBoxStyle style, string caption, string message)
        {
            // A null message becomes empty, and the full-width exclamation mark is replaced by the
            // ASCII one.
            message = (message ?? "").Replace("！", "!");
            bool err = style == QRCode_Reader.FormUI.MyMessageBox.MyMessageBoxStyle.error || style == QRCode_Reader.FormUI.MyMessageBox.MyMessageBoxStyle.warning;
            Log(message, err ? Theme.Danger : Theme.Text);
            // Questions always open a dialog, even in silent mode. Yes maps to OK; any other
            // answer maps to CANCEL.
            if (style == QRCode_Reader.FormUI.MyMessageBox.MyMessageBoxStyle.question)
                return MessageBox.Show(this, message, "Confirmar", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes
                    ? QRCode_Reader.FormUI.MyMessageBox.MyMessageBoxStatus.OK
                    : QRCode_Reader.FormUI.MyMessageBox.MyMessageBoxStatus.CANCEL;
            // Errors and warnings are always logged, but they appear as a dialog only outside
            // silent runs. Everything else is only logged.
            if (err && !mSilent) MessageBox.Show(this, message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return QRCode_Reader.FormUI.MyMessageBox.MyMessageBoxStatus.OK;
        }

        private void Log(string msg, Color color)
        {
            // Calls from other threads are queued to the UI thread and return at once; the entry
            // is written when the UI thread runs it.
            if (InvokeRequired) { BeginInvoke(new Action(delegate { Log(msg, color); })); return; }
            mStatus.Text = msg;
            // Plain text is shown in the muted colour on the status bar; accent, warning and
            // danger colours are kept.
            mStatus.ForeColor = (color == Theme.Text) ? Theme.Muted : color;
            mLog.AppendText(DateTime.Now.ToString("HH:mm:ss") + "  " + msg + Environment.NewLine);
        }

        // ---------- páginas especiais ----------

        private void BuildConnection(FlowLayoutPanel stack, int width)
        {
            stack.Controls.Add(PageTitle("Conexão", "Escolha a porta e conecte. O programa identifica o modelo e mostra só o que ele permite configurar."));

            var card = new CardPanel("Leitor", null, width);
            mPort = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 210 };
            // USB-HID always occupies index 0. DoConnect and the baud enabling below both depend
            // on that position.
            mPort.Items.Add("USB-HID");
            // Ports are sorted by PortNum, so COM3 comes before COM10. Names that are not "COM"
            // plus a number go last, in their original order.
            foreach (var p in SerialPort.GetPortNames().OrderBy(PortNum))
                if (!mPort.Items.Contains(p)) mPort.Items.Add(p);
            // Each rebuild of this page, including after a resize, resets the choices to USB-HID,
            // 115200 and address 255.
            mPort.SelectedIndex = 0;
            mBaud = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 140 };
            mBaud.Items.AddRange(new object[] { "115200", "57600", "38400", "19200", "9600" });
            mBaud.SelectedIndex = 0;
            mAddr = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 160 };
            mAddr.Items.Add("255 (todos)");
            // Item 0 is 255, for all readers; item i stands for address i-1, so items 1 to 255
            // cover addresses 0 to 254.
            for (int i = 0; i < 255; i++) mAddr.Items.Add(i.ToString());
            mAddr.SelectedIndex = 0;
            mPort.SelectedIndexChanged += delegate { mBaud.Enabled = mPort.SelectedIndex > 0; };
            // The baud rate matters only for serial ports, so it is enabled only when an entry
            // after USB-HID is selected.
            mBaud.Enabled = false;
            card.Body.Controls.Add(Wrap("Porta", mPort, null));
            card.Body.Controls.Add(Wrap("Velocidade (serial)", mBaud, null));
            card.Body.Controls.Add(Wrap("Endereço do leitor", mAddr, "RS485 com vários leitores"));
            var cn = new FlatBtn(mConnected ? "Reconectar" : "Conectar", true);
            cn.Click += delegate { DoConnect(); };
            var rf = new FlatBtn("Atualizar portas", false);
            rf.Click += delegate { Navigate("conexao"); };
            card.Buttons.Controls.Add(cn); card.Buttons.Controls.Add(rf);
            if (mConnected) { var dc = new FlatBtn("Desconectar", false); dc.Click += delegate { DoDisconnect(); }; card.Buttons.Controls.Add(dc); }
            card.Buttons.Visible = true;
            stack.Controls.Add(card);

            if (mConnected)
            {
                var info = new CardPanel("Leitor identificado", mProfile.Notes, width);
                info.Body.Controls.Add(InfoLine("Modelo", mProfile.Model + (mProfile.Hardware.Length > 0 ? "  (" + mProfile.Hardware + ")" : "")));
                info.Body.Controls.Add(InfoLine("Firmware", mProfile.Version));
                info.Body.Controls.Add(InfoLine("Protocolo", FirmwareFamily.Name(mProfile.Family) +
                    (FirmwareFamily.LastProbeLength > 0 ? "  — confirmado pela resposta do leitor (Wiegand = " + FirmwareFamily.LastProbeLength + " bytes)" : "")));
                var missing = new List<string>();
                if (!mProfile.HasCard) missing.Add("configurações de cartão");
                if (mProfile.HasCard && !mProfile.HasMifare) missing.Add("Mifare/CPU");
                if (mProfile.HasCard && !mProfile.HasEM) missing.Add("cartão ID 125 kHz");
                if (!mProfile.HasClock) missing.Add("relógio");
                if (!mProfile.HasVoice) missing.Add("voz");
                if (!mProfile.SeparateQrWiegand) missing.Add("Wiegand separado para o QR (este modelo tem uma saída Wiegand única)");
                info.Body.Controls.Add(InfoLine("Não disponível neste modelo", missing.Count == 0 ? "—" : string.Join(", ", missing)));
                stack.Controls.Add(info);
            }

            var opt = new CardPanel("Modo técnico", "Use só se o leitor não for identificado corretamente.", width);
            var all = new CheckBox { Text = "Mostrar todas as funções, mesmo as que o modelo não tem", Checked = mShowAll, AutoSize = true, Margin = new Padding(0, 4, 30, 8) };
            // Only stores the choice; DeviceProfile.Detect uses it at the next connect.
            all.CheckedChanged += delegate { mShowAll = all.Checked; };
            var fam = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 260 };
            fam.Items.AddRange(new object[] { "Automático (recomendado)", "R1422 (WA-500 / ANATEL 1.04)", "R1671 (QR500-BM/BE)", "R1677 (WA-600)", "QR50 (Wiegand único)", "Gen1b (Wiegand cartão + QR)" });
            // Restores the stored choice, since this combo is recreated on every rebuild.
            fam.SelectedIndex = mForcedFamily;
            fam.SelectedIndexChanged += delegate { mForcedFamily = fam.SelectedIndex; };
            opt.Body.Controls.Add(all);
            opt.Body.Controls.Add(Wrap("Forçar protocolo", fam, "vale na próxima conexão"));
            stack.Controls.Add(opt);
        }

        private static int PortNum(string p)
        {
            int n;
            // Example: "COM7" gives 7, while "COMX" or any name without the "COM" prefix gives
            // 9999.
            return p.StartsWith("COM", StringComparison.OrdinalIgnoreCase) && int.TryParse(p.Substring(3), out n) ? n : 9999;
        }

        private static Control Wrap(string label, Control c, string hint)
        {
            var fp = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoSize = true, Margin = new Padding(0, 0, 26, 12), BackColor = Theme.Card };
            fp.Controls.Add(new Label { Text = label, Font = Theme.Label, ForeColor = Theme.Text, AutoSize = true, Margin = new Padding(0, 0, 0, 4) });
            fp.Controls.Add(c);
            if (hint != null) fp.Controls.Add(new Label { Text = hint, Font = Theme.Small, ForeColor = Theme.Muted, AutoSize = true, Margin = new Padding(0, 3, 0, 0) });
            return fp;
        }

        private static Control InfoLine(string label, string value)
        {
            var fp = new FlowLayoutPanel { FlowDirection = FlowDirection.LeftToRight, AutoSize = true, Margin = new Padding(0, 0, 0, 6), BackColor = Theme.Card, MinimumSize = new Size(820, 0) };
            fp.Controls.Add(new Label { Text = label, Font = Theme.Label, ForeColor = Theme.Muted, Width = 200, Margin = new Padding(0) });
            fp.Controls.Add(new Label { Text = value, ForeColor = Theme.Text, AutoSize = true, MaximumSize = new Size(600, 0), Margin = new Padding(0) });
            return fp;
        }

        /// <summary>
        /// Starts from a clean state: the old engine is disconnected and then replaced, and read
        /// marks, bindings and advanced mode are reset. Only then are the connection parameters
        /// read from the connection page.
        /// </summary>
        private void DoConnect()
        {
            if (mConnected) mEngine.Disconnect();
            mConnected = false;
            mEngine = new Engine();
            mRead.Clear();
            mBindings.Clear();
            mAdvanced = false;

            string port = (string)mPort.SelectedItem;
            // USB-HID is passed as port 0; a serial port passes its number, for example COM11
            // gives 11.
            int com = (port == "USB-HID") ? 0 : PortNum(port);
            int baud = int.Parse((string)mBaud.SelectedItem);
            // Maps the address combo index to a device address. Example: index 0 gives 255, and
            // index 8 gives 7.
            StaticGlobalValue.GlobalDeviceAddress = (byte)(mAddr.SelectedIndex == 0 ? 255 : mAddr.SelectedIndex - 1);
            Log("Conectando em " + port + "...", Theme.Muted);
            string version = null;
            // On failure TryRun has already reported the error. The window stays disconnected, so
            // navigation and the connection page are rebuilt in that state.
            if (!TryRun(delegate { version = mEngine.Connect(com, baud); }, false))
            {
                RebuildNav(); Navigate("conexao"); return;
            }
            // The baud rate is shown only for serial ports, for example "COM3 · 115200"; USB shows
            // only the port name.
            ConnectCore(version, port + (com > 0 ? " · " + baud : ""));
        }

        private void ConnectCore(string version, string connInfo)
        {
            // força o protocolo escolhido na tela Conexão
            FirmwareFamily.Forced = mForcedFamily;
            // Called after Forced is set, so the family chosen on the connection page applies to
            // this connection.
            int fam = FirmwareFamily.FromVersion(version);

            mProfile = DeviceProfile.Detect(version, fam, mShowAll);
            mConnected = true;
            mConnInfo = connInfo;
            Log("Conectado: " + mProfile.Model + " — firmware " + version + " (protocolo " + FirmwareFamily.Name(fam) + ").", Theme.Accent);
            // Pages read right after connecting, in this order. Each key must exist in mSpecs,
            // because First throws otherwise.
            string[] leituras = new string[] { "sistema", "qr", "wiegand", "cartao" };
            for (int li = 0; li < leituras.Length; li++)
            {
                string chave = leituras[li];
                var p = mSpecs.First(delegate(PageSpec x) { return x.Key == chave; });
                if (p.When != null && !p.When(mProfile)) continue;
                // One read can mark several pages that share a form through Run, so this check
                // avoids reading the same form twice. p.Form is the right form here, because
                // connecting turns advanced mode off.
                if (!mRead.Contains(p.Key + "|" + p.Form))
                    TryRun(delegate { p.Actions[0].Run(this); }, silent: true);
            }
            Log("Pronto: " + mProfile.Model + " conectado e configurações lidas.", Theme.Accent);
            // Navigation and header now reflect the detected profile, and the connection page is
            // rebuilt to show the identification card.
            RebuildNav(); Navigate("conexao");
        }


        /// <summary>
        /// Keeps the same Engine instance but clears the profile, read marks and bindings, then
        /// returns the window to its disconnected layout.
        /// </summary>
        private void DoDisconnect()
        {
            mEngine.Disconnect();
            mConnected = false;
            mProfile = null;
            mRead.Clear();
            mBindings.Clear();
            Log("Desconectado.", Theme.Muted);
            RebuildNav();
            Navigate("conexao");
        }

        private void BuildTools(FlowLayoutPanel stack, int width)
        {
            stack.Controls.Add(PageTitle("Ferramentas", "Utilitários que não dependem do modelo."));
            var qr = new CardPanel("Gerador de QR Code", "Cria QR Codes de teste com a mesma criptografia usada pelos leitores.", width);
            var b1 = new FlatBtn("Abrir gerador", true);
            // Existing forms are opened inside a modal host window by ShowLegacy.
            b1.Click += delegate { ShowLegacy(new FormUI.QRCodeToolForm(), "Gerador de QR Code", new Size(980, 680)); };
            qr.Buttons.Controls.Add(b1); qr.Buttons.Visible = true;
            stack.Controls.Add(qr);

            var up = new CardPanel("Atualização de firmware", "Grava um arquivo .bin no leitor pelo bootloader. Use o firmware próprio do modelo.", width);
            var b2 = new FlatBtn("Abrir atualização", true);
            b2.Click += delegate { ShowLegacy(new FormUI.UpgradeForm(), "Atualização de firmware", new Size(980, 680)); };
            up.Buttons.Controls.Add(b2); up.Buttons.Visible = true;
            stack.Controls.Add(up);

            var cfgp = new CardPanel("Pasta de configuração", "Contém os padrões de fábrica (cfg.json) usados na restauração dos modelos R1671/WA-600.", width);
            var b3 = new FlatBtn("Abrir pasta", false);
            // Opens the process's current working directory; if starting it fails, nothing
            // happens.
            b3.Click += delegate { try { System.Diagnostics.Process.Start(Environment.CurrentDirectory); } catch { } };
            cfgp.Buttons.Controls.Add(b3); cfgp.Buttons.Visible = true;
            stack.Controls.Add(cfgp);
        }

        /// <summary>
        /// Embeds a complete form as a borderless child that fills a modal host window. Disposing
        /// the host in the using block also disposes the embedded form, which is one of its
        /// controls.
        /// </summary>
        private void ShowLegacy(Form f, string title, Size size)
        {
            using (var host = new Form())
            {
                host.Text = title; host.Size = size;
                host.StartPosition = FormStartPosition.CenterParent; host.Icon = Icon;
                host.MinimizeBox = false;
                host.BackColor = Color.White;
                // TopLevel must be false before a Form can be added to another control's
                // collection.
                f.TopLevel = false; f.FormBorderStyle = FormBorderStyle.None; f.Dock = DockStyle.Fill;
                host.Controls.Add(f);
                f.Show();
                // Blocks until the host window is closed.
                host.ShowDialog(this);
            }
        }

        private void BuildAbout(FlowLayoutPanel stack, int width)
        {
            // The assembly version is shown with three parts, for example 1.4.2.
            stack.Controls.Add(PageTitle("Sobre", "OBMEVAN QR Config " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(3) + " — configurador único para QR500, QR600, QR50 e WA."));
            var m = new CardPanel("O que cada modelo permite configurar", "A interface esconde automaticamente o que o modelo conectado não tem.", width);
            var lv = new ListView { View = View.Details, FullRowSelect = true, HeaderStyle = ColumnHeaderStyle.Nonclickable,
                Width = width - 48, Height = DeviceProfile.Matrix().Length * 18 + 32, BorderStyle = BorderStyle.None, GridLines = true };
            foreach (var h in new string[] { "Modelo", "Protocolo", "Cartão", "Wiegand", "Relógio", "Voz" }) lv.Columns.Add(h);
            foreach (var row in DeviceProfile.Matrix()) lv.Items.Add(new ListViewItem(row));
            // One width per column, in the order the six headers were added above.
            int[] widths = { 170, 120, 200, 120, 80, 80 };
            for (int i = 0; i < widths.Length; i++) lv.Columns[i].Width = widths[i];
            m.Body.Controls.Add(lv);
            stack.Controls.Add(m);

            var how = new CardPanel("Como o modelo é identificado", null, width);
            how.Body.Controls.Add(new Label
            {
                AutoSize = true, MaximumSize = new Size(width - 48, 0), ForeColor = Theme.Text,
                Text = "• O leitor informa a versão do firmware (comando 0x12). O nome do firmware indica o modelo e, nos QR50/QR500 GD103, a letra E (cartão 125 kHz) ou M (Mifare).\r\n" +
                "• Nos QR500 antigos (R491), o programa também lê a configuração Wiegand: 32 bytes = saída única, 37 bytes = saídas separadas para cartão e QR.\r\n" +
                "• O que cada modelo tem foi tirado dos firmwares: o QR500-BR não tem rotina de cartão; os GD103 não tratam os comandos de relógio e voz; só o WA-600 guarda a luz do teclado.\r\n" +
                "• Os bytes enviados ao leitor vêm dos softwares originais de cada modelo (QR50, Reader, R1671 e WA), sem reescrita."
            });
            stack.Controls.Add(how);
        }
    }
}
