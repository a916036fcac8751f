/*
 * Finds the trigger element in an actions XDocument for a source control, then yields that
 * trigger's action item elements.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Linq;

namespace cyviRix.Prm.Client.Interfaces {

    public interface IFormLayoutControlActionTrigger {
        IEnumerable<XElement> ActionItems(XElement trigger);
        XElement Trigger(XDocument actionsDoc, Control sourceControl, bool useCurrentState = true);
    }
}
