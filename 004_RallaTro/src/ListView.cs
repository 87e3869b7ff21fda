/*
 * Supplies the SQL parameters and column descriptions for a search list view. lvwSQLParCollection
 * stores parameters in a list and enumerates them in the order they were added. PesqCol adds to
 * ListViewColumn the SQL field a column reads, its alignment and its zero-padding settings.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.SqlClient;
using NorreZo ;


namespace RallaTro
{
	public class lvwSQLParCollection : IEnumerable<SqlParameter>
	{

		private List<SqlParameter> pars = new List<SqlParameter>();

		/// <summary>
		/// Returns the stored parameter so a caller can add and configure it in one expression.
		/// </summary>
		public SqlParameter Add(SqlParameter par)
		{
			pars.Add(par);
			return (par);
		}

		public IEnumerator<SqlParameter> GetEnumerator()
		{
			return ((IEnumerator<SqlParameter>)pars.GetEnumerator());
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return ((System.Collections.IEnumerator)pars.GetEnumerator());
		}
	}


	public class eRadio : RadioButton
	{
		public eRadio()
		{
		}

	}

	public class PesqCol : ListViewColumn
	{
		public PesqCol()
		{
		}

		public object retValue;
		public string sqlField = "";
		public HorizontalAlignment Align = HorizontalAlignment.Left;
		public bool zera = false;
		public int numzeros = 0;

		/// <summary>
		/// Only this overload sets isKeyField, zera and numzeros; the others keep false and 0.
		/// </summary>
		public PesqCol(string iName, string iCaption, int iSize, bool iisKeyField, bool iZera, int iNumZeros)
		{
			colName = iName;
			sqlField = iName;
			colCaption = iCaption;
			colType = ColumnType.colString;
			colSize = iSize;
			isKeyField = iisKeyField;
			zera = iZera;
			numzeros = iNumZeros;
		}

		public PesqCol(string iName, string iCaption, int iSize)
		{
			colName = iName;
			sqlField = iName;
			colCaption = iCaption;
			colType = ColumnType.colString;
			colSize = iSize;
		}

		/// <summary>
		/// For colValor the format string is a decimal count: for example "2" goes through
		/// efun.drInt into colNumDec. Other types keep the string in colFormat. Only this overload
		/// sets Align.
		/// </summary>
		public PesqCol(string iName, string iCaption, int iSize, ColumnType iColType, string iFormatNumDec, HorizontalAlignment iAlign)
		{
			colName = iName;
			sqlField = iName;
			colCaption = iCaption;
			colType = ColumnType.colString;
			colSize = iSize;
			colType = iColType;
			if (iColType == ColumnType.colValor)
			{
				colNumDec = efun.drInt(iFormatNumDec);
			}
			else if (iColType == ColumnType.colDefValues)
			{
				colFormat = iFormatNumDec;
			}
			else
			{
				colFormat = iFormatNumDec;
			}
			Align = iAlign;
		}

		/// <summary>
		/// Here the SQL field can differ from the column name, and Align stays Left.
		/// </summary>
		public PesqCol(string iName, string iSqlField, string iCaption, int iSize, ColumnType iColType, string iFormatNumDec)
		{
			colName = iName;
			sqlField = iSqlField;
			colCaption = iCaption;
			colType = ColumnType.colString;
			colSize = iSize;
			colType = iColType;
			if (iColType == ColumnType.colValor)
			{
				colNumDec = efun.drInt(iFormatNumDec);
			}
			else if (iColType == ColumnType.colDefValues)
			{
				colFormat = iFormatNumDec;
			}
			else
			{
				colFormat = iFormatNumDec;
			}

		}

	}



}
