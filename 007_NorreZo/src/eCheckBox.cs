/*
 * A check box that always reports focus cues as shown, so its focus rectangle is drawn even when
 * Windows would hide keyboard cues; the rest is designer scaffolding for a components container.
 */
using System.Windows.Forms;

namespace NorreZo
{
    public class eCheckbox : System.Windows.Forms.CheckBox
    {

        protected override bool ShowFocusCues
        {
            get
            {
                return true;
            }
        }

        #region Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
