using System.Drawing;
using System.Windows.Forms;

namespace NETChartWinFormsSamples.Axis.TicksAndGrid
{
	partial class TicksAndGrid
	{
		private void InitializeComponent()
		{
			this.chartWinControl = new DataArt.ChartManager.Win.ChartWinControl();
			this.cmbTicks = new ComboBox();
			this.chkShowGrid = new CheckBox();
			this.prpTick = new PropertyGrid();
			this.SuspendLayout();
			this.chartWinControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.chartWinControl.BackColor = Color.White;
			this.chartWinControl.BackgroundColor.Color2 = Color.Empty;
			this.chartWinControl.Location = new Point(0, 0);
			this.chartWinControl.Name = "chartWinControl";
			this.chartWinControl.Size = new Size(440, 400);
			this.chartWinControl.TabIndex = 0;
			this.chartWinControl.Text = "chartWinControl1";
			this.cmbTicks.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.cmbTicks.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbTicks.Location = new Point(448, 8);
			this.cmbTicks.Name = "cmbTicks";
			this.cmbTicks.Size = new Size(200, 21);
			this.cmbTicks.TabIndex = 1;
			this.cmbTicks.SelectedIndexChanged += new System.EventHandler(this.cmbTicks_SelectedIndexChanged);
			this.chkShowGrid.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.chkShowGrid.Location = new Point(448, 36);
			this.chkShowGrid.Name = "chkShowGrid";
			this.chkShowGrid.Size = new Size(200, 20);
			this.chkShowGrid.TabIndex = 2;
			this.chkShowGrid.Text = "Show grid";
			this.chkShowGrid.CheckedChanged += new System.EventHandler(this.chkShowGrid_CheckedChanged);
			this.prpTick.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.prpTick.Location = new Point(448, 64);
			this.prpTick.Name = "prpTick";
			this.prpTick.Size = new Size(200, 328);
			this.prpTick.TabIndex = 3;
			this.Controls.Add(this.prpTick);
			this.Controls.Add(this.chkShowGrid);
			this.Controls.Add(this.cmbTicks);
			this.Controls.Add(this.chartWinControl);
			this.Name = "TicksAndGrid";
			this.Size = new Size(660, 400);
			this.ResumeLayout(false);
		}
	}
}
