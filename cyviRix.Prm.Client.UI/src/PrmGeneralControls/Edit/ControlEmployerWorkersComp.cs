/*
 * Lets an employer pick several payer plans in one multi-select find control. The picks are keyed
 * by InsurancePlanUid, and RelEmployerInsurancePlanCorporation is the relation table through which
 * the find control keeps them.
 */
using System.Drawing;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// The employer's workers' compensation insurance plans, kept as RelEmployerInsurancePlan rows
    /// of the employer.
    /// </summary>
    public class ControlEmployerWorkersComp : PrmDOUserControl
    {
        public ControlEmployerWorkersComp()
        {
            var findInsurancePlans = new FindTextControl
            {
                Name = "findInsurancePlans",
                FindTableName = "ViewPayerPlan",
                ColumnName = "InsurancePlanUid",
                ControlContextKey = "InsurancePlanUid",
                RelationTable = "RelEmployerInsurancePlanCorporation",
                MultiSelect = true,
                LabelPosition = FindControlLabelPosition.LabelLeft,
                LabelText = "Workers' Comp Plans",
                Location = new Point(8, 8),
                Size = new Size(520, 24),
                TabIndex = 0
            };
            Controls.Add(findInsurancePlans);
            // A height of 40 leaves an 8 pixel margin around the 24 pixel find control.
            Size = new Size(544, 40);
        }
    }
}
