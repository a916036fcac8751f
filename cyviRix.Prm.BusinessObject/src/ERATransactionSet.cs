/*
 * Searches the payer rows of an ERA transaction set in list order. It finds the one rule-group
 * payer shared by every grouped payer, or the first row whose payer equals an account insurance's
 * carrier, optionally only among rows already linked to a deposit. Status turns the nullable
 * numeric rule status into a display label.
 */
using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class ERATransactionSet : ERATransactionSetBase
    {
        protected internal ERATransactionSet(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }

        /// <summary>
        /// Returns the 835 payer which has been linked to a payer group used in the interchange. 
        /// </summary>
        /// <returns></returns>
        public Guid GetPayerUidWithRuleGroup()
        {
            IEntityObjectList<ERATransactionSetDeposit> payers = this.ERATransactionSetDepositERATransactionSet.GetReadOnlyList();
            // A set with no payer rows has no rule-group payer.
            if (payers.Count <= 0)
                return Guid.Empty;

            // check all payers; verify they are the same group regardless of subcategory & attributes of the group.
            Guid foundPayer = Guid.Empty; // latest matched
            Guid foundGroupUid = Guid.Empty; // latest group matched
            // Rows without a payer or without a rule group are ignored. The first grouped payer is
            // returned if every other grouped payer shares its group: groups A, A give the first
            // payer, while A, B give Guid.Empty.
            foreach (ERATransactionSetDeposit payer in payers)
            {
                if ( payer.Payer != null && payer.Payer.PrmRuleGroupUid != Guid.Empty )
                {
                    // accept the first group found
                    if ( foundGroupUid == Guid.Empty )
                    {
                        foundGroupUid = payer.Payer.PrmRuleGroupUid;
                        foundPayer = payer.PayerUid;
                    }
                    else if ( foundGroupUid != payer.Payer.PrmRuleGroupUid)
                    {
                        return Guid.Empty;  // more than one group in the set
                    }
                }
            }
            return foundPayer; // found in one group
        }

        public ERATransactionSetDeposit FindInsurance(AccountInsurance ai)
        {
            if ( ai == null )
                return null;

            foreach (ERATransactionSetDeposit tsd in this.ERATransactionSetDepositERATransactionSet.GetReadOnlyList() )
            {
                // When several rows have the same carrier, list order decides. The insurance's
                // plan chain is read without null checks.
                if (ai.PersonInsurancePlan.InsurancePlan.InsuranceCarrierUid == tsd.PayerUid)
                {
                    return tsd;
                }
            }
            return null;
        }

        // shortcircuit Insurance identifier matching with DepositUid
        public ERATransactionSetDeposit FindInsuranceWithDeposit(AccountInsurance ai)
        {
            if ( ai == null )
                return null;

            foreach ( ERATransactionSetDeposit tsd in this.ERATransactionSetDepositERATransactionSet.GetReadOnlyList() )
            {
                // Same search as FindInsurance, but rows whose DepositUid is empty are skipped.
                if ( tsd.DepositUid != Guid.Empty && ai.PersonInsurancePlan.InsurancePlan.InsuranceCarrierUid == tsd.PayerUid)
                {
                    return tsd;
                }
            }
            return null;
        }

        public string Status
        {
            get
            {
                // A null status becomes -3, which no case matches, so it is shown as "-3". Codes 1
                // and 2 both read "Processed", and unlisted codes such as 7 are shown as the
                // number.
                switch ( this.RuleStatusNull ?? -3 )
                {
                    case 0 :
                        return "Unprocessed";
                    case 1 :
                        return "Processed";
                    case 2 :
                        return "Processed";
                    case 3 :
                        return "Hold";
                    case 4 :
                        return "Locked";
                    case 5 :
                        return "No Matched Claims";
                    case 99 :
                        return "Busy";
                    case -1 :
                        return "Error";
                }
                return string.Format( "{0}", this.RuleStatusNull ?? -3 );
            }
        }
    }
}
