/*
 * Adds Alt-key tab switching and owner-drawn tab captions to a TabControl. The parent form is only
 * looked up once a handle exists, so creating the handle or changing parent starts a 10 ms timer.
 * Its first tick with a handle outside design mode stops the timer, finds the form, hooks the
 * form's KeyDown and switches to owner drawing.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;
using NorreZo;


namespace RallaTro
{
	public class eTabControl : TabControl
	{
		private Timer mTmrHwnd;

		public Form ParentForm
		{
			get
			{
				return (mFParent);
			}
		}
		private Form mFParent = null;

		public eTabControl()
		{
			this.ParentChanged += new EventHandler(eTabControl_ParentChanged);
			this.HandleCreated += new EventHandler(eTabControl_HandleCreated);

			mTmrHwnd = new Timer();
			mTmrHwnd.Interval = 10;
			mTmrHwnd.Tick += new EventHandler(mTmrHwnd_Tick);
		}

		private void mTmrHwnd_Tick(object sender, EventArgs e)
		{
			if (this.IsHandleCreated)
			{
				if (!this.DesignMode)
				{
					mTmrHwnd.Stop();
					mFParent = efunW.getControlParentForm(this);
					mFParent.KeyDown += new KeyEventHandler(mFParent_KeyDown);
					DrawMode = TabDrawMode.OwnerDrawFixed;
					DrawItem += new DrawItemEventHandler(eTabControl_DrawItem);
				}
				else
				{
					DrawMode = TabDrawMode.Normal;
				}
			}
		}

		private void eTabControl_HandleCreated(object sender, EventArgs e)
		{
			mTmrHwnd.Start();
		}

		private void eTabControl_ParentChanged(object sender, EventArgs e)
		{
			if (!this.DesignMode)
			{
				mTmrHwnd.Start();
			}
		}

		/// <summary>
		/// Collects, for each tab, the upper-cased character after the first '&amp;' in its text:
		/// for example "&amp;Dados" gives "D". Tabs without '&amp;' stay null and are skipped. The
		/// form raises KeyDown for keys pressed in child controls only when its KeyPreview is true.
		/// </summary>
		private void mFParent_KeyDown(object sender, KeyEventArgs e)
		{
			string[] lstH;
			lstH = new string[TabCount];
			for (int idx = 0; idx < TabCount; idx++)
			{
				string sTexto = TabPages[idx].Text;
				int p = sTexto.IndexOf("&");
				if (p >= 0)
				{
					lstH[idx] = sTexto.Substring(p + 1, 1).ToUpper();
				}
			}
			if (e.Alt)
			{
				string c = efunW.getKeyCharFromKey(e).ToString().ToUpper();
				if (! e.Shift)
				{
					for (int i = 0; i < lstH.Length; i++)
					{

						if (lstH[i] == null)
						{
							continue;
						}

						if (lstH[i].Equals(c))
						{
							// Marking the key handled and suppressed keeps Alt+letter from also
							// reaching the focused control.
							SelectedTab = TabPages[i];
							e.Handled = true;
							e.SuppressKeyPress = true;
							break;
						}
					}
				}
			}
		}

		private void eTabControl_DrawItem(object sender, DrawItemEventArgs e)
		{
			if (!this.DesignMode)
			{
				try
				{
					// Desenha o tabControl
					Graphics g = e.Graphics;
					StringFormat str = new StringFormat();
					// Show draws the '&' as an underline under the next character, matching the
					// hotkey letters that the key handler matches.
					str.HotkeyPrefix = HotkeyPrefix.Show;
					str.FormatFlags = StringFormatFlags.NoWrap; // Impede que as palavras sejam divididas.
					Rectangle bounds = GetTabRect(e.Index);
					bounds.Y = bounds.Y + 4;
					g.DrawString(string.Format(" {0} ", TabPages[e.Index].Text), this.Font, SystemBrushes.WindowText, bounds, str);
					g.Dispose();
				}
				catch
				{
				}
			}
		}

	}
}
