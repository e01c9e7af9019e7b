/*
 * Rewrites chart tooltips through the TooltipFormatted event. LoadData binds random data and
 * caches its smallest and largest values. For each tooltip, the handler looks up the hovered
 * point's value. For the extreme points it appends a note to the default text; for all others it
 * replaces the text. Until LoadData runs, both cached bounds stay 0.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DataArt.ChartManager.Graph;

namespace NETChartWinFormsSamples.Chart.TooltipFormatted
{
	/// <summary>
	/// Summary description for TooltipFormatted.
	/// </summary>
	public partial class TooltipFormatted : System.Windows.Forms.UserControl, IChartSampleControl, ICustomDataLoader
	{
		private DataArt.ChartManager.Win.ChartWinControl chartWinControl;
		/// <summary>
		/// Set only by LoadData, together with maxValue.
		/// </summary>
		private double minValue;
		private double maxValue;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public TooltipFormatted()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

			this.chartWinControl.TooltipFormatted += new DataLabelFormattedHandler(this.chartWinControl_TooltipFormatted);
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

		public DataArt.ChartManager.Win.ChartWinControl ChartWinControl
		{
			get { return this.chartWinControl; }
		}

		public SampleData SampleDataToLoad
		{
			get { return SampleData.CustomData; }
		}

		public void LoadData()
		{
			this.chartWinControl.DataSource = Util.GetSampleDataSource(3, 3, -1000, 1000);
			// These are read after the DataSource is assigned, so they describe the newly bound
			// data.
			this.minValue = (double)this.chartWinControl.Chart.Data.GetMinValue();
			this.maxValue = (double)this.chartWinControl.Chart.Data.GetMaxValue();
		}

		private void chartWinControl_TooltipFormatted(Object sender, DataLabelFormattingEventArgs e)
		{
			DataArt.ChartManager.Win.ChartWinControl chartWinControl = sender as DataArt.ChartManager.Win.ChartWinControl;
			// The data is indexed series first, then group, using the indices of the point whose
			// tooltip is being built.
			double value = Convert.ToDouble(chartWinControl.Chart.Data[e.SeriesIndex, e.GroupIndex]);
			// Maximum is tested first, so if every value is equal each tooltip gets the Maximum
			// note.
			if (value == maxValue)
			{
				// Appending keeps the chart's default text and adds the note on a second line.
				e.FormattedText += "\n(Maximum)";
			}
			else if (value == minValue)
			{
				e.FormattedText += "\n(Minimum)";
			}
			else
			{
				e.FormattedText = "This tooltip is custom formatted.\n" +
					"You can use TooltipFormatted event for change tooltips.\n" + 
					"Minimum and maximum values tooltips on this chart are also changed using this event.";
			}
		}
	}
}
