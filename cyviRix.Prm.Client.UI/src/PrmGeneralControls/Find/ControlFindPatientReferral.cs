/*
 * Find panel with no input controls of its own. Results are narrowed only by PatientUid and
 * VisitUid taken from the control context.
 */
using System.Collections;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    public partial class ControlFindPatientReferral : ControlFindBase
    {
        public ControlFindPatientReferral()
        {
            InitializeComponent();
        }

        public ControlFindPatientReferral(FindDBAccess findDBAccess) : base(findDBAccess)
        {
            InitializeComponent();
        }

        /// <summary>
        /// The raw context entries themselves are passed as condition values, not
        /// GetValue(key).Value, and fromControlFindBase is not consulted. Each key is optional,
        /// giving zero, one or two conditions.
        /// </summary>
        public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
        {
            if (controlContext["PatientUid"] != null)
            {
                qualifier.AppendCondition("PatientUid", controlContext["PatientUid"]);
            }
            if (controlContext["VisitUid"] != null)
            {
                qualifier.AppendCondition("VisitUid", controlContext["VisitUid"]);
            }
        }

        /// <summary>
        /// Only getters are overridden, and both return empty strings.
        /// </summary>
        public override string NameText
        {
            get { return ""; }
        }

        public override string ExternalIdText
        {
            get { return ""; }
        }
    }
}
