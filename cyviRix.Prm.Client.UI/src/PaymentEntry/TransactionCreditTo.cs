/*
 * Works out which insurance position, by display order, a transaction's credit goes to on a
 * superbill. It also shows that superbill's insurances in a grid and records which row the user
 * picks. FindLiabilityOwner tries the payer's carrier first, then earlier ledger details, then COB
 * line adjustments, and writes any hit to both the transaction's creditToLiability and
 * _SelectedLiabilityOwner. GetInsuranceText turns the loaded list into a one-line summary, and
 * LoadData and SaveData bind that list and read back the active row. The list vsil is shared state
 * filled by LoadViewSuperbillInsurance, which can fall back to the transaction's context only
 * after FindLiabilityOwner has stored the transaction.
 */
using System;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using System.Collections.Generic;
using cyviRix.Prm.Client.Data;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;

namespace cyviRix.Prm.Client.UI.PaymentEntry
{
    public partial class TransactionCreditTo : PrmDOUserControl
    {
        /// <summary>
        /// Identifies the superbill whose insurances are listed; Guid.Empty stops
        /// LoadViewSuperbillInsurance from loading anything.
        /// </summary>
        private Guid _superbillUid;
        private AR_Transaction transaction = null;
        private IEntityObjectList<ViewSuperbillInsurance> vsil = null;
        /// <summary>
        /// Stays -1 until FindLiabilityOwner finds an owner or SaveData reads a grid row.
        /// </summary>
        private int _SelectedLiabilityOwner = -1;

        /// <summary>
        /// Returns true only when a positive display order is found and stored; when two superbill
        /// insurances share the payer's carrier it returns false at once, without trying the ledger
        /// or COB fallbacks.
        /// </summary>
        public bool FindLiabilityOwner(AR_Transaction art)
        {
            if (art.Superbill == null)
                return false;

            // Stored so LoadViewSuperbillInsurance can use this transaction's context when the
            // control has none.
            transaction = art;

            //Liability owner is found based on the insurance carrier of the insurance payer deposit or insurance plan.
            Guid? datInsurancePlanUid = null;
            if (art.InsuranceDeposit != null) //From deposit
                datInsurancePlanUid = art.InsuranceDeposit.WhoPaidInsuranceCarrierUid;
            else if (art.insurancePlanUid != null) //From insurance plan
            {
                InsurancePlanFactory ipFac = new InsurancePlanFactory(art.Context);
                InsurancePlan ins = ipFac.FindObject(art.insurancePlanUid.Value);
                datInsurancePlanUid = ins.InsuranceCarrierUid;
            }

            // Loads by the superbill uid given to the constructor, not by art.Superbill.
            LoadViewSuperbillInsurance();

            int? dlo = null;
            if (datInsurancePlanUid != null) //Insurance corp of deposit/insuranceplan.
            {
                foreach (ViewSuperbillInsurance vsi in vsil)
                {
                    Guid corpUid = vsi.CorporationUid;
                    if (corpUid.Equals(datInsurancePlanUid))
                    {
                        // A second row with the same carrier makes the match ambiguous, so no
                        // owner is chosen.
                        if (dlo == null)
                            dlo = vsi.DisplayOrder;
                        else //too many results
                            return false;
                    }
                }
            }
            else
                art.creditToLiability = 0;

            if (dlo != null)
            {
                art.creditToLiability = this._SelectedLiabilityOwner = dlo.Value;
                return true;
            }

            // First fallback: the oldest ledger entry that already names a liability owner
            // decides.
            if (transaction != null)
            {
                IEntityObjectList<AR_Ledger> arls = transaction.AR_LedgerTransaction.GetSortedList("CreatedDateTime", SortDirection.Ascending);
                foreach (AR_Ledger arl in arls)
                {
                    foreach (AR_LedgerDetail ard in arl.AR_LedgerDetailLedger.GetReadOnlyList())
                    {
                        // Debit details of charge entries are skipped; any credit detail, or any
                        // detail of a non-charge entry, counts if its owner is above 0.
                        if ((arl.EntryType != AR_Ledger.EntryTypes.Charge || ard.IsCredit) &&
                            ard.LiabilityOwnerNull.GetValueOrDefault(0) > 0)
                        {
                            art.creditToLiability = this._SelectedLiabilityOwner = ard.LiabilityOwnerNull.Value;
                            return true;
                        }
                    }
                }

                // Second fallback: COB adjustments in modification order, where a linked claim
                // detail's InsuranceOrder takes precedence over the adjustment's own owner.
                COBLineAdjustmentsFactory claf = new COBLineAdjustmentsFactory(art.Context);
                IEntityObjectList<COBLineAdjustments> cobls = claf.Find("TransactionUid", transaction.TransactionUid);
                cobls.Sort("LastModifiedDate", SortDirection.Ascending);

                dlo = 0;
                foreach (COBLineAdjustments cobl in cobls)
                {
                    COBClaimDetail cd = cobl.COBClaimDetail;
                    if (cd != null)
                        dlo = cd.InsuranceOrder;
                    else
                        dlo = cobl.LiabilityOwnerNull.GetValueOrDefault(0);

                    if (dlo > 0)
                    {
                        art.creditToLiability = this._SelectedLiabilityOwner = dlo.Value;
                        return true;
                    }
                }
            }

            // Nothing matched, so the credit goes to no insurance position.
            art.creditToLiability = 0;
            return false;
        }

