using System.Drawing;
using System.Windows.Forms;

namespace NETChartWinFormsSamples.ColoredChartAreas.Chart
{
	partial class ChartColors
	{
		private void InitializeComponent()
		{
			AnchorStyles topRight = AnchorStyles.Top | AnchorStyles.Right;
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
			this.fillColorControl.Anchor = topRight;
			this.fillColorControl.Location = new Point(448, 8);
			this.fillColorControl.Name = "fillColorControl";
			this.fillColorControl.Size = new Size(200, 110);
			this.fillColorControl.TabIndex = 1;
			this.fillColorControl.Dirty += new System.EventHandler(this.fillColorControl_Dirty);
			this.Controls.AddRange(new Control[] {
				this.fillColorControl,
				this.chartWinControl});
			this.Name = "ChartColors";
			this.Size = new Size(660, 400);
			this.ResumeLayout(false);
		}
	}
}
