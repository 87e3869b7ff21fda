/*
 * Extends the WinForms ListView into a details grid that is driven by column definitions, with
 * values loaded from SQL readers and a per-user column layout stored in a Settings table.
 * AppendColumn registers each column in a name-keyed dictionary and adds its header. AddNewItem
 * creates a row with a named subitem per column, plus a hidden "_value" subitem for each
 * non-string column. setColumnValue writes formatted text and an invariant value into those
 * subitems, and getColumnValue reads them back as typed objects. Once the control handle exists, a
 * short timer restores the selection, hooks the parent form's closing event and loads the saved
 * layout, which is saved again when the form closes. A second timer puts a selection back whenever
 * the user leaves none, so one row normally stays selected.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms.Design;
using System.Design;
using System.Diagnostics;
using System.Runtime.InteropServices;
using SortOrder = System.Windows.Forms.SortOrder;

namespace RallaTro
{
    public class eListView : ListView
    {
        /// <summary>
        /// Set by mTmrHwnd_Tick once the handle exists. LoadSaveSettings reads its Name whenever
        /// Settings is non-null, so settings calls depend on that tick having run.
        /// </summary>
        Form mParentForm;
        /// <summary>
        /// Holds the sorter that performSort built most recently; performSort also installs it as
        /// ListViewItemSorter.
        /// </summary>
        ListItemSorter sort;
        /// <summary>
        /// Column definitions keyed by the trimmed, lower-cased column name. AppendColumn adds
        /// entries with Dictionary.Add, so registering the same name twice throws
        /// ArgumentException. Every lookup in setColumnValue and getColumnValue lower-cases the
        /// name it is given before indexing.
        /// </summary>
        Dictionary<string, ListViewColumn> cols;
        public delegate void onItemClickEventHandler(Object Sender, ListViewItem item);
        /// <summary>
        /// Raised from eListView_ItemSelectionChanged with the item that has just become selected,
        /// unless mFireItemClick is false or ClearSelection is running.
        /// </summary>
        public event onItemClickEventHandler OnItemClick;

        /// <summary>
        /// Width and position rows loaded by LoadSaveSettings. AppendColumn calls
        /// ApplyColumnSettings again, so columns added after the load still get their stored
        /// layout.
        /// </summary>
        List<LvwColSettings> mColSettings = new List<LvwColSettings>();
        /// <summary>
        /// Starts true and, together with mOnClearSelection, decides whether OnItemClick is raised.
        /// </summary>
        bool mFireItemClick = true;
        /// <summary>
        /// While this is true, selection changes neither fire OnItemClick nor get restored by
        /// mTmrSel. It starts false.
        /// </summary>
        bool mOnClearSelection = false;
        /// <summary>
        /// Index of the item last recorded as selected, or -1 when there is none. selectedItem,
        /// getColumnValue with a negative index, setItemIcon(Bitmap) and both timers read it.
        /// </summary>
        int mLastSel = -1;
        bool mAllowSorting = true;
        /// <summary>
        /// performSort compares the next requested column with this one to decide between toggling
        /// the direction and starting ascending.
        /// </summary>
        string mLastSortedColumn = "";
        string mColForIcon = "";
        SortOrder mSortOrder = SortOrder.None;
        /// <summary>
        /// The first non-empty statement passed to any SQL_ method is kept here and used whenever a
        /// later call passes an empty statement.
        /// </summary>
        string mBaseSQL = "";
        string mBaseOrder = "";
        /// <summary>
        /// The statement that was actually run last, after the fallback to baseSQL has been
        /// applied.
        /// </summary>
        string mLastSQL = "";
        string mLastOrder = "";
        /// <summary>
        /// Set to true only while SQL_UpdateItemKey assigns an icon. setItemIcon(int, Bitmap)
        /// passes it on as the refreshOthers flag.
        /// </summary>
        bool mOnUpdate = false;
        /// <summary>
        /// The image list that setItemIcon_ creates and assigns to SmallImageList. Its keys are
        /// item keys, or "K" followed by the item index.
        /// </summary>
        ImageList mSmallIcons;
        /// <summary>
        /// mTmrSel ticks every 100 ms to put a selection back after the list is left with none.
        /// mTmrHwnd ticks every 10 ms until the window handle exists.
        /// </summary>
        System.Windows.Forms.Timer mTmrSel = null;
        System.Windows.Forms.Timer mTmrHwnd = null;
        SQLSettings mSettings = null;
        /// <summary>
        /// Filled from cSQL.getCurrentUser on the first LoadSaveSettings call that finds it blank,
        /// and reused after that.
        /// </summary>
        string mUserSettingsKey = "";
        /// <summary>
        /// Added after the form name and control name to build the setting key, so two layouts of
        /// the same list can be stored apart.
        /// </summary>
        string mSettingsKey = "";
        /// <summary>
        /// True only inside SQL_Load, so that AddNewItem does not change the selection for every
        /// row read.
        /// </summary>
        bool isSQLLoading = false;

        private System.ComponentModel.IContainer components = null;
        private ContextMenuStrip ctxInverte;
        private ToolStripMenuItem tsDesligaTodos;
        private ToolStripMenuItem tsLigaTodos;
        private ToolStripMenuItem tsInverteSel;
        /// <summary>
        /// An empty context menu assigned as the control's ContextMenuStrip. Its Opening handler
        /// cancels it every time and decides whether ctxInverte is shown instead.
        /// </summary>
        private ContextMenuStrip headerMenu;

        public string SettingsKey
        {
            get
            {
                return mSettingsKey;
            }
            set
            {
                mSettingsKey = value;
            }
        }
        /// <summary>
        /// When this is null, LoadSaveSettings does nothing, so no layout is loaded or saved.
        /// </summary>
        public SQLSettings Settings
        {
            get
            {
                return mSettings;
            }
            set
            {
                mSettings = value;
            }
        }
        public string baseSQL
        {
            get
            {
                return mBaseSQL;
            }
            set
            {
                mBaseSQL = value;
            }
        }
        public string baseOrder
        {
            get
            {
                return mBaseOrder;
            }
            set
            {
                mBaseOrder = value;
            }
        }
        public string lastSQL
        {
            get
            {
                return mLastSQL;
            }
            set
            {
                mLastSQL = value;
            }
        }
        /// <summary>
        /// Name of the reader column with image data. When it is non-empty, the SQL_ methods set a
        /// per-row icon from that column.
        /// </summary>
        public string colForIcon
        {
            get
            {
                return mColForIcon;
            }
            set
            {
                mColForIcon = value;
            }
        }
        public string lastOrder
        {
            get
            {
                return mLastOrder;
            }
        }
        /// <summary>
        /// Returns the item at mLastSel. It returns null when no index is recorded, or when the
        /// index no longer fits Items, because the indexer's exception is swallowed.
        /// </summary>
        public ListViewItem selectedItem
        {
            get
            {
                ListViewItem it = null;
                if (mLastSel >= 0)
                {
                    try
                    {
                        it = Items[mLastSel];
                    }
                    catch
                    {
                    }
                }
                return it;
            }
        }
        public eListView()
        {
            // This must run before the Click hooks below, because it creates the menu items those
            // hooks attach to.
            InitializeComponent();

            // HideSelection false keeps the selected row highlighted when focus moves to another
            // control.
            HideSelection = false;
            AllowColumnReorder = true;
            cols = new Dictionary<string, ListViewColumn>();
            FullRowSelect = true;
            ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(eListView_ItemSelectionChanged);
            tsDesligaTodos.Click += new EventHandler(tsDesligaTodos_Click);
            tsLigaTodos.Click += new EventHandler(tsLigaTodos_Click);
            tsInverteSel.Click += new EventHandler(tsInverteSel_Click);
            ColumnClick += new ColumnClickEventHandler(eListView_ColumnClick);

            this.ParentChanged += new EventHandler(eListView_ParentChanged);
            this.HandleDestroyed += new EventHandler(eListView_HandleDestroyed);
           
            this.HandleCreated += new EventHandler(eListView_HandleCreated);

            // The timers are only created here. HandleCreated starts mTmrHwnd, and a deselect that
            // leaves nothing selected starts mTmrSel.
            mTmrSel = new System.Windows.Forms.Timer();
            mTmrSel.Interval = 100;
            mTmrSel.Tick += new EventHandler(mTmrSel_Tick);

            mTmrHwnd = new System.Windows.Forms.Timer();
            mTmrHwnd.Interval = 10;
            mTmrHwnd.Tick += new EventHandler(mTmrHwnd_Tick);
        }

        /// <summary>
        /// Polls until the handle is created, then stops itself, selects the recorded row (or the
        /// first one), finds the parent form, hooks its closing event so the layout is saved, and
        /// loads the stored layout.
        /// </summary>
        private void mTmrHwnd_Tick(object sender, EventArgs e)
        {
            // Processes pending window messages before the handle check, so the check sees state
            // that is up to date.
            Application.DoEvents();
            if (this.IsHandleCreated)
            {
                mTmrHwnd.Stop();
                if (Items.Count > 0)
                {
                    this.Refresh();
                    try
                    {
                        if (mLastSel >= 0)
                        {
                            setSelectedItem(mLastSel);
                        }
                        else
                        {
                            setSelectedItem(0);
                        }
                    }
                    catch
                    {
                        mTmrHwnd.Start();
                    }
                }

                // The layout load has to come after this assignment, because LoadSaveSettings
                // builds its key from the parent form's Name.
                mParentForm = efunW.getControlParentForm(this);
                mParentForm.FormClosing += new FormClosingEventHandler(mParentForm_FormClosing);
                LoadSaveSettings(false);
            }
        }

        private void mParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            LoadSaveSettings(true);
        }

        private void eListView_HandleCreated(object sender, EventArgs e)
        {
            // In the designer there is no running form or database, so the handle timer is not
            // started there.
            if (!this.DesignMode)
            {
                mTmrHwnd.Start();
            }
        }

        /// <summary>
        /// Applies the stored width and display position to each header found by name. A name with
        /// no header makes the Columns lookup fail, and that entry is skipped.
        /// </summary>
        void ApplyColumnSettings()
        {
            foreach (LvwColSettings k in mColSettings)
            {
                try
                {
                    Columns[k.colName].Width = k.colSize;
                    Columns[k.colName].DisplayIndex = k.colPos;
                }
                catch
                {
                    // Não faz nada porque a coluna deve ter sido eliminada do formulário entretanto...
                }
            }
        }
        /// <summary>
        /// Loads or saves the column layout for the current user under the key "form name + control
        /// name + SettingsKey". For example, form "frmA", list "lvw" and an empty key give
        /// "frmAlvw". Each stored row stands for one column: SettingName holds the column name,
        /// intValue its DisplayIndex and reaValue its width. Any database error is swallowed, and
        /// the connection is closed in finally.
        /// </summary>
        public void LoadSaveSettings(bool save)
        {
            if (mSettings != null)
            {
                string settingKey = string.Format("{0}{1}{2}", mParentForm.Name, this.Name, mSettingsKey);

                SqlConnection Conn = new SqlConnection(mSettings.connStr);
                try
                {
                    Conn.Open();

                    // The user name is looked up once per control and cached in mUserSettingsKey.
                    if (mUserSettingsKey.Trim().Length == 0)
                    {
                        mUserSettingsKey = cSQL.getCurrentUser(Conn);
                    }

                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = Conn;
                    cmd.Parameters.Add("@User", SqlDbType.VarChar, 128).Value = mUserSettingsKey;
                    cmd.Parameters.Add("@SettingKey", SqlDbType.VarChar, 128).Value = settingKey;

                    if (!save)
                    {
                        // Replaces earlier settings, so only the rows read by this load are
                        // applied later.
                        mColSettings = new List<LvwColSettings>();
                        cmd.CommandText = "Select SettingName, intValue, reaValue from Settings Where UserKey=@User and SettingKey=@SettingKey";
                        SqlDataReader rs = cmd.ExecuteReader();
                        while (rs.Read())
                        {
                            LvwColSettings lcs = new LvwColSettings();
                            lcs.colName = rs["SettingName"].ToString();
                            // intValue becomes the display position and reaValue the width,
                            // matching the order used when saving.
                            lcs.colPos = efun.drInt(rs["intValue"]);
                            lcs.colSize = efun.drInt(rs["reaValue"]);
                            mColSettings.Add(lcs);
                        }
                        rs.Close();
                        rs.Dispose();
                        ApplyColumnSettings();
                    }
                    else
                    {
                        // The save replaces everything under this user and key: the old rows are
                        // deleted, then one row is inserted per current column.
                        cmd.CommandText = "Delete from Settings Where UserKey=@User and SettingKey=@SettingKey";
                        cmd.ExecuteNonQuery();

                        cmd.CommandText = "Insert Into Settings (UserKey, SettingKey, SettingName, intValue, reaValue) values (@User, @SettingKey, @SettingName, @intValue, @reaValue)";
                        // The three parameters are added once, and the loop only changes their
                        // values before each insert.
                        cmd.Parameters.Add("@SettingName", SqlDbType.VarChar, 128);
                        cmd.Parameters.Add("@intValue", SqlDbType.Int);
                        cmd.Parameters.Add("@reaValue", SqlDbType.Int);

                        for (int x = 0; x < this.Columns.Count; x++)
                        {
                            cmd.Parameters["@SettingName"].Value = Columns[x].Name;
                            cmd.Parameters["@intValue"].Value = Columns[x].DisplayIndex;
                            cmd.Parameters["@reaValue"].Value = Columns[x].Width;
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                catch
                {
                    // Do nothing
                }
                finally
                {
                    if (Conn.State == ConnectionState.Open)
                    {
                        Conn.Close();
                    }
                    Conn.Dispose();
                }
            }
        }
        #region "Event Handlers"
        /// <summary>
        /// While ClearSelection is running, the tick returns before Stop, so the timer keeps firing
        /// until the flag is cleared. After that it reselects the recorded row, or row 0, if the
        /// list has items and none is selected.
        /// </summary>
        void mTmrSel_Tick(object sender, EventArgs e)
        {
            if (mOnClearSelection)
            {
                return;
            }
            mTmrSel.Stop();
            if (this.SelectedItems.Count == 0)
            {
                if (Items.Count > 0)
                {
                    if (mLastSel >= 0)
                    {
                        setSelectedItem(mLastSel);
                    }
                    else
                    {
                        setSelectedItem(0);
                    }
                }
            }
        }

        private void eListView_HandleDestroyed(object sender, EventArgs e)
        {
        }

        private void eListView_ParentChanged(object sender, EventArgs e)
        {
            // On the design surface the control shows its own name as a single list item, so it is
            // visible there.
            if (this.DesignMode)
            {
                if (Items.Count == 0)
                {
                    View = View.List;
                    Items.Add(this.Name);
                }
                else
                {
                    Items[0].Text = this.Name;
                }
            }
        }

        /// <summary>
        /// Maps the clicked header index to a registered column name. If none matches, an empty
        /// name goes to performSort. Passing SortOrder.None lets performSort choose between
        /// toggling and ascending.
        /// </summary>
        private void eListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (!mAllowSorting)
            {
                return;
            }

            string colToSort = "";

            foreach (ListViewColumn col in cols.Values)
            {
                if (col.colColumnHeaderIndex == e.Column)
                {
                    colToSort = col.colName;
                    break;
                }
            }
            performSort(colToSort, SortOrder.None);
        }

        /// <summary>
        /// Repeating the last column flips the direction, and a new column starts ascending unless
        /// newSort asks for another order. For example, clicking "nome" gives ascending, clicking
        /// it again gives descending, and then clicking "valor" gives ascending. The sorter is
        /// dropped first and rebuilt with the new column and order before Sort runs.
        /// </summary>
        private void performSort(String colToSort, SortOrder newSort)
        {
            ListViewItemSorter = null;

            if (colToSort.Trim().Equals(mLastSortedColumn))
            {
                if (mSortOrder == SortOrder.Ascending)
                {
                    mSortOrder = SortOrder.Descending;
                }
                else
                {
                    mSortOrder = SortOrder.Ascending;
                }
            }
            else
            {
                if (newSort == SortOrder.None)
                {
                    mSortOrder = SortOrder.Ascending;
                }
                else
                {
                    mSortOrder = newSort;
                }
            }
            sort = new ListItemSorter(this, colToSort, mSortOrder);
            ListViewItemSorter = sort;
            Sort();
            mLastSortedColumn = colToSort;
        }

        public Dictionary<string, ListViewColumn> ListViewColumns
        {
            get
            {
                return cols;
            }
        }

        /// <summary>
        /// Removes the selected items whose Tag text equals "X".
        /// </summary>
        public void removeMarkedItems()
        {
            removeMarkedItems(true, "X");
        }

        /// <summary>
        /// With checkTag true, a selected item is removed only if its Tag is non-null and its
        /// ToString equals markChar. With checkTag false, every selected item is removed.
        /// </summary>
        public void removeMarkedItems(bool checkTag, string markChar)
        {
            foreach (ListViewItem item in this.SelectedItems)
            {
                if (checkTag)
                {
                    if (item.Tag != null)
                    {
                        if (item.Tag.ToString().Equals(markChar))
                        {
                            Items.Remove(item);
                        }
                    }
                }
                else
                {
                    Items.Remove(item);
                }
            }
        }

        /// <summary>
        /// An empty list resets mLastSel. A selection records the item's index and raises
        /// OnItemClick when allowed. A deselect that leaves nothing selected starts mTmrSel, which
        /// selects a row again.
        /// </summary>
        private void eListView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (Items.Count == 0)
            {
                mLastSel = -1;
                return;
            }
            else
            {
                if (e.IsSelected)
                {
                    mLastSel = e.ItemIndex;
                    if (mFireItemClick && !mOnClearSelection)
                    {
                        if (OnItemClick != null)
                        {
                            OnItemClick(this, e.Item);
                        }
                    }
                }
                else
                {
                    if (this.SelectedItems.Count == 0)
                    {
                        mTmrSel.Start();
                    }
                }
            }
        }
        #endregion
        #region "Propriedades Públicas"
        /// <summary>
        /// Shows or hides only the "invert" entry of the check-box menu. The check-all and
        /// uncheck-all entries stay as they are.
        /// </summary>
        public bool EnableInverte
        {
            get
            {
                return tsInverteSel.Visible;
            }
            set
            {
                tsInverteSel.Visible = value;
            }
        }
        public bool AllowSorting
        {
            get
            {
                return mAllowSorting;
            }
            set
            {
                mAllowSorting = value;
            }
        }
        #endregion
        #region "Funções de Pesquisa"
        public int FindValue(string Column, object toFind)
        {
            return FindValue(Column, toFind, 0, true);
        }

        public int FindValue(string Column, object toFind, int initIndex)
        {
            return FindValue(Column, toFind, initIndex, true);
        }

        /// <summary>
        /// Scans rows from initIndex upward and returns the first match, or -1 when there is none.
        /// It compares the ToString of the typed value from getColumnValue, not the displayed text,
        /// so for date or number columns the match depends on how that type formats. With exact
        /// false, both sides are trimmed and lower-cased. toFind.ToString() is called, so toFind
        /// must not be null.
        /// </summary>
        public int FindValue(string Column, object toFind, int initIndex, bool exact)
        {
            int iRet = -1;

            for (int i = initIndex; i < Items.Count; i++)
            {
                if (exact)
                {
                    if (getColumnValue(i, Column, false).ToString().Equals(toFind.ToString()))
                    {
                        iRet = i;
                        break;
                    }
                }
                else
                {
                    if (getColumnValue(i, Column, false).ToString().Trim().ToLower().Equals(toFind.ToString().Trim().ToLower()))
                    {
                        iRet = i;
                        break;
                    }
                }
            }
            return iRet;
        }

        #endregion
        #region "RightClick Invert SelItems"
        /// <summary>
        /// Puts the headers in an array indexed by DisplayIndex, so they follow the on-screen order
        /// after the user drags columns around (AllowColumnReorder is on).
        /// </summary>
        private static ColumnHeader[] GetOrderedHeaders(ListView lv)
        {
            ColumnHeader[] lvchOrdered = new ColumnHeader[lv.Columns.Count];
            foreach (ColumnHeader lvch in lv.Columns)
                lvchOrdered[lvch.DisplayIndex] = lvch;
            return lvchOrdered;
        }
        [DllImport("user32.Dll")]
        static extern int EnumChildWindows(IntPtr hWndParent, EnumWinCallBack callBackFunc, IntPtr lParam);
        [DllImport("user32.dll")]
        static extern bool GetWindowRect(IntPtr hWnd, out RECT lpRect);
        /// <summary>
        /// Stores the screen rectangle of the child window being enumerated, or an empty one if
        /// GetWindowRect fails. Returning false stops the enumeration after the first child, and
        /// that rectangle is used as the header area.
        /// </summary>
        private bool EnumWindowCallBack(IntPtr hwnd, IntPtr lParam)
        {
            RECT headerRect;
            if (!GetWindowRect(hwnd, out headerRect))
                _headerRect = Rectangle.Empty;
            else
                _headerRect = new Rectangle(headerRect.Left, headerRect.Top, headerRect.Right - headerRect.Left, headerRect.Bottom - headerRect.Top);
            return false;
        }
        Rectangle _headerRect;
        /// <summary>
        /// The check-box menu opens only when the list has check boxes, the click was on the header
        /// with Index 0 (the first column added, wherever it is now displayed), and there is at
        /// least one item.
        /// </summary>
        private void HandleRightClickOnHeader(ColumnHeader header)
        {
            if (CheckBoxes)
            {
                if (header.Index == 0)
                {
                    if (Items.Count > 0)
                    {
                        ctxInverte.Show(MousePosition);
                    }
                }
            }
        }

        private void regularListViewMenu_Opening(object sender, CancelEventArgs e)
        {
            // GetWindowRect gives screen coordinates, the same space as MousePosition, so the two
            // can be compared directly.
            EnumChildWindows(this.Handle, new EnumWinCallBack(EnumWindowCallBack), IntPtr.Zero);
            if (_headerRect.Contains(MousePosition))
            {
                e.Cancel = true;
                //Translate the mouse Position relative to the list.
                int xRelativeToList = MousePosition.X - _headerRect.Left;
                //Find in which column the user right clicked.
                int sumWidth = 0;
                // Adds up widths in display order until the total passes the click offset. For
                // example, with widths 100, 80 and 120, a click 150 px in gives totals of 100 and
                // then 180, so the second header is chosen.
                foreach (ColumnHeader header in GetOrderedHeaders(this))
                {
                    sumWidth += header.Width;
                    if (sumWidth > xRelativeToList)
                    {
                        HandleRightClickOnHeader(header);
                        break;
                    }
                }
            }
            else
            {
                // The empty header menu is cancelled here as well, so right-clicking outside the
                // header shows nothing.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Flips every item's check state, not only the selected items.
        /// </summary>
        void tsInverteSel_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem l in Items)
            {
                l.Checked = !l.Checked;
            }
        }

        void tsLigaTodos_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem l in Items)
            {
                l.Checked = true;
            }
        }

        void tsDesligaTodos_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem l in Items)
            {
                l.Checked = false;
            }
        }

        private delegate bool EnumWinCallBack(IntPtr hwnd, IntPtr lParam);
        /// <summary>
        /// Returns Control.MousePosition, which is in screen coordinates, not relative to this
        /// control.
        /// </summary>
        public System.Drawing.Point ControlMousePosition
        {
            get
            {
                return MousePosition;
            }
        }
        /// <summary>
        /// The field order matches the Win32 RECT layout (left, top, right, bottom) that
        /// GetWindowRect fills.
        /// </summary>
        private struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }
        #endregion
        public void AppendColumn(string iName, string iCaption, int iColSize, HorizontalAlignment iColAlign, ColumnType iColType, int iColNumDec, string iColFormatString)
        {
            AppendColumn(iName, iCaption, iColSize, iColAlign, iColType, iColNumDec, iColFormatString, false);
        }

        /// <summary>
        /// The first call switches to Details and clears all items, which also removes the
        /// placeholder item used in the designer. The column is registered under its lower-cased
        /// name, while the header keeps the trimmed name with its original case. Its index in
        /// Columns is stored so later code knows which column uses the item Text. Stored layout is
        /// applied again after each addition.
        /// </summary>
        public void AppendColumn(string iName, string iCaption, int iColSize, HorizontalAlignment iColAlign,
                                 ColumnType iColType, int iColNumDec, string iColFormatString, bool iIsKeyField)
        {
            if (this.View != View.Details)
            {
                this.Items.Clear();
                this.View = View.Details;
            }

            ListViewColumn lvc = new ListViewColumn();
            lvc.colName = iName.Trim();
            lvc.colCaption = iCaption;
            lvc.colSize = iColSize;
            lvc.colFormat = iColFormatString;
            lvc.colType = iColType;
            lvc.colNumDec = iColNumDec;
            lvc.isKeyField = iIsKeyField;
            cols.Add(iName.ToLower().Trim(), lvc);
            ColumnHeader c = new ColumnHeader();
            c.Name = lvc.colName;
            c.Text = iCaption;
            c.Width = iColSize;
            c.TextAlign = iColAlign;
            lvc.colColumnHeaderIndex = Columns.Add(c);
            c.ImageKey = "transp_16";

            ApplyColumnSettings();
        }

        /// <summary>
        /// Sets mOnClearSelection for the length of the call only, so it covers events raised while
        /// clearing, not timer ticks that come afterwards. Without a handle, each item is
        /// deselected and unfocused one by one instead.
        /// </summary>
        public void ClearSelection(string calSub)
        {
            mOnClearSelection = true;
            if (this.IsHandleCreated)
            {
                this.SelectedItems.Clear();
                this.SelectedIndices.Clear();
            }
            else
            {
                for (int i = this.Items.Count - 1; i >= 0; i--)
                {
                    this.Items[i].Selected = false;
                    this.Items[i].Focused = false;
                }
            }
            mOnClearSelection = false;
        }

        public int AddNewItem()
        {
            return AddNewItem("");
        }

        /// <summary>
        /// The key is trimmed and lower-cased before it becomes the item Name, which matches how
        /// getItemIndex and setSelectedItem look keys up. For example, with columns id (first),
        /// data (date) and valor (value), the subitems added are data, valor, data_value and
        /// valor_value. The last two sit beyond the header count and hold invariant text for
        /// getColumnValue.
        /// </summary>
        public int AddNewItem(string Key)
        {
            // Drops the sorter installed by performSort; a later header click or OrderByField
            // installs a new one.
            ListViewItemSorter = null;

            ListViewItem it = new ListViewItem();
            Key = Key.Trim().ToLower();
            if (Key.Length != 0)
            {
                it.Name = Key;
            }
            foreach (ListViewColumn item in cols.Values)
            {
                if (item.colColumnHeaderIndex != 0)
                {
                    ListViewItem.ListViewSubItem lvi = new ListViewItem.ListViewSubItem();
                    lvi.Name = item.colName;
                    it.SubItems.Add(lvi);
                }
            }
            foreach (ListViewColumn item in cols.Values)
            {
                if (item.colType != ColumnType.colString)
                {
                    ListViewItem.ListViewSubItem lvi = new ListViewItem.ListViewSubItem();
                    lvi.Name = string.Format("{0}_value", item.colName);
                    it.SubItems.Add(lvi);
                }
            }

            // Items.Add returns the item it inserted, and its Index is what the caller gets back.
            it = Items.Add(it);

            mLastSel = it.Index;

            // During SQL_Load the new row is not selected. SQL_Load selects row 0 once all rows
            // are in.
            if (!isSQLLoading)
            {
                if (this.IsHandleCreated)
                {
                    SelectedItems.Clear();
                }
                else
                {
                    ClearSelection("AddNewItem");
                }
                Items[it.Index].Selected = true;
                Items[it.Index].Focused = true;
            }
            return it.Index;
        }

        public void setColumnValue(string Key, string ColumnName, object value)
        {
            int idx = getItemIndex(Key);
            if (idx < 0)
            {
                throw new KeyNotFoundException("A chave não existe na colecção!");
            }
            setColumnValue(idx, ColumnName, value);
        }

        /// <summary>
        /// A negative index means the first selected item, which throws if nothing is selected. An
        /// unknown column name throws KeyNotFoundException from the dictionary. Each typed column
        /// gets display text s and invariant text v. For dates that is colFormat and
        /// "yyyy-MM-ddTHH:mm:ss". For values it is efun formatting with the dot as separator, and
        /// with colNumDec 0 the raw ToString is used. For defined values it is the efun.eselChave
        /// label and the raw key.
        /// </summary>
        public void setColumnValue(int itemIndex, string ColumnName, object value)
        {
            ListViewItem it;
            if (itemIndex < 0)
            {
                it = SelectedItems[0];
            }
            else
            {
                it = Items[itemIndex];
            }

            string Colindex = ColumnName.Trim().ToLower();
            ListViewColumn lvc = cols[Colindex];

            string s = "";
            string v = "";

            if (lvc.colType != ColumnType.colString)
            {
                if (lvc.colType == ColumnType.colDateTime)
                {
                    DateTime d = efun.drDateTime(value);
                    // A blank value leaves both texts empty, even though drDateTime has already
                    // converted it.
                    if (value.ToString().Trim().Length > 0)
                    {
                        s = d.ToString(lvc.colFormat);
                        v = d.ToString("yyyy-MM-ddTHH:mm:ss");
                    }
                }
                else if (lvc.colType == ColumnType.colValor)
                {
                    decimal vl = efun.drDecimal(value);
                    if (lvc.colNumDec != 0)
                    {
                        s = efun.FDNum(vl, lvc.colNumDec);
                        v = vl.ToString(efun.FDNum1(vl, lvc.colNumDec));
                    }
                    else
                    {
                        s = value.ToString();
                        v = value.ToString();
                    }
                    v = efun.AlteraSepValorParaPonto(v);
                }
                else if (lvc.colType == ColumnType.colDefValues)
                {
                    s = efun.eselChave(value.ToString(), lvc.colFormat);
                    v = value.ToString();
                }
            }
            else
            {
                s = value.ToString();
                v = value.ToString();
            }

            // The column at header index 0 is stored in the item Text. Every other column goes
            // into the subitem with the same name.
            if (lvc.colColumnHeaderIndex == 0)
            {
                it.Text = s;
            }
            else
            {
                it.SubItems[lvc.colName].Text = s;
            }

            if (lvc.colType != ColumnType.colString)
            {
                it.SubItems[string.Format("{0}_value", lvc.colName)].Text = v;
            }
        }

        public object getColumnValue(string ColumnName)
        {
            return getColumnValue(-1, ColumnName, false);
        }

        public object getColumnValue(string Key, string ColumnName)
        {
            return getColumnValue(Key, ColumnName, false);
        }

        public object getColumnValue(string Key, string ColumnName, bool ReturnTextValue)
        {
            int idx = getItemIndex(Key);
            if (idx >= 0)
            {
                return getColumnValue(idx, ColumnName, ReturnTextValue);
            }
            else
            {
                throw new KeyNotFoundException("A chave não existe na colecção!");
            }
        }

        public object getColumnValue(string ColumnName, bool ReturnTextValue)
        {
            return getColumnValue(-1, ColumnName, ReturnTextValue);
        }

        public object getColumnValue(int itemIndex, string ColumnName)
        {
            //This function now works with an index or with the selected item
            return getColumnValue(itemIndex, ColumnName, false);
        }

        /// <summary>
        /// A negative index first uses the row in mLastSel. If none is recorded it uses the first
        /// selected row, recording it through setSelectedItem, and returns null when nothing is
        /// selected. String columns return their displayed text. With ReturnTextValue true, typed
        /// columns also return the displayed text. Otherwise they return their key, a DateTime, an
        /// int when colNumDec is 0, or a decimal, each parsed from the hidden "_value" subitem.
        /// </summary>
        public object getColumnValue(int itemIndex, string ColumnName, bool ReturnTextValue)
        {
            ListViewItem it;
            if (itemIndex < 0)
            {
                if (mLastSel >= 0)
                {
                    it = Items[mLastSel];
                }
                else
                {
                    if (SelectedItems.Count == 0)
                    {
                        return null;
                    }
                    setSelectedItem(SelectedItems[0].Index);
                    it = SelectedItems[0];
                }
            }
            else
            {
                it = Items[itemIndex];
            }

            string Colindex = ColumnName.Trim().ToLower();
            ListViewColumn lvc = cols[Colindex];
            string txt = "";
            string val = "";

            if (lvc.colColumnHeaderIndex == 0)
            {
                txt = it.Text;
            }
            else
            {
                txt = it.SubItems[lvc.colName].Text;
            }

            if (lvc.colType != ColumnType.colString)
            {
                val = it.SubItems[string.Format("{0}_value", lvc.colName)].Text; ;
            }

            if (lvc.colType != ColumnType.colString)
            {
                object iRet = null;
                if (lvc.colType == ColumnType.colDefValues)
                {
                    if (ReturnTextValue)
                    {
                        iRet = txt;
                    }
                    else
                    {
                        iRet = val;
                    }

                }
                else if (lvc.colType == ColumnType.colDateTime)
                {
                    if (ReturnTextValue)
                    {
                        iRet = txt;
                    }
                    else
                    {
                        iRet = efun.drDateTime(val);
                    }
                }
                else if (lvc.colType == ColumnType.colValor)
                {
                    if (ReturnTextValue)
                    {
                        iRet = txt;
                    }
                    else
                    {
                        if (lvc.colNumDec == 0)
                        {
                            iRet = efun.drInt(val);
                        }
                        else
                        {
                            iRet = efun.drDecimal(val);
                        }

                    }
                }
                return iRet;
            }
            else
            {
                return txt;
            }
        }

        /// <summary>
        /// Keys are lower-cased because AddNewItem stores item names that way. When no item has
        /// that name, the failed lookup is swallowed and -1 is returned.
        /// </summary>
        public int getItemIndex(string key)
        {
            int iRet = -1;
            key = key.ToLower().Trim();

            try
            {
                iRet = Items[key].Index;
            }
            catch
            {
            }
            return iRet;
        }

        /// <summary>
        /// An unknown key leaves the selection unchanged.
        /// </summary>
        public void setSelectedItem(string key)
        {
            key = key.ToLower().Trim();
            int Idx = 0;

            if (Items.ContainsKey(key))
            {
                Idx = Items[key].Index;
                setSelectedItem(Idx);
            }
        }

        /// <summary>
        /// An index past the end is clamped to the last item; for example, with 5 items a request
        /// for 9 selects item 4. The selection is cleared first so only one row stays selected.
        /// mLastSel changes only when the handle exists. A negative index fails after the clear,
        /// and the error is swallowed, which leaves no row selected.
        /// </summary>
        public void setSelectedItem(int idx)
        {
            try
            {
                if (!(idx < Items.Count))
                {
                    idx = Items.Count - 1;
                }
                // Select only one item at a time
                ClearSelection("SetSelectedItem");
                if (Items.Count > 0)
                {
                    Items[idx].Selected = true;
                    if (this.IsHandleCreated)
                    {
                        Items[idx].EnsureVisible();
                        mLastSel = idx;
                    }
                }
                else
                {
                    mLastSel = -1;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The image key is the displayed text of the first key-field column for this row. With no
        /// key column it is empty, and setItemIcon_ then uses "K" plus the index.
        /// </summary>
        public void setItemIcon(int index, Bitmap icon)
        {
            string Key = "";
            foreach (ListViewColumn Col in cols.Values)
            {
                if (Col.isKeyField)
                {
                    Key = Col.colName;
                    break;
                }
            }
            if (Key.Length > 0)
            {
                Key = getColumnValue(index, Key, true).ToString();
            }

            setItemIcon_(index, icon, Key, mOnUpdate);
        }

        /// <summary>
        /// The same string is used to find the row (lower-cased inside getItemIndex) and,
        /// unchanged, as the image key.
        /// </summary>
        public void setItemIcon(string key, Bitmap icon)
        {
            setItemIcon_(getItemIndex(key), icon, key, false);
        }

        public void setItemIcon(Bitmap icon)
        {
            setItemIcon(mLastSel, icon);
        }
        /// <summary>
        /// Clearing mLastSortedColumn makes performSort apply the requested order (ascending for
        /// None) instead of flipping the current one.
        /// </summary>
        public void OrderByField(string colName, SortOrder sortOrder)
        {
            bool allowSorting = mAllowSorting;
            mLastSortedColumn = "";
            performSort(colName, sortOrder);
            mAllowSorting = allowSorting;
        }

        /// <summary>
        /// When the list holds exactly one item, the image list is replaced, so a fresh load starts
        /// with an empty list. An image already stored under the same key is reused, and the new
        /// bitmap is then ignored. With refreshOthers, every item's ImageKey is assigned again. All
        /// errors are swallowed.
        /// </summary>
        void setItemIcon_(int idx, Bitmap icon, string Key, bool refreshOthers)
        {
            try
            {
                if (Items.Count == 1)
                {
                    SmallImageList = null;
                }
                if (SmallImageList == null)
                {
                    mSmallIcons = new ImageList();
                    SmallImageList = mSmallIcons;
                }
                string ImgKey = "";
                if (Key.Trim().Length == 0)
                {
                    ImgKey = string.Format("K{0}", idx.ToString());
                }
                else
                {
                    ImgKey = Key;
                }

                if (!mSmallIcons.Images.ContainsKey(ImgKey))
                {
                    mSmallIcons.Images.Add(ImgKey, icon);
                }

                ListViewItem it = Items[idx];
                it.ImageKey = ImgKey;

                if (refreshOthers)
                {
                    foreach (ListViewItem li in Items)
                    {
                        li.ImageKey = li.ImageKey;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Clears the list and runs "statement order". An empty statement or order falls back to
        /// the first values this control recorded. Each row becomes an item named by the first
        /// key-field column, and each registered column is filled from the reader field with the
        /// same name. BeginUpdate and EndUpdate bracket the fill. Errors are only written to the
        /// debug output, and the finally block ends the update.
        /// </summary>
        public void SQL_Load(SqlConnection conn, string sqlStatement, string order, lvwSQLParCollection pars)
        {
            isSQLLoading = true;
            BeginUpdate();
            SqlDataReader rs = null;
            try
            {

                DateTime s = DateTime.Now;
                // The timing and the Debug.Print output only have an effect in builds where DEBUG
                // is defined.
                Items.Clear();
                DateTime f = DateTime.Now;
                TimeSpan d = f - s;
                Debug.Print(string.Format("Total Clear: {0}", d.TotalMilliseconds.ToString()));
                if (mBaseSQL.Trim().Length == 0)
                {
                    mBaseSQL = sqlStatement;
                }
                if (mBaseOrder.Trim().Length == 0)
                {
                    mBaseOrder = order;
                }
                if (order.Length == 0)
                {
                    order = mBaseOrder;
                }
                if (sqlStatement.Trim().Length == 0)
                {
                    sqlStatement = mBaseSQL;
                }
                mLastSQL = sqlStatement;

                if (sqlStatement.Trim().Length == 0)
                {
                    // Returning here still runs finally, so EndUpdate is called and isSQLLoading
                    // is reset.
                    return;
                }
                string sql = string.Format("{0} {1}", sqlStatement, order);
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandText = sql;

                if (pars != null)
                {
                    foreach (SqlParameter p in pars)
                    {
                        cmd.Parameters.Add(p);
                    }
                }

                string Key = "";
                foreach (RallaTro.ListViewColumn Col in cols.Values)
                {
                    if (Col.isKeyField)
                    {
                        Key = Col.colName;
                        break;
                    }
                }

                int t1 = 0;
                int t2 = 0;

                // When no column is marked as key field, rs[""] has no matching field and throws
                // on the first row, which ends the load through the catch.
                rs = cmd.ExecuteReader();
                while (rs.Read())
                {
                    DateTime ts1 = DateTime.Now;
                    int idx = AddNewItem(rs[Key].ToString());
                    DateTime tf1 = DateTime.Now;
                    TimeSpan tt1 = tf1 - ts1;
                    t1 += (int)tt1.TotalMilliseconds;

                    DateTime ts2 = DateTime.Now;
                    foreach (RallaTro.ListViewColumn Col in cols.Values)
                    {
                        setColumnValue(idx, Col.colName, rs[Col.colName]);
                    }
                    DateTime tf2 = DateTime.Now;
                    TimeSpan tt2 = tf2 - ts2;
                    t2 += (int)tt2.TotalMilliseconds;

                    if (mColForIcon.Length > 0)
                    {
                        try
                        {
                            setItemIcon(rs[Key].ToString(), new Bitmap(efun.DBToImage(rs[colForIcon])));
                        }
                        catch
                        {
                        }
                    }
                }
                rs.Close();
                rs.Dispose();
                cmd.Dispose();

                // With zero rows, the average lines below divide by an Items.Count of 0 and throw.
                // The catch only logs the message, and the selection call here has already run.
                setSelectedItem(0);

                Debug.Print(string.Format("Média Add New Item: {0}", (t1 / Items.Count).ToString()));
                Debug.Print(string.Format("Total Add New Item: {0}", t1.ToString()));

                Debug.Print(string.Format("Média SetColumnValue: {0}", (t2 / Items.Count).ToString()));
                Debug.Print(string.Format("Total SetColumnValue: {0}", t2.ToString()));
                }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
            finally
            {
                // The reader is closed on every path, so an error while filling rows leaves the
                // connection free for the next command.
                if (rs != null) rs.Close();
                EndUpdate();
                isSQLLoading = false;
            }
        }

        /// <summary>
        /// Runs the statement without an ORDER clause and adds only its first row as a new item.
        /// AddNewItem selects that item, because isSQLLoading is false here. The values are then
        /// written by key, which lands on the first item whose name matches that key.
        /// </summary>
        public void SQL_AddRecord(SqlConnection conn, string sqlStatement, lvwSQLParCollection pars)
        {
            SqlDataReader rs = null;
            try
            {
                if (mBaseSQL.Trim().Length == 0)
                {
                    mBaseSQL = sqlStatement;
                }
                if (sqlStatement.Trim().Length == 0)
                {
                    sqlStatement = mBaseSQL;
                }
                mLastSQL = sqlStatement;

                if (sqlStatement.Trim().Length == 0)
                {
                    return;
                }
                string sql = string.Format("{0} {1}", sqlStatement, "");
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandText = sql;

                if (pars != null)
                {
                    foreach (SqlParameter p in pars)
                    {
                        cmd.Parameters.Add(p);
                    }
                }

                string Key = "";
                foreach (RallaTro.ListViewColumn Col in cols.Values)
                {
                    if (Col.isKeyField)
                    {
                        Key = Col.colName;
                        break;
                    }
                }

                rs = cmd.ExecuteReader();

                if (rs.Read())
                {
                    AddNewItem(rs[Key].ToString());
                    foreach (RallaTro.ListViewColumn Col in cols.Values)
                    {
                        setColumnValue(rs[Key].ToString(), Col.colName, rs[Col.colName]);
                    }

                    if (mColForIcon.Length > 0)
                    {
                        try
                        {
                            setItemIcon(rs[Key].ToString(), new Bitmap(efun.DBToImage(rs[colForIcon])));
                        }
                        catch
                        {
                        }
                    }
                }
                rs.Close();
                rs.Dispose();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
            finally
            {
                if (rs != null) rs.Close();
            }
        }

        /// <summary>
        /// Overwrites the columns of the existing item whose name equals the first row's key value.
        /// If no such item exists, setColumnValue throws KeyNotFoundException, the catch logs it,
        /// and no item is added.
        /// </summary>
        public void SQL_UpdateItemKey(SqlConnection conn, string sqlStatement, lvwSQLParCollection pars)
        {
            SqlDataReader rs = null;
            try
            {
                if (mBaseSQL.Trim().Length == 0)
                {
                    mBaseSQL = sqlStatement;
                }
                if (sqlStatement.Trim().Length == 0)
                {
                    sqlStatement = mBaseSQL;
                }
                mLastSQL = sqlStatement;

                if (sqlStatement.Trim().Length == 0)
                {
                    return;
                }
                string sql = string.Format("{0} {1}", sqlStatement, "");
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandText = sql;

                if (pars != null)
                {
                    foreach (SqlParameter p in pars)
                    {
                        cmd.Parameters.Add(p);
                    }
                }

                string Key = "";
                foreach (RallaTro.ListViewColumn Col in cols.Values)
                {
                    if (Col.isKeyField)
                    {
                        Key = Col.colName;
                        break;
                    }
                }

                rs = cmd.ExecuteReader();

                if (rs.Read())
                {
                    foreach (RallaTro.ListViewColumn Col in cols.Values)
                    {
                        setColumnValue(rs[Key].ToString(), Col.colName, rs[Col.colName]);
                    }

                    if (mColForIcon.Length > 0)
                    {
                        // mOnUpdate is true only around this icon assignment.
                        mOnUpdate = true;
                        try
                        {
                            setItemIcon(rs[Key].ToString(), new Bitmap(efun.DBToImage(rs[colForIcon])));
                        }
                        catch
                        {
                        }
                        mOnUpdate = false;
                    }
                }
                rs.Close();
                rs.Dispose();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
            finally
            {
                if (rs != null) rs.Close();
            }
        }

        /// <summary>
        /// Removes the item and inserts it one place higher; the first item is left where it is.
        /// EnsureVisible then targets the row at the old index, which is the neighbour it swapped
        /// with.
        /// </summary>
        public void MoveItemUp(ListViewItem it)
        {
            int i = it.Index;
            if (i > 0)
            {
                Items.RemoveAt(i);
                Items.Insert(i - 1, it);
                Items[i].EnsureVisible();
            }
        }

        public void MoveItemDown(ListViewItem it)
        {
            int i = it.Index;
            // The last item is left where it is; any other item is moved one place lower in the
            // same way.
            if (i < Items.Count - 1)
            {
                Items.RemoveAt(i);
                Items.Insert(i + 1, it);
                Items[i].EnsureVisible();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Any exception thrown while the base ListView disposes is swallowed.
            try
            {
                base.Dispose(disposing);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Creates the check-box menu with its three entries and the empty header menu. Only the
        /// header menu is attached to the control, and its Opening handler decides when ctxInverte
        /// is shown at the mouse position.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ctxInverte = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsDesligaTodos = new System.Windows.Forms.ToolStripMenuItem();
            this.tsLigaTodos = new System.Windows.Forms.ToolStripMenuItem();
            this.tsInverteSel = new System.Windows.Forms.ToolStripMenuItem();
            this.headerMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctxInverte.SuspendLayout();
            this.SuspendLayout();
            // 
            // ctxInverte
            // 
            this.ctxInverte.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsDesligaTodos,
            this.tsLigaTodos,
            this.tsInverteSel});
            this.ctxInverte.Name = "ctxInverte";
            this.ctxInverte.Size = new System.Drawing.Size(196, 70);
            // 
            // tsDesligaTodos
            // 
            this.tsDesligaTodos.Name = "tsDesligaTodos";
            this.tsDesligaTodos.Size = new System.Drawing.Size(195, 22);
            this.tsDesligaTodos.Text = "Desligar Todos os Itens";
            // 
            // tsLigaTodos
            // 
            this.tsLigaTodos.Name = "tsLigaTodos";
            this.tsLigaTodos.Size = new System.Drawing.Size(195, 22);
            this.tsLigaTodos.Text = "Ligar Todos os Itens";
            // 
            // tsInverteSel
            // 
            this.tsInverteSel.Name = "tsInverteSel";
            this.tsInverteSel.Size = new System.Drawing.Size(195, 22);
            this.tsInverteSel.Text = "Inverter Seleção";
            // 
            // headerMenu
            // 
            this.headerMenu.Name = "ctxInverte";
            this.headerMenu.Size = new System.Drawing.Size(61, 4);
            this.headerMenu.Opening += new System.ComponentModel.CancelEventHandler(this.regularListViewMenu_Opening);
            // 
            // eListView
            // 
            this.ContextMenuStrip = this.headerMenu;
            this.Size = new System.Drawing.Size(412, 228);
            this.ctxInverte.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
