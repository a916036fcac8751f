/*
 * Observation finder extended with a laboratory order lookup. Its static hook always restricts
 * results to one observation type.
 */
using System.Collections;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    public partial class ControlFindObservationLab : ControlFindObservation
    {
        private PrmLabel labelTextControlLaboratoryOrder;
        private FindTextControl findTextControlLaboratoryOrder;

        protected ControlFindObservationLab()
        {
            InitializeComponent();
        }

        public ControlFindObservationLab(FindDBAccess findDBAccess) : base(findDBAccess)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Base fields are cleared first, then the laboratory order lookup.
        /// </summary>
        public override void OnClear()
        {
            base.OnClear();
            findTextControlLaboratoryOrder.Clear();
        }

        /// <summary>
        /// Ignores fromControlFindBase, the context and udfParameters. It always appends
        /// ObservationTypeID equal to 2, passed as a short.
        /// </summary>
        public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
        {
            qualifier.AppendCondition("ObservationTypeID", (short)2);
        }
    }
}
