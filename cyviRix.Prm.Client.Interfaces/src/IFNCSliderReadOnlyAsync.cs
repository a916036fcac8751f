/*
 * Async read-only slider. LoadDataAsync takes the same four inputs as
 * IFNCSliderReadOnly.InitParams, and LoadUI is a separate synchronous call.
 */
using System.Xml;
using System.Threading.Tasks;
using cyviRix.Framework.NeoWrapper;

namespace cyviRix.Prm.Client.Interfaces
{
    public interface IFNCSliderReadOnlyAsync : IFNCSliderBase
    {
        Task LoadDataAsync(IVisitNote visitNote, ObjectContextCache readOnlyContext, IFNCParent fncParent, XmlElement dataXml);
        void LoadUI();
    }
}
