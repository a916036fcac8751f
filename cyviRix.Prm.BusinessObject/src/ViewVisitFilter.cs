namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	
	using Neo.Core;
	using Neo.Framework;

	/// <summary>
	/// Business Entity ViewVisitFilterRelation provides interface to categorize 
	/// list of ViewVisitFilter objects by ViewVisitFilter object's relationship. 
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewVisitFilterRelation : ObjectRelationBase<ViewVisitFilter> 
	{
	
		/// <summary>
		/// Initializes a new instance of the ViewVisitFilterRelation class.
		/// </summary>
		/// <param name="eo">The eo<see cref="IEntityObject"/>.</param>
		/// <param name="aRelation">The aRelation<see cref="string"/>.</param>
		public ViewVisitFilterRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}

		/// <summary>
		/// Initializes a new instance of the ViewVisitFilterRelation class.
		/// </summary>
		/// <param name="eo">The eo<see cref="IEntityObject"/>.</param>
		/// <param name="aRelation">The aRelation<see cref="string"/>.</param>
		/// <param name="updateRule">The updateRule<see cref="Rule"/>.</param>
		/// <param name="deleteRule">The deleteRule<see cref="Rule"/>.</param>
		public ViewVisitFilterRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		/// <summary>
		/// The GetReadOnlyList.
		/// </summary>
		/// <returns>The <see cref="IEntityObjectList{ViewVisitFilter}"/>.</returns>
		public IEntityObjectList<ViewVisitFilter> GetReadOnlyList()
		{
			IEntityObjectList<ViewVisitFilter> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewVisitFilter>();
            // The relation's objects are copied into a new list and that list is made read-only,
            // so callers cannot add to or remove from the relation through the returned list.
            CopyToListAndMakeReadOnly(list);
            return list;
		}
		
		/// <summary>
		/// The GetSortedList.
		/// </summary>
		/// <param name="propName">The propName<see cref="string"/>.</param>
		/// <param name="dir">The dir<see cref="SortDirection"/>.</param>
		/// <returns>The <see cref="IEntityObjectList{ViewVisitFilter}"/>.</returns>
		public IEntityObjectList<ViewVisitFilter> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewVisitFilter> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewVisitFilter>();
			// The relation is copied and then sorted by the named property; the sort order does
			// not write back into the relation.
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// The GetSortedList.
		/// </summary>
		/// <param name="propertyNames">The propertyNames<see cref="string[]"/>.</param>
		/// <param name="dir">The dir<see cref="SortDirection"/>.</param>
		/// <returns>The <see cref="IEntityObjectList{ViewVisitFilter}"/>.</returns>
		public IEntityObjectList<ViewVisitFilter> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewVisitFilter> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewVisitFilter>();
			// Sorting uses the property names in array order, so the first name is the primary key
			// of the sort and later names only break ties.
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		/// <summary>
		/// The GetSortedList.
		/// </summary>
		/// <param name="comparer">The comparer<see cref="IComparer"/>.</param>
		/// <returns>The <see cref="IEntityObjectList{ViewVisitFilter}"/>.</returns>
		public IEntityObjectList<ViewVisitFilter> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewVisitFilter> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewVisitFilter>();
			// The comparer must accept ViewVisitFilter objects, since each element of the copied
			// list is passed to it.
			CopyToListAndSort(list, comparer);
			return list;
		}	
		
		/// <summary>
		/// The Find.
		/// </summary>
		/// <param name="qualifierFormat">The qualifierFormat<see cref="string"/>.</param>
		/// <param name="parameters">The parameters<see cref="object[]"/>.</param>
		/// <returns>The <see cref="IEntityObjectList{ViewVisitFilter}"/>.</returns>
		public IEntityObjectList<ViewVisitFilter> Find(string qualifierFormat, params object[] parameters)
		{ 
			// The base Find returns a non-generic list, so the result is cast through object to
			// reach the typed list; a mismatched runtime type throws InvalidCastException here
			// rather than returning null.
			return (IEntityObjectList<ViewVisitFilter>)(object)base.Find(qualifierFormat, parameters); 
		}	
	}

	/// <summary>
	/// Entity ViewVisitFilterFactory provides interfaces to search for objects of ViewVisitFilter. 
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewVisitFilterFactory : ObjectFactoryView<ViewVisitFilter> 
	{	
		/// <summary>
		/// Initializes a new instance of the ViewVisitFilterFactory class.
		/// </summary>
		/// <param name="context">The context<see cref="ObjectContext"/>.</param>
		public ViewVisitFilterFactory(ObjectContext context) : base(context) {}
		
		/// <summary>
		/// Reload method for ViewVisitFilter with ViewVisitFilter_number parameter.
		/// </summary>
		/// <param name="arg0">The arg0<see cref="Guid"/>.</param>
		/// <returns>The <see cref="ViewVisitFilter"/>.</returns>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Method is auto generated.")]
		public ViewVisitFilter ReplaceObject(Guid arg0)
		{
			// The key is wrapped in a one-element array because ReloadObject takes the full
			// primary key as an object array; the single Guid is the whole key.
			return ReloadObject(new object[] { arg0 });
		}
		
		/// <summary>
		/// Find method for ViewVisitFilter with ViewVisitFilter_number parameter.
		/// </summary>
		/// <param name="arg0">The arg0<see cref="Guid"/>.</param>
		/// <returns>The <see cref="ViewVisitFilter"/>.</returns>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Method is auto generated.")]
		public ViewVisitFilter FindObject(Guid arg0)
		{
			// This calls the object-array overload of FindObject with the Guid as the whole
			// primary key, so it does not recurse into itself.
			return FindObject(new object[] { arg0 });
		}
		
		/// <summary>
		/// Find method for ViewVisitFilter with Qualifier.
		/// </summary>
		/// <param name="q">The q<see cref="Qualifier"/>.</param>
		/// <returns>The <see cref="IEntityObjectList{ViewVisitFilter}"/>.</returns>
		public IEntityObjectList<ViewVisitFilter> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// The Find.
		/// </summary>
		/// <param name="qualifierFormat">The qualifierFormat<see cref="string"/>.</param>
		/// <param name="parameters">The parameters<see cref="object[]"/>.</param>
		/// <returns>The <see cref="IEntityObjectList{ViewVisitFilter}"/>.</returns>
		public IEntityObjectList<ViewVisitFilter> Find(string qualifierFormat, params object[] parameters)
		{
			// Qualifier.Format fills the placeholders in qualifierFormat from parameters in order,
			// so the count and order of parameters must match the format.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}
		
		/// <summary>
		/// The FetchEntityList.
		/// </summary>
		/// <param name="sSPName">The sSPName<see cref="string"/>.</param>
		/// <param name="args">The args<see cref="object[]"/>.</param>
		/// <returns>The <see cref="IEntityObjectList{ViewVisitFilter}"/>.</returns>
		public IEntityObjectList<ViewVisitFilter> FetchEntityList(string sSPName, params object[] args)
		{
			// FindStoredProcedure returns a non-generic result, so it is cast through object; the
			// stored procedure must return rows shaped as ViewVisitFilter or the cast throws
			// InvalidCastException.
			return (IEntityObjectList<ViewVisitFilter>)(object)FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// The FindAllObjects.
		/// </summary>
		/// <returns>The <see cref="IEntityObjectList{ViewVisitFilter}"/>.</returns>
		public IEntityObjectList<ViewVisitFilter> FindAllObjects()
		{
			// This uses "as" rather than a cast, so a base result of another list type comes back
			// as null instead of throwing; callers must check for null.
			return base.FindAllObjects() as IEntityObjectList<ViewVisitFilter>;
		}

		/// <summary>
		/// The ReplaceEntityList.
		/// </summary>
		/// <param name="sSPName">The sSPName<see cref="string"/>.</param>
		/// <param name="args">The args<see cref="object[]"/>.</param>
		/// <returns>The <see cref="IEntityObjectList{ViewVisitFilter}"/>.</returns>
		public IEntityObjectList<ViewVisitFilter> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this goes through Context.ReplaceEntityList, so the rows
			// come back from the stored procedure rather than from the context's cached copies;
			// the same cast-through-object rule applies.
			return (IEntityObjectList<ViewVisitFilter>)(object)Context.ReplaceEntityList(sSPName, args);
		}
	}
}
