/*
 * Callback signature that receives an item index and can change its checked state through the ref
 * flag.
 */
using System;

namespace NorreZo
{
    public delegate void AfterFileChecked_EventHandler(int Index, ref bool Checked);
}
