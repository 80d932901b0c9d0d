namespace Quatezo.IO
{
	/// <summary>
	/// Compares two file info instances by their file attributes.
	/// </summary>
	public class FileAttributesComparer : FileComparer
	{
		/// <summary>
		/// Compares two file info instances.
		/// </summary>
		/// <param name="x">File info instance.</param>
		/// <param name="y">File info instance.</param>
		/// <returns>A <see cref="FileComparisonResult"/> value.</returns>
		public override FileComparisonResult Compare(IFileInfo x, IFileInfo y)
		{
			// Attributes are compared as a whole value, so a difference in any single flag makes
			// the files unequal.
			if (x.Attributes != y.Attributes)
			{
				return FileComparisonResult.NotEqual;
			}

			return FileComparisonResult.Equal;
		}
	}
}
