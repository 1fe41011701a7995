/*
 * Holds the nodes of a tree chart in a DataTable whose rows link to their parents by ID strings.
 * The constructor builds the five columns once, and AddTreeDataTableRow fills one new row through
 * the column-name constants and appends it.
 */
using System.Data;

namespace BankView.Util.TreeChat.TreeData
{
    /// <summary>
    /// 树形图的节点表：每行一个节点，以父节点编号连成树
    /// </summary>
    public class TreeDataTableDataTable : DataTable
    {
        /// <summary>
        /// 节点编号列
        /// </summary>
        public const string NodeIDColumn = "nodeID";

        /// <summary>
        /// 父节点编号列（根节点为空）
        /// </summary>
        public const string ParentNodeIDColumn = "parentNodeID";

        /// <summary>
        /// 节点说明列（盒子第一行）
        /// </summary>
        public const string NodeDescriptionColumn = "nodeDescription";

        /// <summary>
        /// 节点备注列（盒子第二行）
        /// </summary>
        public const string NodeNoteColumn = "nodeNote";

        /// <summary>
        /// 同一父节点下的排列顺序列（小的在左）
        /// </summary>
        public const string NodeOrderColumn = "nodeOrder";

        /// <summary>
        /// The table name goes to DataTable. The columns are added in this fixed order, so
        /// positional reads see ID, parent ID, description, note and then order.
        /// </summary>
        public TreeDataTableDataTable()
            : base("TreeDataTable")
        {
            Columns.Add(NodeIDColumn, typeof(string));
            Columns.Add(ParentNodeIDColumn, typeof(string));
            Columns.Add(NodeDescriptionColumn, typeof(string));
            Columns.Add(NodeNoteColumn, typeof(string));
            // Order is the only int column, so sorting by it compares numbers rather than text.
            Columns.Add(NodeOrderColumn, typeof(int));
        }

        /// <summary>
        /// 添加一个节点
        /// </summary>
        /// <param name="nodeID">节点编号</param>
        /// <param name="parentNodeID">父节点编号，根节点为空</param>
        /// <param name="nodeDescription">节点说明</param>
        /// <param name="nodeNote">节点备注</param>
        /// <param name="nodeOrder">同一父节点下的排列顺序</param>
        public DataRow AddTreeDataTableRow(string nodeID, string parentNodeID, string nodeDescription, string nodeNote, int nodeOrder)
        {
            // NewRow gives an unattached row with this table's schema. It joins Rows only at Add
            // below, and the same row is returned so the caller can keep a reference to it.
            DataRow row = NewRow();
            row[NodeIDColumn] = nodeID;
            row[ParentNodeIDColumn] = parentNodeID;
            row[NodeDescriptionColumn] = nodeDescription;
            row[NodeNoteColumn] = nodeNote;
            row[NodeOrderColumn] = nodeOrder;
            Rows.Add(row);
            return row;
        }
    }
}
