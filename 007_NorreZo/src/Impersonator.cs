using System;
using System.Runtime.InteropServices;
using System.Security.Principal;

namespace Norrezo
{
    /// <summary>
    /// Runs the code of a using block as another Windows user (ExportSQLite.CopyFileToNetworkLocation).
    /// Stand-in for the Windows logon (a sign-in service): where it is not available (Mono on Linux)
    /// the block runs as the current user.
    /// </summary>
    internal sealed class Impersonator : IDisposable
    {
        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        static extern bool LogonUser(string user, string domain, string password, int logonType, int logonProvider, out IntPtr token);

        [DllImport("kernel32.dll")]
        static extern bool CloseHandle(IntPtr handle);

        const int LOGON32_LOGON_NEW_CREDENTIALS = 9, LOGON32_PROVIDER_WINNT50 = 3;
        IntPtr mToken = IntPtr.Zero;
        WindowsImpersonationContext mContext;

        public Impersonator(string user, string domain, string password)
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
                return;
            if (!LogonUser(user, domain, password, LOGON32_LOGON_NEW_CREDENTIALS, LOGON32_PROVIDER_WINNT50, out mToken))
                throw new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error());
            mContext = new WindowsIdentity(mToken).Impersonate();
        }

        public void Dispose()
        {
            if (mContext != null) mContext.Undo();
            if (mToken != IntPtr.Zero) CloseHandle(mToken);
        }
    }
}
