using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DataArt.ChartManager.Data;
using DataArt.ChartManager.Win;

namespace NETChartWinFormsSamples.GraphData.CustomGroups
{
	/// <summary>
	/// Fills the chart without a data source: series, groups and values are set one by one.
	/// </summary>
	public class CustomGroups : System.Windows.Forms.UserControl, IChartSampleControl, ICustomDataLoader
	{
		private DataArt.ChartManager.Win.ChartWinControl chartWinControl;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public CustomGroups()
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
			this.chartWinControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.chartWinControl.BackColor = Color.White;
			this.chartWinControl.BackgroundColor.Color2 = Color.Empty;
			this.chartWinControl.Location = new Point(0, 0);
			this.chartWinControl.Name = "chartWinControl";
			this.chartWinControl.Size = new Size(660, 400);
			this.chartWinControl.TabIndex = 0;
			this.chartWinControl.Text = "chartWinControl1";
			this.Controls.Add(this.chartWinControl);
			this.Name = "CustomGroups";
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
		/// Adds two series and four groups, then sets each value through the data indexer. A value
		/// that is never set stays NaN and is not drawn.
		/// </summary>
		public void LoadData()
		{
			string[] quarters = new string[] { "Q1", "Q2", "Q3", "Q4" };
			double[,] values = new double[,] { { 40, 55, 60, 70 }, { 38, 57, 52, 74 } };

			ChartData data = this.chartWinControl.Chart.Data;
			// Without a data source the names read nothing; the titles are what the legend shows.
			Series planned = data.AddSeries(typeof(double), "Planned");
			planned.Title = "Planned, k$";
			Series actual = data.AddSeries(typeof(double), "Actual");
			actual.Title = "Actual, k$";

			foreach (string quarter in quarters)
			{
				data.AddGroup(quarter);
			}
			// Series come first in the indexer, then groups.
			for (int seriesIndex = 0; seriesIndex < data.SeriesCount; seriesIndex++)
			{
				for (int groupIndex = 0; groupIndex < data.GroupCount; groupIndex++)
				{
					data[seriesIndex, groupIndex] = values[seriesIndex, groupIndex];
				}
			}
		}
	}
}
