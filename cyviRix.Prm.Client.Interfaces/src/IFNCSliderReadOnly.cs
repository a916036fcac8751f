/*
 * The slider base exposes an image index and a docking State from Crownwood.DotNetMagic. The
 * read-only slider adds InitParams, taking the visit note, cache, parent and an XML element, and a
 * parameterless LoadData.
 */
using System.Xml;
using cyviRix.Framework.NeoWrapper;

namespace cyviRix.Prm.Client.Interfaces
{
    public interface IFNCSliderBase : IControl
    {
        int ImageIndex { get; }
        Crownwood.DotNetMagic.Docking.State State { get; }
    }

    public interface IFNCSliderReadOnly : IFNCSliderBase
    {
        void InitParams(IVisitNote visitNote, ObjectContextCache readOnlyContext, IFNCParent fncParent, XmlElement dataXml);
        void LoadData();
    }
}
