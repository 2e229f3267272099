/*
 * Declares the queries a data handler must answer: datasheet fields, sensitivities, supply and
 * temperature readings, fault states, counters and an indexed list of error lines. Only
 * handleDataLineError has a body.
 */
using CalnoNix.Code.Basic;
using System.Windows.Forms;

namespace CalnoNix.Code.DataHandlers
{
    public abstract class DataHandlerBasic
    {
        public abstract bool getDatasheetComplete();

        public abstract string getSerial();

        public abstract string getFirmwareRotor();

        public abstract string getFirmwareStator();

        public abstract int getRatedTorque();

        public abstract double getSensitivityCW();

        public abstract double getSensitivityCCW();

        public abstract bool getSensitivityReceived();

        public abstract double get_U_SupplyRotor();

        public abstract double getActualTemperature();

        public abstract double getMaxTemperature();

        public abstract StateType getFaultTemperature();

        public abstract StateType getEepromFault();

        public abstract int getDACValue();

        public abstract int getCompensationValue();

        public abstract int getDataLineErrorCount();

        public abstract LastLineType getLastLineType();

        public abstract string getLastCommandLine();

        public abstract string getDatasheetUpdateTimeStr();

        public abstract int getErrorLineCount();

        public abstract ErrorLine getErrorLine(int index);

        public abstract void clearErrorLines();

        /// <summary>
        /// Receives the running error total, the faulty line and its index. The base version
        /// ignores them, so a subclass overrides it only if it needs to react.
        /// </summary>
        protected virtual void handleDataLineError(int totalErrorCount, string dataLine, int lineIndex)
        {
        }
    }
}
