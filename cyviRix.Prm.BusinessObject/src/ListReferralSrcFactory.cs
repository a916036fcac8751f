using System;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Typed factory for ListReferralSrc; keys are Guids, matching ReferralSrcUid.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListReferralSrcFactory : ObjectFactoryTable<ListReferralSrc>
    {
        public ListReferralSrcFactory(ObjectContext context) : base(context) { }
        /// <summary>
        /// Creates a new ListReferralSrc, initializes any of its default values, and 
        /// adds it to the Context containing the ListReferralSrcFactory.
        /// </summary>
        public ListReferralSrc CreateObject(System.Guid pkvalue) { return base.CreateObject(pkvalue); }
        /// <summary>
        /// Despite its name this reloads the row from the store rather than swapping in a
        /// caller-supplied object; the "as" cast yields null if nothing of this type is returned.
        /// </summary>
        public new ListReferralSrc ReplaceObject(System.Guid arg0) { return base.ReloadObject(arg0) as ListReferralSrc; }

        public new ListReferralSrc FindObject(System.Guid arg0) { return base.FindObject(arg0) as ListReferralSrc; }

        /// <summary>
        /// The "as" cast returns null, not an exception, if the base list is not typed for
        /// ListReferralSrc.
        /// </summary>
        public new Neo.Core.IEntityObjectList<ListReferralSrc> Find(Qualifier q) { return base.Find(q) as Neo.Core.IEntityObjectList<ListReferralSrc>; }
        public new Neo.Core.IEntityObjectList<ListReferralSrc> Find(string qualifierFormat, params object[] parameters)
        {
			// The format string and parameters are turned into a Qualifier first, so both Find
			// overloads share one query path.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters); return base.Find(q) as Neo.Core.IEntityObjectList<ListReferralSrc>;
        }
        /// <summary>
        /// The stored procedure's result set must match the ListReferralSrc columns or the direct
        /// cast fails.
        /// </summary>
        public Neo.Core.IEntityObjectList<ListReferralSrc> FetchEntityList(string sSPName, params object[] args) { return (Neo.Core.IEntityObjectList<ListReferralSrc>)(object)base.FindStoredProcedure(sSPName, args); }

        public Neo.Core.IEntityObjectList<ListReferralSrc> FindAllObjects() { return (Neo.Core.IEntityObjectList<ListReferralSrc>)(object)base.FindAllObjects(); }
        /// <summary>
		/// Runs a stored procedure that returns a result set of ListReferralSrc
		/// replacing any existing in-memory instances with those retrieved in the result set.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListReferralSrc> ReplaceEntityList(string sSPName, params object[] args)
		{
            // Goes through the context, so matching in-memory instances are replaced by the
            // fetched rows.
            return (Neo.Core.IEntityObjectList<ListReferralSrc>)(object)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// At most limit rows are returned for the qualifier.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListReferralSrc> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters); return (Neo.Core.IEntityObjectList<ListReferralSrc>)(object)base.FindWithLimit(limit, q);
        }
    }
}
