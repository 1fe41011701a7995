/*
 * Writes the visible text of DataGridView controls into a legacy .xls workbook through NPOI's HSSF
 * classes. Both methods ask the user for a file through a save dialog, delete any existing file at
 * that path, build one sheet named Sheet1 in memory and write it out only after all rows are
 * filled. Image, Boolean and hidden columns are skipped, so sheet columns are numbered
 * consecutively over the remaining grid columns, and header and body use the same filter to stay
 * aligned. Success, deletion failures and write failures are shown to the user in message boxes
 * rather than thrown.
 */
#region 命名空间

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;

#endregion

namespace SYSCommon.Library
{
    /// <summary>
    /// Holds no state; each call is one complete export from dialog to file.
    /// </summary>
    public static class ExcelExport
    {
        /// <summary>
        /// Exports one grid: a header row from the column header texts, then one sheet row per grid
        /// row, with float and double columns written to two decimals.
        /// </summary>
        public static void DataGridViewToExcel(DataGridView dgv)
        {
            SaveFileDialog sfDialog = new SaveFileDialog();
            sfDialog.FileName = "Report1.xls";
            sfDialog.DefaultExt = "xls ";
            sfDialog.Filter = "EXCEL文件(*.XLS)|*.xls ";
            sfDialog.InitialDirectory = Directory.GetCurrentDirectory();
            // Cancelling the dialog ends the export with no file touched.
            if (sfDialog.ShowDialog() == DialogResult.Cancel) { return; }

            // The dialog can leave the process's working directory at the folder the user browsed
            // to; this puts it back to the application folder so later relative paths still
            // resolve there.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            string fileName = sfDialog.FileName;
            if (fileName.Trim() == " ") { return; }
            FileInfo fileInfo = new FileInfo(fileName);
            // The existing file is removed first; if that fails, for example because it is open
            // elsewhere, the user sees the error and nothing is written.
            if (fileInfo.Exists)
            {
                try
                {
                    fileInfo.Delete();
                }
                catch (Exception ex)
                {
                    OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show(ex.Message, "删除失败 ", MessageBoxButtons.OK, MessageBoxIcon.Warning, CommonMemoryData.GetInstance().SysConfigInfo.SysIcon);
                    return;
                }
            }
            try
            {
                #region .net文件流写入方式
                //创建空的工作簿
                HSSFWorkbook hssfworkbook = new HSSFWorkbook();
                //创建工作簿中的工作表
                HSSFSheet hssfsheet = (HSSFSheet)hssfworkbook.CreateSheet("Sheet1");
                //创建标题行（excel中的第1行）
                int hssfrowindex = 0;
                // hssfrowindex always points at the next free sheet row; the header takes row 0
                // and body rows follow from row 1.
                HSSFRow headerHssfrow = (HSSFRow)hssfsheet.CreateRow(hssfrowindex);
                hssfrowindex++;
                int colIndex = 0;
                for (int i = 0; i <= dgv.ColumnCount - 1; i++)
                {
                    // This runs on still-empty columns; the sizing that reflects the data is the
                    // second pass after all rows are written.
                    hssfsheet.AutoSizeColumn(i);   //调整列宽
                    // This filter has to match the one in the body loop exactly, otherwise header
                    // texts would sit above the wrong data.
                    if (dgv.Columns[i].ValueType != typeof(Image)
                        && dgv.Columns[i].ValueType != typeof(Boolean)
                        && dgv.Columns[i].Visible == true)
                    {
                        headerHssfrow.CreateCell(colIndex).SetCellValue(dgv.Columns[i].HeaderText.Trim());
                        colIndex++;
                    }
                }
                //创建中间行（excel中的第2-N行）
                for (int i = 0; i <= dgv.RowCount - 1; i++)
                {
                    // If the grid shows its new-row placeholder, RowCount includes it and it comes
                    // out as an empty row because its cell values are null.
                    HSSFRow bodyHssfRow = (HSSFRow)hssfsheet.CreateRow(hssfrowindex);
                    hssfrowindex++;
                    // Sheet column numbering restarts for each row.
                    colIndex = 0;
                    for (int j = 0; j <= dgv.ColumnCount - 1; j++)
                    {
                        if (dgv.Columns[j].ValueType != typeof(Image)
                             && dgv.Columns[j].ValueType != typeof(Boolean)
                             && dgv.Columns[j].Visible == true)
                        {
                            try
                            {
                                // Float and double values become two-decimal text, e.g. 3.14159 →
                                // "3.14" and 2.0 → "2.00"; every cell is written as a string, so
                                // Excel treats numbers as text.
                                if (dgv.Columns[j].ValueType == typeof(float)
                                    || dgv.Columns[j].ValueType == typeof(double))
                                {
                                    object cellValue = dgv.Rows[i].Cells[j].Value;
                                    // A null or DBNull value fails this cast and lands in the
                                    // catch, leaving the cell empty.
                                    double v = cellValue is float ? (float)cellValue : (double)cellValue;
                                    bodyHssfRow.CreateCell(colIndex).SetCellValue(v.ToString("f2").Trim());
                                }
                                else
                                {
                                    // A null cell value throws on ToString and is likewise left as
                                    // an empty cell.
                                    bodyHssfRow.CreateCell(colIndex).SetCellValue(dgv.Rows[i].Cells[j].Value.ToString().Trim());
                                }
                                colIndex++;
                            }
                            catch (Exception ex)
                            {
                                // The column still advances on failure so later values stay under
                                // their headers.
                                colIndex++;
                            }
                        }
                    }
                }

                // The grid's column count is at least the number of sheet columns used, so every
                // written column gets sized.
                for (int i = 0; i <= dgv.ColumnCount - 1; i++)
                {
                    hssfsheet.AutoSizeColumn(i);   //调整列宽
                }

                //写文件
                FileStream fs = new FileStream(fileName, FileMode.Create);
                hssfworkbook.Write(fs);
                fs.Close();
                OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show("保存位置：" + fileName + "\n\n导出完毕! ", "提示 ", MessageBoxButtons.OK, MessageBoxIcon.Information, CommonMemoryData.GetInstance().SysConfigInfo.SysIcon);
                #endregion
            }
            catch (Exception ex)
            {
                // Any failure while building or writing the workbook ends here and is shown with
                // its message; the caller gets no exception.
                OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show("保存失败，失败原因： " + ex.Message.ToString(), "提示 ", MessageBoxButtons.OK, MessageBoxIcon.Information, CommonMemoryData.GetInstance().SysConfigInfo.SysIcon);
            }
        }

