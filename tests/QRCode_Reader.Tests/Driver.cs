/*
 * Drives the application's main window from tests on one shared STA thread, which the static
 * constructor starts: it calls Boot.Init once and then runs queued actions in arrival order for
 * the rest of the run. Run queues a test body and blocks the calling test thread until the body
 * ends or 90 seconds pass, then rethrows any exception from the body on the test thread. Each run
 * builds a new Driver, which shows a new AppWindow, routes MyMessageBox into Messages and closes
 * modal dialogs on a timer. The helpers reach private fields of AppWindow and of tool forms by
 * reflection to navigate pages, run actions and read or write bound controls. Parallelization is
 * off for the assembly, so the shared queue, the static hook and the environment variables serve
 * one test at a time.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using QRCode_Reader.App;
using QRCode_Reader.Document;
using QRCode_Reader.FormUI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QRCode_Reader.Tests
{
    /// <summary>
    /// Runs AppWindow as a user does, on the one UI thread of the test run (started behind
    /// Boot.Init, as the program starts), against the ICReader stand-in.
    /// </summary>
    internal sealed class Driver
    {
        /// <summary>
        /// Never marked complete, so the consuming loop on the UI thread keeps waiting for new work
        /// for the whole test run.
        /// </summary>
        private static readonly BlockingCollection<Action> Work = new BlockingCollection<Action>();

        static Driver()
        {
            // Background, so a thread still blocked on the empty queue does not keep the test
            // process alive; Boot.Init runs before the first queued action, so every test sees an
            // initialized runtime.
            var ui = new Thread(delegate() { Boot.Init(); foreach (var a in Work.GetConsumingEnumerable()) a(); }) { IsBackground = true };
            // Windows Forms needs a single-threaded apartment, and the apartment must be set
            // before Start.
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
        }

        /// <summary>Runs body on the UI thread with a fresh window, failing after a minute.</summary>
        public static void Run(Action<Driver> body)
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            Work.Add(delegate
            {
                Driver d = null;
                // The Driver is built inside the try, so a failing constructor is reported like a
                // failing body; finally closes only a Driver that exists and always sets done, so
                // Run is not left waiting on a crashed action.
                try { d = new Driver(); body(d); }
                catch (Exception ex) { error = ex; }
                finally { if (d != null) d.Close(); done.Set(); }
            });
            // On a timeout the assertion fails while the action may still hold the UI thread, so
            // later runs queue behind it.
            Assert.True(done.Wait(TimeSpan.FromSeconds(90)), "the UI thread did not finish");
            // Rethrows with the body's original stack trace instead of the trace of this line.
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        public readonly AppWindow Window;
        /// <summary>What the forms told the user through MyMessageBox.</summary>
        public readonly List<string> Messages = new List<string>();
        /// <summary>Sees each dialog the window opens before it is closed.</summary>
        public Action<Form> OnDialog;
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread only while a message loop runs; a modal
        /// ShowDialog pumps its own loop, so the tick can close the dialog and let the blocked body
        /// continue.
        /// </summary>
        private readonly System.Windows.Forms.Timer mDismiss = new System.Windows.Forms.Timer { Interval = 200 };

        private Driver()
        {
            Window = new AppWindow();
            Window.Show();
            // Every message box is recorded and answered with OK without being shown; the hook is
            // static, so each new Driver replaces the previous one's.
            MyMessageBox.Hook = (style, caption, message) => { Messages.Add(message); return MyMessageBox.MyMessageBoxStatus.OK; };
            // A dialog the window opens (an error box) is closed as a user would.
            mDismiss.Tick += delegate { foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f != Window && f.Modal).ToList()) { if (OnDialog != null) OnDialog(f); f.Close(); } };
            // The open modal forms are copied to a list before closing, since Close changes
            // Application.OpenForms; OnDialog, if set, sees each dialog first.
            mDismiss.Start();
        }

        private void Close()
        {
            mDismiss.Dispose();
            Window.Dispose();
        }

        /// <summary>
        /// Publishes the reader values as process environment variables; a null argument removes
        /// its variable, so Connect, which passes no address, clears any address set earlier.
        /// </summary>
        public static void Reader(string version, string wiegand = null, string address = null)
        {
            Environment.SetEnvironmentVariable("ICREADER_STUB_VERSION", version);
            Environment.SetEnvironmentVariable("ICREADER_STUB_WIEGAND", wiegand);
            Environment.SetEnvironmentVariable("ICREADER_STUB_ADDRESS", address);
        }

        /// <summary>Connects on USB-HID from the Conexão page: address item (0 = 255) and forced family.</summary>
        public void Connect(string version, string wiegand = null, int addressItem = 0, int forced = 0)
        {
            Reader(version, wiegand);
            Nav("conexao");
            // The combo boxes are found by an item they contain rather than by name, and the index
            // picks from each list as it is shown.
            Combo(c => c.Items.Contains("255 (todos)")).SelectedIndex = addressItem;
            Combo(c => c.Items.Contains("Automático (recomendado)")).SelectedIndex = forced;
            // The button is chosen by page count: with three navigation pages it clicks
            // "Conectar", and once a connection has added pages it clicks "Reconectar".
            Button(NavItems.Count > 3 ? "Reconectar" : "Conectar");
        }

        public void Button(string text)
        {
            // First throws when no FlatBtn has this text; PerformClick raises Click as a mouse
            // click would.
            Controls<FlatBtn>().First(b => b.Text == text).PerformClick();
        }

        public void Nav(string key)
        {
            // OnClick is protected, so it is invoked by reflection to raise the NavItem's Click;
            // an unknown key throws KeyNotFoundException.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(NavItems[key], new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Read on each access, so it reflects pages added or removed by a reconnect.
        /// </summary>
        public Dictionary<string, NavItem> NavItems { get { return (Dictionary<string, NavItem>)Field("mNav"); } }

        /// <summary>Runs a page or group action as its button does, without the confirmation box.</summary>
        public void Act(string page, string text)
        {
            var spec = ((List<PageSpec>)Field("mSpecs")).First(p => p.Key == page);
            // Page-level actions are searched before group actions, and the first with the text
            // runs against the window.
            spec.Actions.Concat(spec.Groups.SelectMany(g => g.Actions)).First(a => a.Text == text).Run(Window);
        }

        /// <summary>The on-screen control bound to a form control of the current page, or null.</summary>
        public Control Ui(string ctl)
        {
            // Binding entries are read only through reflection; each exposes the public fields
            // Ctl, Page and Ui.
            foreach (object b in (IList)Field("mBindings"))
            {
                var t = b.GetType();
                // Only a binding of the page named by mCurrent matches, so the same control name
                // on another page is ignored.
                if ((string)t.GetField("Ctl").GetValue(b) == ctl && (string)t.GetField("Page").GetValue(b) == (string)Field("mCurrent"))
                    return (Control)t.GetField("Ui").GetValue(b);
            }
            return null;
        }

        public void Set(string ctl, object value)
        {
            Control c = Ui(ctl);
            Assert.True(c != null, ctl + " is not on the page");
            // The value's type must fit the control: int index for a ComboBox, bool for a
            // CheckBox, DateTime for a DateTimePicker, string otherwise; any other type throws
            // InvalidCastException.
            if (c is ComboBox) ((ComboBox)c).SelectedIndex = (int)value;
            else if (c is CheckBox) ((CheckBox)c).Checked = (bool)value;
            else if (c is DateTimePicker) ((DateTimePicker)c).Value = (DateTime)value;
            else c.Text = (string)value;
        }

        public object Get(string ctl)
        {
            Control c = Ui(ctl);
            if (c is ComboBox) return ((ComboBox)c).SelectedIndex;
            if (c is CheckBox) return ((CheckBox)c).Checked;
            return c.Text;
        }

        public void SetAll(IDictionary<string, object> values)
        {
            foreach (var kv in values) Set(kv.Key, kv.Value);
        }

        /// <summary>Asserts each control shows its value.</summary>
        public void Expect(IDictionary<string, object> values)
        {
            // object.Equals compares boxed values, so an expected 2 matches a SelectedIndex of 2,
            // but would not match a text box showing "2".
            foreach (var kv in values) Assert.True(Equals(kv.Value, Get(kv.Key)), kv.Key + ": expected " + kv.Value + ", shown " + Get(kv.Key));
        }

        public string Log { get { return ((TextBox)Field("mLog")).Text; } }
        public DeviceProfile Profile { get { return Window.Profile; } }

        public object Field(string name)
        {
            return typeof(AppWindow).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Window);
        }

        public IEnumerable<T> Controls<T>() where T : Control
        {
            // Depth-first walk that starts at the window itself; it is lazy, and children are
            // pushed in order, so later siblings are visited first, which decides which match
            // First returns.
            var stack = new Stack<Control>(new Control[] { Window });
            while (stack.Count > 0)
            {
                Control c = stack.Pop();
                if (c is T) yield return (T)c;
                foreach (Control child in c.Controls) stack.Push(child);
            }
        }

        public ComboBox Combo(Func<ComboBox, bool> match)
        {
            return Controls<ComboBox>().First(match);
        }

        /// <summary>A private field of a form.</summary>
        public static T Of<T>(object form, string name)
        {
            // Walks up the base types because a private field declared on a base class is not
            // returned when reflecting over the derived type; the first declaring type found wins.
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (fi != null) return (T)fi.GetValue(form);
            }
            throw new MissingFieldException(name);
        }

        /// <summary>Invokes a form's handler as its button does.</summary>
        public static void Click(object form, string handler)
        {
            // The handler receives a null sender and EventArgs.Empty and runs on the calling
            // thread, whether or not the form is shown.
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(form, new object[] { null, EventArgs.Empty });
        }
    }
}
