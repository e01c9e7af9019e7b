// PLACEHOLDER: to be replaced by the real sample.
namespace NETChartWinFormsSamples.ColoredChartAreas.Legend
{
	public class LegendColors : System.Windows.Forms.UserControl
	{
	}
}