        /// <summary>
        /// Stacks several grids one below another on the same sheet, in the dictionary's
        /// enumeration order; each block is a title row holding the dictionary key, a header row
        /// and the data rows, followed by one blank row.
        /// </summary>
        public static void DataGridViewToExcels(Dictionary<string, DataGridView> dgvs)
        {
            SaveFileDialog sfDialog = new SaveFileDialog();
            sfDialog.FileName = "Report1.xls";
            sfDialog.DefaultExt = "xls ";
            sfDialog.Filter = "EXCEL文件(*.XLS)|*.xls ";
            sfDialog.InitialDirectory = Directory.GetCurrentDirectory();
            if (sfDialog.ShowDialog() == DialogResult.Cancel) { return; }

            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            string fileName = sfDialog.FileName;
            if (fileName.Trim() == " ") { return; }
            FileInfo fileInfo = new FileInfo(fileName);
            if (fileInfo.Exists)
            {
                try
                {
                    fileInfo.Delete();
                }
                catch (Exception ex)
                {
                    OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show(ex.Message, "删除失败 ", MessageBoxButtons.OK, MessageBoxIcon.Warning, CommonMemoryData.GetInstance().SysConfigInfo.SysIcon);
                    return;
                }
            }
            try
            {
                #region .net文件流写入方式
                //创建空的工作簿
                HSSFWorkbook hssfworkbook = new HSSFWorkbook();
                //创建工作簿中的工作表
                HSSFSheet hssfsheet = (HSSFSheet)hssfworkbook.CreateSheet("Sheet1");
                //创建标题行（excel中的第1行）
                int hssfrowindex = 0;
                List<int> radioColList = new List<int>(200);


                foreach (KeyValuePair<string, DataGridView> dgv in dgvs)
                {
                    HSSFRow titleRow = (HSSFRow)hssfsheet.CreateRow(hssfrowindex);
                    hssfrowindex++;
                    // The title goes into the fifth column (index 4) of its row, not the first.
                    titleRow.CreateCell(4).SetCellValue(dgv.Key);

                    HSSFRow headerHssfrow = (HSSFRow)hssfsheet.CreateRow(hssfrowindex);
                    hssfrowindex++;
                    int colIndex = 0;
                    for (int i = 0; i <= dgv.Value.ColumnCount - 1; i++)
                    {

                        // Sizing here only sees rows written by earlier grids in the loop; no
                        // sizing pass follows the last grid.
                        hssfsheet.AutoSizeColumn(i);   //调整列宽
                        if (dgv.Value.Columns[i].ValueType != typeof(Image)
                            && dgv.Value.Columns[i].ValueType != typeof(Boolean)
                            && dgv.Value.Columns[i].Visible == true)
                        {
                            headerHssfrow.CreateCell(colIndex).SetCellValue(dgv.Value.Columns[i].HeaderText.Trim());
                            colIndex++;
                        }
                    }
                    //创建中间行（excel中的第2-N行）
                    for (int i = 0; i <= dgv.Value.RowCount - 1; i++)
                    {
                        HSSFRow bodyHssfRow = (HSSFRow)hssfsheet.CreateRow(hssfrowindex);
                        hssfrowindex++;
                        colIndex = 0;

                        for (int j = 0; j < dgv.Value.Columns.Count; j++)
                        {
                            if (dgv.Value.Columns[j].ValueType != typeof(Image)
                                 && dgv.Value.Columns[j].ValueType != typeof(Boolean)
                                 && dgv.Value.Columns[j].Visible == true)
                            {
                                try
                                {
                                    // Values are written with plain ToString here, without the
                                    // two-decimal formatting of the single-grid export; a null
                                    // value throws and leaves the cell empty.
                                    bodyHssfRow.CreateCell(colIndex).SetCellValue(dgv.Value.Rows[i].Cells[j].Value.ToString().Trim());
                                    colIndex++;
                                }
                                catch (Exception ex)
                                {
                                    // The column still advances on failure so later values stay
                                    // under their headers.
                                    colIndex++;
                                }
                            }
                        }
                    }
                    // Advancing without creating a row leaves one blank row between grid blocks.
                    hssfrowindex++;
                }

                //写文件
                FileStream fs = new FileStream(fileName, FileMode.Create);
                hssfworkbook.Write(fs);
                fs.Close();
                OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show("保存位置：" + fileName + "\n\n导出完毕! ", "提示 ", MessageBoxButtons.OK, MessageBoxIcon.Information, CommonMemoryData.GetInstance().SysConfigInfo.SysIcon);
                #endregion
            }
            catch (Exception ex)
            {
                // Any failure while building or writing the workbook is shown here; nothing is
                // rethrown.
                OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show("保存失败，失败原因： " + ex.Message.ToString(), "提示 ", MessageBoxButtons.OK, MessageBoxIcon.Information, CommonMemoryData.GetInstance().SysConfigInfo.SysIcon);
            }
        }
    }
}
