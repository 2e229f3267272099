using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using CalnoNix.Code;
using CalnoNix.Code.Basic;
using CalnoNix.Code.DataHandlers;
using CalnoNix.Code.SerialPorts;
using Xunit;

namespace CalnoNix.Tests
{
    /// <summary>
    /// The meter's commands, through MainForm's own buttons on the meter stand-in.
    /// </summary>
    public class DeviceTests
    {
        private static MainForm startConnected()
        {
            MainForm form = Ui.StartConnected(new SerialPortDeviceStandIn());
            Ui.SetPasswords();
            return form;
        }

        private static SystemState state(MainForm form)
        {
            return Ui.Field<UART_Port>(form, "portManager").getSystemState();
        }

        private static bool visible(MainForm form, string name)
        {
            return Ui.Find<Control>(form, name).Visible;
        }

        /// <summary>
        /// Each wait checks the decoded flag and the controls together, because the LED and the
        /// matching on or off button can follow the state only after a record carrying it has
        /// arrived.
        /// </summary>
        [Fact]
        public void TestSignalAndShortCircuitFollowTheMeterState()
        {
            MainForm form = startConnected();
            try
            {
                Ui.Click(form, "btnTestSignalOn");
                Assert.True(Ui.WaitFor(() => state(form).testSignalActive() && visible(form, "pbLEDOn_TestSignal") && visible(form, "btnTestSignalOff")));
                Ui.Click(form, "btnTestSignalOff");
                Assert.True(Ui.WaitFor(() => !state(form).testSignalActive() && visible(form, "pbLEDOff_TestSignal") && visible(form, "btnTestSignalOn")));

                // The expert functions are shown first, and the expert password answer is arranged
                // before the short-circuit click that needs it.
                Ui.Field<ToolStripMenuItem>(form, "miShowExpertFunctions").PerformClick();
                Ui.AnswerPassword(Ui.ExpertPassword);
                Ui.Click(form, "btnStrainGaugeShortCircuitOn");
                Assert.True(Ui.WaitFor(() => state(form).shortCircuitActive() && visible(form, "pbLEDOn_ShortCircuit") && visible(form, "btnStrainGaugeShortCircuitOff")));
                Ui.Click(form, "btnStrainGaugeShortCircuitOff");
                // Switching off is checked through the state and the on button only.
                Assert.True(Ui.WaitFor(() => !state(form).shortCircuitActive() && visible(form, "btnStrainGaugeShortCircuitOn")));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void SimulationValueHighlightsItsButtonAndSetsTheTorque()
        {
            MainForm form = startConnected();
            try
            {
                // The setup password answer is arranged first, for the simulation click that asks
                // for it.
                Ui.AnswerPassword(Ui.SetupPassword);
                Ui.Click(form, "btnSimulationPlus50");
                Assert.True(Ui.WaitFor(() => state(form).simulationValueActual() == SimulationValues.svPlus50));
                // The expected text is built with F1 in the current culture, so the comparison
                // holds whatever decimal separator the machine uses.
                Assert.True(Ui.WaitFor(() => Ui.Text(form, "lbTorqueValueHzValue") == 70000.0.ToString("F1") + " Hz"));
                Assert.Equal(RALRENEX_Colors.clTurquoise, Ui.Find<Button>(form, "btnSimulationPlus50").BackColor);
                Assert.NotEqual(RALRENEX_Colors.clTurquoise, Ui.Find<Button>(form, "btnSimulationOff").BackColor);

                Ui.Click(form, "btnSimulationOff");
                // Going back to Off is waited for together with the state, since the highlight
                // moves only after the new state is received.
                Assert.True(Ui.WaitFor(() => state(form).simulationValueActual() == SimulationValues.svOff
                    && Ui.Find<Button>(form, "btnSimulationOff").BackColor == RALRENEX_Colors.clTurquoise));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void ZeroingAndAlertLastAWhile()
        {
            MainForm form = startConnected();
            try
            {
                Ui.AnswerPassword(Ui.SetupPassword);
                // The zeroing click asks for confirmation in a MessageBoxForm; its Yes button is
                // found by text with the '&' mnemonic marker removed.
                Ui.Answer<Form>(box => box.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Yes").PerformClick(), "MessageBoxForm");
                Ui.Click(form, "btnTriggerZeroing");
                Assert.True(Ui.WaitFor(() => state(form).zeroingActive() && visible(form, "pbLEDOn_Zeroing")));
                Assert.True(Ui.WaitFor(() => !state(form).zeroingActive() && visible(form, "pbLEDOff_Zeroing")));

                Button alert = Ui.Find<Button>(form, "btnTriggerAlert");
                alert.PerformClick();
                Assert.False(alert.Enabled);
                Assert.True(Ui.WaitFor(() => state(form).alertActive()));
                Ui.Pump(500);
                Assert.False(alert.Enabled);
                Assert.True(Ui.WaitFor(() => !state(form).alertActive() && alert.Enabled));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void ReadParameterFromRotorRenewsTheDataSheet()
        {
            MainForm form = startConnected();
            try
            {
                string updateTime = Ui.Text(form, "lbDataSheetUpdateTime");
                // More than a second passes first, so the update time of the renewed sheet can
                // differ from the one read above.
                Ui.Pump(1100);
                Ui.AnswerPassword(Ui.SetupPassword);
                Ui.Click(form, "btnRequestProductInformation");
                Assert.True(Ui.WaitFor(() => state(form).dataSheetTransferActive()));
                Assert.True(Ui.WaitFor(() => Ui.Text(form, "lbDataSheetUpdateTime") != updateTime));
                Assert.Equal("06235", Ui.Text(form, "lbSerialValue"));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void TriggerDataTransferStartsAMeterThatSendsNothing()
        {
            SerialPortDeviceStandIn meter = new SerialPortDeviceStandIn();
            MainForm form = Ui.Start(meter);
            try
            {
                UART_Port port = Ui.Field<UART_Port>(form, "portManager");
                Ui.Click(form, "btnConnect");
                meter.writeLine("*");
                Button trigger = Ui.Find<Button>(form, "btnTriggerSending");
                Assert.True(Ui.WaitFor(() => trigger.Enabled));
                Ui.Pump(300);
                Assert.False(port.getSystemStateReceived());

                // Only the trigger can restart the silent meter here, so a received state together
                // with the button disabling itself shows that the click did it.
                trigger.PerformClick();
                Assert.True(Ui.WaitFor(() => port.getSystemStateReceived() && !trigger.Enabled));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void AlveroSettingsComeBackInTheState()
        {
            MainForm form = startConnected();
            try
            {
                ToolStripMenuItem menu = Ui.Field<ToolStripMenuItem>(form, "miALVEROSettings");
                Assert.True(Ui.WaitFor(() => menu.Enabled));
                Ui.AnswerPassword(Ui.SetupPassword);
                // Index 5 of the sampling combo and index 3 of the DAC combo are expected back
                // from the meter as sr100 and dr0_5.
                Ui.Answer<Form>(dlg =>
                {
                    Ui.Find<ComboBox>(dlg, "cbxSamplingRate").SelectedIndex = 5;
                    Ui.Find<ComboBox>(dlg, "cbxDACRange").SelectedIndex = 3;
                    Ui.Click(dlg, "btnOK");
                }, "Form_ALVERO_Settings");
                menu.PerformClick();

                Assert.True(Ui.WaitFor(() => state(form).samplingRateActual() == SamplingRates.sr100 && state(form).DAC_RangeActual() == DAC_Ranges.dr0_5));
                Ui.Pump(300);
                Assert.Equal(6000, Ui.Field<Chart>(form, "chartMain").ChartAreas[0].AxisX.Maximum);

                int samplingIndex = -1, dacIndex = -1;
                // Reopening the dialog and cancelling reads which entries it preselects, showing
                // it reopens on the chosen indices.
                Ui.Answer<Form>(dlg =>
                {
                    samplingIndex = Ui.Find<ComboBox>(dlg, "cbxSamplingRate").SelectedIndex;
                    dacIndex = Ui.Find<ComboBox>(dlg, "cbxDACRange").SelectedIndex;
                    Ui.Click(dlg, "btnCancel");
                }, "Form_ALVERO_Settings");
                menu.PerformClick();
                Assert.Equal(5, samplingIndex);
                Assert.Equal(3, dacIndex);
            }
            finally
            {
                form.Close();
            }
        }
    }
}
