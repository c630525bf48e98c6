/*
 * Callback signature for change notifications: a sender object plus a VariableChangedEventArgs.
 */
namespace Brimeto.TJ.THFiWrapper.VarStore
{
    public delegate void VariableChangedHandler(object sender, VariableChangedEventArgs e);
}
