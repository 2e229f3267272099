/*
 * Declares log message kinds and the interface other code uses to report to the user interface and
 * query it for settings and conversions.
 */
namespace CalnoNix.Code
{
    using CalnoNix.Code.Basic.ActionHandlers;
    using System;

    public enum LogMessageType
    {
        lmtInfo,
        lmtError,
        lmtWarning
    }

    public interface GUI
    {
        void handlePortStateChange();

        void handleException(Exception err);

        void addLogMessage(LogMessageType msgType, string text, ActionHandler actionHandler = null);

        void getSensitivites(out double senseCW, out double senseCCW, out bool senseValid);

        void getProductInformation(out string serialNumber);

        /// <summary>
        /// The out flags report whether the result is a frequency and whether it is CW.
        /// </summary>
        double convertTorque(double torque_f, double senseCW, double senseCCW, bool senseValid, out bool isFrequency, out bool isCW);

        void setProgress(string caption, double process, bool finished = false);

        string getProgramVersion();
    }
}
