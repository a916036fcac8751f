/*
 * Declares the two source identifiers used by the clearinghouse code.
 */
namespace FrameworkBO.Server.Financials.Clearinghouse.eMedix
{
    public enum SourceIdEnum
    {
        Prm,
        Superbill
    }
}
