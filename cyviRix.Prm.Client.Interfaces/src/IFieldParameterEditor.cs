/*
 * Editor over a settable XElement of parameters. Its SetControlParameters extends the definition
 * signature with an optional callback taking an XElement.
 */
using System;
using System.Xml.Linq;

namespace cyviRix.Prm.Client.Interfaces
{
    public interface IFieldParameterEditor
    {
        XElement Parameters { get; set; }
        void SetControlParameters(XElement parms, string fieldName = null, Action<XElement> defintionAction = null);
        string FieldName { get; }
    }
}
