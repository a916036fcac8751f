/*
 * Provides a find control for user-defined report definitions that adds a Report lookup field to
 * the generic find fields. The static helper narrows a find query to the ReportUid held in a
 * control context.
 */
using Neo.Core;
using Neo.Core.Qualifiers;
using System.Collections;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    internal partial class ControlFindUserDefinedReportDefinition : ControlFindGeneric
    {
        protected ControlFindUserDefinedReportDefinition()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        /// <summary>
        /// The supplied data access object is passed straight to the base control.
        /// </summary>
        public ControlFindUserDefinedReportDefinition(BaseControls.FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        public static void AppendFindQualifierContext(bool fromControlFindBase, UtilityLibrary.ControlContext controlContext,
            DynamicQualifier qualifier, ArrayList udfParameters)
        {
            // The condition is added only when the call is not from ControlFindBase and the
            // context holds a ReportUid.
            if (!fromControlFindBase)
                if (controlContext["ReportUid"] != null)
                    qualifier.AppendCondition("ReportUid", ((UtilityLibrary.ControlContextValue)controlContext["ReportUid"]).Value);
        }
    }
}
