/*
 * Loads AR_PayerCreditCandidate_DistributionLedger view objects through the ObjectContext it was
 * built with. Lookups can go by a five-part key, by a qualifier object or format string, by a
 * stored procedure, or fetch all rows. Each method passes its work to the generic base factory or
 * to the context and narrows the result to the typed object or list.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [SuppressMessage("Microsoft.Maintainability", "CA1506")]
    [ExcludeFromCodeCoverage]
    public class AR_PayerCreditCandidate_DistributionLedgerFactory : ObjectFactoryView<AR_PayerCreditCandidate_DistributionLedger>
    {
        public AR_PayerCreditCandidate_DistributionLedgerFactory(ObjectContext context) : base(context){}

        /// <summary>
        /// Hides the base member with `new` and forwards to ReloadObject. The five values go into
        /// the key array in argument order, with the Int32 in second place, so callers must pass
        /// them in that order.
        /// </summary>
        public new AR_PayerCreditCandidate_DistributionLedger ReplaceObject(
                        Guid arg0, Int32 arg1, Guid arg2, Guid arg3, Guid arg4)
        {
            return (AR_PayerCreditCandidate_DistributionLedger) 
                        base.ReloadObject( new object[]{arg0, arg1, arg2, arg3, arg4 });
        }
        /// <summary>
        /// Uses the same argument-ordered five-value key as ReplaceObject, but goes through the
        /// base FindObject instead of reloading.
        /// </summary>
        public AR_PayerCreditCandidate_DistributionLedger FindObject(
                        Guid arg0, Int32 arg1, Guid arg2, Guid arg3, Guid arg4)
        {
            return  base.FindObject(new object[]{ arg0, arg1, arg2, arg3, arg4 });
        }

        public IEntityObjectList<AR_PayerCreditCandidate_DistributionLedger> Find(Qualifier aQualifier)
        {
            return base.Find(aQualifier);
        }
        /// <summary>
        /// Qualifier.Format builds the qualifier from the format string and its parameters before
        /// the search.
        /// </summary>
        public IEntityObjectList<AR_PayerCreditCandidate_DistributionLedger> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier aQualifier = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(aQualifier);
        }
        /// <summary>
        /// Runs the named stored procedure through the base factory. The cast throws
        /// InvalidCastException if the result is not the typed list.
        /// </summary>
        public IEntityObjectList<AR_PayerCreditCandidate_DistributionLedger> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<AR_PayerCreditCandidate_DistributionLedger>) base.FindStoredProcedure(sSPName,args);
        }

        public IEntityObjectList<AR_PayerCreditCandidate_DistributionLedger> FindAllObjects()
        {
            return (IEntityObjectList<AR_PayerCreditCandidate_DistributionLedger>) base.FindAllObjects();
        }

        /// <summary>
        /// Unlike FetchEntityList, this routes the stored procedure through
        /// Context.ReplaceEntityList instead of the factory's own FindStoredProcedure.
        /// </summary>
        public IEntityObjectList<AR_PayerCreditCandidate_DistributionLedger> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<AR_PayerCreditCandidate_DistributionLedger>) base.Context.ReplaceEntityList(sSPName,args);
        }
    }
}
