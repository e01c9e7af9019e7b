using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DataArt.ChartManager.Chart;

namespace NETChartWinFormsSamples.Chart.TransparentBackGround
{
	/// <summary>
	/// Summary description for TransparentBackGround.
	/// </summary>
	public partial class TransparentBackGround : System.Windows.Forms.UserControl, IChartSampleControl
	{
		private DataArt.ChartManager.Win.ChartWinControl chartWinControl;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public TransparentBackGround()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

			// UserPaint lets OnPaint below draw this control's own background. DoubleBuffer with
			// AllPaintingInWmPaint does the painting in one buffered pass, which cuts flicker on
			// resize.
			this.SetStyle(ControlStyles.DoubleBuffer |
				ControlStyles.AllPaintingInWmPaint | 
				ControlStyles.ResizeRedraw |
				ControlStyles.UserPaint, true);

			this.chartWinControl.BackgroundColor.FillMode = ChartFillMode.Gradient;
			// Color1 is transparent, so at that end of the gradient the chart shows what lies
			// behind it instead of a solid colour.
			this.chartWinControl.BackgroundColor.Color1 = Color.Transparent;
			this.chartWinControl.BackgroundColor.Color2 = Color.Coral;
			// Must be set horizontal, so that desired effect will occur
			this.chartWinControl.BackgroundColor.Angle = 0;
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

		protected override void OnPaint(PaintEventArgs pevent)
		{
			base.OnPaintBackground (pevent);
			// Covers the whole control. An angle of 90 runs the yellow-to-light-blue gradient from
			// top to bottom.
			Rectangle r = new Rectangle(0, 0, this.Width, this.Height);
			using(LinearGradientBrush lb = new LinearGradientBrush( r, Color.Yellow,
				Color.LightBlue, 90))
			{
				pevent.Graphics.FillRectangle(lb, r);
			}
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
