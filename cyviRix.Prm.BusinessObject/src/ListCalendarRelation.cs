using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	///    <summary>
	///    Relation to objects mapped to the table or view [ListCalendar] with columns 
	///    [CalendarUid], [ExternalID], [Name], [Notes], [PatientCenterUid], [StartTime], [EndTime], 
	///    [TimeZone], [DisplayInterval], [BookingLevel], [DefaultProviderUid], [DisplayProviderName], 
	///    [DefaultServiceSiteUid], [AllowPatientRequest], [Color], [Inactive], [LastModifiedDate], 
	///    [LastModifiedByUid], [RecordStamp].
	///    </summary>
	[ExcludeFromCodeCoverage]
	public class ListCalendarRelation : ObjectRelationBase<ListCalendar>
	{
		public ListCalendarRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		public ListCalendarRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
		/// <summary>
		///  Returns a IEntityObjectList that will contain read-only
		///   copies of the objects found in the relation
		/// </summary>
		///  <returns>IEntityObjectList that is a copy with the objects in relation, the returned list will contain objects 
		///  that are read-only copies of real objects</returns>
		public IEntityObjectList<ListCalendar> GetReadOnlyList()
		{  
			// The list comes from the shared factory and is filled with read-only copies, so
			// changes made to its items never reach the related objects.
			IEntityObjectList<ListCalendar> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListCalendar>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		///  Returns a IEntityObjectList that is sorted by the propName
		/// </summary>
		///  <returns>IEntityObjectList that includes all the ListCalendar that are related</returns>
		///  <param name="propName">name of property to sort by</param>
		///  <param name="dir">direction of the sort</param>
		public IEntityObjectList<ListCalendar> GetSortedList(string propName, SortDirection dir)
		{  
			// The sorted list is a separate collection; adding to it or removing from it does not
			// change the relation.
			IEntityObjectList<ListCalendar> al = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListCalendar>();
			this.CopyToListAndSort(al, propName, dir);
			return al;
		}
		/// <summary>
		///  Returns a IEntityObjectList that is sorted by the propertyNames
		/// </summary>
		///  <returns>IEntityObjectList that includes all the ListCalendar that are related</returns>
		///  <param name="propertyNames">names of the properties to sort by</param>
		///  <param name="dir">direction of the sort</param>
		public IEntityObjectList<ListCalendar> GetSortedList(string[] propertyNames, SortDirection dir)
		{  
			IEntityObjectList<ListCalendar> al = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListCalendar>();
			this.CopyToListAndSort(al, propertyNames, dir);
			return al;
		}
		/// <summary>
		///  Returns a IEntityObjectList that is sorted by the IComparer
		/// </summary>
		public IEntityObjectList<ListCalendar> GetSortedList(System.Collections.IComparer comparer)
		{  
			IEntityObjectList<ListCalendar> al = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListCalendar>();
			this.CopyToListAndSort(al, comparer);
			return al;
		}

		/// <summary>
		/// Finds the ListCalendar(s) for relation that match(es) the criteria specified by the qualifierFormat
		/// and parameters.
		/// </summary>
		/// <param name="qualifierFormat">The qualifier format string</param>
		/// <param name="parameters">The arguments that will be inserted in the format</param>
		/// <returns>A IEntityObjectList of [ListCalendar] objects matching the criteria specified by the qualifierFormat and 
		/// the parameters</returns>
		public IEntityObjectList<ListCalendar> Find(string qualifierFormat, params Object[] parameters)
		{
			// The qualifier is applied only to objects in this relation, and the result is cast to
			// the typed list.
			return (IEntityObjectList<ListCalendar>)base.Find(qualifierFormat, parameters);
		}
	}
}
