/*
 * A find control built on the generic find control; its static qualifier hook adds an
 * IsRangeSearch condition when the control context carries that entry.
 */
using System.Collections;
using System.Windows.Forms;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.BusinessObject;

using Neo.Core;
using Neo.Core.Qualifiers;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    public class ControlFindDiagnosisSearchDefinition : ControlFindGeneric
    {
        public ControlFindDiagnosisSearchDefinition(FindDBAccess findDBAccess) : base(findDBAccess)
        {}

        static public new void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
        {
            // Only presence is checked: any non-null entry, even false, appends the condition with
            // true.
            if (controlContext["IsRangeSearch"] != null)
            {
                qualifier.AppendCondition("IsRangeSearch", true);
            }
        }

    }
}
