/*
 * Declares COM dispatch interfaces for fetching application files from a server, with a progress
 * event sink. onProgressChange gets a percentage and a ref cancel flag that the handler can set.
 * ShowAppDownloads passes SavedSettings and InitDir by ref, so the caller's variables can be
 * updated in place.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Norrezo
{
    [ComVisible(true), Guid("48073F98-E13E-40F0-B030-29EF97C551A6"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IcDownloadAppFilesEvents
    {
		[DispId(0)]
		void onProgressChange(int percent, ref bool cancel);
	}




    [ComVisible(true), Guid("0F080EA4-8FFD-41B4-B16F-A69DB5CD3BB7"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IcDownloadAppFiles
    {
		[DispId(0)]
		string AppCode
        {
			set;
			get;
		}

		[DispId(1)]
		bool DownloadFile(string remoteFileName, string localDir);

		[DispId(2)]
		string ShowAppDownloads(string AppDesc, ref string SavedSettings, ref string InitDir);

        [DispId(3)]
		int SrvPassword
        {
			set;
			get;
		}

        [DispId(4)]
		string DownloadFileDate(string remoteFileName);

        [DispId(5)]
		string GetCurrentFileName(string filePattern);


	}


}
