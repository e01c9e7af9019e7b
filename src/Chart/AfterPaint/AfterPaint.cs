using System;
using System.Drawing;
using System.Windows.Forms;

namespace NETChartWinFormsSamples.Chart.AfterPaint
{
	/// <summary>
	/// Sample panel that stamps the chart "DRAFT" in its AfterPaint event. The event comes after
	/// everything else is drawn, so the stamp lies over the graph; it is half transparent.
	/// </summary>
	public class AfterPaint : System.Windows.Forms.UserControl, IChartSampleControl
	{
		private DataArt.ChartManager.Win.ChartWinControl chartWinControl;
		private CheckBox chkStamp;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public AfterPaint()
		{
			// This call is required by the Windows.Forms Designer.
			this.InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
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
			this.chkStamp = new CheckBox();
			this.SuspendLayout();
			this.chartWinControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.chartWinControl.BackColor = Color.White;
			this.chartWinControl.BackgroundColor.Color2 = Color.Empty;
			this.chartWinControl.Location = new Point(0, 0);
			this.chartWinControl.Name = "chartWinControl";
			this.chartWinControl.Size = new Size(440, 400);
			this.chartWinControl.TabIndex = 0;
			this.chartWinControl.Text = "chartWinControl1";
			this.chartWinControl.AfterPaint += new PaintEventHandler(this.chartWinControl_AfterPaint);
			this.chkStamp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.chkStamp.Checked = true;
			this.chkStamp.Location = new Point(448, 8);
			this.chkStamp.Name = "chkStamp";
			this.chkStamp.Size = new Size(200, 20);
			this.chkStamp.TabIndex = 1;
			this.chkStamp.Text = "Draw draft stamp";
			this.chkStamp.CheckedChanged += new EventHandler(this.chkStamp_CheckedChanged);
			this.Controls.Add(this.chkStamp);
			this.Controls.Add(this.chartWinControl);
			this.Name = "AfterPaint";
			this.Size = new Size(660, 400);
			this.ResumeLayout(false);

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
		/// Draws a tilted, half transparent stamp in the middle of the chart: a framed word on a
		/// light red fill. Its size follows the chart; e.ClipRectangle is the whole chart.
		/// </summary>
		private void chartWinControl_AfterPaint(object sender, PaintEventArgs e)
		{
			if (!this.chkStamp.Checked)
			{
				return;
			}
			Rectangle r = e.ClipRectangle;
			RectangleF stamp = new RectangleF(-r.Width / 4f, -r.Height / 10f, r.Width / 2f, r.Height / 5f);
			System.Drawing.Drawing2D.GraphicsState state = e.Graphics.Save();
			e.Graphics.TranslateTransform(r.Left + r.Width / 2f, r.Top + r.Height / 2f);
			e.Graphics.RotateTransform(-20);
			using (Brush fill = new SolidBrush(Color.FromArgb(48, Color.Red)))
			using (Brush ink = new SolidBrush(Color.FromArgb(160, Color.Red)))
			using (Pen pen = new Pen(Color.FromArgb(160, Color.Red), 4))
			using (Font font = new Font(FontFamily.GenericSansSerif, stamp.Height / 2, FontStyle.Bold, GraphicsUnit.Pixel))
			using (StringFormat format = new StringFormat())
			{
				format.Alignment = format.LineAlignment = StringAlignment.Center;
				e.Graphics.FillRectangle(fill, stamp);
				e.Graphics.DrawRectangle(pen, stamp.X, stamp.Y, stamp.Width, stamp.Height);
				e.Graphics.DrawString("DRAFT", font, ink, stamp, format);
			}
			e.Graphics.Restore(state);
		}

		private void chkStamp_CheckedChanged(object sender, System.EventArgs e)
		{
			this.chartWinControl.Invalidate();
		}
	}
}
