/*
 * Declares certificate kinds; Undefined comes first, so it is the default.
 */
namespace ZalmeVan.Warehouse
{
    public enum CertificateTypeEnum
    {
        Undefined,
        Dralano,
        Collector
    }
}
