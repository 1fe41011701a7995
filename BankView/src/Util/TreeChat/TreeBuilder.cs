/*
 * Renders a table of nodes as a top-down tree image. GenerateTree groups every row under its
 * parent ID, sorts each group by NodeOrder, then calls Layout recursively from the chosen root.
 * Layout places leaves left to right in equal slots and centres each parent over its first and
 * last child, recording boxes in nodePositions. GenerateTree then sizes the image from the leaf
 * count and depth, shifts every box by the margin and a centring offset, and draws connectors
 * followed by boxes with text. The children, nodePositions and height fields are rebuilt on each
 * call, so concurrent calls on one builder would mix their state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using BankView.Util.TreeChat.TreeData;

namespace BankView.Util.TreeChat
{
    /// <summary>
    /// 把节点表画成自上而下的树形图：每个节点一个盒子（说明一行、备注一行），父节点居中于子节点之上，
    /// 父子之间以折线相连
    /// </summary>
    public class TreeBuilder
    {
        /// <summary>
        /// 节点表
        /// </summary>
        private readonly TreeDataTableDataTable treeData;

        /// <summary>
        /// 父节点编号 -> 按排列顺序的子节点
        /// </summary>
        private readonly Dictionary<string, List<DataRow>> children = new Dictionary<string, List<DataRow>>();

        /// <summary>
        /// 最近一次生成时各节点盒子的位置
        /// </summary>
        private readonly List<NodePos> nodePositions = new List<NodePos>();

        /// <summary>
        /// Height of the last generated image, read through imgHeight; it is 0 until GenerateTree
        /// has run.
        /// </summary>
        private int height;

        /// <summary>
        /// 背景色
        /// </summary>
        public Color BGColor = Color.White;

        /// <summary>
        /// 盒子的填充色
        /// </summary>
        public Color BoxFillColor = Color.White;

        /// <summary>
        /// 文字颜色
        /// </summary>
        public Color FontColor = Color.Black;

        /// <summary>
        /// 盒子边框与连线的颜色
        /// </summary>
        public Color LineColor = Color.Black;

        /// <summary>
        /// 文字大小（磅）
        /// </summary>
        public int FontSize = 12;

        /// <summary>
        /// 盒子宽度
        /// </summary>
        public int BoxWidth = 120;

        /// <summary>
        /// 盒子高度
        /// </summary>
        public int BoxHeight = 60;

        /// <summary>
        /// 上下两层盒子的间距
        /// </summary>
        public int VerticalSpace = 40;

        /// <summary>
        /// Only the table reference is stored. Rows are read again on every GenerateTree call, so
        /// later edits to the table show up in the next image.
        /// </summary>
        public TreeBuilder(TreeDataTableDataTable treeData)
        {
            this.treeData = treeData;
        }

        /// <summary>
        /// 最近一次生成的图片高度
        /// </summary>
        public int imgHeight
        {
            get { return height; }
        }

        /// <summary>
        /// 左右两个盒子的间距
        /// </summary>
        private int HorizontalSpace
        {
            // One sixth of the box width, but at least 10. The default 120 gives 20, while a width
            // of 48 gives 10.
            get { return Math.Max(10, BoxWidth / 6); }
        }

        /// <summary>
        /// 从指定节点开始生成树形图
        /// </summary>
        /// <param name="width">图片宽度，小于等于 0 时按树的大小</param>
        /// <param name="height">图片高度，小于等于 0 时按树的大小</param>
        /// <param name="startFromNodeID">作为根的节点编号</param>
        /// <param name="imageFormat">图片格式</param>
        /// <returns>图片数据（位置在开头，图片使用期间不要关闭）</returns>
        public Stream GenerateTree(int width, int height, string startFromNodeID, ImageFormat imageFormat)
        {
            // Clearing both collections first keeps groups and boxes from a previous call out of
            // this one.
            children.Clear();
            nodePositions.Clear();
            DataRow root = null;
            foreach (DataRow row in treeData.Rows)
            {
                // IDs are compared as strings. If several rows share startFromNodeID, the last one
                // becomes the root.
                if (row[TreeDataTableDataTable.NodeIDColumn].ToString() == startFromNodeID)
                {
                    root = row;
                }
                // Every row is grouped, including rows outside the chosen subtree; only rows
                // reached from the root later get a box.
                string parent = row[TreeDataTableDataTable.ParentNodeIDColumn].ToString();
                if (!children.ContainsKey(parent))
                {
                    children.Add(parent, new List<DataRow>());
                }
                children[parent].Add(row);
            }
            foreach (List<DataRow> list in children.Values)
            {
                // 稳定排序：顺序相同的节点保持加入的先后
                List<DataRow> added = new List<DataRow>(list);
                // NodeOrder is unboxed as int, so the column has to hold Int32 values or the sort
                // throws.
                list.Sort((a, b) =>
                {
                    int order = ((int)a[TreeDataTableDataTable.NodeOrderColumn]).CompareTo((int)b[TreeDataTableDataTable.NodeOrderColumn]);
                    return order != 0 ? order : added.IndexOf(a).CompareTo(added.IndexOf(b));
                });
            }

            // The margin reuses the horizontal gap, 20 by default, and is applied on every side.
            int margin = HorizontalSpace;
            int leaves = 0;
            int depth = 0;
            if (root != null)
            {
                // With no matching root, leaves and depth stay 0 and nothing is placed, which
                // yields an image of plain background.
                Layout(root, 0, ref leaves, ref depth);
            }
            // With defaults and three leaves over two levels, the width is 3*140-20+40 = 440 and
            // the height is 2*100-40+40 = 200. With no root, the size comes out as 20 by 100.
            int treeWidth = Math.Max(1, leaves * (BoxWidth + HorizontalSpace) - HorizontalSpace + 2 * margin);
            int treeHeight = Math.Max(1, (depth + 1) * (BoxHeight + VerticalSpace) - VerticalSpace + 2 * margin);
            // A positive width or height overrides the computed size but does not scale the tree.
            // Boxes keep their size and can be cut off.
            int imgWidth = width > 0 ? width : treeWidth;
            this.height = height > 0 ? height : treeHeight;
            // Centres the tree in a wider image: width 640 with a tree of 440 gives (200)/2+20 =
            // 120. A narrower image pushes the offset below the margin, possibly negative.
            // Vertically the tree always starts at the top margin.
            float offsetX = (imgWidth - treeWidth) / 2f + margin;
            float offsetY = margin;
            // Entries are updated in place, so after this loop nodePositions holds final image
            // coordinates.
            foreach (NodePos pos in nodePositions)
            {
                RectangleF r = pos.NodePosition;
                pos.NodePosition = new RectangleF(r.X + offsetX, r.Y + offsetY, r.Width, r.Height);
            }

            // The bitmap and all drawing objects are disposed on return; only the encoded bytes in
            // the stream remain.
            using (Bitmap bitmap = new Bitmap(imgWidth, this.height))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                using (Font font = new Font("宋体", (float)FontSize))
                using (Pen pen = new Pen(LineColor, 1))
                using (Brush fill = new SolidBrush(BoxFillColor))
                using (Brush text = new SolidBrush(FontColor))
                using (StringFormat format = new StringFormat())
                {
                    g.Clear(BGColor);
                    format.Alignment = StringAlignment.Center;
                    format.LineAlignment = StringAlignment.Center;
                    // Placed boxes keyed by node ID. Only nodes reached by Layout appear, and a
                    // repeated ID keeps its last box.
                    Dictionary<string, RectangleF> boxes = new Dictionary<string, RectangleF>();
                    foreach (NodePos pos in nodePositions)
                    {
                        boxes[pos.NodeID] = pos.NodePosition;
                    }
                    // Connectors are drawn in a first pass so that the boxes drawn afterwards
                    // cover their ends.
                    foreach (DataRow row in treeData.Rows)
                    {
                        string id = row[TreeDataTableDataTable.NodeIDColumn].ToString();
                        string parent = row[TreeDataTableDataTable.ParentNodeIDColumn].ToString();
                        // Rows outside the subtree draw no line, and neither does the root, since
                        // its parent has no box.
                        if (!boxes.ContainsKey(id) || !boxes.ContainsKey(parent))
                        {
                            continue;
                        }
                        // 折线：父盒子底边中点向下半个间距，横到子盒子上方，再向下到子盒子顶边中点
                        RectangleF up = boxes[parent];
                        RectangleF down = boxes[id];
                        // The horizontal run lies halfway through the vertical gap, 20 pixels
                        // below the parent by default. Siblings share that height, so their
                        // connectors join into one bar.
                        float midY = up.Bottom + VerticalSpace / 2f;
                        g.DrawLine(pen, up.X + up.Width / 2, up.Bottom, up.X + up.Width / 2, midY);
                        g.DrawLine(pen, up.X + up.Width / 2, midY, down.X + down.Width / 2, midY);
                        g.DrawLine(pen, down.X + down.Width / 2, midY, down.X + down.Width / 2, down.Y);
                    }
                    foreach (DataRow row in treeData.Rows)
                    {
                        string id = row[TreeDataTableDataTable.NodeIDColumn].ToString();
                        if (!boxes.ContainsKey(id))
                        {
                            continue;
                        }
                        RectangleF box = boxes[id];
                        g.FillRectangle(fill, box);
                        g.DrawRectangle(pen, box.X, box.Y, box.Width, box.Height);
                        string description = row[TreeDataTableDataTable.NodeDescriptionColumn].ToString();
                        string note = row[TreeDataTableDataTable.NodeNoteColumn].ToString();
                        // 一行放不下时缩小这个盒子的字，不折行
                        float size = FontSize;
                        Font boxFont = font;
                        // Shrinks the font one point at a time until both lines fit the box width
                        // or the size reaches 6. For example, text that first fits at 10 points
                        // takes two steps from 12. Height is not checked, and text can still
                        // overflow at size 6.
                        while (size > 6 && Math.Max(g.MeasureString(description, boxFont).Width, g.MeasureString(note, boxFont).Width) > box.Width)
                        {
                            size -= 1;
                            // The shared font belongs to the using block, so only fonts created in
                            // this loop are disposed here.
                            if (boxFont != font)
                            {
                                boxFont.Dispose();
                            }
                            boxFont = new Font("宋体", size);
                        }
                        // Description and note become two lines centred both ways in the box.
                        g.DrawString(description + Environment.NewLine + note, boxFont, text, box, format);
                        if (boxFont != font)
                        {
                            boxFont.Dispose();
                        }
                    }
                }
                // The stream is left open and rewound, and the caller owns it from here.
                MemoryStream stream = new MemoryStream();
                bitmap.Save(stream, imageFormat);
                stream.Position = 0;
                return stream;
            }
        }

        /// <summary>
        /// 后序排列：叶子依次占一格，父节点位于第一个与最后一个子节点的中间
        /// </summary>
        /// <returns>节点盒子左边的横坐标（未加边距）</returns>
        private float Layout(DataRow node, int level, ref int leaves, ref int depth)
        {
            // depth keeps the deepest level visited, which is the number of tree rows minus one.
            string id = node[TreeDataTableDataTable.NodeIDColumn].ToString();
            depth = Math.Max(depth, level);
            float x;
            List<DataRow> list;
            // Children are placed before their parent (post-order), so a parent's position comes
            // from its subtree.
            if (children.TryGetValue(id, out list) && list.Count > 0)
            {
                float first = 0;
                float last = 0;
                for (int i = 0; i < list.Count; i++)
                {
                    float childX = Layout(list[i], level + 1, ref leaves, ref depth);
                    if (i == 0)
                    {
                        first = childX;
                    }
                    last = childX;
                }
                // With defaults, leaf children at 0 and 280 put the parent at 140. A single child
                // puts the parent directly above it.
                x = (first + last) / 2;
            }
            else
            {
                // Each leaf takes the next slot, at 0, 140, 280 with default sizes, and advances
                // the shared leaf count.
                x = leaves * (BoxWidth + HorizontalSpace);
                leaves++;
            }
            NodePos pos = new NodePos();
            pos.NodeID = id;
            // Y depends only on the level: 0, 100, 200 with the default box height and spacing.
            pos.NodePosition = new RectangleF(x, level * (BoxHeight + VerticalSpace), BoxWidth, BoxHeight);
            nodePositions.Add(pos);
            return x;
        }
    }
}
