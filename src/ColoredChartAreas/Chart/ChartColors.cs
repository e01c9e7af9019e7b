/*
 * A user control that pairs a chart with a fill-color editor for the chart's background. The
 * constructor leaves the background as a light-blue-to-yellow vertical gradient and loads that
 * fill into the editor. The editor's Dirty handler writes edits back into the chart. Through
 * IChartSampleControl the host form reaches the chart and learns which data set to load.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using DataArt.ChartManager.Chart;
using DataArt.ChartManager.Win;
using DataArt.ChartManager.Design;

namespace NETChartWinFormsSamples.ColoredChartAreas.Chart
{
	/// <summary>
	/// Colored ChartArea example.
	/// </summary>
	public partial class ChartColors : System.Windows.Forms.UserControl, IChartSampleControl
	{
		private DataArt.ChartManager.Design.FillColorControl fillColorControl;
		private DataArt.ChartManager.Win.ChartWinControl chartWinControl;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ChartColors()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			this.chartWinControl.BackgroundColor.Color1 = System.Drawing.Color.Gray;
			this.chartWinControl.BackgroundColor.FillMode = ChartFillMode.SolidColor;

			this.chartWinControl.BackgroundColor.Color1 = System.Drawing.Color.LightBlue;
			this.chartWinControl.BackgroundColor.Color2 = System.Drawing.Color.Yellow;
			this.chartWinControl.BackgroundColor.FillMode = ChartFillMode.VerticalGradient;
			this.fillColorControl.LoadComponent(this.chartWinControl.BackgroundColor);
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

		/// <summary>
		/// Copies fillColorControl's state into the chart's BackgroundColor through SaveComponent,
		/// the reverse of the LoadComponent call in the constructor.
		/// </summary>
		private void fillColorControl_Dirty(object sender, System.EventArgs e)
		{
			this.fillColorControl.SaveComponent(this.chartWinControl.BackgroundColor);
		}

		public ChartWinControl ChartWinControl
		{
			get {return chartWinControl;}
		}

		/// <summary>
		/// The host maps Series3Groups3 to the file Series3Groups3.xml and binds it as the chart's
		/// DataSource.
		/// </summary>
		public SampleData SampleDataToLoad
		{
			get { return SampleData.Series3Groups3; }
		}
	}
}
