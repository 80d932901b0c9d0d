using System;
using System.Collections.Generic;

namespace Quatezo.IO
{
    #region ThreadsCompletedEventArgs class
    /// <summary>ThreadsCompletedEventArgs class provides a data for the 'threads completed' events.</summary>
    public class ThreadsCompletedEventArgs : EventArgs
    {
        #region Construction

        /// <summary>
        /// Internal constructor: only code in this assembly can raise events with this type. It
        /// carries no data, so the event only signals that the threads have completed.
        /// </summary>
        internal ThreadsCompletedEventArgs()
        {
        }
        #endregion
    }
    #endregion

    /// <summary>TransferOptions class encapsulates a data, used during IFileSystem's WriteFrom/ReadTo and/or Copy/Move operaions from one IFileSystem to another.</summary>
    public class TransferOptions
    {
        /// <summary>
        /// Internal state that public callers cannot set. The constructors never assign these
        /// flags, so each starts as false.
        /// </summary>
        internal bool internalFlag1;
        internal bool internalFlag2;
        internal bool internalFlag3;

        /// <summary>Indicates whether to build directory tree before the transfer operation.</summary>
        public bool BuildDirectoryTreeBeforeTransfer;

        /// <summary>Indicates whether to perform operation recursively or not.</summary>
        public bool Recursive;

        /// <summary>Indicates whether to create empty directories or not.</summary>
        public bool CreateEmptyDirectories;

        /// <summary>Indicates whether to delete empty directories or not.</summary>
        public bool DeleteEmptyDirectories = true;

        /// <summary>Gets or sets the action, used to resolve symbolic links.</summary>
        public SymlinksResolveAction SymlinksResolveAction;

        /// <summary>Gets or sets the action, used when the destination file already exists.</summary>
        public FileExistsResolveAction FileExistsResolveAction;

        /// <summary>Gets structure, used to compare files.</summary>
        public FileComparer Comparer;

        /// <summary>Indicates whether to set file date and time as its created\modified date and time.</summary>
        public bool SetFileDateTime;

        /// <summary>Indicates whether to call exception on set file date and time errors.</summary>
        public bool FailedOnSetFileDateTimeError;

        /// <summary>Gets special structure, which contains a directory\file name search conditions (criteria).</summary>
        public SearchCondition SearchCondition;

        /// <summary>Gets or sets connection parameters, used on the establishing IFileSystem connection.</summary>
        /// <remarks>This parameters are used instead of parameters from the 'Quatezo.IO.IFileSystem.ConectParameters[]' property.
        /// This parameters could be used to specify different connection parameters for the source and destination file systems.
        /// <para>[!Note] Parameters, specified here, override the parameters, specified in the 'ConnectParameters' property.</para></remarks>
        public object[] SrcConnectionParameters;

        /// <summary>Gets or sets authentication parameters, used on the establishing IFileSystem connection.</summary>
        /// <remarks>This parameters are used instead of parameters from the 'Quatezo.IO.IFileSystem.AuthenticationParameters[]' property.
        /// This parameters could be used to specify different connection parameters for the source and destination file systems.
        /// <para>[!Note] Parameters, specified here, override the parameters, specified in the 'AuthenticationParameters' property.</para></remarks>
        public object[] SrcAuthenticationParameters;

        /// <summary>Gets or sets connection parameters, used on the establishing IFileSystem connection.</summary>
        /// <remarks>This parameters are used instead of parameters from the 'Quatezo.IO.IFileSystem.ConectParameters[]' property.
        /// This parameters could be used to specify different connection parameters for the source and destination file systems.
        /// <para>[!Note] Parameters, specified here, override the parameters, specified in the 'ConnectParameters' property.</para></remarks>
        public object[] DestConnectionParameters;

        /// <summary>Gets or sets authentication parameters, used on the establishing IFileSystem connection.</summary>
        /// <remarks>This parameters are used instead of parameters from the 'Quatezo.IO.IFileSystem.AuthenticationParameters[]' property.
        /// This parameters could be used to specify different connection parameters for the source and destination file systems.
        /// <para>[!Note] Parameters, specified here, override the parameters, specified in the 'AuthenticationParameters' property.</para></remarks>
        public object[] DestAuthenticationParameters;

        /// <summary>Gets or sets whether to move files instead of copying them.</summary>
        /// <remarks>Setting to true of that values changes the microoperation type from copy to move.</remarks>
        public bool MoveFiles;

        #region SearchCondition combined with the SearchPattern.

        /// <summary>Gets or sets whether the SearchCondition will be combined with the SearchPatterns at the source path or not.</summary>
        /// <remarks>Setting to true of that values will cause the SearchCondition's name to be combined with the SearchPattern,
        /// set at the source path, e.g. if only "data.txt" are valid under the most circumstances and not only "*.txt".
        /// <para>If set to false, then the name of the SearchCondition will be ignored in the search pattern and only file name from the source path will be used.</para>
        /// <para>If set to true, then "data.txt" will be used. If set to false, then "*.txt" will be used.</para></remarks>
        public bool SearchConditionCombinedWithMasksInSourcePath;
        #endregion

        #region Construction

