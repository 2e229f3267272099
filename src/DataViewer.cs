/*
 * Defines the methods a viewer implements to receive system information, system state, watchdog,
 * torque and speed samples, received lines and buffer occupation rates.
 */
namespace CalnoNix.Code
{
    using CalnoNix.Code.DataHandlers;

    public interface DataViewer
    {
        void updateSystemInformation(DataHandlerBasic lockedDataHandler);

        void updateSystemState(SystemState systemState, string sys_state_line);

        void addData(int watchdog, double torque, double speed);

        void showLastReceiveLine(string dataLine);

        void setBufferOccupationRates(double rate_DataHandler, double rate_SerialPort);

        /// <summary>
        /// suspendChartUpdates and resumeChartUpdates form a pair, but the interface alone does not
        /// enforce their order.
        /// </summary>
        void suspendChartUpdates();

        void resumeChartUpdates();

        void setSingleValues(double torque_f, double speed);
    }
}
