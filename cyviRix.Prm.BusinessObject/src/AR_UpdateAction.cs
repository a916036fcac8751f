namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.ComponentModel;
	using System.Data.SqlClient;
	using System.Data.OleDb;
	using Neo.Core;
	using Neo.Database;

    /// <summary>
    /// Represents a single ledger detail and the plus and minus values of describing the line 
    /// effect it has upon the balance of an item in a ledger.  This library works in
    /// in involved systems of dependent ledger entries.  To aide this complexity, the
    /// persistence action library utilizes lists of atomic line items that can be executed
    /// at the correct time dependent upon the batch type and state.  
    /// </summary>
    public class AR_UpdateAction
    {
        /// <summary>
        /// The ledger detail whose charge-side change this action carries to its ledger; the action
        /// holds it and has no other state.
        /// </summary>
        AR_LedgerDetail _chargeRelatedEntry;

        /// <summary>
        /// Only code in this assembly creates actions, each wrapping one charge-related detail.
        /// </summary>
        internal AR_UpdateAction(AR_LedgerDetail chargeRelatedEntry)
        {
            _chargeRelatedEntry = chargeRelatedEntry;
        }

        internal void ProcessUpdate(ARBatch defaultBatch, bool allowReversal)
        {
            // EntryType is converted by its name into the EntryTypes enum, so any stored entry
            // type with no matching enum name makes Enum.Parse throw.
            AR_LedgerBase.EntryTypes type = (AR_LedgerBase.EntryTypes)Enum.Parse(typeof(AR_LedgerBase.EntryTypes),_chargeRelatedEntry.Ledger.EntryType.ToString());
            // Only adjustments are re-evaluated against the change above them; every other entry
            // type passes through with no work, and defaultBatch and allowReversal go unused here.
            switch (type)
            {
                case AR_LedgerBase.EntryTypes.Charge:
                    break;
                case AR_LedgerBase.EntryTypes.Payment:
                    break;
                case AR_LedgerBase.EntryTypes.Adjustment:
                    AR_Ledger.EvaluateAdjustmentForUplineChange(_chargeRelatedEntry.Ledger);
                    break;
                case AR_LedgerBase.EntryTypes.Distribution:
                    break;

            }
        }

        public override string ToString()
        {
            return Description;
        }

        /// <summary>
        /// Compose a one line description for presenting the action within the UI.
        /// </summary>
        public string Description
        {
            get
            {
                // The description is rebuilt from the live entities on every read, so it follows
                // later edits to the detail.
                return generateLedgerDetailString(_chargeRelatedEntry);
            }
        }
        static string generateLedgerDetailString(AR_LedgerDetail ledgerDetail)
        {
            string eventTypeString = Enum.GetName(typeof(AR_LedgerBase.EntryTypes), ledgerDetail.Ledger.EntryType);
            // This assumes the detail has a superbill procedure with a superbill and a procedure;
            // a detail without them throws here.
            string superbillExternalId = ledgerDetail.SuperbillProcedure.Superbill.ExternalID;
            string procedureCode = ledgerDetail.SuperbillProcedure.Procedure.Code;

            string liabilityOwnerString = ledgerDetail.LiabilityOwner.ToString();

            //show "which insurance" this ledger or distribution detail is 
            string insurancePlanString = string.Empty;
            // The braces part is added only when a plan is set, so a detail with no plan prints no
            // empty braces.
            if (ledgerDetail.InsurancePlan != null)
            {
                insurancePlanString = ledgerDetail.InsurancePlan.Name;
            }

            // The "$#.00" format gives 12.5 as "$12.50", 0 as "$.00" with no leading zero, and -3
            // as "-$3.00".
            string amount = ledgerDetail.Amount.ToString("$#.00");

            string detailString =
                eventTypeString + " - " + superbillExternalId + " (" + procedureCode + ") " + liabilityOwnerString;

            if (insurancePlanString != string.Empty)
            {
                detailString += " {" + insurancePlanString + "}";
            }

            detailString += " " + amount;

            return detailString;
        }
    }
}
