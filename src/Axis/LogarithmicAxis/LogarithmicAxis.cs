/*
 * Switches the Y axis between logarithmic and linear scale with two radio buttons. It starts
 * logarithmic, with dashed minor grid lines and dash-dot-dot sub-minor grid lines. The shared
 * handler restores that pair for logarithmic or sets both to solid for linear. The data is not a
 * built-in set; it comes from LoadData, which implements ICustomDataLoader.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DataArt.ChartManager.Data;
using DataArt.ChartManager.Graph;

namespace NETChartWinFormsSamples.Axis.LogarithmicAxis
{
	/// <summary>
	/// Summary description for LogarithmicAxis.
	/// </summary>
	public partial class LogarithmicAxis : System.Windows.Forms.UserControl, IChartSampleControl, ICustomDataLoader
	{
		private DataArt.ChartManager.Win.ChartWinControl chartWinControl;
		private System.Windows.Forms.Label lblAxisScaleType;
		private System.Windows.Forms.RadioButton radioLinear;
		private System.Windows.Forms.RadioButton radioLogarithmic;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public LogarithmicAxis()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

			// Matches the logarithmic branch of radio_CheckedChanged; keep the two in step so the
			// first view looks the same as after switching back.
			this.chartWinControl.Graph.YAxis.AxisScaleType = AxisScaleType.Logarithmic;
			this.chartWinControl.Graph.YAxis.MinorTick.GridLineDashStyle = GraphDashStyle.Dash;
			this.chartWinControl.Graph.YAxis.SubMinorTick.GridLineDashStyle = GraphDashStyle.DashDotDot;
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
			// Replaces any earlier data by assigning a new DataSource.
			this.chartWinControl.DataSource = Util.GetSampleDataSource(3, 3, 0, 100000);
		}

		private void radio_CheckedChanged(object sender, System.EventArgs e)
		{
			// Both radio buttons share this handler, and it reads their Checked states rather than
			// the sender. When one button turns on and the other turns off, both calls therefore
			// set the same final state. If neither is checked, nothing changes.
			if (this.radioLinear.Checked)
			{
				this.chartWinControl.Graph.YAxis.AxisScaleType = AxisScaleType.Linear;
				this.chartWinControl.Graph.YAxis.MinorTick.GridLineDashStyle = GraphDashStyle.Solid;
				this.chartWinControl.Graph.YAxis.SubMinorTick.GridLineDashStyle = GraphDashStyle.Solid;
			}
			else if (this.radioLogarithmic.Checked)
			{
				this.chartWinControl.Graph.YAxis.AxisScaleType = AxisScaleType.Logarithmic;
				this.chartWinControl.Graph.YAxis.MinorTick.GridLineDashStyle = GraphDashStyle.Dash;
				this.chartWinControl.Graph.YAxis.SubMinorTick.GridLineDashStyle = GraphDashStyle.DashDotDot;
			}
		}
	}
}
