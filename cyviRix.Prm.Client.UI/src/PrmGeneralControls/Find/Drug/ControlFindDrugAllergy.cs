/*
 * Limits a generic find control to drug-allergy records. The base conditions come first, then a
 * fixed history-group condition. Hidden records are dropped unless include-hidden is ticked. The
 * three radio buttons then pick which record kind to search for.
 */
using System.Collections;
using System.Windows.Forms;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find.Drug
{
    public partial class ControlFindDrugAllergy : ControlFindGeneric
    {
        public ControlFindDrugAllergy() : base()
        {
            InitializeComponent();
        }

        public ControlFindDrugAllergy(FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
            InitializeComponent();
        }

        protected override void AppendFindQualifier(Neo.Core.Qualifiers.DynamicQualifier qualifier, ArrayList udfParameters)
        {
            // Runs first so the conditions below add to the qualifier the base class has already
            // filled.
            base.AppendFindQualifier(qualifier, udfParameters);
            qualifier.AppendCondition("HistoryGroupUid", SystemGuid.HistoryGroupDrugAllergy);
            if (!checkIncludeHidden.Checked)
            {
                qualifier.AppendCondition("BusinessObject.Hide", false);
            }
            // "Both" is checked by default in the designer and adds no condition, so both kinds
            // match. The allergen pair sits in an And group so both conditions must hold together.
            if (this.radioBntAllergen.Checked)
            {
                qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.And);
                qualifier.AppendCondition("FDBIDType", "AllergenGroup");
                qualifier.AppendConditionLike("Name", "* NO ", false, true);
                qualifier.EndGroupCondition();
            }
            else if (this.radioBntDrug.Checked)
            {
                qualifier.AppendCondition("FDBIDType", "DrugName");
            }
        }

        public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
        {
            // When fromControlFindBase is true this adds nothing, and controlContext and
            // udfParameters are never read.
            if (!fromControlFindBase)
            {
                qualifier.AppendCondition("HistoryGroupUid", SystemGuid.HistoryGroupDrugAllergy);
                qualifier.AppendCondition("Inactive", 0);
            }
        }
    }
}
