using System;
using System.Drawing;
using System.Windows.Forms;
using DataArt.ChartManager.Data;
using DataArt.ChartManager.Graph;

namespace NETChartWinFormsSamples.Chart.MarkerFormatted
{
	/// <summary>
	/// Changes point markers through the MarkerFormatted event: the highest value of each series
	/// gets a bigger red marker.
	/// </summary>
	public class MarkerFormatted : System.Windows.Forms.UserControl, IChartSampleControl
	{
		private DataArt.ChartManager.Win.ChartWinControl chartWinControl;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public MarkerFormatted()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

			// The line chart raises the event for each point marker it draws.
			this.chartWinControl.MarkerFormatted += new MarkerFormattedHandler(this.chartWinControl_MarkerFormatted);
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
			this.chartWinControl.GraphType = "Line Chart";
			this.chartWinControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.chartWinControl.BackColor = Color.White;
			this.chartWinControl.BackgroundColor.Color2 = Color.Empty;
			this.chartWinControl.Location = new Point(0, 0);
			this.chartWinControl.Name = "chartWinControl";
			this.chartWinControl.Size = new Size(660, 400);
			this.chartWinControl.TabIndex = 0;
			this.chartWinControl.Text = "chartWinControl1";
			this.Controls.Add(this.chartWinControl);
			this.Name = "MarkerFormatted";
			this.Size = new Size(660, 400);
			this.ResumeLayout(false);

		}
		#endregion

		#region IChartSampleControl Members

		public DataArt.ChartManager.Win.ChartWinControl ChartWinControl
		{
			get { return this.chartWinControl; }
		}

		public SampleData SampleDataToLoad
		{
			get { return SampleData.Series2Groups10; }
		}
		#endregion

		/// <summary>
		/// e.Marker holds the marker the chart is about to draw for the point; the handler's changes
		/// are drawn.
		/// </summary>
		private void chartWinControl_MarkerFormatted(object sender, MarkerFormattingEventArgs e)
		{
			ChartData data = this.chartWinControl.Chart.Data;
			double value = Convert.ToDouble(data[e.SeriesIndex, e.GroupIndex]);
			for (int g = 0; g < data.GroupCount; g++)
			{
				// A higher value in the series leaves this marker as it is.
				if (Convert.ToDouble(data[e.SeriesIndex, g]) > value)
				{
					return;
				}
			}
			e.Marker.Size = 16;
			e.Marker.Color = Color.Red;
			e.Marker.BorderColor = Color.DarkRed;
		}
	}
}
