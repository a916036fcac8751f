using System;
using System.Data;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// A business object that represents a transmission handling for additional processing.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListTransmissionHandlingRelation : ObjectRelationBase<ListTransmissionHandling>
	{
		/// <param name="eo">The source object owning the relation</param>
		/// <param name="aRelation">The propertyname of the relationship.</param>
		public ListTransmissionHandlingRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}


		/// <param name="eo">The source object owning the relation</param>
		/// <param name="aRelation">The propertyname of the relationship.</param>
		/// <param name="updateRule"></param>
		/// <param name="deleteRule"></param>
		public ListTransmissionHandlingRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Returns a list that contains the very same object references as contained in the 
		/// relationship list. The list IS readonly.
		/// </summary>
		public IEntityObjectList<ListTransmissionHandling> GetReadOnlyList()
		{
			// The new list holds the same object references, not copies, and is then made
			// read-only.
			IEntityObjectList<ListTransmissionHandling> li = ObjectContext.EntityMapFactory.CreateEntityList<ListTransmissionHandling>();
			CopyToListAndMakeReadOnly(li);
			return li;
		}

		/// <summary>
		/// Returns a sorted list that contains the very same object references as contained in the 
		/// relationship list.
		/// </summary>
		/// <param name="propName">The propertyname of the relationship object to sort after</param>
		/// <param name="dir">The sort direction</param>
		public IEntityObjectList<ListTransmissionHandling> GetSortedList(string propName, SortDirection dir)
		{
			// Sorting happens on a copy, so the relation's own order stays as it was.
			IEntityObjectList<ListTransmissionHandling> li = ObjectContext.EntityMapFactory.CreateEntityList<ListTransmissionHandling>();
			CopyToListAndSort(li, propName, dir);
			return li;
		}

		/// <summary>
		/// Returns a sorted list that contains the very same object references as contained in the 
		/// relationship list.
		/// </summary>
		/// <param name="propertyNames">The propertynames of the relationship object to sort after</param>
		/// <param name="dir">The sort direction</param>
		public IEntityObjectList<ListTransmissionHandling> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListTransmissionHandling> li = ObjectContext.EntityMapFactory.CreateEntityList<ListTransmissionHandling>();
			CopyToListAndSort(li, propertyNames, dir);
			return li;
		}

		/// <summary>
		/// Returns a sorted list that contains the very same object references as contained in the 
		/// relationship list. The list is sorted by using the parameter comparer.
		/// </summary>
		/// <param name="comparer">A class that implements the IComparer interface</param>
		public IEntityObjectList<ListTransmissionHandling> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ListTransmissionHandling> li = ObjectContext.EntityMapFactory.CreateEntityList<ListTransmissionHandling>();
			CopyToListAndSort(li, comparer);
			return li;
		}


		/// <summary>
		/// Returns the objects of the relationship that match the qualifier.
		/// </summary>
		/// <param name="qualifierFormat">
		/// A string containing the format of the qualifier specifying the selection of objects in the list.
		/// </param>
		/// <param name="parameters">
		/// An array of objects. The number of elements must be one less than the number of tags in the format string.
		/// </param>
		public IEntityObjectList<ListTransmissionHandling> Find(string qualifierFormat, params Object[] parameters)
		{
		    // The cast assumes the base Find returns a typed list of this entity.
		    return (IEntityObjectList<ListTransmissionHandling>)base.Find(qualifierFormat, parameters);
		}

	}
}
