/*
 * Charts historical quote records in a borderless window, with volume bars scaled to a right-hand
 * axis and a price polyline scaled to a left-hand axis. The constructor keeps the caller's full
 * list and a working copy. The period buttons filter that copy to the last 1, 3, 6 or 12 months
 * before the newest record, then invalidate the form. OnPaint lays out the panel, derives the axis
 * scales, draws everything into a bitmap and copies it onto the panel. Drawing the polyline
 * refills a list of point coordinates, which mouse moves over the panel use to show a popup for
 * the nearest point; dragging the top bar moves the window and its edges resize it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using SYSCommon;
using SYSCommon.Library;
using SaleHQ;

namespace DirectsellHQ
{
    /// <summary>
    /// 绘制图形
    /// </summary>
    public partial class HQDayLineView : Form
    {
        #region 属性定义

        private Color graphicBackColor = SysColors.SaleHQGraphicBackColor;  // 图形背景色
        public Color GraphicBackColor
        {
            get { return this.graphicBackColor; }
            set { this.graphicBackColor = value; }
        }

        private Color graphicBorderColor = SysColors.SaleHQGraphicBorderColor; // 图形边框线色
        public Color GraphicBorderColor
        {
            get { return this.graphicBorderColor; }
            set { this.graphicBorderColor = value; }
        }

        private Color histogramColor = SysColors.SaleHistogramColor;    // 柱线图色
        public Color HistogramColor
        {
            get { return this.histogramColor; }
            set { this.histogramColor = value; }
        }

        private Color polyLineColor = SysColors.SaleHQPolyLineColor;    // 折线图色
        public Color PolyLineColor
        {
            get { return this.polyLineColor; }
            set { this.polyLineColor = value; }
        }

        /// <summary>
        /// The full list is the caller's own reference and is only read; the working list is what
        /// every paint step and the mouse popup read, and it is rebuilt by ViewListManage.
        /// </summary>
        List<HQDataVO> hqDataTotalList = new List<HQDataVO>();                // 历史行情信息数据源
        List<HQDataVO> hqDataListNow = new List<HQDataVO>();                  // 当前历史行情数据源
        List<HQCoordinateInfoVO> hqCoordinateDataList = new List<HQCoordinateInfoVO>(); // 折线图坐标点集合
        /// <summary>
        /// Popup showing the date, price and count of the point under the mouse; it is positioned
        /// in screen coordinates.
        /// </summary>
        HQDescription description = new HQDescription();

        // 主要属性文稿
        Graphics graphic;                       //画板类
        double priceMinValue;                   //价格外围最小值
        double priceMaxValue;                   //价格外围最大值
        double diffPriceMax;                    //价格到最大值距离
        double diffPriceMin;                    //价格到最小值距离
        double priceArg;                        //价格中值
        double diffArg;                         //中值到边缘距离
        double priceStartValue;                 //价格起点值
        //折线坐标点
        float priceLineLeftX;                   //左点横坐标
        float priceLineLeftY;                   //左点纵坐标                                    
        float priceLineRightX;                  //右点横坐标                                   
        float priceLineRightY;                  //右点纵坐标             
        long countMinValue;                     //数量外围最小值
        long countMaxValue;                     //数量外围最大值
        /// <summary>
        /// Despite the name, Left and Right hold the x positions of the two vertical axes and Top
        /// and Bottom the y positions of the plot's top and bottom edges, all in panel pixels;
        /// SetDefault recomputes them on every paint.
        /// </summary>
        Padding GraphicsPadding;                     //画板边距
        /// <summary>
        /// Number of dashed bands above the bottom axis; PaintPriceCount draws one more label than
        /// this (i = 0..4) on each side.
        /// </summary>
        int verticalGroupNumbers = 4;           //纵向间隔段数 
        /// <summary>
        /// Caps how many evenly spaced date labels PaintDate writes before it adds the final date
        /// at the right edge.
        /// </summary>
        int horizontalGroupNumbers = 2;         //横纵间隔段数 
        int dashVerticalSpacing;                //水平虚线纵向间距
        float dateHorizontalSpacing;            //时间横向间距
        float histogramWidth = 30f;               //柱图宽
        double priceVerticalSpacing;            //价格间隔
        int countVerticalSpacing;               //量纵向间隔
        float priceProp;                        //价格比例
        float countProp;                        //量比例

        /// <summary>
        /// Last clicked period button, so its highlight can be reset when another one is clicked.
        /// </summary>
        Button formerBtn;                  //前坐标之前月份
        int pricePointRadius;              //价格点半径  
        /// <summary>
        /// Index into hqCoordinateDataList derived from the mouse X position; because entry k of
        /// that list belongs to record k, it also indexes the working data.
        /// </summary>
        int mouseMatchIndex;               //鼠标所处index

        bool formMove;                          //窗体移动状态
        Point formPoint;                        //窗体移动坐标点

        /// <summary>
        /// Window message ids and the hit-test codes returned from WM_NCHITTEST to make the
        /// borderless window resizable at its edges.
        /// </summary>
        private const int WM_NCHITTEST = 0x0084;
        private const int WM_ERASEBKGND = 0x0014;
        private const int HTLEFT = 10;
        private const int HTRIGHT = 11;
        private const int HTTOP = 12;
        private const int HTTOPLEFT = 13;
        private const int HTTOPRIGHT = 14;
        private const int HTBOTTOM = 15;
        private const int HTBOTTOMLEFT = 16;
        private const int HTBOTTOMRIGHT = 17;
        #endregion
        /// <summary>
        /// The list is copied into hqDataListNow so that ViewListManage can clear and refill the
        /// working set without changing the caller's list.
        /// </summary>
        public HQDayLineView(List<HQDataVO> hqDataList)
        {
            hqDataTotalList = hqDataList;
            hqDataListNow = new List<HQDataVO>(hqDataList);
            // Designer controls must exist before the colour, size and layout steps below touch
            // them.
            InitializeComponent();
            this.Text = "历史行情分析";

            SetColor();
            // SetControl sets the form's Width and Height, which SetTopPnl reads next, so this
            // order matters.
            SetControl();
            SetTopPnl();
        }

        private void SetColor()
        {
            this.Icon = CommonMemoryData.GetInstance().SysConfigInfo.SysIcon;
            BackColor = SysColors.ShowDialogContentColor;
            ForeColor = SysColors.ForeColor;
            pnlContent.BackColor = SysColors.ShowDialogContentColor;

            ControlColorSet.SetSureButtonColor(btnLastOneMonth);
            ControlColorSet.SetSureButtonColor(btnLastSixMonth);
            ControlColorSet.SetSureButtonColor(btnLastThreeMonth);
            ControlColorSet.SetSureButtonColor(btnLastTwelveMonth);
        }
        private void SetTopPnl()
        {
            // Runs on every OnPaint as well, so after a resize the top bar, close label and
            // content panel follow the new form size.
            pnlTop.Width = this.Width;
            pnlTop.Height = 32;
            pnlTop.Location = new Point(0, 0);
            pnlTop.BackColor = Color.FromArgb(82, 82, 82);
            lb_Close.Location = new Point(this.Width - 30, 2);
            lb_Tittle.Text = "历史行情分析";
            lb_Tittle.Location = new Point(2, 2);
            btnLastOneMonth.Location = new Point(15, pnlTop.Height + 10);
            // Buttons sit 15 px apart: with a width of 75 they land at x = 15, 105, 195 and 285,
            // each 10 px below the top bar.
            btnLastThreeMonth.Location = new Point(btnLastOneMonth.Width + 30, pnlTop.Height + 10);
            btnLastSixMonth.Location = new Point(btnLastOneMonth.Width * 2 + 45, pnlTop.Height + 10);
            btnLastTwelveMonth.Location = new Point(btnLastOneMonth.Width * 3 + 60, pnlTop.Height + 10);
            pnlContent.Location = new Point(2, 2);
            pnlContent.Height = this.Height - 4;
            pnlContent.Width = this.Width - 4;
            // Placed at minus its own width and height so the show-then-hide pass below happens
            // off the screen.
            description.Location = new Point(-description.Width, -description.Height);
            description.Show();
            description.Hide();
        }

        //鼠标按下：捕获鼠标位置
        private void pnlTop_MouseDown(object sender, MouseEventArgs e)
        {
            formPoint = new Point();
            if (e.Button == MouseButtons.Left)
            {
                // Stores the negated grab offset (plus the frame border size) so that adding it to
                // the cursor's screen position gives the form's new top-left; e.g. grabbing at
                // (100,10) with a 4 px border gives (-104,-14), and a cursor at (500,300) moves
                // the form to (396,286).
                formPoint.X = -e.X - SystemInformation.FrameBorderSize.Width;
                formPoint.Y = -e.Y - SystemInformation.FrameBorderSize.Height;
                formMove = true;
            }
        }
        //鼠标移动
        private void pnlTop_MouseMove(object sender, MouseEventArgs e)
        {
            // Only moves while the left button went down on the top bar; MouseUp clears the flag.
            if (formMove)
            {
                Point pos = Control.MousePosition;//当前鼠标绝对坐标；
                pos.Offset(formPoint.X, formPoint.Y);
                Location = pos;
            }
        }
        //鼠标放开：标记窗体未移动状态
        private void pnlTop_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                formMove = false;
            }
        }

        protected override void WndProc(ref Message m)
        {
            // Default processing runs first; the cases below only overwrite its result.
            base.WndProc(ref m);
            switch (m.Msg)
            {
                case WM_ERASEBKGND:
                    break;
                case WM_NCHITTEST:
                    // LParam carries the cursor's screen X in its low 16 bits and Y in its high 16
                    // bits; the short casts keep negative coordinates on monitors left of or above
                    // the primary one.
                    Point vPoint = new Point((short)((int)m.LParam & 0xFFFF), (short)((int)m.LParam >> 16 & 0xFFFF));
                    vPoint = PointToClient(vPoint);
                    // Within 5 px of an edge the matching resize code is returned, with corners
                    // checked before plain edges; any point further in keeps the result from
                    // base.WndProc.
                    if (vPoint.X <= 5)
                    {
                        if (vPoint.Y <= 5)
                            m.Result = (IntPtr)HTTOPLEFT;
                        else if (vPoint.Y >= ClientSize.Height - 5)
                            m.Result = (IntPtr)HTBOTTOMLEFT;
                        else m.Result = (IntPtr)HTLEFT;
                    }
                    else if (vPoint.X >= ClientSize.Width - 5)
                    {
                        if (vPoint.Y <= 5)
                            m.Result = (IntPtr)HTTOPRIGHT;
                        else if (vPoint.Y >= ClientSize.Height - 5)
                            m.Result = (IntPtr)HTBOTTOMRIGHT;
                        else m.Result = (IntPtr)HTRIGHT;
                    }
                    else if (vPoint.Y <= 5)
                    {
                        m.Result = (IntPtr)HTTOP;
                    }
                    else if (vPoint.Y >= ClientSize.Height - 5)
                    {
                        m.Result = (IntPtr)HTBOTTOM;
                    }
                    break;
            }
        }

        void SetControl()
        {
            this.Font = FormStyleConfig.FirmFont;
            // Size and layout come from FormStyleConfig.controlStyleDic keyed by this form's Name
            // and then by each control's Name.
            FormStyleConfig.SetControlLocationAndSize(pnlContent, FormStyleConfig.controlStyleDic[this.Name][pnlContent.Name]);
            FormStyleConfig.SetSubControlSize(pnlContent,
                    FormStyleConfig.controlStyleDic[this.Name], FormStyleConfig.firmFontScaleX);
            // Both dimensions are scaled by the X font scale; e.g. a stored width of 788 with a
            // scale of 1.25 gives 985.
            this.Width = (int)(FormStyleConfig.controlStyleDic[this.Name][this.Name].Width * FormStyleConfig.firmFontScaleX);
            this.Height = (int)(FormStyleConfig.controlStyleDic[this.Name][this.Name].Height * FormStyleConfig.firmFontScaleX);
        }
        private void QutationView_Load(object sender, EventArgs e)
        {
            // OnPaint reassigns this field to a bitmap's Graphics on every repaint.
            graphic = pnlContent.CreateGraphics();
            graphic.SmoothingMode = SmoothingMode.AntiAlias;
            graphic.CompositingQuality = CompositingQuality.HighQuality;
        }

        private float MpDistance(PointF p, PointF p2)
        {
            // Straight-line distance between two points; e.g. (0,0) and (3,4) give 5.
            return (float)(Math.Sqrt((Math.Abs(p.X - p2.X) * Math.Abs(p.X - p2.X)) + (Math.Abs(p.Y - p2.Y) * Math.Abs(p.Y - p2.Y))));
        }
        private void pnlContent_MouseMove(object sender, MouseEventArgs e)
        {
            description.Height = 70;
            description.Width = 120;

            float f = 0;
            PointF mPointF = (PointF)e.Location;
            Point p = new Point((int)(mPointF.X + this.Location.X + 15), (int)(mPointF.Y + this.Location.Y + 15));
            // Stays 0 until the first paint has set the spacing, so no index is computed or
            // divided by zero before then.
            if (dateHorizontalSpacing != 0)
            {
                // Inverts the bar layout, where record k's point is at Left + spacing*k + width/2;
                // e.g. Left 70, bar width 30, spacing 20 and mouse X 125 give (125-70-15)/20 = 2.
                mouseMatchIndex = Convert.ToInt32(Math.Round(((mPointF.X - GraphicsPadding.Left - histogramWidth / 2) / dateHorizontalSpacing), 0));
                if (hqDataListNow.Count == 1)
                {
                    // With one record the point sits mid-plot, so the formula above would not give
                    // 0.
                    mouseMatchIndex = 0;
                }
                if (mouseMatchIndex >= 0 && mouseMatchIndex < hqCoordinateDataList.Count())
                {
                    // If the popup would cross the right axis, it is moved to the left of the
                    // cursor instead of 15 px to its right.
                    if (mPointF.X + description.Width + 15 > GraphicsPadding.Right)
                    {
                        p.X = (int)(mPointF.X + this.Location.X - description.Width - 2);
                    }
                    PointF cPointF = new PointF(hqCoordinateDataList[mouseMatchIndex].LocationX, hqCoordinateDataList[mouseMatchIndex].LocationY);
                    f = MpDistance(mPointF, cPointF);
                    // Shown only within 4 px of the point, fading from alpha 0.95 at distance 0 to
                    // 0.55 at 4; between 4 and 6 px the popup is left as it was, and beyond 6 px
                    // it is hidden.
                    if (f <= 4f)
                    {
                        description.alpha = 0.95f - f * 0.1f;
                        description.date = hqCoordinateDataList[mouseMatchIndex].Date.ToShortDateString();
                        description.jiage = hqCoordinateDataList[mouseMatchIndex].Price.ToString();
                        description.shuliang = hqCoordinateDataList[mouseMatchIndex].Count.ToString();
                        description.Location = p;
                        description.shuaxin();
                        description.Show();
                    }
                    else if (f > 6f)
                    {
                        description.Hide();
                    }
                }
                else
                {
                    description.Hide();
                }
            }
        }

        private void btnLastMonth_Click(object sender, EventArgs e)
        {  //恢复之前button
            // Resets the previously clicked button to the normal colour before highlighting the
            // new one.
            if (formerBtn != null)
            {
                formerBtn.BackColor = SysColors.SureButtonBackColor;
            }
            Button target = sender as Button;
            target.BackColor = SysColors.SureButtonMouseMoveColor;
            // Matches on the control's Name string; a button with any other name gets highlighted
            // but leaves the data unchanged.
            switch (target.Name)
            {
                case "btnLastOneMonth":
                    ViewListManage(1);
                    break;
                case "btnLastThreeMonth":
                    ViewListManage(3);
                    break;
                case "btnLastSixMonth":
                    ViewListManage(6);
                    break;
                case "btnLastTwelveMonth":
                    ViewListManage(12);
                    break;
                default:
                    break;
            }
            formerBtn = target;
            // Invalidating the form runs OnPaint, which redraws the panel from the newly filtered
            // list.
            this.Invalidate();
        }
        private void ViewListManage(int month)
        {
            //查看指定范围内历史记录
            hqDataListNow.Clear();
            foreach (HQDataVO item in hqDataTotalList)
            {
                //截取月份
                if (DateTime.Compare(item.Date, hqDataTotalList[hqDataTotalList.Count - 1].Date.AddMonths(-month)) > 0)
                {
                    hqDataListNow.Add(item);
                }
            }
        }
        #region draw
        protected override void OnPaint(PaintEventArgs e)
        {
            // Relayouts first because the plot padding below is derived from pnlContent's current
            // size.
            SetTopPnl();
            // Everything is drawn into an off-screen bitmap and copied onto the panel in a single
            // DrawImage, so the panel never shows a half-drawn chart.
            using (Bitmap bmp = new Bitmap(pnlContent.Width, pnlContent.Height))
            {
                using (graphic = Graphics.FromImage(bmp))
                {
                    // Order matters: SetDefault sets the padding and spacings, FindValueRangle the
                    // value steps, PropCalc needs both, PaintBorder clears the bitmap, and
                    // PaintPolyLine runs last so the line sits over the bars and rebuilds the
                    // coordinates the mouse popup reads. Each step reads hqDataListNow[0], so the
                    // list must hold at least one record.
                    SetDefault();
                    graphic.SmoothingMode = SmoothingMode.AntiAlias;
                    FindValueRangle();
                    PropCalc();
                    PaintBorder();
                    PaintDotted();
                    PaintDate();
                    PaintPriceCount();
                    PaintHistogram();
                    PaintPolyLine();
                }
                if (bmp != null)
                    this.pnlContent.CreateGraphics().DrawImage(bmp, 0, 0);
            }
        }
        #region private方法
        /// <summary>
        /// 计算价格范围值
        /// </summary>
        private void FindValueRangle()
        {
            // Seeds min and max with the first record, so the else-if below only tests for a new
            // maximum when the value is not a new minimum.
            priceMinValue = hqDataListNow[0].Price;
            priceMaxValue = hqDataListNow[0].Price;
            countMinValue = hqDataListNow[0].Count;
            countMaxValue = hqDataListNow[0].Count;
            foreach (HQDataVO item in hqDataListNow)
            {
                if (item.Price < priceMinValue)
                {
                    priceMinValue = item.Price;
                }
                else if (item.Price > priceMaxValue)
                {
                    priceMaxValue = item.Price;
                }

                if (item.Count < countMinValue)
                {
                    countMinValue = item.Count;
                }
                else if (item.Count > countMaxValue)
                {
                    countMaxValue = item.Count;
                }
            }
            // Centres the price axis on the midpoint of the range and sets the step to a third of
            // the larger half-range, rounded up to a cent; e.g. min 10 and max 16 give centre 13,
            // half-range 3 and step 1.00.
            priceArg = Math.Round((priceMaxValue + priceMinValue) / 2, 2);
            diffPriceMax = priceMaxValue - priceArg;
            diffPriceMin = priceArg - priceMinValue;
            diffArg = diffPriceMax > diffPriceMin ? diffPriceMax : diffPriceMin;
            priceVerticalSpacing = Math.Ceiling(diffArg / 3 * 100) / 100;
            if (priceVerticalSpacing == 0)
            {
                // A flat price series would give a step of 0 and a division by zero in PropCalc.
                priceVerticalSpacing = 0.01;
            }
            // Labels run from centre minus 4 steps to centre plus 4 steps in increments of 2
            // steps; in the example above that is 9, 11, 13, 15, 17, covering 10 to 16. A negative
            // start is clamped to 0.
            priceStartValue = priceArg - priceVerticalSpacing * 4;
            if (priceStartValue < 0)
            {
                priceStartValue = 0;
            }
            // The count step is one seventh of the maximum count, rounded up; e.g. a maximum of
            // 700 gives 100, so the right axis reads 0, 200, 400, 600, 800.
            countVerticalSpacing = (int)Math.Ceiling((double)(countMaxValue / 7f));
        }
        /// <summary>
        /// 设置默认参数
        /// </summary>
        private void SetDefault()
        {
            // The left axis leaves room for a price label as wide as "99999.99", the right axis
            // for a count label as wide as "99999", and the bottom edge for a date label's height.
            GraphicsPadding.Left = (int)graphic.MeasureString("99999.99", this.Font).Width + 10;
            GraphicsPadding.Right = pnlContent.Width - (int)graphic.MeasureString("99999", this.Font).Width - 10;
            GraphicsPadding.Top = btnLastOneMonth.Height * 2 + 10;
            GraphicsPadding.Bottom = pnlContent.Height - (int)graphic.MeasureString("2016-01-02", this.Font).Height - 10;
            histogramWidth = CalculateHistogramWidth(hqDataListNow.Count());
            // The plot height minus 30 px of headroom is split into the four dashed bands; e.g.
            // Top 56 and Bottom 470 give (414-30)/4 = 96.
            dashVerticalSpacing = (GraphicsPadding.Bottom - GraphicsPadding.Top - 30) / verticalGroupNumbers;
            if (hqDataListNow.Count == 1)
            {
                // A single record gets half the width, which puts its bar in the middle of the
                // plot.
                dateHorizontalSpacing = (float)(GraphicsPadding.Right - GraphicsPadding.Left - histogramWidth) / 2;
            }
            else
            {
                // Spreads the bars so the first starts at Left and the last ends at Right; e.g.
                // 600 px between the axes, bars 30 wide and 20 records give 570/19 = 30.
                dateHorizontalSpacing = (float)(GraphicsPadding.Right - GraphicsPadding.Left - histogramWidth) / (hqDataListNow.Count() - 1);
            }
        }
        /// <summary>
        /// 比例计算方法
        /// </summary>
        private void PropCalc()
        {
            // Each dashed band spans two value steps, so these give pixels per unit; e.g. a band
            // of 96 px and a price step of 1.00 give 48 px per price unit, and a count step of 100
            // gives 0.48 px per counted unit.
            priceProp = (float)(dashVerticalSpacing / (priceVerticalSpacing * 2d));
            countProp = (float)(dashVerticalSpacing / (countVerticalSpacing * 2f));
        }
        /// <summary>
        /// 绘制边框
        /// </summary>
        private void PaintBorder()
        {
            Pen p = new Pen(graphicBorderColor);
            // Clearing here wipes the whole bitmap, so this must run before the other paint steps;
            // no top border line is drawn.
            graphic.Clear(graphicBackColor);
            graphic.DrawLine(p, GraphicsPadding.Left, GraphicsPadding.Top, GraphicsPadding.Left, GraphicsPadding.Bottom);
            graphic.DrawLine(p, GraphicsPadding.Left, GraphicsPadding.Bottom, GraphicsPadding.Right, GraphicsPadding.Bottom);
            graphic.DrawLine(p, GraphicsPadding.Right, GraphicsPadding.Top, GraphicsPadding.Right, GraphicsPadding.Bottom);
        }
        /// <summary>
        /// 绘制横点线
        /// </summary>
        private void PaintDotted()
        {
            Pen p = new Pen(graphicBorderColor);
            p.DashStyle = DashStyle.Custom;
            // Custom dash of 8 px drawn and 2 px gap, one line at the top of each band.
            p.DashPattern = new float[] { 8, 2 };
            for (int i = 1; i <= verticalGroupNumbers; i++)
            {
                graphic.DrawLine(p, GraphicsPadding.Left, GraphicsPadding.Bottom - dashVerticalSpacing * i, GraphicsPadding.Right, GraphicsPadding.Bottom - dashVerticalSpacing * i);
            }
        }
        /// <summary>
        /// 绘制折线横坐标日期
        /// </summary>
        private void PaintDate()
        {
            Brush bb = new SolidBrush(this.ForeColor);
            //恰当的日期间隔数目
            if (hqDataListNow.Count < 4)
            {
                if (hqDataListNow.Count == 1)
                {
                    graphic.DrawString(hqDataListNow[0].Date.ToShortDateString(),
                      this.Font, bb, GraphicsPadding.Left + dateHorizontalSpacing - histogramWidth / 2, GraphicsPadding.Bottom + 5);
                }
                else
                {
                    for (int i = 0; i < hqDataListNow.Count; i++)
                    {
                        graphic.DrawString(hqDataListNow[i].Date.ToShortDateString(),
                         this.Font, bb, GraphicsPadding.Left + dateHorizontalSpacing * i - histogramWidth / 2, GraphicsPadding.Bottom + 5);
                    }
                }
            }
            else
            {
                // With four or more records, labels go at index 0 and at index Count/2, and the
                // loop stops before a third; e.g. 21 records give labels at 0 and 10.
                int spacingNumber = hqDataListNow.Count / horizontalGroupNumbers;
                int number = 0;
                for (int i = 0; i < hqDataListNow.Count; i++)
                {
                    if (i % spacingNumber == 0)
                    {
                        if (number >= horizontalGroupNumbers)
                            break;
                        graphic.DrawString(hqDataListNow[i].Date.ToShortDateString(),
                            this.Font, bb, GraphicsPadding.Left + dateHorizontalSpacing * i - histogramWidth / 2, GraphicsPadding.Bottom + 5);
                        number++;
                    }
                }
                // The newest date is always written last, centred on the right axis by half the
                // width of a sample date string.
                graphic.DrawString(hqDataListNow[hqDataListNow.Count() - 1].Date.ToShortDateString(),
                            this.Font, bb, GraphicsPadding.Right - graphic.MeasureString("2016-01-02", this.Font).Width / 2, GraphicsPadding.Bottom + 5);
            }
        }
        /// <summary>
        /// 绘制纵坐标的内容
        /// </summary>
        private void PaintPriceCount()
        {
            Brush bb = new SolidBrush(this.ForeColor);
            for (int i = 0; i <= verticalGroupNumbers; i++)
            {
                // Label i sits on dashed line i; prices step by two steps from priceStartValue
                // with two decimals, and counts step by two count steps from 0.
                string priceDiagnoseValue = (priceVerticalSpacing * i * 2 + priceStartValue).ToString("F2");
                string countDiagnoseValue = (countVerticalSpacing * i * 2).ToString();
                // Price labels are right-aligned 5 px left of the left axis and counts start at
                // the right axis; both are vertically centred on their line.
                graphic.DrawString(priceDiagnoseValue, this.Font, bb,
                  GraphicsPadding.Left - graphic.MeasureString(priceDiagnoseValue, this.Font).Width - 5,
                  GraphicsPadding.Bottom - dashVerticalSpacing * i - graphic.MeasureString(priceDiagnoseValue, this.Font).Height / 2);
                graphic.DrawString(countDiagnoseValue, this.Font, bb, GraphicsPadding.Right,
                   GraphicsPadding.Bottom - dashVerticalSpacing * i - graphic.MeasureString(countDiagnoseValue, this.Font).Height / 2);
            }
        }
        /// <summary>
        /// 绘制量柱
        /// </summary>
        private void PaintHistogram()
        {
            Brush bb = new SolidBrush(histogramColor);
            if (hqDataListNow.Count == 1)
            {
                // Bars grow upward from the bottom axis with a height of Count * countProp; the
                // single-record bar starts one spacing from the left axis, matching the centred
                // date label.
                graphic.FillRectangle(bb, GraphicsPadding.Left + dateHorizontalSpacing,
                    GraphicsPadding.Bottom - hqDataListNow[0].Count * countProp, histogramWidth, hqDataListNow[0].Count * countProp);
            }
            else
            {
                for (int i = 0; i < hqDataListNow.Count; i++)
                {

                    graphic.FillRectangle(bb, GraphicsPadding.Left + dateHorizontalSpacing * i,
                       GraphicsPadding.Bottom - hqDataListNow[i].Count * countProp, histogramWidth, hqDataListNow[i].Count * countProp);
                }
            }
        }
        /// <summary>
        /// 计算柱宽
        /// </summary>
        /// <param name="count">日期个数</param>
        /// <returns>柱宽</returns>
        private float CalculateHistogramWidth(int count)
        {
            // Integer division of the plot width by the record count, capped at 30 px; below the
            // cap 0.3 px is taken off as a gap; e.g. 600 px and 100 records give 6 - 0.3 = 5.7,
            // while 7 records give 85, so the result is 30.
            if (((GraphicsPadding.Right - GraphicsPadding.Left) / count) > 30) //最大宽度30
            {
                return 30;
            }
            else
            {
                return ((GraphicsPadding.Right - GraphicsPadding.Left) / count) - 0.3f;
            }
        }
        /// <summary>
        /// 绘制折线
        /// </summary>
        private void PaintPolyLine()
        {
            // Cleared and rebuilt on every paint, so the mouse popup always matches the points
            // just drawn.
            hqCoordinateDataList.Clear();
            Pen p = new Pen(polyLineColor, 2);
            Brush bb = new SolidBrush(polyLineColor);
            //增加折线大小控制
            pricePointRadius = RadiuCalculate(hqDataListNow.Count());
            //原点偏移量
            float r = pricePointRadius / 2f;
            // Points sit at the horizontal centre of their bar; with one record that is the middle
            // of the plot.
            priceLineLeftX = GraphicsPadding.Left + dateHorizontalSpacing + histogramWidth / 2;
            priceLineLeftY = GraphicsPadding.Bottom - (float)(hqDataListNow[0].Price - priceStartValue) * priceProp;
            if (hqDataListNow.Count == 1)
            {
                graphic.FillEllipse(bb, priceLineLeftX - r, priceLineLeftY - r, pricePointRadius, pricePointRadius);
                HQCoordinateInfoVO hQCoordinateInfoVO = new HQCoordinateInfoVO();
                hQCoordinateInfoVO.Index = 0;
                hQCoordinateInfoVO.Date = hqDataListNow[0].Date;
                hQCoordinateInfoVO.LocationX = priceLineLeftX;
                hQCoordinateInfoVO.LocationY = priceLineLeftY;
                hQCoordinateInfoVO.Price = hqDataListNow[0].Price;
                hQCoordinateInfoVO.Count = hqDataListNow[0].Count;
                hqCoordinateDataList.Add(hQCoordinateInfoVO);
            }
            else
            {
                // For several records, subtracting one spacing moves the first dot back onto bar
                // 0, and passing -1 stores that dot as entry 0.
                graphic.FillEllipse(bb, priceLineLeftX - dateHorizontalSpacing - r, priceLineLeftY - r, pricePointRadius, pricePointRadius);
                AddToCoordinateList(-1, priceLineLeftX - dateHorizontalSpacing, priceLineLeftY);
                // Each pass draws the segment from record i to i+1 and the dot at i+1 and stores
                // it as entry i+1, so the coordinate list ends with one entry per record in record
                // order.
                for (int i = 0; i < hqDataListNow.Count() - 1; i++)
                {
                    priceLineLeftX = GraphicsPadding.Left + dateHorizontalSpacing * i + histogramWidth / 2;
                    priceLineLeftY = GraphicsPadding.Bottom - (float)(hqDataListNow[i].Price - priceStartValue) * priceProp;
                    priceLineRightX = GraphicsPadding.Left + dateHorizontalSpacing * (i + 1) + histogramWidth / 2;
                    priceLineRightY = GraphicsPadding.Bottom - (float)(hqDataListNow[i + 1].Price - priceStartValue) * priceProp;
                    graphic.DrawLine(p, priceLineLeftX, priceLineLeftY, priceLineRightX, priceLineRightY);
                    graphic.FillEllipse(bb, priceLineRightX - r, priceLineRightY - r, pricePointRadius, pricePointRadius);
                    AddToCoordinateList(i, priceLineRightX, priceLineRightY);
                }
            }
            
        }
        /// <summary>
        /// 半径计算
        /// </summary>
        /// <param name="dataCount">显示数据个数</param>
        /// <returns>半径</returns>
        private int RadiuCalculate(int dataCount)
        {
            // Dot size by record count: more than 300 gives 1, more than 240 gives 2, more than
            // 180 gives 3, more than 120 gives 4, more than 60 gives 5, otherwise 6; e.g. 100
            // records give 5.
            if (dataCount > 300)
            {
                return 1;
            }
            else if (dataCount > 240)
            {
                return 2;
            }
            else if (dataCount > 180)
            {
                return 3;
            }
            else if (dataCount > 120)
            {
                return 4;
            }
            else if (dataCount > 60)
            {
                return 5;
            }
            else
            {
                return 6;
            }
        }
        /// <summary>
        /// 在坐标集合里增加信息
        /// </summary>
        /// <param name="index">数据源下标集合</param>
        /// <param name="x">横坐标</param>
        /// <param name="y">纵坐标</param>
        private void AddToCoordinateList(int index, float x, float y)
        {
            HQCoordinateInfoVO hQCoordinateInfoVO = new HQCoordinateInfoVO();
            // The caller passes the index of a segment's left record, so the stored entry
            // describes the record one past it.
            hQCoordinateInfoVO.Index = index + 1;
            hQCoordinateInfoVO.Date = hqDataListNow[index + 1].Date;
            hQCoordinateInfoVO.LocationX = x;
            hQCoordinateInfoVO.LocationY = y;
            hQCoordinateInfoVO.Price = hqDataListNow[index + 1].Price;
            hQCoordinateInfoVO.Count = hqDataListNow[index + 1].Count;
            hqCoordinateDataList.Add(hQCoordinateInfoVO);
        }

        #endregion

        #endregion

        private void label1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void lb_Close_MouseEnter(object sender, EventArgs e)
        {
            lb_Close.BackColor = SysColors.CancelButtonBackColor;
        }

        private void lb_Close_MouseLeave(object sender, EventArgs e)
        {
            lb_Close.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Invalidating runs OnPaint, which relays out the panel and redraws the chart at the new
        /// size.
        /// </summary>
        private void HQDayLineView_Resize(object sender, EventArgs e)
        {
            this.Invalidate();
        }

    }
}
