using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Service line payment record with the allowed amount taken from its amount records.
    /// </summary>
    public class ERAServicePaymentInfo : ERAServicePaymentInfoBase
    {
        protected internal ERAServicePaymentInfo(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }

        /// <summary>
        /// Find the Payer in Interchange (835) that matches a service in the payment (SVC)
        /// </summary>
        /// <returns></returns>
        public IEntityObjectList<ERATransactionSetDeposit> GetInsuranceForPayer()
        {
            IEntityObjectList<ERATransactionSetDeposit> returnList = ObjectContext.EntityMapFactory.CreateEntityList<ERATransactionSetDeposit>();

            // Each Uid is checked before its navigation property so missing links yield null
            // instead of a lookup on an empty key.
            Superbill sb = (this.LedgerDetailUid != Guid.Empty && this.LedgerDetail.SuperbillProcedureUid != Guid.Empty &&
                            this.LedgerDetail.SuperbillProcedure.SuperbillUid != Guid.Empty)
                               ? this.LedgerDetail.SuperbillProcedure.Superbill
                               : null;
            if (sb == null)
                return returnList;

            // find the account of the superbill
            AccountPeriod acctPeriod = sb.CurrentAccountPeriod;
            if (acctPeriod == null)
                return returnList;

            // find AccountInsurance via primary, secondary, tertiary
            IEntityObjectList<AccountInsurance> acctInsList = acctPeriod.GetOrderedInsuranceList();

            // find all payers in the ERA set
            IEntityObjectList<ERATransactionSetDeposit> payers = this.ERAClaimPaymentInfo.ERAHeader.ERATransactionSet.ERATransactionSetDepositERATransactionSet.GetReadOnlyList();

            // foreach AccountInsurance, try to match the Insurance Carrier to the Payers in the Transaction Set
            foreach (AccountInsurance ai in acctInsList)
            {
                ERATransactionSetDeposit payer = this.ERAClaimPaymentInfo.ERAHeader.ERATransactionSet.FindInsurance(ai);
                if (payer != null)
                {
                    returnList.Add(payer);
                }
            }

            return returnList;
        }


        // Case 0000045 - 10/2/2015 Missing Allowed 
        // get the allowed amount as-is from the X12
        public decimal AmountAllowed
        {
            get
            {
                ERAServiceAmount foundAmount = this.ERAServiceAmountERAServicePaymentInfo.FindFirst("IsAmountAllowed", true);
                if (foundAmount == null)
                    throw new ApplicationException("AmountAllowed is not set. Please check IsDBNullValue(\"AmountAllowed\") before accessing this property.");
                return foundAmount.Amount;
            }
        }
        public override object GetProperty(string propName)
        {
            if (propName == "AmountAllowed")
                return AmountAllowed;

            return base.GetProperty(propName);
        }

        // Case 0000045 - 10/2/2015 Missing Allowed 
        // Explicit filter (by Loop AMT)
        public override bool IsDBNullValue(string propName)
        {
            // Null means no amount record has qualifier B6.
            if (propName == "AmountAllowed")
                return this.ERAServiceAmountERAServicePaymentInfo.Find("IsAmountAllowed", true).Count == 0;

            return base.IsDBNullValue(propName);
        }

    }
}
