using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Raltalin.Business;
using Raltalin.Dto;
using Raltalin.Enums;
using Raltalin.Main;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Raltalin.Tests
{
    /// <summary>
    /// A fresh database in a temp folder for form tests (DataFolderFixture), with the program's
    /// Swedish message texts installed. Disposing closes the forms a test left open.
    /// Use: public class XFormTests : IClassFixture&lt;FormFixture&gt;.
    /// </summary>
    public sealed class FormFixture : IDisposable
    {
        private readonly DataFolderFixture mFolder = new DataFolderFixture();

        public FormFixture()
        {
            FormTestHelper.Run(LocalizationProviders.InitializeLocalizationProvider);
        }

        public string Folder => mFolder.Folder;

        public void Dispose()
        {
            FormTestHelper.Run(FormTestHelper.CloseAllForms);
            mFolder.Dispose();
        }
    }

    /// <summary>
    /// Runs form tests on one UI thread (sv-SE, as Program sets it; the first run starts
    /// Program.Main once, which stops at the licence dialog), answers modal dialogs
    /// (RadMessageBox, InputBox, any ShowDialog) from the test, and makes the data a screen needs.
    /// </summary>
    public static class FormTestHelper
    {
        private static readonly object sLock = new object();
        private static BlockingCollection<Action> sWork;
        private static readonly Queue<Action<Form>> sAnswers = new Queue<Action<Form>>();
        private static Thread sUiThread;
        private static System.Windows.Forms.Timer sTimer;
        private static Form sAnswered;
        private static Form sUnanswered;
        private static DateTime sUnansweredSince;
        private static ExceptionDispatchInfo sAnswerError;

        /// <summary>
        /// The dialogs answered or closed so far: a message box's text, another dialog's caption.
        /// A dialog nobody answered is closed (Cancel) after 10 seconds and noted as "UNANSWERED: ...".
        /// </summary>
        public static List<string> Dialogs { get; } = new List<string>();

        /// <summary>
        /// Runs pTest on the UI thread and waits for it (at most three minutes); its exception is
        /// thrown here. Every form test body goes through this.
        /// </summary>
        public static void Run(Action pTest)
        {
            BlockingCollection<Action> work;
            lock (sLock)
            {
                if (sUiThread == null)
                {
                    BlockingCollection<Action> queue = new BlockingCollection<Action>();
                    sWork = queue;
                    sTimer = null;
                    sUiThread = new Thread(() =>
                    {
                        foreach (Action item in queue.GetConsumingEnumerable())
                        {
                            item();
                        }
                    });
                    sUiThread.IsBackground = true;
                    sUiThread.SetApartmentState(ApartmentState.STA);
                    sUiThread.CurrentCulture = new CultureInfo("sv-SE", false);
                    sUiThread.CurrentUICulture = new CultureInfo("sv-SE", false);
                    sUiThread.Start();
                }
                work = sWork;
            }
            ExceptionDispatchInfo error = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            work.Add(() =>
            {
                try
                {
                    // The screens read the program's version from the entry assembly, which a
                    // test domain lacks until Program.Main has run in it: it runs once, and is
                    // refused at the licence dialog.
                    if (Assembly.GetEntryAssembly() == null)
                    {
                        RunProgramMain(pLicens => Click(Field<RadButton>(pLicens, "cmdCancel")));
                    }
                    Dialogs.Clear();
                    sAnswers.Clear();
                    sAnswerError = null;
                    pTest();
                }
                catch (Exception e)
                {
                    error = ExceptionDispatchInfo.Capture(e);
                }
                finally
                {
                    // A failed assertion inside an answer is the first cause: it fails the test.
                    error = sAnswerError ?? error;
                    sAnswers.Clear();
                    done.Set();
                }
            });
            if (!done.Wait(TimeSpan.FromMinutes(3)))
            {
                // The stuck UI thread is left behind; the next test gets a new one.
                string open;
                lock (sLock)
                {
                    open = string.Join(", ", Application.OpenForms.Cast<Form>().Select(pForm => string.Format("\"{0}\" ({1}{2})", pForm.Text, pForm.GetType().Name, pForm.Modal ? ", modal" : "")));
                    work.CompleteAdding();
                    sUiThread = null;
                }
                throw new TimeoutException("The form test did not end within three minutes. Dialogs: " + string.Join(" | ", Dialogs) + ". Open forms: " + open);
            }
            error?.Throw();
        }

        /// <summary>
        /// Runs Program.Main as the start command does (it becomes this domain's entry assembly):
        /// pLicens answers the licence dialog, and the closing message "Du har ingen giltig
        /// licensnyckel" is answered OK. Main's exception handlers are taken away again afterwards,
        /// so that a test's exceptions reach the test.
        /// </summary>
        public static void RunProgramMain(Action<Form> pLicens)
        {
            WhenDialogOpens(pLicens);
            Answer(DialogResult.OK);
            AppDomain.CurrentDomain.ExecuteAssembly(typeof(ApplicationForm).Assembly.Location);
            Type program = Assembly.GetEntryAssembly().GetType("Raltalin.Main.Program");
            Application.ThreadException -= (ThreadExceptionEventHandler)Delegate.CreateDelegate(typeof(ThreadExceptionEventHandler), program.GetMethod("UIThreadException", BindingFlags.Static | BindingFlags.NonPublic));
            AppDomain.CurrentDomain.UnhandledException -= (UnhandledExceptionEventHandler)Delegate.CreateDelegate(typeof(UnhandledExceptionEventHandler), program.GetMethod("CurrentDomainUnhandledException", BindingFlags.Static | BindingFlags.NonPublic));
        }

        /// <summary>
        /// Queues pAction for the next modal dialog that opens (a RadMessageBox or any form shown
        /// with ShowDialog); dialogs are answered in the order the answers were queued. Queue the
        /// answers before the click that opens the dialogs.
        /// </summary>
        public static void WhenDialogOpens(Action<Form> pAction)
        {
            sAnswers.Enqueue(pAction);
            if (sTimer == null)
            {
                sTimer = new System.Windows.Forms.Timer { Interval = 100 };
                sTimer.Tick += (pSender, pE) => AnswerDialog();
                sTimer.Start();
            }
        }

        /// <summary>
        /// Answers the next dialog with the button that gives pResult (Ja = Yes, Nej = No, OK,
        /// Avbryt = Cancel); a message box's text is added to Dialogs.
        /// </summary>
        public static void Answer(DialogResult pResult)
        {
            WhenDialogOpens(pForm =>
            {
                Button button = AllControls(pForm).OfType<Button>().FirstOrDefault(pButton => pButton.DialogResult == pResult);
                if (button != null)
                {
                    Click(button);
                }
                else
                {
                    pForm.DialogResult = pResult;
                }
            });
        }

        /// <summary>
        /// Answers the next InputBox: types pText and clicks OK. If the box refuses the text, it
        /// stays open and its error is added to Dialogs; it is then closed with Avbryt.
        /// </summary>
        public static void AnswerInputBox(string pText)
        {
            WhenDialogOpens(pForm =>
            {
                AllControls(pForm).OfType<TextBox>().First().Text = pText;
                Click(AllControls(pForm).OfType<Button>().First(pButton => pButton.Text == "OK"));
                if (pForm.Visible && pForm.DialogResult == DialogResult.None)
                {
                    Dialogs.Add(AllControls(pForm).OfType<Label>().Last().Text);
                    Click(AllControls(pForm).OfType<Button>().First(pButton => pButton.DialogResult == DialogResult.Cancel));
                }
            });
        }

        /// <summary>
        /// Clicks a control as the user would: nothing happens when it is disabled.
        /// </summary>
        public static void Click(Control pControl)
        {
            if (!pControl.Enabled)
            {
                return;
            }
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pControl, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>
        /// Clicks a menu item (or any RadItem) as the user would.
        /// </summary>
        public static void Click(RadItem pItem)
        {
            pItem.PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// The field pName of pOwner (a form's control or menu item, by its field name).
        /// </summary>
        public static T Field<T>(object pOwner, string pName)
        {
            for (Type type = pOwner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(pName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                {
                    return (T)field.GetValue(pOwner);
                }
            }
            throw new MissingFieldException(pOwner.GetType().Name, pName);
        }

        /// <summary>
        /// The control pRoot and every control inside it.
        /// </summary>
        public static IEnumerable<Control> AllControls(Control pRoot)
        {
            yield return pRoot;
            foreach (Control child in pRoot.Controls)
            {
                foreach (Control control in AllControls(child))
                {
                    yield return control;
                }
            }
        }

        /// <summary>
        /// The open form of type T (e.g. a screen the menu opened), or null.
        /// </summary>
        public static T OpenForm<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// Lets the form handle its messages for pMilliseconds (timers, Load, Shown ...).
        /// </summary>
        public static void Pump(int pMilliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(pMilliseconds);
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            while (DateTime.Now < end);
        }

        /// <summary>
        /// Closes every open form (after a test, or before the next).
        /// </summary>
        public static void CloseAllForms()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.IsDisposed && !form.InvokeRequired)
                {
                    form.Dispose();
                }
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Stores a trustee (god man) unless one is stored: ApplicationForm asks for one first.
        /// </summary>
        public static void EnsureTrustee()
        {
            if (BusinessManager.GetRaltalinBusiness().Count() == 0)
            {
                BusinessManager.GetRaltalinBusiness().Add(new RaltalinDto { Fornamn = "Gun", Efternamn = "Gode", PersonNo = "19600101-1111", Adress = "Storgatan 1", Postnr = "90325", Ort = "Umeå" });
            }
        }

        /// <summary>
        /// Creates, through BusinessManager, a ward with an account plan (income Pension, expense
        /// Hyra), a guardianship authority, the period of pYear and, unless pBankkonto is false, a bank
        /// account "Lönekonto" with a starting balance of 1 000,00.
        /// </summary>
        public static TestWard NewWard(string pFornamn, int pYear = 2018, bool pBankkonto = true)
        {
            EnsureTrustee();
            TestWard ward = new TestWard();
            ward.KontoplanId = BusinessManager.GetAccountScheme().Add(new KontoplanDto { PlanNamn = "Plan " + pFornamn });
            BusinessManager.GetAccountScheme().AddIncome(new InkomstDto { Namn = "Pension", KontoplanId = ward.KontoplanId, Skattepliktig = true });
            BusinessManager.GetAccountScheme().AddExpense(new UtgiftDto { Namn = "Hyra", KontoplanId = ward.KontoplanId });
            BusinessManager.GetHuvudmanBusiness().Add(new HuvudmanDto { Fornamn = pFornamn, Efternamn = "Test", PersonNo = "19400101-0000", RaltalinTyp = "God man", HuvudmanTyp = "Huvudman", KontoplanId = ward.KontoplanId });
            ward.HuvudmanId = BusinessManager.GetHuvudmanBusiness().GetAll().Where(pWard => pWard.Fornamn == pFornamn).Max(pWard => pWard.Id);
            BusinessManager.GetAuthority().Add(new OverformyndareDto { HuvudmanId = ward.HuvudmanId, Namn = "Överförmyndaren i Umeå" });
            BusinessManager.GetPeriodBusiness().Add(new PeriodDto { HuvudmanId = ward.HuvudmanId, Ar = pYear, StartDag = 1, SlutDag = DateTime.IsLeapYear(pYear) ? 366 : 365, PeriodNr = 1, Notering = "" });
            ward.PeriodId = BusinessManager.GetPeriodBusiness().GetCurrentPeriod(ward.HuvudmanId).PeriodId;
            if (pBankkonto)
            {
                ward.BankkontoId = BusinessManager.GetKontoBusiness(CommonEnums.KontoTyp.Bankmedel, ward.PeriodId).Add(new KontoDto { HuvudmanId = ward.HuvudmanId, PeriodId = ward.PeriodId, Ar = pYear, DagIAr = 1, Kontotyp = (int)CommonEnums.KontoTyp.Bankmedel, Namn = "Lönekonto", StartSaldo = 100000, BilagaNr = "1" });
            }
            return ward;
        }

        private static void AnswerDialog()
        {
            if (Thread.CurrentThread != sUiThread)
            {
                return;
            }
            // The dialog answered last is not answered again while it stays open; once a dialog
            // on top of it has been answered, the next answer may go to it again. A message box
            // form that is hidden and shown again for the next message counts as a new dialog.
            if (sAnswered != null && (sAnswered.IsDisposed || !sAnswered.Visible))
            {
                sAnswered = null;
            }
            Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(pForm => !pForm.InvokeRequired && pForm.Modal && pForm.Visible && !pForm.IsDisposed);
            if (dialog == null)
            {
                sUnanswered = null;
                return;
            }
            if (sAnswers.Count == 0 || dialog == sAnswered)
            {
                // A dialog that nobody answers is closed (Cancel) after 10 seconds; one that its
                // answer left open (e.g. a progress window that closes itself) after 60 seconds.
                if (dialog != sUnanswered)
                {
                    sUnanswered = dialog;
                    sUnansweredSince = DateTime.Now;
                }
                else if (DateTime.Now - sUnansweredSince > TimeSpan.FromSeconds(dialog == sAnswered ? 60 : 10))
                {
                    Dialogs.Add("UNANSWERED: " + DialogText(dialog));
                    sUnanswered = null;
                    dialog.DialogResult = DialogResult.Cancel;
                }
                return;
            }
            sUnanswered = null;
            sAnswered = dialog;
            EventHandler hidden = null;
            hidden = (pSender, pE) =>
            {
                if (!dialog.Visible)
                {
                    dialog.VisibleChanged -= hidden;
                    if (sAnswered == dialog)
                    {
                        sAnswered = null;
                    }
                }
            };
            dialog.VisibleChanged += hidden;
            Dialogs.Add(DialogText(dialog));
            // The answer runs from the dialog's message loop, not inside this tick: a dialog the
            // answer opens in turn gets its own ticks only then (Mono).
            Action<Form> answer = sAnswers.Dequeue();
            dialog.BeginInvoke((MethodInvoker)(() =>
            {
                try
                {
                    answer(dialog);
                }
                catch (Exception e)
                {
                    sAnswerError = sAnswerError ?? ExceptionDispatchInfo.Capture(e);
                    if (!dialog.IsDisposed)
                    {
                        dialog.DialogResult = DialogResult.Cancel;
                    }
                }
            }));
        }

        private static string DialogText(Form pDialog)
        {
            RadMessageBoxForm messageBox = pDialog as RadMessageBoxForm;
            return messageBox != null ? messageBox.MessageText : pDialog.Text;
        }
    }

    /// <summary>
    /// The ids of a ward made by FormTestHelper.NewWard.
    /// </summary>
    public sealed class TestWard
    {
        public int HuvudmanId { get; set; }
        public int PeriodId { get; set; }
        public int KontoplanId { get; set; }
        public int BankkontoId { get; set; }
    }
}
