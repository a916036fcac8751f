using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Provides an object relation to objects of type ViewRPNMessage.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewRPNMessageRelation : ObjectRelationBase<ViewRPNMessage>
	{
		/// <summary>
		/// Provides a constructor where all properties are set.
		/// </summary>
		/// <param name="eo">The entity handling this relation instance.</param>
		/// <param name="aRelation">A string identifying which relation this object is referencing.</param>
		public ViewRPNMessageRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// Provides a constructor where all properties are set.
		/// </summary>
		///	<param name="eo">The entity handling this relation instance.</param>
		/// <param name="aRelation">A string identifying which relation this object is referencing.</param>
		///	<param name="updateRule">Gives a behavioural description of how the update should be done.</param>
		///	<param name="deleteRule">Gives a behavioural description of how the deletion should be done.</param>
		public ViewRPNMessageRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Gets a read-only version of this relation.
		/// </summary>
		/// <returns>An <see cref="IEntityObjectList{T}"/> of objects of type ViewRPNMessage that contains all the objects in this relation in a read-only format.</returns>
		public IEntityObjectList<ViewRPNMessage> GetReadOnlyList()
		{
			// The list is created through the context's EntityMapFactory so it has the concrete
			// list type registered for ViewRPNMessage.
			IEntityObjectList<ViewRPNMessage> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewRPNMessage>();
			// The result is a read-only snapshot, so later changes to the relation do not appear
			// in it.
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Returns a sorted copy of the list.
		/// </summary>
		/// <param name="propName">Property name to sort by.</param>
		/// <param name="dir">Direction of the sort.</param>
		/// <returns>Sorted Entity list.</returns>
		public IEntityObjectList<ViewRPNMessage> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewRPNMessage> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewRPNMessage>();
			// The copy is sorted and the relation keeps its own order.
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Returns a copy of the list sorted by the property names provided.
		/// </summary>
		/// <param name="propertyNames">An array of property names to sort by.</param>
		/// <param name="dir">The sort direction.</param>
		/// <returns>A sorted entity list.</returns>
		public IEntityObjectList<ViewRPNMessage> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewRPNMessage> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewRPNMessage>();
			// Sorts by the names in array order, with one direction applied to every key.
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Returns a copy of the list sorted by the IComparer supplied.
		/// </summary>
		/// <param name="comparer">The comparer used to sort the list.</param>
		/// <returns>A sorted entity list.</returns>
		public IEntityObjectList<ViewRPNMessage> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewRPNMessage> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewRPNMessage>();
			// The comparer receives entity objects; its result decides the order of the copy only.
			this.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Returns a subset of the relation.
		/// </summary>
		/// <param name="qualifierFormat">The qualifier format that will be applied to the relation to find the subset.</param>
		/// <param name="parameters">Parameters used when applying the qualifierFormat.</param>
		/// <returns>A typed <see cref="IEntityObjectList{T}"/> containing the subset of objects that pass the qualifierFormat filter.</returns>
		public new IEntityObjectList<ViewRPNMessage> Find(string qualifierFormat, params object[] parameters)
		{
			// Hides the base Find to return a typed list; the cast relies on the base creating
			// lists through the same map.
			return (IEntityObjectList<ViewRPNMessage>)base.Find(qualifierFormat, parameters);
		}

	}
}
