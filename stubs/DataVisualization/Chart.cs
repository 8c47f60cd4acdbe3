// Stand-in for System.Windows.Forms.DataVisualization.Charting: Mono's copy throws
// NotImplementedException in Chart.BeginInit/EndInit and in Points.AddXY/Clear. It keeps the
// members that the program uses and hands the drawing on to ZedGraph: each series' points as a
// line, labelled with its legend text.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using ZedGraph;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum ChartColorPalette { None }

    public enum Docking { Top, Right, Bottom, Left }

    public enum SeriesChartType { Line, Spline }

    public class ChartArea
    {
        public string Name { get; set; }
    }

    public class Legend
    {
        public string Name { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Color TitleForeColor { get; set; }
        public Docking Docking { get; set; }
    }

    public class DataPointCollection
    {
        internal readonly List<KeyValuePair<string, double>> points = new List<KeyValuePair<string, double>>();

        public void Clear() { points.Clear(); }

        public void AddXY(object xValue, object yValue)
        {
            points.Add(new KeyValuePair<string, double>(xValue.ToString(), Convert.ToDouble(yValue)));
        }
    }

    public class Series
    {
        public string Name { get; set; }
        public string LegendText { get; set; }
        public string Legend { get; set; }
        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; }
        public Color LabelForeColor { get; set; }
        public int YValuesPerPoint { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class SeriesCollection : List<Series>
    {
        public Series this[string name] => this.First(series => series.Name == name);
    }

    public class Chart : ZedGraphControl, ISupportInitialize
    {
        public List<ChartArea> ChartAreas { get; } = new List<ChartArea>();
        public List<Legend> Legends { get; } = new List<Legend>();
        public SeriesCollection Series { get; } = new SeriesCollection();
        public ChartColorPalette Palette { get; set; }
        public Color[] PaletteCustomColors { get; set; } = { Color.Blue, Color.Orange };
        public Color BorderlineColor { get; set; }

        public Chart()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            GraphPane.Title.IsVisible = false;
            GraphPane.XAxis.Title.IsVisible = false;
            GraphPane.YAxis.Title.IsVisible = false;
            GraphPane.XAxis.Type = AxisType.Text;
            GraphPane.Border.IsVisible = false;
        }

        public void BeginInit() { }

        public void EndInit() { }

        public override void Refresh()
        {
            GraphPane.CurveList.Clear();
            for (int i = 0; i < Series.Count; i++)
            {
                var points = Series[i].Points.points;
                var curve = GraphPane.AddCurve(Series[i].LegendText ?? Series[i].Name, null, points.Select(p => p.Value).ToArray(),
                    PaletteCustomColors[i % PaletteCustomColors.Length], SymbolType.Circle);
                curve.Line.IsSmooth = Series[i].ChartType == SeriesChartType.Spline;
                GraphPane.XAxis.Scale.TextLabels = points.Select(p => p.Key).ToArray();
            }
            AxisChange();
            base.Refresh();
        }
    }
}
