using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed factory for ListSystem rows; every lookup wraps the single Guid key in an object
	/// array, because the base class takes composite keys.
	/// </summary>
	[ExcludeFromCodeCoverageAttribute]
	public class ListSystemFactory : ObjectFactoryTable<ListSystem>  {

		#region Constructors
		public ListSystemFactory(	ObjectContext context)
			: base(context) {}
		#endregion

		#region Methods
		/// <summary>
		/// The key goes in as a one-element array, matching the single SystemUid primary key
		/// column.
		/// </summary>
		public ListSystem CreateObject(Guid pkvalue)
		{
			 return (ListSystem)CreateObject(new object[] {pkvalue});
		}
		// Replaces an existing Object with a new one from the database.
		// This is generally used to sync Local Caches.
		public ListSystem ReplaceObject(Guid arg0)
		{
			 // Reloads from the database and replaces the instance held in this context, so local
			 // edits to that object are lost.
			 return (ListSystem)ReloadObject(new object[] {arg0});
		}
	

		// Search for a specific ListSystem
		public ListSystem FindObject(Guid arg0)
		{
			return (ListSystem)base.FindObject(new object[] {arg0});
		}
		// Executing Queries using Qualifiers without parameters
		public IEntityObjectList<ListSystem> Find(Qualifier q)
		{
			return (IEntityObjectList<ListSystem>)(base.Find(q));
		}

		// Executing Queries using Formatted Qualifiers with parameters
		public IEntityObjectList<ListSystem> Find(string qualifierFormat, params object[] parameters)
		{
			// Parameters are bound into the qualifier by Qualifier.Format rather than concatenated
			// by the caller.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListSystem>)(base.Find(q));
		}
		/// Executes a stored procedure that returns ListSystem objects.
		/// Note: This does not permit paging.  If large amounts of objects
		/// are returned consider using ReplaceEntityList instead.

		public IEntityObjectList<ListSystem> FetchEntityList(string sSPName, params object[] args)
		{
			// All rows the procedure returns are loaded at once, with no paging.
			return (IEntityObjectList<ListSystem>)FindStoredProcedure(sSPName, args);
		}

		// Retrieve all ListSystem objects
		public IEntityObjectList<ListSystem> FindAllObjects()
		{
			return (IEntityObjectList<ListSystem>)base.FindAllObjects();
		}

		/// <summary>
		/// ReplaceEntityList uses a Stored Procedure to locate a set of objects and replace the current
		/// instances in this ObjectContext.  The sSPName parameter is the name of a StoredProcedure
		/// that returns ListSystem objects. Note that PagingStart and
		/// PagingLimit parameters should normally be provided if you need those functions. 
		/// </summary>
		public IEntityObjectList<ListSystem> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than the factory, so matching instances already in
			// the context are replaced.
			return (IEntityObjectList<ListSystem>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Find objects and apply a qualifier, but only return a strict subset of the results.
		/// This can be useful for user interfaces that don't need to show thousands of results.
		/// The subset will be the first rows in the table that match the Qualifier criteria.
		/// </summary>
		public IEntityObjectList<ListSystem> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The limit caps how many matching rows come back; the first matching rows in table
			// order are returned.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListSystem>)(base.FindWithLimit(limit, q));
		}
		#endregion
	}
}
