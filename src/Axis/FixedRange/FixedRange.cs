using System;
using System.ComponentModel;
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
		private System.Windows.Forms.CheckBox chkMinValue;
		private System.Windows.Forms.NumericUpDown nudMinValue;
		private System.Windows.Forms.CheckBox chkMaxValue;
		private System.Windows.Forms.NumericUpDown nudMaxValue;
		private System.Windows.Forms.CheckBox chkStep;
		private System.Windows.Forms.NumericUpDown nudStep;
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
			this.chkMinValue = new System.Windows.Forms.CheckBox();
			this.nudMinValue = new System.Windows.Forms.NumericUpDown();
			this.chkMaxValue = new System.Windows.Forms.CheckBox();
			this.nudMaxValue = new System.Windows.Forms.NumericUpDown();
			this.chkStep = new System.Windows.Forms.CheckBox();
			this.nudStep = new System.Windows.Forms.NumericUpDown();
			this.SuspendLayout();
			// 
			// chartWinControl
			// 
			this.chartWinControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.chartWinControl.BackColor = System.Drawing.Color.White;
			this.chartWinControl.BackgroundColor.Color2 = System.Drawing.Color.Empty;
			this.chartWinControl.Location = new System.Drawing.Point(0, 0);
			this.chartWinControl.Name = "chartWinControl";
			this.chartWinControl.Size = new System.Drawing.Size(440, 400);
			this.chartWinControl.TabIndex = 0;
			this.chartWinControl.Text = "chartWinControl1";
			// 
			// chkMinValue
			// 
			this.chkMinValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chkMinValue.Checked = true;
			this.chkMinValue.Location = new System.Drawing.Point(448, 8);
			this.chkMinValue.Name = "chkMinValue";
			this.chkMinValue.Size = new System.Drawing.Size(100, 20);
			this.chkMinValue.TabIndex = 1;
			this.chkMinValue.Text = "Min value";
			this.chkMinValue.CheckedChanged += new System.EventHandler(this.rangeEditor_Changed);
			// 
			// nudMinValue
			// 
			this.nudMinValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.nudMinValue.Increment = new decimal(50);
			this.nudMinValue.Location = new System.Drawing.Point(552, 8);
			this.nudMinValue.Maximum = new decimal(2000);
			this.nudMinValue.Minimum = new decimal(-1000);
			this.nudMinValue.Name = "nudMinValue";
			this.nudMinValue.Size = new System.Drawing.Size(80, 20);
			this.nudMinValue.TabIndex = 2;
			this.nudMinValue.Value = new decimal(100);
			this.nudMinValue.ValueChanged += new System.EventHandler(this.rangeEditor_Changed);
			// 
			// chkMaxValue
			// 
			this.chkMaxValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chkMaxValue.Checked = true;
			this.chkMaxValue.Location = new System.Drawing.Point(448, 36);
			this.chkMaxValue.Name = "chkMaxValue";
			this.chkMaxValue.Size = new System.Drawing.Size(100, 20);
			this.chkMaxValue.TabIndex = 3;
			this.chkMaxValue.Text = "Max value";
			this.chkMaxValue.CheckedChanged += new System.EventHandler(this.rangeEditor_Changed);
			// 
			// nudMaxValue
			// 
			this.nudMaxValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.nudMaxValue.Increment = new decimal(50);
			this.nudMaxValue.Location = new System.Drawing.Point(552, 36);
			this.nudMaxValue.Maximum = new decimal(2000);
			this.nudMaxValue.Minimum = new decimal(-1000);
			this.nudMaxValue.Name = "nudMaxValue";
			this.nudMaxValue.Size = new System.Drawing.Size(80, 20);
			this.nudMaxValue.TabIndex = 4;
			this.nudMaxValue.Value = new decimal(1200);
			this.nudMaxValue.ValueChanged += new System.EventHandler(this.rangeEditor_Changed);
			// 
			// chkStep
			// 
			this.chkStep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chkStep.Checked = true;
			this.chkStep.Location = new System.Drawing.Point(448, 64);
			this.chkStep.Name = "chkStep";
			this.chkStep.Size = new System.Drawing.Size(100, 20);
			this.chkStep.TabIndex = 5;
			this.chkStep.Text = "Step";
			this.chkStep.CheckedChanged += new System.EventHandler(this.rangeEditor_Changed);
			// 
			// nudStep
			// 
			this.nudStep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.nudStep.Increment = new decimal(10);
			this.nudStep.Location = new System.Drawing.Point(552, 64);
			this.nudStep.Maximum = new decimal(1000);
			this.nudStep.Minimum = new decimal(1);
			this.nudStep.Name = "nudStep";
			this.nudStep.Size = new System.Drawing.Size(80, 20);
			this.nudStep.TabIndex = 6;
			this.nudStep.Value = new decimal(250);
			this.nudStep.ValueChanged += new System.EventHandler(this.rangeEditor_Changed);
			// 
			// FixedRange
			// 
			this.Controls.Add(this.nudStep);
			this.Controls.Add(this.chkStep);
			this.Controls.Add(this.nudMaxValue);
			this.Controls.Add(this.chkMaxValue);
			this.Controls.Add(this.nudMinValue);
			this.Controls.Add(this.chkMinValue);
			this.Controls.Add(this.chartWinControl);
			this.Name = "FixedRange";
			this.Size = new System.Drawing.Size(660, 400);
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
