// Stand-in for the chart component library: the graph base, axes, ticks, special values and events.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DataArt.ChartManager.Common;
using DataArt.ChartManager.Data;
using DataArt.ChartManager.Win;

namespace DataArt.ChartManager.Graph
{
	public enum AxisLabelDirection { Bottom, Vertical }
	public enum AxisScaleType { Linear, Logarithmic }
	public enum GraphDashStyle { Solid, Dash, Dot, DashDot, DashDotDot }
	public enum FunctionalGraphType { Normal, Bubble, ValueXValueY }
	public enum VerticalAlignment { Top, Center, Bottom }

	public delegate void ValueEventHandler(object sender, ValueEventArgs e);
	public delegate void DataLabelFormattedHandler(object sender, DataLabelFormattingEventArgs e);
	public delegate void MarkerFormattedHandler(object sender, MarkerFormattingEventArgs e);

	/// <summary>Names one value of the chart by its series and group.</summary>
	public class ValueEventArgs : EventArgs
	{
		public ValueEventArgs(int seriesIndex, int groupIndex)
		{
			SeriesIndex = seriesIndex;
			GroupIndex = groupIndex;
		}

		public int SeriesIndex { get; private set; }
		public int GroupIndex { get; private set; }
	}

	public class DataLabelFormattingEventArgs : ValueEventArgs
	{
		public DataLabelFormattingEventArgs(int seriesIndex, int groupIndex, string formattedText) : base(seriesIndex, groupIndex)
		{
			FormattedText = formattedText;
		}

		public string FormattedText { get; set; }
	}

	public class MarkerFormattingEventArgs : ValueEventArgs
	{
		public MarkerFormattingEventArgs(int seriesIndex, int groupIndex, MarkerSettings marker) : base(seriesIndex, groupIndex)
		{
			Marker = marker;
		}

		public MarkerSettings Marker { get; private set; }
	}

	/// <summary>
	/// A graph of the chart's data. Placeholders in the label and tooltip formats: $(Value),
	/// $(PresentationValue) (a share of the total in percent on pie graphs, the value elsewhere),
	/// $(SeriesTitle) and $(GroupTitle).
	/// </summary>
	public abstract class GraphBase : ChartElement
	{
		private bool showGrid = true, is3D, showDataLabels = true, showTooltips = true;
		private string dataLabelFormatString = "$(Value)", tooltipFormatString = "$(SeriesTitle), $(GroupTitle): $(Value)";
		private readonly List<KeyValuePair<GraphicsPath, ValueEventArgs>> hits = new List<KeyValuePair<GraphicsPath, ValueEventArgs>>();

		[Browsable(false)]
		public ChartData Data { get; internal set; }
		public virtual Axis XAxis { get { return null; } }
		public virtual Axis YAxis { get { return null; } }
		public bool ShowGrid { get { return showGrid; } set { Set(ref showGrid, value); } }
		public bool Is3D { get { return is3D; } set { Set(ref is3D, value); } }
		public bool ShowDataLabels { get { return showDataLabels; } set { Set(ref showDataLabels, value); } }
		public bool ShowTooltips { get { return showTooltips; } set { Set(ref showTooltips, value); } }
		public string DataLabelFormatString { get { return dataLabelFormatString; } set { Set(ref dataLabelFormatString, value); } }
		public string TooltipFormatString { get { return tooltipFormatString; } set { Set(ref tooltipFormatString, value); } }

		public string FormatValue(string format, int seriesIndex, int groupIndex)
		{
			return (format ?? "").Replace("$(PresentationValue)", Number(PresentationValue(seriesIndex, groupIndex)))
				.Replace("$(Value)", Number(Value(seriesIndex, groupIndex)))
				.Replace("$(SeriesTitle)", Data.GetSeries(seriesIndex).Title)
				.Replace("$(GroupTitle)", Data.GetGroupTitle(groupIndex));
		}

		/// <summary>The series that gives the X values, drawn against none and left out of the legend; -1 where X shows the groups.</summary>
		protected internal virtual int XSeries { get { return -1; } }

		protected virtual double PresentationValue(int seriesIndex, int groupIndex)
		{
			return Value(seriesIndex, groupIndex);
		}

