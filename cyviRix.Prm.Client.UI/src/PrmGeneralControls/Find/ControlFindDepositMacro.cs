/*
 * Deposit macro search panel that reuses the generic find layout unchanged. Its only own logic is
 * the static qualifier hook.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    using System.Collections;
    using System.Windows.Forms;

    using cyviRix.Prm.Client.UtilityLibrary;
    using cyviRix.Prm.Client.Data;
    using cyviRix.Prm.Client.UI.BaseControls;
    using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
    using cyviRix.Prm.BusinessObject;
    using ConjunctorType = Neo.Core.Qualifiers.DynamicQualifier.ConjunctorType;
    using ComparisonType = Neo.Core.Qualifiers.DynamicQualifier.ComparisonType;

    public class ControlFindDepositMacro : ControlFindGeneric
    {
        protected ControlFindDepositMacro()
        {
        }

        public ControlFindDepositMacro(FindDBAccess findDBAccess) : base(findDBAccess)
        {
        }

        public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, Neo.Core.Qualifiers.DynamicQualifier qualifier, System.Collections.ArrayList udfParameters)
        {
            // Filters on AppointmentRequired using the context's value when one is set. With no
            // entry the filter defaults to true, so only rows requiring an appointment match.
            qualifier.AppendCondition("AppointmentRequired", controlContext["AppointmentRequired"] != null ? controlContext["AppointmentRequired"] : true);
        }
    }
}
