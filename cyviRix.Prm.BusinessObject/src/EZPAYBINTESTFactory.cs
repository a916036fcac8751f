/*
 * Typed finder and creator for EZPAYBINTEST entities. Each method forwards to the generic
 * ObjectFactoryTable base or the context and returns, or casts to, the EZPAYBINTEST object or list
 * type. Single-key lookups wrap the Guid in a one-element object array, which is the key form the
 * base methods take.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class EZPAYBINTESTFactory :  ObjectFactoryTable<EZPAYBINTEST>
	{
		public EZPAYBINTESTFactory(ObjectContext context) : base (context) {}

		public EZPAYBINTEST CreateObject (System.Guid pkvalue)
		{
            return base.CreateObject(new object[] {pkvalue});
		}

		public EZPAYBINTEST ReplaceObject (System.Guid arg0)
		{
            // Forwards to ReloadObject rather than CreateObject or FindObject, with the Guid as
            // the only key value.
            return base.ReloadObject(new object[] {arg0});
		}

		public EZPAYBINTEST FindObject (System.Guid arg0)
		{
            return base.FindObject(new object[] {arg0});
		}

		public IEntityObjectList<EZPAYBINTEST> Find (Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<EZPAYBINTEST> Find (string qualifierFormat, params object[] parameters)
		{
			// The format string and parameters are first turned into a Qualifier, then searched
			// exactly as in Find(Qualifier).
			var q = Qualifier.Format (qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<EZPAYBINTEST> FetchEntityList (string sSPName, params object[] args)
		{
			return (IEntityObjectList<EZPAYBINTEST>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Creates an entity list containing all current objects for the associated entity.
		/// </summary>
		public IEntityObjectList<EZPAYBINTEST> FindAllObjects()
		{
			return base.FindAllObjects();
		}

		public IEntityObjectList<EZPAYBINTEST> ReplaceEntityList (string sSPName, params object[] args)
		{
			// Goes through Context.ReplaceEntityList instead of the factory base, then casts the
			// result to the EZPAYBINTEST list type.
			return (IEntityObjectList<EZPAYBINTEST>)Context.ReplaceEntityList(sSPName, args);
		}

        	/// <summary>
		/// Find with a limit.
		/// </summary>
		public IEntityObjectList<EZPAYBINTEST> FindWithLimit (int limit, string qualifierFormat, params object[] parameters)
		{
  			// The qualifier is built the same way as in Find, and the limit is handed to the base
  			// unchanged.
  			var q = Qualifier.Format (qualifierFormat, parameters);
            return (IEntityObjectList<EZPAYBINTEST>)base.FindWithLimit (limit, q);
		}

	}

}
