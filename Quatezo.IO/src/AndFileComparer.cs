namespace Quatezo.IO
{
	/// <summary>
	/// Compares two file info instances as equal only when every comparer it holds says so.
	/// </summary>
	public class AndFileComparer : FileComparer
	{
		private readonly FileComparer[] _comparers;

		/// <summary>
		/// Initializes a new instance with the comparers to combine.
		/// </summary>
		/// <param name="comparers">Comparer instances.</param>
		public AndFileComparer(FileComparer[] comparers)
		{
			_comparers = comparers;
		}

		/// <summary>
		/// Compares two file info instances.
		/// </summary>
		/// <param name="x">File info instance.</param>
		/// <param name="y">File info instance.</param>
		/// <returns>A <see cref="FileComparisonResult"/> value.</returns>
		public override FileComparisonResult Compare(IFileInfo x, IFileInfo y)
		{
			foreach (FileComparer comparer in _comparers)
			{
				if (comparer.Compare(x, y) == FileComparisonResult.NotEqual)
				{
					return FileComparisonResult.NotEqual;
				}
			}

			return FileComparisonResult.Equal;
		}
	}
}
