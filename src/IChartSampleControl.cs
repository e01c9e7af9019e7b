namespace NETChartWinFormsSamples
{
	/// <summary>
	/// A sample control that the main form shows: its chart, and the data file to load into it.
	/// </summary>
	public interface IChartSampleControl
	{
		DataArt.ChartManager.Win.ChartWinControl ChartWinControl { get; }
		SampleData SampleDataToLoad { get; }
	}

	/// <summary>
	/// A sample that loads its own data; the main form calls LoadData after the standard data.
	/// </summary>
	public interface ICustomDataLoader
	{
		void LoadData();
	}

	/// <summary>
	/// The data files that the main form loads; CustomData loads none.
	/// </summary>
	public enum SampleData
	{
		Series3Groups3,
		Series1Groups10,
		Series1Groups30,
		Series2Groups10,
		Series10Groups5,
		Series30Groups1,
		CustomData
	}
}
