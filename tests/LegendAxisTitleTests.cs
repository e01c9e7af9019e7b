/*
 * Xunit tests for legend, axis range and graph title samples. Each test changes a sample control
 * found by field name and reads back the chart's legend, Y axis or title. The range tests render
 * before reading ActualMinValue, ActualMaxValue or ActualStep, and render again after each change,
 * so those values are always read after a render with the new settings.
 */
using System.Drawing;
using System.Windows.Forms;
using DataArt.ChartManager.Chart;
using DataArt.ChartManager.Common;
using DataArt.ChartManager.Design;
using DataArt.ChartManager.Graph;
using DataArt.ChartManager.Win;
using NETChartWinFormsSamples.Axis.FixedRange;
using NETChartWinFormsSamples.Axis.SmartRange;
using NETChartWinFormsSamples.ColoredChartAreas.Legend;
using NETChartWinFormsSamples.GraphTitle.TitlePosition;
using NETChartWinFormsSamples.Legend.TextLabels;
using Xunit;

namespace Tests
{
	public class LegendAxisTitleTests
	{
		[Fact]
		public void LegendColorsEditorChangesTheLegendBackground()
		{
			LegendColors sample = Program.Show<LegendColors>("Legend Background Color");
			FillColorControl editor = Program.Get<FillColorControl>(sample, "fillColorControl");
			// Only the first gradient colour is picked; the rest of the fill must stay as loaded.
			Program.Choose(Program.Get<ChooseColorControl>(editor, "color1"), c => c.SelectedColor = Color.Red);
			ChartFill fill = sample.ChartWinControl.Legend.BackgroundColor;
			Assert.Equal(Color.Red, fill.Color1);
			// The rest is the starting gradient that the editor was loaded with.
			Assert.Equal(Color.Orange, fill.Color2);
			Assert.Equal(ChartFillMode.VerticalGradient, fill.FillMode);
		}

		[Fact]
		public void LegendTextLabelsCutsLongTitlesAndSetsTheLegendRatio()
		{
			LegendTextLabels sample = Program.Show<LegendTextLabels>("Legend Labels Truncation and Legend to Graph ratio");
			ChartWinControl chart = sample.ChartWinControl;
			string title = chart.Chart.Data.GetSeries(0).Title;
			// With the starting maximum length, the series title is cut and ends in an ellipsis.
			Assert.Equal("North American ...", chart.Legend.TruncateLabel(title));
			// A maximum equal to the title's own length leaves it whole.
			Program.Get<NumericUpDown>(sample, "udMaxLabelLength").Value = title.Length;
			Assert.Equal(title, chart.Legend.TruncateLabel(title));
			Program.Get<NumericUpDown>(sample, "udLegendToGraphRatio").Value = 50;
			// The up-down gives a percentage: 50 becomes a ratio of 0.5.
			Assert.Equal(0.5f, chart.Legend.LegendToGraphRatio);
		}

		[Fact]
		public void SmartRangeCheckBoxSpansTheDataOrRunsFromZero()
		{
			SmartRange sample = Program.Show<SmartRange>("Smart Axis Data Range");
			ChartWinControl chart = sample.ChartWinControl;
			Program.Render(chart);
			// With smart range the minimum sits between 900 and the smallest data value, not at
			// zero.
			Assert.InRange(chart.Graph.YAxis.ActualMinValue, 900, chart.Chart.Data.GetMinValue());
			// The maximum sits between the largest data value and 1100.
			Assert.InRange(chart.Graph.YAxis.ActualMaxValue, chart.Chart.Data.GetMaxValue(), 1100);
			Program.Get<CheckBox>(sample, "chkSmartRange").Checked = false;
			Program.Render(chart);
			// Without smart range the axis runs from 0.
			Assert.Equal(0, chart.Graph.YAxis.ActualMinValue);
		}

		[Fact]
		public void FixedRangeEditorsSetTheAxisRange()
		{
			FixedRange sample = Program.Show<FixedRange>("Fixed Axis Range");
			Axis yAxis = sample.ChartWinControl.Graph.YAxis;
			Program.Get<NumericUpDown>(sample, "udMinValue").Value = 200;
			Program.Get<NumericUpDown>(sample, "udMaxValue").Value = 800;
			Program.Get<NumericUpDown>(sample, "udStep").Value = 200;
			Program.Render(sample.ChartWinControl);
			// The first element is a double, so the array is double[] and 800 and 200 are widened.
			Assert.Equal(new[] { 200.0, 800, 200 }, new[] { yAxis.ActualMinValue, yAxis.ActualMaxValue, yAxis.ActualStep });
			Program.Get<CheckBox>(sample, "chkMinValue").Checked = false;
			Program.Render(sample.ChartWinControl);
			// Unchecking the minimum box drops the fixed 200, and the axis starts at 0 again.
			Assert.Equal(0, yAxis.ActualMinValue);
		}

		[Fact]
		public void GraphTitlePositionListMovesTheTitle()
		{
			GraphTitlePosition sample = Program.Show<GraphTitlePosition>("Graph Title Position");
			ListBox list = Program.Get<ListBox>(sample, "lstTitlePosition");
			// Six title positions are listed, and choosing one moves the title without a render.
			Assert.Equal(6, list.Items.Count);
			list.SelectedItem = DataArt.ChartManager.Chart.TitlePosition.TopLeft;
			Assert.Equal(DataArt.ChartManager.Chart.TitlePosition.TopLeft, sample.ChartWinControl.GraphTitle.Position);
		}
	}
}
