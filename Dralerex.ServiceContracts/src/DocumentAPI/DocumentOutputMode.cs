/*
 * Three output modes with implicit values: Path 0, Content 1, Stream 2.
 */
namespace Dralerex.ServiceContracts.DocumentAPI
{
    public enum DocumentOutputMode
    {
        Path,
        Content,
        Stream
    }
}
