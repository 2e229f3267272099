/*
 * Registers a double-click handler that passes the stored file name to Process.Start. Any
 * exception from that call is caught and reported as false instead of being rethrown.
 */
using System;

namespace CalnoNix.Code.Basic.ActionHandlers
{
    public class ActionHandler_OpenFile : ActionHandler
    {
        private readonly string fileName;

        public ActionHandler_OpenFile(string fileName)
        {
            this.fileName = fileName;
            this.registerAction(ActionType.atDblClick, new ActionHandlingDelegate(openFile));
        }

        private bool openFile(ActionType action, Object sender)
        {
            try
            { System.Diagnostics.Process.Start(this.fileName); }
            catch { return false; }
            return true;
        }
    }
}
