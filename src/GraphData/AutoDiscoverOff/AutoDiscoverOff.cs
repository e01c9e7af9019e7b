/*
 * Feeds the chart from a hand-built DataTable with automatic series discovery turned off, so the
 * chart's series are declared explicitly by column name. SampleDataToLoad returns CustomData, and
 * LoadData supplies the rows itself.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using DataArt.ChartManager.Win;
using DataArt.ChartManager.Data;

namespace NETChartWinFormsSamples.GraphData.AutoDiscoverOff
{
	public partial class AutoDiscoverOff : System.Windows.Forms.UserControl, IChartSampleControl, ICustomDataLoader
	{
		private DataArt.ChartManager.Win.ChartWinControl chartWinControl;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public AutoDiscoverOff()
		{
			// This call is required by the Windows.Forms Designer.
			this.InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region IChartSampleControl Members

		public DataArt.ChartManager.Win.ChartWinControl ChartWinControl
		{
			get { return chartWinControl; }
		}
		public SampleData SampleDataToLoad
		{
			get { return SampleData.CustomData; }
		}
		#endregion


		public void LoadData()
		{
			DataTable table = new DataTable();
			table.Columns.Add("GroupTitle", typeof(String));
			table.Columns.Add("Series1", typeof(int));
			table.Columns.Add("Series2", typeof(int));
			table.Columns.Add("Redundant1", typeof(String));
			table.Columns.Add("Redundant2", typeof(decimal));

			System.Random rnd = new Random(0);
			// Seed 0 makes the values repeat on every run. Series1 gets 0 to 99 and Series2 gets
			// 10 to 49, since Next's upper bound is exclusive. Array order must follow the column
			// order above, and the int 1 goes into the decimal column.
			for(int i=0; i<15; i++)	table.Rows.Add(new object [] { "Group "+i, rnd.Next(0,100), rnd.Next(10,50), null, 1});

            // Discovery is turned off before the series are added and before the table is bound;
            // only Series1 and Series2 are declared, and Redundant1 and Redundant2 are never
            // named.
            chartWinControl.Chart.Data.AutoDiscoverDataSeries = false;
            Series series1 = chartWinControl.Chart.Data.AddSeries(typeof(System.Int32), "Series1");
			Series series2 = chartWinControl.Chart.Data.AddSeries(typeof(System.Int32), "Series2");
			series1.Title = "Series 1 title.";
			series2.Title = "Series 2 title.";

			// The GroupTitle column supplies each row's group title, Group 0 through Group 14.
			Series serGroupTitle = new Series("GroupTitle", typeof(System.String));
			chartWinControl.Chart.Data.GroupTitleSeries = serGroupTitle;
			chartWinControl.DataSource = table;
		}
	}
}
