/*
 * Shows a chart whose series colours come from an InitialColors array set in the constructor,
 * after the designer code has run.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DataArt.ChartManager.Win;
using System.Drawing;

namespace NETChartWinFormsSamples.ColoredChartAreas.InitialColors
{
	public partial class InitialColors : System.Windows.Forms.UserControl, IChartSampleControl
	{
		private DataArt.ChartManager.Win.ChartWinControl chartWinControl;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public InitialColors()
		{
			// This call is required by the Windows.Forms Designer.
			this.InitializeComponent();

			// Three shades of blue, each with alpha 204 of 255, so about 80% opaque; assigning
			// them here replaces any colours set in InitializeComponent.
			chartWinControl.InitialColors = new Color[] { Color.FromArgb(204, 0, 0, 255),
															Color.FromArgb(204, 128, 128, 255),
															Color.FromArgb(204, 192, 192, 255)};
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
			get { return this.chartWinControl; }
		}
		public SampleData SampleDataToLoad
		{
			get { return SampleData.Series3Groups3; }
		}
		#endregion
	}
}
