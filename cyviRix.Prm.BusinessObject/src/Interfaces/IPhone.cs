/*
 * Exposes up to four Phone objects in fixed numbered slots.
 */
namespace cyviRix.Prm.BusinessObject.Interfaces
{
    public interface IPhone
    {
        Phone Phone1 { get; }
        Phone Phone2 { get; }
        Phone Phone3 { get; }
        Phone Phone4 { get; }
    }
}
