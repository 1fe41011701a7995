/*
 * Renders a two-ring pie chart with a legend into a rectangle of a caller's Graphics. DrawPieChart
 * draws onto an off-screen bitmap the size of the rectangle and copies it to the target in one
 * DrawImage call; the pie takes the left three quarters and the legend the rest. Each top-level
 * DataVO becomes an inner slice, and DrawOuterPie splits the same angle among its subData items in
 * an outer ring, each labelled through DrawPieIntro with a short leader line. DrawPieChart sets
 * pieRect, introRect, uniHeight, PiePad and colorIndex before DrawOuterPie reads them. colorIndex
 * advances once per slice, picking both the fill colour and the legend row.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace OwnDrawControl.Zenvovel.ReportControl.MyPieChart
{
    public class DrawPieCharts
    {
        public DrawPieCharts(){}
        /// <summary>
        /// BackColor paints the gap ring between the outer ring and the inner pie, ForeColor
        /// colours the outer leader lines and their text, and font is used for every string drawn.
        /// </summary>
        public Color BackColor=Color.White;
        public Color ForeColor=Color.Black;
        public Font font=new System.Drawing.Font("宋体",10);
        /// <summary>
        /// 饼图填充的颜色
        /// </summary>
        List<Color> drawPieColors=DefineColors.ColorList;
        /// <summary>
        /// 判断
        /// </summary>
        private int colorIndex = 0;
        
        /// 圆周率
        public const double PI = 3.1415926535898;

        /// <summary>
        /// 第一种构造方法，颜色要自己定义，需要该函数的参数完整赋值，当颜色集合小于数据集合DataVO的参数Name时，会产生越界
        /// </summary>
        /// <param name="graphic">绘图类</param>
        /// <param name="rect">控件矩形</param>
        /// <param name="dataList">饼图的数据容器,该容器需要自己构造</param>
        /// <param name="colors">饼图折线选中时显示的颜色</param>
        public void DrawPieChart(Graphics graphic, Rectangle rect, List<DataVO> dataList, List<Color> colors)
        {
            try
            {
                // The three-argument overload takes one colour per legend row, so a caller's list
                // shorter than CountLegendRows is swapped for DefineColors.ColorList; for example,
                // two items with three children each need 8 colours.
                if (CountLegendRows(dataList) > colors.Count)
                {
                    drawPieColors = DefineColors.ColorList;
                }
                else
                {
                    drawPieColors = colors;
                }
                DrawPieChart(graphic, rect, dataList);
            }
            catch (Exception exce)
            {
                throw exce;
            }
            finally
            {
                // Runs even when drawing throws, so a caller's colour list never carries over into
                // a later three-argument call.
                drawPieColors = DefineColors.ColorList;
            }
        }

        /// <summary>
        /// Written by SetPadding from the measured label widths.
        /// </summary>
        private EPadding padding;

        /// <summary>
        /// 第二种构造方法，颜色设置颜色集合,需要参数为：绘图类，控件矩形，各个数据，颜色集合会选取DefineColors中的颜色，该颜色类定义了常用的24种颜色区别比较大的颜色
        /// </summary>
        /// <param name="graphic">绘图类</param>
        /// <param name="rect">控件矩形</param>
        /// <param name="dataList">饼图的数据</param>
        public void DrawPieChart(Graphics graphic, Rectangle rect, List<DataVO> dataList)
        {
            if (graphic == null || dataList == null)
            {
                throw new NullReferenceException("参数为空");
            }
            if (rect.Width <= 0 || rect.Height <= 0)
            {
                throw new ArgumentOutOfRangeException("矩形宽度和高度不能小于0");
            }
            // colorIndex is shared with DrawOuterPie and doubles as the legend row number, so it
            // must restart at 0 for every draw.
            colorIndex = 0; 
            // Everything is drawn into a bitmap whose origin is (0,0), so all layout below is
            // relative to rect; only the final DrawImage shifts it to rect.X, rect.Y.
            Bitmap bit = new Bitmap(rect.Width,rect.Height);
            Graphics tempGraph = this.SetDoubleBuffer(graphic,bit,rect);

            Graphics _graphics = tempGraph;
            //所有数据总和
            double valueSum = 0;
            // The pie area is the left three quarters of the width and the legend column starts
            // where it ends; only introRect's X and Height are read later.
            pieRect = new Rectangle(0, 0, rect.Width * 3 / 4, rect.Height);
            introRect = new Rectangle(rect.Width * 3 / 4, 0,rect.Width *3/4, rect.Height);
            
            //起始角度
            float startAngle = 0;
          
            // Margin in pixels around the pie and above and below the legend rows.
            PiePad = 40;

            int angle;
            Brush brush;
            int dataCount = this.CalculateDataCount(dataList);
            // When the list is empty or every top-level value is zero nothing is drawn and the
            // target Graphics is left untouched; passing this check also means the list has at
            // least one item, so the row division below never divides by zero.
            if (dataCount == 0)
            {
                tempGraph.Dispose();
                bit.Dispose();
                return;
            }
            // The legend column minus both margins is split evenly: a height of 200 with 5 rows
            // gives (200 - 80) / 5 = 24 pixels per row.
            uniHeight = (introRect.Height - PiePad * 2) / CountLegendRows(dataList);
            //画饼状图,PieChar必须是个矩形

            foreach (DataVO data in dataList)
            {
                valueSum += Math.Abs(data.value);
            }

            // Here angle is a pixel offset, half the gap between width and height, used to centre
            // a square. For a 400x200 rect, pieRect starts as 300x200, the offset is 50, and the
            // square becomes x 90, y 40, 120 by 120.
            angle = (Math.Abs(pieRect.Height - pieRect.Width)) / 2;
            if (pieRect.Width > pieRect.Height)
            {
                pieRect = new Rectangle(
                pieRect.X + angle + PiePad,
                pieRect.Y + PiePad,
                pieRect.Width - (angle + PiePad) * 2, pieRect.Height - PiePad * 2);
            }
            else
            {
                pieRect = new Rectangle(
                 pieRect.X + PiePad,
                 pieRect.Y + angle + PiePad,
                 pieRect.Width - PiePad * 2, pieRect.Height - (angle + PiePad) * 2);
            }
                   //用于画空心签的弧形
            Rectangle outerBounds = new Rectangle(
                pieRect.X + pieRect.Width / 8,
                pieRect.Y + pieRect.Height / 8,
                pieRect.Width - pieRect.Width / 4, pieRect.Height - pieRect.Height / 4);

            // outerBounds is inset by an eighth on each side and arcBounds by a quarter; for a
            // 120-pixel square they are 90 and 60 pixels wide.
            Rectangle arcBounds = new Rectangle(
              pieRect.X + pieRect.Width / 4,
              pieRect.Y + pieRect.Height / 4,
              pieRect.Width - pieRect.Width / 2, pieRect.Height - pieRect.Height / 2);
        

            // Order per slice matters: children fill the full pieRect, BackColor then covers
            // everything inside outerBounds, and the parent fills arcBounds, leaving an outer
            // ring, a gap ring and an inner pie.
            for (int i = 0; i < dataList.Count; i++)
            {
                // Shares are truncated to whole degrees and the last slice takes the remainder, so
                // the circle always closes at 360: values 1, 1, 2 give 90, 90 and 180.
                float degree = (int)(dataList[i].value / valueSum * 360);
                if (i == dataList.Count - 1)
                {
                    degree = 360 - startAngle;
                }
                DrawOuterPie(_graphics, pieRect, startAngle, degree, dataList[i].subData);
               _graphics.FillPie(new SolidBrush(BackColor), outerBounds, startAngle, degree);
                
                // The parent's colour is taken after DrawOuterPie has used one per child, so in
                // colour and legend order each child comes before its parent.
                brush = new SolidBrush(drawPieColors[colorIndex++]);
                    _graphics.FillPie(brush, arcBounds, startAngle, degree);
                startAngle += degree;

                // startAngle has already moved past this slice, so degree / 2 - startAngle is the
                // negated mid-angle; with y growing downward, cos and minus sin of it land on the
                // slice's middle as GDI+ sweeps clockwise. A 0 to 90 slice puts the label toward
                // the lower right, a quarter of arcBounds' width from the centre.
                int identifyX = (int)(arcBounds.X + arcBounds.Width / 2 + Math.Cos(DegreeToAngle(degree / 2 - startAngle)) * arcBounds.Width / 4);
                int identifyY = (int)(arcBounds.Y + arcBounds.Height/2 - Math.Sin(DegreeToAngle(degree / 2 - startAngle)) * arcBounds.Height / 4);

                DrawInnerPieIntro(_graphics, dataList[i].Name, new Point(identifyX,identifyY));
                // Rows use the already incremented colorIndex, so the first row sits one uniHeight
                // below PiePad and each swatch matches the colour just drawn.
                _graphics.FillRectangle(brush, new Rectangle(introRect.X + 10, uniHeight * colorIndex + PiePad, 10, 10));
                _graphics.DrawString(dataList[i].Name, font, stringBrush, new Point(introRect.X + 22, uniHeight * colorIndex + PiePad));
            }
            graphic.DrawImage(bit,new Point(rect.X,rect.Y));
            tempGraph.Dispose();
            bit.Dispose();

        }

        /// <summary>
        /// 该方法主要是为了计算图例的个数，避免图例过多或者过少时每个图例之间距离太小或者太大
        /// </summary>
        /// <param name="dataList">生成饼图的数据源</param>
        /// <returns>返回图例的个数（去除数值为0的节点）</returns>
        private int CalculateDataCount(List<DataVO> dataList)
        {
            // DrawPieChart only compares the result with zero. It is zero exactly when the list is
            // empty or every top-level value is zero, because subData items are counted only under
            // a parent whose value is nonzero.
            int count = 0;
            foreach (DataVO data in dataList)
            {
                if (data.value != 0)
                {
                    count++;
                }
                if (data.subData != null)
                {
                    for (int j = 0; j < data.subData.Count; j++)
                    {
                        if (data.value != 0)
                        {
                            count++;
                        }
                    }
                }
            }
            return count;
        }

        /// <summary>
        /// Counts every top-level item and every subData item, one legend row and colour each.
        /// </summary>
        private int CountLegendRows(List<DataVO> dataList)
        {
            // Zero values count here too, matching the one colour and legend row used for every
            // slice drawn.
            int count = dataList.Count;
            foreach (DataVO data in dataList)
            {
                if (data.subData != null)
                {
                    count += data.subData.Count;
                }
            }
            return count;
        }

        /// <summary>
        /// 画出折线控件外部饼图簇
        /// </summary>
        /// <param name="graphic">绘图类</param>
        /// <param name="pieRect">饼图的进行的矩形</param>
        /// <param name="startAngle">饼图簇的起始角度</param>
        /// <param name="degree">饼图簇所占的角度</param>
        /// <param name="dataList">饼图簇的数据源</param>
        private void DrawOuterPie(Graphics graphic,
           Rectangle pieRect,
           float startAngle,
           float degree,
           List<DataVO> dataList)
        {
            // A null subData draws no outer slices and takes no colour, leaving that part of the
            // outer ring unpainted.
            if (dataList != null)
            {
                double total = 0;
                	
                float start = startAngle;
                Brush brush;
                float offSetDegree;
                // allDegree is the parent slice's end angle; the last child is stretched to it so
                // truncation leaves no gap: a 100-degree parent with children 1, 1, 1 gives 33, 33
                // and 34.
                float allDegree = degree + start;
                foreach (DataVO dataVO in dataList)
                {
                    // Shares are of the children's own raw total, independent of the parent's
                    // value.
                    total += dataVO.value;
                }
                for (int i = 0; i < dataList.Count; i++)
                {
                    brush = new SolidBrush(drawPieColors[colorIndex++]);
                    offSetDegree = (int)(dataList[i].value / total * degree);
                    if (i == dataList.Count - 1)
                    {
                        offSetDegree = allDegree - start;
                    }
                    graphic.FillPie(brush, pieRect, start, offSetDegree);
                    start += offSetDegree;
                    //图标的坐标
                    int identifyX =
                        (int)(pieRect.X + pieRect.Width / 2 + Math.Cos(DegreeToAngle(offSetDegree / 2 - start)) * pieRect.Width / 2);
                    int identifyY =
                        (int)(pieRect.Y + pieRect.Height / 2 - Math.Sin(DegreeToAngle(offSetDegree / 2 - start)) * pieRect.Height / 2);

                    // The leader starts on the rim of pieRect, at half its width from the centre
                    // on the child's mid-angle, and DrawPieIntro receives the same negated
                    // mid-angle to pick a direction.
                    DrawPieIntro(graphic, dataList[i].Name, new Point(identifyX, identifyY), offSetDegree / 2 - start);

                    // Each child's legend row comes from the colorIndex it just advanced.
                    graphic.FillRectangle(brush, new Rectangle(introRect.X + 10, uniHeight * colorIndex + PiePad, 10, 10));
                    graphic.DrawString(dataList[i].Name, font, stringBrush, new Point(introRect.X + 22, uniHeight * colorIndex + PiePad));
                  
                 }
            }
        }

        /// <summary>
        /// 绘制饼图外面的标示引导线和标示框
        /// </summary>
        /// <param name="graphic">绘图类</param>
        /// <param name="percent">数据的占比</param>
        /// <param name="point">标示出的点</param>
        /// <param name="degree">该占比对应的角度</param>
        private void DrawPieIntro(Graphics graphic,
            string percent,
            Point point,
            float degree)
        {
            Brush brush = new SolidBrush(ForeColor);
            Pen pen = new Pen(brush);
            // Negating gives the mid-angle in degrees, clockwise from the positive x axis. Each
            // 90-degree sector sends a 15-pixel line right, down, left or up with the text beyond
            // it; a mid-angle of 100 falls in 45 to 135, so the line goes down and the text is
            // centred under it. A value outside 0 to 360 matches no branch and draws nothing.
            degree = -degree;
            int width = (int)graphic.MeasureString(percent, font).Width + 1;
            Rectangle strRect;
            // -----90
            if ((degree < 45 && degree >= 0) ||
              (degree >= 315 && degree < 360))
            {
                graphic.DrawLine(pen, point, new Point(point.X + 15, point.Y));
                strRect = new Rectangle(point.X + 15,
                point.Y, width, 20);
                graphic.DrawString(percent, font, brush, strRect.Location);
            }
            // 180-----90
            else if (degree >= 45 && degree < 135)
            {
                graphic.DrawLine(pen,
                point,
                new Point(point.X, point.Y + 15));
                strRect = new Rectangle(point.X - width / 2,
                point.Y + 15, width, 20);
                graphic.DrawString(percent, font, brush, strRect.Location);
            }
            //270-----180
            else if (degree >= 135 && degree < 225)
            {
                graphic.DrawLine(pen,
                point,
                new Point(point.X - 15, point.Y));
                strRect = new Rectangle(
                point.X - 15 - width,
                point.Y - 10, width, 20);
                graphic.DrawString(percent, font, brush, strRect.Location);
            }
            else if (degree >= 225 && degree < 315)
            {
                graphic.DrawLine(pen,
              point,
              new Point(point.X, point.Y - 15));
                strRect = new Rectangle(point.X - width / 2,
                point.Y - 25, width, 20);
                graphic.DrawString(percent, font, brush, strRect.Location);
            }
        }

        /// <summary>
        /// 在饼图的内圆里画出说明，说明为该数据占总数的百分比
        /// </summary>
        /// <param name="graphic">绘制对象</param>
        /// <param name="content">饼图内圆里显示的内容</param>
        /// <param name="point">显示的具体位置</param>
        private void DrawInnerPieIntro(Graphics graphic, string content, Point point)
        {
            // The text is centred horizontally on the point, which marks the top of the text
            // rather than its middle.
            SizeF strSize = graphic.MeasureString(content, font);
            graphic.DrawString(content, font, stringBrush,
                new Point(point.X - (int)strSize.Width / 2,
                    point.Y));
        }
        
        /// <summary>
        /// Used for the inner labels and the legend names; nothing in this class assigns it, so a
        /// caller must set it before drawing.
        /// </summary>
        public Brush stringBrush;
        /// <summary>
        /// Both are recomputed at the start of each draw; DrawOuterPie reads introRect to place
        /// legend rows.
        /// </summary>
        Rectangle pieRect;
        Rectangle introRect;

        /// <summary>
        /// Legend row height, recomputed in each DrawPieChart before any row is drawn.
        /// </summary>
        int uniHeight = 0;

        /// <summary>
        /// 设置饼状图的边距
        /// </summary>
        /// <param name="graphic">绘图类</param>
        private void SetPadding(Graphics graphic, Dictionary<string, List<DataVO>> dataListCol)
        {
            // Finds the widest value text and the widest X text over every list in the dictionary,
            // measured in a fixed 10-point font.
            int yMaxLength = 0;
            int xMaxLength = 0;

            Font font = new System.Drawing.Font("宋体", 10);
            foreach (List<DataVO> datas in dataListCol.Values)
            {
                foreach (DataVO dataVO in datas)
                {
                    int valueLength = (int)graphic.MeasureString(dataVO.value.ToString(), font).Width;
                    int preValueLength = (int)graphic.MeasureString(dataVO.X.ToString(), font).Width;
                    yMaxLength = valueLength > yMaxLength ? valueLength : yMaxLength;
                    xMaxLength = preValueLength > xMaxLength ? preValueLength : xMaxLength;
                }
            }
            // An X label narrower than 20 pixels keeps a fixed 30-pixel bottom margin, while wider
            // ones set it to the widest X plus 10; the left margin is the widest value plus 5 or
            // 10.
            if (xMaxLength < 20)
            {
                padding.Left = yMaxLength + 5;
                padding.Bottom = 30;
                padding.Right = 10;
                padding.Top = 10;
            }
            else
            {
                padding.Left = yMaxLength + 10;
                padding.Bottom = xMaxLength + 10;

                padding.Right = 10;
                padding.Top = 10;
            }
        }

        private Graphics SetDoubleBuffer(Graphics graphic, Bitmap bitmap, Rectangle rect)
        {
            // The returned Graphics draws into the bitmap and copies the target's smoothing and
            // compositing settings so the copied image looks the same; the caller disposes both.
            Graphics gr = Graphics.FromImage(bitmap);
            
            gr.SmoothingMode = graphic.SmoothingMode;
           
            gr.CompositingQuality = graphic.CompositingQuality;
           
            return gr;
        }

        /// <summary>
        /// Set again to 40 at the start of each draw.
        /// </summary>
        int PiePad = 40;

        private double DegreeToAngle(double degree)
        {
            // Degrees to radians, so 90 gives PI / 2.
            return ((degree / 180) * PI);
        }
    }
  
}
