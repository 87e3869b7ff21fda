/*
 * Converts the XML from a report export into an Excel sheet, writing .xlsx through ClosedXML or
 * .xls through NPOI. The XML is loaded into a DataSet in which each row describes one cell: its
 * position (PosX, PosY), sort keys (sortc, sortl), value, data type, font and alignment. SetLinCol
 * must run first, because it turns positions into 1-based Final_Column and Final_Line numbers in
 * the first table, and both writers read those numbers. ConverteClean lets a dialog choose the
 * target file and the clear-formats option, while Converte takes the target path directly and
 * keeps formats. Failures are raised through Erro with a stage code and kept in the LastError
 * properties, and per-row progress goes through Progresso.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Xml;

using NPOI.HSSF.UserModel;
using ClosedXML.Excel;

namespace DorneNo
{
        /// <summary>
        /// Classe de conversão do arquivo xml do Rpt2XLS para o XLS/XLSX
        /// </summary>
        public class CPrt2XLS
        {
            /// <summary>
            /// Raised once per cell row while a sheet is written, with a position and the row count
            /// of the table being written.
            /// </summary>
            public event Progresso_EventHandler Progresso;
            /// <summary>
            /// Raised with a stage code and the exception message: 1 when the XML cannot be read, 2
            /// when a cell row fails, 3 when the workbook cannot be saved or written.
            /// </summary>
            public event Erro_EventHandler Erro;

            /// <summary>
            /// Every failure path sets this to 1, whatever the stage, so the stage code reaches
            /// callers only through Erro. Nothing here resets it, so it keeps the last failure even
            /// after a later call succeeds.
            /// </summary>
            private int m_lasterrornum = 0;
            /// <summary>
            /// Número do erro ocorrido 
            /// </summary>
            public int LastErrorNum
            {
                get { return m_lasterrornum; }
            }
            private string m_lasterrormessage = "";
            /// <summary>
            /// Holds the exception message of the most recent failure and is paired with
            /// LastErrorNum.
            /// </summary>
            public string LastErrorMessage
            {
                get { return m_lasterrormessage; }
            }

            /// <summary>
            /// Construtor
            /// </summary>
            public CPrt2XLS()
            {
            }

            /// <summary>
            /// Le o arquivo Xml gerado pelo Rpt2XLS
            /// </summary>
            private DataSet ReadXmlFile(string xmlFileNameOrigem)
            {
                DataSet objDataSet;
                try
                {
                    objDataSet = new DataSet();
                    // The DataSet infers its tables and columns from the XML, so the column names
                    // used later (PosX, value, FontName and so on) must appear in the file.
                    XmlReader reader = XmlReader.Create(xmlFileNameOrigem);
                    objDataSet.ReadXml(reader);
                    reader.Close();
                }
                catch (Exception ex)
                {
                    // The wait cursor may already be showing, so it is restored before the error
                    // is reported.
                    Cursor.Current = Cursors.Default;
                    m_lasterrornum = 1;
                    m_lasterrormessage = ex.Message;
                    if (Erro != null) { Erro(1, ex.Message); }
                    // A null return is how both callers detect a failed read. The details are
                    // already in LastErrorMessage.
                    return null;
                }
                return objDataSet;
            }


            public string ConverteClean(string xmlFileNameOrigem, string SQLServer, string SQLDb, string SQLAuthMode, string SQLLogin, string SQLPwd, string PrintKey, string PrintKeyUser)
            {
                System.GC.Collect();

                string xlsFileNameDestino = "";
                bool lClearFormats = false;
                DataSet ds = ReadXmlFile(xmlFileNameOrigem);
                // The DataSet is passed by reference, so after ShowDialog ds holds whatever the
                // dialog left there, possibly a different instance. A failed read passes null into
                // the dialog.
                frmCPrt2XLS cPrt2XLS = new frmCPrt2XLS(ref ds, SQLServer, SQLDb, SQLAuthMode, SQLLogin, SQLPwd, PrintKey, PrintKeyUser);

                cPrt2XLS.ShowDialog();
                // The two values are read before Dispose, because the form's state is not used
                // after it has been disposed.
                xlsFileNameDestino = cPrt2XLS.FileNameDestino;
                lClearFormats = cPrt2XLS.ClearFormats;

                cPrt2XLS.Dispose();

                // An empty name means the dialog was left without choosing a file. The method then
                // returns "" and writes nothing.
                if (xlsFileNameDestino.Trim() == "") { return ""; }
                if (ds == null) { return ""; }

                Cursor.Current = Cursors.WaitCursor;

                // Fills Final_Column and Final_Line, which the writers read for every row, so it
                // must come before either writer.
                SetLinCol(ref ds);

                FileInfo fi = new FileInfo(xlsFileNameDestino);
                // The check is case-sensitive: ".xlsx" goes to ClosedXML, while ".xls", ".XLSX" or
                // any other extension goes to the NPOI .xls writer.
                if (fi.Extension.Contains("xlsx"))
                {
                    // The writer's bool result is not used here. A failure shows only through Erro
                    // and LastErrorNum, and the chosen file name is still returned.
                    DataSetToXLSX(ref ds, xlsFileNameDestino, lClearFormats);
                }
                else
                {
                    DataSetToXLS(ref ds, xlsFileNameDestino, lClearFormats);
                }

                Cursor.Current = Cursors.Default;

                ds.Dispose();

                return xlsFileNameDestino;
            }


            /// <summary>
            /// This is the non-interactive path. Formats are always kept (ClearFormats false), and
            /// the result is true only when both reading and writing succeed.
            /// </summary>
            public bool Converte(string xmlFileNameOrigem, string xlsFilenameDestino)
            {
                System.GC.Collect();
                Cursor.Current = Cursors.WaitCursor;

                DataSet ds = ReadXmlFile(xmlFileNameOrigem);
                // When the read fails, Erro(1) has already been raised and nothing is written.
                if (ds == null) { return false; }

                SetLinCol(ref ds);

                FileInfo fi = new FileInfo(xlsFilenameDestino);
                bool lret = false;
                if (fi.Extension.Contains("xlsx"))
                {
                    lret = DataSetToXLSX(ref ds, xlsFilenameDestino, false);
                }
                else
                {
                    lret = DataSetToXLS(ref ds, xlsFilenameDestino, false);
                }
                ds.Dispose();
                return lret;
            }

            private bool DataSetToXLSX(ref DataSet ds, string xlsFilenameDestino, bool ClearFormats)
            {
                // Date cells are shown with the short date pattern of the current thread's
                // culture, so the same data opens with different date formats on different
                // machines.
                string ShortDatePattern = System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;

                var wb = new XLWorkbook();
                var ws = wb.Worksheets.Add("Sheet1");


                // Every table in the DataSet is written, but SetLinCol numbers only the first
                // table, so rows in any other table must already carry Final_Line and
                // Final_Column.
                foreach (DataTable dataTable in ds.Tables)
                {
                    foreach (DataRow Row in dataTable.Rows)
                    {
                        try
                        {
                            // ClosedXML addresses are 1-based, so the numbers from SetLinCol are
                            // used as they are. A Final_Line of 1 is row 1 of the sheet.
                            int colnum = Convert.ToInt32(Row["Final_Column"]);
                            int linnum = Convert.ToInt32(Row["Final_Line"]);

                            // Subtracting 1 reports a zero-based line against the table's row
                            // count, which makes it a rough progress figure. Lines count
                            // positions, not rows, so it can stay well below the total.
                            if (Progresso != null) { Progresso(linnum - 1, dataTable.Rows.Count); }

                            string DataType = Row["datatype"].ToString().ToLower();
                            object Value = Row["value"];
                            string FontName = Row["FontName"].ToString();
                            int FontSize = Convert.ToInt16(Row["FontSize"]); ;
                            bool FontBold = Convert.ToBoolean(Row["FontBold"]);
                            bool FontUnderline = Convert.ToBoolean(Row["fontunderline"]);
                            bool FontItalic = Convert.ToBoolean(Row["fontitalic"]);
                            int Alignment = Convert.ToInt16(Row["Alignment"]);


                            var cell = ws.Cell(linnum, colnum);
                            // Each row that receives a cell is given a fixed height of 12.75
                            // points.
                            cell.WorksheetRow().Height = 12.75;

                            // With ClearFormats the font is left at the workbook default, but
                            // alignment and number formats below are still applied.
                            if (ClearFormats == false)
                            {
                                cell.Style.Font.FontName = FontName;
                                cell.Style.Font.FontSize = FontSize;
                                cell.Style.Font.Bold = FontBold;
                                cell.Style.Font.Italic = FontItalic;
                                if (FontUnderline) cell.Style.Font.Underline = XLFontUnderlineValues.Single;

                            }
                            // Alignment codes are 0 left, 1 centre and 2 right. Any other value
                            // also gives left.
                            switch (Alignment)
                            {
                                case 0: //Esquerda
                                    cell.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Left;
                                    break;
                                case 1: //Centro
                                    cell.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                                    break;
                                case 2: //Direita
                                    cell.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Right;
                                    break;
                                default: //Esquerda
                                    cell.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Left;
                                    break;
                            }

                            // Each typed branch tries a real number or date first. If the
                            // conversion throws, the cell falls back to the value's text, so one
                            // bad value does not stop the export.
                            if (DataType == "integer" || DataType == "long")
                            {
                                try
                                {
                                    // Convert.ToInt32 throws on values outside the int range or on
                                    // non-numeric text, and such values land in the catch as text.
                                    cell.Value = Convert.ToInt32(Value);
                                }
                                catch
                                {
                                    cell.Value = Value.ToString();
                                }
                            }
                            else if (DataType == "currency" || DataType == "double")
                            {
                                try
                                {
                                    cell.Value = Convert.ToDouble(Value);
                                }
                                catch
                                {
                                    cell.Value = Value.ToString();
                                }
                            }
                            else if (DataType == "date")
                            {
                                try
                                {
                                    cell.Value = Convert.ToDateTime(Value);
                                    // The format is set only after the date conversion succeeds. A
                                    // value that falls back to text keeps the default format.
                                    cell.Style.DateFormat.Format = ShortDatePattern;
                                }
                                catch
                                {
                                    cell.Value = Value.ToString();
                                }
                            }
                            else
                            {
                                // Unrecognised data types are marked as text ("@") before the
                                // value is set, so the value is shown as written.
                                cell.Style.NumberFormat.Format = "@";
                                cell.Value = Value;
                            }


                        }
                        catch (Exception ex)
                        {
                            m_lasterrornum = 1;
                            m_lasterrormessage = ex.Message;
                            if (Erro != null) { Erro(2, ex.Message); }
                            return false;
                        }
                    }
                }


                try
                {
                    // SaveAs runs only after every row is written. A failure here, for example a
                    // locked or unwritable path, gives Erro(3).
                    wb.SaveAs(xlsFilenameDestino);
                }
                catch (Exception ex)
                {
                    m_lasterrornum = 1;
                    m_lasterrormessage = ex.Message;
                    if (Erro != null) { Erro(3, ex.Message); }
                    return false;
                }
                return true;
            }


            private bool DataSetToXLS(ref DataSet ds, string xlsFilenameDestino, bool ClearFormats)
            {
                // This plays the same role as in the .xlsx writer: the date format comes from the
                // current thread's culture.
                var shortDatePattern = System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
                HSSFWorkbook wb = null;
                try
                {
                    wb = new HSSFWorkbook();

                    var ws = wb.CreateSheet("Sheet1");

                    // p/ cachear os estilos criados e reutilizar
                    var styleCache = new Dictionary<string, NPOI.SS.UserModel.ICellStyle>();

                    foreach (DataTable dataTable in ds.Tables)
                    {
                        foreach (DataRow Row in dataTable.Rows)
                        {
                            try
                            {
                                // NPOI indexes rows and cells from 0, so the 1-based numbers from
                                // SetLinCol are reduced by one. Final_Line 1 and Final_Column 1
                                // become row 0, cell 0.
                                int colnum = Convert.ToInt32(Row["Final_Column"]) - 1;
                                int linnum = Convert.ToInt32(Row["Final_Line"]) - 1;

                                // The XLS format holds 65536 rows (indexes 0 to 65535). The break
                                // leaves only the current table's row loop, so later rows in that
                                // table are dropped and the next table is still read.
                                if (linnum > 65535) break;

                                // Adding 1 back reports the original Final_Line.
                                if (Progresso != null) Progresso(linnum + 1, dataTable.Rows.Count);

                                string DataType = Row["datatype"].ToString().ToLower();
                                object Value = Row["value"];
                                string FontName = Row["FontName"].ToString();
                                short FontSize = Convert.ToInt16(Row["FontSize"]);
                                bool FontBold = Convert.ToBoolean(Row["FontBold"]);
                                bool FontUnderline = Convert.ToBoolean(Row["fontunderline"]);
                                bool FontItalic = Convert.ToBoolean(Row["fontitalic"]);
                                int Alignment = Convert.ToInt16(Row["Alignment"]);

                                // linha: reutiliza se já existe
                                NPOI.SS.UserModel.IRow excelRow = ws.GetRow(linnum) ?? ws.CreateRow(linnum);
                                excelRow.HeightInPoints = 12.75f; // equivale ao 12.75 do ClosedXML

                                // célula: reutiliza se já existe
                                NPOI.SS.UserModel.ICell cell = excelRow.GetCell(colnum) ?? excelRow.CreateCell(colnum);

                                // monta uma chave de cache para o estilo baseado nas propriedades
                                string styleKey = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}",
                                    FontName, FontSize, FontBold, FontItalic, FontUnderline, Alignment, ClearFormats);

                                NPOI.SS.UserModel.ICellStyle cachedStyle;
                                if (!styleCache.TryGetValue(styleKey, out cachedStyle))
                                {
                                    // The first cell with a given key creates the style. Every
                                    // later cell with that key shares it.
                                    cachedStyle = wb.CreateCellStyle();

                                    if (ClearFormats == false)
                                    {
                                        // Each new style gets its own font object. Styles that
                                        // share a key also share that font.
                                        NPOI.SS.UserModel.IFont font = wb.CreateFont();
                                        font.FontName = FontName;
                                        font.FontHeightInPoints = FontSize;
                                        font.Boldweight = FontBold ? (short)NPOI.SS.UserModel.FontBoldWeight.Bold : (short)NPOI.SS.UserModel.FontBoldWeight.Normal;
                                        font.IsItalic = FontItalic;
                                        font.Underline = FontUnderline ? NPOI.SS.UserModel.FontUnderlineType.Single : NPOI.SS.UserModel.FontUnderlineType.None;
                                        cachedStyle.SetFont(font);
                                    }

                                    // Unlike the .xlsx writer, code 0 has no case of its own here.
                                    // It reaches default, which gives the same left alignment.
                                    switch (Alignment)
                                    {
                                        case 1: // Centro
                                            cachedStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                                            break;
                                        case 2: // Direita
                                            cachedStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Right;
                                            break;
                                        default: // Esquerda
                                            cachedStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Left;
                                            break;
                                    }

                                    styleCache[styleKey] = cachedStyle;
                                }

                                cell.CellStyle = cachedStyle;

                                if (DataType == "integer" || DataType == "long")
                                {
                                    try
                                    {
                                        cell.SetCellValue(Convert.ToInt32(Value));
                                    }
                                    catch
                                    {
                                        cell.SetCellValue(Value != null ? Value.ToString() : "");
                                    }
                                }
                                else if (DataType == "currency" || DataType == "double")
                                {
                                    try
                                    {
                                        cell.SetCellValue(Convert.ToDouble(Value));
                                    }
                                    catch
                                    {
                                        cell.SetCellValue(Value != null ? Value.ToString() : "");
                                    }
                                }
                                else if (DataType == "date")
                                {
                                    DateTime dt;
                                    // Dates are parsed from the value's text with the current
                                    // culture. If parsing fails, the text is stored unchanged and
                                    // keeps the plain style.
                                    if (Value != null && DateTime.TryParse(Value.ToString(), out dt))
                                    {
                                        cell.SetCellValue(dt);
                                        // Date cells need a style that differs only in number
                                        // format. The "|date" suffix keeps that style apart in the
                                        // cache, so each font and alignment combination gets at
                                        // most one date variant.
                                        string dateStyleKey = styleKey + "|date";
                                        NPOI.SS.UserModel.ICellStyle dateStyle;
                                        if (!styleCache.TryGetValue(dateStyleKey, out dateStyle))
                                        {
                                            dateStyle = wb.CreateCellStyle();
                                            // The cell's font and alignment are cloned before the
                                            // date format is added, so date cells look like their
                                            // neighbours.
                                            dateStyle.CloneStyleFrom(cachedStyle);
                                            dateStyle.DataFormat = wb.CreateDataFormat().GetFormat(shortDatePattern);
                                            styleCache[dateStyleKey] = dateStyle;
                                        }
                                        cell.CellStyle = dateStyle;
                                    }
                                    else
                                    {
                                        cell.SetCellValue(Value != null ? Value.ToString() : "");
                                    }
                                }
                                else
                                {
                                    // All other types are stored as text in the .xls output, with
                                    // no explicit text format set.
                                    cell.SetCellValue(Value != null ? Value.ToString() : "");
                                }
                            }
                            catch (Exception ex)
                            {
                                m_lasterrornum = 1;
                                m_lasterrormessage = ex.Message;
                                if (Erro != null) Erro(2, ex.Message);
                                // Any exception in a row stops the export with Erro(2), and no
                                // file is written.
                                return false;
                            }
                        }
                    }

                    // para cada linha em uso na planilha 
                    for (int num = 0; num <= ws.LastRowNum; num++)
                    {
                        NPOI.SS.UserModel.IRow row = ws.GetRow(num);
                        if (row != null)
                        {
                            // This replaces the 12.75-point height set per row above, so the saved
                            // rows do not keep the fixed height.
                            row.Height = -1;     // -1 = auto
                            // Clearing ZeroHeight ensures that no written row is saved as hidden.
                            row.ZeroHeight = false;
                        }
                    }

                    // grava a planilha no arquivo de destino
                    using (FileStream excelFile = new FileStream(xlsFilenameDestino, FileMode.Create, FileAccess.Write))
                    {
                        wb.Write(excelFile);

                    }

                    // True is returned only after the whole workbook has been written to disk.
                    return true;
                }
                catch (Exception ex)
                {
                    m_lasterrornum = 1;
                    m_lasterrormessage = ex.Message;
                    // Code 3 covers failures outside the row loop, such as creating the workbook,
                    // setting row heights or writing the file.
                    if (Erro != null) Erro(3, ex.Message);
                    return false;
                }
                finally
                {
                    if (wb != null)
                    {
                        wb = null;
                    }
                }
            }


            /// <summary>
            /// Turns the report's positions into grid numbers. Each distinct run of PosX values
            /// becomes a column and each distinct run of PosY values becomes a line, both counted
            /// from 1. The results are written only to the first table, which must already have
            /// Final_Column and Final_Line columns.
            /// </summary>
            private void SetLinCol(ref DataSet ds)
            {
                //*** vai montar LINHA e COLUNA do DataSet com base na posição X e Y

                float lastPos = -2500;
                int col = 0;
                int sortc = 0;
                int lin = 0;
                int sortl = 0;

                DataView dv = new DataView(ds.Tables[0]);


                // Rows are visited in sortc order, but columns are counted from changes in PosX.
                // For example, PosX values 100, 100, 250, 400 in that order give columns 1, 1, 2,
                // 3. Two rows with equal PosX that are not next to each other in this order get
                // different columns.
                dv.Sort = "sortc asc";
                foreach (DataRowView dr in dv)
                {

                    float FinalPosX = Convert.ToSingle(dr["PosX"]);

                    if (FinalPosX != lastPos) //Verifica se a soma coluna mudou de posição
                    {
                        col++;
                        lastPos = FinalPosX;
                    }
                    sortc = col;

                    // The value is written through dr.Row into the underlying table. Final_Column
                    // is not a sort key, so the view's order is unchanged during the loop.
                    dr.Row["Final_Column"] = sortc;
                }



                lastPos = -2500;
                // Same scheme for lines, driven by PosY in "sortl" order. lastPos is reused here
                // to hold the previous Y, so it is reset first.
                dv.Sort = "sortl asc";
                foreach (DataRowView dr in dv)
                {

                    float FinalPosY = Convert.ToSingle(dr["PosY"]);
                    if (FinalPosY != lastPos) //Verifica se a soma linha mudou de posição
                    {
                        lin++;
                        lastPos = FinalPosY;
                    }
                    sortl = lin;

                    // This fills the column that both writers use to choose the sheet row.
                    dr.Row["Final_Line"] = sortl;
                }

                dv.Dispose();
            }

        }
}
