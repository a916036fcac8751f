/*
 * Typed entry points for creating, reloading and querying eClaimEvents. Each is a thin wrapper
 * over the ObjectFactoryTable base: the single-Guid overloads pack the key into the object array
 * the base expects, and the string overloads build a Qualifier with Qualifier.Format before
 * querying.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Framework;
	using Neo.Core.Util;

	[ExcludeFromCodeCoverage]
	public class eClaimEventsFactory : ObjectFactoryTable<eClaimEvents>
	{
		public eClaimEventsFactory(ObjectContext context) : base(context) {}

        public eClaimEvents CreateObject(Guid pkvalue)
		{
            return CreateObject(new Object[] {pkvalue});
		}

        /// <summary>
        /// Packs the key and calls ReloadObject.
        /// </summary>
        public eClaimEvents ReplaceObject(Guid arg0)
        {
            return ReloadObject(new object[] { arg0 });
        }

        public eClaimEvents FindObject(Guid arg0)
        {
            return FindObject(new object[] { arg0 });
        }

        public IEntityObjectList<eClaimEvents> Find(Qualifier q)
		{
			return base.Find(q);
		}

        /// <summary>
        /// The format string and parameters go to Qualifier.Format unchanged; the resulting
        /// qualifier is passed to the base Find.
        /// </summary>
        public IEntityObjectList<eClaimEvents> Find(String qualifierFormat, params Object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

        /// <summary>
        /// Passes the stored procedure name and arguments through unchanged, then casts the base
        /// result to the typed list.
        /// </summary>
        public IEntityObjectList<eClaimEvents> FetchEntityList(String sSPName, params Object[] args)
		{
            return (IEntityObjectList<eClaimEvents>)base.FindStoredProcedure(sSPName, args);
		}

        public IEntityObjectList<eClaimEvents> FindAllObjects()
		{
			return base.FindAllObjects();
		}

        /// <summary>
        /// Goes through the context rather than the factory base, with the same cast to a typed
        /// list.
        /// </summary>
        public IEntityObjectList<eClaimEvents> ReplaceEntityList(String sSPName, params Object[] args)
		{
            return (IEntityObjectList<eClaimEvents>)base.Context.ReplaceEntityList(sSPName, args);
		}

        /// <summary>
        /// The limit is passed to the base unchanged together with the formatted qualifier.
        /// </summary>
        public IEntityObjectList<eClaimEvents> FindWithLimit(int limit, String qualifierFormat, params Object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<eClaimEvents>)base.FindWithLimit(limit, q);
		}
	}
}
