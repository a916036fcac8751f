/*
 * Gives typed access to UB04ClaimProcs entities on top of the generic ObjectFactoryTable base,
 * whose results are cast to UB04ClaimProcs or its list type. Key-based methods wrap the single
 * Guid key in a one-element object array before calling the base. Query methods either pass a
 * Qualifier through or build one from a format string and parameters first. Stored-procedure
 * lookups go either through this table or through its ObjectContext.
 */
using System;
using Neo;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
    public class UB04ClaimProcsFactory : ObjectFactoryTable<UB04ClaimProcs>
    {
        public UB04ClaimProcsFactory(ObjectContext context) :
                base(context)
        {
        }
        /// <summary>
        /// Hides the base CreateObject with a typed version; the key array holds only the Guid, so
        /// the entity is keyed by that one value.
        /// </summary>
        public new UB04ClaimProcs CreateObject(System.Guid pkvalue)
        {
            return (UB04ClaimProcs) base.CreateObject(new object[] { (object) pkvalue});
        }
        /// <summary>
        /// Despite its name, this calls ReloadObject on the base with the same one-element key
        /// array.
        /// </summary>
        public UB04ClaimProcs ReplaceObject(System.Guid  _ID)
        {
			return (UB04ClaimProcs) base.ReloadObject(new object[] { (object) _ID});
        }
		public UB04ClaimProcs FindObject(System.Guid _ID)
		{
            return (UB04ClaimProcs) base.FindObject(new object[] { (object) _ID});
		}
		new public IEntityObjectList<UB04ClaimProcs> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// The format string and parameters are turned into a Qualifier first, then the same base
		/// Find used by the overload above runs it.
		/// </summary>
		public IEntityObjectList<UB04ClaimProcs> Find(string qualifierFormat,params object[] parameters)
		{
			Qualifier qualifier = Qualifier.Format(qualifierFormat,parameters);
			return base.Find(qualifier);
		}
		public IEntityObjectList<UB04ClaimProcs> FetchEntityList(string sSPName,params object[] args)
		{
			return (IEntityObjectList<UB04ClaimProcs>) this.FindStoredProcedure(sSPName, args);
		}
		public IEntityObjectList<UB04ClaimProcs> FindAllObjects()
		{
			return (IEntityObjectList<UB04ClaimProcs>)base.FindAllObjects();
		}
		/// <summary>
		/// Unlike FetchEntityList, this goes through the shared Context rather than this table; an
		/// unmatched result type makes the cast throw InvalidCastException.
		/// </summary>
		public IEntityObjectList<UB04ClaimProcs> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<UB04ClaimProcs>) this.Context.ReplaceEntityList(sSPName, args);
		}
		/// <summary>
		/// The limit is passed with the built Qualifier to the base call.
		/// </summary>
		public IEntityObjectList<UB04ClaimProcs> FindWithLimit(int limit,string qualifierFormat,params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat,parameters);
			return (IEntityObjectList<UB04ClaimProcs>)base.FindWithLimit(limit,q);
		}
	}
}
