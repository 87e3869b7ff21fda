/*
 * Lets COM clients receive file-viewer notifications. The class is exposed to COM, and its events
 * can be sunk through the iEvFileViewer_Events source interface. Internal Raise methods fire each
 * event only when at least one handler is attached. Some of them discard any exception thrown by a
 * handler, and the ListClear and focus raisers do not.
 */
using System;
using System.IO;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Runtime.ExceptionServices;

namespace NorreZo
{
    /// <summary>
    /// With ClassInterfaceType.None, COM clients get no generated class interface and reach members
    /// through iEvFileViewer. The fixed Guid keeps the class identifier the same across builds.
    /// </summary>
    [ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("3E02333D-6163-4038-8B95-7A42DB5877F4")]
    [ComSourceInterfaces(typeof(iEvFileViewer_Events))]

    public class EvFileViewer : iEvFileViewer
    {
        #region "--- Class Events ---"
        /// <summary>
        /// COM connects client sinks by matching these event names to members of
        /// iEvFileViewer_Events.
        /// </summary>
        public event FileSelected_EventHandler FileSelected;
        public event PathSelected_EventHandler PathSelected;
        public event OnEnter_EventHandler OnEnter;
        public event OnEscape_EventHandler OnEscape;
        public event OneFileProcessed_EventHandler OneFileProcessed;
        public event AfterFileChecked_EventHandler AfterFileChecked;
        public event ListClear_EventHandler ListClear;
        public event VBGotFocus vbGotFocus;
        public event VBLostFocus vbLostFocus;
        #endregion

        /// <summary>
        /// These three raisers have no try/catch, so a handler's exception propagates to the
        /// calling code.
        /// </summary>
        internal void RaiseListClear()
        {
            if (ListClear != null) { ListClear(); }
        }
        internal void RaiseVBGotFocus()
        {
            if (vbGotFocus != null) { vbGotFocus(); }
        }
        internal void RaiseVBLostFocus()
        {
            if (vbLostFocus != null) { vbLostFocus(); }
        }

        /// <summary>
        /// Checked is passed by ref, so a handler's assignment reaches the caller's variable. With
        /// no handler attached, it stays unchanged. If a handler throws, the exception is dropped
        /// and any value already assigned remains.
        /// </summary>
        internal void RaiseAfterFileChecked(int Index, ref bool Checked)
        {
            try
            {
                if ((this.AfterFileChecked != null))
                {
                    AfterFileChecked(Index, ref Checked);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The empty catch keeps a failing handler from interrupting the caller, and the remaining
        /// raisers below follow the same pattern.
        /// </summary>
        internal void RaiseOneFileProcessed(int Index, string FileName)
        {
            try
            {
                if ((this.OneFileProcessed != null))
                {
                    OneFileProcessed(Index, FileName);
                }
            }
            catch
            {
            }
        }

        internal void RaiseFileSelected(string FileName)
        {
            try
            {
                if ((this.FileSelected != null))
                {
                    FileSelected(FileName);
                }
            }
            catch
            {
            }
        }

        internal void RaisePathSelected(string Path)
        {
            try
            {
                if ((this.PathSelected != null))
                {
                    PathSelected(Path);
                }
            }
            catch
            {
            }
        }
        internal void RaiseOnEnter()
        {
            try
            {
                if ((this.OnEnter != null))
                {
                    OnEnter();
                }
            }
            catch
            {
            }
        }
        internal void RaiseOnEscape()
        {
            try
            {
                if ((this.OnEscape != null))
                {
                    OnEscape();
                }
            }
            catch
            {
            }
        }
    }

}
