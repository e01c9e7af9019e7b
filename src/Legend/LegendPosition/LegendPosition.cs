/*
 * Lists every LegendPosition value and moves the chart's legend to whichever one is selected. The
 * constructor sets BottomRight and fills the list. Only then does it attach the selection handler
 * and select the current position. That selection fires the handler, which assigns the same
 * position back, so the list and the legend agree from the start.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DataArt.ChartManager;
using DataArt.ChartManager.Design;
using DataArt.ChartManager.Legend;

namespace NETChartWinFormsSamples.Legend.LegendPosition
{
	/// <summary>
	/// Summary description for LegendPosition.
	/// </summary>
	public partial class LegendPosition : System.Windows.Forms.UserControl, IChartSampleControl
	{
		private DataArt.ChartManager.Win.ChartWinControl chartWinControl;
		private System.Windows.Forms.ListBox lstLegendPosition;
		private System.ComponentModel.Container components = null;

		public LegendPosition()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// The legend must get a position before the list selection below reads it.
			chartWinControl.Legend.Position = DataArt.ChartManager.Legend.LegendPosition.BottomRight;
			
			// poplulate lstLegendPosition with values from DataArt.ChartManager.Legend.LegendPosition
			Array positions = Enum.GetValues(typeof(DataArt.ChartManager.Legend.LegendPosition));
			// Every enum value is added, so any listed entry is a valid position.
			foreach (object position in positions)
				lstLegendPosition.Items.Add(position);

			// set the selected item
			lstLegendPosition.SelectedIndexChanged += new EventHandler(lstLegendPosition_SelectedIndexChanged);
			// The handler is already attached at this point, so this assignment runs it once.
			lstLegendPosition.SelectedItem = chartWinControl.Legend.Position;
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


		private void lstLegendPosition_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The cast unboxes the enum value the list stores, so SelectedItem must be non-null.
			chartWinControl.Legend.Position = (DataArt.ChartManager.Legend.LegendPosition)lstLegendPosition.SelectedItem;
		}
	}
}
