/*
 * Pins down how SystemState decodes the digit field sent with each record and how the main window
 * shows it. Each test feeds a field through updateSystemState and reads the decoded state back.
 * The asserts trace these positions: sampling rate at 0, the zeroing, test-signal, short-circuit,
 * value-adjustment and data-sheet flags at 1 to 5, clipping at 6, overload at 7, simulation value
 * at 8, DAC range at 9 and alert at 10. Further tests cover change detection, the alert latch, the
 * gate time and the transfer state.
 */
using System;
using CalnoNix.Code;
using CalnoNix.Code.Basic;
using CalnoNix.Code.DataHandlers;
using CalnoNix.Code.SerialPorts;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace CalnoNix.Tests
{
    public class SystemStateTests
    {
        /// <summary>
        /// Builds a fresh state and applies one field, so every assert sees only that field's
        /// decoding.
        /// </summary>
        private static SystemState decoded(string field)
        {
            SystemState state = new SystemState();
            state.updateSystemState(field);
            return state;
        }

        [Fact]
        public void RecordsShownThroughUartPortSetTheLedsAndTheSimulationButton()
        {
            MainForm form = Ui.Start(new SerialPortSimulation104());
            try
            {
                UART_Port port = Ui.Field<UART_Port>(form, "portManager");
                // The field sets every position the window shows: sampling digit 6, all five flags
                // at 1, clipping 2, overload 1, simulation 4 (svPlus50), DAC 5 and alert 1.
                string record = DataHandler.csi_main_prefix + "1;60000.0;00010.0;61111121451000" + DataHandler.csi_main_suffix + "\r\n";
                // The record goes straight into the port's data handler, and showData is called
                // directly, so the window reacts without a connection.
                port.getDataHandler().addString(record + record);
                port.showData(form);

                foreach (string led in new[] { "Zeroing", "TestSignal", "ShortCircuit", "ValueAdjustment", "Datasheet", "Clipping", "Overload" })
                {
                    Assert.True(Ui.Find<PictureBox>(form, "pbLEDOn_" + led).Visible, led);
                    Assert.False(Ui.Find<PictureBox>(form, "pbLEDOff_" + led).Visible, led);
                }
                // Simulation digit 4 highlights only the +50 button, and the active test signal
                // hides the On button and shows the Off button.
                Assert.Equal(RALRENEX_Colors.clTurquoise, Ui.Find<Button>(form, "btnSimulationPlus50").BackColor);
                Assert.NotEqual(RALRENEX_Colors.clTurquoise, Ui.Find<Button>(form, "btnSimulationOff").BackColor);
                Assert.False(Ui.Find<Button>(form, "btnTestSignalOn").Visible);
                Assert.True(Ui.Find<Button>(form, "btnTestSignalOff").Visible);
                Assert.Equal(6000, Ui.Field<Chart>(form, "chartMain").ChartAreas[0].AxisX.Maximum);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void SamplingRatePositionReadsTheDigitOfTheTCommand()
        {
            // The array lists the rate for each digit in order, so digit 0 is sr2000 and digits 1
            // to 9 run from sr2 up to sr1000. A non-digit yields srUndefined.
            SamplingRates[] rates = { SamplingRates.sr2000, SamplingRates.sr2, SamplingRates.sr5, SamplingRates.sr10, SamplingRates.sr20,
                                      SamplingRates.sr50, SamplingRates.sr100, SamplingRates.sr200, SamplingRates.sr500, SamplingRates.sr1000 };
            for (int digit = 0; digit <= 9; digit++)
                Assert.Equal(rates[digit], decoded(digit + "0000000000000").samplingRateActual());
            Assert.Equal(SamplingRates.srUndefined, decoded("x0000000000000").samplingRateActual());
        }

        [Fact]
        public void SimulationAndDacPositionsReadTheDigitsOfTheBAndUCommands()
        {
            SimulationValues[] values = { SimulationValues.svOff, SimulationValues.svMinus100, SimulationValues.svMinus50,
                                          SimulationValues.svZero, SimulationValues.svPlus50, SimulationValues.svPlus100 };
            for (int digit = 0; digit < values.Length; digit++)
                Assert.Equal(values[digit], decoded("30000000" + digit + "00000").simulationValueActual());
            // Simulation digits 0 to 5 map in array order, and 6 is out of range and reads as
            // svUndefined.
            Assert.Equal(SimulationValues.svUndefined, decoded("30000000600000").simulationValueActual());

            // DAC digits map unevenly: 0 is dr10, 2 to 5 alternate between the 0_x and x ranges, 9
            // is dr0_10, and 1 has no range.
            Assert.Equal(DAC_Ranges.dr10, decoded("30000000000000").DAC_RangeActual());
            Assert.Equal(DAC_Ranges.dr0_3, decoded("30000000020000").DAC_RangeActual());
            Assert.Equal(DAC_Ranges.dr3, decoded("30000000030000").DAC_RangeActual());
            Assert.Equal(DAC_Ranges.dr0_5, decoded("30000000040000").DAC_RangeActual());
            Assert.Equal(DAC_Ranges.dr5, decoded("30000000050000").DAC_RangeActual());
            Assert.Equal(DAC_Ranges.dr0_10, decoded("30000000090000").DAC_RangeActual());
            Assert.Equal(DAC_Ranges.drUndefined, decoded("30000000010000").DAC_RangeActual());
        }

        [Fact]
        public void FlagClippingAndOverloadPositions()
        {
            Assert.True(decoded("31000000000000").zeroingActive());
            Assert.True(decoded("30100000000000").testSignalActive());
            Assert.True(decoded("30010000000000").shortCircuitActive());
            Assert.True(decoded("30001000000000").valueAdjustmentActive());
            Assert.True(decoded("30000100000000").dataSheetTransferActive());
            Assert.True(decoded("30000000001000").alertActive());
            Assert.True(decoded("30000010000000").clippingActive());
            // Clipping and overload are set by the values 1 and 2, while 3 for clipping and 9 for
            // overload read as not set.
            Assert.True(decoded("30000020000000").clippingActive());
            Assert.False(decoded("30000030000000").clippingActive());
            Assert.True(decoded("30000001000000").overloadPresent());
            Assert.True(decoded("30000002000000").overloadPresent());
            Assert.False(decoded("30000009000000").overloadPresent());

            SystemState off = decoded("30000000000000");
            Assert.False(off.zeroingActive() || off.testSignalActive() || off.shortCircuitActive() || off.valueAdjustmentActive()
                || off.dataSheetTransferActive() || off.alertActive() || off.clippingActive() || off.overloadPresent());
            // a short field: the missing positions read as off
            SystemState shortField = decoded("61");
            Assert.True(shortField.zeroingActive());
            Assert.False(shortField.alertActive());
            Assert.Equal(DAC_Ranges.drUndefined, shortField.DAC_RangeActual());
            // a new state, as MainForm's systemNotConnected
            SystemState fresh = new SystemState();
            Assert.Equal(SamplingRates.srUndefined, fresh.samplingRateActual());
            Assert.Equal(SimulationValues.svUndefined, fresh.simulationValueActual());
            Assert.False(fresh.testSignalActive() || fresh.alertActive());
        }

        [Fact]
        public void ChangeDetectionAndAlertTriggered()
        {
            SystemState state = new SystemState();
            // updateSystemState returns true only when the field differs from the previous one,
            // and the first field after construction counts as a change.
            Assert.True(state.updateSystemState("30000000000000"));
            Assert.False(state.updateSystemState("30000000000000"));

            // alertTriggered latches the alert. An identical field keeps it set, while a changed
            // field with alert digit 0 clears it.
            state.alertTriggered();
            Assert.True(state.alertActive());
            Assert.False(state.updateSystemState("30000000000000"));
            Assert.True(state.alertActive());
            Assert.True(state.updateSystemState("30100000000000"));
            Assert.False(state.alertActive());
        }

        [Fact]
        public void GateTimeAndTransferState()
        {
            // Sampling digit 3 (sr10) gives a gate time of 100.0 and digit 0 (sr2000) gives 0.5,
            // while a state that has decoded no field throws.
            Assert.Equal(100.0, decoded("30000000000000").getGateTime());
            Assert.Equal(0.5, decoded("00000000000000").getGateTime());
            Assert.Throws<Exception>(() => new SystemState().getGateTime());

            SystemState state = new SystemState();
            // A receive time alone leaves the transfer state undefined. Once a field has been
            // decoded, a current receive time reads as active and one two seconds old reads as an
            // error.
            state.setLastDataReceive(DateTime.Now);
            Assert.Equal(DataTranferStates.tsUndefined, state.transferState());
            state.updateSystemState("30000000000000");
            Assert.Equal(DataTranferStates.tsActive, state.transferState());
            state.setLastDataReceive(DateTime.Now.AddSeconds(-2));
            Assert.Equal(DataTranferStates.tsError, state.transferState());
        }
    }
}
