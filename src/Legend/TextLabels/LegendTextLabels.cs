using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataArt.ChartManager.Win;

namespace NETChartWinFormsSamples.Legend.TextLabels
{
	/// <summary>
	/// Legend labels truncation: series titles longer than MaxLabelLength are cut short with
	/// "...", and LegendToGraphRatio limits the legend's share of the chart.
	/// </summary>
	public class LegendTextLabels : System.Windows.Forms.UserControl, IChartSampleControl, ICustomDataLoader
	{
		private DataArt.ChartManager.Win.ChartWinControl chartWinControl;
		private Label lblMaxLabelLength;
		private NumericUpDown udMaxLabelLength;
		private Label lblLegendToGraphRatio;
		private NumericUpDown udLegendToGraphRatio;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public LegendTextLabels()
		{
			// This call is required by the Windows Form Designer.
			this.InitializeComponent();

			this.chartWinControl.Legend.MaxLabelLength = 15;
			this.chartWinControl.Legend.LegendToGraphRatio = 0.4f;
			// The editors are loaded from the legend; their handlers write the same values back.
			this.udMaxLabelLength.Value = this.chartWinControl.Legend.MaxLabelLength;
			this.udLegendToGraphRatio.Value = (decimal)(this.chartWinControl.Legend.LegendToGraphRatio * 100);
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
			this.lblMaxLabelLength = new Label();
			this.udMaxLabelLength = new NumericUpDown();
			this.lblLegendToGraphRatio = new Label();
			this.udLegendToGraphRatio = new NumericUpDown();
			((System.ComponentModel.ISupportInitialize)(this.udMaxLabelLength)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.udLegendToGraphRatio)).BeginInit();
			this.SuspendLayout();
			this.chartWinControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.chartWinControl.BackColor = Color.White;
			this.chartWinControl.BackgroundColor.Color2 = Color.Empty;
			this.chartWinControl.Location = new Point(0, 0);
			this.chartWinControl.Name = "chartWinControl";
			this.chartWinControl.Size = new Size(440, 400);
			this.chartWinControl.TabIndex = 0;
			this.chartWinControl.Text = "chartWinControl1";
			this.lblMaxLabelLength.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.lblMaxLabelLength.Location = new Point(448, 8);
			this.lblMaxLabelLength.Name = "lblMaxLabelLength";
			this.lblMaxLabelLength.Size = new Size(200, 16);
			this.lblMaxLabelLength.Text = "Max label length (0 - no limit):";
			this.udMaxLabelLength.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.udMaxLabelLength.Location = new Point(448, 28);
			this.udMaxLabelLength.Name = "udMaxLabelLength";
			this.udMaxLabelLength.Size = new Size(80, 20);
			this.udMaxLabelLength.TabIndex = 1;
			this.udMaxLabelLength.ValueChanged += new EventHandler(this.udMaxLabelLength_ValueChanged);
			this.lblLegendToGraphRatio.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.lblLegendToGraphRatio.Location = new Point(448, 60);
			this.lblLegendToGraphRatio.Name = "lblLegendToGraphRatio";
			this.lblLegendToGraphRatio.Size = new Size(200, 16);
			this.lblLegendToGraphRatio.Text = "Legend to graph ratio, %:";
			this.udLegendToGraphRatio.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.udLegendToGraphRatio.Location = new Point(448, 80);
			this.udLegendToGraphRatio.Maximum = 90;
			this.udLegendToGraphRatio.Minimum = 10;
			this.udLegendToGraphRatio.Name = "udLegendToGraphRatio";
			this.udLegendToGraphRatio.Size = new Size(80, 20);
			this.udLegendToGraphRatio.TabIndex = 2;
			this.udLegendToGraphRatio.ValueChanged += new EventHandler(this.udLegendToGraphRatio_ValueChanged);
			this.Controls.Add(this.udLegendToGraphRatio);
			this.Controls.Add(this.lblLegendToGraphRatio);
			this.Controls.Add(this.udMaxLabelLength);
			this.Controls.Add(this.lblMaxLabelLength);
			this.Controls.Add(this.chartWinControl);
			this.Name = "LegendTextLabels";
			this.Size = new Size(660, 400);
			((System.ComponentModel.ISupportInitialize)(this.udMaxLabelLength)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.udLegendToGraphRatio)).EndInit();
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
		/// The sample table with its series columns renamed: the column names are the series
		/// titles that the legend shows, long enough to be cut.
		/// </summary>
		public void LoadData()
		{
			DataTable dt = Util.GetSampleDataSource(5, 3, 0, 1000);
			dt.Columns[1].ColumnName = "North American retail stores";
			dt.Columns[2].ColumnName = "European online shop";
			dt.Columns[3].ColumnName = "Asia Pacific wholesale partners";
			this.chartWinControl.DataSource = dt;
		}

		private void udMaxLabelLength_ValueChanged(object sender, System.EventArgs e)
		{
			this.chartWinControl.Legend.MaxLabelLength = (int)this.udMaxLabelLength.Value;
		}

		/// <summary>
		/// The editor holds a percentage; the legend takes a fraction.
		/// </summary>
		private void udLegendToGraphRatio_ValueChanged(object sender, System.EventArgs e)
		{
			this.chartWinControl.Legend.LegendToGraphRatio = (float)this.udLegendToGraphRatio.Value / 100;
		}
	}
}
