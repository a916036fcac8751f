/*
 * Contract for objects that serialize their data to an XML string.
 */
namespace cyviRix.Prm.BusinessObject.Interfaces
{
    public interface IEntityObjectXmlHelper
    {
        string SerializeDataXml();
    }
}
