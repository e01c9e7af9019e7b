using System;
using System.Drawing;
using System.Windows.Forms;
using DataArt.ChartManager.Win;

namespace NETChartWinFormsSamples.Axis.SmartRange
{
	/// <summary>
	/// Smart axis range: with SmartRange on, the value axis spans rounded values just around the
	/// data; off, it runs from zero, and data far from zero is squeezed at the top.
	/// </summary>
	public class SmartRange : System.Windows.Forms.UserControl, IChartSampleControl, ICustomDataLoader
	{
		private DataArt.ChartManager.Win.ChartWinControl chartWinControl;
		private CheckBox chkSmartRange;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public SmartRange()
		{
			// This call is required by the Windows Form Designer.
			this.InitializeComponent();

			// The same as the checked box, so the first view agrees with it.
			this.chartWinControl.Graph.YAxis.SmartRange = true;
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.chartWinControl = new DataArt.ChartManager.Win.ChartWinControl();
			this.chkSmartRange = new CheckBox();
			this.SuspendLayout();
			this.chartWinControl.GraphType = "Line Chart";
			this.chartWinControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.chartWinControl.BackColor = Color.White;
			this.chartWinControl.BackgroundColor.Color2 = Color.Empty;
			this.chartWinControl.Location = new Point(0, 0);
			this.chartWinControl.Name = "chartWinControl";
			this.chartWinControl.Size = new Size(440, 400);
			this.chartWinControl.TabIndex = 0;
			this.chartWinControl.Text = "chartWinControl1";
			this.chkSmartRange.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.chkSmartRange.Checked = true;
			this.chkSmartRange.Location = new Point(448, 8);
			this.chkSmartRange.Name = "chkSmartRange";
			this.chkSmartRange.Size = new Size(200, 20);
			this.chkSmartRange.TabIndex = 1;
			this.chkSmartRange.Text = "Smart Y axis range";
			this.chkSmartRange.CheckedChanged += new EventHandler(this.chkSmartRange_CheckedChanged);
			this.Controls.Add(this.chkSmartRange);
			this.Controls.Add(this.chartWinControl);
			this.Name = "SmartRange";
			this.Size = new Size(660, 400);
			this.ResumeLayout(false);

		}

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
		/// Two series over ten groups, all between 950 and 1050: far from zero.
		/// </summary>
		public void LoadData()
		{
			this.chartWinControl.DataSource = Util.GetSampleDataSource(10, 2, 950, 1050);
		}

		private void chkSmartRange_CheckedChanged(object sender, System.EventArgs e)
		{
			this.chartWinControl.Graph.YAxis.SmartRange = this.chkSmartRange.Checked;
		}
	}
}
