using System;
using System.Drawing;
using System.Windows.Forms;
using DataArt.ChartManager.Common;
using DataArt.ChartManager.Design;
using DataArt.ChartManager.Graph;
using DataArt.ChartManager.Win;
using NETChartWinFormsSamples.Chart.ChartProperties;
using NETChartWinFormsSamples.Chart.ChooseGraphType;
using NETChartWinFormsSamples.Chart.DataValueFormatted;
using NETChartWinFormsSamples.Chart.MarkerFormatted;
using NETChartWinFormsSamples.Chart.SampleComponentDesigner;
using Xunit;

namespace Tests
{
	public class ChartSampleTests2
	{
		[Fact]
		public void DataValueFormattedMarksValuesAboveTheAverage()
		{
			ChartWinControl chart = Program.Show<DataValueFormatted>("DataValueFormatted Event").ChartWinControl;
			// Series1Groups10 averages 383.6: Feb 696 is above it, Jan 474 too, Mar 159 is not.
			Assert.Equal("696 (high)", chart.GetDataLabelText(0, 1));
			Assert.Equal("474 (high)", chart.GetDataLabelText(0, 0));
			Assert.Equal("159", chart.GetDataLabelText(0, 2));
		}

		[Fact]
		public void MarkerFormattedEnlargesEachSeriesMaximum()
		{
			ChartWinControl chart = Program.Show<MarkerFormatted>("MarkerFormatted Event").ChartWinControl;
			MarkerSettings[,] drawn = new MarkerSettings[2, 10];
			chart.MarkerFormatted += delegate(object sender, MarkerFormattingEventArgs e) { drawn[e.SeriesIndex, e.GroupIndex] = e.Marker; };
			Program.Render(chart);
			// Series 1 peaks in Jan (935), series 2 in Jun (829).
			Assert.Equal(16, drawn[0, 0].Size);
			Assert.Equal(Color.Red, drawn[1, 5].Color);
			Assert.Equal(8, drawn[0, 5].Size);
		}

		[Fact]
		public void ChooseGraphTypeDialogChangesTheTypeAndKeepsTheData()
		{
			ChartWinControl chart = Program.Show<ChooseGraphType>("Show Choose Graph Type Dialog").ChartWinControl;
			ChooseGraphTypeDialog dialog = new ChooseGraphTypeDialog(chart);
			dialog.SelectedGraphType = "Pie Chart";
			dialog.Apply();
			Assert.Equal("Pie Chart", chart.GraphType);
			Assert.Equal(3, chart.Chart.Data.SeriesCount);
			Assert.Equal(940.0, Convert.ToDouble(chart.Chart.Data[0, 2]));
		}

		[Fact]
		public void ChartPropertiesDialogEditsTheSampleChart()
		{
			ChartWinControl chart = Program.Show<ChartProperties>("Show Chart Properties Dialog").ChartWinControl;
			TabControl tabs = (TabControl)new ChartPropertiesDialog(chart).Controls[0];
			Assert.Same(chart, ((PropertyGrid)tabs.TabPages[0].Controls[0]).SelectedObject);
		}

		[Fact]
		public void DesignerPageSavesTheTitleOnApply()
		{
			ChartWinControl chart = Program.Show<SampleComponentDesigner>("Custom Component Designer Page").ChartWinControl;
			ChartPropertiesDialog dialog = new ChartPropertiesDialog(chart);
			GraphTitlePage page = new GraphTitlePage();
			dialog.AddPage(page);
			TextBox text = Program.Get<TextBox>(page, "txtTitle");
			Assert.Equal("Custom Component Designer Page", text.Text);
			text.Text = "Sales";
			dialog.Apply();
			Assert.Equal("Sales", chart.GraphTitle.Text);
		}
	}
}