        /// <summary>
        /// Runs the lookup first only while creditToLiability is still -1; with creditToLiability 1
        /// and two carriers A and B, the result is " *Primary(A) ,  Secondary(B)".
        /// </summary>
        public string GetInsuranceText(AR_Transaction art)
        {
            if (art.creditToLiability == -1 && !FindLiabilityOwner(art))
                return "";

            // Returns "" when the list was never loaded, for example if creditToLiability was
            // already set and LoadData had not run.
            if (vsil == null || vsil.Count == 0)
                return "";

            CorporationFactory cf = new CorporationFactory(art.Context);            
            Corporation c = null;
            string ilt = "";
            string insorder = "";

            foreach (ViewSuperbillInsurance vsi in vsil)
            {
                c = cf.FindObject(vsi.CorporationUid);
                if (c != null)
                {
                    if (!string.IsNullOrEmpty(ilt))
                        ilt += " ,  ";
                    switch (vsi.DisplayOrder)
                    {
                        case 1: insorder = "Primary"; break;
                        case 2: insorder = "Secondary"; break;
                        case 3: insorder = "Tertiary"; break;
                        case 4: insorder = "Quaternary"; break;
                        // Display orders above 4 are shown as their number.
                        default: insorder = vsi.DisplayOrder.ToString(); break;
                    }
                    ilt += string.Format("{0}{1}({2})", vsi.DisplayOrder == art.creditToLiability ? " *" : "", insorder, c.Name);
                }
            }

            return ilt;
        }
        
        public int SelectedLiabilityOwner
        {
            get
            { return this._SelectedLiabilityOwner; }
        }
        
        public TransactionCreditTo(Guid sbUid)
        {
            InitializeComponent();
            this._superbillUid = sbUid;
        }

        /// <summary>
        /// Reuses a list already loaded by FindLiabilityOwner. An empty list shows a warning and
        /// closes the parent form, then still binds the empty list.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            if (vsil == null)
            {
                // The loader returns false with an empty, non-null list when the superbill has no
                // insurance, which falls through to the warning.
                if (!LoadViewSuperbillInsurance() && vsil == null)
                    return;
            }
            
            if (this.vsil.Count <= 0)
            {
                // The superbill's ExternalID is shown only when the transaction carries a
                // superbill uid.
                string msg = string.Format("Superbill {0} does not have any insurance for the account period. This insurance payer deposit cannot be used in a transaction for this superbill.",
                    this.transaction == null || this.transaction.SuperbillUid == Guid.Empty ? "" : this.transaction.Superbill.ExternalID);
                MessageBox.Show(msg, "Payment Credit - No insurance",
                    MessageBoxButtons.OK);
                this.ParentDOForm.Close();
            }

            using (new PrmSuspendLayout(prmSuperbillInsSpread))
            {
                prmSuperbillInsSpread.EntityList = (System.Collections.IList)vsil;
            }
            modified = true;
            prmSuperbillInsSpread.Sheet.SelectionUnit = SelectionUnit.Row;

            // Saving only captures the chosen row, so the parent form must not write to the
            // database by itself.
            this.ParentDOForm.AutoSaveToDatabase = false;
        }

        /// <summary>
        /// Keeps the previous owner when the active row has no data object; always reports success.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            ViewSuperbillInsurance vsi = (ViewSuperbillInsurance)this.prmSuperbillInsSpread.GetDataObjectForRow(this.prmSuperbillInsSpread.ActiveRowIndex);
            if (vsi != null)
                _SelectedLiabilityOwner = vsi.DisplayOrder;
            return true;
        }

        /// <summary>
        /// Clears vsil first. It returns false with vsil null when there is no superbill uid or
        /// context, and false with an empty list when nothing matches.
        /// </summary>
        private bool LoadViewSuperbillInsurance()
        {
            vsil = null;
            if (this._superbillUid == Guid.Empty)
                return false;

            ObjectContext con = this.Context;
            if (con == null && this.transaction != null)
                con = transaction.Context;
            if (con == null)
                return false;
            
            ViewSuperbillInsuranceFactory f = new ViewSuperbillInsuranceFactory(con);
            vsil = f.Find("SuperbillUid = {0}", this._superbillUid);
            // Ascending display order puts primary first in both the grid and the summary text.
            vsil.Sort("DisplayOrder", SortDirection.Ascending);

            return (vsil.Count > 0);
        }
    }
}
