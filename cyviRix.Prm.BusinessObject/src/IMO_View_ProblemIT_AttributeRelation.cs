using System;
using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm;
using cyviRix.Prm.BusinessObject;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Relation wrapper that hands out copies of the related IMO_View_ProblemIT_Attribute list, so
	/// sorting or reading them never reorders the list held by the context.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class IMO_View_ProblemIT_AttributeRelation : ObjectRelationBase<IMO_View_ProblemIT_Attribute>
	{
		public IMO_View_ProblemIT_AttributeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		public IMO_View_ProblemIT_AttributeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
		
		/// <summary>
		/// Returns a newly created list that is copied from the relation list in the context. This list will also be complete readonly.
		/// </summary>
		public IEntityObjectList<IMO_View_ProblemIT_Attribute> GetReadOnlyList()
		{
			// A fresh list comes from the entity map factory on every call; callers each get their
			// own instance.
			IEntityObjectList<IMO_View_ProblemIT_Attribute> results = ObjectContext.EntityMapFactory.CreateEntityList<IMO_View_ProblemIT_Attribute>();
			base.CopyToListAndMakeReadOnly(results);
			return results;
		}
		/// <summary>
		/// Returns a newly created list that is copied from the relation list in the context and sorted by the property specified.
		/// </summary>
		public IEntityObjectList<IMO_View_ProblemIT_Attribute> GetSortedList(string propName, SortDirection dir)
		{
			// The copy is sorted, leaving the relation's own order unchanged.
			IEntityObjectList<IMO_View_ProblemIT_Attribute> results = ObjectContext.EntityMapFactory.CreateEntityList<IMO_View_ProblemIT_Attribute>();
			base.CopyToListAndSort(results, propName, dir);
			return results;
		}
		/// <summary>
		/// Returns a newly created list that is copied from the relation list in the context and sorted by the properties specified.
		/// </summary>
		public IEntityObjectList<IMO_View_ProblemIT_Attribute> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			// Properties are applied in array order, all in the same direction.
			IEntityObjectList<IMO_View_ProblemIT_Attribute> results = ObjectContext.EntityMapFactory.CreateEntityList<IMO_View_ProblemIT_Attribute>();
			base.CopyToListAndSort(results, propertyNames, dir);
			return results;
		}
		/// <summary>
		/// Returns a newly created list that is copied from the relation list in the context and sorted by comparer specified.
		/// </summary>
		public IEntityObjectList<IMO_View_ProblemIT_Attribute> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<IMO_View_ProblemIT_Attribute> results = ObjectContext.EntityMapFactory.CreateEntityList<IMO_View_ProblemIT_Attribute>();
			base.CopyToListAndSort(results, comparer);
			return results;
		}
		/// <summary>
		/// Returns IMO_View_ProblemIT_Attribute list according to qualifier.
		/// </summary>
		public new IEntityObjectList<IMO_View_ProblemIT_Attribute> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast relies on the base Find returning a list typed for this entity.
			return (IEntityObjectList<IMO_View_ProblemIT_Attribute>)base.Find(qualifierFormat, parameters);
		}
	}
	
	/// <summary>
	/// Factory for the view entity; all lookups go through the single Guid primary key declared in
	/// the map.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class IMO_View_ProblemIT_AttributeFactory : ObjectFactoryView<IMO_View_ProblemIT_Attribute>
	{
		public IMO_View_ProblemIT_AttributeFactory(ObjectContext context) : base(context) { }
		/// <summary>
        /// Forces a reload of the object with the specified id from the database.
        /// </summary>
		public IMO_View_ProblemIT_Attribute ReplaceObject(System.Guid arg0)
		{
			// Goes to the database again even if the object is already in the context, replacing
			// the cached copy.
			return base.ReloadObject(new object[] { arg0 });
		}
		/// <summary>
		/// Retrieves the object matching the primary key values.
		/// </summary>
		public IMO_View_ProblemIT_Attribute FindObject(System.Guid arg0)
		{
			// The Guid is wrapped in an array because the base lookup takes one value per primary
			// key column, and this map has exactly one.
			return base.FindObject(new object[] { arg0 });
		}
		/// <summary>
		/// Finds all objects matching the qualifier filter.
		/// </summary>
		public new IEntityObjectList<IMO_View_ProblemIT_Attribute> Find(Qualifier q)
		{
			return (IEntityObjectList<IMO_View_ProblemIT_Attribute>)base.Find(q);
		}
		/// <summary>
		/// Finds all objects matching string query.
		/// </summary>
		public new IEntityObjectList<IMO_View_ProblemIT_Attribute> Find(string qualifierFormat, params object[] parameters)
		{
			// Parameters are bound into the qualifier by Qualifier.Format rather than concatenated
			// into the query text.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<IMO_View_ProblemIT_Attribute>)base.Find(q);
		}
		/// <summary>
		/// Fetches a entity list calling a stored procedure directly.
		/// </summary>
		public IEntityObjectList<IMO_View_ProblemIT_Attribute> FetchEntityList(string sSPName, params object[] args)
		{
			// The procedure's result set is cast to this entity's list type, so it must return
			// rows in the view's column shape.
			return (IEntityObjectList<IMO_View_ProblemIT_Attribute>)base.FindStoredProcedure(sSPName, args);
		}
		/// <summary>
		/// Finds all objects.
		/// </summary>
		public new IEntityObjectList<IMO_View_ProblemIT_Attribute> FindAllObjects()
		{
			return (IEntityObjectList<IMO_View_ProblemIT_Attribute>)base.FindAllObjects();
		}
		/// <summary>
		/// Replace the contents of IMO_View_ProblemIT_Attribute with a new result set.  The result set must have the same format as the table.
		/// </summary>
		public IEntityObjectList<IMO_View_ProblemIT_Attribute> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context, so the returned rows replace what the context holds for
			// this table.
			return (IEntityObjectList<IMO_View_ProblemIT_Attribute>)base.Context.ReplaceEntityList(sSPName, args);
		}
	}
}
