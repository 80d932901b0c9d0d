namespace Quatezo.IO
{
	/// <summary>
	/// Base class for providing file comparison objects.
	/// </summary>
	public abstract class FileComparer
	{
		/// <summary>
		/// Protected constructor.
		/// </summary>
		protected FileComparer()
		{
		}

		/// <summary>
		/// Compares two file info instances.
		/// </summary>
		/// <param name="x">File info instance.</param>
		/// <param name="y">File info instance.</param>
		/// <returns>A <see cref="FileComparisonResult"/> value.</returns>
		public abstract FileComparisonResult Compare(IFileInfo x, IFileInfo y);

		/// <summary>
		/// Operator plus.
		/// </summary>
		/// <param name="left">Comparer instance.</param>
		/// <param name="right">Comparer instance.</param>
		/// <returns>An <see cref="AndFileComparer"/> instance with the comparers.</returns>
		public static FileComparer operator +(FileComparer left, FileComparer right)
		{
			// Plus builds the same composite as the and operator, so a + b and a & b give equal
			// results. Each call wraps only two comparers, so chaining a + b + c nests one
			// composite inside another.
			return new AndFileComparer(new FileComparer[] { left, right });
		}

		/// <summary>
		/// Operator and.
		/// </summary>
		/// <param name="left">Comparer instance.</param>
		/// <param name="right">Comparer instance.</param>
		/// <returns>An <see cref="AndFileComparer"/> instance with the comparers.</returns>
		public static FileComparer operator &(FileComparer left, FileComparer right)
		{
			// The two operands are stored in left then right order; any short-circuiting depends
			// on how the composite walks that array.
			return new AndFileComparer(new FileComparer[] { left, right });
		}

		/// <summary>
		/// Operator or.
		/// </summary>
		/// <param name="left">Comparer instance.</param>
		/// <param name="right">Comparer instance.</param>
		/// <returns>An <see cref="OrFileComparer"/> instance with the comparers.</returns>
		public static FileComparer operator |(FileComparer left, FileComparer right)
		{
			// Only two comparers are wrapped per call, so a | b | c nests composites rather than
			// flattening them.
			return new OrFileComparer(new FileComparer[] { left, right });
		}

		/// <summary>
		/// Operator not.
		/// </summary>
		/// <param name="comparer">Comparer instance.</param>
		/// <returns>A <see cref="NotFileComparer"/> instance with the comparer.</returns>
		public static FileComparer operator !(FileComparer comparer)
		{
			// The comparer is wrapped as given, so applying not twice yields two nested wrappers,
			// not the original instance.
			return new NotFileComparer(comparer);
		}
	}
}
