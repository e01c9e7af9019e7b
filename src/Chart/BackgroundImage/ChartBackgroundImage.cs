// PLACEHOLDER: to be replaced by the real sample.
namespace NETChartWinFormsSamples.Chart.BackgroundImage
{
	public class ChartBackgroundImage : System.Windows.Forms.UserControl
	{
	}
}
