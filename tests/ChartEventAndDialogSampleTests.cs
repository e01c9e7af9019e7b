/*
 * Xunit tests that open samples by title with Program.Show and check what the chart produces after
 * the sample's own handlers or dialogs have run. Label checks read GetDataLabelText directly. The
 * marker check subscribes its own handler before a render, so it sees the settings the sample
 * produced. The dialog checks pass Program.ClickOk a button's field name and an action that edits
 * the dialog before it is accepted, then read the chart.
 */
using System;
using System.ComponentModel;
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
	public class ChartEventAndDialogSampleTests
	{
		[Fact]
		public void DataValueFormattedMarksValuesAboveTheAverage()
		{
			ChartWinControl chart = Program.Show<DataValueFormatted>("DataValueFormatted Event").ChartWinControl;
			// Series1Groups10 averages 383.6: Feb 696 is above it, Jan 474 too, Mar 159 is not.
			Assert.Equal("696 (high)", chart.GetDataLabelText(0, 1));
			// Jan 474 also exceeds the 383.6 average, so the suffix is not kept for the maximum
			// alone.
			Assert.Equal("474 (high)", chart.GetDataLabelText(0, 0));
			Assert.Equal("159", chart.GetDataLabelText(0, 2));
		}

		[Fact]
		public void MarkerFormattedEnlargesEachSeriesMaximum()
		{
			ChartWinControl chart = Program.Show<MarkerFormatted>("MarkerFormatted Event").ChartWinControl;
			MarkerSettings[,] drawn = new MarkerSettings[2, 10];
			// Subscribed after Program.Show but before the render, so this handler sees the same
			// markers and records what the sample left in e.Marker; the array is sized for two
			// series of ten groups.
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
			ChooseGraphType sample = Program.Show<ChooseGraphType>("Show Choose Graph Type Dialog");
			// The dialog's first control is cast to its list of graph types; the item chosen there
			// is what OK applies.
			Program.ClickOk<ChooseGraphTypeDialog>(sample, "btnChooseGraphType", d => ((ListBox)d.Controls[0]).SelectedItem = "Pie Chart");
			ChartWinControl chart = sample.ChartWinControl;
			Assert.Equal("Pie Chart", chart.GraphType);
			Assert.Equal(3, chart.Chart.Data.SeriesCount);
			// 940 at series 0, group 2 shows the values survive the type change.
			Assert.Equal(940.0, Convert.ToDouble(chart.Chart.Data[0, 2]));
		}

		// The dialog's Controls[0] is its tabs; each tab holds one control: the grid, then the added pages.
		[Fact]
		public void ChartPropertiesDialogEditsTheSampleChart()
		{
			ChartProperties sample = Program.Show<ChartProperties>("Show Chart Properties Dialog");
			Program.ClickOk<ChartPropertiesDialog>(sample, "btnChartProperties", d =>
			{
				object chart = ((PropertyGrid)d.Controls[0].Controls[0].Controls[0]).SelectedObject;
				// Set through the property descriptor, as the grid itself would, without a typed
				// cast.
				TypeDescriptor.GetProperties(chart)["ShowLegend"].SetValue(chart, false);
			});
			Assert.False(sample.ChartWinControl.ShowLegend);
		}

		[Fact]
		public void DesignerPageSavesTheTitleOnApply()
		{
			SampleComponentDesigner sample = Program.Show<SampleComponentDesigner>("Custom Component Designer Page");
			// Controls[1] is the second tab, the page the designer sample adds, which holds the
			// title text box.
			Program.ClickOk<ChartPropertiesDialog>(sample, "btnChartProperties", d => Program.Get<TextBox>(d.Controls[0].Controls[1].Controls[0], "txtTitle").Text = "Sales");
			Assert.Equal("Sales", sample.ChartWinControl.GraphTitle.Text);
		}
	}
}
