/*
 * Draws a two-level dictionary as a report. The top is a title line with up to two extra values.
 * Below it is a bordered table where each outer entry is a group two UnitHeight rows tall, with
 * its key centered in the first column. Each inner key/value pair forms one column: the key on the
 * upper row and the value on the lower, both right-aligned. DrawReport stores the data, sizes the
 * panel and invalidates it, and OnPaint then draws through PaintData. Sizing and painting both
 * take column widths from CalculateColumnWidth, which matches columns across groups by enumeration
 * order, not by key.
 */
using System;
using System.Collections.Generic;

namespace OwnDrawControl.Zenvovel.Control.MyPanel
{
    public class FundsDetailPanel: System.Windows.Forms.Panel
    {
        /// <summary>
        /// 标题信息
        /// </summary>
        private string titleText;
        /// <summary>
        /// Drawn first on the title line; DrawReport never reads the first segment of its
        /// titleName, so this text comes only from this property.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("标题的名称")]
        public string TitleText
        {
            get { return titleText; }
            set { titleText = value; }
        }
        /// <summary>
        /// Drawn after TitleText. DrawReport fills these from the ';'-separated titleName: "A;B"
        /// sets only Value1 to "B", and "A;B;C" sets both. One segment, or more than three, leaves
        /// both as they were.
        /// </summary>
        public string Value1;
        public string Value2;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// 边框的颜色，默认是白色
        /// </summary>
        private System.Drawing.Color borderColor = System.Drawing.Color.White;
        /// <summary>
        /// 边框的宽度，默认是1
        /// </summary>
        private int borderWidth = 1;
        /// <summary>
        /// 标题的字体
        /// </summary>
        private System.Drawing.Font titleFont = new System.Drawing.Font("宋体", 10);
        /// <summary>
        /// 每一个单元格的默认高度
        /// </summary>
        private int unitHeight = 30;
        /// <summary>
        /// 第一列的宽度
        /// </summary>
        private int firstColumnWidth = 100;
        /// <summary>
        /// 表格距离panel顶部的距离
        /// </summary>
        private int tableTop = 40;
        /// <summary>
        /// These setters only store the value, with no repaint or resize; the panel size built from
        /// them is recomputed on the next DrawReport. FirstColumnWidth is also the x of the single
        /// vertical divider.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("第一列的宽度")]
        public int FirstColumnWidth
        {
            get { return firstColumnWidth; }
            set { firstColumnWidth = value; }
        }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("表格距离顶部的距离")]
        public int TableTop
        {
            get { return tableTop; }
            set { tableTop = value; }
        }
        /// <summary>
        /// Each group takes two of these: the upper row for inner keys, the lower for values.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("每一行的高度")]
        public int UnitHeight
        {
            get { return unitHeight; }
            set { unitHeight = value; }
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("标题的字体")]
        public System.Drawing.Font TitleFont
        {
            get { return titleFont; }
            set { titleFont = value; }
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("边框的宽度")]
        public int BorderWidth
        {
            get { return borderWidth; }
            set { borderWidth = value; }
        }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("边框的颜色")]
        public System.Drawing.Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; }
        }
        /// <summary>
        /// The outer key is the group label and the inner dictionary holds the group's columns. It
        /// starts empty, so nothing is painted before the first DrawReport. DrawReport keeps the
        /// caller's dictionary itself, so the caller's later edits show on the next paint but
        /// change the size only after DrawReport runs again.
        /// </summary>
        System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> SystemData = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();

        public FundsDetailPanel()
        {
            this.InitializeComponent();
            // UserPaint with AllPaintingInWmPaint leaves all drawing to OnPaint, and
            // OptimizedDoubleBuffer draws it off-screen first so the full repaint does not
            // flicker.
            this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint | System.Windows.Forms.ControlStyles.AllPaintingInWmPaint | System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
        }
        /// <summary>
        /// 为panel绑定数据，得到原始数据
        /// 在绑定数据之后，重绘一遍
        /// </summary>
        /// <param name="titleName"></param>
        /// <param name="data"></param>
        public void DrawReport(string titleName, System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> data)
        {

            this.SystemData = data;
            string[] TempArray = titleName.Split(';');
            if (TempArray.Length == 2)
            {
                Value1 = TempArray[1];
            }
            if (TempArray.Length == 3)
            {
                Value1 = TempArray[1];
                Value2 = TempArray[2];
            }
            // A Graphics is needed before any paint so CalculateSize can measure text in this
            // control's Font.
            System.Drawing.Graphics graphic = this.CreateGraphics();
            // Height grows with the group count. For example, 3 groups with Padding.Top 10, TableTop 40,
            // Padding.Bottom 0, UnitHeight 30 and BorderWidth 1 give 10 + 40 + 0 + 180 + 2 = 232.
            this.Height = this.Padding.Top + tableTop + this.Padding.Bottom + unitHeight * 2 * this.SystemData.Count + borderWidth * 2;
            // The width depends only on measured text, FirstColumnWidth, Padding and BorderWidth,
            // not on the height set above.
            this.CalculateSize(graphic);
            this.Invalidate();
        }
        /// <summary>
        /// 重绘方法
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            // With no groups the title is skipped too, even when TitleText is set.
            if (this.SystemData.Count == 0)
            {
                return;
            }
            System.Drawing.Graphics graphic = e.Graphics;
            graphic.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            graphic.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            this.PaintData(graphic);
          
          
        }

        /// <summary>
        /// 计算panel的width，统计格式为整列的大小
        /// </summary>
        /// <param name="graphic"></param>
        private void CalculateSize(System.Drawing.Graphics graphic)
        {
            // The width fits the shared columns of the group with the most entries, but never less
            // than the first column plus padding and borders.
            int width = firstColumnWidth + this.Padding.Left + this.Padding.Right + this.borderWidth * 2;
            System.Collections.Generic.List<int> columnWidth = this.CalculateColumnWidth(graphic, this.SystemData);
            foreach (System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.Dictionary<string, string>> pair in this.SystemData)
            {
                int curWidth = 0;
                int colCount = 0;
                foreach (System.Collections.Generic.KeyValuePair<string, string> innerPair in pair.Value)
                {
                    System.Drawing.SizeF keyFirst = graphic.MeasureString(innerPair.Key, this.Font);
                    System.Drawing.SizeF keySecond = graphic.MeasureString(innerPair.Value, this.Font);
                    // Each entry takes its shared column width (widest key or value in that position
                    // plus 10), plus the border. For example, a widest text of 55 with BorderWidth 1 gives 66.
                    curWidth += columnWidth[colCount++] + borderWidth;
                }
                // Each entry is charged BorderWidth once in the loop and once more through
                // pair.Value.Count. Columns of 65 and 45 with BorderWidth 1, FirstColumnWidth 100
                // and zero side padding give 66 + 46 + 100 + 0 + 0 + 2 + 2 + 20 = 236.
                curWidth += firstColumnWidth + this.Padding.Left + this.Padding.Right + borderWidth * 2 + borderWidth * pair.Value.Count+20;
                if (width < curWidth)
                {
                    width = curWidth;
                }
            }

          this.Width=width;
        }
        /// <summary>
        /// 绘制数据
        /// </summary>
        /// <param name="graphic"></param>
        private void PaintData(System.Drawing.Graphics graphic)
        {
            graphic.Clear(this.BackColor);
            graphic.DrawString(titleText, titleFont, new System.Drawing.SolidBrush(this.ForeColor), new System.Drawing.Point(this.Padding.Left, this.Padding.Top));
            System.Drawing.SizeF sizeF1 = graphic.MeasureString(titleText, titleFont);
            // Value1 starts 10 pixels after the measured title, and Value2 10 pixels after Value1.
            // With Padding.Left 0, a title 80 wide and a Value1 40 wide, they land at x 90 and x
            // 140.
            graphic.DrawString(Value1, titleFont, new System.Drawing.SolidBrush(this.ForeColor), new System.Drawing.Point(this.Padding.Left + (int)sizeF1.Width+10, this.Padding.Top));
             System.Drawing.SizeF sizeF2 = graphic.MeasureString(Value1, titleFont);
             graphic.DrawString(Value2, titleFont, new System.Drawing.SolidBrush(this.ForeColor), new System.Drawing.Point(this.Padding.Left + (int)sizeF1.Width + (int)sizeF2.Width + 20, this.Padding.Top));
            System.Drawing.Brush brush = new System.Drawing.SolidBrush(this.ForeColor);
            System.Drawing.Pen pen = new System.Drawing.Pen(new System.Drawing.SolidBrush(borderColor), borderWidth);
            // With the default top padding of 10, TableTop 40 and BorderWidth 1, the table starts
            // at (1, 51). For the 232-high panel of three groups its height is 232 - 10 - 40 - 0 -
            // 2 = 180, exactly three groups of 60.
            System.Drawing.Rectangle Region = new System.Drawing.Rectangle(this.Padding.Left + borderWidth, this.Padding.Top + tableTop + borderWidth, this.Width - this.Padding.Left - this.Padding.Right - borderWidth * 2, this.Height - this.Padding.Top - tableTop - this.Padding.Bottom - borderWidth * 2);
            graphic.DrawRectangle(pen, Region);
            // At each boundary between groups there is a full-width line, plus a line right of the
            // first column halfway through the group above. With UnitHeight 30, i = 1 draws them
            // at Region.Y + 60 and Region.Y + 30; i = 0 would only repeat the rectangle's top
            // edge.
            for (int i = 1; i < this.SystemData.Count; ++i)
            {
                graphic.DrawLine(pen, new System.Drawing.Point(Region.X, Region.Y + i * unitHeight*2), new System.Drawing.Point(Region.X + Region.Width, Region.Y + i * unitHeight*2));
                graphic.DrawLine(pen, new System.Drawing.Point(Region.X + firstColumnWidth, Region.Y + i * unitHeight*2-unitHeight), new System.Drawing.Point(Region.X + Region.Width, Region.Y + i * unitHeight*2-unitHeight));
            }
            // The loop never reaches the last group's middle line, so it is drawn here; the
            // rectangle's bottom edge closes the table.
            graphic.DrawLine(pen, new System.Drawing.Point(Region.X + firstColumnWidth, Region.Y + this.SystemData.Count * unitHeight*2-unitHeight), new System.Drawing.Point(Region.X + Region.Width, Region.Y + this.SystemData.Count * unitHeight*2-unitHeight));
            graphic.DrawLine(pen, new System.Drawing.Point(Region.X + firstColumnWidth, Region.Y), new System.Drawing.Point(Region.X + firstColumnWidth, Region.Y + Region.Height));
            int rowCount = 0;
            int tempHeight = Region.Y;
            System.Collections.Generic.List<int> columnWidth = this.CalculateColumnWidth(graphic, this.SystemData);
            foreach (System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.Dictionary<string, string>> pair in this.SystemData)
            {
                System.Drawing.SizeF sizef = graphic.MeasureString(pair.Key.ToString(), this.Font);
                // The label goes to x = (Region.X + FirstColumnWidth - textWidth) / 2 and is
                // centered in the group's two rows. With Region.X 1, FirstColumnWidth 100 and a
                // label 40 wide and 16 high, that is x 30, 22 below the group's top.
                graphic.DrawString(pair.Key.ToString(), this.Font, brush, new System.Drawing.Point((int)(Region.X + firstColumnWidth - sizef.Width) / 2, Region.Y + rowCount * unitHeight*2 + (int)(unitHeight*2 - sizef.Height) / 2));
                int endX = Region.X + firstColumnWidth;
                int colCount = 0;
                foreach (System.Collections.Generic.KeyValuePair<string, string> innerPair in pair.Value)
                {
                    // endX is the current column's right edge, and key and value are right-aligned
                    // against it; the extra 10 in each width leaves a gap on the left.
                    endX += columnWidth[colCount];
                    System.Drawing.SizeF keyFirst = graphic.MeasureString(innerPair.Key, this.Font);
                    System.Drawing.SizeF keySecond = graphic.MeasureString(innerPair.Value, this.Font);
                    graphic.DrawString(innerPair.Key, this.Font, brush, new System.Drawing.Point(endX - (int)keyFirst.Width,  tempHeight + (int)(unitHeight - keyFirst.Height) / 2));
                    // The value's vertical offset reuses the key's measured height, one UnitHeight
                    // lower.
                    graphic.DrawString(innerPair.Value, this.Font, brush, new System.Drawing.Point(endX - (int)keySecond.Width,  tempHeight + (int)(unitHeight - keyFirst.Height) / 2 + unitHeight));
                    colCount++;
                }
                tempHeight += unitHeight*2;
                rowCount++;
            }
        }
        /// <summary>
        /// 计算column width，统计格式为只考虑这一列的宽度，不考虑整个表格的宽度
        /// </summary>
        /// <param name="graphic"></param>
        /// <param name="SystemData"></param>
        /// <returns></returns>
        private System.Collections.Generic.List<int> CalculateColumnWidth(System.Drawing.Graphics graphic, System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> SystemData)
        {
            // Index i holds the i-th column's width for all groups: the widest key or value in
            // that position, plus 10. Groups with widths (55, 30) and (40, 70, 20) give [65, 80,
            // 30]; empty data gives an empty list.
            System.Collections.Generic.List<int> columnWidth = new System.Collections.Generic.List<int>();
            foreach (System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.Dictionary<string, string>> pair in SystemData)
            {
                int colCount = 0;
                int tempWidth = 0;
                foreach (System.Collections.Generic.KeyValuePair<string, string> innerPair in pair.Value)
                {
                    System.Drawing.SizeF keyFirst = graphic.MeasureString(innerPair.Key, this.Font);
                    System.Drawing.SizeF keySecond = graphic.MeasureString(innerPair.Value, this.Font);
                    tempWidth = ((int)System.Math.Max(keyFirst.Width, keySecond.Width))+10;
                    // The first group long enough to reach this position creates the entry, and
                    // later groups can only widen it.
                    if (columnWidth.Count <= colCount)
                    {
                        columnWidth.Add(tempWidth);
                    }
                    else
                    {
                        columnWidth[colCount] = System.Math.Max(tempWidth, columnWidth[colCount]);
                    }
                    colCount++;
                }
            }
            return columnWidth;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UserFundsSum
            // 
            this.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.Size = new System.Drawing.Size(687, 345);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
