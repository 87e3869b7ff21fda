using System;
using System.Globalization;

namespace RallaTro
{
	/// <summary>
	/// Caixa de texto para valores numéricos entre Minimo e Maximo, com NumDec casas decimais.
	/// </summary>
	public class eVal : eTextBox
	{
		private decimal mValor = 0;

		public evalDisplayType displayType { get; set; } = evalDisplayType.evalDecimal;
		public decimal Maximo { get; set; } = decimal.MaxValue;
		public decimal Minimo { get; set; } = decimal.MinValue;
		public int NumDec { get; set; } = 2;

		public decimal Valor
		{
			get { return mValor; }
			set
			{
				mValor = Math.Min(Maximo, Math.Max(Minimo, value));
				this.Text = displayType == evalDisplayType.evalInteiro ? decimal.Truncate(mValor).ToString() : mValor.ToString("N" + NumDec.ToString());
			}
		}

		public int ValorInt
		{
			get { return (int)decimal.Truncate(mValor); }
			set { Valor = value; }
		}

		public eVal()
		{
			this.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Leave += new EventHandler(eVal_Leave);
		}

		private void eVal_Leave(object sender, EventArgs e)
		{
			decimal v;
			Valor = decimal.TryParse(this.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out v) ? v : 0;
		}
	}
}
