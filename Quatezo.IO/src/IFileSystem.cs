namespace Quatezo.IO
{
    /// <summary>IFileSystem interface is a file system that TransferOptions transfers from or to; the library's caller supplies the implementation.</summary>
    public interface IFileSystem
    {
    }
}
