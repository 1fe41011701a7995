/*
 * Plain data holders for a tree chart: Box carries a box size and its outline colour and line
 * width, and NodePos pairs a node ID with its floating-point rectangle.
 */
using System.Drawing;

namespace BankView.Util.TreeChat
{
    public class Box
    {

        public int Width;

        public int Height;

        public Color LineColor;

        public int LineWidth;
    }

    /// <summary>
    /// The properties read and write the private fields with no checks, so a null ID or an empty
    /// rectangle is stored as given.
    /// </summary>
    public class NodePos
    {
        /// <summary>
        /// 节点的ID
        /// </summary>
        private string _NodeID;
        /// <summary>
        /// 节点的坐标
        /// </summary>
        private RectangleF _NodePosition;

        /// <summary>
        /// 节点的ID
        /// </summary>
        public string NodeID
        {
            get { return _NodeID; }
            set { _NodeID = value; }
        }
        /// <summary>
        /// 节点的坐标
        /// </summary>
        public RectangleF NodePosition
        {
            get { return _NodePosition; }
            set { _NodePosition = value; }
        }
    }
}
