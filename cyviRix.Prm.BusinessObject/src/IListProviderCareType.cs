/*
 * Provider care type reduced to a single copay column type ID.
 */
namespace cyviRix.Prm.BusinessObject
{
    public interface IListProviderCareType
    {
        short CopayColumnTypeID { get; }
    }
}
