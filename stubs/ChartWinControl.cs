// Stand-in for the chart component library: the Windows Forms chart control and its printer.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Windows.Forms;
using DataArt.ChartManager.Common;
using DataArt.ChartManager.Data;
using DataArt.ChartManager.Graph;
using DataArt.ChartManager.Win.Printing;

namespace DataArt.ChartManager.Win
{
	/// <summary>
	/// Draws its data as the graph that GraphType names, under its title and beside its legend.
	/// Any change of a setting, of the data or of a bound table is drawn at once.
	/// </summary>
	public class ChartWinControl : UserControl
	{
		/// <summary>The graph types that GraphType takes.</summary>
		public static readonly string[] GraphTypes = { "Bar Chart", "Line Chart", "Pie Chart", "Donut Chart", "Scatter Line Chart" };
		private static readonly Color[] palette = { Color.SteelBlue, Color.Orange, Color.SeaGreen, Color.Crimson, Color.MediumPurple,
			Color.SaddleBrown, Color.HotPink, Color.Gray, Color.Olive, Color.DarkTurquoise };

		private readonly ChartData data = new ChartData();
		private readonly ToolTip toolTip = new ToolTip();
		private string graphType, toolTipText;
		private GraphBase graph;
		private object dataSource;
		private string dataMember;
		private Color[] initialColors = new Color[0];
		private bool showLegend = true;
		private SmoothingMode smoothingMode = SmoothingMode.Default;
		private TextRenderingHint textRenderingHint = TextRenderingHint.SystemDefault;
		private byte opacity = 100;

		public event DataLabelFormattedHandler TooltipFormatted;
		public event DataLabelFormattedHandler DataValueFormatted;
		public event MarkerFormattedHandler MarkerFormatted;
		/// <summary>Raised when the user clicks a value.</summary>
		public event ValueEventHandler ValueClick;
		/// <summary>Raised after the background is drawn and before the title, legend and graph.</summary>
		public event PaintEventHandler BeforePaint;
		/// <summary>Raised after everything is drawn.</summary>
		public event PaintEventHandler AfterPaint;

		public ChartWinControl()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
				| ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
			data.Changed += Redraw;
			BackgroundColor = Watch(new ChartFill(Color.White, Color.FromArgb(232, 232, 255)));
			Legend = Watch(new DataArt.ChartManager.Legend.Legend());
			GraphTitle = Watch(new DataArt.ChartManager.Chart.GraphTitle());
			Chart = new DataArt.ChartManager.Chart.Chart(this);
			ChartPrinter = new ChartPrinter(this);
			GraphType = GraphTypes[0];
		}

		/// <summary>One of GraphTypes; a new type gets a new graph of the same data.</summary>
		public string GraphType
		{
			get { return graphType; }
			set
			{
				GraphBase g;
				switch (value)
				{
					case "Bar Chart": g = new DataArt.Graph.BarGraph.BarGraph(); break;
					case "Line Chart": g = new DataArt.Graph.LineGraph.LineGraph(); break;
					case "Pie Chart": g = new DataArt.Graph.PieGraph.PieGraph(); break;
					case "Donut Chart": g = new DataArt.Graph.DonutGraph.DonutGraph(); break;
					case "Scatter Line Chart": g = new DataArt.Graph.ScatterGraph.ScatterLineGraph(); break;
					default: throw new ArgumentException("Unknown graph type: " + value);
				}
				g.Data = data;
				graph = Watch(g);
				graphType = value;
				Invalidate();
			}
		}

		public GraphBase Graph { get { return graph; } }
		[Browsable(false)]
		public DataArt.ChartManager.Chart.Chart Chart { get; private set; }
		public DataArt.ChartManager.Common.ChartFill BackgroundColor { get; private set; }
		public DataArt.ChartManager.Legend.Legend Legend { get; private set; }
		public DataArt.ChartManager.Chart.GraphTitle GraphTitle { get; private set; }
		[Browsable(false)]
		public ChartPrinter ChartPrinter { get; private set; }

		/// <summary>
		/// An XmlDocument (the chart XML format, or with DataMember the XPath of its rows), a
		/// DataTable or DataSet (with DataMember the table), or a collection of objects.
		/// </summary>
		[Browsable(false)]
		public object DataSource
		{
			get { return dataSource; }
			set
			{
				dataSource = value;
				data.SetSource(value, dataMember);
			}
		}

		public string DataMember
		{
			get { return dataMember; }
			set
			{
				dataMember = value;
				if (dataSource != null) DataSource = dataSource;
			}
		}

		/// <summary>The series colours in order; empty takes the default palette.</summary>
		public Color[] InitialColors { get { return initialColors; } set { initialColors = value ?? new Color[0]; Invalidate(); } }
		public bool ShowLegend { get { return showLegend; } set { showLegend = value; Invalidate(); } }
		public SmoothingMode SmoothingMode { get { return smoothingMode; } set { smoothingMode = value; Invalidate(); } }
		public TextRenderingHint TextRenderingHint { get { return textRenderingHint; } set { textRenderingHint = value; Invalidate(); } }
		/// <summary>Opacity of the graph's colours in percent.</summary>
		public byte Opacity { get { return opacity; } set { opacity = value; Invalidate(); } }

		private T Watch<T>(T element) where T : ChartElement
		{
			element.Changed += Redraw;
			return element;
		}

		private void Redraw(object sender, EventArgs e)
		{
			Invalidate();
		}

		internal Color SeriesColor(int index)
		{
			Color c = initialColors.Length > 0 ? initialColors[index % initialColors.Length] : palette[index % palette.Length];
			return Color.FromArgb(c.A * Math.Min((int)opacity, 100) / 100, c);
		}

