// PLACEHOLDER: to be replaced by the real sample.
namespace NETChartWinFormsSamples.Axis.FixedRange
{
	public class FixedRange : System.Windows.Forms.UserControl
	{
	}
}
