/*
 * Xunit tests that open the data-binding samples and read the resulting ChartData: series titles,
 * group titles and values by [series, group] index. One test switches the bound table through a
 * combo box. The date test checks that the scatter graph uses its first series as the X values,
 * stored as OLE dates.
 */
using System;
using System.Windows.Forms;
using DataArt.ChartManager.Data;
using DataArt.ChartManager.Win;
using DataArt.Graph.ScatterGraph;
using NETChartWinFormsSamples.GraphData.CollectionDataSource;
using NETChartWinFormsSamples.GraphData.CustomGroups;
using NETChartWinFormsSamples.GraphData.DataSetDataSource;
using NETChartWinFormsSamples.GraphData.DateTimeSeries;
using Xunit;

namespace Tests
{
	public class DataSampleTests
	{
		[Fact]
		public void CollectionPropertiesBecomeSeriesAndGroupTitles()
		{
			ChartData data = Program.Show<CollectionDataSource>("Collection as Data Source").ChartWinControl.Chart.Data;
			Assert.Equal(2, data.SeriesCount);
			Assert.Equal("Income", data.GetSeries(0).Title);
			Assert.Equal("Expenses", data.GetSeries(1).Title);
			Assert.Equal(6, data.GroupCount);
			Assert.Equal("Feb", data.GetGroupTitle(1));
			// Series 1 (Expenses) at group 1 (Feb).
			Assert.Equal(1010.0, data[1, 1]);
		}

		[Fact]
		public void DataSetShowsTheTableThatTheComboPicks()
		{
			DataSetDataSource sample = Program.Show<DataSetDataSource>("DataSet as Data Source");
			ChartData data = sample.ChartWinControl.Chart.Data;
			Assert.Equal("Sales", sample.ChartWinControl.DataMember);
			Assert.Equal(120.0, data[0, 0]);
			// The same ChartData object is read after the change, so the test needs the chart to
			// refill it rather than replace it.
			Program.Get<ComboBox>(sample, "cmbTable").SelectedItem = "Costs";
			Assert.Equal("Costs", sample.ChartWinControl.DataMember);
			Assert.Equal(new[] { 2, 4 }, new[] { data.SeriesCount, data.GroupCount });
			Assert.Equal("South", data.GetSeries(1).Title);
			Assert.Equal("Q4", data.GetGroupTitle(3));
			// Series South at group Q4 of the Costs table.
			Assert.Equal(90.0, data[1, 3]);
		}

		[Fact]
		public void CustomValuesFillAddedSeriesAndGroups()
		{
			ChartData data = Program.Show<CustomGroups>("Custom Values as Data Source").ChartWinControl.Chart.Data;
			Assert.Equal(new[] { 2, 4 }, new[] { data.SeriesCount, data.GroupCount });
			Assert.Equal("Actual, k$", data.GetSeries(1).Title);
			Assert.Equal("Q4", data.GetGroupTitle(3));
			Assert.Equal(74.0, data[1, 3]);
		}

		[Fact]
		public void DateSeriesIsTheXSeriesOfOleDates()
		{
			ChartWinControl chart = Program.Show<DateTimeSeries>("Time Based Charting").ChartWinControl;
			ChartData data = chart.Chart.Data;
			// Series 0 holds the dates and serves as the X values.
			Assert.Equal(0, ((ScatterLineGraph)chart.Graph).XSeriesIndex);
			Assert.Equal(3, data.SeriesCount);
			Assert.Equal(typeof(DateTime), data.GetSeries(0).Type);
			Assert.Equal("Daily visitors", data.GetSeries(1).Title);
			Assert.Equal(14, data.GroupCount);
			// Dates are stored as OLE automation doubles, so FromOADate turns them back; the 14
			// groups run one per day from the first date to the last.
			Assert.Equal(new DateTime(2024, 3, 1), DateTime.FromOADate((double)data[0, 0]));
			Assert.Equal(new DateTime(2024, 3, 14), DateTime.FromOADate((double)data[0, 13]));
		}
	}
}
