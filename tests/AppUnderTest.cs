using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using USBMSR_Utility;

namespace USBMSR_Utility.Tests
{
    /// <summary>
    /// Starts the program as its users do, Program.Main in an application domain of its own (so
    /// the exe is the entry assembly and the stand-in reader is new), and runs a test body there
    /// against its Form2, each step on the form's own thread.
    /// </summary>
    public static class App
    {
        private static volatile Form2 s_form;
        private static Thread s_uiThread;

        public static string ProgramFolder
        {
            get { return Path.GetDirectoryName(typeof(App).Assembly.Location); }
        }

        public static void Run(CrossAppDomainDelegate dlgBody)
        {
            AppDomainSetup setup = new AppDomainSetup();
            string sFailure = null;

            setup.ApplicationBase = ProgramFolder;
            AppDomain domain = AppDomain.CreateDomain("HIDMSR_Utility", null, setup);
            domain.SetData("body", dlgBody);
            try
            {
                domain.DoCallBack(Start);
                domain.DoCallBack(RunBody);
            }
            finally
            {
                domain.DoCallBack(Stop);
                // The domain is left loaded: Xlib keeps one process-wide error handler, and it may
                // be the one that this domain's WinForms set.
                sFailure = (string)domain.GetData("failure");
            }
            if (sFailure != null)
            {
                throw new Exception(sFailure);
            }
        }

        /// <summary>
        /// An exception does not cross back from the program's domain here, so its text does.
        /// </summary>
        private static void RunBody()
        {
            try
            {
                ((CrossAppDomainDelegate)AppDomain.CurrentDomain.GetData("body"))();
            }
            catch (Exception ex)
            {
                AppDomain.CurrentDomain.SetData("failure", (ex.InnerException ?? ex).ToString());
            }
        }

        private static void Start()
        {
            string sExe = Path.Combine(ProgramFolder, "HIDMSR_Utility.exe");
            s_uiThread = new Thread(() =>
            {
                Application.Idle += OnFirstIdle;
                AppDomain.CurrentDomain.ExecuteAssembly(sExe);
            });
            s_uiThread.SetApartmentState(ApartmentState.STA);
            s_uiThread.IsBackground = true;
            s_uiThread.Start();
            WaitFor(() => s_form != null, 20000);
        }

        /// <summary>
        /// While Mono waits for a new window to be mapped, before Form2 is shown, it runs the calls
        /// queued to the form, so a test step must not be queued before then. Idle is first raised
        /// by the loop of Application.Run, once Form2 has loaded and been shown; only then is the
        /// form handed to the tests.
        /// </summary>
        private static void OnFirstIdle(object sender, EventArgs e)
        {
            Application.Idle -= OnFirstIdle;
            s_form = (Form2)Application.OpenForms[0];
        }

        private static void Stop()
        {
            if (s_form != null && !s_form.IsDisposed)
            {
                s_form.BeginInvoke(new MethodInvoker(Application.Exit));
            }
            s_uiThread.Join(10000);
        }

        public static void WaitFor(Func<bool> fnDone, int iMs)
        {
            DateTime dtEnd = DateTime.Now.AddMilliseconds(iMs);
            while (!fnDone())
            {
                if (DateTime.Now > dtEnd)
                {
                    throw new TimeoutException();
                }
                Thread.Sleep(50);
            }
        }

        public static T Ui<T>(Func<T> fn)
        {
            return (T)s_form.Invoke(fn);
        }

        public static void Ui(Action act)
        {
            s_form.Invoke(act);
        }

        public static T Get<T>(string sName)
        {
            return (T)typeof(Form2).GetField(sName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(s_form);
        }

        /// <summary>
        /// Clicks a button or menu item of the form and waits for its handler to end.
        /// </summary>
        public static void Click(string sName)
        {
            Ui(() => PerformClick(Get<object>(sName)));
        }

        private static void PerformClick(object o)
        {
            if (o is ToolStripItem)
            {
                ((ToolStripItem)o).PerformClick();
            }
            else
            {
                ((Button)o).PerformClick();
            }
        }

        /// <summary>
        /// Clicks an item that opens a modal dialog or message box, then closes that with its
        /// accept or its cancel button; returns the dialog's title and message.
        /// </summary>
        public static string ClickIntoDialog(string sName, bool blAccept)
        {
            string sDialog = null;
            bool blClicked = false;

            s_form.BeginInvoke(new MethodInvoker(() =>
            {
                PerformClick(Get<object>(sName));
                blClicked = true;
            }));
            WaitFor(() => Ui(() => Application.OpenForms.Count) > 1, 10000);
            sDialog = Ui(() =>
            {
                Form dlg = Application.OpenForms[1];
                string sText = dlg.Text;
                foreach (Control c in dlg.Controls)
                {
                    sText += "|" + c.Text;
                }
                ((Button)(blAccept ? dlg.AcceptButton : dlg.CancelButton)).PerformClick();
                return sText;
            });
            WaitFor(() => blClicked, 10000);
            return sDialog;
        }

        /// <summary>
        /// Raises a control's Click or KeyPress event as a mouse click or a typed key would.
        /// </summary>
        public static void Raise(string sName, string sEvent, EventArgs e)
        {
            Ui(() => typeof(Control).GetMethod("On" + sEvent, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Get<Control>(sName), new object[] { e }));
        }

        public static string Text(string sName)
        {
            object o = Get<object>(sName);
            return o is ToolStripItem ? ((ToolStripItem)o).Text : ((Control)o).Text;
        }
    }
}