        /// <summary>
        /// Main constructor; every other overload ends here. It sets only these eight fields.
        /// DeleteEmptyDirectories keeps its initializer (true), MoveFiles and
        /// FailedOnSetFileDateTimeError stay false, and all four per-side parameter arrays stay
        /// null. So a new instance copies rather than moves, and set-date errors do not raise
        /// unless those fields are set after construction.
        /// </summary>
        public TransferOptions(
            bool buildTree, bool recursive, bool createEmptyDirectory,
            SearchCondition searchCondition,
            FileExistsResolveAction fileExistsResolveAction, SymlinksResolveAction symlinksResolveAction,
            FileComparer comparer,
            bool setFileDateTime)
        {
            BuildDirectoryTreeBeforeTransfer = buildTree;
            Recursive = recursive;
            CreateEmptyDirectories = createEmptyDirectory;
            SearchCondition = searchCondition;
            FileExistsResolveAction = fileExistsResolveAction;
            SymlinksResolveAction = symlinksResolveAction;
            Comparer = comparer;
            SetFileDateTime = setFileDateTime;
        }

        /// <summary>
        /// Delegates with a null comparer, so Comparer stays null and no file comparison structure
        /// is supplied.
        /// </summary>
        public TransferOptions(bool buildTree, bool recursive, bool createEmptyDirectory,
            SearchCondition searchCondition,
            FileExistsResolveAction fileExistsResolveAction, SymlinksResolveAction symlinksResolveAction,
            bool setFileDateTime)
            : this(buildTree, recursive, createEmptyDirectory, searchCondition, fileExistsResolveAction, symlinksResolveAction, null, setFileDateTime)
        {
        }

        /// <summary>
        /// The pattern is wrapped in a new NameSearchCondition, so SearchCondition is never null
        /// after this overload, even when searchPattern is null or empty. Callers that want "no
        /// filter" must use an overload taking a SearchCondition and pass null.
        /// </summary>
        public TransferOptions(bool buildTree, bool recursive, bool createEmptyDirectory,
            string searchPattern,
            FileExistsResolveAction fileExistsResolveAction, SymlinksResolveAction symlinksResolveAction,
            FileComparer comparer,
            bool setFileDateTime)
            : this(buildTree, recursive, createEmptyDirectory, new NameSearchCondition(searchPattern), fileExistsResolveAction, symlinksResolveAction, comparer, setFileDateTime)
        {
        }

        public TransferOptions(bool buildTree, bool recursive, bool createEmptyDirectory,
            string searchPattern,
            FileExistsResolveAction fileExistsResolveAction, SymlinksResolveAction symlinksResolveAction,
            bool setFileDateTime)
            : this(buildTree, recursive, createEmptyDirectory,
                new NameSearchCondition(searchPattern), fileExistsResolveAction, symlinksResolveAction, null, setFileDateTime)
        {
        }

        /// <summary>
        /// Convenience form for a full tree copy: tree built first, recursive, empty folders
        /// created, links skipped and no comparer. Only the filter, the conflict action and the
        /// date flag come from the caller.
        /// </summary>
        public TransferOptions(SearchCondition searchCondition,
            FileExistsResolveAction fileExistsResolveAction, bool setFileDateTime)
            : this(true, true, true, searchCondition, fileExistsResolveAction, Quatezo.IO.SymlinksResolveAction.Skip, null, setFileDateTime)
        {
        }

        /// <summary>
        /// Same defaults as the SearchCondition overload; the pattern is wrapped in a
        /// NameSearchCondition, so a plain name mask is the only filter this form can express.
        /// </summary>
        public TransferOptions(string searchPattern,
            FileExistsResolveAction fileExistsResolveAction, bool setFileDateTime)
            : this(true, true, true, new NameSearchCondition(searchPattern), fileExistsResolveAction, Quatezo.IO.SymlinksResolveAction.Skip, null, setFileDateTime)
        {
        }

        /// <summary>
        /// Defaults: build the tree first, recurse, create empty folders, no search condition
        /// (null), overwrite every existing file, skip symbolic links, no comparer, keep the
        /// transfer time instead of setting file dates. DeleteEmptyDirectories keeps its field
        /// initializer value of true.
        /// </summary>
        public TransferOptions()
             : this(true, true, true, (SearchCondition)null, Quatezo.IO.FileExistsResolveAction.OverwriteAll, Quatezo.IO.SymlinksResolveAction.Skip, null, false)
        {
        }
        #endregion
    }

    /// <summary>SourceDestinationFileSystemsPair class encapsulates two IFileSystems, which are divided with the IFileSystemsFactory.DivideIFileSystem() method,
    /// and used in Copy\Move operations.</summary>
    public class SourceDestinationFileSystemsPair
    {
        /// <summary>Source file system.</summary>
        public IFileSystem Source;

        /// <summary>Destination file system.</summary>
        public IFileSystem Destination;

        /// <summary>
        /// Internal so a pair is only created inside this assembly. Both fields are public and can
        /// be reassigned afterwards. Neither argument is checked, so either side may be null.
        /// </summary>
        internal SourceDestinationFileSystemsPair(IFileSystem source, IFileSystem destination)
        {
            Source = source;
            Destination = destination;
        }
    }
}
