/*
 * Six document formats with implicit values, from Pdf as 0 to Svg as 5.
 */
namespace Dralerex.ServiceContracts.DocumentAPI
{
    public enum DocumentType
    {
        Pdf,
        Html,
        Jpeg,
        Tiff,
        Png,
        Svg
    }
}
