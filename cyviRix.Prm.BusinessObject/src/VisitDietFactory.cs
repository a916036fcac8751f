using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// VisitDietFactory
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class VisitDietFactory : ObjectFactoryTable<VisitDiet>
	{
		public VisitDietFactory(Neo.Core.ObjectContext context) : base(context){ }

		/// <summary>
		/// Creates a new VisitDiet with the specified primary key.
		/// </summary>
		public VisitDiet CreateObject(System.Guid pkvalue)
		{
			// The key is wrapped in an array because the base takes one value per primary key
			// column, here only VisitDietUid.
			return base.CreateObject(new object[]{pkvalue});
		}

		/// <summary>
		/// Reloads the specified VisitDiet from the database.
		/// </summary>
		public VisitDiet ReplaceObject(System.Guid arg0)
		{
			// Despite its name, this reloads the row from the database through ReloadObject.
			return base.ReloadObject(new object[]{arg0});
		}

		/// <summary>
		/// Searches the local memory space for the specified VisitDiet.
		/// </summary>
		public VisitDiet FindObject(System.Guid arg0)
		{
			// Looks only in objects already loaded in the context, with no database query.
			return base.FindObject(arg0);
		}

		/// <summary>
		/// Returns an EntityObjectList containing VisitDiet entities where the
		/// specified qualifier is true.
		/// </summary>
		public IEntityObjectList<VisitDiet> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Returns an EntityObjectList containing VisitDiet entities where the
		/// specified qualifier is true.
		/// </summary>
		public IEntityObjectList<VisitDiet> Find(string qualifierFormat, params object[] parameters)
		{
			// The format and parameters are turned into a Qualifier before the base search.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Returns an EntityObjectList containing VisitDiet entities where the stored proc returns VisitDiet entities
		/// </summary>
		public IEntityObjectList<VisitDiet> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure must return rows shaped like the VisitDiet table for the cast
			// list to hold them.
			return (IEntityObjectList<VisitDiet>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Gets all the objects in the local cache of VisitDiet
		/// </summary>
		public IEntityObjectList<VisitDiet> FindAllObjects()
		{
			// Returns only what is cached locally, not the full table.
			return (IEntityObjectList<VisitDiet>)base.FindAllObjects();
		}

		/// <summary>
		/// Returns an EntityObjectList containing VisitDiet entities where the stored proc returns VisitDiet entities
		/// which reloads all existing entities
		/// </summary>
		public IEntityObjectList<VisitDiet> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, entities already in the context are refreshed from the
			// procedure's rows.
			return (IEntityObjectList<VisitDiet>)this.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Searches the table for a limited number of entities using qualifier format
		/// </summary>
		public IEntityObjectList<VisitDiet> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The limit caps how many matching entities are returned.
			return (IEntityObjectList<VisitDiet>)base.FindWithLimit(limit, q);
		}
	}
}
