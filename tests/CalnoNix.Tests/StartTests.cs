/*
 * Starts the main window on the simulated port and connects. It then checks that the product
 * details, the live chart and the torque reading appear, and that disconnecting closes the port
 * and allows a new connection.
 */
using System.Windows.Forms.DataVisualization.Charting;
using CalnoNix.Code;
using CalnoNix.Code.SerialPorts;
using Xunit;

namespace CalnoNix.Tests
{
    public class StartTests
    {
        [Fact]
        public void ConnectShowsProductInformationAndLiveData()
        {
            MainForm form = Ui.Start(new SerialPortSimulation104());
            try
            {
                Ui.Click(form, "btnConnect");
                // WaitFor pumps the message loop for up to ten seconds, because the simulated data
                // arrive asynchronously.
                Assert.True(Ui.WaitFor(() => Ui.Text(form, "lbSerialValue") == "06235"));
                Assert.Equal("01.04", Ui.Text(form, "lbFirmwareStatorValue"));
                Assert.Equal("1000.8000", Ui.Text(form, "lbSensitivityCWValue"));
                Assert.Equal("-1001.6000", Ui.Text(form, "lbSensitivityCCWValue"));

                Chart chart = Ui.Field<Chart>(form, "chartMain");
                Assert.True(Ui.WaitFor(() => chart.Series[0].Points.Count > 10 && chart.Series[1].Points.Count > 10));
                Assert.EndsWith(" Nm", Ui.Text(form, "lbTorqueValueNmValue"));
                // Once data flow, the torque label must carry a number and not the "- Nm" text.
                Assert.NotEqual("- Nm", Ui.Text(form, "lbTorqueValueNmValue"));

                UART_Port port = Ui.Field<UART_Port>(form, "portManager");
                Ui.Click(form, "btnDisconnect");
                // After disconnecting, the port must be closed and ready to connect again.
                Assert.True(Ui.WaitFor(() => !port.isOpen() && port.canConnect()));
            }
            finally
            {
                form.Close();
            }
        }
    }
}
