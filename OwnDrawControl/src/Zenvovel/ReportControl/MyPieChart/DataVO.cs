/*
 * Carries one pie-chart node for DrawPieCharts. Name labels the node's slice and legend row, and
 * value sets its share of the circle. When subData is not null, its child nodes split the parent's
 * angle in the outer ring. The other public fields are plain per-node state with the defaults
 * shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
namespace OwnDrawControl.Zenvovel.ReportControl.MyPieChart
{
    /// <summary>
    /// 绘制饼图的节点数据类
    /// </summary>
     [Serializable]
    public class DataVO
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string Name = "Name";

        /// <summary>
        /// 数值
        /// </summary>
        public double value = 10d;
        
        /// <summary>
        /// 饼图X轴上的值
        /// </summary>
        public string X;

        /// <summary>
        /// 子类数据
        /// </summary>
        public List<DataVO> subData=null;

        /// <summary>
        /// 当前数据是否是选定的
        /// </summary>
        public bool isZoom = false;

        /// <summary>
        /// 弧的起始角度
        /// </summary>
        public int startAngle = 0;

        /// 弧的结束角度
        public int Angle = 0;

        public GraphicsPath path =null;
        public GraphicsPath mouseMovePath = null;
        public GraphicsPath IntroPath = null;
        public string IntroX = "X";
        public string IntroY = "Y";
        public bool isMouseOverIntro = false;
        public int ColorIndex = -1;
        public bool isShow = true;
    }
}
