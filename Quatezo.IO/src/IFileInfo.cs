using System;
using System.IO;

namespace Quatezo.IO
{
	/// <summary>
	/// Information about a file, as the file comparers read it. The caller supplies the implementation.
	/// </summary>
	public interface IFileInfo
	{
		/// <summary>
		/// Gets the attributes of the file.
		/// </summary>
		FileAttributes Attributes { get; }

		/// <summary>
		/// Gets the time the file was last written to.
		/// </summary>
		DateTime LastWriteTime { get; }
	}
}
