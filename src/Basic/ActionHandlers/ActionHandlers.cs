/*
 * Declares an action kind and a boolean-returning delegate for handling it.
 */
namespace CalnoNix.Code.Basic.ActionHandlers {
    public enum ActionType
    {
        atDblClick,
    }

    public delegate bool ActionHandlingDelegate(ActionType action, object sender);
}
