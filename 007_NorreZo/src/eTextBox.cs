/*
 * A TextBox that selects all its text when it gains focus, and on the first left click after that.
 * A static field shared by every instance remembers which box was clicked last, so later clicks in
 * the same box place the caret normally.
 */
using System.Windows.Forms;
using System.ComponentModel;
namespace NorreZo
{
    public class eTextBox : TextBox
    {
        /// <summary>
        /// Shared by all instances. It is cleared whenever any eTextBox loses focus.
        /// </summary>
        static eTextBox mLastTextBox;
        private Container components = null;

        public eTextBox()
        {

            //This call is required by the Windows.Forms Designer.
            InitializeComponent();

            //Add any initialization after the InitializeComponent() call
            Enter += eTextBox_Enter;
            MouseClick += eTextBox_MouseClick;
            Leave += eTextBox_Leave;
        }
        private void eTextBox_Leave(object sender, System.EventArgs e)
        {
            mLastTextBox = null;
        }
        private void eTextBox_MouseClick(object sender, MouseEventArgs e)
        {
            // Example: clicking into the box fires Enter, which selects all. The click then
            // records this box and selects all again. A second click finds this box already
            // recorded and leaves the selection to the TextBox.
            bool OkToUse = false;
            if (mLastTextBox is null) {
                OkToUse = true;
                mLastTextBox = this;
            }
            else {
                try {
                    if (!object.ReferenceEquals(this, mLastTextBox)) {
                        OkToUse = true;
                        mLastTextBox = this;
                    }
                }
                catch {
                }
            }
            if (OkToUse) {
                // A right click still records the box, so a following left click does not select
                // all.
                if (e.Button == MouseButtons.Left) {
                    SelectAll();
                }
            }
        }

        private void eTextBox_Enter(object sender, System.EventArgs e)
        {
            SelectAll();
        }

        //Overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Required by the Windows.Forms Designer
        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
