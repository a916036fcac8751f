/*
 * Adds a parameterless RefreshPage to the IPrepareToLoseFocus contract.
 */
namespace cyviRix.Prm.Client.Interfaces
{
    public interface IFNCNowControl : IPrepareToLoseFocus
    {
        void RefreshPage();
    }
}
