using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DataArt.ChartManager.Win;

namespace NETChartWinFormsSamples.Axis.FixedRange
{
	/// <summary>
	/// Fixed axis range: each checked box fixes the Y axis minimum, maximum or step to the value
	/// beside it; an unchecked one leaves it to the data.
	/// </summary>
	public class FixedRange : UserControl, IChartSampleControl
	{
		private DataArt.ChartManager.Win.ChartWinControl chartWinControl;
		private CheckBox chkMinValue;
		private NumericUpDown nudMinValue;
		private CheckBox chkMaxValue;
		private NumericUpDown nudMaxValue;
		private CheckBox chkStep;
		private NumericUpDown nudStep;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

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
			this.nudMinValue = new NumericUpDown();
			this.chkMaxValue = new CheckBox();
			this.nudMaxValue = new NumericUpDown();
			this.chkStep = new CheckBox();
			this.nudStep = new NumericUpDown();
			AnchorStyles topRight = AnchorStyles.Top | AnchorStyles.Right;
			this.SuspendLayout();
			this.chartWinControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.chartWinControl.BackColor = Color.White;
			this.chartWinControl.BackgroundColor.Color2 = Color.Empty;
			this.chartWinControl.Location = new Point(0, 0);
			this.chartWinControl.Name = "chartWinControl";
			this.chartWinControl.Size = new Size(440, 400);
			this.chartWinControl.TabIndex = 0;
			this.chartWinControl.Text = "chartWinControl1";
			this.chkMinValue.Anchor = topRight;
			this.chkMinValue.Checked = true;
			this.chkMinValue.Location = new Point(448, 8);
			this.chkMinValue.Name = "chkMinValue";
			this.chkMinValue.TabIndex = 1;
			this.chkMinValue.Text = "Min value";
			this.chkMinValue.CheckedChanged += new EventHandler(this.rangeEditor_Changed);
			this.nudMinValue.Anchor = topRight;
			this.nudMinValue.Location = new Point(552, 8);
			this.nudMinValue.Maximum = 2000;
			this.nudMinValue.Name = "nudMinValue";
			this.nudMinValue.Size = new Size(80, 20);
			this.nudMinValue.TabIndex = 2;
			this.nudMinValue.Value = 100;
			this.nudMinValue.ValueChanged += new EventHandler(this.rangeEditor_Changed);
			this.chkMaxValue.Anchor = topRight;
			this.chkMaxValue.Checked = true;
			this.chkMaxValue.Location = new Point(448, 36);
			this.chkMaxValue.Name = "chkMaxValue";
			this.chkMaxValue.TabIndex = 3;
			this.chkMaxValue.Text = "Max value";
			this.chkMaxValue.CheckedChanged += new EventHandler(this.rangeEditor_Changed);
			this.nudMaxValue.Anchor = topRight;
			this.nudMaxValue.Location = new Point(552, 36);
			this.nudMaxValue.Maximum = 2000;
			this.nudMaxValue.Name = "nudMaxValue";
			this.nudMaxValue.Size = new Size(80, 20);
			this.nudMaxValue.TabIndex = 4;
			this.nudMaxValue.Value = 1200;
			this.nudMaxValue.ValueChanged += new EventHandler(this.rangeEditor_Changed);
			this.chkStep.Anchor = topRight;
			this.chkStep.Checked = true;
			this.chkStep.Location = new Point(448, 64);
			this.chkStep.Name = "chkStep";
			this.chkStep.TabIndex = 5;
			this.chkStep.Text = "Step";
			this.chkStep.CheckedChanged += new EventHandler(this.rangeEditor_Changed);
			this.nudStep.Anchor = topRight;
			this.nudStep.Location = new Point(552, 64);
			this.nudStep.Maximum = 1000;
			this.nudStep.Minimum = 1;
			this.nudStep.Name = "nudStep";
			this.nudStep.Size = new Size(80, 20);
			this.nudStep.TabIndex = 6;
			this.nudStep.Value = 250;
			this.nudStep.ValueChanged += new EventHandler(this.rangeEditor_Changed);
			this.Controls.Add(this.nudStep);
			this.Controls.Add(this.chkStep);
			this.Controls.Add(this.nudMaxValue);
			this.Controls.Add(this.chkMaxValue);
			this.Controls.Add(this.nudMinValue);
			this.Controls.Add(this.chkMinValue);
			this.Controls.Add(this.chartWinControl);
			this.Name = "FixedRange";
			this.Size = new Size(660, 400);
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
			DataArt.ChartManager.Graph.Axis yAxis = this.chartWinControl.Graph.YAxis;
			yAxis.CustomMinValue = (double)this.nudMinValue.Value;
			yAxis.HasCustomMinValue = this.chkMinValue.Checked;
			yAxis.CustomMaxValue = (double)this.nudMaxValue.Value;
			yAxis.HasCustomMaxValue = this.chkMaxValue.Checked;
			yAxis.CustomStep = (double)this.nudStep.Value;
			yAxis.HasCustomStep = this.chkStep.Checked;
		}
	}
}
