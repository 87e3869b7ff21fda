/*
 * Plain field holders for a list view column's name, caption, width, format and type, and for a
 * saved column's position and width.
 */
namespace RallaTro
{
	public class ListViewColumn
	{
		public string colName = "";
		public string colCaption = "";
		public int colSize = 0;
		public string colGostForOrder = "";
		public string colFormat = "";
		public ColumnType colType = ColumnType.colString;
		public int colNumDec = 0;

		public int colColumnHeaderIndex = 0;
		public bool isKeyField = false;

	}


	internal class LvwColSettings
	{
		public string colName = "";
		public int colPos = 0;
		public int colSize = 0;

	}
}
