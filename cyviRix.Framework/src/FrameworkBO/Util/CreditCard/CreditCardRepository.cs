using System;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace FrameworkBO.Util.CreditCard
{
    /// <summary>
    /// The practice's credit card configuration, read for the batch owner running a credit card job.
    /// </summary>
    public class CreditCardRepository : IDisposable
    {
        private readonly ObjectContext objectContext;

        public CreditCardRepository(IDBContext dbContext, Guid batchOwner)
        {
            BatchOwner = batchOwner;
            objectContext = dbContext.GetObjectContext("CreditCardRepository", true);
        }

        public Guid BatchOwner { get; }

        /// <summary>
        /// Processing is enabled and the processor has not refused the practice's credentials.
        /// </summary>
        public bool IsCreditCardServiceAvailable
        {
            get
            {
                ListProductParameter enabled = CreditCardBase.GetParameter(objectContext, CreditCardBase.ParameterName_EnableCreditCardProcessing);
                ListProductParameter authenticationError = CreditCardBase.GetParameter(objectContext, CreditCardBase.ParameterName_IsAuthenticationError);
                return enabled != null && (enabled.BoolValueNull ?? false) && !(authenticationError?.BoolValueNull ?? false);
            }
        }

        public void Dispose()
        {
            objectContext.Dispose();
        }
    }
}
