using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CalnoNix.Code;
using CalnoNix.Code.Basic;
using CalnoNix.Code.SerialPorts;

namespace CalnoNix.Tests
{
    /// <summary>
    /// Drives the program's windows as a user would: pumps their messages, presses their buttons
    /// and answers the dialogs they open.
    /// </summary>
    static class Ui
    {
        public const string SetupPassword = "setup-secret";
        public const string ExpertPassword = "expert-secret";

        /// <summary>
        /// Passwords of the tests' own; the defaults stand in Config only as digests.
        /// </summary>
        public static void SetPasswords()
        {
            Config.changeSetupPassword(SetupPassword);
            Config.changeExpertPassword(ExpertPassword);
        }

        public static bool WaitFor(Func<bool> condition, int timeoutMs = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!condition())
            {
                if (DateTime.Now > end)
                    return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        public static void Pump(int ms)
        {
            WaitFor(() => false, ms);
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        public static string Text(Control parent, string name)
        {
            return Find<Control>(parent, name).Text;
        }

        public static void Click(Control parent, string name)
        {
            Find<Button>(parent, name).PerformClick();
        }

        /// <summary>
        /// Answers the next visible dialog of type TForm (and type name typeName, where given)
        /// from a timer, which ticks inside the dialog's modal loop.
        /// </summary>
        public static System.Windows.Forms.Timer Answer<TForm>(Action<TForm> answer, string typeName = null) where TForm : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f is TForm && f.Visible && !(f is MainForm) && (typeName == null || f.GetType().Name == typeName))
                    {
                        timer.Stop();
                        timer.Dispose();
                        answer((TForm)f);
                        // a dialog that the answer did not close would block the test for good
                        if (!f.IsDisposed && f.Visible)
                            f.Close();
                        return;
                    }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Types the password into the next password dialog and presses OK.
        /// </summary>
        public static System.Windows.Forms.Timer AnswerPassword(string password)
        {
            return Answer<Form>(f =>
            {
                Find<TextBox>(f, "tbPassword").Text = password;
                Click(f, "btnOK");
            }, "Form_Authenticate");
        }

        /// <summary>
        /// Types the file name into the next file dialog and presses its button (Save or Open).
        /// </summary>
        public static void AnswerFile(string fileName, string button)
        {
            Answer<Form>(f =>
            {
                f.Controls.OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox)).Text = fileName;
                f.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick();
            }, "DialogForm");
        }

        /// <summary>
        /// Raises an event of a control that has no PerformClick, through its On... method.
        /// </summary>
        public static void Raise(Control control, string onMethod, EventArgs args)
        {
            typeof(Control).GetMethod(onMethod, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { args });
        }

        public static string LastLogMessage(MainForm form)
        {
            return Find<ListView>(form, "listViewLog").Items[0].SubItems[2].Text;
        }

        public static MainForm Start(SerialPortBase port)
        {
            MainForm form = new MainForm(port);
            form.Show();
            Pump(100);
            return form;
        }

        public static MainForm StartConnected(SerialPortBase port)
        {
            MainForm form = Start(port);
            Click(form, "btnConnect");
            WaitFor(() => Field<UART_Port>(form, "portManager").getSystemStateReceived());
            return form;
        }
    }
}
