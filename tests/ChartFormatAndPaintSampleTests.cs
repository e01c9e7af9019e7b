/*
 * Xunit tests for samples that format label and tooltip text, drill into data, and paint under or
 * over the chart. Text checks change the sample's format text box and read the strings the chart
 * generates. Paint checks call Program.Render and compare pixels before and after a check box
 * changes. Each assertion therefore depends on what the sample draws, not on its settings.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataArt.ChartManager.Graph;
using DataArt.ChartManager.Win;
using NETChartWinFormsSamples.Chart.AfterPaint;
using NETChartWinFormsSamples.Chart.BackgroundImage;
using NETChartWinFormsSamples.Chart.BeforePaint;
using NETChartWinFormsSamples.Chart.DrillDownEvents;
using NETChartWinFormsSamples.Chart.TooltipFormat;
using NETChartWinFormsSamples.Chart.ValueFormat;
using Xunit;

namespace Tests
{
	public class ChartFormatAndPaintSampleTests
	{
		[Fact]
		public void LoadedImageIsDrawnUnderTheChart()
		{
			ChartBackgroundImage sample = Program.Show<ChartBackgroundImage>("Chart Background Image");
			// A fixed name in the temp folder, so each run overwrites the same file.
			string file = Path.Combine(Path.GetTempPath(), "ChartFormatAndPaintSampleTests.png");
			using (Bitmap image = new Bitmap(100, 100))
			{
				// The whole 100 by 100 image is filled with one colour, so any pixel the image
				// covers reads as gold.
				using (Graphics g = Graphics.FromImage(image)) g.Clear(Color.Gold);
				image.Save(file, ImageFormat.Png);
			}
			ChartWinControl chart = sample.ChartWinControl;
			sample.LoadImage(file);
			// The pixel 10 points in from the left and bottom edges must come from the loaded
			// image, not from the chart's own fill.
			Assert.Equal(Color.Gold.ToArgb(), Program.Render(chart).GetPixel(10, chart.Height - 10).ToArgb());
		}

		[Fact]
		public void ClickingAValueShowsItsGroupAloneUntilBack()
		{
			DrillDownEvents sample = Program.Show<DrillDownEvents>("Drill Down Events");
			ChartWinControl chart = sample.ChartWinControl;
			// The sample's own ValueClick handler is read by name and called directly, standing in
			// for a mouse click on value (1, 2).
			Program.Get<ValueEventHandler>(chart, "ValueClick")(chart, new ValueEventArgs(1, 2));
			// After drilling down, one group remains with all three series.
			Assert.Equal(new[] { 1, 3 }, new[] { chart.Chart.Data.GroupCount, chart.Chart.Data.SeriesCount });
			Assert.Equal("Group 2", chart.Chart.Data.GetGroupTitle(0));
			Button back = Program.Get<Button>(sample, "btnBack");
			Program.Click(back);
			// Back restores the four groups and leaves the button disabled.
			Assert.Equal(4, chart.Chart.Data.GroupCount);
			Assert.False(back.Enabled);
		}

		[Fact]
		public void DataLabelFormatFollowsTheTextBox()
		{
			ValueFormat sample = Program.Show<ValueFormat>("Data Label Formatting");
			Assert.Equal("$431", sample.ChartWinControl.GetDataLabelText(0, 0));
			// Only the text box changes; the next label request already uses the new pattern, with
			// each $(...) placeholder replaced.
			Program.Get<TextBox>(sample, "txtFormat").Text = "$(SeriesTitle), $(GroupTitle): $(Value)";
			// Series index 1 is titled Series 2 and group index 2 is Mar, so the indices are
			// zero-based.
			Assert.Equal("Series 2, Mar: 648", sample.ChartWinControl.GetDataLabelText(1, 2));
		}

		[Fact]
		public void TooltipFormatFollowsTheTextBox()
		{
			TooltipFormat sample = Program.Show<TooltipFormat>("Tooltip Formatting");
			Program.Get<TextBox>(sample, "txtFormat").Text = "$(GroupTitle) / $(SeriesTitle) = $(Value)";
			Assert.Equal("Mar / Series 2 = 648", sample.ChartWinControl.GetTooltipText(1, 2));
		}

		[Fact]
		public void WatermarkIsDrawnWhileChecked()
		{
			BeforePaint sample = Program.Show<BeforePaint>("BeforePaint Event");
			// The colour is read from the sample's private field, so the scan below looks for
			// exactly what the sample paints.
			int watermark = Program.Get<Color>(sample, "watermarkColor").ToArgb();
			Bitmap on = Program.Render(sample.ChartWinControl);
			// Only the middle row is scanned, so the watermark must cross it.
			Assert.Contains(watermark, Enumerable.Range(0, on.Width).Select(x => on.GetPixel(x, on.Height / 2).ToArgb()));
			Program.Get<CheckBox>(sample, "chkWatermark").Checked = false;
			Bitmap off = Program.Render(sample.ChartWinControl);
			Assert.DoesNotContain(watermark, Enumerable.Range(0, off.Width).Select(x => off.GetPixel(x, off.Height / 2).ToArgb()));
		}

		[Fact]
		public void StampIsDrawnOverTheChartWhileChecked()
		{
			AfterPaint sample = Program.Show<AfterPaint>("AfterPaint Event");
			ChartWinControl chart = sample.ChartWinControl;
			Color on = Program.Render(chart).GetPixel(chart.Width / 2, chart.Height / 2);
			Program.Get<CheckBox>(sample, "chkStamp").Checked = false;
			Color off = Program.Render(chart).GetPixel(chart.Width / 2, chart.Height / 2);
			// The stamp adds red at the centre, so red minus green there drops once it is turned
			// off; the message prints both colours on failure.
			Assert.True(on.R - on.G > off.R - off.G, on + " / " + off);
		}
	}
}
