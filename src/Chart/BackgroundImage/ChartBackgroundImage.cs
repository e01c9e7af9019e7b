using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NETChartWinFormsSamples.Chart.BackgroundImage
{
	/// <summary>
	/// Sample panel that puts a picture from a file behind the chart. The chart stretches its
	/// BackgroundImage over its background fill and draws the title, legend and graph over it.
	/// </summary>
	public class ChartBackgroundImage : System.Windows.Forms.UserControl, IChartSampleControl
	{
		private DataArt.ChartManager.Win.ChartWinControl chartWinControl;
		private System.Windows.Forms.Button btnLoadImage;
		private System.Windows.Forms.Button btnClearImage;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ChartBackgroundImage()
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
			this.btnLoadImage = new System.Windows.Forms.Button();
			this.btnClearImage = new System.Windows.Forms.Button();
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
			// btnLoadImage
			// 
			this.btnLoadImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnLoadImage.Location = new System.Drawing.Point(448, 8);
			this.btnLoadImage.Name = "btnLoadImage";
			this.btnLoadImage.Size = new System.Drawing.Size(108, 23);
			this.btnLoadImage.TabIndex = 1;
			this.btnLoadImage.Text = "Load image...";
			this.btnLoadImage.Click += new System.EventHandler(this.btnLoadImage_Click);
			// 
			// btnClearImage
			// 
			this.btnClearImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClearImage.Location = new System.Drawing.Point(448, 36);
			this.btnClearImage.Name = "btnClearImage";
			this.btnClearImage.Size = new System.Drawing.Size(108, 23);
			this.btnClearImage.TabIndex = 2;
			this.btnClearImage.Text = "Clear image";
			this.btnClearImage.Click += new System.EventHandler(this.btnClearImage_Click);
			// 
			// ChartBackgroundImage
			// 
			this.Controls.Add(this.btnClearImage);
			this.Controls.Add(this.btnLoadImage);
			this.Controls.Add(this.chartWinControl);
			this.Name = "ChartBackgroundImage";
			this.Size = new System.Drawing.Size(660, 400);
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

		private void btnLoadImage_Click(object sender, System.EventArgs e)
		{
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				dialog.Filter = "Image files (*.bmp;*.gif;*.jpg;*.jpeg;*.png)|*.bmp;*.gif;*.jpg;*.jpeg;*.png|All files (*.*)|*.*";
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					this.LoadImage(dialog.FileName);
				}
			}
		}

		/// <summary>
		/// Makes the image in the file the chart's background. Setting BackgroundImage redraws
		/// the chart at once.
		/// </summary>
		public void LoadImage(string fileName)
		{
			this.SetImage(Image.FromFile(fileName));
		}

		private void btnClearImage_Click(object sender, System.EventArgs e)
		{
			this.SetImage(null);
		}

		/// <summary>
		/// Image.FromFile keeps its file open until the image is disposed, so the image that is
		/// replaced is disposed here.
		/// </summary>
		private void SetImage(Image image)
		{
			Image old = this.chartWinControl.BackgroundImage;
			this.chartWinControl.BackgroundImage = image;
			if (old != null)
			{
				old.Dispose();
			}
		}
	}
}
