/*
 * Declares the two kinds of file the clearinghouse code distinguishes.
 */
namespace FrameworkBO.Server.Financials.Clearinghouse.eMedix
{
    public enum FileTypeEnum
    {
        Claim,
        Claims837P
    }
}
