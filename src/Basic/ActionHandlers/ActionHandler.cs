/*
 * Maps each action type to at most one delegate. Registering the same action again replaces the
 * earlier handler. handleAction returns false when no handler is registered or when the handler
 * itself returns false.
 */
using System;
using System.Collections.Generic;

namespace CalnoNix.Code.Basic.ActionHandlers
{
    public class ActionHandler
    {
        private readonly Dictionary<ActionType, ActionHandlingDelegate> methods;

        public ActionHandler()
        {
            methods = new Dictionary<ActionType, ActionHandlingDelegate>();
        }

        public void registerAction(ActionType action, ActionHandlingDelegate handler)
        {
            methods[action] = handler;
        }

        public bool handleAction(ActionType action, Object sender)
        {
            ActionHandlingDelegate d;
            // On a miss TryGetValue leaves d null, and the null check below turns that into false.
            methods.TryGetValue(action, out d);
            return d != null
                && d(action, sender);
        }
    }
}
