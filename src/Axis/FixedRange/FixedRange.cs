/*
 * Sample panel pairing a chart with three check box and number editors for the Y axis minimum,
 * maximum and step. The change event of every editor goes to one handler, which reads all six
 * editors and writes them onto the chart's Y axis. The constructor calls that handler once, after
 * the editors are built, so the first view uses their defaults: 100, 1200 and 250, all checked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DataArt.ChartManager.Win;

namespace NETChartWinFormsSamples.Axis.FixedRange
{
	/// <summary>
	/// Fixed axis range: each checked box fixes the Y axis minimum, maximum or step to the value
	/// beside it; an unchecked one leaves it to the data.
	/// </summary>
	public class FixedRange : System.Windows.Forms.UserControl, IChartSampleControl
	{
		private DataArt.ChartManager.Win.ChartWinControl chartWinControl;
		private CheckBox chkMinValue;
		private NumericUpDown udMinValue;
		private CheckBox chkMaxValue;
		private NumericUpDown udMaxValue;
		private CheckBox chkStep;
		/// <summary>
		/// Minimum is 1, so the step is never zero; it ranges from 1 to 1000.
		/// </summary>
		private NumericUpDown udStep;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// InitializeComponent must run before the handler, which reads the editors it creates.
		/// </summary>
		public FixedRange()
		{
			// This call is required by the Windows Form Designer.
			this.InitializeComponent();

			// Copies the editors' starting values onto the axis, so the first view matches them.
			this.rangeEditor_Changed(this, EventArgs.Empty);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.chartWinControl = new DataArt.ChartManager.Win.ChartWinControl();
			this.chkMinValue = new CheckBox();
			this.udMinValue = new NumericUpDown();
			this.chkMaxValue = new CheckBox();
			this.udMaxValue = new NumericUpDown();
			this.chkStep = new CheckBox();
			this.udStep = new NumericUpDown();
			((System.ComponentModel.ISupportInitialize)(this.udMinValue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.udMaxValue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.udStep)).BeginInit();
			this.SuspendLayout();
			this.chartWinControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.chartWinControl.BackColor = Color.White;
			this.chartWinControl.BackgroundColor.Color2 = Color.Empty;
			this.chartWinControl.Location = new Point(0, 0);
			this.chartWinControl.Name = "chartWinControl";
			this.chartWinControl.Size = new Size(440, 400);
			this.chartWinControl.TabIndex = 0;
			this.chartWinControl.Text = "chartWinControl1";
			this.chkMinValue.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.chkMinValue.Checked = true;
			this.chkMinValue.Location = new Point(448, 8);
			this.chkMinValue.Name = "chkMinValue";
			this.chkMinValue.TabIndex = 1;
			this.chkMinValue.Text = "Min value";
			this.chkMinValue.CheckedChanged += new EventHandler(this.rangeEditor_Changed);
			this.udMinValue.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.udMinValue.Location = new Point(552, 8);
			this.udMinValue.Maximum = 2000;
			this.udMinValue.Name = "udMinValue";
			this.udMinValue.Size = new Size(80, 20);
			this.udMinValue.TabIndex = 2;
			this.udMinValue.Value = 100;
			this.udMinValue.ValueChanged += new EventHandler(this.rangeEditor_Changed);
			this.chkMaxValue.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.chkMaxValue.Checked = true;
			this.chkMaxValue.Location = new Point(448, 36);
			this.chkMaxValue.Name = "chkMaxValue";
			this.chkMaxValue.TabIndex = 3;
			this.chkMaxValue.Text = "Max value";
			this.chkMaxValue.CheckedChanged += new EventHandler(this.rangeEditor_Changed);
			this.udMaxValue.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.udMaxValue.Location = new Point(552, 36);
			this.udMaxValue.Maximum = 2000;
			this.udMaxValue.Name = "udMaxValue";
			this.udMaxValue.Size = new Size(80, 20);
			this.udMaxValue.TabIndex = 4;
			this.udMaxValue.Value = 1200;
			this.udMaxValue.ValueChanged += new EventHandler(this.rangeEditor_Changed);
			this.chkStep.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.chkStep.Checked = true;
			this.chkStep.Location = new Point(448, 64);
			this.chkStep.Name = "chkStep";
			this.chkStep.TabIndex = 5;
			this.chkStep.Text = "Step";
			this.chkStep.CheckedChanged += new EventHandler(this.rangeEditor_Changed);
			this.udStep.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.udStep.Location = new Point(552, 64);
			this.udStep.Maximum = 1000;
			this.udStep.Minimum = 1;
			this.udStep.Name = "udStep";
			this.udStep.Size = new Size(80, 20);
			this.udStep.TabIndex = 6;
			this.udStep.Value = 250;
			this.udStep.ValueChanged += new EventHandler(this.rangeEditor_Changed);
			this.Controls.Add(this.udStep);
			this.Controls.Add(this.chkStep);
			this.Controls.Add(this.udMaxValue);
			this.Controls.Add(this.chkMaxValue);
			this.Controls.Add(this.udMinValue);
			this.Controls.Add(this.chkMinValue);
			this.Controls.Add(this.chartWinControl);
			this.Name = "FixedRange";
			this.Size = new Size(660, 400);
			((System.ComponentModel.ISupportInitialize)(this.udMinValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.udMaxValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.udStep)).EndInit();
			this.ResumeLayout(false);

		}

		#region IChartSampleControl Members

		public ChartWinControl ChartWinControl
		{
			get { return this.chartWinControl; }
		}

		public SampleData SampleDataToLoad
		{
			get { return SampleData.Series3Groups3; }
		}
		#endregion

		/// <summary>
		/// All six editors share this handler: it copies every value and check box onto the Y
		/// axis, so the axis follows any change at once.
		/// </summary>
		private void rangeEditor_Changed(object sender, System.EventArgs e)
		{
			// NumericUpDown.Value is a decimal, so each value is cast to double; 250 becomes
			// 250.0.
			DataArt.ChartManager.Graph.Axis yAxis = this.chartWinControl.Graph.YAxis;
			// Each value is written even when its box is unchecked.
			yAxis.CustomMinValue = (double)this.udMinValue.Value;
			yAxis.HasCustomMinValue = this.chkMinValue.Checked;
			yAxis.CustomMaxValue = (double)this.udMaxValue.Value;
			yAxis.HasCustomMaxValue = this.chkMaxValue.Checked;
			yAxis.CustomStep = (double)this.udStep.Value;
			yAxis.HasCustomStep = this.chkStep.Checked;
		}
	}
}
