/*
 * Declares a callback type matching the Win32 EnumResourceNames name callback, with the Winapi
 * calling convention and Unicode strings.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace IcXtractor
{
    [UnmanagedFunctionPointer(CallingConvention.Winapi, CharSet = CharSet.Unicode, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    delegate bool ENUMRESNAMEPROC(IntPtr hModule, IntPtr lpszType, IntPtr lpszName, IntPtr lParam);
}
