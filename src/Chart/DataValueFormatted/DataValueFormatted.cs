using System;
using System.Drawing;
using System.Windows.Forms;
using DataArt.ChartManager.Data;
using DataArt.ChartManager.Graph;

namespace NETChartWinFormsSamples.Chart.DataValueFormatted
{
	/// <summary>
	/// Changes the data labels through the DataValueFormatted event: values above their series'
	/// average get " (high)" after the value.
	/// </summary>
	public class DataValueFormatted : System.Windows.Forms.UserControl, IChartSampleControl
	{
		private DataArt.ChartManager.Win.ChartWinControl chartWinControl;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DataValueFormatted()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

			// The chart raises the event for each data label it draws, so the handler sees the
			// labels of whatever data is loaded later.
			this.chartWinControl.DataValueFormatted += new DataLabelFormattedHandler(this.chartWinControl_DataValueFormatted);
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
			this.chartWinControl.ShowLegend = false;
			this.chartWinControl.Size = new Size(660, 400);
			this.chartWinControl.TabIndex = 0;
			this.chartWinControl.Text = "chartWinControl1";
			this.Controls.Add(this.chartWinControl);
			this.Name = "DataValueFormatted";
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
			get { return SampleData.Series1Groups10; }
		}
		#endregion

		/// <summary>
		/// e.FormattedText arrives formatted by DataLabelFormatString; what the handler leaves in it
		/// is what the chart draws.
		/// </summary>
		private void chartWinControl_DataValueFormatted(object sender, DataLabelFormattingEventArgs e)
		{
			// The average is taken from the data at each call, so it follows any change of the data.
			ChartData data = this.chartWinControl.Chart.Data;
			double sum = 0;
			for (int g = 0; g < data.GroupCount; g++)
			{
				sum += Convert.ToDouble(data[e.SeriesIndex, g]);
			}
			if (Convert.ToDouble(data[e.SeriesIndex, e.GroupIndex]) > sum / data.GroupCount)
			{
				e.FormattedText += " (high)";
			}
		}
	}
}
