/*
 * Column whose cells are copied from the given template cell, so every new row gets a cell of that
 * type.
 */
using System.Windows.Forms;

namespace OwnDrawControl.Zenvovel.Control.MyDataGridView
{
    /// <summary>
    /// 以给定单元格为模板的列，如MyDataGridViewButtonCell
    /// </summary>
    public class MyDataGridViewColumn : DataGridViewColumn
    {
        public MyDataGridViewColumn(DataGridViewCell cellTemplate)
            : base(cellTemplate)
        {
        }
    }
}
