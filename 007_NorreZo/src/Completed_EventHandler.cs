/*
 * Callback signature that takes no arguments and returns nothing, used to signal completion.
 */
namespace NorreZo
{
    public delegate void Completed_EventHandler();
}
