/*
 * Lets the user edit a chart legend's spacing, border, marker and font settings through numeric
 * up-down boxes and color and font pickers. The constructor first writes starting values into the
 * legend and then copies those values into the editors. The numbers go through SetSafeUDValue,
 * because the NumericUpDown.Value setter throws ArgumentOutOfRangeException for a value outside
 * Minimum..Maximum. Each handler below reads one editor and copies its value straight back to the
 * matching legend property. So the legend is the single store, and the editors only mirror it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using DataArt.ChartManager;
using DataArt.ChartManager.Design;
using DataArt.ChartManager.Legend;

namespace NETChartWinFormsSamples.Legend.FontAndBorder
{
	/// <summary>
	/// Summary description for LegendFontAndBorder.
	/// </summary>
	public partial class LegendFontAndBorder : System.Windows.Forms.UserControl, IChartSampleControl
	{
		private DataArt.ChartManager.Win.ChartWinControl chartWinControl;
		private System.Windows.Forms.Label lblLineIndent;
		private System.Windows.Forms.Label lblColumnIndent;
		private System.Windows.Forms.NumericUpDown udColumnIndent;
		private System.Windows.Forms.NumericUpDown udLineIndent;
		private System.Windows.Forms.Label lblBorderColor;
		private System.Windows.Forms.NumericUpDown udBorderWidth;
		private System.Windows.Forms.Label lblBorder;
		private System.Windows.Forms.Label lblBorderIndent;
		private System.Windows.Forms.NumericUpDown udBorderIndent;
		private DataArt.ChartManager.Design.ChooseColorControl cBorder;
		private System.Windows.Forms.Label lblMarkerBorderColor;
		private System.Windows.Forms.Label lblMarkerIndent;
		private System.Windows.Forms.NumericUpDown udMarkerIndent;
		private System.Windows.Forms.NumericUpDown udMarkerSize;
		private System.Windows.Forms.Label lblMarkerSize;
		private DataArt.ChartManager.Design.ChooseColorControl cMarkerBorderColor;
		private System.Windows.Forms.Label lblFontAndColor;
		private DataArt.ChartManager.Design.ChooseFontAndColorControl fcFontAndColor;
		private System.Windows.Forms.GroupBox grpIndents;
		private System.Windows.Forms.GroupBox grpBorder;
		private System.Windows.Forms.GroupBox grpMarkers;
		private System.ComponentModel.Container components = null;

		public LegendFontAndBorder()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// set fonts and colors
			DataArt.ChartManager.Legend.Legend legend = chartWinControl.Legend;
			legend.BorderIndent = 5;
			legend.BorderWidth = 1;
			legend.MarkerIndent = 5;
			legend.DefaultMarkerSettings.Size = 10;
			legend.LineIndent = 5;
			legend.ColumnIndent = 5;

			legend.BorderColor = Color.Blue;
			legend.DefaultMarkerSettings.BorderColor = Color.Red;
			legend.FontColor = Color.Green;
			legend.Font = new Font(FontFamily.GenericSerif, 12);

			// init control values
			SetSafeUDValue(udBorderIndent, legend.BorderIndent);
			// If ValueChanged handlers are attached, each call here also writes the possibly
			// clamped value back to the legend.
			SetSafeUDValue(udBorderWidth, legend.BorderWidth);
			SetSafeUDValue(udMarkerIndent, legend.MarkerIndent);
			SetSafeUDValue(udMarkerSize, legend.DefaultMarkerSettings.Size);
			SetSafeUDValue(udLineIndent, legend.LineIndent);
			SetSafeUDValue(udColumnIndent, legend.ColumnIndent);
			
			// The font editor is filled from the legend's FontColor and Font, so it opens showing
			// green 12-point generic serif.
			cBorder.SelectedColor = legend.BorderColor;
			fcFontAndColor.SelectedColor = legend.FontColor;
			fcFontAndColor.SelectedFont = legend.Font;
			cMarkerBorderColor.SelectedColor = legend.DefaultMarkerSettings.BorderColor;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region IChartSampleControl Members

		public DataArt.ChartManager.Win.ChartWinControl ChartWinControl
		{
			get
			{
				return chartWinControl;
			}
		}

		public SampleData SampleDataToLoad
		{
			get
			{
				return SampleData.Series10Groups5;
			}
		}
		#endregion


		/// <summary>
		/// Clamps the value into the box's range before assigning it. For a box with Minimum 0 and
		/// Maximum 20, 25 becomes 20, -3 becomes 0 and 5 stays 5.
		/// </summary>
		public static void SetSafeUDValue(System.Windows.Forms.NumericUpDown ud, decimal value)
		{         
			if(value > ud.Maximum)
			{
				ud.Value = ud.Maximum;
			}
			else if(value < ud.Minimum)
			{
				ud.Value = ud.Minimum;
			}
			else 
				ud.Value = value; 
		}

		private void fcFontAndColor_Dirty(object sender, System.EventArgs e)
		{
			// A single picker carries both font and color, so both are copied each time it reports
			// a change.
			chartWinControl.Legend.FontColor = fcFontAndColor.SelectedColor;
			chartWinControl.Legend.Font = fcFontAndColor.SelectedFont;
		}

		private void udLineIndent_ValueChanged(object sender, System.EventArgs e)
		{
			// The decimal-to-int cast truncates toward zero, so 2.7 would become 2 if the box
			// allowed decimals.
			chartWinControl.Legend.LineIndent = (int)udLineIndent.Value;
		}

		private void udColumnIndent_ValueChanged(object sender, System.EventArgs e)
		{
			chartWinControl.Legend.ColumnIndent = (int)udColumnIndent.Value;
		
		}

		private void cBorder_Dirty(object sender, System.EventArgs e)
		{
			// Border color and width are separate legend properties, each fed by its own editor.
			chartWinControl.Legend.BorderColor = cBorder.SelectedColor;
		}

		private void udBorderWidth_ValueChanged(object sender, System.EventArgs e)
		{
			chartWinControl.Legend.BorderWidth = (int)udBorderWidth.Value;
		}

		private void udBorderIndent_ValueChanged(object sender, System.EventArgs e)
		{
			chartWinControl.Legend.BorderIndent = (int)udBorderIndent.Value;
		}

		private void udMarkerSize_ValueChanged(object sender, System.EventArgs e)
		{
			// The size goes to DefaultMarkerSettings rather than to the legend itself, as does the
			// marker border color below.
			chartWinControl.Legend.DefaultMarkerSettings.Size = (int)udMarkerSize.Value;
		
		}

		private void udMarkerIndent_ValueChanged(object sender, System.EventArgs e)
		{
			chartWinControl.Legend.MarkerIndent = (int)udMarkerIndent.Value;
		}

		private void cMarkerBorderColor_Dirty(object sender, System.EventArgs e)
		{
			// The color is read from SelectedColor when the picker reports a change.
			chartWinControl.Legend.DefaultMarkerSettings.BorderColor = cMarkerBorderColor.SelectedColor;
		}

	}
}
