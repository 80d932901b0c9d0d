namespace Quatezo.IO
{
	/// <summary>
	/// The result of a file comparison.
	/// </summary>
	public enum FileComparisonResult
	{
		/// <summary>
		/// The files are equal.
		/// </summary>
		Equal,

		/// <summary>
		/// The files are not equal.
		/// </summary>
		NotEqual
	}
}
