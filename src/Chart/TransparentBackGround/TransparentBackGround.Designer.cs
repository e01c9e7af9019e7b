using System.Drawing;
using System.Windows.Forms;

namespace NETChartWinFormsSamples.Chart.TransparentBackGround
{
	partial class TransparentBackGround
	{
		private void InitializeComponent()
		{
			this.chartWinControl = new DataArt.ChartManager.Win.ChartWinControl();
			this.SuspendLayout();
			this.chartWinControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			// Transparent so the gradient painted in OnPaint shows through the chart.
			this.chartWinControl.BackColor = Color.Transparent;
			this.chartWinControl.BackgroundColor.Color2 = Color.Empty;
			this.chartWinControl.Location = new Point(0, 0);
			this.chartWinControl.Name = "chartWinControl";
			this.chartWinControl.Size = new Size(660, 400);
			this.chartWinControl.TabIndex = 0;
			this.chartWinControl.Text = "chartWinControl1";
			this.Controls.Add(this.chartWinControl);
			this.Name = "TransparentBackGround";
			this.Size = new Size(660, 400);
			this.ResumeLayout(false);
		}
	}
}