		protected double Value(int seriesIndex, int groupIndex)
		{
			return (double)Data[seriesIndex, groupIndex];
		}

		internal static string Number(double value)
		{
			return Math.Round(value, 10).ToString("0.##");
		}

		/// <summary>Finds the value drawn at a point of the last drawing, while the data still has it.</summary>
		public bool HitTest(Point point, out int seriesIndex, out int groupIndex)
		{
			for (int i = hits.Count - 1; i >= 0; i--)
				if (hits[i].Key.IsVisible(point) && hits[i].Value.SeriesIndex < Data.SeriesCount && hits[i].Value.GroupIndex < Data.GroupCount)
				{
					seriesIndex = hits[i].Value.SeriesIndex;
					groupIndex = hits[i].Value.GroupIndex;
					return true;
				}
			seriesIndex = groupIndex = -1;
			return false;
		}

		internal void Draw(Graphics g, Rectangle area, ChartWinControl chart)
		{
			hits.Clear();
			if (area.Width > 20 && area.Height > 20 && Data.SeriesCount > 0 && Data.GroupCount > 0) Paint(g, area, chart);
		}

		protected abstract void Paint(Graphics g, Rectangle area, ChartWinControl chart);

		protected void AddHit(GraphicsPath path, int seriesIndex, int groupIndex)
		{
			hits.Add(new KeyValuePair<GraphicsPath, ValueEventArgs>(path, new ValueEventArgs(seriesIndex, groupIndex)));
		}

		protected void DrawDataLabel(Graphics g, ChartWinControl chart, int seriesIndex, int groupIndex, PointF center)
		{
			if (!showDataLabels) return;
			string text = chart.GetDataLabelText(seriesIndex, groupIndex);
			SizeF size = g.MeasureString(text, chart.Font);
			using (Brush b = new SolidBrush(chart.ForeColor))
				g.DrawString(text, chart.Font, b, center.X - size.Width / 2, center.Y - size.Height / 2);
		}

		/// <summary>Draws a point's marker after MarkerFormatted handlers have changed it.</summary>
		protected void DrawMarker(Graphics g, ChartWinControl chart, int seriesIndex, int groupIndex, PointF p, int size)
		{
			MarkerSettings m = chart.FormatMarker(seriesIndex, groupIndex, new MarkerSettings(size, chart.SeriesColor(seriesIndex), Color.Black));
			GraphicsPath path = new GraphicsPath();
			path.AddEllipse(p.X - m.Size / 2f, p.Y - m.Size / 2f, m.Size, m.Size);
			using (Brush b = new SolidBrush(m.Color)) g.FillPath(b, path);
			using (Pen pen = new Pen(m.BorderColor)) g.DrawPath(pen, path);
			AddHit(path, seriesIndex, groupIndex);
		}
	}

	public class Tick : ChartElement
	{
		private bool visible = true;
		private Color color = Color.Black, gridColor;
		private int innerSize, outerSize = 3, countPerParent = 1;
		private GraphDashStyle gridLineDashStyle;

		public Tick(Color gridColor)
		{
			this.gridColor = gridColor;
		}

		public bool Visible { get { return visible; } set { Set(ref visible, value); } }
		public Color Color { get { return color; } set { Set(ref color, value); } }
		public int InnerSize { get { return innerSize; } set { Set(ref innerSize, value); } }
		public int OuterSize { get { return outerSize; } set { Set(ref outerSize, value); } }
		/// <summary>Grid lines are drawn at this tick where the graph shows its grid and this is not empty.</summary>
		public Color GridColor { get { return gridColor; } set { Set(ref gridColor, value); } }
		public GraphDashStyle GridLineDashStyle { get { return gridLineDashStyle; } set { Set(ref gridLineDashStyle, value); } }
		/// <summary>How many of these ticks divide one interval of the tick above (major ticks: one labelled step).</summary>
		public int CountPerParent { get { return countPerParent; } set { Set(ref countPerParent, value); } }
	}

