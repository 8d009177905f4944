using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Cisco.Utility;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BulkCallHandlerDelete.Tests
{
    /// <summary>
    /// Starts the program as Program.Main does, on its own STA thread, over freshly loaded sample
    /// data, and works its window from the test thread like a user: clicks, and answers to the
    /// message boxes and dialogs it opens.
    /// </summary>
    sealed class App : IDisposable
    {
        private static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
        private readonly Thread _thread;
        private Exception _error;
        private volatile bool _busy;

        public FormMain Form { get; private set; }

        /// <summary>
        /// Runs Program.Main, or the given part of the program, on its own thread; Start also waits
        /// for the main window.
        /// </summary>
        public App(Action pProgram = null)
        {
            LoadSampleData();
            GlobalItems.UserCancelationRequested = false;
            _thread = new Thread(() => Catch(pProgram ?? (() => typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null))));
            _thread.SetApartmentState(ApartmentState.STA);
            _busy = true;
            _thread.Start();
        }

        public static App Start()
        {
            var app = new App();
            // Under Mono a form can be Visible before its thread is recorded, and Invoke then runs on
            // the caller's thread; once InvokeRequired holds here, the no-op waits for Load to end.
            app.Form = app.WaitFor(() => Forms().OfType<FormMain>().FirstOrDefault(f => f.Visible && f.InvokeRequired), "the main window");
            app.OnUi(() => { });
            return app;
        }

        public bool Ended => _thread.Join(10000);

        private static void LoadSampleData()
        {
            using (Process setup = Process.Start(new ProcessStartInfo("bash", Path.Combine(Root, "stubs/db/setup.sh")) { UseShellExecute = false }))
            {
                setup.WaitForExit();
                Assert.Equal(0, setup.ExitCode);
            }
        }

        /// <summary>
        /// The log file as it stands, read beside the logger's open writer.
        /// </summary>
        public static string LogText()
        {
            using (var reader = new StreamReader(new FileStream(Logger.CurrentLogFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                return reader.ReadToEnd();
            }
        }

        public T Get<T>(string pName)
        {
            return (T) typeof(FormMain).GetField(pName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public void OnUi(Action pAction)
        {
            Form.Invoke(pAction);
        }

        public TResult OnUi<TResult>(Func<TResult> pFunc)
        {
            return (TResult) Form.Invoke(pFunc);
        }

        /// <summary>
        /// Runs the action on the UI thread; returns the text of the first message box (or the caption
        /// of another dialog) that it opens, or null once it has finished without one.
        /// </summary>
        public string Run(Action pAction)
        {
            _busy = true;
            Form.BeginInvoke((MethodInvoker) (() => Catch(pAction)));
            return Next();
        }

        public string Click(string pButton)
        {
            return Run(() => Get<Button>(pButton).PerformClick());
        }

        /// <summary>
        /// Presses the open message box's button; returns the next box's text, or null once the
        /// action has finished.
        /// </summary>
        public string Answer(DialogResult pResult)
        {
            Form dialog = Dialog();
            dialog.Invoke((MethodInvoker) (() => dialog.DialogResult = pResult));
            WaitFor(() => Dialog() != dialog ? "" : null, "the dialog to close");
            return Next();
        }

        public static Form Dialog()
        {
            return Forms().LastOrDefault(f => f.Visible && f.Modal && !(f is FrmSplashScreen));
        }

        /// <summary>
        /// The open forms, read from the test thread (a read that meets a change is simply retried).
        /// </summary>
        public static Form[] Forms()
        {
            while (true)
            {
                try
                {
                    return Application.OpenForms.Cast<Form>().ToArray();
                }
                catch (InvalidOperationException)
                {
                }
            }
        }

        /// <summary>
        /// Chooses the filter on the first page and fills its inputs.
        /// </summary>
        public void Filter(string pChoice, string pLow = "", string pHigh = "", string pName = "")
        {
            OnUi(() =>
            {
                Get<ComboBox>("comboCallHandlerType").SelectedItem = pChoice;
                Get<TextBox>("textBoxExtLow").Text = pLow;
                Get<TextBox>("textBoxExtHigh").Text = pHigh;
                Get<TextBox>("textBoxDisplayName").Text = pName;
            });
        }

        /// <summary>
        /// The display names in the first page's grid, top to bottom.
        /// </summary>
        public string[] Names()
        {
            return OnUi(() => Get<DataGridView>("GridCallHandlers").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells["DisplayName"].Value.ToString()).ToArray());
        }

        /// <summary>
        /// Clicks (or double-clicks) the cell of the named handler's row in that column.
        /// </summary>
        public void ClickCell(string pName, int pColumn, bool pDouble = false)
        {
            OnUi(() =>
            {
                var grid = Get<DataGridView>("GridCallHandlers");
                int row = Array.IndexOf(Names(), pName);
                grid.CurrentCell = grid[pColumn, row];
                typeof(DataGridView).GetMethod(pDouble ? "OnCellDoubleClick" : "OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(grid, new object[] { new DataGridViewCellEventArgs(pColumn, row) });
            });
        }

        /// <summary>
        /// Lists all call handlers, picks the named ones and presses Next.
        /// </summary>
        public void Queue(params string[] pNames)
        {
            Assert.Null(Click("buttonAdd"));
            foreach (string name in pNames)
            {
                ClickCell(name, 0);
            }
            Assert.Null(Click("buttonNext"));
        }

        /// <summary>
        /// Queues the handlers, runs the report and moves on to the replacement page.
        /// </summary>
        public void ReachReplacementPage(params string[] pNames)
        {
            Queue(pNames);
            Assert.Null(Click("buttonRunReport"));
            Assert.Null(Click("buttonRDRNext"));
        }

        /// <summary>
        /// Searches the replacement dialog for the name and chooses the first match; returns what
        /// the program says to the choice.
        /// </summary>
        public string ChooseReplacement(string pName)
        {
            Assert.Equal("Select a call handler", Click("buttonSearchCallHandler"));
            Form dialog = Dialog();
            dialog.Invoke((MethodInvoker) (() =>
            {
                dialog.Controls["textName"].Text = pName;
                ((Button) dialog.Controls["buttonSearch"]).PerformClick();
                ((Button) dialog.Controls["buttonOK"]).PerformClick();
            }));
            return Next();
        }

        public DataTable Table(string pGrid)
        {
            return OnUi(() => (DataTable) Get<DataGridView>(pGrid).DataSource);
        }

        public string Next()
        {
            string said = WaitFor(() =>
            {
                Form dialog = Dialog();
                if (dialog != null)
                {
                    FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    return text == null ? dialog.Text : (string) text.GetValue(dialog);
                }
                return _busy ? null : "";
            }, "the action");
            return said.Length > 0 ? said : null;
        }

        private void Catch(Action pAction)
        {
            try
            {
                pAction();
            }
            catch (Exception ex)
            {
                _error = ex;
            }
            _busy = false;
        }

        public T WaitFor<T>(Func<T> pProbe, string pWhat) where T : class
        {
            for (int i = 0; i < 1500; i++)
            {
                Assert.True(_error == null, "program failed: " + _error);
                T found = pProbe();
                if (found != null)
                {
                    return found;
                }
                Thread.Sleep(20);
            }
            throw new TimeoutException("waited in vain for " + pWhat + "; open: " + string.Join(", ", Forms().Select(f => f.GetType().Name + ":" + f.Text + ":" + f.Visible)));
        }

        public void Dispose()
        {
            Form dialog;
            while (_thread.IsAlive && (dialog = Dialog()) != null)
            {
                dialog.Invoke((MethodInvoker) (() => dialog.DialogResult = DialogResult.Cancel));
            }
            if (_thread.IsAlive && Form != null)
            {
                OnUi(() => Form.Close());
            }
            Assert.True(Ended, "the program did not end");
            // Application.Exit closes the window without its FormClosed hook under Mono; the next
            // start must begin with no window, as a new process would.
            typeof(FormMain).GetField("_defaultInstance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }
    }
}
