using System.Drawing;
using System.Windows.Forms;

namespace NETChartWinFormsSamples.Axis.LabelDirection
{
	partial class LabelDirection
	{
		private void InitializeComponent()
		{
			AnchorStyles topRight = AnchorStyles.Top | AnchorStyles.Right;
			this.chartWinControl = new DataArt.ChartManager.Win.ChartWinControl();
			this.lblXDirection = new Label();
			this.cmbXAxisDirection = new ComboBox();
			this.lblYDirection = new Label();
			this.cmbYAxisDirection = new ComboBox();
			this.SuspendLayout();
			this.chartWinControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.chartWinControl.BackColor = Color.White;
			this.chartWinControl.BackgroundColor.Color2 = Color.Empty;
			this.chartWinControl.Location = new Point(0, 0);
			this.chartWinControl.Name = "chartWinControl";
			this.chartWinControl.Size = new Size(440, 400);
			this.chartWinControl.TabIndex = 0;
			this.chartWinControl.Text = "chartWinControl1";
			this.lblXDirection.Anchor = topRight;
			this.lblXDirection.Location = new Point(448, 8);
			this.lblXDirection.Name = "lblXDirection";
			this.lblXDirection.Size = new Size(200, 16);
			this.lblXDirection.Text = "X axis label direction:";
			this.cmbXAxisDirection.Anchor = topRight;
			this.cmbXAxisDirection.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbXAxisDirection.Location = new Point(448, 24);
			this.cmbXAxisDirection.Name = "cmbXAxisDirection";
			this.cmbXAxisDirection.Size = new Size(200, 21);
			this.cmbXAxisDirection.TabIndex = 1;
			this.lblYDirection.Anchor = topRight;
			this.lblYDirection.Location = new Point(448, 56);
			this.lblYDirection.Name = "lblYDirection";
			this.lblYDirection.Size = new Size(200, 16);
			this.lblYDirection.Text = "Y axis label direction:";
			this.cmbYAxisDirection.Anchor = topRight;
			this.cmbYAxisDirection.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbYAxisDirection.Location = new Point(448, 72);
			this.cmbYAxisDirection.Name = "cmbYAxisDirection";
			this.cmbYAxisDirection.Size = new Size(200, 21);
			this.cmbYAxisDirection.TabIndex = 2;
			this.Controls.AddRange(new Control[] {
				this.cmbYAxisDirection,
				this.lblYDirection,
				this.cmbXAxisDirection,
				this.lblXDirection,
				this.chartWinControl});
			this.Name = "LabelDirection";
			this.Size = new Size(660, 400);
			this.ResumeLayout(false);
		}
	}
}
