/*
 * Runs every form on one background STA thread that has its own message loop. Ui.Run marshals a
 * test's body onto that thread and waits for it. ShellTest gives each test its own temporary
 * client folder and loads it through the shell's LoadClient, with modal dialogs switched off. Its
 * helpers find controls by name, drive them as a user would, and answer blocking dialogs with
 * timers armed before the click that opens them. Tests run one at a time because they share
 * process-wide state: the current directory that LoadClient sets, the DataPool instance and the
 * static CSPubDialog settings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using CLPubFunction;
using MenuClass;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AgencyFinance.Tests
{
    /// <summary>All forms live on one STA thread with its own message loop.</summary>
    public static class Ui
    {
        /// <summary>
        /// A form that is never shown, whose handle exists on the UI thread; it serves only as the
        /// target of Invoke.
        /// </summary>
        private static readonly Form host;

        static Ui()
        {
            ManualResetEvent ready = new ManualResetEvent(false);
            Form created = null;
            Thread thread = new Thread(() =>
            {
                created = new Form();
                // Reading Handle creates the window on this thread, which binds the form to it.
                // Invoke from another thread needs the handle to exist first.
                IntPtr unused = created.Handle;
                ready.Set();
                // Application.Run without a form runs the message loop with no end. The thread is
                // a background thread, so the loop does not keep the test process alive.
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            // Waits until the handle exists before host is published, so the first Run cannot call
            // Invoke too early.
            ready.WaitOne();
            host = created;
        }

        /// <summary>
        /// Invoke blocks until the action has run on the UI thread. A failure, including a failed
        /// Assert, is caught there and rethrown on the test thread with its original stack trace,
        /// so it fails the test.
        /// </summary>
        public static void Run(Action action)
        {
            Exception error = null;
            host.Invoke((MethodInvoker)(() =>
            {
                try { action(); }
                catch (Exception e) { error = e; }
            }));
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }
    }

    /// <summary>A fresh client folder loaded as the shell loads it, one per test.</summary>
    public abstract class ShellTest : IDisposable
    {
        /// <summary>
        /// Unique per instance. xUnit builds a new class instance for each test, so each test gets
        /// a folder of its own.
        /// </summary>
        protected readonly string Root = Path.Combine(Path.GetTempPath(), "af-" + Guid.NewGuid().ToString("N"));
        private static readonly string Here = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// Copies only data and template, because LoadClient creates bin and detail itself. The
        /// IsCme override wins over data/Settings because LoadClient keeps the last value for each
        /// key. Clearing the log afterwards means Said holds only this test's messages.
        /// </summary>
        protected void Start(bool isCme)
        {
            foreach (string dir in new[] { "data", "template" })
            {
                Directory.CreateDirectory(Path.Combine(Root, dir));
                foreach (string file in Directory.GetFiles(Path.Combine(Here, "client", dir)))
                    File.Copy(file, Path.Combine(Root, dir, Path.GetFileName(file)));
            }
            ClientStart.Program.LoadClient(Root, new[] { "IsCme=" + (isCme ? "1" : "0") });
            CSPubDialog.ShowModal = false;
            CSPubDialog.Log.Clear();
        }

        protected static T Open<T>() where T : Form
        {
            ClientStart.Program.OpenForm(typeof(T).Name);
            return (T)FormMainInfo.Instance.IsFormExist(typeof(T).Name);
        }

        /// <summary>
        /// Searches all descendants. Single throws when no control or several controls carry the
        /// name, so an ambiguous name fails the test.
        /// </summary>
        protected static T Ctl<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        protected static void Click(Control parent, string name)
        {
            Ctl<Button>(parent, name).PerformClick();
        }

        protected static void SelectAccount(Form form, int index)
        {
            Ctl<ComboBox>(form, "cmbDbAcct").SelectedIndex = index;
        }

        /// <summary>Answers the next modal dialog of type T while the caller's action waits on it.</summary>
        protected static void OnDialog<T>(Action<T> answer) where T : Form
        {
            // Must be armed before the click that shows the dialog, since that click blocks in the
            // modal loop. The WinForms timer ticks on the UI thread through that same loop, checks
            // every 50 ms for a visible T, and stops after answering once.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null)
                    return;
                timer.Stop();
                answer(dialog);
            };
            timer.Start();
        }

        /// <summary>A text of the module's own resources.</summary>
        protected static string R(string name)
        {
            // The ResourceManager is located through FrmLimitDetails' assembly, so expected texts
            // match what the forms show in the current UI culture. A missing name gives null.
            return new System.Resources.ResourceManager("AgencyFinance.Properties.Resources", typeof(FrmLimitDetails).Assembly).GetString(name);
        }

        /// <summary>What a click on a control (e.g. a label) does.</summary>
        protected static void ClickOn(Control parent, string name)
        {
            // OnClick is protected, so it is called through reflection. The call dispatches
            // virtually, so an override in the control's own class runs too.
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(Ctl<Control>(parent, name), new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Dialogs already filled in. A later SaveAs timer skips them while they are still visible.
        /// </summary>
        private static readonly HashSet<Form> answered = new HashSet<Form>();

        /// <summary>Answers the next save dialog with the given path.</summary>
        protected static void SaveAs(string path)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The dialog is picked by the type name DialogForm. The path goes into its only
                // editable ComboBox of exact type ComboBox, and Single throws when there is none
                // or several.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "DialogForm" && !answered.Contains(f));
                if (dialog == null)
                    return;
                timer.Stop();
                answered.Add(dialog);
                dialog.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                ((IButtonControl)dialog.AcceptButton).PerformClick();
            };
            timer.Start();
        }

        /// <summary>Opens the single payment form for a payee account type (the label of the selection form).</summary>
        protected static FrmSingleAccreditPay PayForm(string typeLabel)
        {
            // The label click chooses the payee type and Next moves on. The payment form is
            // fetched by name, so this also works when that form was already open.
            FrmAccreditPaySelect select = Open<FrmAccreditPaySelect>();
            ClickOn(select, typeLabel);
            Click(select, "btnXNext");
            Assert.False(select.Visible);
            return (FrmSingleAccreditPay)FormMainInfo.Instance.IsFormExist("FrmSingleAccreditPay");
        }

        protected static void Fill(Form form, string accNo, string name, string amount, string digits, string purpose)
        {
            Ctl<Control>(form, "txtCrAccNo").Text = accNo;
            Ctl<Control>(form, "txtAcctName").Text = name;
            Ctl<Control>(form, "tbXMoney").Text = amount;
            Ctl<Control>(form, "tbXPostInfo").Text = digits;
            Ctl<Control>(form, "txtPostScript").Text = purpose;
        }

        /// <summary>Pays a settlement account from the payer account at the index, as a user would.</summary>
        protected static void Pay(int payer, string amount)
        {
            // labelX3 type with province key 22 and a fixed payee. The form is closed afterwards,
            // so the next Pay starts from a newly opened form.
            FrmSingleAccreditPay form = PayForm("labelX3");
            SelectAccount(form, payer);
            Ctl<PubControl.UCcombox>(form, "txtProv").SetDictTextByKey("22");
            Fill(form, "220101040022222", "吉林省人民医院", amount, "12345", "办公费");
            Click(form, "btnSubmit");
            form.Close();
        }

        protected static List<string> Said
        {
            get { return CSPubDialog.Log; }
        }

        protected string[] Journal()
        {
            // Tests read one tab-separated line per booked payment. When there is no file the
            // result is an empty array, so Assert.Empty holds when nothing was booked.
            string file = Path.Combine(Root, "hoststate", "journal.txt");
            return File.Exists(file) ? File.ReadAllLines(file) : new string[0];
        }

        protected static string[] Column(DataGridView grid, string name)
        {
            // Convert.ToString turns a null cell into an empty string.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[name].Value)).ToArray();
        }

        public void Dispose()
        {
            Ui.Run(() =>
            {
                // ToList copies the list first, because closing a form changes OpenForms while it
                // is being enumerated. The host form is never visible, so it stays open.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                    form.Close();
            });
        }
    }
}
