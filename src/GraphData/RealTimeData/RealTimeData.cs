/*
 * Shows a scatter-line chart that scrolls as random values arrive. The constructor builds a table
 * with an int X column and two double series, binds it as the chart's data source, pins the X axis
 * to a window of pointsToDisplay units, and starts a 100 ms timer. Each tick appends one row with
 * the next X value and two random numbers. Once the table holds more rows than the window, the
 * tick drops the oldest row and moves the axis bounds forward.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;


using DataArt.ChartManager.Graph;
using DataArt.ChartManager.Win;
using DataArt.Graph;
using DataArt.Graph.BarGraph;
using DataArt.Graph.PieGraph;
using DataArt.Graph.LineGraph;
using DataArt.Graph.ScatterGraph;

namespace NETChartWinFormsSamples.GraphData.RealTimeData
{
	public class RealTimeData : System.Windows.Forms.UserControl, IChartSampleControl
	{
		#region variables

		private DataArt.ChartManager.Win.ChartWinControl chartWinControl;
		/// <summary>
		/// Seed 1 gives the same random sequence on every run.
		/// </summary>
		private System.Random rnd = new Random(1);
		private System.Windows.Forms.Timer timer = new Timer();

		private System.Data.DataTable table;
		/// <summary>
		/// Holds the next X value; it grows by one per appended row, so it equals the number of
		/// rows ever added.
		/// </summary>
		private int dataAxisValue = 0;
		/// <summary>
		/// Serves both as the most rows kept and as the width of the X axis range.
		/// </summary>
		private int pointsToDisplay = 20;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion 

		#region constructors

		public RealTimeData()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			//  create datatable, set it to datasource
			table = CreateTable();			
			this.chartWinControl.DataSource = table;

			//  make scale update automaticaly, so allways show 'pointsToDisplay' count of points
			chartWinControl.Graph.XAxis.CustomMinValue = 0;
			chartWinControl.Graph.XAxis.CustomMaxValue = pointsToDisplay;
			chartWinControl.Graph.XAxis.CustomStep = 1;
			chartWinControl.Graph.XAxis.HasCustomMinValue = true;
			chartWinControl.Graph.XAxis.HasCustomMaxValue = true;
			chartWinControl.Graph.XAxis.HasCustomStep = true;
			
			//  start timer
			timer.Interval = 100; //  set update time
			timer.Tick += new EventHandler(timer_Tick);
			timer.Start();
		}

		#endregion 

		#region deconstructors

		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
				//  stop the updates once the sample is closed
				timer.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		#region	 Component Designer generated code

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
			this.chartWinControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.chartWinControl.BackColor = System.Drawing.Color.White;
			this.chartWinControl.BackgroundColor.Color2 = System.Drawing.Color.Empty;
			this.chartWinControl.GraphType = "Scatter Line Chart";
			((DataArt.Graph.ScatterGraph.ScatterLineGraph)(this.chartWinControl.Graph)).GraphSubtype = FunctionalGraphType.Normal;
			((DataArt.Graph.ScatterGraph.ScatterLineGraph)(this.chartWinControl.Graph)).LineWidth = 2;
			this.chartWinControl.Graph.ShowDataLabels = false;
			this.chartWinControl.Graph.ShowTooltips = false;
			this.chartWinControl.Graph.XAxis.MajorTick.CountPerParent = 2;
			this.chartWinControl.Graph.XAxis.MajorTick.GridLineDashStyle = GraphDashStyle.Dash;
			this.chartWinControl.Graph.XAxis.MajorTick.OuterSize = 6;
			this.chartWinControl.Graph.XAxis.MinorTick.CountPerParent = 2;
			this.chartWinControl.Graph.XAxis.MinorTick.OuterSize = 4;
			this.chartWinControl.Graph.XAxis.SubMinorTick.CountPerParent = 5;
			this.chartWinControl.Graph.XAxis.SubMinorTick.OuterSize = 3;
			this.chartWinControl.Graph.YAxis.LabelDirection = AxisLabelDirection.Vertical;
			this.chartWinControl.Graph.YAxis.MajorTick.CountPerParent = 2;
			this.chartWinControl.Graph.YAxis.MajorTick.GridLineDashStyle = GraphDashStyle.Dash;
			this.chartWinControl.Graph.YAxis.MajorTick.OuterSize = 6;
			this.chartWinControl.Graph.YAxis.MinorTick.CountPerParent = 2;
			this.chartWinControl.Graph.YAxis.MinorTick.OuterSize = 4;
			this.chartWinControl.Graph.YAxis.SubMinorTick.CountPerParent = 5;
			this.chartWinControl.Graph.YAxis.SubMinorTick.OuterSize = 2;
			this.chartWinControl.InitialColors = new System.Drawing.Color[0];
			this.chartWinControl.Legend.BackgroundColor.Color2 = System.Drawing.Color.Empty;
			this.chartWinControl.Legend.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.chartWinControl.Location = new System.Drawing.Point(0, 0);
			this.chartWinControl.Name = "chartWinControl";
			this.chartWinControl.Opacity = ((System.Byte)(100));
			this.chartWinControl.ShowLegend = false;
			this.chartWinControl.Size = new System.Drawing.Size(656, 396);
			this.chartWinControl.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.chartWinControl.TabIndex = 0;
			this.chartWinControl.Text = "chartWinControl1";
			// 
			// RealTimeData
			// 
			this.Controls.Add(this.chartWinControl);
			this.Name = "RealTimeData";
			this.Size = new System.Drawing.Size(660, 400);
			this.ResumeLayout(false);

		}
		#endregion

		#region IChartSampleControl Members

		public ChartWinControl ChartWinControl
		{
			get
			{
				return chartWinControl;
			}
		}

		public SampleData SampleDataToLoad
		{
			get
			{
				return SampleData.CustomData;
			}
		}

		#endregion

		#region data functions
		
		public DataTable CreateTable()
		{
			//  create table
			DataTable dt = new DataTable();
			//  add series names
			dt.Columns.Add("Scatter series", typeof(int) );
			dt.Columns.Add("Series 0", typeof(double) );
			dt.Columns.Add("Series 1", typeof(double) );
			return dt; 
		}

		public void AppendData(DataTable table, int minValue, int maxValue)
		{
			//  add random data
			table.Rows.Add(new object[]{dataAxisValue++, rnd.Next(minValue, maxValue), rnd.Next(minValue, maxValue)});
		}

		#endregion 

		#region application functions

		private void timer_Tick(object sender, EventArgs e)
		{
			//  add data
			AppendData(table, 1000, 5000);
			//  check if rows count is more then allowed for display and remove first row
			if(table.Rows.Count > pointsToDisplay)
			{
				//  remove data
				table.Rows.RemoveAt(0);
				//  change X axis value, so it always shows all points
				if(chartWinControl.Graph.XAxis != null)
				{
					// On tick 21, X=20 is appended and dataAxisValue becomes 21; the row with X=0
					// is removed, leaving X from 1 to 20, and the axis is set from 1 to 21.
					chartWinControl.Graph.XAxis.CustomMinValue = dataAxisValue - pointsToDisplay;
					chartWinControl.Graph.XAxis.CustomMaxValue = dataAxisValue;
				}
			}
		}
		#endregion 
	}
}
