using System.Windows.Forms;

namespace Norrezo
{
	/// <summary>
	/// Radio button that draws its focus rectangle even when the keyboard cues would normally be
	/// hidden, for example after mouse use.
	/// </summary>
	public class eOption : RadioButton
	{
		protected override bool ShowFocusCues { get { return true; } }

		protected override void Dispose(bool disposing)
		{
			// components is null unless InitializeComponent ran, and nothing shown calls it.
			if (disposing && components != null)
			{
				components.Dispose();
			}					
			base.Dispose(disposing);
		}

		#region Componets
		 		
		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		private System.ComponentModel.IContainer components = null;
		#endregion
	
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();

		}
    }
}
