// Stand-in for the parts of NationalInstruments.UI.WindowsForms (Measurement Studio) that WTM-Works
// uses: a scatter graph that draws its plots' points within the axis ranges, and an on/off LED.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NationalInstruments.UI.WindowsForms
{
    public class ScatterGraph : Control, ISupportInitialize
    {
        public ScatterGraph()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
            Plots = new PlotCollection(this);
            XAxes = new AxisCollection<XAxis>(this);
            YAxes = new AxisCollection<YAxis>(this);
        }

        public PlotCollection Plots { get; private set; }
        public AxisCollection<XAxis> XAxes { get; private set; }
        public AxisCollection<YAxis> YAxes { get; private set; }
        public bool UseColorGenerator { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        internal void OnChanged(object sender, EventArgs e)
        {
            Invalidate();
        }

        /// <summary>
        /// Paints only a grey frame and each plot's points as circles or small squares. Axis
        /// captions, scales and tick labels are never drawn, and no lines join the points, unlike
        /// the Measurement Studio graph, which shows its axes with their captions and labels.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Rectangle area = new Rectangle(40, 10, Math.Max(1, Width - 50), Math.Max(1, Height - 40));
            e.Graphics.DrawRectangle(Pens.Gray, area);

            Color[] colors = { Color.Red, Color.Blue, Color.Green, Color.Orange };
            for (int p = 0; p < Plots.Count; p++)
            {
                ScatterPlot plot = Plots[p];
                Range xRange = (plot.XAxis ?? (XAxes.Count > 0 ? XAxes[0] : new XAxis())).Range;
                Range yRange = (plot.YAxis ?? (YAxes.Count > 0 ? YAxes[0] : new YAxis())).Range;
                Color color = UseColorGenerator ? colors[p % colors.Length] : Color.Red;

                using (Pen pen = new Pen(color))
                {
                    for (int i = 0; i < plot.XData.Length; i++)
                    {
                        double x = plot.XData[i];
                        double y = plot.YData[i];
                        if (x < xRange.Minimum || x > xRange.Maximum || y < yRange.Minimum || y > yRange.Maximum)
                        {
                            continue;
                        }

                        float px = area.Left + (float)((x - xRange.Minimum) / Math.Max(xRange.Maximum - xRange.Minimum, double.Epsilon) * area.Width);
                        float py = area.Bottom - (float)((y - yRange.Minimum) / Math.Max(yRange.Maximum - yRange.Minimum, double.Epsilon) * area.Height);

                        if (plot.PointStyle == PointStyle.EmptyCircle)
                        {
                            e.Graphics.DrawEllipse(pen, px - 3, py - 3, 6, 6);
                        }
                        else
                        {
                            e.Graphics.DrawRectangle(pen, px - 1, py - 1, 2, 2);
                        }
                    }
                }
            }
        }

        public class PlotCollection : List<ScatterPlot>
        {
            private readonly ScatterGraph m_graph;

            internal PlotCollection(ScatterGraph graph)
            {
                m_graph = graph;
            }

            public new void AddRange(IEnumerable<ScatterPlot> plots)
            {
                foreach (ScatterPlot plot in plots)
                {
                    plot.DataChanged += m_graph.OnChanged;
                    Add(plot);
                }
                m_graph.Invalidate();
            }
        }

        public class AxisCollection<T> : List<T> where T : Axis
        {
            private readonly ScatterGraph m_graph;

            internal AxisCollection(ScatterGraph graph)
            {
                m_graph = graph;
            }

            public new void AddRange(IEnumerable<T> axes)
            {
                foreach (T axis in axes)
                {
                    axis.Changed += m_graph.OnChanged;
                    Add(axis);
                }
                m_graph.Invalidate();
            }
        }
    }

    public class Led : Control, ISupportInitialize
    {
        private bool m_value;

        public Led()
        {
            DoubleBuffered = true;
        }

        public LedStyle LedStyle { get; set; }

        public bool Value
        {
            get { return m_value; }
            set { m_value = value; Invalidate(); }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            int size = Math.Max(1, Math.Min(Width, Height) - 2);
            using (Brush brush = new SolidBrush(m_value ? Color.Lime : Color.DarkGreen))
            {
                e.Graphics.FillEllipse(brush, 1, 1, size, size);
            }
            e.Graphics.DrawEllipse(Pens.Black, 1, 1, size, size);
        }
    }
}
