/*
 * Shows axis labels in each AxisLabelDirection value. The constructor sets both axes to Bottom and
 * fills each combo box with every enum value. It then selects the current direction and only
 * afterwards attaches the selection handlers. Each handler casts the chosen item back to the enum
 * and assigns it to its own axis.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DataArt.ChartManager.Graph;

namespace NETChartWinFormsSamples.Axis.LabelDirection
{
	/// <summary>
	/// Summary description for LabelDirection.
	/// </summary>
	public partial class LabelDirection : System.Windows.Forms.UserControl, IChartSampleControl
	{
		private DataArt.ChartManager.Win.ChartWinControl chartWinControl;
		private ComboBox cmbXAxisDirection;
		private System.Windows.Forms.ComboBox cmbYAxisDirection;
		private System.Windows.Forms.Label lblYDirection;
		private System.Windows.Forms.Label lblXDirection;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public LabelDirection()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

			// Both axes start at Bottom so the combo boxes' initial selections match what the
			// chart draws.
			this.chartWinControl.Graph.YAxis.LabelDirection = AxisLabelDirection.Bottom;
			this.chartWinControl.Graph.XAxis.LabelDirection = AxisLabelDirection.Bottom;

			// The items are the boxed enum values themselves, so each combo box shows their names
			// and the handlers can cast SelectedItem straight back.
			Array directions = Enum.GetValues(typeof(AxisLabelDirection));
			foreach (object direction in directions)
			{
				this.cmbXAxisDirection.Items.Add(direction);
				this.cmbYAxisDirection.Items.Add(direction);
				}
			// No handler is attached yet, so this selection only updates the combo box and writes
			// nothing back to the chart.
			this.cmbXAxisDirection.SelectedItem = this.chartWinControl.Graph.XAxis.LabelDirection;
			this.cmbYAxisDirection.SelectedItem = this.chartWinControl.Graph.YAxis.LabelDirection;

			// The handlers are attached after the initial selection; attaching them earlier would
			// make the selection above write the same value back.
			this.cmbXAxisDirection.SelectedIndexChanged += new EventHandler(this.cmbXAxisDirection_SelectedIndexChanged);
			this.cmbYAxisDirection.SelectedIndexChanged += new EventHandler(this.cmbYAxisDirection_SelectedIndexChanged);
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
			get { return SampleData.Series2Groups10; }
		}

		private void cmbXAxisDirection_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The cast relies on an item being selected; every item is an AxisLabelDirection added
			// in the constructor.
			this.chartWinControl.Graph.XAxis.LabelDirection = (AxisLabelDirection)this.cmbXAxisDirection.SelectedItem;
		}

		private void cmbYAxisDirection_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.chartWinControl.Graph.YAxis.LabelDirection = (AxisLabelDirection)this.cmbYAxisDirection.SelectedItem;
		}
	}
}
