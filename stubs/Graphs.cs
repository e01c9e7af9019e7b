// Stand-in for the chart component library: the graph types that it draws, plainly and flat.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using DataArt.ChartManager.Graph;
using DataArt.ChartManager.Win;

namespace DataArt.Graph
{
	/// <summary>A graph drawn against a value axis (Y) and an axis of groups or of values (X).</summary>
	public abstract class AxisGraph : GraphBase
	{
		private readonly Axis xAxis, yAxis;

		protected AxisGraph()
		{
			xAxis = Own(new Axis());
			yAxis = Own(new Axis());
		}

		public override Axis XAxis { get { return xAxis; } }
		public override Axis YAxis { get { return yAxis; } }

		protected abstract void PaintValues(Graphics g, RectangleF plot, ChartWinControl chart);

		protected IEnumerable<int> ValueSeries()
		{
			return Enumerable.Range(0, Data.SeriesCount).Where(s => s != XSeries);
		}

		private List<double> SeriesValues(IEnumerable<int> seriesIndexes)
		{
			return seriesIndexes.SelectMany(s => Enumerable.Range(0, Data.GroupCount).Select(i => Value(s, i))).Where(v => !double.IsNaN(v)).ToList();
		}

		protected float X(int groupIndex, RectangleF plot)
		{
			return XSeries < 0 ? plot.Left + (groupIndex + 0.5f) * plot.Width / Data.GroupCount : xAxis.ToPixel(Value(XSeries, groupIndex), plot.Left, plot.Right);
		}

		protected float Y(double value, RectangleF plot)
		{
			return Math.Max(plot.Top, Math.Min(plot.Bottom, yAxis.ToPixel(value, plot.Bottom, plot.Top)));
		}

		private static void SetRange(Axis axis, List<double> values, bool fromZero)
		{
			axis.SetRange(values.DefaultIfEmpty(0).Min(), values.DefaultIfEmpty(1).Max(), values.Where(v => v > 0).DefaultIfEmpty(1).Min(), fromZero);
		}

