// PLACEHOLDER: to be replaced by the real sample.
namespace NETChartWinFormsSamples.Chart.TooltipFormat
{
	public class TooltipFormat : System.Windows.Forms.UserControl
	{
	}
}
