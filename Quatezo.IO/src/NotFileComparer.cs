namespace Quatezo.IO
{
	/// <summary>
	/// Gives the opposite of the comparer it wraps.
	/// </summary>
	public class NotFileComparer : FileComparer
	{
		private readonly FileComparer _comparer;

		/// <summary>
		/// Initializes a new instance with the comparer to invert.
		/// </summary>
		/// <param name="comparer">Comparer instance.</param>
		public NotFileComparer(FileComparer comparer)
		{
			_comparer = comparer;
		}

		/// <summary>
		/// Compares two file info instances.
		/// </summary>
		/// <param name="x">File info instance.</param>
		/// <param name="y">File info instance.</param>
		/// <returns>A <see cref="FileComparisonResult"/> value.</returns>
		public override FileComparisonResult Compare(IFileInfo x, IFileInfo y)
		{
			if (_comparer.Compare(x, y) == FileComparisonResult.Equal)
			{
				return FileComparisonResult.NotEqual;
			}

			return FileComparisonResult.Equal;
		}
	}
}
