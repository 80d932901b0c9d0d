namespace Quatezo.IO
{
    /// <summary>SymlinksResolveAction enumeration lists the actions, used to resolve symbolic links.</summary>
    public enum SymlinksResolveAction
    {
        /// <summary>Skip symbolic links.</summary>
        Skip
    }
}
