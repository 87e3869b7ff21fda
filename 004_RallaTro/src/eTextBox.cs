/*
 * Text box that selects all its text when it gets focus, unless SelOnEnter is set to false, so
 * typing replaces the old value.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Text;
using NorreZo;

namespace RallaTro
{
	public class eTextBox : TextBox
	{
		public bool SelOnEnter
		{
			get
			{
				return (mSelOnEnter);
			}
			set
			{
				mSelOnEnter = value;
			}
		}
		private bool mSelOnEnter = true;

		public eTextBox()
		{
			this.Enter += new EventHandler(eTextBox_Enter);
		}

		private void eTextBox_Enter(object sender, EventArgs e)
		{
			if (mSelOnEnter)
			{
				this.SelectAll();
			}
		}


	}
}
