/*
 * Shows a line chart's Y-axis ticks and grid. The constructor styles the major tick, fills a combo
 * box with the three Y-axis tick levels and seeds the grid checkbox from the chart. Picking a
 * combo entry hands that tick object to a PropertyGrid, which edits its properties in place on the
 * chart. The checkbox writes straight to Graph.ShowGrid.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DataArt.ChartManager.Graph;
using DataArt.ChartManager.Win;
using DataArt.Graph.LineGraph;

namespace NETChartWinFormsSamples.Axis.TicksAndGrid
{
	public partial class TicksAndGrid : System.Windows.Forms.UserControl, IChartSampleControl
	{
		private DataArt.ChartManager.Win.ChartWinControl chartWinControl;
		private System.Windows.Forms.ComboBox cmbTicks;
		private System.Windows.Forms.PropertyGrid prpTick;
		private System.Windows.Forms.CheckBox chkShowGrid;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public TicksAndGrid()
		{
			// This call is required by the Windows.Forms Designer.
			this.InitializeComponent();

			// Major tick styling runs after InitializeComponent, so these values override any
			// designer settings for the same properties.
			chartWinControl.Graph.YAxis.MajorTick.Visible = true;
			chartWinControl.Graph.YAxis.MajorTick.Color = System.Drawing.Color.Red;
			chartWinControl.Graph.YAxis.MajorTick.InnerSize = 3;
			chartWinControl.Graph.YAxis.MajorTick.OuterSize = 3;
			chartWinControl.Graph.YAxis.MajorTick.GridColor = System.Drawing.Color.Blue;
			chartWinControl.Graph.YAxis.MajorTick.GridLineDashStyle = GraphDashStyle.Solid;
			chartWinControl.Graph.YAxis.MajorTick.GridLineDashStyle = GraphDashStyle.Dot;
			// These strings must match the case labels in cmbTicks_SelectedIndexChanged exactly;
			// an entry with no matching case leaves the grid showing its previous object.
			cmbTicks.Items.Add("YAxis.MajorTick");
			cmbTicks.Items.Add("YAxis.MinorTick");
			cmbTicks.Items.Add("YAxis.SubMinorTick");
			// Index 0 selects YAxis.MajorTick; the items are added first because the index must
			// fall within the list.
			cmbTicks.SelectedIndex = 0;
			// Reading ShowGrid rather than assigning a fixed value keeps the checkbox in step with
			// whatever the chart starts with.
			chkShowGrid.Checked = chartWinControl.Graph.ShowGrid;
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

		private void cmbTicks_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			switch((string) cmbTicks.SelectedItem)
			{
				case "YAxis.MajorTick":		prpTick.SelectedObject = chartWinControl.Graph.YAxis.MajorTick; break;
				case "YAxis.MinorTick":		prpTick.SelectedObject = chartWinControl.Graph.YAxis.MinorTick; break;
				case "YAxis.SubMinorTick":	prpTick.SelectedObject = chartWinControl.Graph.YAxis.SubMinorTick; break;
			}
		}

		private void chkShowGrid_CheckedChanged(object sender, System.EventArgs e)
		{
			chartWinControl.Graph.ShowGrid = chkShowGrid.Checked;
		}
	}
}
