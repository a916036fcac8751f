namespace cyviRix.Prm.BusinessObject
{
	using System.Data;
	using Framework = Neo.Framework;
	using Neo.Core;
	
	/// <summary>
	/// Represents a specialized entity list in a 1:M or M:M relation.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListPatientTrackingEventTypeRelation : Neo.Framework.ObjectRelationBase<ListPatientTrackingEventType>
	{
		/// <summary>
		/// Creates a new instance of the ListPatientTrackingEventTypeRelation class.
		/// </summary>
		/// <param name="eo">the parent entity object</param>
		/// <param name="aRelation">the relation being used to retrieve related objects</param>
		public ListPatientTrackingEventTypeRelation(IEntityObject eo, string aRelation) 
				: base(eo, aRelation)
		{
		}
		
		
		/// <summary>
		/// Creates a new instance of the ListPatientTrackingEventTypeRelation class.
		/// </summary>
		/// <param name="eo">the parent entity object</param>
		/// <param name="aRelation">the relation being used to retrieve related objects</param>
		/// <param name="updateRule">action to take when the parent object is updated</param>
		/// <param name="deleteRule">action to take when the parent object is deleted</param>
		public ListPatientTrackingEventTypeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) 
				: base(eo, aRelation, updateRule, deleteRule)
		{
		}
		
		
		/// <summary>
		/// Gets an IEntityObjectList that represents all of the related objects as a read-only list.  
		/// Changes to the original list will be reflected in the returned list.
		/// </summary>
		public IEntityObjectList<ListPatientTrackingEventType> GetReadOnlyList()
		{
			// Each call builds a new list; the related objects are copied into it and the list is
			// then made read-only.
			IEntityObjectList<ListPatientTrackingEventType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPatientTrackingEventType>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		
		/// <summary>
		/// Gets an IEntityObjectList that represents all of the related objects, sorted by the specified property, and in the specified direction.
		/// Changes to the original list will be reflected in the returned list.
		/// </summary>
		/// <param name="propName">the property to sort the list on</param>
		/// <param name="dir">the direction in which to sort the list</param>
		public IEntityObjectList<ListPatientTrackingEventType> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListPatientTrackingEventType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPatientTrackingEventType>();
			// propName must name a property of ListPatientTrackingEventType; sorting is done by
			// the base class.
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		
		/// <summary>
		/// Gets an IEntityObjectList that represents all of the related objects, sorted by the specified properties, and in the specified direction.
		/// Changes to the original list will be reflected in the returned list.
		/// </summary>
		/// <param name="propertyNames">the properties to sublist of, in order of lowest to highest precedence</param>
		/// <param name="dir">the direction in which to sort the list</param>
		public IEntityObjectList<ListPatientTrackingEventType> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListPatientTrackingEventType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPatientTrackingEventType>();
			// Property names are applied in order from lowest to highest precedence, so the last
			// name is the primary sort key.
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		
		/// <summary>
		/// Gets an IEntityObjectList that represents all of the related objects, sorted using the specified comparer.  
		/// Changes to the original list will be reflected in the returned list.
		/// </summary>
		/// <param name="comparer">the comparer to use</param>
		public IEntityObjectList<ListPatientTrackingEventType> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ListPatientTrackingEventType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPatientTrackingEventType>();
			// The comparer receives ListPatientTrackingEventType objects and decides the whole
			// order.
			this.CopyToListAndSort(list, comparer);
			return list;
		}
		
		
		/// <summary>
		/// Filters the list using the specified Qualifier.
		/// </summary>
		/// <param name="qualifierFormat">defines a Qualifier</param>
		/// <param name="parameters">a list of property values to insert into the qualifierFormat value</param>
		public new IEntityObjectList<ListPatientTrackingEventType> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast assumes the base Find returns a list typed for
			// ListPatientTrackingEventType.
			return (IEntityObjectList<ListPatientTrackingEventType>)base.Find(qualifierFormat, parameters);
		}
	}
}
