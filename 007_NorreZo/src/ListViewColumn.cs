/*
 * Plain holder for one list-view column's settings: name, caption, size, format, type, decimal
 * count, header index and key flag.
 */
using System;
namespace NorreZo
{
    public class ListViewColumn
    {
        #region "Variables"
        public String colName = "";
        public String colCaption = "";
        public int colSize = 0;
        public String colGostForOrder = "";
        public String colFormat = "";
        public ColumnType colType = ColumnType.colString;
        public int colNumDec = 0;
        public int colColumnHeaderIndex = 0;
        public bool isKeyField = false;
        #endregion
    }
}
