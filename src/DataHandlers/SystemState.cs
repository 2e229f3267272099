using CalnoNix.Code.Basic;
using System;

namespace CalnoNix.Code.DataHandlers
{
    /// <summary>
    /// Decodes the state field, the fourth field of each record: 14 characters, one index per
    /// position.
    /// 0: sampling rate, the digit of the T command: '1' 2 Hz, '2' 5 Hz, '3' 10 Hz, '4' 20 Hz,
    ///    '5' 50 Hz, '6' 100 Hz, '7' 200 Hz, '8' 500 Hz, '9' 1000 Hz, '0' 2000 Hz
    /// 1: zeroing active ('1')
    /// 2: test signal active
    /// 3: strain gauge short circuit active
    /// 4: nominal value adjustment active
    /// 5: data sheet transfer active
    /// 6: clipping: '0' none, '1' negative, '2' positive
    /// 7: overload: '0' none, '1' negative, '2' positive
    /// 8: simulation value, the digit of the B command: '0' off, '1' -100 %, '2' -50 %, '3' 0 %,
    ///    '4' +50 %, '5' +100 %
    /// 9: DAC range, the digit of the U command: '0' +-10 V, '2' 0...3 V, '3' +-3 V, '4' 0...5 V,
    ///    '5' +-5 V, '9' 0...10 V
    /// 10: alert active
    /// 11 to 13: reserved, ignored.
    /// A character with no meaning at its position reads as undefined / off; positions missing
    /// from a short field read as off.
    /// </summary>
    public class SystemState
    {
        private const string samplingRateDigits = "1234567890";
        private static readonly SamplingRates[] samplingRates =
            { SamplingRates.sr2, SamplingRates.sr5, SamplingRates.sr10, SamplingRates.sr20, SamplingRates.sr50,
              SamplingRates.sr100, SamplingRates.sr200, SamplingRates.sr500, SamplingRates.sr1000, SamplingRates.sr2000 };
        private const string simulationValueDigits = "012345";
        private static readonly SimulationValues[] simulationValues =
            { SimulationValues.svOff, SimulationValues.svMinus100, SimulationValues.svMinus50,
              SimulationValues.svZero, SimulationValues.svPlus50, SimulationValues.svPlus100 };
        private const string dacRangeDigits = "023459";
        private static readonly DAC_Ranges[] dacRanges =
            { DAC_Ranges.dr10, DAC_Ranges.dr0_3, DAC_Ranges.dr3, DAC_Ranges.dr0_5, DAC_Ranges.dr5, DAC_Ranges.dr0_10 };
        private const string directionDigits = "012";
        private static readonly Clipping[] clippings = { Clipping.clpNone, Clipping.clpNegative, Clipping.clpPositive };
        private static readonly Overload[] overloads = { Overload.ovlNone, Overload.ovlNegative, Overload.ovlPositive };

        private string lastStateLine = null;
        private DateTime lastDataReceive = DateTime.MinValue;
        private SamplingRates samplingRate = SamplingRates.srUndefined;
        private bool zeroing;
        private bool testSignal;
        private bool shortCircuit;
        private bool valueAdjustment;
        private bool dataSheetTransfer;
        private Clipping clipping = Clipping.clpNone;
        private Overload overload = Overload.ovlNone;
        private SimulationValues simulationValue = SimulationValues.svUndefined;
        private DAC_Ranges dacRange = DAC_Ranges.drUndefined;
        private bool alert;

        private static T decode<T>(string line, int index, string digits, T[] values, T undefined)
        {
            int i = index < line.Length ? digits.IndexOf(line[index]) : -1;
            return i >= 0 ? values[i] : undefined;
        }

        private static bool flag(string line, int index)
        {
            return index < line.Length && line[index] == '1';
        }

        /// <summary>
        /// Returns true when the field differs from the last one; the first field always counts as
        /// a change.
        /// </summary>
        public bool updateSystemState(string line)
        {
            if (line == lastStateLine)
                return false;
            lastStateLine = line;
            samplingRate = decode(line, 0, samplingRateDigits, samplingRates, SamplingRates.srUndefined);
            zeroing = flag(line, 1);
            testSignal = flag(line, 2);
            shortCircuit = flag(line, 3);
            valueAdjustment = flag(line, 4);
            dataSheetTransfer = flag(line, 5);
            clipping = decode(line, 6, directionDigits, clippings, Clipping.clpNone);
            overload = decode(line, 7, directionDigits, overloads, Overload.ovlNone);
            simulationValue = decode(line, 8, simulationValueDigits, simulationValues, SimulationValues.svUndefined);
            dacRange = decode(line, 9, dacRangeDigits, dacRanges, DAC_Ranges.drUndefined);
            alert = flag(line, 10);
            return true;
        }

        public void setLastDataReceive(DateTime lastDataReceive)
        {
            this.lastDataReceive = lastDataReceive;
        }

        public bool zeroingActive() { return zeroing; }
        public bool testSignalActive() { return testSignal; }
        public bool shortCircuitActive() { return shortCircuit; }
        public bool valueAdjustmentActive() { return valueAdjustment; }
        public bool dataSheetTransferActive() { return dataSheetTransfer; }
        public bool clippingActive() { return clipping != Clipping.clpNone; }
        public bool overloadPresent() { return overload != Overload.ovlNone; }
        public bool alertActive() { return alert; }

        /// <summary>
        /// Marks the alert active at once, until the next changed field decides it again.
        /// </summary>
        public void alertTriggered()
        {
            alert = true;
        }

        /// <summary>
        /// Undefined until a field was decoded; then active while the last data arrived less than
        /// one second ago, else an error.
        /// </summary>
        public DataTranferStates transferState()
        {
            if (lastStateLine == null)
                return DataTranferStates.tsUndefined;
            return (DateTime.Now - lastDataReceive).TotalSeconds < 1.0 ? DataTranferStates.tsActive : DataTranferStates.tsError;
        }

        public SimulationValues simulationValueActual() { return simulationValue; }
        public SamplingRates samplingRateActual() { return samplingRate; }
        public DAC_Ranges DAC_RangeActual() { return dacRange; }

        /// <summary>
        /// The sampling period in ms; throws while the rate is undefined.
        /// </summary>
        public double getGateTime()
        {
            return Types.getSamplingRateTime(samplingRate);
        }
    }
}
