/*
 * Checks MainForm's password locks and settings dialogs on an unconnected form with
 * SerialPortSimulation104, and Form_Authenticate's unlock rules on their own. Every dialog is
 * answered through Ui.Answer, Ui.AnswerPassword or a guard timer set up before the call that opens
 * it, since the dialog opens inside that call. Config and Form_Authenticate are used through
 * static members, so one test resets them with init before its checks, and changed settings are
 * verified in the shared settings file.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using CalnoNix.Code;
using CalnoNix.Code.Basic;
using CalnoNix.Code.Forms;
using CalnoNix.Code.SerialPorts;
using Xunit;

namespace CalnoNix.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// The simulation port is never connected here; these tests need only the form's dialogs
        /// and locks.
        /// </summary>
        private static MainForm start()
        {
            MainForm form = Ui.Start(new SerialPortSimulation104());
            Ui.SetPasswords();
            return form;
        }

        /// <summary>
        /// Both pictures are checked, so a lock counts as open only when the open image shows and
        /// the closed one is hidden.
        /// </summary>
        private static bool lockOpen(MainForm form, string level)
        {
            return Ui.Find<PictureBox>(form, "pbLockOpen_" + level).Visible && !Ui.Find<PictureBox>(form, "pbLockClosed_" + level).Visible;
        }

        [Fact]
        public void ClosedSetupLockAsksThePasswordAndStaysOpen()
        {
            MainForm form = start();
            try
            {
                PictureBox closedLock = Ui.Find<PictureBox>(form, "pbLockClosed_Setup");
                // The wrong answer is arranged before the lock's click is raised, and the refusal
                // is read from the form's log.
                Ui.AnswerPassword("wrong-secret");
                Ui.Raise(closedLock, "OnClick", EventArgs.Empty);
                Assert.Equal("Authentication failed!", Ui.LastLogMessage(form));
                // Pumping 300 ms gives any late update time to show before asserting that the lock
                // stayed closed.
                Ui.Pump(300);
                Assert.False(lockOpen(form, "Setup"));

                Ui.AnswerPassword(Ui.SetupPassword);
                Ui.Raise(closedLock, "OnClick", EventArgs.Empty);
                Assert.True(Ui.WaitFor(() => lockOpen(form, "Setup")));
                Assert.False(lockOpen(form, "Expert"));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void ExpertUnlockOpensBothLocks()
        {
            MainForm form = start();
            try
            {
                Ui.Field<ToolStripMenuItem>(form, "miShowExpertFunctions").PerformClick();
                Ui.AnswerPassword(Ui.ExpertPassword);
                Ui.Raise(Ui.Find<PictureBox>(form, "pbLockClosed_Expert"), "OnClick", EventArgs.Empty);
                // One expert unlock opens the setup lock as well.
                Assert.True(Ui.WaitFor(() => lockOpen(form, "Expert") && lockOpen(form, "Setup")));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void ChangePasswordAsksTheCurrentOneAgainAndSavesTheNewDigest()
        {
            MainForm form = start();
            try
            {
                Ui.AnswerPassword(Ui.SetupPassword);
                // Setup is unlocked before the change, so the prompt that follows shows that
                // changing the password asks for the current one even at an unlocked level.
                Assert.True(Form_Authenticate.Authenticate(PasswordType.ptSetup));

                bool asked = false;
                // Two answers in order: the re-authentication dialog first, then the new password
                // typed twice.
                Ui.Answer<Form>(f => { asked = true; Ui.Find<TextBox>(f, "tbPassword").Text = Ui.SetupPassword; Ui.Click(f, "btnOK"); }, "Form_Authenticate");
                Ui.Answer<Form>(f =>
                {
                    Ui.Find<TextBox>(f, "tbPassword1").Text = "changed-secret";
                    Ui.Find<TextBox>(f, "tbPassword2").Text = "changed-secret";
                    Ui.Click(f, "btnOK");
                }, "Form_ChangePassword");
                Ui.Field<ToolStripMenuItem>(form, "miChangeSetupPwd").PerformClick();

                Assert.True(asked);
                Assert.False(Config.passwordValid(PasswordType.ptSetup, Ui.SetupPassword));
                Assert.True(Config.passwordValid(PasswordType.ptSetup, "changed-secret"));
                // The settings file keeps the MD5 hash of the ASCII password as hex; BitConverter
                // gives dash-separated pairs, and removing the dashes leaves 32 upper-case hex
                // digits for the 16-byte hash.
                string digest = BitConverter.ToString(MD5.Create().ComputeHash(Encoding.ASCII.GetBytes("changed-secret"))).Replace("-", "");
                Assert.Contains("<password_setup>" + digest + "</password_setup>", File.ReadAllText(Files.settingsXML()));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void TraceConfigurationIsKeptInTheSettings()
        {
            MainForm form = start();
            try
            {
                // The trace dialog's answer is nested, because it opens from the settings dialog's
                // btnTraceConfig while that dialog is showing.
                Ui.Answer<Form>(settings =>
                {
                    Ui.Answer<Form>(trace =>
                    {
                        Ui.Find<ComboBox>(trace, "cbxSeparator").SelectedIndex = 2;
                        Ui.Find<CheckBox>(trace, "cbAddStateLine").Checked = true;
                        Ui.Click(trace, "btnOK");
                    }, "Form_TraceConfig");
                    Ui.Click(settings, "btnTraceConfig");
                    Ui.Click(settings, "btnOK");
                }, "Form_ProgramSettings");
                Ui.Field<ToolStripMenuItem>(form, "miProgramSettings").PerformClick();

                // Separator entry 2 is applied as a comma, while the file stores the index 2 and
                // the flag as the bool text True.
                Assert.Equal(',', Config.Trace.data_separator);
                Assert.True(Config.Trace.data_addStateLine);
                string xml = File.ReadAllText(Files.settingsXML());
                Assert.Contains("<Trace.Data.Separator>2</Trace.Data.Separator>", xml);
                Assert.Contains("<Trace.Data.AddStateLine>True</Trace.Data.AddStateLine>", xml);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void AuthenticationRules()
        {
            // Runs without a form; Config.init and Form_Authenticate.init reset the static state
            // left by earlier tests.
            Config.init();
            Ui.SetPasswords();
            Form_Authenticate.init();
            int asked = 0;

            // operator: no password
            Timer guard = Ui.Answer<Form>(f => { asked++; Ui.Click(f, "btnCancel"); }, "Form_Authenticate");
            Assert.True(Form_Authenticate.Authenticate(PasswordType.ptOperator));
            Assert.True(Form_Authenticate.isUnlocked(PasswordType.ptOperator));
            Assert.False(Form_Authenticate.isUnlocked(PasswordType.ptSetup));

            // Cancel and a wrong password leave the level locked
            Assert.False(Form_Authenticate.Authenticate(PasswordType.ptSetup));
            // One prompt so far: the setup request was cancelled, while the operator level asked
            // nothing.
            Assert.Equal(1, asked);
            Ui.AnswerPassword(Ui.SetupPassword + "x");
            Assert.False(Form_Authenticate.Authenticate(PasswordType.ptSetup));
            Assert.False(Form_Authenticate.isUnlocked(PasswordType.ptSetup));
            // the expert password does not open setup through the setup dialog
            Ui.AnswerPassword(Ui.ExpertPassword);
            Assert.False(Form_Authenticate.Authenticate(PasswordType.ptSetup));

            // a right password unlocks; an unlocked level is not asked again unless forced
            Ui.AnswerPassword(Ui.SetupPassword);
            Assert.True(Form_Authenticate.Authenticate(PasswordType.ptSetup));
            Assert.True(Form_Authenticate.isUnlocked(PasswordType.ptSetup));
            Assert.False(Form_Authenticate.isUnlocked(PasswordType.ptExpert));
            // A fresh guard counts prompts again: an unlocked level returns true without asking,
            // while forcing asks, is cancelled, returns false and still leaves the level unlocked.
            guard = Ui.Answer<Form>(f => { asked++; Ui.Click(f, "btnCancel"); }, "Form_Authenticate");
            Assert.True(Form_Authenticate.Authenticate(PasswordType.ptSetup));
            Assert.Equal(1, asked);
            Assert.False(Form_Authenticate.Authenticate(PasswordType.ptSetup, true));
            Assert.Equal(2, asked);
            Assert.True(Form_Authenticate.isUnlocked(PasswordType.ptSetup));

            // init locks the setup level again.
            Form_Authenticate.init();
            Assert.False(Form_Authenticate.isUnlocked(PasswordType.ptSetup));
            // Dispose stops the guard's timer at the end.
            guard.Dispose();
        }
    }
}
