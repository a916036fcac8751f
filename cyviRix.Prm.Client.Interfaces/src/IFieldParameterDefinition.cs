/*
 * Applies XML parameters to a control. fieldName is optional and defaults to null.
 */
using System.Xml.Linq;

namespace cyviRix.Prm.Client.Interfaces
{
    public interface IFieldParameterDefinition
    {
        void SetControlParameters(XElement parms, string fieldName = null);
    }
}
