/*
 * Orders list view rows by one named column so a sort routine can use it as an IComparer. The
 * constructor fixes the list, column name and direction. Compare looks up the column's type in the
 * list's column table, then compares the two rows' values as dates, as decimals, or otherwise as
 * text, and flips the sign for descending order.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace RallaTro
{
    public class ListItemSorter : IComparer
    {

        private eListView lvw;
        private string mcolname;
        private SortOrder mSortOrder;

        /// <summary>
        /// Класс, отвечающий за сравнение ячеек в каждой строке таблицы, а также за сортировку
        /// данных от А до Я или наоборот.
        /// </summary>
        /// <param name="list">Список</param>
        /// <param name="ColumnName">Название столбца</param>
        /// <param name="sortOrder">Порядок сортировки</param>
        public ListItemSorter(eListView list, string ColumnName,SortOrder sortOrder)
        {
            lvw = list;
            mcolname = ColumnName;
            mSortOrder = sortOrder;
        }

        /// <summary>
        /// Both arguments must be ListViewItem, or the casts throw InvalidCastException. Values are
        /// read through each item's Index.
        /// </summary>
        public int Compare(object x, object y)
        {
            int result = 0;
            ListViewItem item1 = (ListViewItem)x;
            ListViewItem item2 = (ListViewItem)y;

            // The column table is looked up by the lowercased name, while getColumnValue receives
            // the name unchanged.
            if (lvw.ListViewColumns[mcolname.ToLower()].colType == ColumnType.colDateTime)
            {
                DateTime dt1 = efun.drDateTime(lvw.getColumnValue(item1.Index, mcolname, false));
                DateTime dt2 = efun.drDateTime(lvw.getColumnValue(item2.Index, mcolname, false));
                result = DateTime.Compare(dt1, dt2);
            }
            else if (lvw.ListViewColumns[mcolname.ToLower()].colType == ColumnType.colValor)
            {
                decimal d1 = efun.drDecimal(lvw.getColumnValue(item1.Index, mcolname, false));
                decimal d2 = efun.drDecimal(lvw.getColumnValue(item2.Index, mcolname, false));
                result = Decimal.Compare(d1, d2);
            }
            else
            {
                // By default, use a general string comparison.
                string siText1 = lvw.getColumnValue(item1.Index, mcolname, true).ToString();
                string siText2 = lvw.getColumnValue(item2.Index, mcolname, true).ToString();
                // String.Compare without options follows the current culture's ordering rules.
                result = String.Compare(siText1, siText2);
            }

            if (mSortOrder == SortOrder.Descending)
            {
                // For example, a result of -1 (first row earlier) becomes 1, so later rows sort
                // first.
                result *= -1;
            }
            return result;
        }
    }
    
}
