using System.Drawing;
using System.Windows.Forms;

namespace NETChartWinFormsSamples.ColoredChartAreas.Chart
{
	partial class ChartColors
	{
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
			this.fillColorControl.Dirty += new System.EventHandler(this.fillColorControl_Dirty);
			this.Controls.Add(this.fillColorControl);
			this.Controls.Add(this.chartWinControl);
			this.Name = "ChartColors";
			this.Size = new Size(660, 400);
			this.ResumeLayout(false);
		}
	}
}
