/*
 * Draws a line chart with one polyline per dictionary entry, first into an off-screen bitmap and
 * then onto the target Graphics in a single copy. The entry method measures label widths into
 * padding, lays out the X axis as either an evenly stepped numeric scale or a date scale, then
 * lays out a Y axis centered on zero. Each axis pass draws its ticks and labels and writes pixel
 * positions into every point's LocalX or LocalY. DrawPolylineData then joins those positions with
 * dots and segments. Padding, scale and label orientation live in instance fields, so the passes
 * must run in that order, and one instance carries this state from call to call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace OwnDrawControl.Zenvovel.ReportControl.MyPolylineChart
{
    /// <summary>
    /// One chart point. The drawing code here reads X and Y and writes LocalX and LocalY, the
    /// point's pixel position in the buffer. X is a string parsed as a number or as a date,
    /// depending on the axis type.
    /// </summary>
    [Serializable]
    public class PolylineDataVO
    {
        public string Name = "Name";    // 线属性名称
        public string X;                // X轴坐标
        public double Y = 10;           // Y轴坐标
        public int LocalX;              // X轴绝对坐标(绘图转换使用)
        public int LocalY;              // Y轴绝对坐标（绘图转换使用）
        public List<PolylineDataVO> subData = null;   //子类别
        public double otherValue = 0;       //多余值
        public string IntroX = "X";         //X轴简介值
        public string IntroY = "Y";         //Y轴简介值
        public bool isIntro = false;        //是否为简介
        public Point mouseOverPoint;        //鼠标所在点X,
        public double preField = 0.0;       //和上天比较数值
    }

    /// <summary>
    /// 折线图主要函数
    /// </summary>
    public class DrawPolylineChart
    {
        /// <summary>
        /// 绘图主函数
        /// </summary>
        /// <param name="graphic">绘图工具</param>
        /// <param name="rect">绘图区域</param>
        /// <param name="dataListCol">存储折线图数据的字典</param>
        public void DrawPolylineCharts(Graphics graphic,Rectangle rect,Dictionary<string,List<PolylineDataVO>> dataListCol,EXBarType type)
        {
            // A null or empty dictionary and a null graphics all raise NullReferenceException, and
            // a non-positive size raises ArgumentOutOfRangeException. Both checks run before the
            // try, so these reach the caller, unlike errors raised while drawing.
            if (graphic == null || dataListCol == null || dataListCol.Count == 0) { throw new NullReferenceException("参数为空"); }
            if (rect.Width <= 0 || rect.Height <= 0) { throw new ArgumentOutOfRangeException("矩形宽度和高度不能小于0"); }

            try
            {
                // Everything is drawn into a bitmap the size of rect and then copied in one
                // DrawImage call, so the target only receives the finished chart. The using blocks
                // dispose both the bitmap and its Graphics.
                using (Bitmap bitmap = new Bitmap(rect.Width, rect.Height))//创建双缓冲区对象
                using (Graphics doubleBufferGraphics = SetDoubleBuffer(graphic, bitmap, rect)) //双缓冲绘图
                {
                    doubleBufferGraphics.Clear(BackColor);   //填充背景色
                    //矩形位置top,left
                    Rectangle polylineRect = new Rectangle(rect.X, rect.Y, rect.Width * 7 / 8, rect.Height);
                    // Order matters. SetPadding fills the padding read by both axis passes, the X
                    // pass widens padding.Right and sets each LocalX, the Y pass sets each LocalY,
                    // and only then can the points be joined. The plot uses the left seven eighths
                    // of the width, and these passes leave the last eighth blank.
                    SetPadding(graphic, dataListCol);
                    DrawPolylineX(doubleBufferGraphics, polylineRect, dataListCol, type);        //绘制折线X轴
                    DrawPolylineY(doubleBufferGraphics, polylineRect, dataListCol);              //绘制折线Y轴
                    DrawPolylineData(doubleBufferGraphics, polylineRect, dataListCol);           //绘制折线
                    // Any exception inside the try, such as a bad X value or a series index past
                    // the palette, is caught and ends the call with nothing copied to graphic.
                    graphic.DrawImage(bitmap, new Point(rect.X, rect.Y));//绘画到此控件
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// 绘制简介
        /// </summary>
        /// <param name="graphic">绘图工具</param>
        /// <param name="rect">绘图矩形</param>
        /// <param name="dataListCol">存储折线图数据的字典</param>
        private void DrawPolylineIntro(Graphics graphic, Rectangle rect, Dictionary<string, List<PolylineDataVO>> dataListCol)
        {
            // Legend entries stack downward from rect.Y. Each one moves down a font height plus 2
            // px for a sample line with a dot at its middle, then 12 px more for the series name.
            // Entries with a null or empty key are skipped and do not advance colorIndex.
            int colorIndex = 0;
            int PolyChartTop = rect.Y;
            foreach (KeyValuePair<string, List<PolylineDataVO>> kvp in dataListCol)
            {
                if (!String.IsNullOrEmpty(kvp.Key))
                {
                    Font introFont = new Font("宋体", 10);//简介字体
                    Brush ployChartBrush = new SolidBrush(DefineColors.ColorList[colorIndex]);
                    Pen polyData = new Pen(ployChartBrush, LineWidth);//折线画笔
                    PolyChartTop += introFont.Height + 2;     //计算坐标
                    //绘制线
                    graphic.DrawLine(polyData, new Point(rect.X + 2, PolyChartTop), new Point(rect.X + rect.Width - 2, PolyChartTop));
                    //绘制点
                    graphic.FillEllipse(ployChartBrush, new Rectangle(rect.X + rect.Width / 2, PolyChartTop - PointR, PointR * 2, PointR * 2));
                    //绘制简介
                    PolyChartTop += 12;
                    graphic.DrawString(kvp.Key.ToString(), introFont, ployChartBrush, new Point(rect.X + 2, PolyChartTop));
                    colorIndex++;
                }
            }
        }

        /// <summary>
        /// 绘制折线
        /// </summary>
        /// <param name="graphic">绘图工具</param>
        /// <param name="rect">绘图矩形</param>
        /// <param name="dataListCol">存储折线图数据的字典</param>
        private void DrawPolylineData(Graphics graphic,Rectangle rect,Dictionary<string,List<PolylineDataVO>> dataListCol)
        {
            // Each series takes the palette color at its position in the dictionary's enumeration;
            // more than 18 series index past ColorList and throw.
            int colorIndex = 0;
            int x = 0;
            int y = 0;
            int endY = 0;
            foreach (List<PolylineDataVO> temp in dataListCol.Values)
            {
                Brush ployChartBrush = new SolidBrush(DefineColors.ColorList[colorIndex]);
                Pen polyData = new Pen(ployChartBrush, LineWidth);//折线画笔
                //顺次绘制折线图
                for (int j = 0; j < temp.Count - 1; j++)
                {
                    endY = temp[j].LocalY;
                    x = temp[j].LocalX;
                    // A point that starts a segment gets a dot one pixel larger in radius than
                    // PointR, so it still shows as 2 px when PointR is 0. The segment toward the
                    // next point is drawn over it.
                    graphic.FillEllipse(ployChartBrush, x - PointR - 1, endY - PointR - 1, PointR * 2 + 2, PointR * 2 + 2);
                    int y2 = temp[j + 1].LocalY;
                    int x2 = temp[j + 1].LocalX;
                    graphic.DrawLine(polyData, new Point(x, endY), new Point(x2, y2));
                }
                // The last point has no following segment, so its dot is drawn after the loop at
                // plain PointR radius. A single-point series gets only this dot, and an empty
                // series makes the index -1 and throws.
                endY = temp[temp.Count - 1].LocalY;
                x = temp[temp.Count - 1].LocalX;
                graphic.FillEllipse(ployChartBrush, x - PointR, endY - PointR, PointR * 2, PointR * 2);
                colorIndex++;
            }
        }

        /// <summary>
        /// 绘制X轴
        /// </summary>
        /// <param name="graphic">绘图工具</param>
        /// <param name="rect">绘图矩形</param>
        /// <param name="dataListCol">存储折线图数据的字典</param>
        private void DrawPolylineX(Graphics graphic,Rectangle rect,Dictionary<string,List<PolylineDataVO>> dataListCol,EXBarType type)
        {
            // Only Double and Date are handled; any other value draws no X axis and leaves each
            // LocalX as it was.
            switch (type)
            {
                case EXBarType.Double:
                    DrawDoublePloylineX(graphic, rect, dataListCol);
                    break;
                case EXBarType.Date:
                    DrawDatePloylineX(graphic, rect, dataListCol);
                    break;
            }
        }

        /// <summary>
        /// 绘制不规则x轴
        /// </summary>
        /// <param name="graphic">绘图工具</param>
        /// <param name="rect">绘图矩形</param>
        /// <param name="dataListCol">存储折线图数据的字典</param>
        private void DrawDoublePloylineX(Graphics graphic, Rectangle rect, Dictionary<string, List<PolylineDataVO>> dataListCol)
        {
            //得到X轴的最大值和最小值
            double maxValue = double.MinValue;
            double minValue = double.MaxValue;
            //绘画画刷
            Brush polylineBrush = new SolidBrush(ForeColor);
            Pen polybYLine = new Pen(polylineBrush);
            Font polylineFont = new Font("宋体", 10);
            //取得最大点和最小点
            foreach (List<PolylineDataVO> aaa in dataListCol.Values)
            {
                foreach (PolylineDataVO item in aaa)
                {
                    if (Convert.ToDouble(item.X) > maxValue)
                    {
                        maxValue = Convert.ToDouble(item.X);
                    }
                    if (Convert.ToDouble(item.X) < minValue)
                    {
                        minValue = Convert.ToDouble(item.X);
                    }
                }
            }
            //得到平均间隔
            int polyChartWidth = rect.Width - padding.Left - padding.Right;
            // Ticks sit a fixed 20 px apart, and countNumber is how many whole 20 px steps fit in
            // the plot width. The leftover pixels move into padding.Right so that the axis ends on
            // a tick; a 410 px width gives 20 ticks and adds 10 px. SetPadding resets Right on
            // each call, so this growth does not pile up.
            int countNumber = polyChartWidth / 20;
            //将剩余部分加到右方空白处
            padding.Right += polyChartWidth - (countNumber * 20);
            //得到X轴间隔
            double scale = (maxValue - minValue) / (countNumber - 2);
            //调节间隔的值（调节为不小于原间隔的值）
            scale = GetNumDegree(scale);
            //得到X轴小数点位数
            int numNumber = GetNumbers(scale);
            //从左边开始取点
            double startScale = 0;
            // Example with countNumber 20 and X from 7 to 50: the raw step 43 / 18 ≈ 2.39 is
            // rounded up to 3 with 0 decimals. For a positive minimum, the first loop stops at the
            // largest multiple of the step strictly below it, here 6. For zero or a negative
            // minimum, the second loop stops at the largest multiple at or below it. The start
            // loses at most one step and the step only grows, so dividing by countNumber - 2 keeps
            // max - start under countNumber steps.
            if (minValue > 0)
            {
                while (startScale + scale < minValue) //取左方最近整点
                {
                    startScale += scale;
                }
            }
            else
            {
                while (startScale > minValue) //取左方最近整点
                {
                    startScale -= scale;
                }
            }
            //计算最大值
            int mostBroadX = 0;
            for (int i = 0; i <= countNumber; i++)
            {
                int lx = (int)graphic.MeasureString((startScale + scale * i).ToString(), polylineFont).Width;
                mostBroadX = lx > mostBroadX ? lx : mostBroadX;
            }
            // A label wider than 18 px could run into the next label 20 px away, so in that case
            // every label is drawn rotated.
            if (mostBroadX > 18)
            {
                isXLabelV = true;
            }
            else
            {
                isXLabelV = false;
            }
            //X取值范围
            polylineRangeX = scale * countNumber;
            //X取值起点
            polylineStartX = startScale;
            foreach (List<PolylineDataVO> aaa in dataListCol.Values)
            {
                foreach (PolylineDataVO item in aaa)
                {
                    // The pixel x is padding.Left plus (X - start) / step × 20, written as a share
                    // of the full range. With start 6 and step 3, X = 50 lands 293 px right of the
                    // Y axis.
                    item.LocalX = padding.Left + (int)((Convert.ToDouble(item.X) - polylineStartX) * countNumber * 20 / polylineRangeX);
                }
            }
            // Both axis lines are drawn here, the X axis along the bottom padding edge and the Y
            // axis up the left one; DrawPolylineY adds only ticks and labels.
            graphic.DrawLine(polybYLine, new Point(padding.Left, rect.Height - padding.Bottom), new Point(rect.Width - padding.Right, rect.Height - padding.Bottom));
            graphic.DrawLine(polybYLine, new Point(padding.Left, rect.Height - padding.Bottom), new Point(padding.Left, padding.Top));
            if (isXLabelV)
            {
                //逐项绘制x轴
                for (int i = 0; i <= countNumber; i++)
                {
                    graphic.DrawLine(polybYLine, new Point(padding.Left + 20 * i, rect.Height - padding.Bottom), new Point(padding.Left + 20 * i, rect.Height - padding.Bottom - 2));
                    // For each rotated label, clear the transform, move the origin to the tick
                    // half a text width below the axis, and turn -90° so the text reads upward.
                    // Draw the label centered there, then undo both steps so the next tick starts
                    // from the same state. This branch labels every tick, the last included.
                    graphic.ResetTransform();
                    SizeF besize = graphic.MeasureString(Math.Round(startScale + i * scale, numNumber).ToString(), polylineFont);
                    graphic.TranslateTransform(rect.X + padding.Left + 20 * i, rect.Y + rect.Height - padding.Bottom + besize.Width / 2);
                    graphic.RotateTransform(-90);
                    graphic.DrawString(Math.Round(startScale + i * scale, numNumber).ToString(), polylineFont, polylineBrush, new Point((int)(-besize.Width / 2), (int)(-besize.Height / 2)));
                    graphic.RotateTransform(90);
                    graphic.TranslateTransform(-(rect.X + padding.Left + 20 * i), -(rect.Y + rect.Height - padding.Bottom + besize.Width / 2));
                }
            }
            else
            {
                //逐项绘制x轴
                for (int i = 0; i < countNumber; i++)
                {
                    // Horizontal labels are centered under their tick by half their measured width
                    // and sit 2 px below the axis; this loop stops before the last tick.
                    int lx = (int)graphic.MeasureString((startScale + i * scale).ToString(), polylineFont).Width;
                    graphic.DrawLine(polybYLine, new Point(padding.Left + 20 * i, rect.Height - padding.Bottom), new Point(padding.Left + 20 * i, rect.Height - padding.Bottom - 2));
                    graphic.DrawString(Math.Round(startScale + i * scale, numNumber).ToString(), polylineFont, polylineBrush, new Point(padding.Left + 20 * i - lx / 2, rect.Height - padding.Bottom + 2));
                }
            }
        }

        /// <summary>
        /// 绘制日期x轴
        /// </summary>
        /// <param name="graphic">绘图工具</param>
        /// <param name="rect">绘图矩形</param>
        /// <param name="dataListCol">X轴数据</param>
        private void DrawDatePloylineX(Graphics graphic, Rectangle rect, Dictionary<string, List<PolylineDataVO>> dataListCol)
        {
            //得到X轴的最大值和最小值
            DateTime maxDate = DateTime.MinValue;
            DateTime minDate = DateTime.MaxValue;
            //折线图画刷
            Brush polylineBrush = new SolidBrush(ForeColor);
            Pen polyX = new Pen(polylineBrush);
            //取得最大点和最小点
            foreach (List<PolylineDataVO> temp in dataListCol.Values)
            {
                foreach (PolylineDataVO temps in temp)
                {
                    // DateTime.Parse uses the current culture, and an X it cannot parse throws and
                    // ends the chart.
                    DateTime dt = DateTime.Parse(temps.X);
                    if (dt > maxDate)
                    {
                        maxDate = dt;
                    }
                    if (dt < minDate)
                    {
                        minDate = dt;
                    }
                }
            }
            //天数间隔
            int deleDate = Math.Max(1, (((maxDate - minDate).Days + scaleCount - 1) / scaleCount));
            //间隔距离
            int deleLong = (rect.Width - padding.Left - padding.Right) / scaleCount;
            // deleDate is the span in days divided by scaleCount, rounded up and at least 1, and
            // deleLong is the pixel gap between ticks. A 45-day span with scaleCount 10 over 400
            // px gives 5 days and 40 px per tick. Label width is taken from the five-character
            // text MM-dd, the same length as each label.
            SizeF dateSize = graphic.MeasureString("MM-dd", font);
            // If a label is wider than the tick gap, every label is rotated so that neighbours do
            // not overlap.
            if ((int)dateSize.Width > deleLong)
            {
                isXLabelV = true;
            }
            else
            {
                isXLabelV = false;
            }
            //X轴
            graphic.DrawLine(polyX, new Point(padding.Left, rect.Height - padding.Bottom), new Point(rect.Width - padding.Right, rect.Height - padding.Bottom));
            graphic.DrawString("日期", font, polylineBrush, new Point(rect.Width - padding.Right - 3, rect.Height - padding.Bottom + 2));
            //Y轴
            graphic.DrawLine(polyX, new Point(padding.Left, rect.Height - padding.Bottom), new Point(padding.Left, padding.Top));
            graphic.DrawString("收益率", font, polylineBrush, new Point(padding.Left + 2, padding.Top + 2));
            // Rotated labels use the same transform steps as the numeric axis and cover each tick
            // from 0 through scaleCount, tick i showing minDate plus i × deleDate days.
            if (isXLabelV)
            {
                for (int i = 0; i <= scaleCount; i++)
                {
                    graphic.DrawLine(polyX, new Point(padding.Left + deleLong * i, rect.Height - padding.Bottom), new Point(padding.Left + deleLong * i, rect.Height - padding.Bottom - 2));
                    graphic.ResetTransform();
                    graphic.TranslateTransform(rect.X + padding.Left + deleLong * i, rect.Y + rect.Height - padding.Bottom + dateSize.Width / 2);
                    graphic.RotateTransform(-90);
                    graphic.DrawString(minDate.AddDays(i * deleDate).ToString("MM-dd"), font, polylineBrush, new Point((int)(-dateSize.Width / 2), (int)(-dateSize.Height / 2)));
                    graphic.RotateTransform(90);
                    graphic.TranslateTransform(-(rect.X + padding.Left + deleLong * i), -(rect.Y + rect.Height - padding.Bottom + dateSize.Width / 2));
                }
            }
            else
            {
                // Unrotated labels skip tick 0 and the last tick: the start date is written
                // separately below, and the end tick gets no label.
                for (int h = 1; h < scaleCount; h++)
                {
                    graphic.DrawLine(polyX, new Point(padding.Left + deleLong * h, rect.Height - padding.Bottom), new Point(padding.Left + deleLong * h, rect.Height - padding.Bottom - 2));
                    graphic.DrawString(minDate.AddDays(h * deleDate).ToString("MM-dd"), font, polylineBrush, new Point(padding.Left + deleLong * h - (int)dateSize.Width / 2, rect.Height - padding.Bottom + 2));
                }
                // The first date is split into two lines under the origin. The first five
                // characters of the yyyy-MM-dd text, the year and its dash, go on top, and the
                // next five, the month and day, go one text height lower.
                graphic.DrawString(minDate.ToString("yyyy-MM-dd").Substring(0, 5), font, polylineBrush, new Point(padding.Left - (int)dateSize.Width / 2, rect.Height - padding.Bottom + 2));
                graphic.DrawString(minDate.ToString("yyyy-MM-dd").Substring(5, 5), font, polylineBrush, new Point(padding.Left - (int)dateSize.Width / 2, rect.Height - padding.Bottom + 2 + (int)dateSize.Height));
            }
            foreach (List<PolylineDataVO> temp in dataListCol.Values)
            {
                foreach (PolylineDataVO temps in temp)
                {
                    // Multiplying before dividing keeps integer precision: with deleLong 40 and
                    // deleDate 5, a date 12 days after the start lands 96 px right of the Y axis.
                    // Because deleDate × scaleCount covers the whole span, no point lands past the
                    // last tick.
                    DateTime dt = DateTime.Parse(temps.X);
                    // Divides by deleDate, which is at least 1.
                    temps.LocalX = padding.Left + (dt - minDate).Days * deleLong / deleDate;
                }
            }
        }

        /// <summary>
        /// 绘制Y轴
        /// </summary>
        /// <param name="graphic">绘图工具</param>
        /// <param name="rect">绘图矩形</param>
        /// <param name="dataListCol">Y轴数据</param>
        private void DrawPolylineY(Graphics graphic,Rectangle rect,Dictionary<string,List<PolylineDataVO>> dataListCol)
        {
            //得到Y轴的最大值和最小值
            double maxValue = double.MinValue;
            double minValue = double.MaxValue;
            Brush polylineBrush = new SolidBrush(ForeColor);
            Pen polyY = new Pen(polylineBrush);
            foreach (List<PolylineDataVO> temp in dataListCol.Values)
            {
                foreach (PolylineDataVO temps in temp)
                {
                    if (temps.Y > maxValue)
                    {
                        maxValue = temps.Y;
                    }
                    if (temps.Y < minValue)
                    {
                        minValue = temps.Y;
                    }
                }
            }
            //取得间隔倍数
            int deleLong = (rect.Height - padding.Bottom - padding.Top) / scaleCount;
            double minMaxValue = maxValue - minValue;
            // The axis is centered on zero, with tick i labeled (i - halfScale) × step; for
            // scaleCount 10 the labels run from -5 to +5 steps. deleLong is the pixel gap between
            // ticks, so scaleCount must be positive or the division above throws.
            int halfScale = scaleCount / 2;
            double deleScale = 0;//标尺刻度
            //获取原点
            if (minMaxValue == 0 && maxValue == 0)//当最大值与最小值相同的时候做处理（此种情况为没有任何增加量）
            {
                // Only an all-zero data set reaches this branch, and a step of 1 keeps the later
                // division by deleScale defined.
                deleScale = 1;
            }
            else
            {
                // The step is the smallest whole number for which the range from -step*half to
                // step*half strictly contains the data. A range of -3 to 12 with 10 ticks gives a
                // step of 3.
                deleScale = Math.Max(1, Math.Floor(Math.Max(maxValue, -minValue) / Math.Max(halfScale, 1)) + 1);
            }
            //逐项绘制Y轴
            for (int i = 0; i <= scaleCount; i++)
            {
                // Each tick is a 2 px mark to the right of the axis. Its label plus YUnitName is
                // right-aligned just left of the axis and centered vertically on the mark.
                graphic.DrawLine(polyY, new Point(padding.Left, rect.Height - padding.Bottom - deleLong * i), new Point(padding.Left + 2, rect.Height - padding.Bottom - deleLong * i));
                string teString = ((i - halfScale) * deleScale).ToString();
                SizeF size = graphic.MeasureString(teString + YUnitName, font);
                graphic.DrawString(teString + YUnitName, font, polylineBrush, new Point(padding.Left - (int)size.Width, rect.Height - padding.Bottom - font.Height / 2 - deleLong * i));
            }
            foreach (List<PolylineDataVO> temp in dataListCol.Values)
            {
                foreach (PolylineDataVO temps in temp)
                {
                    // The distance is measured up from the bottom tick value, so each point is
                    // placed that many steps above the bottom of the axis.
                    double temdoub = temps.Y + (halfScale * deleScale);
                    // Example: with step 3, halfScale 5 and 30 px per tick, Y = 6 gives 6 + 15 =
                    // 21 units, and 21 × 30 / 3 = 210 px above the axis, the height of the tick
                    // labeled 6.
                    temps.LocalY = (int)(rect.Height - padding.Bottom - (temdoub * deleLong / deleScale));
                }
            }
        }

        /// <summary>
        /// 取小数点后位数
        /// </summary>
        /// <param name="num">小数</param>
        /// <returns></returns>
        private int GetNumbers(double num)
        {
            // Counts the characters after the first '.' in the default string form, so 0.25 gives
            // 2 and 3 gives 0. X-axis labels are rounded to this many places.
            return num.ToString().IndexOfAny(new char[] { '.' }) == -1 ? 0 : num.ToString().Length - num.ToString().IndexOfAny(new char[] { '.' }) - 1;
        }

        /// <summary>
        /// 做X轴的处理
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private double GetNumDegree(double value)
        {
            //取左方整点间距
            double tempValue = 0;
            // Rounds the magnitude up to the nearest k × 10^n, with k from 1 to 10. The loops find
            // 10^n as the power of ten at or just below the value: 47 gives 10 and then 50, and
            // 0.047 gives 0.01 and then 0.05. Zero gives 1, and the sign is dropped.
            double retValue = Math.Abs(value);
            //左方最近整点间距
            double laseValue = 0;
            value = Math.Abs(value);
            int scaleAfterPoint = 0; //小数点后有几位
            if (value >= 1)
            {
                int count = 0;
                while (value >= 1)
                {
                    value = value / 10;
                    count++;
                }
                laseValue = Math.Pow(10, count - 1);
            }
            else
            {
                while (value > 0 && value < 1)
                {
                    value = value * 10;
                    scaleAfterPoint++;
                }
                laseValue = Math.Pow(10, -scaleAfterPoint);
            }
            for (int i = 1; i <= 10; i++)
            {
                if (laseValue * i >= retValue)
                {
                    tempValue = laseValue * i;
                    break;
                }
            }
            // Rounding to the counted decimal places clears floating-point error from laseValue ×
            // i, so GetNumbers and the labels see no stray trailing digits; results of 1 or more
            // round to whole numbers.
            return Math.Round(tempValue, scaleAfterPoint);
        }

        /// <summary>
        /// 需要的padding
        /// </summary>
        /// <param name="graphic"></param>
        /// <param name="dataListCol"></param>
        private void SetPadding(Graphics graphic, Dictionary<string, List<PolylineDataVO>> dataListCol)
        {
            //最长y轴数字宽度
            int largeY = 0;
            // The left margin is sized from the widest Y value text and the bottom margin from the
            // widest X text, both measured with a local 10-pt font.
            int largeX = 0;
            Font font = new Font("宋体", 10);
            foreach (List<PolylineDataVO> temp in dataListCol.Values)
            {
                foreach (PolylineDataVO temps in temp)
                {
                    int lx = (int)graphic.MeasureString((temps.Y).ToString(), font).Width;
                    int lxY = (int)graphic.MeasureString((temps.X).ToString(), font).Width;
                    largeY = lx > largeY ? lx : largeY;
                    largeX = lxY > largeX ? lxY : largeX;
                }
            }
            // When every X text is under 20 px, the bottom margin is a fixed 30 px. Otherwise it
            // is that width plus 10, room for labels drawn rotated, whose height then equals their
            // width.
            if (largeX < 20)
            {
                padding.Left = largeY + 15;
                padding.Bottom = 30;
                padding.Right = 10;
                padding.Top = 10;
            }
            else
            {
                padding.Left = largeY + 20;
                padding.Bottom = largeX + 10;
                padding.Right = 10;
                padding.Top = 10;
            }
        }

        /// <summary>
        /// 准备双缓冲
        /// </summary>
        /// <param name="graphic">绘图工具</param>
        /// <param name="bitmap">双缓冲的Bitmap对象</param>
        /// <param name="rect">绘图矩形</param>
        private Graphics SetDoubleBuffer(Graphics graphic,Bitmap bitmap,Rectangle rect)
        {
            // The buffer copies the target's smoothing and compositing settings so that it draws
            // at the same quality. The caller disposes the returned Graphics.
            Graphics doubleBufferGraphics = Graphics.FromImage(bitmap);//创建双缓冲绘图工具对象
            doubleBufferGraphics.SmoothingMode = graphic.SmoothingMode; //设置消除图面锯齿
            doubleBufferGraphics.CompositingQuality = graphic.CompositingQuality; //设置图面构图质量为高质量
            return doubleBufferGraphics;
        }

        /// <summary>
        /// 改变字体大小，以确保重叠
        /// </summary>
        /// <param name="graphic">绘图工具</param>
        /// <param name="temp">字符串链表</param>
        /// <param name="width">宽度</param>
        /// <returns></returns>
        private Font SetFont(Graphics graphic, List<string> temp, int width)
        {
            // Shrinks one font by 1 pt at a time until each string fits within width; since the
            // font carries over from string to string, the result fits all of them. A string that
            // never fits drives the size to zero, where the Font constructor throws.
            Font font = new Font("宋体", 10);
            foreach (string temps in temp)
            {
                while (graphic.MeasureString(temps, font).Width > width)
                {
                    font = new Font("宋体", font.Size - 1);
                }
            }
            return font;
        }

        /// <summary>
        /// ForeColor draws the axes, ticks and labels, and BackColor clears the buffer. font is
        /// used for the date axis and the Y-axis text, while SetPadding and the numeric X axis each
        /// create their own 10-pt font.
        /// </summary>
        internal Color ForeColor = Color.Black;
        internal Color BackColor = Color.White;
        public Font font = new Font("宋体", 10);
        /// <summary>
        /// PointR is 0 unless set, and even then each point that starts a segment still gets a 2 px
        /// dot.
        /// </summary>
        public int PointR;//点大小
        /// <summary>
        /// scaleCount sets the tick count of both the date X axis and the Y axis.
        /// </summary>
        public int scaleCount = 10;//X轴坐标Y轴计算数量
        public int LineWidth;//线大小
        /// <summary>
        /// padding is rewritten by SetPadding on each call, widened on the right by the numeric X
        /// axis, and read by every axis pass.
        /// </summary>
        EPadding padding;
        public string YUnitName = "%";//Y轴单位名称
        /// <summary>
        /// Only the numeric X axis writes these two values, to map X values to pixels; isXLabelV is
        /// set by whichever X axis ran last.
        /// </summary>
        private double polylineRangeX;//X取值范围
        private bool isXLabelV;//X字标签是否为垂直标签，防止重叠
        private double polylineStartX;//X取值起点
    }
}
