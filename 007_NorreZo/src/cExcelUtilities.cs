/*
 * Wraps a legacy .xls workbook (NPOI) and an .xlsx workbook (ClosedXML) in one COM-visible object
 * and keeps both in step. Cell writes, sheet creation, sheet names and the author go to both,
 * while reads and colour queries consult only the workbook chosen by is_XLSX, which OpenExcelBook
 * sets from the file name. Saving instead picks the workbook from the target path's extension.
 * SetFont and the Set*Color methods store a current font and colours that each later SetValue call
 * applies, and OpenSheet picks the sheet that SetValue and the Get*Color methods use. NPOI numbers
 * sheets, rows and columns from 0 and ClosedXML from 1, so the class keeps a 0-based and a 1-based
 * active sheet and shifts indexes as it passes them on.
 */
using ClosedXML.Excel;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.HPSF;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.IO;


namespace Norrezo
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("914DD720-1F49-4FBB-B70E-E97B21C28126")]
    [ComVisible(true)]
    [ComSourceInterfaces(typeof(icExcelUtilities_Events))]
    public class cExcelUtilities : icExcelUtilities
    {
        #region Varaveis
        /// <summary>
        /// Legacy workbook, with sheets numbered from 0; it receives every write and serves reads
        /// only while is_XLSX is false.
        /// </summary>
        NPOI.SS.UserModel.IWorkbook wb;
        /// <summary>
        /// The .xlsx workbook, with worksheets numbered from 1; it receives every write and serves
        /// reads while is_XLSX is true.
        /// </summary>
        XLWorkbook wb_x;
        /// <summary>
        /// 0-based index into wb of the sheet that SetValue and the legacy Get*Color reads use;
        /// OpenSheet sets it to one below mActiveSheet_x, so sheet 0 here is worksheet 1 there.
        /// </summary>
        int mActiveSheet = 0;
        /// <summary>
        /// 1-based position in wb_x of the active worksheet, the form ClosedXML's Worksheet(int)
        /// takes.
        /// </summary>
        int mActiveSheet_x = 1;
        /// <summary>
        /// Chooses which workbook the read methods consult; writes go to both workbooks whatever
        /// its value.
        /// </summary>
        bool is_XLSX = true; // DEFAULT
        /// <summary>
        /// Font that SetValue applies to each cell it writes; SetFont replaces it, and the
        /// constructor and CloseWorkBook start it at Arial 10.
        /// </summary>
        Font mCurrentFont;
        /// <summary>
        /// Current fill, text and border colours for SetValue. On the legacy side the Get*Color
        /// methods also return these when a cell has no colour of its own.
        /// </summary>
        Color mBackColor = Color.White;
        Color mForeColor = Color.Black;
        Color mBorderColor = Color.Black;
        /// <summary>
        /// When true, SetValue_XLS and the legacy Get*Color reads take 1-based Line and Column and
        /// subtract 1 for NPOI. The ClosedXML side, GetSheetCellValue and SetSheetCellValue never
        /// consult it.
        /// </summary>
        bool mRowColSetIndexTo1 = true;
        /// <summary>
        /// The styles of wb by format, emptied whenever wb is replaced.
        /// </summary>
        System.Collections.Generic.Dictionary<string, NPOI.SS.UserModel.ICellStyle> mEstilosXLS = new System.Collections.Generic.Dictionary<string, NPOI.SS.UserModel.ICellStyle>();
        #endregion

        #region Propriedades

        public bool RowColSetIndexTo1 {
            get {
                return mRowColSetIndexTo1;
            }
            set {
                mRowColSetIndexTo1 = value;
            }
        }



        #endregion

        /// <summary>
        /// Starts with one empty sheet named Sheet1 in each workbook, with reads aimed at the .xlsx
        /// workbook.
        /// </summary>
        public cExcelUtilities()
        {
            wb = new NPOI.HSSF.UserModel.HSSFWorkbook();
            wb_x = new XLWorkbook();
            mActiveSheet = 0;
            mActiveSheet_x = 1;
            wb.CreateSheet("Sheet1");
            wb_x.AddWorksheet("Sheet1");
            is_XLSX = true;
            this.SetFont("Arial", 10, false, false);
        }
        #region Gerenciamento do InumeraS

        /// <summary>
        /// Loads the file into only one of the two workbooks, leaves the other as it was, and
        /// points reads at the loaded one. Any exception is caught and reported as false, including
        /// the missing-file one thrown below.
        /// </summary>
        public bool OpenExcelBook(string wbpath)
        {
            bool res = true;
            try
            {

                if (string.IsNullOrEmpty(wbpath) || !File.Exists(wbpath))
                    throw new FileNotFoundException("File not found.", wbpath);

                using (FileStream file = new FileStream(wbpath, FileMode.Open, FileAccess.Read))
                {
                    // The test is case-sensitive: report.xlsx goes to ClosedXML, while
                    // report.XLSX, .xls or any other name goes to the legacy HSSF reader.
                    if (wbpath.EndsWith(".xlsx"))
                    {
                        is_XLSX = true;
                        wb_x = new XLWorkbook(file);
                        // Reading starts again at worksheet 1 of the loaded workbook.
                        mActiveSheet_x = 1;
                    }
                    else {
                        wb = new NPOI.HSSF.UserModel.HSSFWorkbook(file);
                        // Cached styles were created in the workbook being replaced, so they are
                        // dropped. Otherwise SetValue_XLS would receive styles from the discarded
                        // workbook.
                        mEstilosXLS.Clear();

                        is_XLSX = false;
                        mActiveSheet = 0; 
                    }
                }
            }
            catch (Exception)
            {
                res = false;
            }
            return res;
        }

        /// <summary>
        /// Grows both workbooks until the 0-based index SheetNumber exists in each, so SheetNumber
        /// 2 needs three sheets. Each added sheet is named Sheet plus its 1-based position: a
        /// workbook holding one sheet gains Sheet2 and Sheet3. A negative number changes nothing.
        /// </summary>
        void CheckSheetCount(int SheetNumber)
        {
            if (SheetNumber < 0)
                return;

            // Just to prevent issues...
            while (wb_x.Worksheets.Count < (SheetNumber + 1))
            {
                wb_x.AddWorksheet("Sheet" + (wb_x.Worksheets.Count + 1).ToString());
            }
            // wb is counted on its own because the two workbooks can hold different numbers of
            // sheets after OpenExcelBook has loaded only one of them.
            while (wb.NumberOfSheets <= SheetNumber)
            {
                wb.CreateSheet("Sheet" + (wb.NumberOfSheets + 1).ToString());
            }

        }
        #region Workbook Properties & Methods
        /// <summary>
        /// Counts the sheets of the workbook that reads use, or returns -1 when that workbook is
        /// null.
        /// </summary>
        public int GetWorkbookSheetCount()
        {
            if (is_XLSX)
            {
                if (wb_x == null)
                    return -1;
                return wb_x.Worksheets.Count;
            }
            else {                
                if (wb == null)
                    return -1;
                return wb.NumberOfSheets;
            }
        }

        #endregion


        #region Sheet Properties & Methods
        /// <summary>
        /// SheetIndex is 0-based for both formats; an index outside the workbook gives an empty
        /// string.
        /// </summary>
        public string GetWorkSheetName(int SheetIndex)
        {
            if (is_XLSX)
            {
                // ClosedXML numbers worksheets from 1, so index 0 becomes worksheet 1.
                SheetIndex++;
                if (wb_x == null || SheetIndex < 0 || SheetIndex > wb_x.Worksheets.Count)
                    return "";
                return wb_x.Worksheet(SheetIndex).Name;
            }
            else {

                if (wb == null || SheetIndex < 0 || SheetIndex >= wb.NumberOfSheets)
                    return "";
                return wb.GetSheetName(SheetIndex);
            }
        }
        /// <summary>
        /// Returns the number of columns up to the rightmost one in use. An empty sheet gives 0 and
        /// a bad sheet index gives -1.
        /// </summary>
        public int GetSheetColumnCount(int SheetIndex)
        {
            if (is_XLSX)
            {
                SheetIndex++;
                if (wb_x == null || SheetIndex < 0 || SheetIndex > wb_x.Worksheets.Count)
                    return -1;
                // LastColumnUsed returns null on an empty worksheet, which counts 0 columns.
                return wb_x.Worksheet(SheetIndex).LastColumnUsed()?.ColumnNumber() ?? 0;
            }
            else
            {
                if (wb == null || SheetIndex < 0 || SheetIndex >= wb.NumberOfSheets)
                    return -1;
                var sheet = wb.GetSheetAt(SheetIndex);
                int maxCols = 0;
                
                // NPOI keeps no sheet-wide column count, so every row is scanned. LastCellNum is
                // one past the last cell index, which makes it a count: cells in columns 0 to 4
                // give 5. Missing rows are skipped, and a row without cells reports -1, which
                // never exceeds maxCols.
                for (int row = sheet.FirstRowNum; row <= sheet.LastRowNum; row++)
                {
                    var r = sheet.GetRow(row);
                    if (r != null && r.LastCellNum > maxCols)
                        maxCols = r.LastCellNum;
                }
                return maxCols;
            }
        }
        /// <summary>
        /// Returns the number of rows up to the last one in use. An empty sheet gives 0 and a bad
        /// sheet index gives -1.
        /// </summary>
        public int GetSheetRowCount(int SheetIndex)
        {
            if (is_XLSX){
                SheetIndex++;
                if (wb_x == null|| SheetIndex < 0 || SheetIndex > wb_x.Worksheets.Count)
                    return -1;
                return wb_x.Worksheet(SheetIndex).LastRowUsed()?.RowNumber() ?? 0;
            }
            else
            {
                if (wb == null || SheetIndex < 0 || SheetIndex >= wb.NumberOfSheets)
                    return -1;
                var sheet = wb.GetSheetAt(SheetIndex);
                // An empty sheet has no rows (its LastRowNum is 0, as for one row). Otherwise the
                // 0-based last row index is turned into a count, for example 4 becomes 5.
                if (sheet.PhysicalNumberOfRows == 0)
                    return 0;
                return sheet.LastRowNum + 1;
            }
        }
        /// <summary>
        /// All three indexes are 0-based for both formats, whatever RowColSetIndexTo1 says.
        /// defValue comes back when the workbook is null or reading throws, and on the legacy side
        /// also when the row or cell does not exist.
        /// </summary>
        public object GetSheetCellValue(int SheetIndex, int RowIndex, int ColIndex, object defValue)
        {
            object res = defValue;


            if (is_XLSX)
                {
                // Row 0, column 0 of sheet 0 becomes cell (1, 1) of worksheet 1 in ClosedXML.
                SheetIndex++;
                RowIndex++;
                ColIndex++;

                if (wb_x == null)
                    return res;

                try
                {
                    IXLCell cell = wb_x.Worksheet(SheetIndex).Cell(RowIndex, ColIndex);
                    // The ClosedXML value is returned as it is, so an empty cell comes back as
                    // whatever ClosedXML reports for it, not as defValue.
                    return cell.Value;


                }
                catch (Exception )
                {
                    return res;
                }
            }
            else {


                if (wb == null)
                    return res;

                try
                {
                    // A bad sheet index throws here, and the empty catch below then returns res,
                    // which still holds defValue.
                    var sheet = wb.GetSheetAt(SheetIndex);
                    var row = sheet.GetRow(RowIndex);
                    if (row == null) return defValue;

                    var cell = row.GetCell(ColIndex);
                    if (cell == null) return defValue;

                    switch (cell.CellType)
                    {
                        case NPOI.SS.UserModel.CellType.Numeric:
                            // Excel stores dates as numbers, so the cell's number format decides
                            // between a DateTime and a double.
                            res = NPOI.SS.UserModel.DateUtil.IsCellDateFormatted(cell) ? (object)cell.DateCellValue : cell.NumericCellValue;
                            break;
                        case NPOI.SS.UserModel.CellType.String:
                            res = cell.StringCellValue;
                            break;
                        case NPOI.SS.UserModel.CellType.Boolean:
                            res = cell.BooleanCellValue;
                            break;
                        // A formula cell yields its formula text, such as SUM(A1:A3), not its
                        // computed result.
                        case NPOI.SS.UserModel.CellType.Formula:
                            res = cell.CellFormula; // ou tratar dependendo do tipo de dado da fórmula
                            break;
                        // Blank, error and any other cell types fall back to defValue.
                        default:
                            res = defValue;
                            break;
                    }
                }
                catch {
                }

                return res;
            }
        }

        #endregion
        /// <summary>
        /// Writes to both workbooks; SheetIndex, RowIndex and ColIndex are 0-based, as in
        /// GetSheetCellValue.
        /// </summary>
        public void SetSheetCellValue(int SheetIndex, int RowIndex, int ColIndex, object value)
        {
            // Both workbooks are grown first, so writing to a sheet that does not exist yet
            // creates it instead of failing.
            CheckSheetCount(SheetIndex + 1);
            if (wb_x == null)
                return;
            try
            {
                // ClosedXML counts from 1, so 0-based (0, 0) on sheet 0 is cell (1, 1) of
                // worksheet 1.
                IXLCell cell = wb_x.Worksheet(SheetIndex + 1).Cell(RowIndex + 1, ColIndex + 1);
                if (value is string)
                {
                    // The text number format stops Excel from reading the string as a number or
                    // date, so a value like 007 keeps its leading zeros.
                    cell.Style.NumberFormat.Format = "@";
                }

                // An exception on the ClosedXML side is swallowed, so the NPOI write below still
                // runs.
                cell.Value = value;
            }
            catch  {  }

            // NPOI
            CheckSheetCount(SheetIndex);
            if (wb == null)
                return;
            try
            {
                var sheet = wb.GetSheetAt(SheetIndex);
                // NPOI returns null for a row or cell never written, so both are created on
                // demand.
                var row = sheet.GetRow(RowIndex) ?? sheet.CreateRow(RowIndex);
                var cell = row.GetCell(ColIndex) ?? row.CreateCell(ColIndex);

                // NPOI cells hold text, numbers, booleans and dates. Here int and long go in as
                // doubles, null becomes an empty string, and any other type, such as short or
                // char, is written as its ToString text, so a short 5 is stored as the text 5.
                if (value == null)
                    cell.SetCellValue("");
                else if (value is DateTime)
                    cell.SetCellValue((DateTime)value);
                else if (value is bool)
                    cell.SetCellValue((bool)value);
                else if (value is double || value is float || value is decimal)
                    cell.SetCellValue(Convert.ToDouble(value));
                else if (value is int || value is long)
                    cell.SetCellValue(Convert.ToDouble(value));                
                else
                    cell.SetCellValue(value.ToString());
            }
            catch
            {
            }
        }

        #region Outras variaveis

        /// <summary>
        /// The format is chosen from the target file's extension, not from is_XLSX. Any extension
        /// other than .xlsx writes the legacy workbook. Returns false when the file was not written.
        /// </summary>
        public bool SaveChanges(string wbpath)
        {
            bool res = true;
            FileInfo fi = new FileInfo(wbpath);
            // Extension keeps its leading dot and is lower-cased, so report.xlsx and report.XLSX
            // both match. Saving under .xls after opening an .xlsx writes wb, which holds none of
            // the loaded file's cells.
            if (fi.Extension.ToLower().Contains(".xlsx"))
            {
                if (wb_x == null)
                    return false;
                try
                {
                    wb_x.SaveAs(wbpath);
                }
                catch  {
                    res = false;
                }
            }
            else
            {
                if (wb == null)
                    return false;
                try
                {
                    // FileMode.Create replaces an existing file. The using block closes the stream
                    // even when Write throws, and the catch then reports false.
                    using (FileStream file = new FileStream(wbpath, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                    {
                        wb.Write(file);
                    }
                }
                catch  {
                    res = false;
                }
            }
            return res;
        }

        /// <summary>
        /// Writes whichever workbook matches the path's extension, by the same rule as SaveChanges.
        /// </summary>
        public bool SaveChangesFormat(string wbpath, bool XLSX)
        {
            bool res = true;
            FileInfo fi = new FileInfo(wbpath);
            if (fi.Extension.ToLower().Contains(".xlsx"))
            {
                if (wb_x == null)
                    return false;
                try
                {
                    wb_x.SaveAs(wbpath);
                }
                catch  {
                    res = false;
                }
            }
            else
            {
                if (wb == null)
                    return false;
                try
                {
                    using (FileStream file = new FileStream(wbpath, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                    {
                        wb.Write(file);
                    }
                }
                catch  {
                    res = false;
                }
            }
            return res;
        }

        /// <summary>
        /// The output goes to FileName's folder, under the original base name plus .xlsx or .xls.
        /// ForceXlsx is ignored. Returns false when the file was not written.
        /// </summary>
        public bool SaveSheet(string FileName, bool ForceXlsx)
        {
            bool res = true;
            FileInfo fi = new FileInfo(FileName);
            if (fi.Extension.ToLower().Contains(".xlsx"))
            {
                if (wb_x == null)
                    return false;
                try
                {
                    // For an .xlsx path this only normalises the extension's case, so Report.XLSX
                    // is saved as Report.xlsx.
                    wb_x.SaveAs(Path.ChangeExtension(FileName, ".xlsx"));
                }
                catch  {
                    res = false;
                }
            }
            else
            {
                if (wb == null)
                    return false;
                try
                {
                    // Any other extension is replaced by .xls in the same folder, so report.txt is
                    // written as report.xls, and a path with no extension gains .xls.
                    using (FileStream file = new FileStream(Path.ChangeExtension(FileName, ".xls"), System.IO.FileMode.Create, System.IO.FileAccess.Write))
                    {
                        wb.Write(file);
                    }

                }
                catch  {
                    res = false;
                }
            }
            return res;
        }

        /// <summary>
        /// Drops both workbooks and rebuilds the constructor's starting state. The exception is
        /// is_XLSX, which is not reset; the colours and RowColSetIndexTo1 also keep their current
        /// values.
        /// </summary>
        public void CloseWorkBook()
        {

            if (wb != null)
            {
                wb = null;
            }

            if (wb_x != null)
            {
                // XLWorkbook is IDisposable, so it is disposed before being dropped; the NPOI
                // workbook is only dereferenced.
                wb_x.Dispose();
                wb_x = null;
            }

            wb = new NPOI.HSSF.UserModel.HSSFWorkbook();
            // The cached styles belong to the discarded wb and go with it.
            mEstilosXLS.Clear();
            wb_x = new XLWorkbook();
            mActiveSheet = 0;
            mActiveSheet_x = 1;
            wb.CreateSheet("Sheet1");
            wb_x.AddWorksheet("Sheet1");

            this.SetFont("Arial", 10, false, false);
        }
        /// <summary>
        /// Stores the font that later SetValue calls apply. Bold and italic combine as flags, so
        /// both true gives FontStyle.Bold | FontStyle.Italic.
        /// </summary>
        public void SetFont(string FontFamily, int FSize, bool Bold, bool Italic)
        {

            FontStyle fs = new FontStyle();
            fs = FontStyle.Regular;

            if (Bold) fs |= FontStyle.Bold;
            if (Italic) fs |= FontStyle.Italic;

            try
            {
                // A size of zero or less makes the Font constructor throw. The catch then falls
                // back to Arial 10 and keeps the requested style.
                mCurrentFont = new Font(FontFamily, (float)FSize, fs, GraphicsUnit.Point);
            }
            catch {
                mCurrentFont = new Font("Arial", 10, fs, GraphicsUnit.Point);
            }
        }

        /// <summary>
        /// Turns a VB colour laid out as 0x00BBGGRR into a Color. For values from 0 to 0xFFFFFF the
        /// six hex digits read as BBGGRR, so 255 becomes 0000FF and gives pure red.
        /// </summary>
        Color ColorFromVBColor(int VBColor)
        {
            // Convert the int to a 6-digit hex string, PadLeft in case of leading zeros
            string hex = VBColor.ToString("X").PadLeft(6, '0');

            // VB uses BGR order, so we need to swap R and B
            int b = int.Parse(hex.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
            int g = int.Parse(hex.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
            int r = int.Parse(hex.Substring(4, 2), System.Globalization.NumberStyles.HexNumber);

            // Return a System.Drawing.Color with alpha = 255
            return Color.FromArgb(255, r, g, b);
        }

        /// <summary>
        /// Stores the fill colour for later SetValue calls. The value comes from Color.FromArgb,
        /// and Color.Equals also compares named-colour state, so even 0xFFFFFF is not equal to the
        /// Color.White that SetValue tests for. The white-means-no-fill rule therefore matches only
        /// the field's initial value.
        /// </summary>
        public void SetBackColor(int VBColor)
        {
            mBackColor = ColorFromVBColor(VBColor);
        }

        public void SetForeColor(int VBColor)
        {
            mForeColor = ColorFromVBColor(VBColor);
        }

        public void SetBorderColor(int VBColor)
        {
            mBorderColor = ColorFromVBColor(VBColor);
        }

        /// <summary>
        /// Packs a Color back into VB order as R + G*256 + B*65536 and drops alpha. Pure red gives
        /// 255, and Color.Transparent (alpha 0 over white) gives 16777215, the same value as white.
        /// </summary>
        int ColorToVBColor(Color cor)
        {
            return cor.R + ((cor.G)*256) + ((cor.B)*65536);

        }

        /// <summary>
        /// A palette slot is shared by every style of the workbook that uses its index, so each
        /// distinct colour gets its own slot: one that already holds the colour, else the highest
        /// slot no font or style refers to (the nearest colour once all 56 are taken).
        /// </summary>
        NPOI.HSSF.Util.HSSFColor VB6ColorToHSSColor(HSSFWorkbook workbook, int vb6Color)
        {

            // Get the custom palette from the workbook
            var palette = workbook.GetCustomPalette();

            // Extract R, G, B from VB6's OLE color.
            // VB6 format = 0x00BBGGRR (Blue, Green, Red)
            byte red = (byte)((vb6Color & 0x000000FF));
            byte green = (byte)((vb6Color & 0x0000FF00) >> 8);
            byte blue = (byte)((vb6Color & 0x00FF0000) >> 16);

            // A slot that already holds the colour is reused.
            var found = palette.FindColor(red, green, blue);
            if (found != null)
            {
                return found;
            }

            // Else the highest slot that no font or cell style of the workbook refers to
            // (font indexes skip 4, so the newest font's index is NumberOfFonts).
            var used = new System.Collections.Generic.HashSet<short>();
            for (short i = 0; i <= workbook.NumberOfFonts; i++)
            {
                used.Add(workbook.GetFontAt(i).Color);
            }
            // The fill and border colour indexes of every cell style also count as used, so a slot
            // given to one cached style is never repainted for another.
            for (int i = 0; i < workbook.NumCellStyles; i++)
            {
                var style = workbook.GetCellStyleAt(i);
                used.UnionWith(new[] { style.FillForegroundColor, style.TopBorderColor, style.LeftBorderColor, style.BottomBorderColor, style.RightBorderColor });
            }
            // The search runs down from 0x3F, the top of the custom slots 8 to 63. The first new
            // colour lands in 0x3F unless something already uses it, the next in 0x3E, and so on.
            short paletteIndex = 0x3F;
            while (used.Contains(paletteIndex))
            {
                paletteIndex--;
            }
            // Indexes 0 to 7 are fixed colours rather than free slots, so reaching them means no
            // free custom slot is left.
            if (paletteIndex < 8)
            {
                return palette.FindSimilarColor(red, green, blue);
            }

            // Change the free palette index to the desired RGB
            palette.SetColorAtIndex(paletteIndex, red, green, blue);

            // Retrieve the now-configured HSSFColor
            return palette.GetColor(paletteIndex);
        }
        /// <summary>
        /// Writes one formatted cell into the active sheet of both workbooks with the same
        /// arguments. ClosedXML always takes Line and Column as 1-based, while NPOI takes them as
        /// 1-based only while RowColSetIndexTo1 is true.
        /// </summary>
        public void SetValue(int Line, int Column, object Value, bool BorderAll, int Width, int Height, XLAlign Align, XTipoCampo TipoCampo, int NumDec, bool BorderTop, bool BorderLeft, bool BorderBottom, bool BorderRight)
        {                                                  

            SetValue_XLSX(Line, Column, Value, BorderAll, Width, Height, Align, TipoCampo, NumDec, BorderTop, BorderLeft, BorderBottom, BorderRight);
            SetValue_XLS(Line, Column, Value, BorderAll, Width, Height, Align, TipoCampo, NumDec, BorderTop, BorderLeft, BorderBottom, BorderRight);
        }

        /// <summary>
        /// Splits 0x00BBGGRR into bytes, so 0x0000FF gives red 255 with green and blue 0.
        /// </summary>
        XLColor VB6_2_XLColor(int vb6color)
        {
            int r = vb6color & 0xFF;
            int g = (vb6color >> 8) & 0xFF;
            int b = (vb6color >> 16) & 0xFF;
            return XLColor.FromArgb(r, g, b);

        }

        /// <summary>
        /// Inverse of VB6_2_XLColor: red goes in the low byte and blue in the third, and alpha is
        /// dropped.
        /// </summary>
        int XLColor_2_VB6(XLColor xcor)
        {
            return (xcor.Color.R + (xcor.Color.G << 8) + (xcor.Color.B << 16));
        }
        /// <summary>
        /// Any exception, such as a missing active worksheet, is swallowed and leaves the cell as
        /// far as the write got. SetValue still runs the NPOI write afterwards.
        /// </summary>
        private void SetValue_XLSX(int Line, int Column, object Value, bool BorderAll, int Width, int Height, XLAlign Align, XTipoCampo TipoCampo, int NumDec, bool BorderTop, bool BorderLeft, bool BorderBottom, bool BorderRight) {
            try
            {
                IXLWorksheet ws = wb_x.Worksheet(mActiveSheet_x);

                // Line and Column go to ClosedXML unchanged, so they must be 1-based here whatever
                // RowColSetIndexTo1 says.
                IXLCell cell = ws.Cell(Line, Column);

                if (Value == null)
                    cell.Value = "";
                else
                if (TipoCampo == XTipoCampo.xtValor)
                {
                    decimal d;
                    // Parsing the ToString text accepts numbers and numeric strings alike, under
                    // the current culture. Text that fails to parse is stored as text.
                    if (decimal.TryParse(Value.ToString(), out d))
                    {
                        // Math.Round on decimal rounds halves to even: with NumDec 2, 2.345 gives
                        // 2.34 and 2.355 gives 2.36. NumDec 0 or less keeps every digit.
                        if (NumDec > 0)
                            d = Math.Round(d, NumDec);
                        cell.Value = d;
                    }
                    else
                    {
                        cell.Value = Value.ToString();
                    }
                }
                else if (TipoCampo == XTipoCampo.xtPercent)
                {
                    decimal d;
                    if (decimal.TryParse(Value.ToString(), out d))
                    {

                        // Rounding happens before the division, so 12.345 with NumDec 2 becomes
                        // 12.34 and is stored as the fraction 0.1234. No percent number format is
                        // set here.
                        if (NumDec > 0)
                            d = Math.Round(d, NumDec);
                        cell.Value = d / 100;
                    }
                    else
                    {
                        cell.Value = Value.ToString();
                    }
                }
                else if (TipoCampo == XTipoCampo.xtDdMmYyyy && Value is DateTime)
                {
                    // A date is stored as a DateTime only when Value already is one; a date passed
                    // as a string falls through to the text branch below.
                    cell.Value = (DateTime)Value;
                }
                else
                {
                    cell.Style.NumberFormat.Format = "@"; // para garantir que vai como texto, desta forma mantem os 0s  

                    cell.Value = Value.ToString();
                }


                // Preenchimento e fonte ---------------------------

                if (mCurrentFont != null) {
                    // The font is written into the cell on every call, unlike the NPOI side, which
                    // builds one font per cached style.
                    cell.Style.Font.FontName = mCurrentFont.Name;
                    cell.Style.Font.FontSize = (short)mCurrentFont.Size;
                    cell.Style.Font.Bold = mCurrentFont.Bold;
                    cell.Style.Font.Italic = mCurrentFont.Italic;


                    // White and Transparent mean that no text colour is applied. The default black
                    // passes this test and is set explicitly.
                    if (!mForeColor.Equals(Color.White) && !mForeColor.Equals(Color.Transparent))
                    {
                        cell.Style.Font.FontColor = XLColor.FromColor(mForeColor);
                    }
                }

                cell.Style.Alignment.Vertical = XLAlignmentVerticalValues.Center;

                switch (Align)
                {
                    case XLAlign.xlLeft:
                        cell.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Left;
                        break;
                    case XLAlign.xlCenter:
                        cell.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                        break;
                    case XLAlign.xlRight:
                        cell.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Right;
                        break;
                    // Any other XLAlign value is treated as left.
                    default:
                        cell.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Left;
                        break;
                }

                if (!mBackColor.Equals(Color.White) && !mBackColor.Equals(Color.Transparent))
                {
                    cell.Style.Fill.BackgroundColor = XLColor.FromColor(mBackColor);
                }

                // Each side gets a thin border in mBorderColor when BorderAll or that side's own
                // flag is set, so BorderAll alone borders all four sides.
                bool tembords;
                tembords = (BorderAll | BorderTop | BorderLeft | BorderBottom | BorderRight);
                if (tembords)
                {
                    if (BorderAll | BorderTop) cell.Style.Border.SetTopBorder(XLBorderStyleValues.Thin);
                    if (BorderAll | BorderLeft) cell.Style.Border.SetLeftBorder(XLBorderStyleValues.Thin);
                    if (BorderAll | BorderBottom) cell.Style.Border.SetBottomBorder(XLBorderStyleValues.Thin);
                    if (BorderAll | BorderRight) cell.Style.Border.SetRightBorder(XLBorderStyleValues.Thin);

                    if (BorderAll | BorderTop) cell.Style.Border.SetTopBorderColor(XLColor.FromColor(mBorderColor));
                    if (BorderAll | BorderLeft) cell.Style.Border.SetLeftBorderColor(XLColor.FromColor(mBorderColor));
                    if (BorderAll | BorderBottom) cell.Style.Border.SetBottomBorderColor(XLColor.FromColor(mBorderColor));
                    if (BorderAll | BorderRight) cell.Style.Border.SetRightBorderColor(XLColor.FromColor(mBorderColor));
                }

                // The date format is set for every xtDdMmYyyy call, also when the value went in as
                // text.
                if (TipoCampo == XTipoCampo.xtDdMmYyyy)
                {
                    cell.Style.DateFormat.Format = "dd/mm/yyyy";
                }

                // Height is in points: above 0 sets it, 0 restores 12.75, and a negative value
                // leaves the row alone.
                if (Height > 0)
                {
                    wb_x.Worksheet(mActiveSheet_x).Row(Line).Height = Height;
                }
                else if (Height == 0)
                {
                    wb_x.Worksheet(mActiveSheet_x).Row(Line).Height = 12.75;
                }

                // A width above 1 sets the column width, -1 hides the column, and 0 fits it to its
                // contents. A width of 1 or any other negative value leaves the column unchanged.
                if (Width > 1)
                {
                    wb_x.Worksheet(mActiveSheet_x).Column(Column).Width = Width;
                }
                else if (Width == -1)
                {
                    wb_x.Worksheet(mActiveSheet_x).Column(Column).Hide();
                }
                else if (Width == 0)
                {
                    wb_x.Worksheet(mActiveSheet_x).Column(Column).AdjustToContents();
                }
            }
            catch  {
            }
        }

        /// <summary>
        /// Mirrors SetValue_XLSX on the active legacy sheet, but shares one style per distinct
        /// format through mEstilosXLS. Exceptions are swallowed in the same way.
        /// </summary>
        private void SetValue_XLS(int Line, int Column, object Value, bool BorderAll, int Width, int Height, XLAlign Align, XTipoCampo TipoCampo, int NumDec, bool BorderTop, bool BorderLeft, bool BorderBottom, bool BorderRight) {
            // Turns 1-based Line and Column into NPOI's 0-based indexes when RowColSetIndexTo1 is
            // true, so (1, 1) becomes (0, 0).
            CheckRowColIndex(ref Line, ref Column);

            try
            {
                NPOI.SS.UserModel.ISheet sheet = wb.GetSheetAt(mActiveSheet);
                NPOI.SS.UserModel.IRow row = null;
                row = sheet.GetRow(Line);
                // NPOI returns null for a row or cell never written, so both are created on
                // demand.
                if (row == null) row = sheet.CreateRow(Line);

                NPOI.SS.UserModel.ICell cell = null;
                cell = sheet.GetRow(Line).GetCell(Column);
                if (cell == null) cell = sheet.GetRow(Line).CreateCell(Column);

                // One style (and its font) is kept for each distinct format, because the legacy
                // format has a fixed ceiling on the number of cell styles that a new style for
                // every call would reach after a few thousand writes.
                string formato = String.Join("|", Align, TipoCampo == XTipoCampo.xtDdMmYyyy, mCurrentFont?.Name, mCurrentFont?.Size, mCurrentFont?.Style, mForeColor, mBackColor, mBorderColor, BorderAll, BorderTop, BorderLeft, BorderBottom, BorderRight);
                NPOI.SS.UserModel.ICellStyle style;
                // Calls with the same alignment, date flag, font, colours and border flags build
                // the same key and share one style. NumDec and the value's type stay out of the
                // key because none of the style settings below depend on them.
                bool novoEstilo = !mEstilosXLS.TryGetValue(formato, out style);
                if (novoEstilo) mEstilosXLS[formato] = style = wb.CreateCellStyle();
                // The style is attached before it is filled in, and the settings made further down
                // reach this cell through the shared object.
                cell.CellStyle = style;

                if (Value == null)
                    cell.SetCellValue("");
                else
                if (TipoCampo == XTipoCampo.xtValor)
                {
                    decimal d;
                    if (decimal.TryParse(Value.ToString(), out d))
                    {
                        if (NumDec > 0) d = Math.Round(d, NumDec);
                        // NPOI holds numbers as doubles, so the rounded decimal is converted.
                        cell.SetCellValue((double)d);
                    }
                    else
                    {
                        cell.SetCellValue(Value.ToString());
                    }
                }
                else if (TipoCampo == XTipoCampo.xtPercent)
                {
                    decimal d;
                    if (decimal.TryParse(Value.ToString(), out d))
                    {
                        if (NumDec > 0) d = Math.Round(d, NumDec);
                        cell.SetCellValue((double)d / 100.0);
                    }
                    else
                    {
                        cell.SetCellValue(Value.ToString());
                    }
                }
                else if (TipoCampo == XTipoCampo.xtDdMmYyyy && Value is DateTime)
                {
                    cell.SetCellValue((DateTime)Value);
                }
                else
                {
                    cell.SetCellValue(Value.ToString());
                }

                // A cached style already carries its font, so a font is created only for a new
                // style, and the workbook's font table does not grow with every call.
                if (novoEstilo && mCurrentFont != null)
                {
                    var font = wb.CreateFont();
                    font.FontName = mCurrentFont.Name;
                    font.FontHeightInPoints = (short)mCurrentFont.Size;
                    // 700 and 400 are the bold and normal font weights.
                    font.Boldweight = mCurrentFont.Bold ? (short)700 : (short)400;
                    font.IsItalic = mCurrentFont.Italic;

                    if (!mForeColor.Equals(Color.White) && !mForeColor.Equals(Color.Transparent))
                    {
                        // The cell's workbook is wb, which the shown code only ever assigns an
                        // HSSFWorkbook, so the cast holds.
                        var hssfWorkbook = (HSSFWorkbook)cell.Row.Sheet.Workbook;

                        // The text colour's slot is chosen and stored in font.Color before the
                        // fill and border colours are looked up. A different fill or border colour
                        // therefore cannot take the same slot, while an identical colour is found
                        // and shared.
                        var customColor = VB6ColorToHSSColor(hssfWorkbook, ColorToVBColor(mForeColor));

                        font.Color = customColor.Indexed;
                    }

                    style.SetFont(font);
                }

                // Alignment, fill, borders and date format are set again on every call, even for a
                // cached style, with the same values that its key guarantees.
                switch (Align)
                {
                    case XLAlign.xlLeft:
                        style.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Left;
                        break;
                    case XLAlign.xlCenter:
                        style.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                        break;
                    case XLAlign.xlRight:
                        style.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Right;
                        break;
                    default:
                        style.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Left;
                        break;
                }

                style.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;

                // bg
                if (!mBackColor.Equals(Color.White) && !mBackColor.Equals(Color.Transparent))
                {
                    // NPOI shows a fill through its foreground colour together with a solid
                    // pattern.
                    style.FillPattern = NPOI.SS.UserModel.FillPattern.SolidForeground;

                    var hssfWorkbook = (NPOI.HSSF.UserModel.HSSFWorkbook)cell.Row.Sheet.Workbook;

                    // For a cached style this finds the slot the style already uses, because that
                    // slot counts as used and is never repainted.
                    var customColor = VB6ColorToHSSColor(hssfWorkbook, ColorToVBColor(mBackColor));
                    style.FillForegroundColor = customColor.Indexed;
                }

                bool tembords;
                tembords = (BorderAll | BorderTop | BorderLeft | BorderBottom | BorderRight);
                if (tembords)
                {
                    var hssfWorkbook = (NPOI.HSSF.UserModel.HSSFWorkbook)cell.Row.Sheet.Workbook;

                    // One colour serves all four sides. It is looked up after the fill, so the
                    // fill's slot already counts as used.
                    var customColor = VB6ColorToHSSColor(hssfWorkbook, ColorToVBColor(mBorderColor));

                    if (BorderAll | BorderTop) style.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
                    if (BorderAll | BorderLeft) style.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
                    if (BorderAll | BorderBottom) style.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
                    if (BorderAll | BorderRight) style.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;

                    if (BorderAll | BorderTop) style.TopBorderColor = customColor.Indexed;
                    if (BorderAll | BorderLeft) style.LeftBorderColor = customColor.Indexed;
                    if (BorderAll | BorderBottom) style.BottomBorderColor = customColor.Indexed;
                    if (BorderAll | BorderRight) style.RightBorderColor = customColor.Indexed;
                }

                if (TipoCampo == XTipoCampo.xtDdMmYyyy)
                {
                    // GetFormat reuses an existing dd/mm/yyyy entry in the workbook's format table
                    // or adds one.
                    style.DataFormat = wb.CreateDataFormat().GetFormat("dd/mm/yyyy");
                }

                cell.CellStyle = style;

                // Dimensões NPOI usa pontos ou unidades de coluna (1/256?)
                if (Height > 0) row.HeightInPoints = Height;
                // Same height rule as the ClosedXML side: points when above 0, 12.75 for 0, and no
                // change when negative.
                if (Height == 0) row.HeightInPoints = 12.75f;

                if (Width > 1)
                {
                    // NPOI widths are in 1/256 of a character, and one character is added, so
                    // Width 10 gives (10 + 1) * 256 = 2816. Unlike the ClosedXML side, Width 0
                    // changes nothing here.
                    sheet.SetColumnWidth(Column, (Width + 1) * 256);
                }
                else if (Width == -1)
                {
                    sheet.SetColumnHidden(Column, true);
                }
            }
            catch  {
            }
        }
        #endregion

        #region Sheet Properties & Methods
        /// <summary>
        /// Selects the sheet that later SetValue and Get*Color calls use and creates it in both
        /// workbooks if needed; -1 means the first sheet. OpenSheet(2) sets mActiveSheet to 2 and
        /// mActiveSheet_x to 3.
        /// </summary>
        public void OpenSheet(int SheetNumber)
        {
            if (SheetNumber == -1)
                SheetNumber = 0;

            CheckSheetCount(SheetNumber);
            mActiveSheet = SheetNumber;
            mActiveSheet_x = SheetNumber + 1;
        }
        /// <summary>
        /// SheetIndex is 0-based. Each workbook is renamed in its own try, so a name that one
        /// library rejects still reaches the other.
        /// </summary>
        public void SetSheetName(int SheetIndex, string SheetName)
        {
            CheckSheetCount(SheetIndex);
            try
            {
                wb_x.Worksheet(SheetIndex + 1).Name = SheetName;
            }
            catch {
            }

            try
            {
                wb.SetSheetName(SheetIndex, SheetName);
            }
            catch {
            }
        }

        /// <summary>
        /// Author text that is null, empty or only spaces leaves both workbooks unchanged. The
        /// legacy workbook stores it trimmed and the .xlsx one as given.
        /// </summary>
        public void SetWBAuthor(string Author)
        {
            if (wb == null || string.IsNullOrWhiteSpace(Author))
                return;

            //Jalridor : Alterado código para funcionar independente do conteúdo das informações sumarias do arquivo.

            try
            {
                //Tipo xls - 01/09/2017
                HSSFWorkbook xlHSSF = wb as HSSFWorkbook;
                if (xlHSSF != null)
                {

                    NPOI.HPSF.SummaryInformation si = xlHSSF.SummaryInformation;
                    if (si == null)
                    {
                        //Jalridor: Se não tiver o objeto sumário acrescentar ele agora, antes de gravar as informações
                        si = PropertySetFactory.CreateSummaryInformation();
                        xlHSSF.SummaryInformation = si;
                    }
                    si.Author = Author.Trim();
                }
            }
            catch { }

            if (wb_x == null || string.IsNullOrWhiteSpace(Author))
                return;
            wb_x.Author = Author;
        }
        #endregion

        /// <summary>
        /// Usado no Inumeras, nao encontrado no GNU
        /// </summary>
        public void CloseSheet()
        {

        }
        public void PrintSheet() {}


        /// <summary>
        /// Usado no Inumeras, nao encontrado no GNU
        /// </summary>
        public void SetCellPos(int Linha, int Colunas)
        {

        }


        /// <summary>
        /// Converts a column number to letters in bijective base 26, where A to Z are 1 to 26 and
        /// there is no zero digit. For 28, (28 - 1) % 26 = 1 gives B and (28 - 1) / 26 = 1, which
        /// then gives A, so the result is AB. With ZeroBased, 27 is first raised to 28. Numbers
        /// below 1 give an empty string.
        /// </summary>
        public string IndexToColumnName(int ColumnIndex, bool ZeroBased)
        {

            if (ZeroBased) ColumnIndex += 1;

            int dividend = ColumnIndex;
            string columnLetters = "";

            while (dividend > 0)
            {
                int modulo = (dividend - 1) % 26;
                columnLetters = Convert.ToChar(65 + modulo).ToString() + columnLetters;
                dividend = (dividend - modulo) / 26;
            }

            return columnLetters;
        }

        /// <summary>
        /// Inverse of IndexToColumnName: each letter, from the right, is weighted by the next power
        /// of 26, so AB is 2 * 1 + 1 * 26 = 28, or 27 with ZeroBased. Only upper-case A to Z map to
        /// 1 to 26. An empty name gives 0, or -1 with ZeroBased.
        /// </summary>
        public int ColumnNameToIndex(string ColumnName, bool ZeroBased)
        {
            int sum = 0;
            int multiplier = 1;

            // Process from the last character to the first
            for (int i = ColumnName.Length - 1; i >= 0; i--)
            {
                // Convert 'A'..'Z' to 1..26
                int digit = ColumnName[i] - 'A' + 1;

                sum += digit * multiplier;
                multiplier *= 26;
            }

            // If we need a zero-based index: A => 0, B => 1, ...
            if (ZeroBased) sum--;

            return sum;

        }
        /// <summary>
        /// Returns the cell's fill as a VB colour. On the .xlsx side Line and Column go to
        /// ClosedXML as 1-based; on the legacy side they pass through CheckRowColIndex, and a cell
        /// without a fill of its own reports the current mBackColor.
        /// </summary>
        public int GetBackColor(int Line, int Column)
        {
            if (is_XLSX)
            {
                try
                {
                    return ColorToVBColor(wb_x.Worksheet(mActiveSheet_x).Cell(Line, Column).Style.Fill.BackgroundColor.Color);
                }
                catch (Exception  )
                {
                    // Any failure reports Transparent, which ColorToVBColor turns into 16777215,
                    // the same value as white.
                    return ColorToVBColor(Color.Transparent);
                }
            }
            else
            {
                try
                {
                    CheckRowColIndex(ref Line, ref Column);

                    // A missing row, cell or style, an automatic index or an unknown palette entry
                    // all fall back to mBackColor.
                    var sheet = wb.GetSheetAt(mActiveSheet);
                    var row = sheet.GetRow(Line);
                    if (row == null)
                        return ColorToVBColor(mBackColor);

                    var cell = row.GetCell(Column);
                    if (cell == null || cell.CellStyle == null)
                        return ColorToVBColor(mBackColor);

                    // Lê o FillForegroundColor do estilo
                    short idx = cell.CellStyle.FillForegroundColor;
                    // Se for automático (0) ou transparente (64) => retorna customBackColor
                    // 64 costuma ser SystemForegroundColor
                    if (idx == 0 || idx == 64)
                        return ColorToVBColor(mBackColor);

                    // Descobrir o HSSFColor correspondente ao índice
                    var hssfColor = ((HSSFWorkbook)wb).GetCustomPalette().GetColor(idx);
                    if (hssfColor == null)
                        return ColorToVBColor(mBackColor);

                    // HSSFColor => RGB => Color
                    var rgb = hssfColor.RGB; // { R, G, B }
                    if (rgb == null || rgb.Length < 3)
                        return ColorToVBColor(mBackColor);

                    // RGB holds the palette entry's red, green and blue bytes, which are repacked
                    // here into VB order.
                    var color = Color.FromArgb(rgb[0], rgb[1], rgb[2]);
                    return ColorToVBColor(color);
                }
                catch
                {
                    return ColorToVBColor(mBackColor);
                }
            }

        }

        /// <summary>
        /// Follows the same scheme as GetBackColor but reads the font colour; on the legacy side
        /// NPOI finds the font through the style's font index in wb.
        /// </summary>
        public int GetForeColor(int Line, int Column)
        {
            if (is_XLSX)
            {
                try
                {
                    return ColorToVBColor(wb_x.Worksheet(mActiveSheet_x).Cell(Line, Column).Style.Font.FontColor.Color);
                }
                catch (Exception)
                {
                    return ColorToVBColor(Color.Transparent);
                }
            }
            else
            {
                try
                {
                    CheckRowColIndex(ref Line, ref Column);

                    var sheet = wb.GetSheetAt(mActiveSheet);
                    var row = sheet.GetRow(Line);
                    if (row == null)
                        return ColorToVBColor(mForeColor);

                    var cell = row.GetCell(Column);
                    if (cell == null || cell.CellStyle == null)
                        return ColorToVBColor(mForeColor);

                    // Obtém o objeto IFont de acordo com o estilo e o workbook
                    var font = cell.CellStyle.GetFont(wb);
                    if (font == null)
                        return ColorToVBColor(mForeColor);

                    // Lê a cor do texto
                    short colorIdx = font.Color;
                    // Se for automático (0) ou transparente (64 / 0x7FFF), retorna customForeColor
                    if (colorIdx == 0 || colorIdx == 64 || colorIdx == short.MaxValue)
                        return ColorToVBColor(mForeColor);

                    // Descobrir o HSSFColor correspondente ao índice
                    var hssfColor = ((HSSFWorkbook)wb).GetCustomPalette().GetColor(colorIdx);
                    if (hssfColor == null)
                        return ColorToVBColor(mForeColor);

                    // HSSFColor -> RGB -> Color
                    var rgb = hssfColor.RGB; // { R, G, B }
                    if (rgb == null || rgb.Length < 3)
                        return ColorToVBColor(mForeColor);

                    var color = Color.FromArgb(rgb[0], rgb[1], rgb[2]);
                    return ColorToVBColor(color);
                }
                catch
                {
                    return ColorToVBColor(mForeColor);
                }
            }
        }

        /// <summary>
        /// Follows the same scheme as GetBackColor but reads one side only: the left border on the
        /// .xlsx side and the top border on the legacy side.
        /// </summary>
        public int GetBorderColor(int Line, int Column)
        {
            if (is_XLSX)
            {
                try
                {
                    return ColorToVBColor(wb_x.Worksheet(mActiveSheet_x).Cell(Line, Column).Style.Border.LeftBorderColor.Color);
                }
                catch (Exception)
                {
                    return ColorToVBColor(Color.Transparent);
                }
            }
            else
            {
                try
                {
                    CheckRowColIndex(ref Line, ref Column);

                    var sheet = wb.GetSheetAt(mActiveSheet);
                    var row = sheet.GetRow(Line);
                    if (row == null)
                        return ColorToVBColor(mBorderColor);

                    var cell = row.GetCell(Column);
                    if (cell == null || cell.CellStyle == null)
                        return ColorToVBColor(mBorderColor);

                    // Lê o TopBorderColor do estilo
                    short idx = cell.CellStyle.TopBorderColor;
                    // Se for automático (0) ou transparente (64) => retorna customBorderColor
                    // 64 costuma ser SystemForegroundColor
                    if (idx == 0 || idx == 64)
                        return ColorToVBColor(mBorderColor);

                    // Descobrir o HSSFColor correspondente ao índice
                    var hssfColor = ((HSSFWorkbook)wb).GetCustomPalette().GetColor(idx);
                    if (hssfColor == null)
                        return ColorToVBColor(mBorderColor);

                    // HSSFColor => RGB => Color
                    var rgb = hssfColor.RGB; // { R, G, B }
                    if (rgb == null || rgb.Length < 3)
                        return ColorToVBColor(mBorderColor);

                    var color = Color.FromArgb(rgb[0], rgb[1], rgb[2]);
                    return ColorToVBColor(color);
                }
                catch
                {
                    return ColorToVBColor(mBorderColor);
                }
            }
        }

        /// <summary>
        /// Shifts both indexes down by one only while RowColSetIndexTo1 is true; otherwise the
        /// caller must already pass NPOI's 0-based values.
        /// </summary>
        private void CheckRowColIndex(ref int row, ref int col)
        {
            if (mRowColSetIndexTo1)
            {
                row = row - 1;
                col = col - 1;
            }
        }
        #endregion
    }

}
