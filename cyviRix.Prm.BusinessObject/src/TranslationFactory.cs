/*
 * Gives typed access to Translation entities over ObjectFactoryTable<Translation>. Key-based
 * methods wrap the single Guid key in a one-element object array, which matches the single
 * primary-key column declared in the map. Query methods either take a Qualifier directly or build
 * one with Qualifier.Format, and the untyped list results from the base or the context are cast to
 * IEntityObjectList<Translation>.
 */
using System;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Business Object Factory implementation for work with table Translation.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class TranslationFactory : ObjectFactoryTable<Translation>
	{
		public TranslationFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// The key array holds exactly one element because the table has a single primary-key
		/// column.
		/// </summary>
		public Translation CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[]{pkvalue});
		}
            
		/// <summary>
		/// Despite its name, this method delegates to the base ReloadObject for the given key.
		/// </summary>
		public Translation ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[]{arg0});
		}

		public Translation FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[]{arg0});
		}

		public IEntityObjectList<Translation> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<Translation> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and its parameters are combined into a Qualifier here, and the
			// result then follows the same path as Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<Translation> FetchEntityList(string sSPName, params object[] args)
    	{
			// Runs the named stored procedure with the given arguments and casts the result to a
			// typed list.
			return (IEntityObjectList<Translation>) this.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<Translation> FindAllObjects()
		{
			return (IEntityObjectList<Translation>) base.FindAllObjects();
		}
		public IEntityObjectList<Translation> ReplaceEntityList(string sSPName, params object[] args)
    	{
    		// Unlike the other methods, this one goes through the context rather than the factory
    		// base, and casts the returned list.
    		return (IEntityObjectList<Translation>) Context.ReplaceEntityList(sSPName, args);
    	}

		public IEntityObjectList<Translation> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The same qualifier building as Find, with the row count capped by limit.
			return (IEntityObjectList<Translation>) base.FindWithLimit(limit, q);
		}
	}
}
