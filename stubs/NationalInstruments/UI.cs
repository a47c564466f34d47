// Stand-in for the parts of NationalInstruments.UI (Measurement Studio) that WTM-Works uses.
// No registry serves Measurement Studio; this small replacement keeps the called members only.
using System;

namespace NationalInstruments.UI
{
    public enum PointStyle
    {
        None,
        EmptyCircle
    }

    public enum LedStyle
    {
        Round,
        Round3D
    }

    public class Range
    {
        public Range(double minimum, double maximum)
        {
            Minimum = minimum;
            Maximum = maximum;
        }

        public double Minimum { get; private set; }
        public double Maximum { get; private set; }
    }

    public abstract class Axis
    {
        private Range m_range = new Range(0D, 10D);

        public string Caption { get; set; }

        public Range Range
        {
            get { return m_range; }
            set { m_range = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        internal event EventHandler Changed;
    }

    public class XAxis : Axis
    {
    }

    public class YAxis : Axis
    {
    }

    /// <summary>
    /// One series of points; PlotXY replaces them and asks the graph that holds the plot to redraw.
    /// </summary>
    public class ScatterPlot
    {
        public PointStyle PointStyle { get; set; }
        public XAxis XAxis { get; set; }
        public YAxis YAxis { get; set; }

        public double[] XData { get; private set; } = new double[0];
        public double[] YData { get; private set; } = new double[0];

        internal event EventHandler DataChanged;

        public void PlotXY(double[] xData, double[] yData)
        {
            int nCount = Math.Min(xData.Length, yData.Length);
            XData = new double[nCount];
            YData = new double[nCount];
            Array.Copy(xData, XData, nCount);
            Array.Copy(yData, YData, nCount);

            DataChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
