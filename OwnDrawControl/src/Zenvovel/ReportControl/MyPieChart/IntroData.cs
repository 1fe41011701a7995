/*
 * Pairs a Point with a used flag and holds no logic.
 */
using System.Drawing;
namespace OwnDrawControl.Zenvovel.ReportControl.MyPieChart
{
    public class IntroData
    {
        public bool isUsed = false;
        public Point startPoint;
    }
}
