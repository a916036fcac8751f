/*
 * Find control for observation templates. It adds an observation-type radio group to the generic
 * find layout, with Lab checked at start. The static AppendFindQualifierContext limits queries to
 * Lab observations when the caller is not the base find control.
 */
using System.Windows.Forms;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.UtilityLibrary;
using System.Collections;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    public partial class ControlFindObservationTemplate : ControlFindGeneric
    {
        public ControlFindObservationTemplate()
        {
            InitializeComponent();
        }

        public ControlFindObservationTemplate(cyviRix.Prm.Client.UI.BaseControls.FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
            InitializeComponent();
        }

        public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
        {
            if (!fromControlFindBase)
            {
                // The condition is always Lab; controlContext and udfParameters are not read here.
                qualifier.AppendCondition("ObservationTypeID", (short)ListObservation.ObservationTypeIDs.Lab);
            }
        }
    }
}
