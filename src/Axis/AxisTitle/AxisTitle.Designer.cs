using System.Drawing;
using System.Windows.Forms;

namespace NETChartWinFormsSamples.Axis.AxisTitle
{
	partial class AxisTitle
	{
		private void InitializeComponent()
		{
			this.chartWinControl = new DataArt.ChartManager.Win.ChartWinControl();
			this.lblXAxisTitle = new Label();
			this.txtXAxisTitle = new TextBox();
			this.fcXAxisTitle = new DataArt.ChartManager.Design.ChooseFontAndColorControl();
			this.lblYAxisTitle = new Label();
			this.txtYAxisTitle = new TextBox();
			this.fcYAxisTitle = new DataArt.ChartManager.Design.ChooseFontAndColorControl();
			this.SuspendLayout();
			this.chartWinControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.chartWinControl.BackColor = Color.White;
			this.chartWinControl.BackgroundColor.Color2 = Color.Empty;
			this.chartWinControl.Location = new Point(0, 0);
			this.chartWinControl.Name = "chartWinControl";
			this.chartWinControl.Size = new Size(440, 400);
			this.chartWinControl.TabIndex = 0;
			this.chartWinControl.Text = "chartWinControl1";
			this.lblXAxisTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.lblXAxisTitle.Location = new Point(448, 8);
			this.lblXAxisTitle.Name = "lblXAxisTitle";
			this.lblXAxisTitle.Size = new Size(200, 16);
			this.lblXAxisTitle.Text = "X axis title:";
			this.txtXAxisTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.txtXAxisTitle.Location = new Point(448, 24);
			this.txtXAxisTitle.Name = "txtXAxisTitle";
			this.txtXAxisTitle.Size = new Size(200, 20);
			this.txtXAxisTitle.TabIndex = 1;
			this.txtXAxisTitle.TextChanged += new System.EventHandler(this.txtXAxisTitle_TextChanged);
			this.fcXAxisTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.fcXAxisTitle.Location = new Point(448, 48);
			this.fcXAxisTitle.Name = "fcXAxisTitle";
			this.fcXAxisTitle.Size = new Size(200, 32);
			this.fcXAxisTitle.TabIndex = 2;
			this.fcXAxisTitle.Dirty += new System.EventHandler(this.fcXAxisTitle_Dirty);
			this.lblYAxisTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.lblYAxisTitle.Location = new Point(448, 96);
			this.lblYAxisTitle.Name = "lblYAxisTitle";
			this.lblYAxisTitle.Size = new Size(200, 16);
			this.lblYAxisTitle.Text = "Y axis title:";
			this.txtYAxisTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.txtYAxisTitle.Location = new Point(448, 112);
			this.txtYAxisTitle.Name = "txtYAxisTitle";
			this.txtYAxisTitle.Size = new Size(200, 20);
			this.txtYAxisTitle.TabIndex = 3;
			this.txtYAxisTitle.TextChanged += new System.EventHandler(this.txtYAxisTitle_TextChanged);
			this.fcYAxisTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.fcYAxisTitle.Location = new Point(448, 136);
			this.fcYAxisTitle.Name = "fcYAxisTitle";
			this.fcYAxisTitle.Size = new Size(200, 32);
			this.fcYAxisTitle.TabIndex = 4;
			this.fcYAxisTitle.Dirty += new System.EventHandler(this.fcYAxisTitle_Dirty);
			this.Controls.Add(this.fcYAxisTitle);
			this.Controls.Add(this.txtYAxisTitle);
			this.Controls.Add(this.lblYAxisTitle);
			this.Controls.Add(this.fcXAxisTitle);
			this.Controls.Add(this.txtXAxisTitle);
			this.Controls.Add(this.lblXAxisTitle);
			this.Controls.Add(this.chartWinControl);
			this.Name = "AxisTitle";
			this.Size = new Size(660, 400);
			this.ResumeLayout(false);
		}
	}
}
