/*
 * Async counterpart of IFNCSlider, yielding the save result as a Task<bool>.
 */
using System.Threading.Tasks;
using cyviRix.Framework.NeoWrapper;

namespace cyviRix.Prm.Client.Interfaces
{
    public interface IFNCSliderAsync : IFNCSliderReadOnlyAsync
    {
        Task<bool> SaveDataAsync(bool bBypassRequiredCheck);
    }
}
