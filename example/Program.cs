/*
 * Runs a console demonstration of the file comparers, TransferOptions and the two license
 * exception types. Main writes two files with different last write times into a fresh temp folder,
 * prints each comparer's result and the combined results, then deletes the folder. It then prints
 * two TransferOptions instances through PrintOptions and, for each license exception, the message
 * and status of one raised without arguments.
 */
using System;
using System.IO;
using Quatezo.IO;

namespace Example
{
    /// <summary>The caller's file info: the library takes IFileInfo and holds no implementation of it.</summary>
    internal class LocalFileInfo : IFileInfo
    {
        /// <summary>
        /// Wraps FileInfo, which reads the file's state on first property access and keeps it, so
        /// later changes to the file are not seen through this instance.
        /// </summary>
        private readonly FileInfo _file;

        public LocalFileInfo(string path)
        {
            _file = new FileInfo(path);
        }

        public FileAttributes Attributes { get { return _file.Attributes; } }

        public DateTime LastWriteTime { get { return _file.LastWriteTime; } }
    }

    internal static class Program
    {
        private static void Main()
        {
            // A random name under the temp folder keeps each run's files apart; the whole folder
            // is removed with its contents once the comparisons are printed.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            string first = Path.Combine(folder, "a.txt");
            string second = Path.Combine(folder, "b.txt");
            File.WriteAllText(first, "a");
            File.WriteAllText(second, "b");
            // Distinct last write times make the write time comparer report NotEqual, while both
            // files are created the same way, so their attributes can match.
            File.SetLastWriteTime(first, new DateTime(2020, 1, 1));
            File.SetLastWriteTime(second, new DateTime(2021, 1, 1));

            // Created after the times are set, so the wrapped FileInfo reads the new values.
            IFileInfo x = new LocalFileInfo(first);
            IFileInfo y = new LocalFileInfo(second);
            FileComparer a = new FileAttributesComparer();
            FileComparer b = new FileLastWriteTimeComparer();
            Console.WriteLine("Comparing {0} and {1}", first, second);
            Console.WriteLine("FileAttributesComparer:    {0}", a.Compare(x, y));
            Console.WriteLine("FileLastWriteTimeComparer: {0}", b.Compare(x, y));
            // The tests expect & and + to need every operand Equal, | to need just one, and ! to
            // invert its operand.
            Console.WriteLine("a & b: {0}", (a & b).Compare(x, y));
            Console.WriteLine("a + b: {0}", (a + b).Compare(x, y));
            Console.WriteLine("a | b: {0}", (a | b).Compare(x, y));
            Console.WriteLine("!a:    {0}", (!a).Compare(x, y));
            Directory.Delete(folder, true);

            PrintOptions("new TransferOptions()", new TransferOptions());
            PrintOptions("new TransferOptions(\"*.txt\", ...)", new TransferOptions("*.txt", FileExistsResolveAction.OverwriteAll, false));

            try
            {
                throw new Quatezo.Licensing.Ftp.UltimateLicenseException();
            }
            catch (Quatezo.Licensing.Ftp.UltimateLicenseException e)
            {
                Console.WriteLine("Quatezo.Licensing.Ftp: {0} ({1})", e.Message, e.Status);
            }

            try
            {
                throw new ComponentPro.Licensing.Proxy.UltimateLicenseException();
            }
            catch (ComponentPro.Licensing.Proxy.UltimateLicenseException e)
            {
                Console.WriteLine("ComponentPro.Licensing.Proxy: {0} ({1})", e.Message, e.Status);
            }
        }

        private static void PrintOptions(string title, TransferOptions options)
        {
            // The cast gives null for any other condition type, which then prints as null, the
            // same as a missing condition.
            NameSearchCondition name = options.SearchCondition as NameSearchCondition;
            Console.WriteLine(title + ":");
            Console.WriteLine("  BuildDirectoryTreeBeforeTransfer={0} Recursive={1} CreateEmptyDirectories={2} DeleteEmptyDirectories={3}",
                options.BuildDirectoryTreeBeforeTransfer, options.Recursive, options.CreateEmptyDirectories, options.DeleteEmptyDirectories);
            Console.WriteLine("  SearchCondition={0} FileExistsResolveAction={1} SymlinksResolveAction={2} Comparer={3}",
                name != null ? "NameSearchCondition(Pattern=" + name.Pattern + ")" : "null",
                options.FileExistsResolveAction, options.SymlinksResolveAction, options.Comparer == null ? "null" : options.Comparer.ToString());
            Console.WriteLine("  SetFileDateTime={0} FailedOnSetFileDateTimeError={1} MoveFiles={2}",
                options.SetFileDateTime, options.FailedOnSetFileDateTimeError, options.MoveFiles);
        }
    }
}
