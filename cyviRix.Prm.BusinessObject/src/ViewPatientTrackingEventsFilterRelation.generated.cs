using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Client Code-Behind for the ViewPatientTrackingEventsFilter BusinessObject
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class ViewPatientTrackingEventsFilterRelation : ObjectRelationBase<ViewPatientTrackingEventsFilter>
	{
		#region Constructors
		/// <summary>
		/// Constructs a new relation, passing in the parent object and a string identifying this relation
		/// </summary>
		public ViewPatientTrackingEventsFilterRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		/// <summary>
		/// Constructs a new relation, passing in the parent object and a string identifying this relation
		/// </summary>
		public ViewPatientTrackingEventsFilterRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
		#endregion
		#region Methods
		/// <summary>
		/// Returns a readonly list
		/// </summary>
		public IEntityObjectList<ViewPatientTrackingEventsFilter> GetReadOnlyList()
		{
			// The list comes from the entity map factory, so its concrete type is whatever the map
			// registers for this entity.
			IEntityObjectList<ViewPatientTrackingEventsFilter> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientTrackingEventsFilter>();
			// After this call the caller gets a snapshot that cannot be changed through the list.
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// Returns a list sorted on a specific property and direction
		/// </summary>
		public IEntityObjectList<ViewPatientTrackingEventsFilter> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewPatientTrackingEventsFilter> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientTrackingEventsFilter>();
			// Each call builds a new list, so sorting never reorders the relation itself.
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		/// <summary>
		/// Returns a list sorted on one or more properties with a specific direction
		/// </summary>
		public IEntityObjectList<ViewPatientTrackingEventsFilter> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewPatientTrackingEventsFilter> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientTrackingEventsFilter>();
			// The array order sets sort priority, and every property is sorted in the same
			// direction.
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		/// <summary>
		/// Returns a sorted list using a given IComparer
		/// </summary>
		public IEntityObjectList<ViewPatientTrackingEventsFilter> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ViewPatientTrackingEventsFilter> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientTrackingEventsFilter>();
			// A custom comparer supplied here replaces the property-based ordering.
			CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// Returns a list filtered by the given qualifier and arguments.
		/// </summary>
		public IEntityObjectList<ViewPatientTrackingEventsFilter> Find(string qualifierFormat, params object[] parameters)
		{
			// The base result is cast to the typed list; this relies on the base returning a list
			// of this entity type.
			return (IEntityObjectList<ViewPatientTrackingEventsFilter>)base.Find(qualifierFormat, parameters);
		}
		#endregion

	}
}
