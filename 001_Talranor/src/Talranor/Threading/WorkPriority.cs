namespace Talranor.Threading
{
	/// <summary>
	/// The priority hint of the next work.
	/// </summary>
	public enum WorkPriority
	{
		/// <summary>
		/// Higher numbers mean higher priority; the spacing leaves room for values in between.
		/// </summary>
		VeryHigh = 100,
		High = 80,
		Medium = 60,
		BelowMedium = 40,
		Low = 30,
		Lowest = 20
	}
}
