/*
 * The formats a transaction portal call can return; only XML exists.
 */
namespace cyviRix.FrameworkBO.TransactionPortal
{
    public enum TransactionPortalReturnTypeEnum
    {
        Xml
    }
}
