/*
 * Draws a two-ring pie chart in a WinForms user control, with a clickable legend in the right
 * quarter and hover highlighting. Setting DataList removes zero values and counts what remains.
 * InitData then sizes the pie, ring and legend rectangles, InitIntroArea lays out label slots
 * around the pie, and CalcualteRegion gives each shown main item an inner slice, splits it among
 * its sub-items in the outer ring, and stores GraphicsPaths on each DataVO. OnPaint fills those
 * stored paths and places labels through the shared graphics and stringBrush fields. Mouse moves
 * set zoom and hover flags and invalidate; clicks toggle visibility and rerun InitData, then
 * CalcualteRegion.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace OwnDrawControl.Zenvovel.ReportControl.MyPieChart
{
    public class MyPieChart : UserControl
    {
        /// <summary>
        /// Used by DegreeToAngle in place of Math.PI. Angles elsewhere are in degrees, measured
        /// clockwise from 3 o'clock, as GDI+ draws arcs on a screen whose Y axis grows downward.
        /// </summary>
        public const double PI = 3.1415926535898;
        
        /// <summary>
        /// pieRect bounds the outer ring and the circle the label slots sit on; introRect is the
        /// right quarter of the client area holding the legend rows. InitData rebuilds both.
        /// </summary>
        Rectangle pieRect, introRect;
        /// <summary>
        /// Number of items with a nonzero value at any depth, from CalculateDataCount. It sets the
        /// number of legend rows, so every such item keeps a row even while hidden. Only the
        /// DataList setter updates it.
        /// </summary>
        private int dataCount;
        /// <summary>
        /// Height of one legend row: the usable legend height divided by dataCount. An item's row
        /// is its ColorIndex, so its swatch and text sit uniHeight * ColorIndex below the top
        /// padding.
        /// </summary>
        private int uniHeight;
        /// <summary>
        /// Sum of the absolute values of the shown main items. It is the denominator for slice
        /// angles and for the outer-ring percentages in the hover label, and CalcualteRegion
        /// subtracts any main item it hides.
        /// </summary>
        double firstDataSum;
        /// <summary>
        /// Start angle of the next inner slice. InitData sets it to 0 and CalcualteRegion advances
        /// it, so after a full pass it is 360.
        /// </summary>
        int startAngle;
        /// <summary>
        /// backRect is the inner edge of the outer ring and innerRect bounds the inner pie. The
        /// space between them separates the two rings.
        /// </summary>
        Rectangle backRect;
        Rectangle innerRect;
        /// <summary>
        /// Next color index to hand out. It is reset to 0 at the start of each CalcualteRegion, but
        /// items that already hold a ColorIndex keep it.
        /// </summary>
        private int colIndex;
        /// <summary>
        /// The drawing helpers read this field rather than taking a Graphics argument. They draw on
        /// whatever was stored last, so OnPaint stores its own e.Graphics before calling them.
        /// </summary>
        private Graphics graphics;
        private Brush stringBrush;
        /// <summary>
        /// Last cursor position from MouseMove; the next paint places the hover label relative to
        /// it.
        /// </summary>
        private Point mousePoint;
        private Padding piePadding = new Padding(40, 40, 40, 40);
        /// <summary>
        /// Only InitData reads the padding, so a new value takes effect the next time DataList is
        /// set or a legend swatch is clicked. When left+right equals top+bottom, the pie stays
        /// square within a pixel of rounding.
        /// </summary>
        [Browsable(true),
        Description("饼形图外围的空间，用于显示饼形图外围的说明文本")]
        public Padding PiePadding
        {
            get { return piePadding; }
            set
            {
                piePadding = value;
            }
        }
        /// <summary>
        /// 可以标志饼形图是否发生了图形刷新
        /// 若当所占百分比均为负数，则graphics.DrawPie会报错
        /// </summary>
        private bool isPaint = true;

        Color introColor = Color.FromArgb(100, 100, 100, 100);
        /// <summary>
        /// Applied to the hover label lbInfo on every paint; the default has alpha 100.
        /// </summary>
        [Browsable(true),
        Description("说明框的背景颜色")]
        public Color IntroColor
        {
            get { return introColor; }
            set
            {
                introColor = value;
            }
        }
        
        /// <summary>
        /// Angular width of each label slot. InitIntroArea builds one slot per PerDegree degrees,
        /// keyed by the slot's center angle, and runs only when DataList is set. With 8, the keys
        /// are 4, 12, 20 and so on up to 356.
        /// </summary>
        int perDegree = 8;
        /// <summary>
        /// 默认以8度为一个单位摆放文本，违反此单位摆放没有意义
        /// </summary>
        [Browsable(true),
        Description("饼形图外围文本单位角度")]
        public int PerDegree
        {
            get { return perDegree; }
            set { perDegree = value; }
        }
        
        private List<DataVO> dataList = new List<DataVO>();
        /// <summary>
        /// 用于存储非嵌套的数据切片对象
        /// 绘制主切片和子切片交给DataVO管理
        /// </summary>
        public List<DataVO> DataList
        {
            // Returns the live list. Editing it in place does not rebuild geometry; only assigning
            // through the setter does.
            get { return dataList; }
            set 
            {
                // Zero-valued entries are removed from the caller's own list at every depth before
                // it is stored.
                this.FilterDataList(value);
                this.dataList = value;
                this.isPaint = true;
                if (dataList == null)
                {
                    return;
                }
                // If nothing nonzero remains, the earlier geometry is left in place and OnPaint
                // shows the no-data tip.
                dataCount = CalculateDataCount(dataList);
                if (dataCount == 0)
                {
                    return;
                }
                
                // Order matters. InitData builds pieRect, which InitIntroArea needs for slot
                // positions. InitData also resets the sum and start angle that CalcualteRegion
                // uses.
                InitData(this.ClientRectangle);
                InitIntroArea();
                CalcualteRegion();
                this.Invalidate();
            }
        }
        /// <summary>
        /// 饼形图里的信息展示
        /// 将360度每隔8度记一个展示框
        /// 以备当出现数据使展示框拥挤时，可以有空出的空间等待
        /// </summary>
        Dictionary<int, IntroData> DicIntros = new Dictionary<int, IntroData>();
        /// <summary>
        /// 构造函数-初始化绘制环境
        /// </summary>
        public MyPieChart()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer
                   | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }
        /// <summary>
        /// For slot center angle c, takes the point on the pie's outer circle at c and moves it one
        /// character width further out along c. It then moves it one more character width sideways:
        /// left for the left half of the circle, right otherwise. The width of one full-width
        /// character measured in the control font is the unit.
        /// </summary>
        private void InitIntroArea()
        {
            int radius = pieRect.Width / 2;
            DicIntros.Clear();
            for (int degree=0;degree<360;degree+=perDegree)
            {
                IntroData intro = new IntroData();
                // perDegree / 2 is integer division, and the same rounded key is used for the
                // position and as the dictionary key.
                int x = (int)(pieRect.X + radius + Math.Cos(DegreeToAngle(degree + perDegree / 2)) * radius);
                int y = (int)(pieRect.Y + radius + Math.Sin(DegreeToAngle(degree + perDegree / 2)) * radius);
                SizeF unitSize = this.CreateGraphics().MeasureString("正", this.Font);
                Point sPoint = new Point(x + (int)(unitSize.Width * Math.Cos(DegreeToAngle(degree + perDegree / 2))),
                    y + (int)(unitSize.Width * Math.Sin(DegreeToAngle(degree + perDegree / 2))));
                // degree is the slot's start, not its center. With 8-degree slots, the slots
                // starting at 96 through 264 go left and all others go right.
                if (degree > 90 && degree < 270)
                {
                    intro.startPoint = new Point(sPoint.X - (int)unitSize.Width, sPoint.Y);
                }
                else
                {
                    intro.startPoint = new Point(sPoint.X + (int)unitSize.Width, sPoint.Y);
                }
                // Keys are distinct slot centers spaced perDegree apart, which lets DrawPieIntro
                // step from one slot to the next by adding perDegree.
                DicIntros.Add(degree + perDegree / 2, intro);
            }
        }
        /// <summary>
        /// 重写OnPaint方法
        /// 用于绘制饼形图和说明文本
        /// 通过当前数据实例集合DataList来存储和添加数据
        /// 保存字体+颜色
        /// 说明区域+饼形区域
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // The Graphics and brush are kept in fields so DrawString, DrawPie and the label
            // helpers share them during this paint.
            graphics = e.Graphics;
            stringBrush = new SolidBrush(this.ForeColor);
            graphics.SmoothingMode = SmoothingMode.HighQuality;
            graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            graphics.FillRectangle(new SolidBrush(this.BackColor), this.ClientRectangle);
            // Hidden first, so the label stays visible only if DrawPie or DrawOuterPie finds a
            // zoomed slice.
            lbInfo.Visible = false;
            if (dataList != null && dataCount > 0)
            {
                // The legend is drawn before the isPaint check. When clicks have hidden every item
                // (sum 0, isPaint false), the swatches still show next to the tip and can be
                // clicked back on.
                DrawString(dataList);
            }
            if (dataList == null || dataCount <= 0 || !isPaint)
            {
                lbTip.Font = this.Font;
                // Puts the tip at mid-height, shifted left of center by twice the font size.
                lbTip.Location = new Point(this.Width / 2 - (int)this.Font.Size * 2, this.Height / 2);
                lbTip.Visible = true;
                return;
            }
            
            lbTip.Visible = false;
            // Slot usage is cleared on every paint, so labels are placed afresh in drawing order.
            if (DicIntros != null && DicIntros.Count > 0)
            {
                foreach (KeyValuePair<int, IntroData> pair in DicIntros)
                {
                    pair.Value.isUsed = false;
                }
            }

            lbInfo.BackColor = introColor;
            DrawPie();
        }
        
        /// <summary>
        /// For each shown main item, draws its sub-items in the outer ring, then fills its inner
        /// slice, then labels it. The first shown item's label is offset 10 pixels along its
        /// bisector, the same shift SetFirstData gives its path when more than two items are shown.
        /// A slice under 30 degrees gets its name outside the inner circle through the slot system.
        /// A wider slice gets its name centered at half the inner radius, split by SplitString into
        /// lines Font.Size + 5 pixels apart.
        /// </summary>
        private void DrawPie()
        {
            Brush brush;
            bool isFirstData = true;
            lbInfo.Visible = false;
            List<string> strList = new List<string>();
            foreach (DataVO vo in dataList)
            {
                if (vo.isShow)
                {
                    DrawOuterPie(vo.subData, true, vo.Name);

                    brush = new SolidBrush(DefineColors.ColorList[vo.ColorIndex]);
                    if (vo.isZoom)
                    {
                        // A hovered slice fills its enlarged path, and the label shows its share
                        // of 360 degrees, so a 108-degree slice reads 30.00%.
                        graphics.FillPath(brush, vo.mouseMovePath);
                        // The label goes 20 pixels below the cursor, pulled up so its bottom never
                        // passes the control's bottom edge.
                        lbInfo.Location = new Point(mousePoint.X,
                                mousePoint.Y + 20 > this.Height - lbInfo.Height ?
                                this.Height - lbInfo.Height : mousePoint.Y + 20);
                        lbInfo.Text = vo.Name + "：" + vo.value.ToString("f2") + "("
                            + ((vo.Angle / 360.0) * 100).ToString("f2") + "%)";
                        lbInfo.Visible = true;
                    }
                    else
                    {
                        graphics.FillPath(brush, vo.path);
                    }

                    if (isFirstData)
                    {
                        // Example: with a bisector at 90 degrees, cos is 0 and sin is 1, so the
                        // shift is (0, 10), straight down.
                        int offsetX = (int)(Math.Cos(DegreeToAngle(vo.startAngle + vo.Angle / 2.0)) * 10);
                        int offserY = (int)(Math.Sin(DegreeToAngle(vo.startAngle + vo.Angle / 2.0)) * 10);
                        Rectangle newRegion = new Rectangle(innerRect.X + offsetX,
                            innerRect.Y + offserY, innerRect.Width, innerRect.Height);
                        int redius = newRegion.Width / 2;
                        int pointX = (int)(newRegion.X + redius + Math.Cos(DegreeToAngle(vo.startAngle + vo.Angle / 2.0)) * redius / 2);
                        int pointY = (int)(newRegion.Y + redius + Math.Sin(DegreeToAngle(vo.startAngle + vo.Angle / 2.0)) * redius / 2);

                        if (vo.Angle < 30)
                        {
                            // Narrow slices anchor their outside label at the full inner radius on
                            // the bisector, so the leader starts at the slice's edge.
                            pointX = (int)(newRegion.X + redius + Math.Cos(DegreeToAngle(vo.startAngle + vo.Angle / 2.0)) * redius);
                            pointY = (int)(newRegion.Y + redius + Math.Sin(DegreeToAngle(vo.startAngle + vo.Angle / 2.0)) * redius);
                            this.DrawPieIntro(graphics, vo.Name, new Point(pointX, pointY),
                                vo.startAngle + vo.Angle / 2, brush);
                        }
                        else
                        {
                            strList = this.SplitString(vo.Name);
                            for (int i = 0; i < strList.Count; i++)
                            {
                                DrawInnerPieIntro(strList[i], new Point(pointX + (int)this.Font.Size / 2,
                                    pointY - (int)this.Font.Size / 2 + ((int)this.Font.Size + 5) * i));
                            }
                        }
                        isFirstData = false;
                    }
                    else
                    {
                        int redius = innerRect.Width / 2;
                        int pointX = (int)(innerRect.X + redius + Math.Cos(DegreeToAngle(vo.startAngle + vo.Angle / 2.0)) * redius / 2);
                        int pointY = (int)(innerRect.Y + redius + Math.Sin(DegreeToAngle(vo.startAngle + vo.Angle / 2.0)) * redius / 2);

                        if (vo.Angle < 30)
                        {
                            pointX = (int)(innerRect.X + redius + Math.Cos(DegreeToAngle(vo.startAngle + vo.Angle / 2.0)) * redius);
                            pointY = (int)(innerRect.Y + redius + Math.Sin(DegreeToAngle(vo.startAngle + vo.Angle / 2.0)) * redius);
                            this.DrawPieIntro(graphics, vo.Name, new Point(pointX, pointY),
                                vo.startAngle + vo.Angle / 2, brush);
                        }
                        else
                        {
                            strList = this.SplitString(vo.Name);
                            for (int i = 0; i < strList.Count; i++)
                            {
                                DrawInnerPieIntro(strList[i], new Point(pointX + (int)this.Font.Size / 2,
                                    pointY - (int)this.Font.Size / 2 + ((int)this.Font.Size + 5) * i));
                            }
                        }
                    }

                }
                else
                {
                    // With isDarw false, DrawOuterPie draws nothing, so hiding a main item also
                    // hides its ring segments.
                    DrawOuterPie(vo.subData, false, vo.Name);
                }
            }
        }
        /// <summary>
        /// Draws the legend recursively. Each swatch is filled with the hover color, the normal
        /// color, or grey (76, 76, 76) when hidden; the hover color wins even for a hidden item.
        /// The name starts 12 pixels right of the swatch, which begins at introRect.X + 10 and is
        /// Font.Size * 2 wide. The row comes from ColorIndex, not from call order.
        /// </summary>
        private void DrawString(List<DataVO> dataList)
        {
            foreach (DataVO vo in dataList)
            {
                if (vo.isMouseOverIntro)
                {

                    graphics.FillPath(new SolidBrush(DefineColors.mouseMoveColorList[vo.ColorIndex]),
                        vo.IntroPath);
                    graphics.DrawString(vo.Name, this.Font, stringBrush, new Point(introRect.X + 22 + (int)this.Font.Size * 2,
                        uniHeight * vo.ColorIndex + this.piePadding.Top + (uniHeight - (int)this.Font.Size) / 2 - 3));
                }
                else
                {
                    if (vo.isShow)
                    {
                        graphics.FillPath(new SolidBrush(DefineColors.ColorList[vo.ColorIndex]),
                            vo.IntroPath);
                        graphics.DrawString(vo.Name, this.Font, stringBrush, new Point(introRect.X + 22 + (int)this.Font.Size * 2,
                            uniHeight * vo.ColorIndex + this.piePadding.Top + (uniHeight - (int)this.Font.Size) / 2 - 3));
                    }
                    else
                    {
                        graphics.FillPath(new SolidBrush(Color.FromArgb(76, 76, 76)),
                           vo.IntroPath);
                        graphics.DrawString(vo.Name, this.Font, stringBrush, new Point(introRect.X + 22 + (int)this.Font.Size * 2,
                            uniHeight * vo.ColorIndex + this.piePadding.Top + (uniHeight - (int)this.Font.Size) / 2 - 3));
                    }
                }
                if (vo.subData != null && vo.subData.Count > 0)
                {
                    DrawString(vo.subData);
                }
            }
        }
        /// <summary>
        /// 绘制一层饼
        /// </summary>
        /// <param name="dataList"></param>
        private void DrawOuterPie(List<DataVO> dataList,bool isDarw,string SysName)
        {
            // Draws the ring segments of one main item's sub-items. The hover percentage here is
            // value over firstDataSum, the total of the shown main values, not over the parent's
            // value. Each label is anchored at the outer edge on the segment's bisector.
            if (null == dataList)
            {
                return;
            }
            foreach (DataVO vo in dataList)
            {
                if (isDarw && vo.isShow)
                {
                    Brush brush = new SolidBrush(DefineColors.ColorList[vo.ColorIndex]);
                    if (vo.isZoom)
                    {
                        graphics.FillPath(brush, vo.mouseMovePath);

                        lbInfo.Location = new Point(mousePoint.X, 
                            mousePoint.Y + 20 > this.Height - lbInfo.Height ? 
                            this.Height - lbInfo.Height : mousePoint.Y + 20);
                        lbInfo.Text = vo.Name + "：" + vo.value.ToString("f2") + "("
                            + ((vo.value/this.firstDataSum) * 100).ToString("f2") + "%)";
                        lbInfo.Visible = true;
                    }
                    else
                    {
                        graphics.FillPath(brush, vo.path);
                    }

                    // The anchor uses pieRect's width as the radius, putting it on the ring's
                    // outer edge.
                    int radius = pieRect.Width / 2;
                    int pointX = (int)(pieRect.X + radius + Math.Cos(DegreeToAngle(vo.startAngle + vo.Angle / 2)) * radius);
                    int pointY = (int)(pieRect.Y + radius + Math.Sin(DegreeToAngle(vo.startAngle + vo.Angle / 2)) * radius);
                    this.DrawPieIntro(graphics, vo.Name, new Point(pointX, pointY),
                                vo.startAngle + vo.Angle / 2, brush);
                }
            }
        }
        /// <summary>
        /// Centers the text horizontally on point, with its top at point.Y.
        /// </summary>
        private void DrawInnerPieIntro(string content, Point point)
        {
            SizeF contentSize = graphics.MeasureString(content, this.Font);
            graphics.DrawString(content, this.Font, stringBrush,
                new Point(point.X - (int)contentSize.Width / 2, point.Y));
        }
        /// <summary>
        /// Example with a 538x343 client, Padding.Left 0 and PiePadding 40 on each side. pieRect
        /// starts at x 40, 323 wide (458 * 3 / 4 - 20) and 343 tall. Being taller, it is centered
        /// vertically by offset 10 and shrunk by the padding to 243x243 at (80, 50). introRect
        /// starts at x 403 and is 134 wide.
        /// </summary>
        private void InitData(Rectangle rect)
        {
            Rectangle newRegion = rect;
            newRegion.Inflate(-40, 0);
            firstDataSum = 0;
            startAngle = 0;
            pieRect = new Rectangle(newRegion.X, newRegion.Y,
                newRegion.Width * 3 / 4 - this.Padding.Left - 20, newRegion.Height);
            introRect = new Rectangle(rect.X + rect.Width * 3 / 4, rect.Y,
                rect.Width / 4, rect.Height);

            foreach (DataVO vo in dataList)
            {
                if (vo.isShow)
                {
                    firstDataSum += Math.Abs(vo.value);
                }
            }

            // True when the shown sum is nonzero; a zero sum suppresses the pie and shows the tip.
            isPaint = Convert.ToBoolean(firstDataSum);
            // dataCount is positive here. The setter returns before InitData when it is 0, and a
            // click reaches InitData only through an item of a non-empty list.
            uniHeight = (introRect.Height - piePadding.Top - piePadding.Bottom)
                / dataCount;

            // offset is half the difference between the sides. Taking it off both ends of the
            // longer side makes the rectangle square before padding.
            int offset = Math.Abs(pieRect.Height - pieRect.Width) / 2;
            if (pieRect.Width > pieRect.Height)
            {
                pieRect = new Rectangle(pieRect.X + offset + piePadding.Left, pieRect.Y + piePadding.Top,
                    pieRect.Width - offset * 2 - piePadding.Left - piePadding.Right,
                    pieRect.Height - piePadding.Top - piePadding.Bottom);
            }
            else
            {
                pieRect = new Rectangle(pieRect.X + piePadding.Left, pieRect.Y + offset + piePadding.Top,
                    pieRect.Width - piePadding.Left - piePadding.Right,
                    pieRect.Height - offset * 2 - piePadding.Top - piePadding.Bottom);
            }

            // With a 243-pixel pieRect, backRect is inset 33 and 176 wide, and innerRect is inset
            // 54 and 135 wide. That gives radii of 121, 88 and 67.
            backRect = new Rectangle(pieRect.X + pieRect.Width * 5 / 36, pieRect.Y + pieRect.Height * 5 / 36,
                pieRect.Width - pieRect.Width * 5 / 18, pieRect.Height - pieRect.Height * 5 / 18);
            innerRect = new Rectangle(pieRect.X + pieRect.Width * 2 / 9, pieRect.Y + pieRect.Height * 2 / 9,
                pieRect.Width - pieRect.Width * 4 / 9, pieRect.Height - pieRect.Height * 4 / 9);

        }
        /// <summary>
        /// 设置绘图画布会话，以做及时刷新，防止图像闪烁
        /// </summary>
        /// <param name="graphic"></param>
        /// <param name="bitmap"></param>
        /// <param name="rect"></param>
        /// <returns></returns>
        private Graphics SetDoubleBuffer(Graphics graphic, Bitmap bitmap, Rectangle rect)
        {
            // Replaces the shared graphics field with one that draws into bitmap, copying
            // smoothing and compositing quality from graphic. Helper calls then draw into the
            // bitmap until OnPaint stores e.Graphics again.
            graphics = Graphics.FromImage(bitmap);
            graphics.SmoothingMode = graphic.SmoothingMode;
            graphics.CompositingQuality = graphic.CompositingQuality;
            graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            return graphics;
        }
        /// <summary>
        /// 计算DataList中数据实例的个数
        /// </summary>
        /// <param name="dataList"></param>
        /// <returns></returns>
        private int CalculateDataCount(List<DataVO> dataList)
        {
            // Counts an item only when its value is nonzero, and descends into sub-items only
            // under such an item; a null list counts 0. Example: a main value of 5 with sub-values
            // 2, 0 and 3 gives 3.
            int count = 0;
            if (dataList == null)
            {
                return 0;
            }
            foreach (DataVO vo in dataList)
            {
                if (vo.value != 0)
                {
                    count++;
                    count += this.CalculateDataCount(vo.subData);
                }
            }
            return count;
        }
        /// <summary>
        /// 一次转换--因为使用的是弧度制
        /// </summary>
        /// <param name="degree"></param>
        /// <returns></returns>
        private double DegreeToAngle(double degree)
        {
            // Example: 90 gives PI / 2.
            return (degree / 180) * PI;
        }
        /// <summary>
        /// 画外部绘图区域--已完成重绘
        /// 由于对应的说明位置不同，将分为左右两个方向来绘图
        /// 因为饼形图占图的是一个小区域
        /// 有可能在一个方向和上下发生交叉
        /// </summary>
        /// <param name="graphic"></param>
        /// <param name="percent"></param>
        /// <param name="point"></param>
        /// <param name="degree"></param>
        /// <param name="brush"></param>
        private void DrawPieIntro(Graphics graphic, string percent, Point point, float degree,
            Brush brush)
        {
            // Labels are placed on a first-come basis in drawing order. If no slot accepts a
            // label, it is not drawn.
            Pen pen = new Pen(brush);
            SizeF unitSize = graphic.MeasureString("正", this.Font);
            foreach (KeyValuePair<int, IntroData> pair in DicIntros)
            {
                // A slot covers (key - perDegree/2, key + perDegree/2]. With 8-degree slots,
                // degree 13 falls in slot 12.
                if (degree <= pair.Key + perDegree / 2 && degree > pair.Key - perDegree / 2)
                {
                    //当在使用到的空间上做判断
                    if (pair.Value.isUsed == false &&
                        DrawIntro(graphic, percent, point, pair.Key, pair.Value, brush))
                    {
                        return;
                    }
                    // If the matching slot is taken or rejects the label, the search restarts two
                    // slots earlier and moves forward one slot at a time. From slot 12, the
                    // restart key -4 is below 0, so it starts at 4 and tries 4, 12, 20 and so on
                    // until one succeeds or the keys run out.
                    int i = pair.Key - perDegree * 2;
                    if (i < 0)
                    {
                        i = perDegree / 2;
                    }
                    if (DicIntros.ContainsKey(i) == false)
                    {
                        return;
                    }
                    do
                    {
                        if (DicIntros[i].isUsed == false &&
                                DrawIntro(graphic, percent, point, i, DicIntros[i], brush))
                        {
                            break;
                        }
                        else
                        {
                            i += perDegree;
                        }
                    } while (DicIntros.ContainsKey(i));
                }
            }
        }
        /// <summary>
        /// 截取字符串，将字符串截取为最多为4个汉字为一段的字符串集合
        /// </summary>
        /// <param name="nameString"></param>
        /// <returns></returns>
        private List<string> SplitString(string nameString)
        {
            List<string> strList = new List<string>();
            if (nameString.Length >= 6)
            {
                strList.Add(nameString.Substring(0, 4));
                strList.Add(nameString.Substring(4, nameString.Length - 4));
            }
            else
            {
                strList.Add(nameString);
            }
            return strList;
        }
        /// <summary>
        /// 每8度的可以摆放区域模型
        /// </summary>
        /// <param name="graphic"></param>
        /// <param name="percent"></param>
        /// <param name="point"></param>
        /// <param name="introKey"></param>
        /// <param name="intro"></param>
        /// <param name="brush"></param>
        /// <returns></returns>
        private bool DrawIntro(Graphics graphic, string percent, Point point, 
            int introKey, IntroData intro,Brush brush)
        {
            // Returns false only for a left-side label that does not fit, letting DrawPieIntro try
            // another slot; right-side labels always succeed. A label is left-side when its anchor
            // point is left of the pie's center.
            Pen pen = new Pen(brush);
            SizeF unitSize = graphic.MeasureString("正", this.Font);
            int width = (int)graphic.MeasureString(percent, this.Font).Width + 1;
            if (point.X < pieRect.X + pieRect.Width / 2)
            {
                //从左面摆放文本
                //右侧的内容有可能被文本所挤，向左
                if (intro.startPoint.X < width)
                {
                    // Left-side text ends at the slot anchor, so the anchor's X must be at least
                    // the text width for the text to start at or right of x 0.
                    return false;
                }
                // A stub one character wide runs left from the slice edge, and the leader below
                // starts from its left end.
                graphic.DrawLine(pen, point, new Point(point.X - (int)unitSize.Width, point.Y));
                // In the top or bottom third of the pie, when the slot is at least a character
                // height from the stub vertically, the leader meets the text at its horizontal
                // middle. It joins below the text in the top third and 4 pixels above it in the
                // bottom third. Otherwise it meets the text's right end at mid-height.
                if (intro.startPoint.Y < pieRect.Y + pieRect.Height * 4 / 12 &&
                    CompareDiffer(intro.startPoint.Y, point.Y, unitSize))
                {
                    graphic.DrawLine(pen, new Point(intro.startPoint.X - width / 2, intro.startPoint.Y + (int)unitSize.Height),
                        new Point(point.X - (int)unitSize.Width, point.Y));
                }
                else if (intro.startPoint.Y > pieRect.Y + pieRect.Height * 8 / 12 &&
                    CompareDiffer(intro.startPoint.Y, point.Y, unitSize))
                {
                    graphic.DrawLine(pen, new Point(intro.startPoint.X - width / 2, intro.startPoint.Y - 4),
                        new Point(point.X - (int)unitSize.Width, point.Y));
                }
                else
                {
                    graphic.DrawLine(pen, new Point(intro.startPoint.X, intro.startPoint.Y + (int)unitSize.Height / 2),
                        new Point(point.X - (int)unitSize.Width, point.Y));
                }
                // The text's right edge lands on the anchor, one pixel past the measured width.
                graphic.DrawString(percent, this.Font, stringBrush, new Point(intro.startPoint.X - width, intro.startPoint.Y));
                intro.isUsed = true;
                return true;
            }
            else
            {
                //从右侧开始写文本
                graphic.DrawString(percent, this.Font, stringBrush, intro.startPoint);
                // Right-side text starts at the anchor. A stub one character wide runs left from
                // its mid-height, and a leader joins the stub's end to point.
                graphic.DrawLine(pen, new Point(intro.startPoint.X, intro.startPoint.Y + (int)(unitSize.Height / 2)),
                        new Point(intro.startPoint.X - (int)unitSize.Width, intro.startPoint.Y + (int)(unitSize.Height / 2)));
                graphic.DrawLine(pen, new Point(intro.startPoint.X - (int)unitSize.Width, intro.startPoint.Y + (int)(unitSize.Height / 2)),
                    point);
                intro.isUsed = true;
                return true;
            }
        }
        /// <summary>
        /// True when the two heights differ by at least one character height; false when they are
        /// closer.
        /// </summary>
        private bool CompareDiffer(int h1, int h2, SizeF unitSize)
        {
            if (Math.Abs(h1 - h2) < unitSize.Height)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 添加鼠标移动事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyPieChart_MouseMove(object sender, MouseEventArgs e)
        {
            // The pie test runs before the legend test. It clears zoom on every slice the cursor
            // is off, then the legend test sets zoom on the item whose swatch is hovered, so
            // swapping them would cancel legend highlighting. Exceptions from either test are
            // discarded, including the one from a hidden item that never received a path.
            this.Focus();
            try
            {
                mousePoint = new Point(e.X, e.Y);
                this.MouseMoveOverPie(mousePoint);
                this.MouseMoveOverIntro(mousePoint);
            }
            catch (Exception) { }
        }
        /// <summary>
        /// 鼠标移动到饼形图上的判断处理
        /// </summary>
        /// <param name="mousePoint"></param>
        private void MouseMoveOverPie(Point mousePoint)
        {
            // Hit tests use the normal paths, not the enlarged hover paths. On an inner slice that
            // is already zoomed, the method returns without checking later items. Otherwise that
            // item's ring segments are tested the same way, stopping at an already zoomed one.
            // Invalidate is called only when a zoom flag changes.
            foreach (DataVO vo in dataList)
            {
                if (vo.path.IsVisible(mousePoint))
                {
                    if (vo.isZoom)
                    {
                        return;
                    }
                    else
                    {
                        vo.isZoom = true;
                        this.Invalidate();
                    }
                }
                else
                {
                    if (vo.isZoom)
                    {
                        this.Invalidate();
                    }
                    vo.isZoom = false;
                    foreach (DataVO data in vo.subData)
                    {
                        if (data.path.IsVisible(mousePoint))
                        {
                            if (data.isZoom)
                            {
                                break;
                            }
                            else
                            {
                                data.isZoom = true;
                                this.Invalidate();
                            }
                        }
                        else
                        {
                            if (data.isZoom)
                            {
                                this.Invalidate();
                            }
                            data.isZoom = false;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 鼠标移动到说明框上的判断处理
        /// </summary>
        /// <param name="mousePoint"></param>
        private void MouseMoveOverIntro(Point mousePoint)
        {
            // Clears each checked item's hover flag and stops at the first swatch under the
            // cursor, setting zoom and hover on it. Hover switches DrawString to the hover color;
            // zoom makes the slice draw enlarged with the value label. After a main-item match,
            // later items keep their earlier hover flag.
            this.Cursor = Cursors.Arrow;
            foreach (DataVO vo in dataList)
            {
                vo.isMouseOverIntro = false;
                if (vo.IntroPath.IsVisible(mousePoint))
                {
                    this.Cursor = Cursors.Hand;
                    vo.isZoom = true;
                    vo.isMouseOverIntro = true;
                    this.Invalidate();
                    return;
                }
                foreach (DataVO data in vo.subData)
                {
                    data.isMouseOverIntro = false;
                    if (data.IntroPath.IsVisible(mousePoint))
                    {
                        this.Cursor = Cursors.Hand;
                        data.isZoom = true;
                        data.isMouseOverIntro = true;
                        this.Invalidate();
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// 过滤掉数据为0的元素
        /// 以备当是0值得时候不占饼的空间
        /// </summary>
        /// <param name="dataList"></param>
        private void FilterDataList(List<DataVO> dataList)
        {
            // j is decremented after a removal so the element that shifted into index j is also
            // checked. Sub-lists of removed items are not visited. Example: values 0, 0, 5 leave
            // only 5.
            if (dataList == null || dataList.Count == 0)
            {
                return;
            }
            for (int j = 0; j < dataList.Count; j++)
            {
                if (0 == dataList[j].value)
                {
                    dataList.RemoveAt(j--);
                }
                else
                {
                    this.FilterDataList(dataList[j].subData);
                }
            }
        }
        /// <summary>
        /// 根据当前系统类型划分区域
        /// </summary>
        private void CalcualteRegion()
        {
            // Lays out the shown main items in list order, clockwise from 0 degrees. It relies on
            // InitData having just reset startAngle and firstDataSum.
            colIndex = 0;
            List<DataVO> dataVOList = new List<DataVO>();
            foreach (DataVO vo in dataList)
            {
                double sumData = 0;
                // A main item without sub-items gets an empty list, so it is drawn as an inner slice
                // with no outer ring and the mouse handlers can walk its sub-items.
                if (vo.subData == null)
                {
                    vo.subData = new List<DataVO>();
                }
                foreach (DataVO data in vo.subData)
                {
                    if (data.isShow)
                    {
                        sumData += data.value;
                    }
                }
                // A main item with sub-items whose shown sub-values sum to zero is hidden, so it
                // takes no space in either ring, and its value leaves the total InitData summed.
                if (sumData == 0 && vo.subData.Count > 0 && vo.isShow)
                {
                    vo.isShow = false;
                    firstDataSum -= Math.Abs(vo.value);
                }
                if (vo.isShow)
                {
                    dataVOList.Add(vo);
                }
            }
            foreach (DataVO vo in dataVOList)
            {
                // Example: main values 50, 30 and 20 with a sum of 100 give 180 and 108 degrees,
                // and the last gets 360 - 288 = 72. Truncation is absorbed by the last slice, so
                // the slices always close the circle.
                int degree = (int)((vo.value / this.firstDataSum) * 360);
                // A share under 2 degrees is widened to 2 degrees per sub-item, which stays 0 for
                // an item without sub-items.
                if (degree < 2)
                {
                    degree = vo.subData.Count * 2;
                }
                if (vo == dataVOList[dataVOList.Count - 1])
                {
                    degree = 360 - startAngle;
                }
                SetPath(innerRect, startAngle, degree, vo);
                startAngle += degree;
            }
            // The first slice is pulled out only when more than two main items are shown.
            if (dataVOList.Count > 2)
            {
                SetFirstData(dataVOList[0]);
            }
        }
        /// <summary>
        /// Stores on data its angles, a color index if it has none, the inner slice path, a hover
        /// path 10 pixels larger on every side, and its legend swatch. It then splits the slice
        /// among the shown sub-items as ring segments between backRect and pieRect. Indexes go to a
        /// main item, then its shown sub-items, then the next main item, and an item keeps its
        /// index once given.
        /// </summary>
        private void SetPath(Rectangle rect, int startAngle, int degree, DataVO data)
        {
            //饼形图的起始坐标
            Point oriPie = new Point((int)(pieRect.X + pieRect.Width / 2.0),
                       (int)(pieRect.Y + pieRect.Height / 2.0));
            //设置本次的所占的起始角度和终结角度
            data.startAngle = startAngle;
            data.Angle = degree;
            data.ColorIndex = data.ColorIndex == -1 ? colIndex++ : data.ColorIndex;
            #region 设置饼形区域+鼠标移动的区域
            data.path = new GraphicsPath();
            data.path.AddPie(innerRect, startAngle, degree);

            data.mouseMovePath = new GraphicsPath();
            Rectangle newRect = new Rectangle(innerRect.X - 10, innerRect.Y - 10, innerRect.Width + 20, innerRect.Height + 20);
            data.mouseMovePath.AddPie(newRect, startAngle, degree);
            #endregion
            #region 设置右侧说明区域+鼠标移动的区域
            data.IntroPath = new GraphicsPath();
            Rectangle introRect = new Rectangle(this.introRect.X + 10,
                uniHeight * data.ColorIndex + piePadding.Top + (uniHeight - (int)this.Font.Size) / 2,
                (int)this.Font.Size * 2, (int)this.Font.Size);
            data.IntroPath.AddRectangle(introRect);
            #endregion

            #region 设置饼第二层区域
            double value = 0;
            int endDegree = degree + startAngle;
            int startAngle2 = startAngle;
            List<DataVO> tempList = new List<DataVO>();
            foreach (DataVO secondData in data.subData)
            {
                if (secondData.isShow)
                {
                    value += secondData.value;
                    tempList.Add(secondData);
                }
            }
            if (value == 0 && data.subData.Count > 0)
            {
                data.isShow = false;
                return;
            }
            foreach (DataVO secondData in tempList)
            {
                secondData.ColorIndex = secondData.ColorIndex == -1 ? colIndex++ : secondData.ColorIndex;
                // Example: a 108-degree slice starting at 180 with shown sub-values 2 and 1 gives
                // the first 72 degrees. The last gets 288 - 252 = 36, so it always ends at the
                // parent's end angle.
                int degree2 = (int)((secondData.value / value) * degree);
                if (secondData == tempList[tempList.Count - 1])
                {
                    degree2 = endDegree - startAngle2;
                }

                secondData.startAngle = startAngle2;
                secondData.Angle = degree2;
                secondData.path = new GraphicsPath();
                // point1 and point2 are where the segment's start edge meets backRect and pieRect,
                // and point3 and point4 do the same at its end edge. The radii use each
                // rectangle's width on both axes, which agrees with the arcs while those
                // rectangles are square.
                Point point1 = new Point((int)(oriPie.X + Math.Cos(this.DegreeToAngle(startAngle2))
                    * backRect.Width / 2.0), oriPie.Y + (int)(Math.Sin(this.DegreeToAngle(startAngle2)) *
                    backRect.Width / 2.0));
                Point point2 = new Point((int)(oriPie.X + Math.Cos(this.DegreeToAngle(startAngle2))
                    * pieRect.Width / 2.0), oriPie.Y + (int)(Math.Sin(this.DegreeToAngle(startAngle2)) *
                    pieRect.Width / 2.0));
                Point point3 = new Point((int)(oriPie.X + Math.Cos(this.DegreeToAngle(startAngle2 + degree2))
                    * backRect.Width / 2.0), oriPie.Y + (int)(Math.Sin(this.DegreeToAngle(startAngle2 + degree2)) *
                    backRect.Width / 2.0));
                Point point4 = new Point((int)(oriPie.X + Math.Cos(this.DegreeToAngle(startAngle2 + degree2))
                    * pieRect.Width / 2.0), oriPie.Y + (int)(Math.Sin(this.DegreeToAngle(startAngle2 + degree2)) *
                    pieRect.Width / 2.0));
                #region 设置饼形区域+设置鼠标移动的区域
                // The segment is traced as a closed band: outward along the start edge, clockwise
                // along the outer arc, inward along the end edge, and back counter-clockwise along
                // backRect.
                secondData.path.AddLine(point1, point2);
                secondData.path.AddArc(pieRect, startAngle2, degree2);
                secondData.path.AddLine(point4, point3);
                secondData.path.AddArc(backRect, startAngle2 + degree2, -degree2);

                // The hover band has the same shape with its outer edge 10 pixels further out.
                secondData.mouseMovePath = new GraphicsPath();
                Rectangle newRect2 = new Rectangle(pieRect.X - 10, pieRect.Y - 10, pieRect.Width + 20, pieRect.Height + 20);
                Point point5 = new Point((int)(oriPie.X + Math.Cos(this.DegreeToAngle(startAngle2))
                    * backRect.Width / 2.0), oriPie.Y + (int)(Math.Sin(this.DegreeToAngle(startAngle2)) *
                    backRect.Width / 2.0));
                Point point6 = new Point((int)(oriPie.X + Math.Cos(this.DegreeToAngle(startAngle2))
                    * newRect2.Width / 2.0), oriPie.Y + (int)(Math.Sin(this.DegreeToAngle(startAngle2)) *
                    newRect2.Width / 2.0));
                Point point7 = new Point((int)(oriPie.X + Math.Cos(this.DegreeToAngle(startAngle2 + degree2))
                    * backRect.Width / 2.0), oriPie.Y + (int)(Math.Sin(this.DegreeToAngle(startAngle2 + degree2)) *
                    backRect.Width / 2.0));
                Point point8 = new Point((int)(oriPie.X + Math.Cos(this.DegreeToAngle(startAngle2 + degree2))
                    * newRect2.Width / 2.0), oriPie.Y + (int)(Math.Sin(this.DegreeToAngle(startAngle2 + degree2)) *
                    newRect2.Width / 2.0));
                secondData.mouseMovePath.AddLine(point5, point6);
                secondData.mouseMovePath.AddArc(newRect2, startAngle2, degree2);
                secondData.mouseMovePath.AddLine(point8, point7);
                secondData.mouseMovePath.AddArc(backRect, startAngle2 + degree2, -degree2);
                #endregion
                #region 设置右侧说明区域+设置鼠标移动的区域
                secondData.IntroPath = new GraphicsPath();
                Rectangle newIntroRect = new Rectangle(this.introRect.X + 10,
                    uniHeight * secondData.ColorIndex + piePadding.Top + (uniHeight - (int)this.Font.Size) / 2,
                    (int)this.Font.Size * 2, (int)this.Font.Size);
                secondData.IntroPath.AddRectangle(newIntroRect);
                #endregion
                startAngle2 += degree2;
            }
            #endregion
        }
        /// <summary>
        /// Replaces the paths SetPath built, so it must run after SetPath. The slice is drawn in
        /// innerRect moved 10 pixels along its bisector; a bisector at 90 degrees moves it straight
        /// down. The hover path grows that moved rectangle by 10 pixels on each side.
        /// </summary>
        private void SetFirstData(DataVO data)
        {
            #region 设置饼第一层区域
            int offsetX = (int)(Math.Cos(DegreeToAngle(data.startAngle + data.Angle / 2)) * 10);
            int offserY = (int)(Math.Sin(DegreeToAngle(data.startAngle + data.Angle / 2)) * 10);
            Rectangle newRegion = new Rectangle(innerRect.X + offsetX,
                innerRect.Y + offserY, innerRect.Width, innerRect.Height);
            data.path = new GraphicsPath();
            data.path.AddPie(newRegion, data.startAngle, data.Angle);

            Rectangle mouseMoveRect = new Rectangle(newRegion.X - 10, newRegion.Y - 10,
                newRegion.Width + 20, newRegion.Height + 20);
            data.mouseMovePath = new GraphicsPath();
            data.mouseMovePath.AddPie(mouseMoveRect, startAngle, data.Angle);
            #endregion
        }
        /// <summary>
        /// 添加单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyPieChart_MouseClick(object sender, MouseEventArgs e)
        {
            // A click on a main swatch flips it and copies the new state to all its sub-items. A
            // click on a sub-item swatch flips only that sub-item, and turning it on also turns
            // its parent on. Turning off a parent's last shown sub-item hides the parent through
            // CalcualteRegion's zero-sum rule. Each change reruns InitData before CalcualteRegion,
            // then repaints; the loop continues after a match, and exceptions are discarded.
            try
            {
                Point mousePoint = new Point(e.X, e.Y);
                foreach (DataVO data in dataList)
                {
                    if (data.IntroPath.IsVisible(mousePoint))
                    {
                        data.isShow = !data.isShow;
                        foreach (DataVO temp in data.subData)
                        {
                            temp.isShow = data.isShow;
                        }
                        InitData(this.ClientRectangle);
                        CalcualteRegion();
                        this.Invalidate();
                    }
                    else
                    {
                        foreach (DataVO subData in data.subData)
                        {
                            if (subData.IntroPath.IsVisible(mousePoint))
                            {
                                subData.isShow = !subData.isShow;
                                if (subData.isShow)
                                {
                                    data.isShow = true;
                                }
                                InitData(this.ClientRectangle);
                                CalcualteRegion();
                                this.Invalidate();
                            }
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        #region 组建设计器
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Disposes the designer container when disposing; base.Dispose disposes the two child
        /// labels.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// lbInfo is the hover value label and lbTip shows the no-data text. Both are child
        /// controls drawn over the chart.
        /// </summary>
        private Label lbInfo;
        private Label lbTip;
        /// <summary>
        /// Creates both labels, sets the default font and size, and wires MouseClick and MouseMove.
        /// lbTip starts hidden, and OnPaint then controls both labels' visibility.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbInfo = new System.Windows.Forms.Label();
            this.lbTip = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbInfo
            // 
            this.lbInfo.AutoSize = true;
            this.lbInfo.BackColor = System.Drawing.Color.Transparent;
            this.lbInfo.Location = new System.Drawing.Point(203, 231);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Padding = new System.Windows.Forms.Padding(10, 20, 10, 20);
            this.lbInfo.Size = new System.Drawing.Size(20, 52);
            this.lbInfo.TabIndex = 1;
            // 
            // lbTip
            // 
            this.lbTip.AutoSize = true;
            this.lbTip.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbTip.Location = new System.Drawing.Point(249, 165);
            this.lbTip.Name = "lbTip";
            this.lbTip.Size = new System.Drawing.Size(41, 12);
            this.lbTip.TabIndex = 2;
            this.lbTip.Text = "无数据";
            this.lbTip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbTip.Visible = false;
            // 
            // MyPieChart
            // 
            this.Controls.Add(this.lbTip);
            this.Controls.Add(this.lbInfo);
            this.Font = new System.Drawing.Font("宋体", 9F);
            this.Name = "MyPieChart";
            this.Size = new System.Drawing.Size(538, 343);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MyPieChart_MouseClick);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MyPieChart_MouseMove);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
