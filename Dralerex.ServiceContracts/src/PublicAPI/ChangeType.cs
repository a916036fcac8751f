/*
 * Change kinds; Add is zero, so an unset value reads as Add.
 */
namespace Dralerex.ServiceContracts.PublicAPI
{
    public enum ChangeType
    {
        Add,
        Update,
        Delete
    }
}
