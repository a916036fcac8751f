using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// An entity told when it was made by importing another entity's row into its context, to carry
    /// over what the row does not hold.
    /// </summary>
    public interface IAfterImportedFromEntityObjectRowListener
    {
        void AfterImportedFromEntityObjectRow(IEntityObject sourceEntityObject);
    }
}
