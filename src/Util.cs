using System.Data;

namespace NETChartWinFormsSamples
{
	public class Util
	{
		/// <summary>
		/// The sample table of DataTableDataSource: a group title column and a double column per series.
		/// </summary>
		public static DataTable GetSampleDataSource(int groupsCount, int seriesCount, double minValue, double maxValue)
		{
			return GraphData.DataTableDataSource.DataTableDataSource.GetSampleDataSource(groupsCount, seriesCount, minValue, maxValue);
		}
	}
}
