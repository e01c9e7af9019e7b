using System.Drawing;
using System.Windows.Forms;

namespace NETChartWinFormsSamples.Legend.LegendPosition
{
	partial class LegendPosition
	{
		private void InitializeComponent()
		{
			this.chartWinControl = new DataArt.ChartManager.Win.ChartWinControl();
			this.lstLegendPosition = new ListBox();
			this.SuspendLayout();
			this.chartWinControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.chartWinControl.BackColor = Color.White;
			this.chartWinControl.BackgroundColor.Color2 = Color.Empty;
			this.chartWinControl.Location = new Point(0, 0);
			this.chartWinControl.Name = "chartWinControl";
			this.chartWinControl.Size = new Size(440, 400);
			this.chartWinControl.TabIndex = 0;
			this.chartWinControl.Text = "chartWinControl1";
			this.lstLegendPosition.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.lstLegendPosition.Location = new Point(448, 8);
			this.lstLegendPosition.Name = "lstLegendPosition";
			this.lstLegendPosition.Size = new Size(200, 160);
			this.lstLegendPosition.TabIndex = 1;
			this.Controls.Add(this.lstLegendPosition);
			this.Controls.Add(this.chartWinControl);
			this.Name = "LegendPosition";
			this.Size = new Size(660, 400);
			this.ResumeLayout(false);
		}
	}
}
