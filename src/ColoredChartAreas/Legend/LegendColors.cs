using System;
using System.Drawing;
using System.Windows.Forms;

using DataArt.ChartManager.Chart;
using DataArt.ChartManager.Win;

namespace NETChartWinFormsSamples.ColoredChartAreas.Legend
{
	/// <summary>
	/// Colored legend example: the editor at the right sets the legend's background fill.
	/// </summary>
	public class LegendColors : System.Windows.Forms.UserControl, IChartSampleControl
	{
		private DataArt.ChartManager.Design.FillColorControl fillColorControl;
		private DataArt.ChartManager.Win.ChartWinControl chartWinControl;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public LegendColors()
		{
			// This call is required by the Windows.Forms Designer.
			this.InitializeComponent();

			// The legend starts with a LightYellow to Orange vertical gradient.
			this.chartWinControl.Legend.BackgroundColor.Color1 = Color.LightYellow;
			this.chartWinControl.Legend.BackgroundColor.Color2 = Color.Orange;
			this.chartWinControl.Legend.BackgroundColor.FillMode = ChartFillMode.VerticalGradient;
			// Loads the starting colors into the editor so it matches the legend before the user
			// changes anything.
			this.fillColorControl.LoadComponent(this.chartWinControl.Legend.BackgroundColor);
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
			this.fillColorControl = new DataArt.ChartManager.Design.FillColorControl();
			this.chartWinControl = new DataArt.ChartManager.Win.ChartWinControl();
			this.SuspendLayout();
			this.chartWinControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.chartWinControl.BackColor = Color.White;
			this.chartWinControl.BackgroundColor.Color2 = Color.Empty;
			this.chartWinControl.Location = new Point(0, 0);
			this.chartWinControl.Name = "chartWinControl";
			this.chartWinControl.Size = new Size(440, 400);
			this.chartWinControl.TabIndex = 0;
			this.chartWinControl.Text = "chartWinControl1";
			this.fillColorControl.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.fillColorControl.Location = new Point(448, 8);
			this.fillColorControl.Name = "fillColorControl";
			this.fillColorControl.Size = new Size(200, 110);
			this.fillColorControl.TabIndex = 1;
			this.fillColorControl.Dirty += new EventHandler(this.fillColorControl_Dirty);
			this.Controls.Add(this.fillColorControl);
			this.Controls.Add(this.chartWinControl);
			this.Name = "LegendColors";
			this.Size = new Size(660, 400);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Each editor change copies the editor's values back onto the legend background, keeping
		/// the two in step.
		/// </summary>
		private void fillColorControl_Dirty(object sender, System.EventArgs e)
		{
			this.fillColorControl.SaveComponent(this.chartWinControl.Legend.BackgroundColor);
		}

		#region IChartSampleControl Members

		public ChartWinControl ChartWinControl
		{
			get { return this.chartWinControl; }
		}

		/// <summary>
		/// Ten series give the legend ten entries over its background.
		/// </summary>
		public SampleData SampleDataToLoad
		{
			get { return SampleData.Series10Groups5; }
		}
		#endregion
	}
}
