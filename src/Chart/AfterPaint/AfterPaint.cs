// PLACEHOLDER: to be replaced by the real sample.
namespace NETChartWinFormsSamples.Chart.AfterPaint
{
	public class AfterPaint : System.Windows.Forms.UserControl
	{
	}
}
