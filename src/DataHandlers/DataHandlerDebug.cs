using CalnoNix.Code.Basic;

namespace CalnoNix.Code.DataHandlers
{
    // for debug and sample reasons this class extends the dataHandler class
    // with an additional more specialized event.
    public class DataHandlerDebug : DataHandler
    {
        public DataLineErrorHandler dataLineErrorHandler = null;

        public DataHandlerDebug()
            : base()
        {
        }

        /// <summary>
        /// utilize the additional debug event handler, if assigned.
        /// </summary>
        protected override void handleDataLineError(int totalErrorCount, string dataLine, int lineIndex)
        {
            // utilize the additional debug event handler
            if (dataLineErrorHandler != null)
            {
                // Called on the parsing thread, with the running error count.
                dataLineErrorHandler.Invoke(totalErrorCount, dataLine, lineIndex);
            }
        }
    }
}
