// Stand-in for the chart component library: the chart, its title and its legend.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DataArt.ChartManager.Common;
using DataArt.ChartManager.Data;
using DataArt.ChartManager.Win;

namespace DataArt.ChartManager.Chart
{
	public enum TitlePosition { TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }

	/// <summary>The chart of a control: its graph and the graph's data.</summary>
	public class Chart
	{
		private readonly ChartWinControl owner;

		internal Chart(ChartWinControl owner)
		{
			this.owner = owner;
		}

		public ChartData Data { get { return owner.Graph.Data; } }
	}

	/// <summary>The title: Indent is its margin from the chart's edge, GraphIndent the gap to the graph.</summary>
	public class GraphTitle : ChartElement
	{
		private string text = "";
		private Font font = new Font(FontFamily.GenericSansSerif, 12, FontStyle.Bold);
		private Color fontColor = Color.Black;
		private int indent = 5, graphIndent = 5;
		private TitlePosition position = TitlePosition.TopCenter;

		public string Text { get { return text; } set { Set(ref text, value ?? ""); } }
		public Font Font { get { return font; } set { Set(ref font, value); } }
		public Color FontColor { get { return fontColor; } set { Set(ref fontColor, value); } }
		public int Indent { get { return indent; } set { Set(ref indent, value); } }
		public int GraphIndent { get { return graphIndent; } set { Set(ref graphIndent, value); } }
		public TitlePosition Position { get { return position; } set { Set(ref position, value); } }

		/// <summary>Draws the title and returns what is left of the area for the graph.</summary>
		internal Rectangle Draw(Graphics g, Rectangle area)
		{
			if (text.Length == 0) return area;
			RectangleF r = RectangleF.FromLTRB(area.Left + indent, area.Top + indent, area.Right - indent, area.Bottom - indent);
			int height = (int)Math.Ceiling(g.MeasureString(text, font, (int)Math.Max(1, r.Width)).Height);
			bool top = position <= TitlePosition.TopRight;
			using (StringFormat format = new StringFormat())
			using (Brush b = new SolidBrush(fontColor))
			{
				format.Alignment = (StringAlignment)((int)position % 3);
				g.DrawString(text, font, b, new RectangleF(r.Left, top ? r.Top : r.Bottom - height, r.Width, height), format);
			}
			int used = indent + height + graphIndent;
			return new Rectangle(area.Left, top ? area.Top + used : area.Top, area.Width, Math.Max(0, area.Height - used));
		}
	}
}

namespace DataArt.ChartManager.Legend
{
	public enum LegendPosition { Top, Bottom, Left, Right, TopLeft, TopRight, BottomLeft, BottomRight }

	/// <summary>
	/// The series titles with their markers (a pie's or donut's group titles, in its slices'
	/// colours). At Top or Bottom the entries run in rows, elsewhere in columns; the legend takes
	/// at most LegendToGraphRatio of the chart's width (of its height at Top or Bottom), and
	/// titles longer than MaxLabelLength (0: no limit) are cut short.
	/// </summary>
	public class Legend : ChartElement
	{
		private LegendPosition position = LegendPosition.Right;
		private int borderIndent = 3, borderWidth = 1, markerIndent = 4, lineIndent = 2, columnIndent = 8, maxLabelLength;
		private float legendToGraphRatio = 0.3f;
		private Color borderColor = Color.Gray, fontColor = Color.Black;
		private Font font = Control.DefaultFont;

		public Legend()
		{
			DefaultMarkerSettings = Own(new MarkerSettings(10, Color.Empty, Color.Black));
			BackgroundColor = Own(new ChartFill(Color.White, Color.FromArgb(232, 232, 255)));
		}

		public LegendPosition Position { get { return position; } set { Set(ref position, value); } }
		public int BorderIndent { get { return borderIndent; } set { Set(ref borderIndent, value); } }
		public int BorderWidth { get { return borderWidth; } set { Set(ref borderWidth, value); } }
		public Color BorderColor { get { return borderColor; } set { Set(ref borderColor, value); } }
		public int MarkerIndent { get { return markerIndent; } set { Set(ref markerIndent, value); } }
		public int LineIndent { get { return lineIndent; } set { Set(ref lineIndent, value); } }
		public int ColumnIndent { get { return columnIndent; } set { Set(ref columnIndent, value); } }
		public int MaxLabelLength { get { return maxLabelLength; } set { Set(ref maxLabelLength, value); } }
		public float LegendToGraphRatio { get { return legendToGraphRatio; } set { Set(ref legendToGraphRatio, value); } }
		public Font Font { get { return font; } set { Set(ref font, value); } }
		public Color FontColor { get { return fontColor; } set { Set(ref fontColor, value); } }
		public MarkerSettings DefaultMarkerSettings { get; private set; }
		public ChartFill BackgroundColor { get; private set; }

