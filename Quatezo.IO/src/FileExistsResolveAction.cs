namespace Quatezo.IO
{
    /// <summary>FileExistsResolveAction enumeration lists the actions, used when the destination file already exists.</summary>
    public enum FileExistsResolveAction
    {
        /// <summary>Overwrite every existing file.</summary>
        OverwriteAll
    }
}
