/*
 * Declares line-classification and trace-mode enumerations plus a callback signature for data line
 * errors.
 */
namespace CalnoNix.Code.DataHandlers {
    using CalnoNix.Code.Basic;
    using CalnoNix.Code.Basic.ActionHandlers;
    using System.IO.Ports;

    public enum LastLineType
    {
        lltDatasheet,
        lltValue,
        lltOthers
    }

    public enum TraceMode
    {
        tmPlainLine,
        tmData
    }

    /// <summary>
    /// Receives the running error total, the failing line text and its index.
    /// </summary>
    public delegate void DataLineErrorHandler(int totalErrorCounter, string dataLine, int lineIndex);
}
