/*
 * Reads fields out of action item XML elements. Each accessor takes one element and returns a
 * single typed value such as a code, a Guid, a prompt or a duplicates flag. ActionItem selects one
 * element from a sequence by Guid, and Targets resolves matching controls from the form's
 * collection.
 */
using cyviRix.Prm.BusinessObject;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Linq;

namespace cyviRix.Prm.Client.Interfaces {

    public interface IFormLayoutControlActionItem {
        ListFormLayoutControlAction Action(XElement actionItem);
        XElement ActionItem(IEnumerable<XElement> actionItems, System.Guid actionUid);
        string ProcedureCode(XElement actionItem);
        System.Guid ProcedureUid(XElement actionItem);
        System.Guid ProcedureUid(XElement actionItem, Control control);
        System.Guid MapSourceUid(XElement actionItem);
        string Prompt(XElement actionItem);
        List<Control> Targets(XElement actionItem, Control.ControlCollection ctrlsOnform);
        bool AllowDuplicates(XElement actionItem);
        string Code9(XElement actionItem);
        string Code10(XElement actionItem);
        string DxName(XElement actionItem);
    }
}
