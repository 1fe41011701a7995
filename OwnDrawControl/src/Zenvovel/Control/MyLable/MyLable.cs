/*
 * Draws a Label's text itself, wrapping it into rows that fit the control's width and then
 * resizing the control's height to fit the row count. ShowText stores the text, copies it to Text
 * and paints at once. OnPaint reads Text, so text set either way is wrapped. LineDistance adds
 * extra pixels between rows, both where each row is placed and in the final height.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Text.RegularExpressions;
using System.ComponentModel;

namespace OwnDrawControl.Zenvovel.Control.MyLable
{
    public class MyLable : Label
    {
        private IContainer components = null;

        #region 属性定义
        private int lineDistance = 1;
        public int LineDistance
        {
            get { return lineDistance; }
            set { lineDistance = value; }
        }
        private string showText = string.Empty;
        public string ShowText
        {
            get { return showText; }
            set {
                // Assigns showText and Text, and paints at once on a Graphics from
                // CreateGraphics.
                showText = value;
                Text = value;
                OnPaint(new PaintEventArgs(CreateGraphics(), ClientRectangle));
            }
        }
        #endregion
        public MyLable()
        {
            InitializeComponent();
        }
        public MyLable(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }
        /// <summary>
        /// Returns true only when s is digits, a dot, then digits, such as "2.5"; a whole number
        /// such as "3" gives false. OnPaint uses this to tell a fractional width ratio from an
        /// exact one.
        /// </summary>
        public static bool IsInteger(string s)
        {
            string p = @"^\d+\.\d+$";
            return Regex.IsMatch(s, p);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                Graphics g = e.Graphics;
                string allstr = Text;
                Font font = Font;
                SolidBrush ForeBrush = new SolidBrush(ForeColor);
                SizeF sz = new SizeF();
                // The measured width covers the whole text, but the row height comes from one
                // sample character.
                sz.Width = g.MeasureString(Text, Font).Width;
                sz.Height = g.MeasureString("正", Font).Height;
                // The first row estimate is text width over control width. For example, text 250
                // px wide in a 100 px control gives a ratio of 2.5, which the check below turns
                // into Ceiling(2.5) + 1 = 4, while an exact ratio of 2 keeps 2.
                int line = Convert.ToInt16(sz.Width / Width);
                string k = (sz.Width / Width).ToString();
                if (IsInteger(k))
                {
                    line = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(k))) + 1;
                }
                int count = line + 1;
                // AutoSize is turned off so that the Height assigned at the end is kept.
                AutoSize = false;

                float y = 0;
                StringFormat sf = new StringFormat();

                int tempi = 1;
                // The outer loop draws one row per pass and runs at most once per character of the
                // original text.
                count = allstr.Length;
                for (int i = 0; i < count; i++)
                {
                    int j = 0;
                    // Scans for the break point: the first j where the first j characters fit the
                    // width and one more would not, or where the prefix first holds a "\r\n". A
                    // line break also adds one to the row count used for Height.
                    for (; j < allstr.Length; j++)
                    {
                        string s1 = allstr.Substring(0, j);
                        string s2 = allstr.Substring(0, j + 1);
                        if (s1.Contains("\r\n"))
                        {
                            line++;
                            tempi = j;
                            break;
                        }
                        if (!(g.MeasureString(s1, Font).Width <= Width
                        && g.MeasureString(s2, Font).Width > Width))
                            continue;
                        tempi = j;
                        break;
                    }
                    // If no break point was found, the rest of the text fits on one row, so it is
                    // drawn and painting stops.
                    if (j == allstr.Length)
                    {
                        string str = allstr;
                        // The y variable is passed as the x coordinate and stays 0. Row i is
                        // placed at i times the text height, truncated, plus i * LineDistance.
                        e.Graphics.DrawString(str, font, ForeBrush, y,
                                              Convert.ToInt16(sz.Height * i) + i * LineDistance, sf);
                        break;
                    }

                    
                    // The row's text is cut off the front of allstr so the next pass measures only
                    // what is left.
                    string str1 = allstr.Substring(0, tempi);
                    allstr = allstr.Substring(tempi);

                    e.Graphics.DrawString(str1, font, ForeBrush, y,
                                          Convert.ToInt16(sz.Height * i) + i * LineDistance,
                                          sf);
                }
                // Height covers line rows, each one text height plus lineDistance.
                Height = Convert.ToInt16((sz.Height + lineDistance) * line);

            }
            catch (Exception ex)
            { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
