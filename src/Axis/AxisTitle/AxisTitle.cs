/*
 * Lets the user edit the text, colour and font of the chart's X and Y axis titles. The constructor
 * first writes starting values onto both axes. It then copies them back from the chart into the
 * text boxes and font-and-colour pickers, so the editors open showing what the chart draws. After
 * that, each editor's handler writes its value straight onto the matching axis, so the chart
 * itself holds the current state. The chart and the choice of built-in data are exposed through
 * IChartSampleControl.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DataArt.ChartManager.Design;

namespace NETChartWinFormsSamples.Axis.AxisTitle
{
	/// <summary>
	/// Summary description for AxisTitle.
	/// </summary>
	public partial class AxisTitle : System.Windows.Forms.UserControl, IChartSampleControl
	{
		private DataArt.ChartManager.Win.ChartWinControl chartWinControl;
		private System.Windows.Forms.TextBox txtYAxisTitle;
		private System.Windows.Forms.Label lblYAxisTitle;
		private DataArt.ChartManager.Design.ChooseFontAndColorControl fcYAxisTitle;
		private DataArt.ChartManager.Design.ChooseFontAndColorControl fcXAxisTitle;
		private System.Windows.Forms.TextBox txtXAxisTitle;
		private System.Windows.Forms.Label lblXAxisTitle;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public AxisTitle()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

			// The axes are set first because the editors below take their starting values from the
			// chart, not from these literals.
			this.chartWinControl.Graph.XAxis.TitleColor = Color.Red;
			this.chartWinControl.Graph.XAxis.TitleFont = new Font(FontFamily.GenericSerif, 12.0f);
			this.chartWinControl.Graph.XAxis.TitleText = "X Axis name";

			this.chartWinControl.Graph.YAxis.TitleColor = Color.Brown;
			this.chartWinControl.Graph.YAxis.TitleFont = new Font(FontFamily.GenericSerif, 16.0f);
			this.chartWinControl.Graph.YAxis.TitleText = "Y Axis name";

			// Reading from the chart rather than reusing the literals keeps both editors in step
			// with whatever the axes actually hold.
			this.fcXAxisTitle.SelectedColor = chartWinControl.Graph.XAxis.TitleColor;
			this.fcXAxisTitle.SelectedFont = chartWinControl.Graph.XAxis.TitleFont;
			this.txtXAxisTitle.Text = chartWinControl.Graph.XAxis.TitleText;

			this.fcYAxisTitle.SelectedColor = chartWinControl.Graph.YAxis.TitleColor;
			this.fcYAxisTitle.SelectedFont = chartWinControl.Graph.YAxis.TitleFont;
			this.txtYAxisTitle.Text = chartWinControl.Graph.YAxis.TitleText;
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

		private void txtYAxisTitle_TextChanged(object sender, System.EventArgs e)
		{
			// Runs on each text change, so the title follows the box keystroke by keystroke; an
			// empty box gives an empty title.
			chartWinControl.Graph.YAxis.TitleText = txtYAxisTitle.Text;
		}

		private void fcYAxisTitle_Dirty(object sender, System.EventArgs e)
		{
			// Colour and font are both copied on any change, so changing only one still reassigns
			// the other with its current picker value.
			chartWinControl.Graph.YAxis.TitleColor = fcYAxisTitle.SelectedColor;
			chartWinControl.Graph.YAxis.TitleFont = fcYAxisTitle.SelectedFont;
		}

		private void txtXAxisTitle_TextChanged(object sender, System.EventArgs e)
		{
			chartWinControl.Graph.XAxis.TitleText = txtXAxisTitle.Text;
		}

		private void fcXAxisTitle_Dirty(object sender, System.EventArgs e)
		{
			chartWinControl.Graph.XAxis.TitleColor = fcXAxisTitle.SelectedColor;
			chartWinControl.Graph.XAxis.TitleFont = fcXAxisTitle.SelectedFont;
		}

		public DataArt.ChartManager.Win.ChartWinControl ChartWinControl
		{
			get { return this.chartWinControl; }
		}

		public SampleData SampleDataToLoad
		{
			// Names which built-in data set the host loads into the chart for this sample.
			get { return SampleData.Series10Groups5; }
		}
	}
}