	/// <summary>A line at one value of the axis, or a band between two, with a label.</summary>
	public class SpecialValueMarker : ChartElement
	{
		private float minValue, maxValue;
		private string label = "";
		private Color labelColor = Color.Black, lineColor = Color.Black;
		private Font labelFont = Control.DefaultFont;
		private StringAlignment labelHorizontalAlignment;
		private VerticalAlignment labelVerticalAlignment;
		private int lineWidth = 1;

		public SpecialValueMarker(float value) : this(value, value) { }

		public SpecialValueMarker(float minValue, float maxValue)
		{
			this.minValue = minValue;
			this.maxValue = maxValue;
			FillColor = Own(new ChartFill(Color.FromArgb(64, Color.Gray), Color.Empty));
		}

		public float MinValue { get { return minValue; } set { Set(ref minValue, value); } }
		public float MaxValue { get { return maxValue; } set { Set(ref maxValue, value); } }
		public string Label { get { return label; } set { Set(ref label, value); } }
		public Color LabelColor { get { return labelColor; } set { Set(ref labelColor, value); } }
		public Font LabelFont { get { return labelFont; } set { Set(ref labelFont, value); } }
		public StringAlignment LabelHorizontalAlignment { get { return labelHorizontalAlignment; } set { Set(ref labelHorizontalAlignment, value); } }
		public VerticalAlignment LabelVerticalAlignment { get { return labelVerticalAlignment; } set { Set(ref labelVerticalAlignment, value); } }
		public Color LineColor { get { return lineColor; } set { Set(ref lineColor, value); } }
		public int LineWidth { get { return lineWidth; } set { Set(ref lineWidth, value); } }
		public ChartFill FillColor { get; private set; }
	}

	public class SpecialValueMarkerCollection : Collection<SpecialValueMarker>
	{
		private readonly ChartElement owner;

		internal SpecialValueMarkerCollection(ChartElement owner)
		{
			this.owner = owner;
		}

		protected override void InsertItem(int index, SpecialValueMarker item)
		{
			base.InsertItem(index, owner.Own(item));
			owner.OnChanged();
		}
	}

	/// <summary>
	/// A value axis: its range comes from the data unless the Has flags name custom values. A
	/// linear range runs from zero unless SmartRange is on; a logarithmic one spans whole decades.
	/// </summary>
	public class Axis : ChartElement
	{
		private string titleText = "";
		private Font titleFont = Control.DefaultFont;
		private Color titleColor = Color.Black;
		private AxisLabelDirection labelDirection;
		private AxisScaleType axisScaleType;
		private double customMinValue, customMaxValue = 100, customStep = 10;
		private bool hasCustomMinValue, hasCustomMaxValue, hasCustomStep, smartRange;

		public Axis()
		{
			MajorTick = Own(new Tick(Color.LightGray));
			MinorTick = Own(new Tick(Color.Empty));
			SubMinorTick = Own(new Tick(Color.Empty));
			SpecialValues = new SpecialValueMarkerCollection(this);
		}

		public string TitleText { get { return titleText; } set { Set(ref titleText, value); } }
		public Font TitleFont { get { return titleFont; } set { Set(ref titleFont, value); } }
		public Color TitleColor { get { return titleColor; } set { Set(ref titleColor, value); } }
		public AxisLabelDirection LabelDirection { get { return labelDirection; } set { Set(ref labelDirection, value); } }
		public AxisScaleType AxisScaleType { get { return axisScaleType; } set { Set(ref axisScaleType, value); } }
		public Tick MajorTick { get; private set; }
		public Tick MinorTick { get; private set; }
		public Tick SubMinorTick { get; private set; }
		public SpecialValueMarkerCollection SpecialValues { get; private set; }
		public double CustomMinValue { get { return customMinValue; } set { Set(ref customMinValue, value); } }
		public double CustomMaxValue { get { return customMaxValue; } set { Set(ref customMaxValue, value); } }
		public double CustomStep { get { return customStep; } set { Set(ref customStep, value); } }
		public bool HasCustomMinValue { get { return hasCustomMinValue; } set { Set(ref hasCustomMinValue, value); } }
		public bool HasCustomMaxValue { get { return hasCustomMaxValue; } set { Set(ref hasCustomMaxValue, value); } }
		public bool HasCustomStep { get { return hasCustomStep; } set { Set(ref hasCustomStep, value); } }
		public bool SmartRange { get { return smartRange; } set { Set(ref smartRange, value); } }

