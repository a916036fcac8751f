/*
 * Typed wrappers over the Neo object framework for ViewVisitEducationForms entities. The factory
 * forwards each lookup to the ObjectFactoryView base or to the ObjectContext, then casts the
 * untyped list result to the typed list interface. The relation class builds every list it returns
 * fresh: it gets an empty typed list from the context's EntityMapFactory, has a base helper copy
 * the related items into it (read-only or sorted), and hands it back. No state is kept here beyond
 * what the base classes hold.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;
using System.Collections;


using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{	
	
	/// <summary>
	/// Definition for ViewVisitEducationFormsFactory class
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewVisitEducationFormsFactory : ObjectFactoryView<ViewVisitEducationForms>
	{
		public ViewVisitEducationFormsFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// Get record by primary key, replace current object
		/// </summary>
		public ViewVisitEducationForms ReplaceObject(System.Guid arg0)
		{
			// Named ReplaceObject but goes through the base ReloadObject path rather than
			// FindObject, so it is the only lookup here that reloads instead of a plain find.
			return base.ReloadObject(arg0);
		}

		/// <summary>
		/// Get record by primary key
		/// </summary>
		public ViewVisitEducationForms FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}

		/// <summary>
		/// Get records by qualifier
		/// </summary>
		public IEntityObjectList<ViewVisitEducationForms> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Get records by qualifier format
		/// </summary>
		public IEntityObjectList<ViewVisitEducationForms> Find(string qualifierFormat, params object[] parameters)
		{
			// The format and parameters become a Qualifier first, so both Find overloads end in
			// the same base.Find call.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Get records by stored procedure
		/// </summary>
		public IEntityObjectList<ViewVisitEducationForms> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast throws InvalidCastException if the base returns a list that does not
			// implement the typed interface.
			return (IEntityObjectList<ViewVisitEducationForms>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Get all objects
		/// </summary>
		public IEntityObjectList<ViewVisitEducationForms> FindAllObjects(
		)
		{
			return (IEntityObjectList<ViewVisitEducationForms>)base.FindAllObjects();
		}

		/// <summary>
		/// Get records by stored procedure, replace entity list
		/// </summary>
		public IEntityObjectList<ViewVisitEducationForms> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the Context, not the factory base, so results come from the context's
			// replace path.
			return (IEntityObjectList<ViewVisitEducationForms>)Context.ReplaceEntityList(sSPName, args);
		}
	}

	/// <summary>
	/// Definition for ViewVisitEducationFormsRelation class
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewVisitEducationFormsRelation : ObjectRelationBase<ViewVisitEducationForms>
	{
		public ViewVisitEducationFormsRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{   
		}
		
		/// <summary>
		/// Same as the two-argument form, but also hands the update and delete rules to the base.
		/// </summary>
		public ViewVisitEducationFormsRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{   
		}
		
		public IEntityObjectList<ViewVisitEducationForms> GetReadOnlyList()
		{
			// A new empty list is made on each call, so repeated calls never share a list.
			IEntityObjectList<ViewVisitEducationForms> relatedItems = ObjectContext.EntityMapFactory.CreateEntityList<ViewVisitEducationForms>();
			// The base helper fills the list and marks it read-only before it is returned.
			CopyToListAndMakeReadOnly(relatedItems);
			return relatedItems;
		}
		
		public IEntityObjectList<ViewVisitEducationForms> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<ViewVisitEducationForms> relatedItems = ObjectContext.EntityMapFactory.CreateEntityList<ViewVisitEducationForms>();
			// Sorts the copied items by the single named property in the given direction.
			CopyToListAndSort(relatedItems, propName, dir);
			return relatedItems;
		}
		
		
		public IEntityObjectList<ViewVisitEducationForms> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<ViewVisitEducationForms> relatedItems = ObjectContext.EntityMapFactory.CreateEntityList<ViewVisitEducationForms>();
			// Same as above, but sorts by several property names.
			CopyToListAndSort(relatedItems, propertyNames, dir);
			return relatedItems;
		}
		
		public IEntityObjectList<ViewVisitEducationForms> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewVisitEducationForms> relatedItems = ObjectContext.EntityMapFactory.CreateEntityList<ViewVisitEducationForms>();
			// The caller's comparer decides the order instead of property names.
			CopyToListAndSort(relatedItems, comparer);
			return relatedItems;
		}
		
		public IEntityObjectList<ViewVisitEducationForms> Find(string qualifierFormat, params object[] parameters)
		{
			// The base relation builds the qualifier; this only casts the result to the typed
			// list.
			return (IEntityObjectList<ViewVisitEducationForms>)base.Find(qualifierFormat, parameters);
		}
	
	}
}