		/// <summary>The title as the legend shows it: past MaxLabelLength characters it is cut, with "...".</summary>
		public string TruncateLabel(string text)
		{
			return maxLabelLength > 0 && text.Length > maxLabelLength ? text.Substring(0, maxLabelLength) + "..." : text;
		}

		/// <summary>Draws the legend in the area and returns what is left of it for the graph.</summary>
		internal Rectangle Draw(Graphics g, Rectangle area, ChartWinControl chart)
		{
			ChartData data = chart.Chart.Data;
			bool slices = chart.Graph is DataArt.Graph.PieGraph.PieGraph;
			int[] shown = Enumerable.Range(0, slices ? data.GroupCount : data.SeriesCount).Where(i => slices || i != chart.Graph.XSeries).ToArray();
			int n = shown.Length, p = (int)position;
			if (n == 0) return area;
			string[] texts = shown.Select(i => TruncateLabel((slices ? data.GetGroupTitle(i) : data.GetSeries(i).Title) ?? "")).ToArray();
			int marker = DefaultMarkerSettings.Size, pad = borderIndent + borderWidth;
			float lineHeight = Math.Max(font.GetHeight(g), marker);
			float itemWidth = texts.Max(t => g.MeasureString(t, font).Width) + marker + markerIndent;
			bool rows = p < 2;
			float maxWidth = rows ? area.Width : area.Width * legendToGraphRatio, maxHeight = rows ? area.Height * legendToGraphRatio : area.Height;
			int perColumn = Math.Max(1, (int)((maxHeight - 2 * pad + lineIndent) / (lineHeight + lineIndent)));
			int columns = rows ? Math.Max(1, Math.Min(n, (int)((maxWidth - 2 * pad + columnIndent) / (itemWidth + columnIndent)))) : (n + perColumn - 1) / perColumn;
			int lines = rows ? (n + columns - 1) / columns : Math.Min(n, perColumn);
			float w = Math.Min(maxWidth, columns * (itemWidth + columnIndent) - columnIndent + 2 * pad);
			float h = Math.Min(maxHeight, lines * (lineHeight + lineIndent) - lineIndent + 2 * pad);
			bool left = p == 2 || p == 4 || p == 6, right = p == 3 || p == 5 || p == 7;
			bool top = p == 0 || p == 4 || p == 5, bottom = p == 1 || p == 6 || p == 7;
			RectangleF box = new RectangleF(left ? area.Left : right ? area.Right - w : area.Left + (area.Width - w) / 2,
				top ? area.Top : bottom ? area.Bottom - h : area.Top + (area.Height - h) / 2, w, h);
			BackgroundColor.Fill(g, box);
			if (borderWidth > 0)
				using (Pen pen = new Pen(borderColor, borderWidth)) g.DrawRectangle(pen, box.X, box.Y, box.Width, box.Height);
			Region clip = g.Clip;
			g.SetClip(box, System.Drawing.Drawing2D.CombineMode.Intersect);
			using (Brush text = new SolidBrush(fontColor))
			using (Pen markerBorder = new Pen(DefaultMarkerSettings.BorderColor))
				for (int i = 0; i < n; i++)
				{
					int column = rows ? i % columns : i / perColumn, line = rows ? i / columns : i % perColumn;
					float x = box.Left + pad + column * (itemWidth + columnIndent), y = box.Top + pad + line * (lineHeight + lineIndent);
					RectangleF m = new RectangleF(x, y + (lineHeight - marker) / 2, marker, marker);
					using (Brush b = new SolidBrush(DefaultMarkerSettings.Color.IsEmpty ? chart.SeriesColor(shown[i]) : DefaultMarkerSettings.Color)) g.FillRectangle(b, m);
					g.DrawRectangle(markerBorder, m.X, m.Y, m.Width, m.Height);
					g.DrawString(texts[i], font, text, x + marker + markerIndent, y + (lineHeight - font.GetHeight(g)) / 2);
				}
			g.Clip = clip;
			const int gap = 5;
			if (rows) return new Rectangle(area.Left, top ? area.Top + (int)h + gap : area.Top, area.Width, Math.Max(0, area.Height - (int)h - gap));
			return new Rectangle(left ? area.Left + (int)w + gap : area.Left, area.Top, Math.Max(0, area.Width - (int)w - gap), area.Height);
		}
	}
}
