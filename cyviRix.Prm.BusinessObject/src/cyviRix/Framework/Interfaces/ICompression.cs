namespace cyviRix.Framework.Interfaces
{
    /// <summary>
    /// A way of packing attachment contents (see ListCompression).
    /// </summary>
    public interface ICompression
    {
        byte[] Compress(byte[] data);

        byte[] Decompress(byte[] data);
    }
}
