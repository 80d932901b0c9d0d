namespace Quatezo.IO
{
    /// <summary>NameSearchCondition class is a search condition that matches directory\file names by a name pattern, such as "*.txt".</summary>
    public class NameSearchCondition : SearchCondition
    {
        /// <summary>Gets the name pattern, as it was given; it may be null or empty.</summary>
        public string Pattern { get; }

        /// <summary>Keeps the pattern as given, without checking it.</summary>
        public NameSearchCondition(string searchPattern)
        {
            Pattern = searchPattern;
        }
    }
}
