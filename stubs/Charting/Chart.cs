// Stand-in for the .NET Framework chart control (System.Windows.Forms.DataVisualization.Charting), which Mono ships
// unimplemented: a plain column chart with only the members the admin program uses. It is not part of the product.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum DateTimeIntervalType { Auto, Days }

    public enum GradientStyle { None, TopBottom }

    public class LabelStyle
    {
        public DateTimeIntervalType IntervalType { get; set; }
    }

    public class Axis
    {
        public Axis() { LabelStyle = new LabelStyle(); }
        public LabelStyle LabelStyle { get; private set; }
    }

    public class ChartArea
    {
        public ChartArea() { AxisX = new Axis(); }
        public string Name { get; set; }
        public Axis AxisX { get; private set; }
    }

    public class DataPoint
    {
        public object XValue { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        internal event EventHandler Changed;

        public int AddXY(object xValue, params object[] yValue)
        {
            Add(new DataPoint { XValue = xValue, YValues = Array.ConvertAll(yValue, y => Convert.ToDouble(y, CultureInfo.InvariantCulture)) });
            return Count - 1;
        }

        protected override void InsertItem(int index, DataPoint item) { base.InsertItem(index, item); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
        private void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }
    }

    public class Series
    {
        public Series() { Points = new DataPointCollection(); }
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public Color Color { get; set; }
        public Color BackSecondaryColor { get; set; }
        public Color BorderColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public bool IsValueShownAsLabel { get; set; }
        public int ShadowOffset { get; set; }
        public DataPointCollection Points { get; private set; }
    }

    public class SeriesCollection : Collection<Series>
    {
        private readonly Chart chart;
        internal SeriesCollection(Chart chart) { this.chart = chart; }

        protected override void InsertItem(int index, Series item)
        {
            base.InsertItem(index, item);
            item.Points.Changed += (s, e) => chart.Invalidate();
        }
    }

    /// <summary>
    /// Gràfic de columnes: una columna per punt de la primera sèrie (cap avall si és negatiu), amb el valor a l'extrem i la
    /// data a sota
    /// </summary>
    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            ChartAreas = new Collection<ChartArea>();
            Series = new SeriesCollection(this);
            BackColor = Color.White;
            DoubleBuffered = true;
        }

        public Collection<ChartArea> ChartAreas { get; private set; }
        public SeriesCollection Series { get; private set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// Unlike the library control, which draws every series in its chart area with axes,
        /// gridlines and the chosen chart type, this stub paints only the first series as plain
        /// columns and ignores ChartAreas, Series.ChartArea, BackSecondaryColor, BackGradientStyle,
        /// ShadowOffset and LabelStyle.IntervalType.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Series.Count == 0 || Series[0].Points.Count == 0) return;

            Series serie = Series[0];
            int punts = serie.Points.Count;
            double maxim = 1, minim = 0;
            foreach (DataPoint p in serie.Points) { maxim = Math.Max(maxim, p.YValues[0]); minim = Math.Min(minim, p.YValues[0]); }

            int textH = Font.Height;
            float amplada = (float)(Width - 10) / punts;
            float alcada = Height - 4 * textH - 10;
            float zero = 5 + textH + (float)(maxim / (maxim - minim) * alcada);
            using (Brush fons = new SolidBrush(serie.Color))
            using (Pen vora = new Pen(serie.BorderColor))
            {
                for (int i = 0; i < punts; i++)
                {
                    DataPoint p = serie.Points[i];
                    float h = (float)(p.YValues[0] / (maxim - minim) * alcada);
                    RectangleF columna = new RectangleF(5 + i * amplada + amplada * 0.15f, zero - Math.Max(h, 0), amplada * 0.7f, Math.Abs(h));
                    e.Graphics.FillRectangle(fons, columna);
                    e.Graphics.DrawRectangle(vora, columna.X, columna.Y, columna.Width, columna.Height);
                    if (serie.IsValueShownAsLabel)
                    {
                        e.Graphics.DrawString(p.YValues[0].ToString("0.##"), Font, Brushes.Black, columna.X, h < 0 ? columna.Bottom : columna.Y - textH);
                    }
                    // X labels are not taken from the axis: a DateTime shows only its day of month
                    // and any other value its plain string, whereas the library formats axis
                    // labels from the axis settings.
                    string x = p.XValue is DateTime ? ((DateTime)p.XValue).ToString("dd") : Convert.ToString(p.XValue);
                    e.Graphics.DrawString(x, Font, Brushes.Black, 5 + i * amplada, Height - 2 * textH);
                }
            }
        }
    }
}
