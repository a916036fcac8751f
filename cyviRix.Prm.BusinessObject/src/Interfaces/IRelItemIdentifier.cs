/*
 * Identifies a related item and compares identifiers through its own Equals.
 */
namespace cyviRix.Prm.BusinessObject.Interfaces
{
    public interface IRelItemIdentifier
    {
        /// <summary>
        /// This overload sits beside object.Equals; == and object.Equals do not call it on their
        /// own.
        /// </summary>
        bool Equals(IRelItemIdentifier relItemIdentifier);
    }
}
