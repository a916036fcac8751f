/*
 * Extends IRequired with a write-only ControlGroupRequired flag.
 */
namespace cyviRix.Prm.Client.Interfaces
{
    public interface IControlGroupRequired : IRequired
    {
        bool ControlGroupRequired { set; }
    }
}