		protected override void Paint(Graphics g, Rectangle area, ChartWinControl chart)
		{
			Font font = chart.Font;
			SetRange(yAxis, SeriesValues(ValueSeries()), true);
			List<KeyValuePair<double, string>> xLabels;
			if (XSeries >= 0)
			{
				xAxis.IsDate = Data.GetSeries(XSeries).Type == typeof(DateTime);
				SetRange(xAxis, SeriesValues(new[] { XSeries }), false);
				xLabels = xAxis.Labels().ToList();
			}
			else
				xLabels = Enumerable.Range(0, Data.GroupCount).Select(i => new KeyValuePair<double, string>(i, Data.GetGroupTitle(i))).ToList();
			List<KeyValuePair<double, string>> yLabels = yAxis.Labels().ToList();
			float yLabelWidth = yLabels.Select(l => LabelSize(g, yAxis, font, l.Value, true)).DefaultIfEmpty(0).Max();
			float xLabelHeight = xLabels.Select(l => LabelSize(g, xAxis, font, l.Value, false)).DefaultIfEmpty(0).Max();
			float yTitle = yAxis.TitleText.Length > 0 ? yAxis.TitleFont.GetHeight(g) + 4 : 0;
			float xTitle = xAxis.TitleText.Length > 0 ? xAxis.TitleFont.GetHeight(g) + 4 : 0;
			RectangleF plot = RectangleF.FromLTRB(area.Left + yTitle + yLabelWidth + 8, area.Top + font.GetHeight(g),
				area.Right - 12, area.Bottom - xLabelHeight - xTitle - 8);
			if (plot.Width < 10 || plot.Height < 10) return;
			foreach (KeyValuePair<float, Tick> t in yAxis.Ticks(plot.Bottom, plot.Top)) DrawTick(g, t.Value, t.Key, plot, true);
			if (XSeries >= 0)
				foreach (KeyValuePair<float, Tick> t in xAxis.Ticks(plot.Left, plot.Right)) DrawTick(g, t.Value, t.Key, plot, false);
			foreach (SpecialValueMarker m in yAxis.SpecialValues) DrawSpecialValue(g, m, plot, false);
			g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
			g.DrawLine(Pens.Black, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
			using (Brush b = new SolidBrush(chart.ForeColor))
			{
				foreach (KeyValuePair<double, string> l in yLabels) DrawLabel(g, yAxis, font, b, l.Value, plot.Left - 4, Y(l.Key, plot), true);
				foreach (KeyValuePair<double, string> l in xLabels)
					DrawLabel(g, xAxis, font, b, l.Value, XSeries < 0 ? X((int)l.Key, plot) : xAxis.ToPixel(l.Key, plot.Left, plot.Right), plot.Bottom + 4, false);
			}
			DrawTitle(g, xAxis, new PointF(plot.Left + plot.Width / 2, area.Bottom - 4 - xTitle / 2), 0);
			DrawTitle(g, yAxis, new PointF(area.Left + yTitle / 2, plot.Top + plot.Height / 2), -90);
			GraphicsState state = g.Save();
			g.SetClip(RectangleF.Inflate(plot, 8, font.GetHeight(g)), CombineMode.Intersect);
			PaintValues(g, plot, chart);
			g.Restore(state);
			foreach (SpecialValueMarker m in yAxis.SpecialValues) DrawSpecialValue(g, m, plot, true);
		}

		/// <summary>Lines through a series' points (lineWidth 0: none), with their markers and labels.</summary>
		protected void PaintPoints(Graphics g, RectangleF plot, ChartWinControl chart, int s, float lineWidth, Func<double, int> markerSize)
		{
			List<PointF> points = new List<PointF>();
			List<int> groups = new List<int>();
			for (int grp = 0; grp < Data.GroupCount; grp++)
			{
				double v = Value(s, grp);
				if (double.IsNaN(v) || (yAxis.IsLog && v <= 0) || (XSeries >= 0 && double.IsNaN(Value(XSeries, grp)))) continue;
				points.Add(new PointF(X(grp, plot), Y(v, plot)));
				groups.Add(grp);
			}
			if (lineWidth > 0 && points.Count > 1)
				using (Pen pen = new Pen(chart.SeriesColor(s), lineWidth)) g.DrawLines(pen, points.ToArray());
			for (int i = 0; i < points.Count; i++)
			{
				DrawMarker(g, chart, s, groups[i], points[i], markerSize(Value(s, groups[i])));
				DrawDataLabel(g, chart, s, groups[i], new PointF(points[i].X, points[i].Y - 12));
			}
		}

		private void DrawTick(Graphics g, Tick t, float p, RectangleF plot, bool isY)
		{
			if (ShowGrid && !t.GridColor.IsEmpty)
				using (Pen pen = new Pen(t.GridColor))
				{
					pen.DashStyle = (DashStyle)t.GridLineDashStyle;
					if (isY) g.DrawLine(pen, plot.Left, p, plot.Right, p);
					else g.DrawLine(pen, p, plot.Top, p, plot.Bottom);
				}
			if (t.Visible)
				using (Pen pen = new Pen(t.Color))
				{
					if (isY) g.DrawLine(pen, plot.Left - t.OuterSize, p, plot.Left + t.InnerSize, p);
					else g.DrawLine(pen, p, plot.Bottom + t.OuterSize, p, plot.Bottom - t.InnerSize);
				}
		}

		/// <summary>Draws a marker's band under the values, or its lines and label over them.</summary>
		private void DrawSpecialValue(Graphics g, SpecialValueMarker m, RectangleF plot, bool over)
		{
			if (yAxis.IsLog && m.MinValue <= 0) return;
			float y1 = Y(m.MinValue, plot), y2 = Y(m.MaxValue, plot);
			RectangleF band = RectangleF.FromLTRB(plot.Left, Math.Min(y1, y2), plot.Right, Math.Max(y1, y2));
			if (!over)
			{
				m.FillColor.Fill(g, band);
				return;
			}
			using (Pen pen = new Pen(m.LineColor, m.LineWidth))
			{
				g.DrawLine(pen, plot.Left, y1, plot.Right, y1);
				g.DrawLine(pen, plot.Left, y2, plot.Right, y2);
			}
			SizeF s = g.MeasureString(m.Label, m.LabelFont);
			float x = plot.Left + (int)m.LabelHorizontalAlignment * (plot.Width - s.Width) / 2;
			// In a band the label lies inside it; on a line, above it, across it or below it.
			float y = band.Height > 0 ? band.Top + (int)m.LabelVerticalAlignment * (band.Height - s.Height) / 2
				: y1 - s.Height + (int)m.LabelVerticalAlignment * s.Height / 2;
			using (Brush b = new SolidBrush(m.LabelColor)) g.DrawString(m.Label, m.LabelFont, b, x, y);
		}

		private static float LabelSize(Graphics g, Axis axis, Font font, string text, bool isY)
		{
			SizeF s = g.MeasureString(text, font);
			return (axis.LabelDirection == AxisLabelDirection.Vertical) == isY ? s.Height : s.Width;
		}

		/// <summary>Draws a label beside the axis at (x, y), horizontal or turned to read upwards.</summary>
		private static void DrawLabel(Graphics g, Axis axis, Font font, Brush b, string text, float x, float y, bool isY)
		{
			SizeF s = g.MeasureString(text, font);
			bool vertical = axis.LabelDirection == AxisLabelDirection.Vertical;
			GraphicsState state = g.Save();
			g.TranslateTransform(x, y);
			if (vertical) g.RotateTransform(-90);
			g.DrawString(text, font, b, isY ? (vertical ? -s.Width / 2 : -s.Width) : (vertical ? -s.Width : -s.Width / 2),
				isY ? (vertical ? -s.Height : -s.Height / 2) : (vertical ? -s.Height / 2 : 0));
			g.Restore(state);
		}

		private static void DrawTitle(Graphics g, Axis axis, PointF center, float angle)
		{
			if (axis.TitleText.Length == 0) return;
			SizeF s = g.MeasureString(axis.TitleText, axis.TitleFont);
			GraphicsState state = g.Save();
			g.TranslateTransform(center.X, center.Y);
			g.RotateTransform(angle);
			using (Brush b = new SolidBrush(axis.TitleColor)) g.DrawString(axis.TitleText, axis.TitleFont, b, -s.Width / 2, -s.Height / 2);
			g.Restore(state);
		}
	}
}

namespace DataArt.Graph.BarGraph
{
	/// <summary>A bar per series side by side in each group, from zero (or from the bottom of a logarithmic axis).</summary>
	public class BarGraph : AxisGraph
	{
		protected override void PaintValues(Graphics g, RectangleF plot, ChartWinControl chart)
		{
			float groupWidth = plot.Width / Data.GroupCount, barWidth = groupWidth * 0.8f / Data.SeriesCount;
			float baseY = YAxis.IsLog ? plot.Bottom : Y(0, plot);
			for (int grp = 0; grp < Data.GroupCount; grp++)
				for (int s = 0; s < Data.SeriesCount; s++)
				{
					double v = Value(s, grp);
					if (double.IsNaN(v) || (YAxis.IsLog && v <= 0)) continue;
					float y = Y(v, plot), left = plot.Left + (grp + 0.1f) * groupWidth + s * barWidth;
					GraphicsPath path = new GraphicsPath();
					path.AddRectangle(RectangleF.FromLTRB(left, Math.Min(y, baseY), left + barWidth, Math.Max(y, baseY)));
					using (Brush b = new SolidBrush(chart.SeriesColor(s))) g.FillPath(b, path);
					AddHit(path, s, grp);
					DrawDataLabel(g, chart, s, grp, new PointF(left + barWidth / 2, y + (y < baseY ? -8 : 8)));
				}
		}
	}
}

namespace DataArt.Graph.LineGraph
{
	/// <summary>A line with point markers per series across the groups.</summary>
	public class LineGraph : AxisGraph
	{
		protected override void PaintValues(Graphics g, RectangleF plot, ChartWinControl chart)
		{
			foreach (int s in ValueSeries()) PaintPoints(g, plot, chart, s, 2, v => 8);
		}
	}
}

namespace DataArt.Graph.ScatterGraph
{
	/// <summary>
	/// Each series against the values of the XSeriesIndex series: lines with markers (Normal),
	/// markers alone (ValueXValueY) or bubbles sized by the value (Bubble).
	/// </summary>
	public class ScatterLineGraph : AxisGraph
	{
		private FunctionalGraphType graphSubtype;
		private float lineWidth = 1;
		private int xSeriesIndex;

