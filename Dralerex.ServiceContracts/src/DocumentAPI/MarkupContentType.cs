/*
 * Two markup formats: Json is 0 and the default; Xml is 1.
 */
namespace Dralerex.ServiceContracts.DocumentAPI
{
    public enum MarkupContentType
    {
        Json,
        Xml
    }
}
