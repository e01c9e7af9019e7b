using System.Drawing;
using System.Windows.Forms;

namespace NETChartWinFormsSamples.Axis.SpecialValues
{
	partial class SpecialValues
	{
		private void InitializeComponent()
		{
			this.chartWinControl = new DataArt.ChartManager.Win.ChartWinControl();
			this.cmbMarker = new ComboBox();
			this.prpSpecialValueMarker = new PropertyGrid();
			this.SuspendLayout();
			this.chartWinControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.chartWinControl.BackColor = Color.White;
			this.chartWinControl.BackgroundColor.Color2 = Color.Empty;
			this.chartWinControl.Location = new Point(0, 0);
			this.chartWinControl.Name = "chartWinControl";
			this.chartWinControl.Size = new Size(440, 400);
			this.chartWinControl.TabIndex = 0;
			this.chartWinControl.Text = "chartWinControl1";
			this.cmbMarker.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.cmbMarker.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbMarker.Location = new Point(448, 8);
			this.cmbMarker.Name = "cmbMarker";
			this.cmbMarker.Size = new Size(200, 21);
			this.cmbMarker.TabIndex = 1;
			this.cmbMarker.SelectedIndexChanged += new System.EventHandler(this.cmbMarker_SelectedIndexChanged);
			this.prpSpecialValueMarker.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.prpSpecialValueMarker.Location = new Point(448, 36);
			this.prpSpecialValueMarker.Name = "prpSpecialValueMarker";
			this.prpSpecialValueMarker.Size = new Size(200, 356);
			this.prpSpecialValueMarker.TabIndex = 2;
			this.Controls.Add(this.prpSpecialValueMarker);
			this.Controls.Add(this.cmbMarker);
			this.Controls.Add(this.chartWinControl);
			this.Name = "SpecialValues";
			this.Size = new Size(660, 400);
			this.ResumeLayout(false);
		}
	}
}
