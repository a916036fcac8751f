using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed factory for ListTextEditor rows; every lookup wraps the single Guid key in an object
	/// array, because the base class takes composite keys.
	/// </summary>
	[ExcludeFromCodeCoverageAttribute]
	public class ListTextEditorFactory : ObjectFactoryTable<ListTextEditor>  {

		#region Constructors
		public ListTextEditorFactory(	ObjectContext context)
			: base(context) {}
		#endregion

		#region Methods
		public ListTextEditor CreateObject(Guid pkvalue)
		{
			 // One-element key array, matching the single EditorUid primary key.
			 return (ListTextEditor)CreateObject(new object[] {pkvalue});
		}
		// Replaces an existing Object with a new one from the database.
		// This is generally used to sync Local Caches.
		public ListTextEditor ReplaceObject(Guid arg0)
		{
			 // Reloads from the database and replaces the instance in this context, so any unsaved
			 // local changes to it are dropped.
			 return (ListTextEditor)ReloadObject(new object[] {arg0});
		}
	

		// Search for a specific ListTextEditor
		public ListTextEditor FindObject(Guid arg0)
		{
			return (ListTextEditor)base.FindObject(new object[] {arg0});
		}
		// Executing Queries using Qualifiers without parameters
		public IEntityObjectList<ListTextEditor> Find(Qualifier q)
		{
			return (IEntityObjectList<ListTextEditor>)(base.Find(q));
		}

		// Executing Queries using Formatted Qualifiers with parameters
		public IEntityObjectList<ListTextEditor> Find(string qualifierFormat, params object[] parameters)
		{
			// The parameters are bound into the qualifier here by Qualifier.Format instead of
			// being concatenated into the string.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListTextEditor>)(base.Find(q));
		}
		/// Executes a stored procedure that returns ListTextEditor objects.
		/// Note: This does not permit paging.  If large amounts of objects
		/// are returned consider using ReplaceEntityList instead.

		public IEntityObjectList<ListTextEditor> FetchEntityList(string sSPName, params object[] args)
		{
			// All rows the procedure returns are loaded at once, with no paging.
			return (IEntityObjectList<ListTextEditor>)FindStoredProcedure(sSPName, args);
		}

		// Retrieve all ListTextEditor objects
		public IEntityObjectList<ListTextEditor> FindAllObjects()
		{
			return (IEntityObjectList<ListTextEditor>)base.FindAllObjects();
		}

		/// <summary>
		/// ReplaceEntityList uses a Stored Procedure to locate a set of objects and replace the current
		/// instances in this ObjectContext.  The sSPName parameter is the name of a StoredProcedure
		/// that returns ListTextEditor objects. Note that PagingStart and
		/// PagingLimit parameters should normally be provided if you need those functions. 
		/// </summary>
		public IEntityObjectList<ListTextEditor> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context, so matching instances already held there are replaced.
			return (IEntityObjectList<ListTextEditor>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Find objects and apply a qualifier, but only return a strict subset of the results.
		/// This can be useful for user interfaces that don't need to show thousands of results.
		/// The subset will be the first rows in the table that match the Qualifier criteria.
		/// </summary>
		public IEntityObjectList<ListTextEditor> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// At most the given number of matching rows come back, taken from the start of the
			// table.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListTextEditor>)(base.FindWithLimit(limit, q));
		}
		#endregion
	}
}
