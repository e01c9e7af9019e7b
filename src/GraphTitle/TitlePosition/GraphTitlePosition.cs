using System;
using System.Drawing;
using System.Windows.Forms;

namespace NETChartWinFormsSamples.GraphTitle.TitlePosition
{
	/// <summary>
	/// Graph title position: the list holds every title position, and the title moves to the
	/// chosen one.
	/// </summary>
	public class GraphTitlePosition : System.Windows.Forms.UserControl, IChartSampleControl
	{
		private DataArt.ChartManager.Win.ChartWinControl chartWinControl;
		private ListBox lstTitlePosition;
		private System.ComponentModel.Container components = null;

		public GraphTitlePosition()
		{
			// This call is required by the Windows.Forms Designer.
			this.InitializeComponent();

			// The position is set before the list is filled, so the selection made at the end of
			// the constructor matches the chart.
			this.chartWinControl.GraphTitle.Position = DataArt.ChartManager.Chart.TitlePosition.BottomRight;

			// populate lstTitlePosition with values from DataArt.ChartManager.Chart.TitlePosition
			Array positions = Enum.GetValues(typeof(DataArt.ChartManager.Chart.TitlePosition));
			// The list holds the boxed enum values themselves, so SelectedItem can be cast
			// straight back to TitlePosition in the handler.
			foreach (object position in positions)
				this.lstTitlePosition.Items.Add(position);

			// set the selected item
			this.lstTitlePosition.SelectedIndexChanged += new EventHandler(this.lstTitlePosition_SelectedIndexChanged);
			// The handler is attached before this line, so selecting the item writes the same
			// position back to the title.
			this.lstTitlePosition.SelectedItem = this.chartWinControl.GraphTitle.Position;
		}

		#region IChartSampleControl Members

		public DataArt.ChartManager.Win.ChartWinControl ChartWinControl
		{
			get { return this.chartWinControl; }
		}

		public SampleData SampleDataToLoad
		{
			get { return SampleData.Series3Groups3; }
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

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.chartWinControl = new DataArt.ChartManager.Win.ChartWinControl();
			this.lstTitlePosition = new ListBox();
			this.SuspendLayout();
			this.chartWinControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.chartWinControl.BackColor = Color.White;
			this.chartWinControl.BackgroundColor.Color2 = Color.Empty;
			this.chartWinControl.Location = new Point(0, 0);
			this.chartWinControl.Name = "chartWinControl";
			this.chartWinControl.Size = new Size(440, 400);
			this.chartWinControl.TabIndex = 0;
			this.chartWinControl.Text = "chartWinControl1";
			this.lstTitlePosition.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.lstTitlePosition.Location = new Point(448, 8);
			this.lstTitlePosition.Name = "lstTitlePosition";
			this.lstTitlePosition.Size = new Size(200, 120);
			this.lstTitlePosition.TabIndex = 1;
			this.Controls.Add(this.lstTitlePosition);
			this.Controls.Add(this.chartWinControl);
			this.Name = "GraphTitlePosition";
			this.Size = new Size(660, 400);
			this.ResumeLayout(false);

		}

		private void lstTitlePosition_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The cast assumes every list item is a TitlePosition, which the constructor
			// guarantees.
			this.chartWinControl.GraphTitle.Position = (DataArt.ChartManager.Chart.TitlePosition)this.lstTitlePosition.SelectedItem;
		}
	}
}
