using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NETChartWinFormsSamples.Legend.FontAndBorder
{
	partial class LegendFontAndBorder
	{
		private void InitializeComponent()
		{
			AnchorStyles topRight = AnchorStyles.Top | AnchorStyles.Right;
			this.chartWinControl = new DataArt.ChartManager.Win.ChartWinControl();
			this.lblFontAndColor = new Label();
			this.fcFontAndColor = new DataArt.ChartManager.Design.ChooseFontAndColorControl();
			this.grpIndents = new GroupBox();
			this.lblLineIndent = new Label();
			this.udLineIndent = new NumericUpDown();
			this.lblColumnIndent = new Label();
			this.udColumnIndent = new NumericUpDown();
			this.grpBorder = new GroupBox();
			this.lblBorder = new Label();
			this.udBorderWidth = new NumericUpDown();
			this.lblBorderIndent = new Label();
			this.udBorderIndent = new NumericUpDown();
			this.lblBorderColor = new Label();
			this.cBorder = new DataArt.ChartManager.Design.ChooseColorControl();
			this.grpMarkers = new GroupBox();
			this.lblMarkerSize = new Label();
			this.udMarkerSize = new NumericUpDown();
			this.lblMarkerIndent = new Label();
			this.udMarkerIndent = new NumericUpDown();
			this.lblMarkerBorderColor = new Label();
			this.cMarkerBorderColor = new DataArt.ChartManager.Design.ChooseColorControl();
			((ISupportInitialize)(this.udLineIndent)).BeginInit();
			((ISupportInitialize)(this.udColumnIndent)).BeginInit();
			((ISupportInitialize)(this.udBorderWidth)).BeginInit();
			((ISupportInitialize)(this.udBorderIndent)).BeginInit();
			((ISupportInitialize)(this.udMarkerSize)).BeginInit();
			((ISupportInitialize)(this.udMarkerIndent)).BeginInit();
			this.SuspendLayout();
			this.chartWinControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.chartWinControl.BackColor = Color.White;
			this.chartWinControl.BackgroundColor.Color2 = Color.Empty;
			this.chartWinControl.Location = new Point(0, 0);
			this.chartWinControl.Name = "chartWinControl";
			this.chartWinControl.Size = new Size(440, 400);
			this.chartWinControl.TabIndex = 0;
			this.chartWinControl.Text = "chartWinControl1";
			this.lblFontAndColor.Anchor = topRight;
			this.lblFontAndColor.Location = new Point(448, 8);
			this.lblFontAndColor.Name = "lblFontAndColor";
			this.lblFontAndColor.Size = new Size(200, 16);
			this.lblFontAndColor.Text = "Legend font and color:";
			this.fcFontAndColor.Anchor = topRight;
			this.fcFontAndColor.Location = new Point(448, 24);
			this.fcFontAndColor.Name = "fcFontAndColor";
			this.fcFontAndColor.Size = new Size(200, 32);
			this.fcFontAndColor.TabIndex = 1;
			this.fcFontAndColor.Dirty += new System.EventHandler(this.fcFontAndColor_Dirty);
			this.grpIndents.Anchor = topRight;
			this.grpIndents.Location = new Point(448, 64);
			this.grpIndents.Name = "grpIndents";
			this.grpIndents.Size = new Size(200, 68);
			this.grpIndents.TabIndex = 2;
			this.grpIndents.Text = "Indents";
			this.lblLineIndent.Location = new Point(8, 20);
			this.lblLineIndent.Name = "lblLineIndent";
			this.lblLineIndent.Size = new Size(112, 16);
			this.lblLineIndent.Text = "Line indent:";
			this.udLineIndent.Location = new Point(128, 18);
			this.udLineIndent.Name = "udLineIndent";
			this.udLineIndent.Size = new Size(56, 20);
			this.udLineIndent.TabIndex = 0;
			this.udLineIndent.ValueChanged += new System.EventHandler(this.udLineIndent_ValueChanged);
			this.lblColumnIndent.Location = new Point(8, 44);
			this.lblColumnIndent.Name = "lblColumnIndent";
			this.lblColumnIndent.Size = new Size(112, 16);
			this.lblColumnIndent.Text = "Column indent:";
			this.udColumnIndent.Location = new Point(128, 42);
			this.udColumnIndent.Name = "udColumnIndent";
			this.udColumnIndent.Size = new Size(56, 20);
			this.udColumnIndent.TabIndex = 1;
			this.udColumnIndent.ValueChanged += new System.EventHandler(this.udColumnIndent_ValueChanged);
			this.grpBorder.Anchor = topRight;
			this.grpBorder.Location = new Point(448, 136);
			this.grpBorder.Name = "grpBorder";
			this.grpBorder.Size = new Size(200, 122);
			this.grpBorder.TabIndex = 3;
			this.grpBorder.Text = "Border";
			this.lblBorder.Location = new Point(8, 20);
			this.lblBorder.Name = "lblBorder";
			this.lblBorder.Size = new Size(112, 16);
			this.lblBorder.Text = "Border width:";
			this.udBorderWidth.Location = new Point(128, 18);
			this.udBorderWidth.Name = "udBorderWidth";
			this.udBorderWidth.Size = new Size(56, 20);
			this.udBorderWidth.TabIndex = 0;
			this.udBorderWidth.ValueChanged += new System.EventHandler(this.udBorderWidth_ValueChanged);
			this.lblBorderIndent.Location = new Point(8, 44);
			this.lblBorderIndent.Name = "lblBorderIndent";
			this.lblBorderIndent.Size = new Size(112, 16);
			this.lblBorderIndent.Text = "Border indent:";
			this.udBorderIndent.Location = new Point(128, 42);
			this.udBorderIndent.Name = "udBorderIndent";
			this.udBorderIndent.Size = new Size(56, 20);
			this.udBorderIndent.TabIndex = 1;
			this.udBorderIndent.ValueChanged += new System.EventHandler(this.udBorderIndent_ValueChanged);
			this.lblBorderColor.Location = new Point(8, 68);
			this.lblBorderColor.Name = "lblBorderColor";
			this.lblBorderColor.Size = new Size(184, 16);
			this.lblBorderColor.Text = "Border color:";
			this.cBorder.Location = new Point(8, 84);
			this.cBorder.Name = "cBorder";
			this.cBorder.Size = new Size(184, 32);
			this.cBorder.TabIndex = 2;
			this.cBorder.Dirty += new System.EventHandler(this.cBorder_Dirty);
			this.grpMarkers.Anchor = topRight;
			this.grpMarkers.Location = new Point(448, 264);
			this.grpMarkers.Name = "grpMarkers";
			this.grpMarkers.Size = new Size(200, 122);
			this.grpMarkers.TabIndex = 4;
			this.grpMarkers.Text = "Markers";
			this.lblMarkerSize.Location = new Point(8, 20);
			this.lblMarkerSize.Name = "lblMarkerSize";
			this.lblMarkerSize.Size = new Size(112, 16);
			this.lblMarkerSize.Text = "Marker size:";
			this.udMarkerSize.Location = new Point(128, 18);
			this.udMarkerSize.Name = "udMarkerSize";
			this.udMarkerSize.Size = new Size(56, 20);
			this.udMarkerSize.TabIndex = 0;
			this.udMarkerSize.ValueChanged += new System.EventHandler(this.udMarkerSize_ValueChanged);
			this.lblMarkerIndent.Location = new Point(8, 44);
			this.lblMarkerIndent.Name = "lblMarkerIndent";
			this.lblMarkerIndent.Size = new Size(112, 16);
			this.lblMarkerIndent.Text = "Marker indent:";
			this.udMarkerIndent.Location = new Point(128, 42);
			this.udMarkerIndent.Name = "udMarkerIndent";
			this.udMarkerIndent.Size = new Size(56, 20);
			this.udMarkerIndent.TabIndex = 1;
			this.udMarkerIndent.ValueChanged += new System.EventHandler(this.udMarkerIndent_ValueChanged);
			this.lblMarkerBorderColor.Location = new Point(8, 68);
			this.lblMarkerBorderColor.Name = "lblMarkerBorderColor";
			this.lblMarkerBorderColor.Size = new Size(184, 16);
			this.lblMarkerBorderColor.Text = "Marker border color:";
			this.cMarkerBorderColor.Location = new Point(8, 84);
			this.cMarkerBorderColor.Name = "cMarkerBorderColor";
			this.cMarkerBorderColor.Size = new Size(184, 32);
			this.cMarkerBorderColor.TabIndex = 2;
			this.cMarkerBorderColor.Dirty += new System.EventHandler(this.cMarkerBorderColor_Dirty);
			this.grpIndents.Controls.AddRange(new Control[] {
				this.udColumnIndent,
				this.lblColumnIndent,
				this.udLineIndent,
				this.lblLineIndent});
			this.grpBorder.Controls.AddRange(new Control[] {
				this.cBorder,
				this.lblBorderColor,
				this.udBorderIndent,
				this.lblBorderIndent,
				this.udBorderWidth,
				this.lblBorder});
			this.grpMarkers.Controls.AddRange(new Control[] {
				this.cMarkerBorderColor,
				this.lblMarkerBorderColor,
				this.udMarkerIndent,
				this.lblMarkerIndent,
				this.udMarkerSize,
				this.lblMarkerSize});
			this.Controls.AddRange(new Control[] {
				this.grpMarkers,
				this.grpBorder,
				this.grpIndents,
				this.fcFontAndColor,
				this.lblFontAndColor,
				this.chartWinControl});
			this.Name = "LegendFontAndBorder";
			this.Size = new Size(660, 400);
			((ISupportInitialize)(this.udLineIndent)).EndInit();
			((ISupportInitialize)(this.udColumnIndent)).EndInit();
			((ISupportInitialize)(this.udBorderWidth)).EndInit();
			((ISupportInitialize)(this.udBorderIndent)).EndInit();
			((ISupportInitialize)(this.udMarkerSize)).EndInit();
			((ISupportInitialize)(this.udMarkerIndent)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
