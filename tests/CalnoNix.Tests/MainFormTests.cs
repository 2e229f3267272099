/*
 * Exercises MainForm's menus, buttons and dialogs end to end. This covers the port list refresh,
 * settings applied to the chart and read back after a restart, and user sensitivities exported,
 * imported and used for the Nm reading. It also covers trace marking and saving, the recorder's
 * trace times, the contact dialog, the expert functions and closing. Tests that need live records
 * use SerialPortDeviceStandIn; the others use SerialPortSimulation104 without connecting. Settings
 * go to the shared settings file and Config is static, so some tests delete the file or reset
 * Config in finally.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using CalnoNix.Code;
using CalnoNix.Code.Basic;
using CalnoNix.Code.Basic.ActionHandlers;
using CalnoNix.Code.DataHandlers;
using CalnoNix.Code.SerialPorts;
using Xunit;

namespace CalnoNix.Tests
{
    /// <summary>
    /// The program's functions, through MainForm's own menus and buttons.
    /// </summary>
    public class MainFormTests
    {
        [Fact]
        public void RefreshRefillsThePortList()
        {
            MainForm form = Ui.Start(new SerialPortSimulation104());
            try
            {
                ComboBox ports = Ui.Find<ComboBox>(form, "cbxComPort");
                // A stale entry shows that the refresh replaces the list rather than adding to it;
                // the result must equal SerialPort.GetPortNames in the same order.
                ports.Items.Add("stale");
                Ui.Click(form, "btnReinitCOMPortList");
                Assert.Equal(SerialPort.GetPortNames(), ports.Items.Cast<string>().ToArray());
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void ProgramSettingsAreAppliedSavedAndReadAgain()
        {
            MainForm form = Ui.Start(new SerialPortSimulation104());
            try
            {
                bool badRangeRefused = false;
                Ui.Answer<Form>(settings =>
                {
                    // A minimum of 61000 leaves OK disabled, so that range is refused before it is
                    // corrected below.
                    Ui.Find<TextBox>(settings, "tbTorqueMinValue_F").Text = "61000";
                    badRangeRefused = !Ui.Find<Button>(settings, "btnOK").Enabled;
                    Ui.Find<TextBox>(settings, "tbTorqueMinValue_F").Text = "50000";
                    Ui.Find<TextBox>(settings, "tbTorqueMaxValue_F").Text = "70000";
                    Ui.Find<TextBox>(settings, "tbSpeedMaxValue").Text = "1000";
                    Ui.Find<CheckBox>(settings, "cbShowUartLine").Checked = true;
                    Ui.Find<CheckBox>(settings, "cbHighlightActiveSensitivity").Checked = true;
                    Ui.Click(settings, "btnOK");
                }, "Form_ProgramSettings");
                Ui.Field<ToolStripMenuItem>(form, "miProgramSettings").PerformClick();

                Assert.True(badRangeRefused);
                // The torque range goes to the primary Y axis and the speed maximum to the
                // secondary one.
                ChartArea area = Ui.Field<Chart>(form, "chartMain").ChartAreas[0];
                Assert.Equal(70000, area.AxisY.Maximum);
                Assert.Equal(50000, area.AxisY.Minimum);
                Assert.Equal(1000, area.AxisY2.Maximum);
                Assert.True(Ui.Find<TextBox>(form, "tbReceiveLine").Visible);
                form.Close();

                // A second form started afterwards shows the same values, so they were saved and
                // read again, not only applied.
                form = Ui.Start(new SerialPortSimulation104());
                area = Ui.Field<Chart>(form, "chartMain").ChartAreas[0];
                Assert.Equal(70000, area.AxisY.Maximum);
                Assert.Equal(1000, area.AxisY2.Maximum);
                Assert.True(Ui.Find<TextBox>(form, "tbReceiveLine").Visible);
                Assert.True(Config.highlightActiveSensitivity);
            }
            finally
            {
                form.Close();
                // Deleting the file keeps these settings out of later tests.
                File.Delete(Files.settingsXML());
            }
        }

        [Fact]
        public void UserSensitivitiesAreExportedImportedAndUsed()
        {
            // A unique temp name, so separate runs never share the exchange file.
            string exchangeFile = Path.Combine(Path.GetTempPath(), "sense-" + Guid.NewGuid() + ".dsf");
            MainForm form = Ui.Start(new SerialPortDeviceStandIn());
            try
            {
                bool imported = false;
                Ui.Answer<Form>(settings =>
                {
                    Ui.Find<RadioButton>(settings, "rbSenseUserDefined").Checked = true;
                    // The editor opens from the settings dialog, so its answer is nested; each
                    // file dialog answer is arranged before the button that opens it.
                    Ui.Answer<Form>(editor =>
                    {
                        Ui.Find<TextBox>(editor, "tbSenseCWValue").Text = "500.0";
                        Ui.Find<TextBox>(editor, "tbSenseCCWValue").Text = "-400.0";
                        Ui.Find<TextBox>(editor, "tbSerialNumberValue").Text = "12345";
                        Ui.AnswerFile(exchangeFile, "Save");
                        Ui.Click(editor, "btnExport");
                        // Changing the values before the import shows that it restores 500.0000
                        // and 12345 from the file rather than keeping what was typed.
                        Ui.Find<TextBox>(editor, "tbSenseCWValue").Text = "1.0";
                        Ui.Find<TextBox>(editor, "tbSerialNumberValue").Text = "1";
                        Ui.AnswerFile(exchangeFile, "Open");
                        Ui.Click(editor, "btnImport");
                        imported = Ui.Text(editor, "tbSenseCWValue") == 500.0.ToString("F4") && Ui.Text(editor, "tbSerialNumberValue") == "12345";
                        Ui.Click(editor, "btnOK");
                    }, "Form_Sensitivities");
                    Ui.Click(settings, "btnChangeUserSense");
                    Ui.Click(settings, "btnOK");
                }, "Form_ProgramSettings");
                Ui.Field<ToolStripMenuItem>(form, "miProgramSettings").PerformClick();

                Assert.True(File.Exists(exchangeFile));
                Assert.True(imported);
                Assert.Equal(SensitivitySource.ssUserDefined, Config.sensitivitySource);
                Assert.Equal(500.0, Config.sensitivity.valueCW);
                Assert.Equal(-400.0, Config.sensitivity.valueCCW);

                Ui.Click(form, "btnConnect");
                UART_Port port = Ui.Field<UART_Port>(form, "portManager");
                Assert.True(Ui.WaitFor(port.getSystemStateReceived));
                port.cmdSetSimulationValue(SimulationValues.svPlus50);
                // (70000 Hz - 60000 Hz) / 500 Hz/Nm
                Assert.True(Ui.WaitFor(() => Ui.Text(form, "lbTorqueValueNmValue") == 20.0.ToString("F1") + " Nm"));
                Assert.Equal(500.0.ToString("F4"), Ui.Text(form, "lbSensitivityCWValue"));
                Assert.True(Ui.Find<PictureBox>(form, "pbLEDOn_WrongSerialNumber").Visible);
            }
            finally
            {
                form.Close();
                File.Delete(Files.settingsXML());
                File.Delete(exchangeFile);
                // Config is static, so the sensitivity source is set back for later tests.
                Config.sensitivitySource = SensitivitySource.ssDatasheet;
            }
        }

        [Fact]
        public void TraceIsMarkedAndWrittenOnDisconnect()
        {
            MainForm form = Ui.StartConnected(new SerialPortDeviceStandIn());
            try
            {
                Config.Trace.tracePlainLine = true;
                // A comma separator lets the data rows below be split on commas.
                Config.Trace.data_separator = ',';
                Chart chart = Ui.Field<Chart>(form, "chartMain");
                for (int trace = 1; trace <= 2; trace++)
                {
                    Button start = Ui.Find<Button>(form, "btnTraceStart");
                    Assert.True(Ui.WaitFor(() => start.Visible && start.Enabled));
                    // Each start and stop adds two chart annotations, so there are 2 after trace 1
                    // and 4 after trace 2.
                    start.PerformClick();
                    Ui.Pump(400);
                    Ui.Click(form, "btnTraceStop");
                    Assert.Equal(2 * trace, chart.Annotations.Count);
                }
                Ui.Click(form, "btnDisconnect");
                Assert.True(Ui.WaitFor(() => Ui.LastLogMessage(form).StartsWith("Data trace saved to: ")));

                ListView log = Ui.Find<ListView>(form, "listViewLog");
                // The log holds the data trace first and the line trace second, and each entry's
                // tag opens the same file its text names.
                string dataFile = log.Items[0].SubItems[2].Text.Substring("Data trace saved to: ".Length);
                string lineFile = log.Items[1].SubItems[2].Text.Substring("Line trace saved to: ".Length);
                Assert.Equal(dataFile, Ui.Field<string>((ActionHandler_OpenFile)log.Items[0].Tag, "fileName"));
                Assert.Equal(lineFile, Ui.Field<string>((ActionHandler_OpenFile)log.Items[1].Tag, "fileName"));
                Assert.StartsWith(Dirs.Traces(), dataFile);
                Assert.Contains("***Trace paused***", File.ReadAllLines(lineFile));

                string[] rows = File.ReadAllLines(dataFile);
                Assert.StartsWith("Time [ms],Watchdog,Torque [Hz],", rows[0]);
                // Column 5 holds the trace number, and records of both traces end up in one data
                // file.
                Assert.Equal(new[] { "1", "2" }, rows.Skip(1).Select(r => r.Split(',')[5]).Distinct().ToArray());
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void TraceTimeFollowsTheWatchdogAndTheGateTimeOfItsTrace()
        {
            MainForm form = Ui.Start(new SerialPortSimulation104());
            try
            {
                TraceConfig cfg = new TraceConfig();
                cfg.data_separator = ',';
                DataRecorder recorder = new DataRecorder();
                // A first empty trace with a 100 ms gate time, then a second with 10 ms: the
                // second trace's times must use its own gate time.
                recorder.startTrace(cfg, 100.0);
                recorder.stopTrace();
                recorder.startTrace(cfg, 10.0);
                // The expected times imply a watchdog counted modulo 10: from 8 to 1 is 3 steps, 3
                // × 10 ms = 30, then 1 to 2 adds 10 to make 40.
                foreach (int watchdog in new[] { 8, 1, 2 })
                    recorder.AddData(new DataSet(watchdog, 60000.0, 0.0, "30000000000000"));
                recorder.stopTrace();

                string lineFile, dataFile;
                Assert.True(recorder.Store(form, cfg, out lineFile, out dataFile));
                string[][] rows = File.ReadAllLines(dataFile).Skip(1).Select(r => r.Split(',')).ToArray();
                Assert.Equal(new[] { "0.000000", "30.000000", "40.000000" }, rows.Select(r => r[0]).ToArray());
                // Every row carries trace number 2, since the first trace recorded nothing.
                Assert.All(rows, r => Assert.Equal("2", r[5]));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void ContactShowsThePlantAndTheVersion()
        {
            MainForm form = Ui.Start(new SerialPortSimulation104());
            try
            {
                string[] lines = null;
                string version = null;
                Ui.Answer<Form>(contact =>
                {
                    lines = Ui.Find<RichTextBox>(contact, "richTextContactDetails").Lines;
                    version = Ui.Text(contact, "lbProgramVersion");
                    Ui.Click(contact, "btnClose");
                }, "Form_Contact");
                Ui.Field<ToolStripMenuItem>(form, "miContactInformation").PerformClick();

                Assert.Equal("RALRENEX GmbH & Co. KG", lines[0]);
                Assert.Equal("Program version: " + form.getProgramVersion(), version);
                Assert.Equal("1.0.0", form.getProgramVersion());
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void ExpertFunctionsShowAndHide()
        {
            MainForm form = Ui.Start(new SerialPortSimulation104());
            try
            {
                ToolStripMenuItem menu = Ui.Field<ToolStripMenuItem>(form, "miShowExpertFunctions");
                GroupBox experts = Ui.Find<GroupBox>(form, "gbRestrictedToExperts");
                // The expert group starts hidden, and each click on the menu item toggles it.
                Assert.False(experts.Visible);
                menu.PerformClick();
                Assert.True(experts.Visible);
                menu.PerformClick();
                Assert.False(experts.Visible);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void CloseDisconnectsFirst()
        {
            MainForm form = Ui.StartConnected(new SerialPortDeviceStandIn());
            UART_Port port = Ui.Field<UART_Port>(form, "portManager");
            Assert.True(port.isOpen());
            // Closing through the menu while connected must have closed the port by the time the
            // form is disposed; there is no finally, since the form closes itself.
            Ui.Field<ToolStripMenuItem>(form, "miClose").PerformClick();
            Assert.True(Ui.WaitFor(() => form.IsDisposed));
            Assert.False(port.isOpen());
        }
    }
}
