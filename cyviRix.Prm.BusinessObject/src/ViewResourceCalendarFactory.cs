namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Framework;
	
  /// <summary>
  /// The <c>ViewResourceCalendarRelation</c> class provides a standard way to access objects related by a parent-to-child relationship.
  /// <para>
  /// All objects of the ViewResourceCalendar type are children of ViewResourceCalendar 
  /// <br />
  /// Relations:<br/>
  /// Calendar on child-property CalendarUid --> parent property CalendarUid<br />
  /// PatientCenter on child-property PatientCenterUid --> parent property PatientCenterUid<br />
  /// DefaultProvider on child-property DefaultProviderUid --> parent property PersonUid<br />
  /// DefaultServiceSite on child-property DefaultServiceSiteUid --> parent property ServiceSiteUid<br />
  /// </para>
  /// </summary>
	[ExcludeFromCodeCoverageAttribute]
	public class ViewResourceCalendarRelation : ObjectRelationBase<ViewResourceCalendar>
	{
		/// <summary>
		///	Constructor
		/// </summary>
		public ViewResourceCalendarRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
        
		/// <summary>
		///	Constructor
		/// </summary>
		public ViewResourceCalendarRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Returns a filtered list of ViewResourceCalendar objects
		/// That filtered list is a special type of read-only list
		/// </summary>
		public IEntityObjectList<ViewResourceCalendar> GetReadOnlyList()
		{
			// The list comes from the map factory, so it has the list type registered for
			// ViewResourceCalendar, and is filled and locked in one step.
			IEntityObjectList<ViewResourceCalendar> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewResourceCalendar>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		/// <summary>
		/// Returns a sorted list of ViewResourceCalendar objects
		/// </summary>
		public IEntityObjectList<ViewResourceCalendar> GetSortedList(string propName, SortDirection dir)
		{
			// The sort works on a copy, so the relation's own order does not change.
			IEntityObjectList<ViewResourceCalendar> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewResourceCalendar>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		/// <summary>
		/// Returns a sorted list of ViewResourceCalendar objects
		/// </summary>
		public IEntityObjectList<ViewResourceCalendar> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewResourceCalendar> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewResourceCalendar>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		/// <summary>
		/// Returns a sorted list of ViewResourceCalendar objects
		/// </summary>
		public IEntityObjectList<ViewResourceCalendar> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewResourceCalendar> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewResourceCalendar>();
			CopyToListAndSort(list, comparer);
			return list;
		}
	
		/// <summary>
		/// This hides the base Find only to return the typed list; filtering is still done by the
		/// base.
		/// </summary>
		new public IEntityObjectList<ViewResourceCalendar> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewResourceCalendar>)base.Find(qualifierFormat, parameters);
		}
	}
	
  /// <summary>
  /// The <c>ViewResourceCalendarFactory</c> class provides a standard way to access persisted objects of a particular object type, ViewResourceCalendar.
  /// </summary>
	[ExcludeFromCodeCoverageAttribute]
	public class ViewResourceCalendarFactory : ObjectFactoryView<ViewResourceCalendar>
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public ViewResourceCalendarFactory(ObjectContext context) : base(context)
		{
		}

		public ViewResourceCalendar ReplaceObject(System.Guid arg0)
		{
			// Goes to the store and replaces the cached copy, unlike FindObject.
			return ReloadObject(arg0);
		}

		public ViewResourceCalendar FindObject(System.Guid arg0)
		{
			// The key goes in as a one-element array, matching the base composite-key lookup;
			// CalendarUid is this view's key.
			return base.FindObject(new object[] { arg0 });
		}

		public IEntityObjectList<ViewResourceCalendar> Find(Qualifier q)
		{
			return base.Find(q);
		}
		new public IEntityObjectList<ViewResourceCalendar> Find(string qualifierFormat, params object[] parameters)
		{
			// Values go in as qualifier parameters, not as text joined into the format string.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		public IEntityObjectList<ViewResourceCalendar> FetchEntityList(string sSPName, params object[] args)
		{
			// The procedure's result columns must match the ViewResourceCalendar map for rows to
			// load as these objects.
			return (IEntityObjectList<ViewResourceCalendar>)FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewResourceCalendar> FindAllObjects()
		{
			return (IEntityObjectList<ViewResourceCalendar>)base.FindAllObjects();
		}
		public IEntityObjectList<ViewResourceCalendar> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Rows already in the context are replaced with the ones the stored procedure returns.
			return (IEntityObjectList<ViewResourceCalendar>)Context.ReplaceEntityList(sSPName, args);
		}
	}
}