		public FunctionalGraphType GraphSubtype { get { return graphSubtype; } set { Set(ref graphSubtype, value); } }
		public float LineWidth { get { return lineWidth; } set { Set(ref lineWidth, value); } }
		public int XSeriesIndex { get { return xSeriesIndex; } set { Set(ref xSeriesIndex, value); } }

		protected internal override int XSeries { get { return xSeriesIndex < Data.SeriesCount ? xSeriesIndex : -1; } }

		protected override void PaintValues(Graphics g, RectangleF plot, ChartWinControl chart)
		{
			double largest = ValueSeries().SelectMany(s => Enumerable.Range(0, Data.GroupCount).Select(i => Math.Abs(Value(s, i))))
				.Where(v => !double.IsNaN(v)).DefaultIfEmpty(0).Max();
			foreach (int s in ValueSeries())
			{
				if (graphSubtype == FunctionalGraphType.Bubble)
					PaintPoints(g, plot, chart, s, 0, v => largest > 0 ? (int)(6 + 34 * Math.Abs(v) / largest) : 6);
				else
					PaintPoints(g, plot, chart, s, graphSubtype == FunctionalGraphType.Normal ? lineWidth : 0, v => 6);
			}
		}
	}
}

namespace DataArt.Graph.PieGraph
{
	public enum SeriesLabelsPosition { Outside, ToCenter }

