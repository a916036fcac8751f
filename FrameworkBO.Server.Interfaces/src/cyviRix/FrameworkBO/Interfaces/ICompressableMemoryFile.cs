/*
 * A file held in memory, exposing its bytes, name, extension and length, all read-only.
 */
namespace cyviRix.FrameworkBO.Interfaces
{
    public interface ICompressableMemoryFile
    {
        byte[] Bytes { get; }
        string FileName { get; }
        string FileExtension { get; }
        int Length { get; }
    }
}
