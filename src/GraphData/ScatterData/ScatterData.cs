/*
 * Plots two random series against an explicit X series in a scatter line chart with the bubble
 * subtype. The designer code sets the graph type and the tick layout. LoadData builds a table and
 * turns off auto-discovery. It then declares three series by hand, marks series 0 as the X values,
 * and binds the table last.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataArt.ChartManager.Chart;
using DataArt.ChartManager.Graph;
using DataArt.ChartManager.Win;
using DataArt.Graph.BarGraph;
using DataArt.Graph.LineGraph;
using DataArt.Graph.ScatterGraph;

namespace NETChartWinFormsSamples.GraphData.ScatterData
{
	/// <summary>
	/// Summary description for ScatterData.
	/// </summary>
	public class ScatterData : System.Windows.Forms.UserControl, IChartSampleControl, ICustomDataLoader
	{
		private DataArt.ChartManager.Win.ChartWinControl chartWinControl;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ScatterData()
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

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.chartWinControl = new DataArt.ChartManager.Win.ChartWinControl();
			this.SuspendLayout();
			// 
			// chartWinControl
			// 
			this.chartWinControl.GraphType = "Scatter Line Chart";
			this.chartWinControl.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right;
			this.chartWinControl.BackColor = System.Drawing.Color.White;
			this.chartWinControl.BackgroundColor.Color2 = System.Drawing.Color.Empty;
			((DataArt.Graph.ScatterGraph.ScatterLineGraph)this.chartWinControl.Graph).GraphSubtype = DataArt.ChartManager.Graph.FunctionalGraphType.Bubble;
			this.chartWinControl.Graph.XAxis.MajorTick.CountPerParent = 2;
			this.chartWinControl.Graph.XAxis.MajorTick.GridLineDashStyle = DataArt.ChartManager.Graph.GraphDashStyle.Dash;
			this.chartWinControl.Graph.XAxis.MajorTick.OuterSize = 6;
			this.chartWinControl.Graph.XAxis.MinorTick.CountPerParent = 2;
			this.chartWinControl.Graph.XAxis.MinorTick.OuterSize = 4;
			this.chartWinControl.Graph.XAxis.SubMinorTick.CountPerParent = 5;
			this.chartWinControl.Graph.XAxis.SubMinorTick.OuterSize = 3;
			this.chartWinControl.Graph.YAxis.MajorTick.CountPerParent = 2;
			this.chartWinControl.Graph.YAxis.MajorTick.GridLineDashStyle = DataArt.ChartManager.Graph.GraphDashStyle.Dash;
			this.chartWinControl.Graph.YAxis.MajorTick.OuterSize = 6;
			this.chartWinControl.Graph.YAxis.MinorTick.CountPerParent = 2;
			this.chartWinControl.Graph.YAxis.MinorTick.OuterSize = 4;
			this.chartWinControl.Graph.YAxis.SubMinorTick.CountPerParent = 5;
			this.chartWinControl.Graph.YAxis.SubMinorTick.OuterSize = 2;
			this.chartWinControl.InitialColors = new System.Drawing.Color[0];
			this.chartWinControl.Location = new System.Drawing.Point(0, 0);
			this.chartWinControl.Name = "chartWinControl";
			this.chartWinControl.Size = new System.Drawing.Size(656, 396);
			this.chartWinControl.TabIndex = 0;
			this.chartWinControl.Text = "chartWinControl1";
			// 
			// ScatterData
			// 
			this.Controls.Add(this.chartWinControl);
			this.Name = "ScatterData";
			this.Size = new System.Drawing.Size(660, 400);
			this.ResumeLayout(false);

		}
		#endregion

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
			DataTable dataTable = new DataTable();
			// These column names must match the names passed to AddSeries below.
			dataTable.Columns.Add("XValueSeries", typeof(int));
			dataTable.Columns.Add("Series0", typeof(int));
			dataTable.Columns.Add("Series1", typeof(int));
			// The fixed seed gives the same points on every run.
			Random rnd = new Random(1);
			// This adds ten rows with X from 0 to 9; Next(100, 1000) gives Y values from 100 to
			// 999.
			for (int i = 0; i < 10; i++)
			{
				object[] values = new object[] {i, rnd.Next(100, 1000), rnd.Next(100, 1000)};
				dataTable.Rows.Add(values);
			}
			// Turned off so only the series declared below are used, in the declared order.
			this.chartWinControl.Graph.Data.AutoDiscoverDataSeries = false;

			// The X series is added first so it sits at index 0, which XSeriesIndex refers to.
			this.chartWinControl.Graph.Data.AddSeries(typeof (int), "XValueSeries");

			DataArt.ChartManager.Data.Series series0 = this.chartWinControl.Graph.Data.AddSeries(typeof (int), "Series0");
			series0.Title = "Series 0";

			DataArt.ChartManager.Data.Series series1 = this.chartWinControl.Graph.Data.AddSeries(typeof (int), "Series1");
			series1.Title = "Series 1";

			((ScatterLineGraph) this.chartWinControl.Graph).XSeriesIndex = 0;
			// The table is bound only after the series and XSeriesIndex are set up.
			this.chartWinControl.DataSource = dataTable;
		}
	}
}
