/*
 * Adds user-defined and schedule filters to the generic find control, on top of the base class
 * conditions. The two user-defined check boxes decide one UserDefined condition. The checked
 * schedule boxes become a single OR across their schedule numbers.
 */
using System.Collections;
using System.Windows.Forms;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.UI.BaseControls;
using System.Collections.Generic;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find.Drug
{
    public partial class ControlFindStateScheduled : ControlFindGeneric
    {
        public ControlFindStateScheduled() : base()
        {
            InitializeComponent();
        }

        public ControlFindStateScheduled(FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
            InitializeComponent();
        }

        protected override void AppendFindQualifier(Neo.Core.Qualifiers.DynamicQualifier qualifier, ArrayList udfParameters)
        {
            base.AppendFindQualifier(qualifier, udfParameters);

            // The only-user-defined box wins when it is visible, enabled and checked, and requires
            // UserDefined = 1. If not, a visible but unchecked user-defined box excludes
            // UserDefined = 1. Otherwise no UserDefined condition is added.
            if (this.checkOnlyUserDefined.Visible && this.checkOnlyUserDefined.Enabled
                && this.checkOnlyUserDefined.Checked)
            {
                qualifier.AppendCondition(nameof(ListMedicationStateScheduled.UserDefined), DynamicQualifier.ComparisonType.Equal, 1);
            }
            else if (this.checkUserDefined.Visible && !this.checkUserDefined.Checked)
            {
                qualifier.AppendCondition(nameof(ListMedicationStateScheduled.UserDefined), DynamicQualifier.ComparisonType.NotEqual, 1);
            }

            List<int> schedules = new List<int>();
            if (this.checkboxSchedule1.Checked)
            {
                schedules.Add(1);
            }
            if (this.checkboxSchedule2.Checked)
            {
                schedules.Add(2); ;
            }
            if (this.checkboxSchedule3.Checked)
            {
                schedules.Add(3);
            }
            if (this.checkboxSchedule4.Checked)
            {
                schedules.Add(4);
            }
            if (this.checkboxSchedule5.Checked)
            {
                schedules.Add(5);
            }
            // With no box checked no schedule condition is added, so every schedule matches.
            if (schedules.Count > 0) {
                qualifier.AppendMultipleOrCondition(nameof(ListMedicationStateScheduled.Schedule),
                    DynamicQualifier.ComparisonType.Equal, schedules.ToArray());
            }
        }
    }
}
