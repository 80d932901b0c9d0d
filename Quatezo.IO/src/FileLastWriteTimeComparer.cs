namespace Quatezo.IO
{
	/// <summary>
	/// Compares two file info instances by their last write time.
	/// </summary>
	public class FileLastWriteTimeComparer : FileComparer
	{
		/// <summary>
		/// Compares two file info instances.
		/// </summary>
		/// <param name="x">File info instance.</param>
		/// <param name="y">File info instance.</param>
		/// <returns>A <see cref="FileComparisonResult"/> value.</returns>
		public override FileComparisonResult Compare(IFileInfo x, IFileInfo y)
		{
			// Times must match exactly; values differing by any tick, or stored with different
			// clock resolution, count as unequal.
			if (x.LastWriteTime != y.LastWriteTime)
			{
				return FileComparisonResult.NotEqual;
			}

			return FileComparisonResult.Equal;
		}
	}
}
