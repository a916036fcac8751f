using Neo.Core;
using Neo.Framework;
using System;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Typed factory for ListRecallType, keyed by a single Guid primary key.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListRecallTypeFactory : ObjectFactoryTable<ListRecallType>
    {
        public ListRecallTypeFactory(ObjectContext context) : base(context) { }
        /// <summary>
        /// Creates a new ListRecallType, initializes any of its default values, and 
        /// adds it to the Context containing the ListRecallTypeFactory.
        /// </summary>
        public ListRecallType CreateObject(System.Guid pkvalue) { return base.CreateObject(pkvalue); }
        /// <summary>
        /// Despite its name this reloads the row from the store rather than swapping in a
        /// caller-supplied object; the "as" cast yields null when nothing of this type comes back.
        /// </summary>
        public new ListRecallType ReplaceObject(System.Guid arg0) { return base.ReloadObject(arg0) as ListRecallType; }

        public new ListRecallType FindObject(System.Guid arg0) { return base.FindObject(arg0) as ListRecallType; }

        /// <summary>
        /// The "as" cast returns null, not an exception, if the base list is not typed for
        /// ListRecallType.
        /// </summary>
        public new Neo.Core.IEntityObjectList<ListRecallType> Find(Qualifier q) { return base.Find(q) as Neo.Core.IEntityObjectList<ListRecallType>; }
        public new Neo.Core.IEntityObjectList<ListRecallType> Find(string qualifierFormat, params object[] parameters)
        {
			// The format string and parameters are turned into a Qualifier first, so both Find
			// overloads share one query path.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters); return base.Find(q) as Neo.Core.IEntityObjectList<ListRecallType>;
        }
        /// <summary>
        /// Runs the named stored procedure; its result set must match the ListRecallType columns or
        /// the direct cast fails.
        /// </summary>
        public Neo.Core.IEntityObjectList<ListRecallType> FetchEntityList(string sSPName, params object[] args) { return (Neo.Core.IEntityObjectList<ListRecallType>)(object)base.FindStoredProcedure(sSPName, args); }

        public Neo.Core.IEntityObjectList<ListRecallType> FindAllObjects() { return (Neo.Core.IEntityObjectList<ListRecallType>)(object)base.FindAllObjects(); }
        /// <summary>
		/// Runs a stored procedure that returns a result set of ListRecallType
		/// replacing any existing in-memory instances with those retrieved in the result set.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListRecallType> ReplaceEntityList(string sSPName, params object[] args)
		{
            // Goes through the context rather than the factory, so matching in-memory instances
            // are replaced by the fetched rows.
            return (Neo.Core.IEntityObjectList<ListRecallType>)(object)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// At most limit rows are returned for the qualifier.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListRecallType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters); return (Neo.Core.IEntityObjectList<ListRecallType>)(object)base.FindWithLimit(limit, q);
        }
    }
}
