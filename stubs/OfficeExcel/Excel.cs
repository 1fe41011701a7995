// Stand-in for the Office Excel interop (Microsoft.Office.Interop.Excel): only the types and members
// that 018's DataGridViewHandle.DataGridViewToExcel calls. Instead of driving Excel it keeps the cells
// in memory and, on SaveAs, writes them as an .xls workbook to the given file through NPOI.
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// 共享方式（只保留调用方用到的取值）
    /// </summary>
    public enum XlSaveAsAccessMode
    {
        xlNoChange = 1,
        xlShared = 2,
        xlExclusive = 3
    }

    /// <summary>
    /// Excel 程序
    /// </summary>
    public interface Application
    {
        Workbooks Workbooks { get; }

        /// <summary>
        /// 活动工作表的单元格
        /// </summary>
        Range Cells { get; }

        bool Visible { get; set; }

        void Quit();
    }

    public class ApplicationClass : Application
    {
        private readonly Workbooks workbooks = new Workbooks();

        public Workbooks Workbooks
        {
            get { return workbooks; }
        }

        public Range Cells
        {
            get
            {
                if (workbooks.Active == null)
                {
                    throw new InvalidOperationException("没有打开的工作簿");
                }
                return ((Worksheet)workbooks.Active.ActiveSheet).Cells;
            }
        }

        public bool Visible { get; set; }

        public void Quit()
        {
            workbooks.Close();
        }
    }

    /// <summary>
    /// 工作簿集合
    /// </summary>
    public class Workbooks
    {
        private readonly List<Workbook> books = new List<Workbook>();

        internal Workbook Active
        {
            get { return books.Count == 0 ? null : books[books.Count - 1]; }
        }

        /// <summary>
        /// 新建一个含一张空表的工作簿并使其成为活动工作簿
        /// </summary>
        public Workbook Add(object Template)
        {
            // Template is ignored in this stub; Excel would base the new workbook on it.
            Workbook book = new Workbook();
            books.Add(book);
            return book;
        }

        public void Close()
        {
            books.Clear();
        }
    }

    /// <summary>
    /// 工作簿
    /// </summary>
    public class Workbook
    {
        private readonly Worksheet sheet = new Worksheet();

        public object ActiveSheet
        {
            get { return sheet; }
        }

        /// <summary>
        /// 把单元格写成 .xls 文件；只用 Filename，其余参数照 Excel 的签名接收
        /// </summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup,
                           XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet target = book.CreateSheet("Sheet1");
            foreach (KeyValuePair<Tuple<int, int>, object> cell in sheet.Cells.Values)
            {
                IRow row = target.GetRow(cell.Key.Item1 - 1) ?? target.CreateRow(cell.Key.Item1 - 1);
                // Every value is stored as text via Convert.ToString, so numbers become string
                // cells, whereas Excel's own SaveAs keeps the cell types.
                row.CreateCell(cell.Key.Item2 - 1).SetCellValue(Convert.ToString(cell.Value));
            }
            using (FileStream stream = new FileStream(Convert.ToString(Filename), FileMode.Create, FileAccess.Write))
            {
                book.Write(stream);
            }
        }

        /// <summary>
        /// Empty in this stub: nothing is closed or saved, while Excel's Close closes the workbook
        /// and can save it first.
        /// </summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
        }
    }

    /// <summary>
    /// 工作表
    /// </summary>
    public class Worksheet
    {
        private readonly Range cells = new Range();

        public Range Cells
        {
            get { return cells; }
        }
    }

    /// <summary>
    /// 单元格区域；Cells[行, 列] 从 1 起
    /// </summary>
    public class Range
    {
        internal readonly Dictionary<Tuple<int, int>, object> Values = new Dictionary<Tuple<int, int>, object>();

        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                object value;
                Values.TryGetValue(Key(RowIndex, ColumnIndex), out value);
                return value;
            }
            set
            {
                Values[Key(RowIndex, ColumnIndex)] = value;
            }
        }

        private static Tuple<int, int> Key(object row, object column)
        {
            return Tuple.Create(Convert.ToInt32(row), Convert.ToInt32(column));
        }
    }
}