		/// <summary>The range and labelled step of the last drawing (a logarithmic step is in decades).</summary>
		[Browsable(false)]
		public double ActualMinValue { get; private set; }
		[Browsable(false)]
		public double ActualMaxValue { get; private set; }
		[Browsable(false)]
		public double ActualStep { get; private set; }
		internal bool IsDate;

		internal bool IsLog { get { return axisScaleType == AxisScaleType.Logarithmic; } }

		internal double ToUnit(double value)
		{
			return IsLog ? Math.Log10(value) : value;
		}

		internal float ToPixel(double value, float from, float to)
		{
			double a = ToUnit(ActualMinValue), b = ToUnit(ActualMaxValue);
			return (float)(from + (ToUnit(value) - a) / (b - a) * (to - from));
		}

		internal void SetRange(double low, double high, double lowestPositive, bool fromZero)
		{
			if (IsLog)
			{
				ActualMinValue = hasCustomMinValue && customMinValue > 0 ? customMinValue : Math.Pow(10, Math.Floor(Math.Log10(lowestPositive > 0 ? lowestPositive : 1)));
				ActualMaxValue = hasCustomMaxValue && customMaxValue > ActualMinValue ? customMaxValue : Math.Pow(10, Math.Ceiling(Math.Log10(Math.Max(high, ActualMinValue * 10))));
				ActualStep = 1;
				return;
			}
			if (fromZero && !smartRange)
			{
				low = Math.Min(low, 0);
				high = Math.Max(high, 0);
			}
			if (hasCustomMinValue) low = customMinValue;
			if (hasCustomMaxValue) high = customMaxValue;
			if (high <= low) high = low + 1;
			ActualStep = hasCustomStep && customStep > 0 ? customStep : NiceStep((high - low) / 8);
			ActualMinValue = hasCustomMinValue ? low : Math.Floor(low / ActualStep) * ActualStep;
			ActualMaxValue = hasCustomMaxValue ? high : Math.Ceiling(high / ActualStep) * ActualStep;
			if (ActualMaxValue <= ActualMinValue) ActualMaxValue = ActualMinValue + ActualStep;
		}

		private static double NiceStep(double raw)
		{
			double magnitude = Math.Pow(10, Math.Floor(Math.Log10(raw)));
			double n = raw / magnitude;
			return (n <= 1 ? 1 : n <= 2 ? 2 : n <= 5 ? 5 : 10) * magnitude;
		}

		/// <summary>The labelled values, one per step.</summary>
		internal IEnumerable<KeyValuePair<double, string>> Labels()
		{
			double a = ToUnit(ActualMinValue), b = ToUnit(ActualMaxValue);
			if ((b - a) / ActualStep > 200) yield break;
			for (double u = Math.Ceiling(a / ActualStep - 1e-9) * ActualStep; u <= b + ActualStep * 1e-9; u += ActualStep)
			{
				double v = IsLog ? Math.Pow(10, u) : u;
				yield return new KeyValuePair<double, string>(v, IsDate ? DateTime.FromOADate(v).ToShortDateString() : GraphBase.Number(v));
			}
		}

		/// <summary>Positions of the major, minor and sub-minor ticks along from..to, with their tick.</summary>
		internal IEnumerable<KeyValuePair<float, Tick>> Ticks(float from, float to)
		{
			double a = ToUnit(ActualMinValue), b = ToUnit(ActualMaxValue);
			double interval = ActualStep / Math.Max(1, MajorTick.CountPerParent);
			Tick[] ticks = { MajorTick, MinorTick, SubMinorTick };
			for (int level = 0; level < 3; level++)
			{
				if (level > 0)
				{
					if (ticks[level].CountPerParent <= 1) yield break;
					interval /= ticks[level].CountPerParent;
				}
				if ((b - a) / interval > 500) yield break;
				for (double u = Math.Ceiling(a / interval - 1e-9) * interval; u <= b + interval * 1e-9; u += interval)
					yield return new KeyValuePair<float, Tick>((float)(from + (u - a) / (b - a) * (to - from)), ticks[level]);
			}
		}
	}
}
