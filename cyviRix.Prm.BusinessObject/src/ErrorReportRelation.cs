/*
 * Gives typed access to ErrorReport entities on top of the generic relation and factory bases.
 * Each relation method creates an empty list from the context's entity map factory, has the base
 * fill it (read-only or sorted) and returns it. Factory methods put the single Guid into an object
 * array for the base lookups, and the string overloads build a Qualifier first and then delegate
 * to the Qualifier-based search.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using Neo.Core;
	using Neo.Framework;
	
	// Import Start
    using System.Diagnostics.CodeAnalysis;

    // Import End
	
	[ExcludeFromCodeCoverage]
	public class ErrorReportRelation : ObjectRelationBase<ErrorReport>
	{

		public ErrorReportRelation(IEntityObject eo, string aRelation) : 
				base(eo, aRelation)
		{
		}

		public ErrorReportRelation(IEntityObject eo, string aRelation, 
				Rule updateRule, Rule deleteRule) : 
				base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<ErrorReport> GetReadOnlyList()
		{	
			// A new list is created on each call and filled by the base, so each caller gets a
			// separate list object.
			IEntityObjectList<ErrorReport> list = ObjectContext.EntityMapFactory.CreateEntityList<ErrorReport>();
			this.CopyToListAndMakeReadOnly(list);
			return list;		
		}

		public IEntityObjectList<ErrorReport> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ErrorReport> list = ObjectContext.EntityMapFactory.CreateEntityList<ErrorReport>();
			this.CopyToListAndSort(list, propName, dir);
			return list;		
		}

		public IEntityObjectList<ErrorReport> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ErrorReport> list = ObjectContext.EntityMapFactory.CreateEntityList<ErrorReport>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;		
		}

		public IEntityObjectList<ErrorReport> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ErrorReport> list = ObjectContext.EntityMapFactory.CreateEntityList<ErrorReport>();
			this.CopyToListAndSort(list, comparer);
			return list;		
		}
		
		/// <summary>
		/// Hides the base Find and casts its result, so a list of another type would throw
		/// InvalidCastException here.
		/// </summary>
		public new IEntityObjectList<ErrorReport> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ErrorReport>) base.Find(qualifierFormat, parameters);
		}
	}
	
	[ExcludeFromCodeCoverage]
	public class ErrorReportFactory : ObjectFactoryTable<ErrorReport>
	{
		public ErrorReportFactory(ObjectContext context)
			: base(context)
		{
		}

		public ErrorReport CreateObject(System.Guid pkvalue)
		{
			// The Guid is passed as a one-element object array, the key form the base methods
			// take.
			return base.CreateObject(new object[] { pkvalue });
		}

		public ErrorReport ReplaceObject(System.Guid arg0)
		{
			// Delegates to the base reload for the object with this key.
			return base.ReloadObject(new object[] { arg0 });
		}
		
		public ErrorReport FindObject(System.Guid arg0)
		{
			return (ErrorReport)base.FindObject(new object [] { arg0 });
		}
		
		public IEntityObjectList<ErrorReport> Find(Qualifier q)
		{	
			return base.Find(q);
		}
		
		public IEntityObjectList<ErrorReport> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and parameters become a Qualifier, and the Qualifier overload
			// above does the search.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return this.Find(q);
		}
		public new IEntityObjectList<ErrorReport> FetchEntityList(string sSPName, params object[] args)
        {
			// Runs the stored procedure named by sSPName with args through the base and casts the
			// result.
			return (IEntityObjectList<ErrorReport>) base.FindStoredProcedure(sSPName, args);
		}
		
		public new IEntityObjectList<ErrorReport> FindAllObjects()
		{
			return (IEntityObjectList<ErrorReport>) base.FindAllObjects();
		}
		
		public new IEntityObjectList<ErrorReport> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than the factory base, then casts to the typed list.
			return (IEntityObjectList<ErrorReport>) base.Context.ReplaceEntityList(sSPName, args);
		}

		public new IEntityObjectList<ErrorReport> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// Calls the inherited Qualifier overload with the limit and casts its result.
			return (IEntityObjectList<ErrorReport>) this.FindWithLimit(limit, q);
		}
	}
}