	/// <summary>Slices of the first series over the groups; its labels' $(PresentationValue) is the slice's percent.</summary>
	public class PieGraph : GraphBase
	{
		private SeriesLabelsPosition seriesLabelPosition;

		public SeriesLabelsPosition SeriesLabelPosition { get { return seriesLabelPosition; } set { Set(ref seriesLabelPosition, value); } }

		protected virtual float HoleRatio { get { return 0; } }

		protected override double PresentationValue(int seriesIndex, int groupIndex)
		{
			double total = Enumerable.Range(0, Data.GroupCount).Select(i => Math.Abs(Value(seriesIndex, i))).Where(v => !double.IsNaN(v)).Sum();
			return total == 0 ? 0 : Math.Abs(Value(seriesIndex, groupIndex)) / total * 100;
		}

		protected override void Paint(Graphics g, Rectangle area, ChartWinControl chart)
		{
			float lineHeight = chart.Font.GetHeight(g);
			float r = Math.Min(area.Width, area.Height) / 2f - lineHeight * 1.5f, hole = r * HoleRatio;
			if (r < 5) return;
			PointF c = new PointF(area.Left + area.Width / 2f, area.Top + area.Height / 2f);
			RectangleF outer = new RectangleF(c.X - r, c.Y - r, 2 * r, 2 * r), inner = new RectangleF(c.X - hole, c.Y - hole, 2 * hole, 2 * hole);
			float start = -90;
			for (int grp = 0; grp < Data.GroupCount; grp++)
			{
				float sweep = (float)(PresentationValue(0, grp) * 3.6);
				if (!(sweep > 0)) continue;
				GraphicsPath path = new GraphicsPath();
				if (hole > 0)
				{
					path.AddArc(outer, start, sweep);
					path.AddArc(inner, start + sweep, -sweep);
					path.CloseFigure();
				}
				else
					path.AddPie(outer.X, outer.Y, outer.Width, outer.Height, start, sweep);
				using (Brush b = new SolidBrush(chart.SeriesColor(grp))) g.FillPath(b, path);
				g.DrawPath(Pens.White, path);
				AddHit(path, 0, grp);
				double middle = (start + sweep / 2) * Math.PI / 180;
				float labelRadius = seriesLabelPosition == SeriesLabelsPosition.ToCenter ? (r + hole) / 2 : r + lineHeight;
				DrawDataLabel(g, chart, 0, grp, new PointF(c.X + labelRadius * (float)Math.Cos(middle), c.Y + labelRadius * (float)Math.Sin(middle)));
				start += sweep;
			}
		}
	}
}

namespace DataArt.Graph.DonutGraph
{
	/// <summary>A pie with a hole of DonutPercent of its radius.</summary>
	public class DonutGraph : DataArt.Graph.PieGraph.PieGraph
	{
		private byte donutPercent = 50;

		public byte DonutPercent { get { return donutPercent; } set { Set(ref donutPercent, value); } }

		protected override float HoleRatio { get { return donutPercent / 100f; } }
	}
}
