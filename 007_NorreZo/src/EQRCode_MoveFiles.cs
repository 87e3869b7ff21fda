/*
 * A COM-visible wrapper that owns one EQRCodeMoveFilesForm. It keeps the start and destination
 * directories, the contribs string, the parent window handle and the window geometry, so it can
 * build the form in InitMoveFiles and build it again in ShowForm after CancelWorkers has disposed
 * it. InitMoveFiles must run before any member that touches mForm, because mForm stays null until
 * then. The form is handed this instance. The internal Raise methods and SaveWindowPars are how
 * code in the assembly fires the COM events and stores the geometry that GetWindowPars returns.
 */
using System.Runtime.InteropServices;
using System;
using NorreZo;

namespace NorreZo
{
	[ComVisible(true)]
	[Guid("17E307C2-C7FE-4291-896A-C000AAEB7366"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(IEQRCode_MoveFilesEvents))]
	public class EQRCode_MoveFiles : IEQRCode_MoveFiles
	{
		string mCurrentDir = "";
		string mDestinDir = "";
		string mContribsPossiveis = "";
		/// <summary>
		/// Set by CancelWorkers, which disposes the form, so that ShowForm builds a new form
		/// instead of showing a disposed one.
		/// </summary>
		bool mCanceled = false;
		int mParentHwnd = 0;
		public event Completed_EventHandler OnCompleted;
		public delegate void Completed_EventHandler();
		public event PathChanged_EventHandler PathChanged;
		public delegate void PathChanged_EventHandler(string path);
		public event MoveFilesCloseForm_EventHandler FormClosed;
		public delegate void MoveFilesCloseForm_EventHandler();
		public event MoveFilesFormShow_EventHandler FormShown;
		public delegate void MoveFilesFormShow_EventHandler();

		public bool IsWindowVisible
		{
			get
			{
				return mForm.Visible;
			}
		}


		public void SetInitialDir(string dir)
		{
			mForm.CurrentDir = dir;
		}

		private EQRCodeMoveFilesForm mForm;
		private int mWidth;
		private int mHeight;
		private int mTop;
		private int mLeft;
		private int mColFileWidth;
		private int mColInfoWidth;
		private int mColDtWidth;
		/// <summary>
		/// The values stored here are what GetWindowPars returns, and the position and size are
		/// what a rebuild in ShowForm uses.
		/// </summary>
		internal void SaveWindowPars(int Width, int Height, int Top, int Left, int ColFileWidth, int ColInfoWidth, int ColDtWidth)
		{
			mWidth = Width;
			mHeight = Height;
			mTop = Top;
			mLeft = Left;
			mColFileWidth = ColFileWidth;
			mColInfoWidth = ColInfoWidth;
			mColDtWidth = ColDtWidth;
		}
		public void GetWindowPars(ref int Width, ref int Height, ref int Top, ref int Left, ref int ColFileWidth, ref int ColInfoWidth, ref int ColDtWidth)
		{
			Width = mWidth;
			Height = mHeight;
			Top = mTop;
			Left = mLeft;
			ColFileWidth = mColFileWidth;
			ColInfoWidth = mColInfoWidth;
			ColDtWidth = mColDtWidth;
		}


		public void InitMoveFiles(int ParentHwnd, string InitialDir, string DestinDir, string ContribsPossiveis, 
			int Width, int Height, int Top, int Left, 
			int ColFileWidth, int ColInfoWidth, int ColDtWidth)
		{
			mCurrentDir = InitialDir;
			mDestinDir = DestinDir;
			mContribsPossiveis = ContribsPossiveis;
			mParentHwnd = ParentHwnd;
			mWidth = Width;
			mHeight = Height;
			mTop = Top;
			mLeft = Left;
			mColFileWidth = ColFileWidth;
			mColInfoWidth = ColInfoWidth;
			mColDtWidth = ColDtWidth;
			// The constructor takes top, left, width, height, which is not the order of this
			// method's parameters.
			mForm = new EQRCodeMoveFilesForm(ParentHwnd, this, InitialDir, DestinDir, ContribsPossiveis,
				mTop, mLeft, mWidth, mHeight);
			// A width of zero or less keeps the viewer's existing column width, so passing 0 for
			// all three leaves every column unchanged.
			if (ColFileWidth > 0) {
				mForm.fileViewer.FileNameWidth = ColFileWidth;
			}
			if (ColInfoWidth > 0) {
				mForm.fileViewer.FileInfoWidth = ColInfoWidth;
			}
			if (ColDtWidth > 0) {
				mForm.fileViewer.FileDateWidth = ColDtWidth;
			}
		}

		public void ShowForm()
		{
			// The cancelled form may still have workers running, so DoEvents pumps messages until
			// they finish before it is disposed. The new form opens at mCurrentDir, which is only
			// as fresh as the last HasPendingWorkers call.
			if (mCanceled) {
				while (mForm.HasPendingWorkers()) {
					System.Windows.Forms.Application.DoEvents();
				}
				mForm.Dispose();
				mForm = new EQRCodeMoveFilesForm(mParentHwnd, this, mCurrentDir, mDestinDir, mContribsPossiveis,
					mTop, mLeft, mWidth, mHeight);
				mCanceled = false;
			}
			mForm.Show();
			mForm.BringToFront();
			mForm.fileViewer.Focus();
		}
		internal void RaiseCompleted()
		{
			// Without subscribers the event is null, and invoking it would throw.
			if (OnCompleted is object) {
				OnCompleted();
			}
		}
		internal void RaisePathChanged(string path)
		{
			if (PathChanged is object) {
				PathChanged(path);
			}
		}
		internal void RaiseFormClosed()
		{
			if (FormClosed is object) {
				FormClosed();
			}
		}
		internal void RaiseFormShown()
		{
			if (FormShown is object) {
				FormShown();
			}
		}
		public void BringToFront()
		{
			mForm.BringToFront();
		}
		public string CurrentDir
		{
			get
			{
				return mCurrentDir;
			}
		}

		public bool HasPendingWorkers()
		{
			// Copying the form's directory here is the only place mCurrentDir follows the user's
			// browsing, which keeps CurrentDir and a later rebuild on the latest folder.
			mCurrentDir = mForm.CurrentDir;
			return mForm.HasPendingWorkers();
		}
		public void CancelWorkers()
		{
			mCanceled = true;
			mForm.CancelWorkers();
			mForm.Dispose();
		}
	}
}
