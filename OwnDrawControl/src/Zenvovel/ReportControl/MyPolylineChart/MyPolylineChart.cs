/*
 * Windows Forms control that draws a date-based line chart from DataList and shows a details label
 * for the point under the mouse. Each paint runs SetPadding, then DrawDatePloylineX, which stores
 * each point's pixel X in LocalX, then DrawPolylineY, which stores LocalY, and only then
 * DrawPolylineData, which draws from those stored coordinates. Mouse handlers mark the hovered
 * PolylineDataVO through isIntro and mouseOverPoint and invalidate, so the next paint adds a guide
 * line and moves lbInfo. Layout values worked out during paint, dayWidth and unidWidth, are also
 * read by the hover test and the point markers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace OwnDrawControl.Zenvovel.ReportControl.MyPolylineChart
{
    public class MyPolylineChart : UserControl
    {
        public MyPolylineChart()
        {
             InitializeComponent();
             // UserPaint with AllPaintingInWmPaint and OptimizedDoubleBuffer makes OnPaint the
             // only painter and buffers it off-screen; ResizeRedraw repaints on every size change,
             // which recomputes all layout.
             this.SetStyle(ControlStyles.UserPaint
                           | ControlStyles.ResizeRedraw
                           | ControlStyles.AllPaintingInWmPaint
                           | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public string YUnitName = "%";//Y轴的单位
        private bool isXLabelV = false; //X轴的日期标签是否竖着写，以防有的日期标签重叠到一起了
        private int lineWidth = 2; //折线线条的宽度
        private int pointR = 4; //折线上点的半径
        /// <summary>
        /// Set by DrawDatePloylineX to the step between labelled points; ticks and date labels
        /// appear only at indexes divisible by it, and DrawPolylineData uses it for the hollow
        /// markers.
        /// </summary>
        private int unidWidth = 0; //要显示几个日期点
        private Color polylineColor = DefineColors.ColorList[0]; //折线的颜色
        /// <summary>
        /// Raw value: the ScaleCount property lifts anything below 1 to 1, but DrawDatePloylineX
        /// and the tick loop in DrawPolylineY read this field directly.
        /// </summary>
        private int scaleCount=10;//X坐标的刻度数量,默认10
        private string xName="X";//X轴的单位
        private string yName="Y";//Y轴的单位
        private string zName="Z";
        /// <summary>
        /// Set to the paint Graphics at the start of each OnPaint and valid only during that paint;
        /// DrawPolylineData measures text through it.
        /// </summary>
        private Graphics graphics = null;
        private List<PolylineDataVO> dataList = new List<PolylineDataVO>();

        private IContainer components = null;
        private Label lbTip;
        private Label lbInfo;
        private Timer timer;

        [Browsable(true)]
        [Description("折线的颜色")]
        public Color PolylineColor
        {
            get { return polylineColor; }
            set { polylineColor = value; }
        }

        public string ZName
        {
            get { return zName; }
            set { zName = value; }
        }

        [Browsable(true)]
        [Description("Y轴的单位")]
        public string YName
        {
            get { return yName; }
            set { yName = value; }
        }

        [Browsable(true)]
        [Description("X轴的单位")]
        public string XName
        {
            get { return xName; }
            set { xName = value; }
        }

        [Browsable(true)]
        [Description("X坐标的刻度数量")]
        public int ScaleCount
        {
            get
            {
                // Zero or negative values read as 1, which keeps the tick-height division in
                // DrawPolylineY from dividing by zero.
                if (scaleCount <= 0)
                {
                    return 1;
                }
                else
                {
                    return scaleCount;
                }
            }
            set
            {
                scaleCount = value;
            }
        }

        [Browsable(true)]
        [Description("折线上点的半径")]
        public int PointR
        {
            get { return pointR; }
            set { pointR = value; }
        }

        [Browsable(true)]
        [Description("折线的宽度")]
        public int LineWidth
        {
            get { return lineWidth; }
            set { lineWidth = value; }
        }


        /// <summary>
        /// Semi-transparent grey applied to lbInfo's background on each paint that has data.
        /// </summary>
        [Browsable(true)]
        [Description("说明框的背景颜色")]
        private Color introColor = Color.FromArgb(100, 100, 100, 100);


        //折线控件的内边距
        Padding padding = new Padding(50, 10, 10, 10);

        public List<PolylineDataVO> DataList
        {
            get { return dataList; }
            set
            {
                // Assigning null skips Invalidate, and OnPaint shows the no-data label for a null
                // or empty list. The list is held by reference, so changing its items later needs
                // a manual Invalidate.
                dataList = value;
                if (dataList == null)
                {
                    return;
                }
                this.Invalidate();
            }
        }

        /// <summary>
        /// Pixel distance between neighbouring points, recomputed on each paint; MouseMove also
        /// uses it as the width of each point's hover band.
        /// </summary>
        private int dayWidth = 10;//每个日期's width

        /// <summary>
        /// Date text of the last point as last written into lbInfo, so that label's text is
        /// refreshed when the final point's date changes even if the label stays in place.
        /// </summary>
        private string lastDateTime = "";

        protected override void OnPaint(PaintEventArgs e)
        {
            stringBrush = new SolidBrush(ForeColor);
            this.graphics = e.Graphics;
            graphics.SmoothingMode = SmoothingMode.HighQuality;
            graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            // The background is filled first because UserPaint leaves all clearing to this method.
            graphics.FillRectangle(new SolidBrush(BackColor), this.ClientRectangle);

            if (dataList == null || dataList.Count <= 0)
            {
                lbTip.Font = this.Font;
                // lbTip is placed at mid height, about two font sizes left of the centre.
                lbTip.Location = new Point(this.Width / 2 - (int)this.Font.Size * 2, this.Height / 2);
                lbTip.Visible = true;
            }
            else
            {
                // lbInfo is hidden before drawing and shown again by DrawPolylineData only if some
                // point has isIntro set, so the label vanishes once no point is hovered.
                lbTip.Visible = false;
                lbInfo.Visible = false;
                lbInfo.BackColor = this.introColor;
                DrawPolyline();
            }
        }

        Brush stringBrush;

        private void DrawPolyline()
        {
            Rectangle rect = this.ClientRectangle;

            // The order is required: SetPadding fixes the margins both axes use, and
            // DrawPolylineData only reads the LocalX and LocalY written by the two axis methods.
            SetPadding(graphics, dataList);
            DrawDatePloylineX(graphics, rect, dataList);
            DrawPolylineY(graphics, rect, dataList);
            DrawPolylineData(graphics, rect, dataList);
        }

        /// <summary>
        /// 设置上下左右的边距
        /// </summary>
        /// <param name="graphic"></param>
        /// <param name="dataList"></param>
        private void SetPadding(Graphics graphic, List<PolylineDataVO> dataList)
        {
            int yMaxLength = 0;
            // Bottom leaves two lines of date text below the X axis, Right fits a short axis word
            // and Top one line of text. Left is never changed here, so it keeps its initial 50.
            padding.Bottom = (int)graphic.MeasureString("yyyy-MM-dd", this.Font).Height * 2 ;
            padding.Right = (int)graphic.MeasureString("日期", Font).Width;
            padding.Top = (int)graphic.MeasureString("收益率", this.Font).Height;
            foreach (PolylineDataVO data in dataList)
            {
                int valueLength = (int)(graphic.MeasureString(data.Y.ToString(), Font).Width);
                int dateLength = (int)graphic.MeasureString("yyyy-MM-dd",Font).Width;
                int len = Math.Max(valueLength, dateLength);
                yMaxLength = len > yMaxLength ? len : yMaxLength;
            }
        }

        /// <summary>
        /// 画出折线图X坐标
        /// </summary>
        /// <param name="graphic">绘图类</param>
        /// <param name="rect">控件矩形</param>
        /// <param name="dataList">折线图的数据</param>
        private void DrawDatePloylineX(Graphics graphic, Rectangle rect, List<PolylineDataVO> dataList)
        {
            DateTime maxDate = DateTime.MinValue;
            DateTime minDate = DateTime.MaxValue;
            Brush stringBrush = new SolidBrush(ForeColor);
            Pen pen = new Pen(stringBrush);
            foreach (PolylineDataVO data in dataList)
            {
                // DateTime.Parse throws FormatException for any X that is not a date, which aborts
                // the whole paint.
                DateTime date = DateTime.Parse(data.X);
                maxDate = date > maxDate ? date : maxDate;
                minDate = date < minDate ? date : minDate;
            }
            //画横轴线
            //横轴会显示日期集合内的所有数据
            int dateCount = dataList.Count;
            //横轴最多显示10个
            unidWidth = (int)(((float)dateCount / (float)scaleCount) + 0.99);

            // unidWidth rounds dateCount / scaleCount up for most fractions: 25 points with
            // scaleCount 10 give (int)3.49 = 3, so every third point is labelled. dayWidth splits
            // the plot width evenly by count with integer division, so points sit by list
            // position, not by date distance; for example, 405 pixels for 25 points gives 16.
            dayWidth = (rect.Width - padding.Left - padding.Right) / dateCount;

            //用于存放日期点在横轴上的坐标
            Dictionary<DateTime, int> dayDictionary = new Dictionary<DateTime, int>();

            // Date labels are shifted left by this sample width: the first, full date starts one
            // strWidth left of its tick, and later ones half a strWidth left.
            SizeF strSize = graphic.MeasureString("Mdd", Font);

            int strWidth = (int)strSize.Width;

            //X轴横线

            graphic.DrawLine(pen, new Point(padding.Left, rect.Height - padding.Bottom), new Point(rect.Width - padding.Right, rect.Height - padding.Bottom));
            // These two short lines form the arrowhead at the right end of the X axis.
            graphic.DrawLine(pen,
                new Point(rect.Width - padding.Right-5, rect.Height - padding.Bottom-4),
                new Point(rect.Width - padding.Right , rect.Height - padding.Bottom));
            graphic.DrawLine(pen,
                new Point(rect.Width - padding.Right - 5, rect.Height - padding.Bottom + 4),
                new Point(rect.Width - padding.Right, rect.Height - padding.Bottom));
            graphic.DrawLine(pen, new Point(padding.Left, rect.Height - padding.Bottom), new Point(rect.Width - padding.Right, rect.Height - padding.Bottom));

            //画X轴名
            graphic.DrawString(xName, Font, stringBrush, new Point(rect.Width - padding.Right, rect.Height - padding.Bottom - (int)Font.Size/2));

            //纵轴线
            graphic.DrawLine(pen, new Point(padding.Left, rect.Height - padding.Bottom), new Point(padding.Left, padding.Top));
            // Arrowhead at the top of the Y axis.
            graphic.DrawLine(pen, new Point(padding.Left - 4, padding.Top + 5), new Point(padding.Left, padding.Top));
            graphic.DrawLine(pen, new Point(padding.Left + 4, padding.Top + 5), new Point(padding.Left, padding.Top));
            //画Y轴名
            graphic.DrawString(yName, Font, stringBrush, new Point(padding.Left - (int)Font.Size * 3, 1));

            //显示X轴的文字
            for (int i = 0; i < dateCount; i++)
            {
                // Dictionary.Add throws ArgumentException on a repeated key, so every X must be a
                // distinct date.
                dayDictionary.Add(DateTime.Parse(dataList[i].X), padding.Left + dayWidth * i);
                //如果日期单位宽度为0，或者日期计数整除所显示日期点的单位数（能够均匀的显示出日期）
                if (unidWidth == 0 || (i) % unidWidth == 0)
                {
                    graphic.DrawLine(pen, new Point(padding.Left + dayWidth * i, rect.Height - padding.Bottom), new Point(padding.Left + dayWidth * i, rect.Height - padding.Bottom - 2));

                    //获取标签的横坐标，使它位于指定范围的中心，标签的宽度根据标签内容的长度值求出
                    if (i == 0)
                    {
                        graphic.DrawString(DateTime.Parse(dataList[i].X).ToString("yyyy-MM-dd"), Font, stringBrush,
                           new Point(padding.Left + dayWidth * i - strWidth, rect.Height - padding.Bottom + 5));
                    }
                    else
                    {
                        graphic.DrawString(DateTime.Parse(dataList[i].X).ToString("MM-dd"), Font, stringBrush,
                            new Point(padding.Left + dayWidth * i - strWidth / 2, rect.Height - padding.Bottom + 5));
                    }
                }
            }

            //给每个点赋上X轴上所属的坐标
            foreach (PolylineDataVO data in dataList)
            {
                // Every date was added above, so the lookup always succeeds and LocalX equals
                // padding.Left + dayWidth * index.
                if (dayDictionary.ContainsKey(DateTime.Parse(data.X)))
                {
                    data.LocalX = dayDictionary[DateTime.Parse(data.X)];
                }
            }
        }

        /// <summary>
        /// Builds a scale that is symmetric around zero. Zero sits at tick offSetNum, and the step,
        /// average, is the smallest whole number with -step*offSetNum below the minimum and
        /// step*offSetNum above the maximum. For example, ScaleCount 10 and values -3.2 to 12.4
        /// give offSetNum 5 and step 3, so the labels run from -15 to 15. The same rule applies
        /// when every Y is equal.
        /// </summary>
        private void DrawPolylineY(Graphics graphic, Rectangle rect, List<PolylineDataVO> dataList)
        {
            double maxValue = double.MinValue;
            double minValue = double.MaxValue;
            Brush stringBrush = new SolidBrush(ForeColor);
            Pen pen = new Pen(stringBrush);
            foreach (PolylineDataVO data in dataList)
            {
                maxValue = data.Y > maxValue ? data.Y : maxValue;
                minValue = data.Y < minValue ? data.Y : minValue;
            }
            //画Y轴上的小横线
            //一共显示10个刻度
            int ySpace = (rect.Height - padding.Bottom-padding.Top) / ScaleCount;
            // ySpace is whole pixels per tick: a plot 200 pixels tall with ScaleCount 10 gives 20,
            // and the rounding can leave the top tick up to 9 pixels below padding.Top.
            double space = maxValue - minValue;
           
            // Odd counts split unevenly: ScaleCount 7 gives offSetNum 3, so labels run from -3 to
            // +4 steps.
            int offSetNum = ScaleCount / 2;
            //均摊值
            double average = 1;
            if (space == 0)
            {
                // When every Y is 0 this yields a step of 1, so ScaleCount 10 labels the ticks
                // from -5 to 5.
                average = Math.Max(1, Math.Floor(Math.Max(maxValue, -minValue) / Math.Max(offSetNum, 1)) + 1);
            }
            else
            { 
                average = Math.Max(1, Math.Floor(Math.Max(maxValue, -minValue) / Math.Max(offSetNum, 1)) + 1);
            }
            // Ticks run from index 0 on the X axis up to scaleCount; each label is right-aligned
            // against padding.Left and centred vertically on its tick.
            for (int i = 0; i <= scaleCount; i++)
            {
                graphic.DrawLine(pen,
                    new Point(padding.Left, rect.Height - padding.Bottom - ySpace * i),
                    new Point(padding.Left + 2, rect.Height - padding.Bottom - ySpace * i));
                //画Y轴上的数字
                string strNum = ((i - offSetNum) * average).ToString();
                SizeF strSize = graphic.MeasureString(strNum + YUnitName, Font);
                graphic.DrawString((strNum + YUnitName),
                    Font,
                    stringBrush,
                    new Point((int)(padding.Left - strSize.Width), rect.Height - padding.Bottom - Font.Height / 2 - ySpace * i));
            }

            //根据值来求出对应的本地坐标位置
            foreach (PolylineDataVO data in dataList)
            {
                // The value's distance above the bottom tick, in steps, times ySpace. For example,
                // Y 6, step 3 and offSetNum 5 give 21 / 3 = 7 ticks up. Every Y lies strictly
                // inside the range, so Abs changes nothing.
                double value = Math.Abs(data.Y + offSetNum * average);
                data.LocalY = (int)(rect.Height - padding.Bottom - value * ySpace / average);
            }
        }

        /// <summary>
        /// 根据各个点的坐标绘制折线
        /// </summary>
        /// <param name="graphic">绘图类</param>
        /// <param name="rect">控件矩形</param>
        /// <param name="dataList">折线图的数据</param>
        private void DrawPolylineData(Graphics graphic, Rectangle rect, List<PolylineDataVO> dataList)
        {
            int valueX = 0;

            int valueY = 0;
            Brush brush = new SolidBrush(polylineColor);
            Pen pen = new Pen(brush, LineWidth);
            Pen blackPen = new Pen(new SolidBrush(ForeColor));

            // Segments join each point to the next in list order. The last point is handled after
            // the loop because it has no successor, which needs at least one item, as OnPaint
            // ensures.
            for (int i = 0; i < dataList.Count - 1; i++)
            {
                valueY = dataList[i].LocalY;
                valueX = dataList[i].LocalX;

                int nextValueY = dataList[i + 1].LocalY;
                int nextValueX = dataList[i + 1].LocalX;

                graphic.DrawLine(pen, new Point(valueX, valueY), new Point(nextValueX, nextValueY));
                if (unidWidth == 0 || (i) % unidWidth == 0)
                {
                    // A hollow marker: a filled circle in the line colour, then a background disc
                    // one pixel smaller on each side.
                    graphic.FillEllipse(brush, new Rectangle(valueX - PointR, valueY - PointR, PointR * 2, PointR * 2));
                    graphic.FillEllipse(new SolidBrush(BackColor), new Rectangle(valueX - PointR + 1, valueY - PointR + 1, PointR * 2 - 2, PointR * 2 - 2));
                }
                // A hovered point gets a full-height guide line, a solid marker over its hollow
                // one, and lbInfo moved beside it.
                if (dataList[i].isIntro)
                {
                    graphic.DrawLine(blackPen, new Point(valueX, rect.Height - padding.Bottom), new Point(valueX, padding.Top));
                    graphic.FillEllipse(brush, new Rectangle(valueX - PointR, valueY - PointR, PointR * 2, PointR * 2));
                    Point endLocation;
                    int space = (int)graphics.MeasureString(xName + "yyyy-MM-dd", Font).Width + 10;
                    float pointY=0;
                    // The label's top follows the pointer's Y plus 2, but is pulled up when three
                    // font sizes plus 5 pixels below it would cross the X axis.
                    if (dataList[i].mouseOverPoint.Y + Font.Size * 3+5 > rect.Height - padding.Bottom)
                    {
                        pointY = rect.Height - padding.Bottom - 5 - Font.Size * 3;
                    }
                    else
                    {
                        pointY = dataList[i].mouseOverPoint.Y + 2;
                    }
                    lbInfo.Visible = true;
                    // Points in the left half get the label 20 pixels to their right; points in
                    // the right half get it one sample-date width plus 10 to their left.
                    endLocation = new Point(valueX < rect.Width / 2 ? valueX + 20 : valueX - space, (int)pointY);

                    // Text and location are rewritten only when the horizontal position changes,
                    // so repeat paints for the same point leave the label alone.
                    if (endLocation.X != lbInfo.Location.X)
                    {
                        lbInfo.Text =
                            xName + "：" + dataList[i].X+ "\r\n" +
                            zName + "：" + dataList[i].preField + "\r\n"+
                            yName + "：" + dataList[i].Y.ToString("f2") + YUnitName;
                        lbInfo.Visible = true;
                        lbInfo.Location = endLocation;
                    }
                }
            }
            // The last point always gets a hollow marker, whatever unidWidth is.
            valueY = dataList[dataList.Count - 1].LocalY;
            valueX = dataList[dataList.Count - 1].LocalX;
                graphic.FillEllipse(brush, new Rectangle(valueX - PointR, valueY - PointR, PointR * 2, PointR * 2));
                    graphic.FillEllipse(new SolidBrush(BackColor), new Rectangle(valueX - PointR + 1, valueY - PointR + 1, PointR * 2 - 2, PointR * 2 - 2));

                if (dataList[dataList.Count-1].isIntro)
                {
                    graphic.DrawLine(blackPen, new Point(valueX, rect.Height - padding.Bottom), new Point(valueX, padding.Top));
                    graphic.FillEllipse(brush, new Rectangle(valueX - PointR, valueY - PointR, PointR * 2, PointR * 2));
                    Point endLocation;
                    int space = (int)graphics.MeasureString(xName + "yyyy-MM-dd", Font).Width + 10;
                    float pointY = 0;
                    if (dataList[dataList.Count-1].mouseOverPoint.Y + Font.Size * 3 + 5 > rect.Height - padding.Bottom)
                    {
                        pointY = rect.Height - padding.Bottom - 5 - Font.Size * 3;
                    }
                    else
                    {
                        pointY = dataList[dataList.Count-1].mouseOverPoint.Y + 2;
                    }
                    lbInfo.Visible = true;
                    endLocation = new Point(valueX < rect.Width / 2 ? valueX + 20 : valueX - space, (int)pointY);
                    // For the last point the text is also rewritten when its date differs from
                    // lastDateTime, which covers a new list whose last point falls at the same X.
                    if (endLocation.X != lbInfo.Location.X||
                        dataList[dataList.Count - 1].X != lastDateTime)
                    {
                        lbInfo.Text =
                            xName + "：" + dataList[dataList.Count - 1].X + "\r\n" +
                            zName + "：" + dataList[dataList.Count-1].preField + "\r\n" +
                            yName + "：" + dataList[dataList.Count - 1].Y.ToString("f2") + YUnitName;

                        lastDateTime = dataList[dataList.Count - 1].X;
                        lbInfo.Visible = true;
                        lbInfo.Location = endLocation;
                    }
                }
        }

        private void MyPolylineChart_MouseMove(object sender, MouseEventArgs e)
        {
            if (dataList == null)
            {
                return;
            }
            for (int i = 0; i < dataList.Count; i++)
            {
                PolylineDataVO data = dataList[i];
                // A point is hit when the pointer lies strictly within half a dayWidth of its
                // LocalX; LocalX 82 with dayWidth 16 accepts X from 75 to 89.
                if (e.X > data.LocalX - (this.dayWidth / 2) &&
                    e.X < data.LocalX + (this.dayWidth / 2))
                {
                    // An already hovered point returns without repainting, so its mouseOverPoint
                    // stays where the pointer entered the band and the label does not follow
                    // vertical motion inside it.
                    if (data.isIntro)
                    {
                        return;
                    }
                    data.isIntro = true;
                    data.mouseOverPoint = new Point(e.X, e.Y);
                    this.Invalidate();
                }
                else
                {
                    // Points outside the band are cleared without a repaint.
                    data.isIntro = false;
                }
            }
        }

        private void MyPolylineChart_Resize(object sender, EventArgs e)
        {
        }

        private void lbInfo_MouseMove(object sender, MouseEventArgs e)
        {
            // Coordinates over lbInfo are relative to the label, so its location is added to turn
            // them into control coordinates before reusing the control's hit test; otherwise the
            // label would block hover tracking.
            MouseEventArgs arg = new MouseEventArgs(System.Windows.Forms.MouseButtons.Left,
                1,
                e.X + lbInfo.Location.X,
                e.Y + lbInfo.Location.Y, 0);
            MyPolylineChart_MouseMove(this, arg);
        }

        private void MyPolylineChart_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the control clears every hover flag and repaints, which hides lbInfo and the
            // guide line.
            if (dataList == null)
            {
                return;
            }
            for (int i = 0; i < dataList.Count; i++)
            {
                dataList[i].isIntro = false;
            }
            this.Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container owns the timer, so disposing it disposes the timer too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two labels and the timer and wires the mouse and resize handlers; lbTip
        /// starts hidden with fixed text that OnPaint shows when there is nothing to plot.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbTip = new System.Windows.Forms.Label();
            this.lbInfo = new System.Windows.Forms.Label();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lbTip
            // 
            this.lbTip.AutoSize = true;
            this.lbTip.Location = new System.Drawing.Point(164, 104);
            this.lbTip.Name = "lbTip";
            this.lbTip.Size = new System.Drawing.Size(41, 12);
            this.lbTip.TabIndex = 0;
            this.lbTip.Text = "无数据";
            this.lbTip.Visible = false;
            // 
            // lbInfo
            // 
            this.lbInfo.AutoSize = true;
            this.lbInfo.BackColor = System.Drawing.Color.Transparent;
            this.lbInfo.Location = new System.Drawing.Point(229, 113);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(0, 12);
            this.lbInfo.TabIndex = 2;
            this.lbInfo.Visible = false;
            this.lbInfo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbInfo_MouseMove);
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 50;
            // 
            // MyPolylineChart
            // 
            this.Controls.Add(this.lbInfo);
            this.Controls.Add(this.lbTip);
            this.Name = "MyPolylineChart";
            this.Size = new System.Drawing.Size(479, 279);
            this.MouseLeave += new System.EventHandler(this.MyPolylineChart_MouseLeave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MyPolylineChart_MouseMove);
            this.Resize += new System.EventHandler(this.MyPolylineChart_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
