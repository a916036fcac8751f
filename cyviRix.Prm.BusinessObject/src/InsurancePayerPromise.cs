using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// A payer's promise to pay, linked to superbills through junction rows.
    /// </summary>
    public class InsurancePayerPromise : InsurancePayerPromiseBase
    {
        protected internal InsurancePayerPromise(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) 
        {
        }

        /// <summary>
        /// Gets the contact's name.
        /// </summary>
        public string GetContactName(bool includePayerPlanName)
        {
            string contactName = string.Empty;
            // Returns an empty string when no contact is linked.
            if (InsurancePayerContact != null)
                contactName = InsurancePayerContact.GetName(includePayerPlanName);
            return contactName;
        }

        /// <summary>
        /// Gets the amount detail of this insurance promise to pay, including promise amount, the disbtibuted amount based
        /// on the linked charges and the payment amount.
        /// </summary>
        public InsurancePayerPromiseAmountDetail GetPromiseAmountDetail()
        {
            decimal promiseAmount = 0.00M;
            decimal distributionAmount = 0.00M;

            ViewSuperbillFullInsurancePromiseFactory factory = new ViewSuperbillFullInsurancePromiseFactory(this.context);

            // The payment amount is summed from the view rows for this promise, while the promise
            // amount comes from the junction rows below.
            var items = factory.Find("InsurancePromiseUid={0}", new object[] { this.InsurancePromiseUid });
            foreach (ViewSuperbillFullInsurancePromise view in items)
            {
                distributionAmount = distributionAmount + view.PaymentAmount;
            }

            // E.g. junction amounts 100.00 and 50.00 give a promise amount of 150.00; no rows give
            // 0.00.
            foreach (InsurancePayerPromiseSuperbill junction in InsurancePayerPromiseSuperbillInsurancePromise)
            {
                promiseAmount += junction.Amount; 
            }

            return new InsurancePayerPromiseAmountDetail(promiseAmount, distributionAmount);
        }

        /// <summary>
        /// The internal class for holding amount detail of this promise. This class only has getters without setters.
        /// PLEASE DO NOT EXPOSE ITS SETTERS!
        /// </summary>
        public class InsurancePayerPromiseAmountDetail
        {
            private decimal _promiseAmount = 0.00M;
            private decimal _paymentAmount = 0.00M;

            internal InsurancePayerPromiseAmountDetail(decimal promiseAmount, decimal paymentAmount)
            {
                _promiseAmount = promiseAmount;
                _paymentAmount = paymentAmount;
            }

            public decimal PromiseAmount
            {
                get { return _promiseAmount; }
            }

            public decimal PaymentAmount
            {
                get { return _paymentAmount; }
            }
        }
    }
}
