// PLACEHOLDER: to be replaced by the real sample.
namespace NETChartWinFormsSamples.Legend.TextLabels
{
	public class LegendTextLabels : System.Windows.Forms.UserControl
	{
	}
}
