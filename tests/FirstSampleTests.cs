/*
 * Xunit tests for samples opened by title as plain controls, reaching their charts through
 * IChartSampleControl. Each test changes an editor, list, check box or button on the sample, found
 * by field name with Program.Get. It then reads the chart model, its printer bounds or rendered
 * pixels. Actual axis values are read only after Program.Render. The real-time test stops the
 * sample's timer so that only the test drives the ticks.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DataArt.ChartManager.Chart;
using DataArt.ChartManager.Data;
using DataArt.ChartManager.Design;
using DataArt.ChartManager.Graph;
using DataArt.ChartManager.Win;
using NETChartWinFormsSamples;
using Xunit;

namespace Tests
{
	/// <summary>The samples of the first commit, each used through its own controls.</summary>
	public class FirstSampleTests
	{
		/// <summary>
		/// Every sample here is opened as a plain Control; the cast throws InvalidCastException if
		/// one does not implement IChartSampleControl.
		/// </summary>
		private static ChartWinControl Chart(Control sample)
		{
			return ((IChartSampleControl)sample).ChartWinControl;
		}

		[Fact]
		public void ChartBackgroundColorEditorRecoloursTheChart()
		{
			Control sample = Program.Show<Control>("Chart Background Color");
			FillColorControl editor = Program.Get<FillColorControl>(sample, "fillColorControl");
			// The first colour picker inside the fill editor is used; Program.Choose applies the
			// given change to it.
			Program.Choose(editor.Controls.OfType<ChooseColorControl>().First(), c => c.SelectedColor = Color.Red);
			Assert.Equal(Color.Red, Chart(sample).BackgroundColor.Color1);
			// The combo holds enum values as items, so setting SelectedItem to one changes the
			// fill mode.
			editor.Controls.OfType<ComboBox>().First().SelectedItem = ChartFillMode.SolidColor;
			Assert.Equal(ChartFillMode.SolidColor, Chart(sample).BackgroundColor.FillMode);
		}

		[Fact]
		public void InitialColorsPaintTheSeries()
		{
			Bitmap b = Program.Render(Chart(Program.Show<Control>("Chart Groups/Series Colors Customization")));
			// The first series' blue at alpha 204 over the white background.
			Assert.Contains(Color.FromArgb(51, 51, 255).ToArgb(), Enumerable.Range(0, b.Width).SelectMany(x => Enumerable.Range(0, b.Height).Select(y => b.GetPixel(x, y).ToArgb())));
		}

		[Fact]
		public void TransparentChartShowsItsParentsGradient()
		{
			Control sample = Program.Show<Control>("Transparent Chart Background");
			Bitmap b = new Bitmap(sample.Width, sample.Height);
			// The whole sample is drawn, not only the chart, so the parent's gradient behind the
			// transparent chart is what gets sampled.
			sample.DrawToBitmap(b, new Rectangle(Point.Empty, sample.Size));
			// Pixels two in from the top and bottom of the left edge.
			Color top = b.GetPixel(2, 2), bottom = b.GetPixel(2, sample.Height - 3);
			Assert.True(top.R > 200 && top.G > 200 && top.B < 120, "yellow at the top: " + top);
			Assert.True(bottom.B > bottom.R, "light blue at the bottom: " + bottom);
		}

		[Fact]
		public void TooltipFormattedMarksTheExtremesAndReplacesTheRest()
		{
			ChartWinControl chart = Chart(Program.Show<Control>("TooltipFormatted Event"));
			ChartData data = chart.Chart.Data;
			// Nine tips for three series and three groups: i / 3 is the series and i % 3 the
			// group, so i = 5 gives series 1, group 2.
			string[] tips = Enumerable.Range(0, 9).Select(i => chart.GetTooltipText(i / 3, i % 3)).ToArray();
			// The maximum is printed with at most two decimals, as in the tooltip: 912.5 stays
			// 912.5 and 700 prints as 700.
			Assert.Single(tips, t => t.EndsWith("\n(Maximum)") && t.Contains(Math.Round(data.GetMaxValue(), 2).ToString("0.##")));
			Assert.Single(tips, t => t.EndsWith("\n(Minimum)"));
			// The other seven of the nine tips are replaced by the custom text.
			Assert.Equal(7, tips.Count(t => t.StartsWith("This tooltip is custom formatted.")));
		}

		[Fact]
		public void PrintingCheckboxesSetTheFitAndTwoCheckedDisableTheThird()
		{
			Control sample = Program.Show<Control>("Chart Printing");
			ChartWinControl chart = Chart(sample);
			// Starts with Fit horizontal and Constraint proportions checked, so Fit vertical is off.
			Assert.False(Program.Get<CheckBox>(sample, "chkFitV").Enabled);
			// A 400 by 200 chart on an 800 by 1000 page at (100, 100): fitting the width doubles
			// the scale, kept proportions make it 400 high, and vertical centring puts its top at
			// 100 + (1000 − 400) / 2 = 400.
			RectangleF page = chart.ChartPrinter.GetPrintBounds(new SizeF(400, 200), new RectangleF(100, 100, 800, 1000));
			Assert.Equal(new RectangleF(100, 400, 800, 400), page);
			Program.Get<CheckBox>(sample, "chkConstraint").Checked = false;
			Program.Get<CheckBox>(sample, "chkCenterV").Checked = false;
			// With only Fit horizontal left checked, Fit vertical is enabled again.
			Assert.True(Program.Get<CheckBox>(sample, "chkFitV").Enabled);
			page = chart.ChartPrinter.GetPrintBounds(new SizeF(400, 200), new RectangleF(100, 100, 800, 1000));
			// Without proportions or centring, only the width is stretched: the height stays 200
			// and the top stays at the page's 100.
			Assert.Equal(new RectangleF(100, 100, 800, 200), page);
		}

		[Fact]
		public void AntialiasingListsSetTheQualityAndDonutLabelsArePercents()
		{
			Control sample = Program.Show<Control>("Rendering Quality/Antialiasing");
			ChartWinControl chart = Chart(sample);
			Program.Get<ListBox>(sample, "lstSmoothigMode").SelectedItem = SmoothingMode.AntiAlias;
			Assert.Equal(SmoothingMode.AntiAlias, chart.SmoothingMode);
			ChartData data = chart.Chart.Data;
			// Sum of series 0 over all groups, the whole donut.
			double total = Enumerable.Range(0, data.GroupCount).Sum(g => (double)data[0, g]);
			// The label is the group's share in percent, with at most two decimals and a percent
			// sign; 250 of 1000 gives 25%.
			Assert.Equal(Math.Round((double)data[0, 3] / total * 100, 2).ToString("0.##") + "%", chart.GetDataLabelText(0, 3));
		}

		[Fact]
		public void LegendPositionListMovesTheLegend()
		{
			Control sample = Program.Show<Control>("Legend Position");
			Program.Get<ListBox>(sample, "lstLegendPosition").SelectedItem = DataArt.ChartManager.Legend.LegendPosition.Left;
			Assert.Equal(DataArt.ChartManager.Legend.LegendPosition.Left, Chart(sample).Legend.Position);
		}

		[Fact]
		public void LegendBorderFontAndMarkerEditorsChangeTheLegend()
		{
			Control sample = Program.Show<Control>("Legend Borders Fonts and Markers");
			Program.Get<NumericUpDown>(sample, "udBorderWidth").Value = 3;
			Program.Get<NumericUpDown>(sample, "udMarkerSize").Value = 14;
			Program.Choose(Program.Get<ChooseColorControl>(sample, "cBorder"), c => c.SelectedColor = Color.Orange);
			Program.Choose(Program.Get<ChooseFontAndColorControl>(sample, "fcFontAndColor"), c => c.SelectedColor = Color.Purple);
			DataArt.ChartManager.Legend.Legend legend = Chart(sample).Legend;
			// Expected values in order: border width, legend marker size, border colour, font
			// colour.
			Assert.Equal(new object[] { 3, 14, Color.Orange, Color.Purple }, new object[] { legend.BorderWidth, legend.DefaultMarkerSettings.Size, legend.BorderColor, legend.FontColor });
		}

		[Fact]
		public void SelectedSeriesDisplayShowsOnlyTheAddedSeriesTitledByGroupTitle()
		{
			ChartData data = Chart(Program.Show<Control>("Selected Series Display")).Chart.Data;
			// Only two series remain, titled as the sample sets them.
			Assert.Equal(new[] { "Series 1 title.", "Series 2 title." }, Enumerable.Range(0, data.SeriesCount).Select(i => data.GetSeries(i).Title));
			Assert.Equal(15, data.GroupCount);
			// Group titles follow the zero-based index, so index 14, the last of 15, is Group 14.
			Assert.Equal("Group 14", data.GetGroupTitle(14));
		}

		[Fact]
		public void XmlDocumentSourceLoadsTheDataFile()
		{
			ChartWinControl chart = Chart(Program.Show<Control>("XMLDocument as Data Source"));
			Assert.Equal("XMLDocument as Data Source", chart.GraphTitle.Text);
			ChartData data = chart.Chart.Data;
			Assert.Equal(new[] { "Series 1", "Series 2", "Series 3" }, Enumerable.Range(0, 3).Select(i => data.GetSeries(i).Title));
			Assert.Equal("Mar", data.GetGroupTitle(2));
			Assert.Equal(940.0, data[0, 2]);
		}

		[Fact]
		public void DataTableSourceDiscoversTheNumericColumnsAndTheTitleColumn()
		{
			ChartData data = Chart(Program.Show<Control>("DataTable as Data Source")).Chart.Data;
			// A fresh table built with the sample's arguments; comparing against it only works if
			// the generator gives the same values for the same arguments.
			DataTable table = Util.GetSampleDataSource(3, 3, -1000, 1000);
			Assert.Equal(new[] { "Series0", "Series1", "Series2" }, Enumerable.Range(0, data.SeriesCount).Select(i => data.GetSeries(i).Title));
			Assert.Equal("Group 2", data.GetGroupTitle(2));
			// The value at row 2, column 3 of the table must appear at series 2, group 2.
			Assert.Equal(table.Rows[2][3], data[2, 2]);
		}

		[Fact]
		public void ArbitraryXmlReadsAttributeAndElementFieldsOfTheSelectedRows()
		{
			ChartData data = Chart(Program.Show<Control>("Arbirtrary XMLDocument as Data Source")).Chart.Data;
			Assert.Equal(3, data.SeriesCount);
			Assert.Equal(8, data.GroupCount);
			// Series 0 to 2 at the first group.
			Assert.Equal(new[] { 24.0, 73.0, 17.0 }, Enumerable.Range(0, 3).Select(s => (double)data[s, 0]));
		}

		[Fact]
		public void RealTimeDataScrollsNewPointsIn()
		{
			Control sample = Program.Show<Control>("Real Time Rendering");
			// Stopped first, so only the calls below add points.
			Program.Get<Timer>(sample, "timer").Stop();
			// timer_Tick is private, so it is invoked by reflection 25 times with a null sender.
			for (int i = 0; i < 25; i++) sample.GetType().GetMethod("timer_Tick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(sample, new object[] { null, EventArgs.Empty });
			ChartWinControl chart = Chart(sample);
			// 25 ticks leave 20 groups, so older points are dropped once the chart holds 20.
			Assert.Equal(20, chart.Chart.Data.GroupCount);
			int last = Program.Get<int>(sample, "dataAxisValue");
			// dataAxisValue is one past the newest point, which sits in the last group, 19.
			Assert.Equal(last - 1.0, chart.Chart.Data[0, 19]);
			// The X axis starts 20 below that counter, so it spans exactly the 20 points shown.
			Assert.Equal(last - 20.0, chart.Graph.XAxis.CustomMinValue);
		}

		[Fact]
		public void RealTimeDataStopsOnceTheSampleIsDisposed()
		{
			Control sample = Program.Show<Control>("Real Time Rendering");
			sample.Dispose();
			// The timer is still reachable through the disposed control's field and must be off.
			Assert.False(Program.Get<Timer>(sample, "timer").Enabled);
		}

		[Fact]
		public void DataBindingButtonsChangeGridAndChart()
		{
			Control sample = Program.Show<Control>("Data Binding");
			ChartData data = Chart(sample).Chart.Data;
			Program.Click(Program.Get<Button>(sample, "btnAddRecord"));
			Program.Click(Program.Get<Button>(sample, "btnAddRecord"));
			// Each click adds one record, which becomes one group; the second is titled Customer2.
			Assert.Equal(2, data.GroupCount);
			Assert.Equal("Customer2", data.GetGroupTitle(1));
			Assert.Equal("Customer amount", data.GetSeries(0).Title);
			Program.Click(Program.Get<Button>(sample, "btnClear"));
			// Clear empties the records, and the same ChartData drops to no groups.
			Assert.Equal(0, data.GroupCount);
		}

		[Fact]
		public void ScatterDataPlotsTheSeriesAgainstTheXValueSeries()
		{
			ChartWinControl chart = Chart(Program.Show<Control>("Scatter Graph Data Binding"));
			// Rendered first, because the Actual axis values below are read only after a render.
			Program.Render(chart);
			Assert.Equal(3, chart.Chart.Data.SeriesCount);
			// The X axis range comes from the X value series, 0 to 10.
			Assert.Equal(new[] { 0.0, 10.0 }, new[] { chart.Graph.XAxis.ActualMinValue, chart.Graph.XAxis.ActualMaxValue });
			// A loose range for the Y maximum, between 999 and 1200.
			Assert.InRange(chart.Graph.YAxis.ActualMaxValue, 999, 1200);
		}

		[Fact]
		public void LabelDirectionCombosTurnTheLabels()
		{
			Control sample = Program.Show<Control>("Vertical or Horizontal Axis Labels");
			Program.Get<ComboBox>(sample, "cmbXAxisDirection").SelectedItem = AxisLabelDirection.Vertical;
			Assert.Equal(AxisLabelDirection.Vertical, Chart(sample).Graph.XAxis.LabelDirection);
			// The Y labels keep their Bottom direction; only the X combo was changed.
			Assert.Equal(AxisLabelDirection.Bottom, Chart(sample).Graph.YAxis.LabelDirection);
		}

		[Fact]
		public void LogarithmicAxisSpansDecadesAndLinearRunsFromZero()
		{
			Control sample = Program.Show<Control>("Logarithmic and Linear Axes");
			Axis y = Chart(sample).Graph.YAxis;
			Program.Render(Chart(sample));
			// log10 of each bound must be whole to 6 decimals, so both are powers of ten: 1000
			// gives 3.
			Assert.Equal(0, Math.Log10(y.ActualMaxValue) % 1, 6);
			Assert.Equal(0, Math.Log10(y.ActualMinValue) % 1, 6);
			Program.Get<RadioButton>(sample, "radioLinear").Checked = true;
			Program.Render(Chart(sample));
			// After switching to linear: the scale type, a solid minor grid and a minimum of 0.
			Assert.Equal(new object[] { AxisScaleType.Linear, GraphDashStyle.Solid, 0.0 }, new object[] { y.AxisScaleType, y.MinorTick.GridLineDashStyle, y.ActualMinValue });
		}

		[Fact]
		public void AxisTitleEditorsRenameAndRestyleTheAxes()
		{
			Control sample = Program.Show<Control>("Axis Title");
			Program.Get<TextBox>(sample, "txtXAxisTitle").Text = "Months";
			Program.Choose(Program.Get<ChooseFontAndColorControl>(sample, "fcYAxisTitle"), c => c.SelectedColor = Color.Green);
			Axis x = Chart(sample).Graph.XAxis, y = Chart(sample).Graph.YAxis;
			Assert.Equal("Months", x.TitleText);
			Assert.Equal(Color.Green, y.TitleColor);
			// 16 is the starting size; only the colour is picked.
			Assert.Equal(16f, y.TitleFont.Size);
		}

		[Fact]
		public void SpecialValuesComboEditsTheChosenMarker()
		{
			Control sample = Program.Show<Control>("Special Values Markers");
			// Index 1 selects the second special value marker of the Y axis.
			Program.Get<ComboBox>(sample, "cmbMarker").SelectedIndex = 1;
			SpecialValueMarker marker = (SpecialValueMarker)Program.Get<PropertyGrid>(sample, "prpSpecialValueMarker").SelectedObject;
			Assert.Equal(new[] { 100f, 500f }, new[] { marker.MinValue, marker.MaxValue });
			// The grid edits the axis' own marker instance, so Assert.Same holds.
			Assert.Same(Chart(sample).Graph.YAxis.SpecialValues[1], marker);
		}

		[Fact]
		public void TicksComboAndGridCheckboxEditTheAxis()
		{
			Control sample = Program.Show<Control>("Ticks and Grid");
			Program.Get<ComboBox>(sample, "cmbTicks").SelectedIndex = 2;
			// Index 2 shows the sub-minor tick in the grid, again the axis' own object.
			Assert.Same(Chart(sample).Graph.YAxis.SubMinorTick, Program.Get<PropertyGrid>(sample, "prpTick").SelectedObject);
			Program.Get<CheckBox>(sample, "chkShowGrid").Checked = false;
			Assert.False(Chart(sample).Graph.ShowGrid);
		}

		[Fact]
		public void GraphTitleEditorsChangeTheTitle()
		{
			Control sample = Program.Show<Control>("Graph Title Font and Color");
			Program.Get<TextBox>(sample, "txtTitle").Text = "Sales";
			Program.Get<NumericUpDown>(sample, "udGraphIndent").Value = 20;
			GraphTitle title = Chart(sample).GraphTitle;
			// Red is the starting title colour; it is not changed here.
			Assert.Equal(new object[] { "Sales", 20, Color.Red }, new object[] { title.Text, title.GraphIndent, title.FontColor });
		}
	}
}
