/*
 * Adds two special-value markers to the Y axis, a line at 800 and a filled band from 100 to 500. A
 * PropertyGrid lets the user edit whichever marker the combo box picks. The combo box index is
 * used directly as the index into YAxis.SpecialValues. The combo items must therefore be added in
 * the same order as the markers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DataArt.ChartManager.Chart;
using DataArt.ChartManager.Data;
using DataArt.ChartManager.Graph;

namespace NETChartWinFormsSamples.Axis.SpecialValues
{
	/// <summary>
	/// Summary description for SpecialValues.
	/// </summary>
	public partial class SpecialValues : System.Windows.Forms.UserControl, IChartSampleControl
	{
		private DataArt.ChartManager.Win.ChartWinControl chartWinControl;
		private System.Windows.Forms.PropertyGrid prpSpecialValueMarker;
		private System.Windows.Forms.ComboBox cmbMarker;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public SpecialValues()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

			// The one-value constructor gives a line marker at Y = 800.
			SpecialValueMarker marker0 = new SpecialValueMarker(800f);
			marker0.Label = "Line marker";
			marker0.LabelColor = Color.Red;
			marker0.LabelHorizontalAlignment = StringAlignment.Center;
			marker0.LineColor = Color.Red;
			marker0.LineWidth = 3;
			this.chartWinControl.Graph.YAxis.SpecialValues.Add(marker0);

			// The two-value constructor gives a range marker covering Y from 100 to 500.
			SpecialValueMarker marker1 = new SpecialValueMarker(100f, 500f);
			marker1.Label = "Range marker";
			marker1.LabelColor = Color.Blue;
			marker1.LabelFont = new Font(FontFamily.GenericSansSerif, 16, FontStyle.Bold);
			marker1.LabelHorizontalAlignment = StringAlignment.Center;
			marker1.LabelVerticalAlignment = VerticalAlignment.Bottom;
			marker1.FillColor.FillMode = ChartFillMode.Gradient;
			marker1.FillColor.Color1 = Color.Yellow;
			marker1.FillColor.Color2 = Color.DarkOrange;
			marker1.FillColor.Angle = 90;
			this.chartWinControl.Graph.YAxis.SpecialValues.Add(marker1);

			// The item order mirrors the Add order above: index 0 is the line marker and index 1
			// is the range marker.
			this.cmbMarker.Items.Add("First marker");
			this.cmbMarker.Items.Add("Second marker");

			// This comes after both markers are added, so a lookup at index 0 finds the line
			// marker.
			this.cmbMarker.SelectedIndex = 0;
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

		private void cmbMarker_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The PropertyGrid edits the chart's own marker object, not a copy made here.
			this.prpSpecialValueMarker.SelectedObject = 
				this.chartWinControl.Graph.YAxis.SpecialValues[this.cmbMarker.SelectedIndex];
		}

		public DataArt.ChartManager.Win.ChartWinControl ChartWinControl
		{
			get { return this.chartWinControl; }
		}

		public SampleData SampleDataToLoad
		{
			get { return SampleData.Series3Groups3; }
		}
	}
}
