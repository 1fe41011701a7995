using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace OwnDrawControl.Zenvovel.Control.MyLoading
{
    /// <summary>
    /// 加载中动画：一圈圆点，亮点按顺时针转动，其后的圆点颜色逐渐变淡。圆点颜色为LoadColor，
    /// Start之后开始转动。
    /// </summary>
    public class MyLoading : PictureBox
    {
        /// <summary>
        /// 圆点个数
        /// </summary>
        private const int DotCount = 12;

        private Color loadColor = Color.FromArgb(0, 192, 192);
        private Timer timer;
        /// <summary>
        /// 当前最亮圆点的序号
        /// </summary>
        private int headIndex = 0;

        /// <summary>
        /// 圆点的颜色
        /// </summary>
        [Browsable(true), Description("圆点的颜色")]
        public Color LoadColor
        {
            get { return loadColor; }
            set
            {
                loadColor = value;
                Invalidate();
            }
        }

        public MyLoading(IContainer container)
        {
            container.Add(this);
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            timer = new Timer(container);
            timer.Interval = 80;
            timer.Tick += new EventHandler(timer_Tick);
        }

        /// <summary>
        /// 开始转动
        /// </summary>
        public void Start()
        {
            timer.Start();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            headIndex = (headIndex + 1) % DotCount;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            Graphics g = pe.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // The dots sit on a circle inside the shorter side; a 48 px box gives dots of 6 px on
            // a circle of radius 18 round the centre.
            int side = Math.Min(Width, Height);
            float dot = Math.Max(side / 8f, 2f);
            float radius = side / 2f - dot / 2f - 1;
            PointF center = new PointF(Width / 2f, Height / 2f);
            for (int i = 0; i < DotCount; i++)
            {
                // Dot i trails the head by (headIndex - i) steps; each step back is fainter.
                int behind = (headIndex - i + DotCount) % DotCount;
                int alpha = 255 - behind * (255 - 30) / (DotCount - 1);
                double angle = Math.PI * 2 * i / DotCount - Math.PI / 2;
                float x = center.X + (float)(radius * Math.Cos(angle)) - dot / 2;
                float y = center.Y + (float)(radius * Math.Sin(angle)) - dot / 2;
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(alpha, loadColor)))
                {
                    g.FillEllipse(brush, x, y, dot, dot);
                }
            }
        }
    }
}
