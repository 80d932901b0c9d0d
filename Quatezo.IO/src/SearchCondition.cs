namespace Quatezo.IO
{
    /// <summary>SearchCondition class is the base of the directory\file name search conditions (criteria), used by TransferOptions.</summary>
    public abstract class SearchCondition
    {
    }
}
