/*
 * Two data contracts: one is initialized with a context, a visit and a data string, then loads and
 * saves an XmlElement; the configuration one loads an XmlDocument and returns another through an
 * out parameter.
 */
using System.Xml;
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.Interfaces
{
    public interface IUIControlType_Data
    {
        void Init(ObjectContext objectContext, Visit visit, string uiControlData);

        void LoadData(XmlElement data);
        bool SaveData(XmlElement data);
    }

    public interface IUIControlType_Data_Configuration
    {
        void LoadData(ObjectContext objectContext, XmlDocument data);
        bool SaveData(ObjectContext objectContext, out XmlDocument data);
    }

}
