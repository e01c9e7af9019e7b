using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataArt.ChartManager.Data;
using DataArt.ChartManager.Win;
using DataArt.Graph.ScatterGraph;

namespace NETChartWinFormsSamples.GraphData.DateTimeSeries
{
	/// <summary>
	/// Plots values against a time axis: a DateTime column is the X series, so the X axis labels
	/// are dates.
	/// </summary>
	public class DateTimeSeries : System.Windows.Forms.UserControl, IChartSampleControl, ICustomDataLoader
	{
		private DataArt.ChartManager.Win.ChartWinControl chartWinControl;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DateTimeSeries()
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
			this.chartWinControl.GraphType = "Scatter Line Chart";
			this.chartWinControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.chartWinControl.BackColor = Color.White;
			this.chartWinControl.BackgroundColor.Color2 = Color.Empty;
			this.chartWinControl.Location = new Point(0, 0);
			this.chartWinControl.Name = "chartWinControl";
			this.chartWinControl.Size = new Size(660, 400);
			this.chartWinControl.TabIndex = 0;
			this.chartWinControl.Text = "chartWinControl1";
			this.Controls.Add(this.chartWinControl);
			this.Name = "DateTimeSeries";
			this.Size = new Size(660, 400);
			this.ResumeLayout(false);

		}
		#endregion

		#region IChartSampleControl Members

		public ChartWinControl ChartWinControl
		{
			get { return this.chartWinControl; }
		}

		public SampleData SampleDataToLoad
		{
			get { return SampleData.CustomData; }
		}
		#endregion

		/// <summary>
		/// Two weeks of daily visitors and orders from 1 March 2024.
		/// </summary>
		public void LoadData()
		{
			DataTable table = new DataTable();
			table.Columns.Add("Date", typeof(DateTime));
			table.Columns.Add("Visitors", typeof(int));
			table.Columns.Add("Orders", typeof(int));
			// A fixed seed gives the same values on every run.
			Random rnd = new Random(1);
			DateTime start = new DateTime(2024, 3, 1);
			for (int day = 0; day < 14; day++)
			{
				table.Rows.Add(start.AddDays(day), rnd.Next(300, 600), rnd.Next(20, 80));
			}

			// Auto-discovery would skip the DateTime column, so the series are added by hand. The
			// date series goes first: it is series 0, the XSeriesIndex. Its values are read as OLE
			// automation dates, and the X axis labels them as dates.
			ChartData data = this.chartWinControl.Chart.Data;
			data.AutoDiscoverDataSeries = false;
			data.AddSeries(typeof(DateTime), "Date");
			data.AddSeries(typeof(int), "Visitors").Title = "Daily visitors";
			data.AddSeries(typeof(int), "Orders").Title = "Orders placed";
			((ScatterLineGraph)this.chartWinControl.Graph).XSeriesIndex = 0;
			this.chartWinControl.DataSource = table;
		}
	}
}
