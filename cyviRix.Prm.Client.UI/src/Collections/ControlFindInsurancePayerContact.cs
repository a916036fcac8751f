/*
 * Find panel for insurance payer contacts that searches by last name (the inherited name box,
 * rebound to LastName), first name, payer and plan. The two selection handlers keep payer and plan
 * consistent. A new payer clears a plan that belongs to another carrier. A new plan loads its own
 * carrier into the payer lookup.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Collections
{
    public partial class ControlFindInsurancePayerContact : ControlFindGeneric
    {
        public ControlFindInsurancePayerContact()
        {
            InitializeComponent();
        }

        public ControlFindInsurancePayerContact(FindDBAccess findDBAccess) : base(findDBAccess)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clears the plan when the payer is emptied, or when the chosen plan's InsuranceCarrierUid
        /// differs from the new payer's CorporationUid. The plan stays when it matches the payer or
        /// when no plan is chosen.
        /// </summary>
        private void findtextInsurancePayer_SelectionChanged(object sender, EventArgs e)
        {
            ViewInsuranceCarrier insCarrier = (ViewInsuranceCarrier)findtextInsurancePayer.SelectedEntityObject;
            ViewPayerPlan payerPlan = (ViewPayerPlan)findtextInsurancePlan.SelectedEntityObject;

            if (insCarrier != null)
            {
                if (payerPlan != null && payerPlan.InsuranceCarrierUid != insCarrier.CorporationUid)
                {
                    findtextInsurancePlan.Clear(true);
                }
            }
            else
                findtextInsurancePlan.Clear(true);
        }

        /// <summary>
        /// When the payer is empty or differs from the plan's carrier, loads the plan's carrier
        /// into the payer lookup. Clearing the plan leaves the payer unchanged.
        /// </summary>
        private void findtextInsurancePlan_SelectionChanged(object sender, EventArgs e)
        {
            ViewPayerPlan payerPlan = (ViewPayerPlan)findtextInsurancePlan.SelectedEntityObject;
            ViewInsuranceCarrier insCarrier = (ViewInsuranceCarrier)findtextInsurancePayer.SelectedEntityObject;

            if (payerPlan != null)
            {
                if (insCarrier == null || payerPlan.InsuranceCarrierUid != insCarrier.CorporationUid)
                {
                    // If LoadData raises the payer's SelectionChanged, the payer handler finds
                    // matching carrier uids and keeps the plan.
                    findtextInsurancePayer.LoadData(payerPlan.InsuranceCarrierUid);
                    findtextInsurancePayer.Modified = true;
                }
            } 
        }

    }
}
