/*
 * Read-only slider contract plus SaveData with the required-check bypass flag.
 */
using cyviRix.Framework.NeoWrapper;
namespace cyviRix.Prm.Client.Interfaces
{
    public interface IFNCSlider : IFNCSliderReadOnly
    {
        bool SaveData(bool bBypassRequiredCheck);
    }
}
