/*
 * Sorts directory errors by kind. The members are numbered implicitly from Directory = 0, so the
 * order decides their values.
 */
namespace Dralerex.ServiceContracts.ErxDirectoryApi.Models
{
    public enum ErxDirectoryErrorType
    {
        Directory,
        InfinID,
        DrFirst,
        Surescripts,
        XmlValidation,
        HttpCallException
    }
}
