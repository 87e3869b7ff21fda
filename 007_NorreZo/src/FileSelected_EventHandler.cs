/*
 * Callback signature that passes the name of a selected file.
 */
using System;

namespace NorreZo
{
    public delegate void FileSelected_EventHandler(String FileName);
}
