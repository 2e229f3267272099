/*
 * Declares shared enumerations for plant choice, transfer state, sampling rates, simulation
 * values, output ranges, chart values, passwords, status, sensitivity source, clipping and
 * overload; none sets explicit values.
 */
namespace CalnoNix.Code.Basic {
    using System.Windows.Forms;

    public enum PlantType
    {
        ptAlsdorf,
        ptJapan
    }

    /// <summary>
    /// Undefined comes first, so a default value of this type is tsUndefined.
    /// </summary>
    public enum DataTranferStates
    {
        tsUndefined,
        tsOff,
        tsActive,
        tsError,
    }

    public enum SamplingRates
    {
        srUndefined,
        sr2,
        sr5,
        sr10,
        sr20,
        sr50,
        sr100,
        sr200,
        sr500,
        sr1000,
        sr2000
    }

    /// <summary>
    /// Values follow declaration order, so svPlus100 is 5 and svPlus50 is 6.
    /// </summary>
    public enum SimulationValues
    {
        svUndefined,
        svOff,
        svMinus100,
        svMinus50,
        svZero,
        svPlus100,
        svPlus50,
    }

    public enum DAC_Ranges
    {
        drUndefined,
        dr10,
        dr5,
        dr3,
        dr0_10,
        dr0_5,
        dr0_3,
    }

    public enum ChartTorqueValueType
    {
        cvtFrequency,
        cvtTorque
    }

    public enum PasswordType
    {
        ptOperator,
        ptSetup,
        ptExpert
    }

    public enum StateType
    {
        stUnknown,
        stOK,
        stError
    }

    public enum SensitivitySource
    {
        ssDatasheet,
        ssUserDefined,
    }

    public enum Clipping
    {
        clpNone,
        clpNegative,
        clpPositive,
    }

    /// <summary>
    /// ovlNone is 0, the default for an uninitialised field.
    /// </summary>
    public enum Overload
    {
        ovlNone,
        ovlNegative,
        ovlPositive,
    }
}
