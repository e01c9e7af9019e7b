using System.Drawing;
using System.Windows.Forms;

namespace NETChartWinFormsSamples.Axis.LabelDirection
{
	partial class LabelDirection
	{
		private void InitializeComponent()
		{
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
			this.lblXDirection.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.lblXDirection.Location = new Point(448, 8);
			this.lblXDirection.Name = "lblXDirection";
			this.lblXDirection.Size = new Size(200, 16);
			this.lblXDirection.Text = "X axis label direction:";
			this.cmbXAxisDirection.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.cmbXAxisDirection.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbXAxisDirection.Location = new Point(448, 24);
			this.cmbXAxisDirection.Name = "cmbXAxisDirection";
			this.cmbXAxisDirection.Size = new Size(200, 21);
			this.cmbXAxisDirection.TabIndex = 1;
			this.lblYDirection.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.lblYDirection.Location = new Point(448, 56);
			this.lblYDirection.Name = "lblYDirection";
			this.lblYDirection.Size = new Size(200, 16);
			this.lblYDirection.Text = "Y axis label direction:";
			this.cmbYAxisDirection.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.cmbYAxisDirection.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbYAxisDirection.Location = new Point(448, 72);
			this.cmbYAxisDirection.Name = "cmbYAxisDirection";
			this.cmbYAxisDirection.Size = new Size(200, 21);
			this.cmbYAxisDirection.TabIndex = 2;
			this.Controls.Add(this.cmbYAxisDirection);
			this.Controls.Add(this.lblYDirection);
			this.Controls.Add(this.cmbXAxisDirection);
			this.Controls.Add(this.lblXDirection);
			this.Controls.Add(this.chartWinControl);
			this.Name = "LabelDirection";
			this.Size = new Size(660, 400);
			this.ResumeLayout(false);
		}
	}
}
