using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Typed access for the GarvivexApprovalPeriod table, keyed by the Guid ApprovalPeriodUid.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class GarvivexApprovalPeriodFactory : ObjectFactoryTable<GarvivexApprovalPeriod>
    {
        public GarvivexApprovalPeriodFactory(ObjectContext context) : base(context)
        {
        }

        public GarvivexApprovalPeriod CreateObject(Guid pkvalue)
        {
            return base.CreateObject(pkvalue);
        }

        /// <summary>
        /// This reloads from the database and replaces the copy held by the context.
        /// </summary>
        public GarvivexApprovalPeriod ReplaceObject(Guid arg0)
        {
            return ReloadObject(arg0);
        }


        /// <summary>
        /// FindObject and CreateObject forward to the base class so callers get GarvivexApprovalPeriod
        /// instead of an untyped result.
        /// </summary>
        public GarvivexApprovalPeriod FindObject(Guid arg0)
        {
            return base.FindObject(arg0);
        }

        public IEntityObjectList<GarvivexApprovalPeriod> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// The placeholders are filled by Qualifier.Format from parameters, so values are passed as
        /// parameters and not joined into the format string.
        /// </summary>
        public IEntityObjectList<GarvivexApprovalPeriod> Find(string qualifierFormat, params object[] parameters)
        {
            var q = Qualifier.Format(qualifierFormat, parameters);
            return Find(q);
        }

        /// <summary>
        /// This runs the named stored procedure. Its result set must have GarvivexApprovalPeriod columns
        /// for the cast to hold.
        /// </summary>
        public IEntityObjectList<GarvivexApprovalPeriod> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<GarvivexApprovalPeriod>)base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<GarvivexApprovalPeriod> FindAllObjects()
        {
            return (IEntityObjectList<GarvivexApprovalPeriod>)base.FindAllObjects();
        }

        public IEntityObjectList<GarvivexApprovalPeriod> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<GarvivexApprovalPeriod>)Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Returns at most limit rows that match the qualifier.
        /// </summary>
        public IEntityObjectList<GarvivexApprovalPeriod> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            var q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<GarvivexApprovalPeriod>)FindWithLimit(limit, q);
        }
    }
}