		/// <summary>A value's data label after DataValueFormatted handlers have changed it.</summary>
		public string GetDataLabelText(int seriesIndex, int groupIndex)
		{
			return Format(DataValueFormatted, graph.DataLabelFormatString, seriesIndex, groupIndex);
		}

		/// <summary>A value's tooltip after TooltipFormatted handlers have changed it.</summary>
		public string GetTooltipText(int seriesIndex, int groupIndex)
		{
			return Format(TooltipFormatted, graph.TooltipFormatString, seriesIndex, groupIndex);
		}

		private string Format(DataLabelFormattedHandler handler, string format, int seriesIndex, int groupIndex)
		{
			DataLabelFormattingEventArgs e = new DataLabelFormattingEventArgs(seriesIndex, groupIndex, graph.FormatValue(format, seriesIndex, groupIndex));
			if (handler != null) handler(this, e);
			return e.FormattedText;
		}

		internal MarkerSettings FormatMarker(int seriesIndex, int groupIndex, MarkerSettings marker)
		{
			if (MarkerFormatted != null) MarkerFormatted(this, new MarkerFormattingEventArgs(seriesIndex, groupIndex, marker));
			return marker;
		}

		/// <summary>Draws the whole chart into r, on the screen or into a bitmap.</summary>
		public void Draw(Graphics g, Rectangle r)
		{
			g.SmoothingMode = smoothingMode;
			g.TextRenderingHint = textRenderingHint;
			BackgroundColor.Fill(g, r);
			if (BackgroundImage != null) g.DrawImage(BackgroundImage, r);
			if (BeforePaint != null) BeforePaint(this, new PaintEventArgs(g, r));
			Rectangle area = GraphTitle.Draw(g, Rectangle.Inflate(r, -2, -2));
			if (showLegend) area = Legend.Draw(g, area, this);
			graph.Draw(g, area, this);
			if (AfterPaint != null) AfterPaint(this, new PaintEventArgs(g, r));
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Draw(e.Graphics, ClientRectangle);
			base.OnPaint(e);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			int s, g;
			string text = graph.ShowTooltips && graph.HitTest(e.Location, out s, out g) ? GetTooltipText(s, g) : null;
			if (text != toolTipText)
			{
				toolTipText = text;
				if (text == null) toolTip.Hide(this);
				else toolTip.Show(text, this, e.X + 12, e.Y + 16);
			}
			base.OnMouseMove(e);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			toolTip.Hide(this);
			toolTipText = null;
			base.OnMouseLeave(e);
		}

		protected override void OnMouseClick(MouseEventArgs e)
		{
			int s, g;
			if (ValueClick != null && graph.HitTest(e.Location, out s, out g)) ValueClick(this, new ValueEventArgs(s, g));
			base.OnMouseClick(e);
		}
	}
}

namespace DataArt.ChartManager.Win.Printing
{
	public class FitParameters
	{
		public bool CenterHorizontal { get; set; }
		public bool CenterVertical { get; set; }
		public bool ConstraintProportions { get; set; }
		public bool FitVertical { get; set; }
		public bool FitHorizontal { get; set; }
	}

	/// <summary>Prints the chart on one page, placed in the margins by its FitParameters.</summary>
	public class ChartPrinter
	{
		private readonly ChartWinControl chart;

		public ChartPrinter(ChartWinControl chart)
		{
			this.chart = chart;
			FitParameters = new FitParameters();
		}

		public FitParameters FitParameters { get; private set; }

		/// <summary>Shows the print dialog first where showDialog is true; the user may cancel there.</summary>
		public void Print(bool showDialog)
		{
			using (PrintDocument document = CreateDocument())
			{
				if (showDialog)
					using (PrintDialog dialog = new PrintDialog())
					{
						dialog.Document = document;
						if (dialog.ShowDialog() != DialogResult.OK) return;
					}
				document.Print();
			}
		}

		public void PrintPreview()
		{
			using (PrintDocument document = CreateDocument())
			using (PrintPreviewDialog dialog = new PrintPreviewDialog())
			{
				dialog.Document = document;
				dialog.ShowDialog();
			}
		}

		/// <summary>
		/// The chart's place on the page: its own size, or stretched to the margins' width or
		/// height (keeping its proportions where ConstraintProportions is set), centred as asked.
		/// </summary>
		public RectangleF GetPrintBounds(SizeF size, RectangleF margins)
		{
			FitParameters fp = FitParameters;
			float w = size.Width, h = size.Height;
			if (fp.FitHorizontal && fp.FitVertical)
			{
				w = margins.Width;
				h = margins.Height;
			}
			else if (fp.FitHorizontal)
			{
				if (fp.ConstraintProportions) h = h * margins.Width / w;
				w = margins.Width;
			}
			else if (fp.FitVertical)
			{
				if (fp.ConstraintProportions) w = w * margins.Height / h;
				h = margins.Height;
			}
			return new RectangleF(fp.CenterHorizontal ? margins.Left + (margins.Width - w) / 2 : margins.Left,
				fp.CenterVertical ? margins.Top + (margins.Height - h) / 2 : margins.Top, w, h);
		}

		private PrintDocument CreateDocument()
		{
			PrintDocument document = new PrintDocument();
			document.PrintPage += delegate (object sender, PrintPageEventArgs e)
			{
				// Drawn into a bitmap as on screen, then scaled onto the page as an image.
				using (Bitmap image = new Bitmap(chart.Width, chart.Height))
				{
					chart.DrawToBitmap(image, new Rectangle(Point.Empty, chart.Size));
					e.Graphics.DrawImage(image, GetPrintBounds(chart.Size, e.MarginBounds));
				}
			};
			return document;
		}
	}
}
