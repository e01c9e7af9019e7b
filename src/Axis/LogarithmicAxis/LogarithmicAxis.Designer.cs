using System.Drawing;
using System.Windows.Forms;

namespace NETChartWinFormsSamples.Axis.LogarithmicAxis
{
	partial class LogarithmicAxis
	{
		private void InitializeComponent()
		{
			this.chartWinControl = new DataArt.ChartManager.Win.ChartWinControl();
			this.lblAxisScaleType = new Label();
			this.radioLinear = new RadioButton();
			this.radioLogarithmic = new RadioButton();
			this.SuspendLayout();
			this.chartWinControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.chartWinControl.BackColor = Color.White;
			this.chartWinControl.BackgroundColor.Color2 = Color.Empty;
			this.chartWinControl.Location = new Point(0, 0);
			this.chartWinControl.Name = "chartWinControl";
			this.chartWinControl.Size = new Size(440, 400);
			this.chartWinControl.TabIndex = 0;
			this.chartWinControl.Text = "chartWinControl1";
			this.lblAxisScaleType.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.lblAxisScaleType.Location = new Point(448, 8);
			this.lblAxisScaleType.Name = "lblAxisScaleType";
			this.lblAxisScaleType.Size = new Size(200, 16);
			this.lblAxisScaleType.Text = "Y axis scale:";
			this.radioLinear.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.radioLinear.Location = new Point(448, 28);
			this.radioLinear.Name = "radioLinear";
			this.radioLinear.Size = new Size(200, 20);
			this.radioLinear.TabIndex = 1;
			this.radioLinear.Text = "Linear";
			this.radioLinear.CheckedChanged += new System.EventHandler(this.radio_CheckedChanged);
			this.radioLogarithmic.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.radioLogarithmic.Checked = true;
			this.radioLogarithmic.Location = new Point(448, 52);
			this.radioLogarithmic.Name = "radioLogarithmic";
			this.radioLogarithmic.Size = new Size(200, 20);
			this.radioLogarithmic.TabIndex = 2;
			this.radioLogarithmic.Text = "Logarithmic";
			this.radioLogarithmic.CheckedChanged += new System.EventHandler(this.radio_CheckedChanged);
			this.Controls.Add(this.radioLogarithmic);
			this.Controls.Add(this.radioLinear);
			this.Controls.Add(this.lblAxisScaleType);
			this.Controls.Add(this.chartWinControl);
			this.Name = "LogarithmicAxis";
			this.Size = new Size(660, 400);
			this.ResumeLayout(false);
		}
	}
}
