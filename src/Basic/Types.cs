/*
 * Maps each sampling rate to 1000 divided by the number in its member name, e.g. sr20 gives 50.0
 * and sr2000 gives 0.5. Any other value throws, so a new enum member needs its own case here.
 */
using System;
using System.Windows.Forms;

namespace CalnoNix.Code.Basic
{
    public static class Types
    {
        public static double getSamplingRateTime(SamplingRates samplingRate)
        {
            switch (samplingRate)
            {
                case SamplingRates.sr2:
                    return 500.0;
                case SamplingRates.sr5:
                    return 200.0;
                case SamplingRates.sr10:
                    return 100.0;
                case SamplingRates.sr20:
                    return 50.0;
                case SamplingRates.sr50:
                    return 20.0;
                case SamplingRates.sr100:
                    return 10.0;
                case SamplingRates.sr200:
                    return 5.0;
                case SamplingRates.sr500:
                    return 2.0;
                case SamplingRates.sr1000:
                    return 1.0;
                case SamplingRates.sr2000:
                    return 0.5;
                default:
                    throw new Exception("Undefined or unknown sampling rate!");
            }
        }
    }
}
