/*
 * Builds a DataTable of random numbers and assigns it as the chart's data source. The first column
 * holds group titles, followed by one double column per series. Each row is one group.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DataArt.ChartManager.Win;

namespace NETChartWinFormsSamples.GraphData.DataTableDataSource
{
	/// <summary>
	/// Summary description for DataTableDataSource.
	/// </summary>
	public partial class DataTableDataSource : System.Windows.Forms.UserControl, IChartSampleControl, ICustomDataLoader
	{
		private DataArt.ChartManager.Win.ChartWinControl chartWinControl;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DataTableDataSource()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		public ChartWinControl ChartWinControl
		{
			get { return this.chartWinControl; }
		}

		public SampleData SampleDataToLoad
		{
			get { return SampleData.CustomData; }
		}

		public void LoadData()
		{
			// This produces 3 groups by 3 series, with values between -1000 and 1000.
			DataTable dt = GetSampleDataSource(3, 3, -1000, 1000);
			this.chartWinControl.DataSource = dt;
		}

		/// <summary>
		/// The result has groupsCount rows and seriesCount + 1 columns. For (3, 3, ...) the columns
		/// are GroupTitle, Series0, Series1 and Series2, and the rows are titled "Group 0" to
		/// "Group 2".
		/// </summary>
		public static DataTable GetSampleDataSource(int groupsCount, int seriesCount, double minValue, double maxValue)
		{
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add("GroupTitle", typeof(String));
			for (int seriesIndex = 0; seriesIndex < seriesCount; seriesIndex++)
			{
				dataTable.Columns.Add("Series" + seriesIndex.ToString(), typeof(double));
			}
			// Each value is minValue + r * numbersRange with r in [0, 1). For -1000 to 1000, r =
			// 0.25 gives -500.
			double numbersRange = maxValue - minValue;
			// The fixed seed of 1 makes every call return the same numbers.
			Random rnd = new Random(1);
			for (int groupIndex = 0; groupIndex < groupsCount; groupIndex++)
			{
				// Slot 0 holds the title, so series i goes in slot i + 1 to match the column
				// order.
				Object[] row = new Object[seriesCount + 1];
				row[0] = String.Format("Group {0}", groupIndex);
				for (int seriesIndex = 0; seriesIndex < seriesCount; seriesIndex++)
				{
					row[seriesIndex + 1] = minValue + rnd.NextDouble() * numbersRange; 
				}
				dataTable.Rows.Add(row);
			}
			return dataTable;
		}
	}
}
