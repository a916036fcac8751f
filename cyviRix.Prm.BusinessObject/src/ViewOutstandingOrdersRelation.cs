/*
 * Typed wrapper over a named relation from an entity to its related ViewOutstandingOrders objects.
 * Each list getter builds a fresh, empty typed list from the entity map factory. The base class
 * then copies the related objects into it, either marking it read-only or sorting it.
 */
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewOutstandingOrdersRelation : ObjectRelationBase<ViewOutstandingOrders>
	{

		public ViewOutstandingOrdersRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		public ViewOutstandingOrdersRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}	

	
		public IEntityObjectList<ViewOutstandingOrders> GetReadOnlyList()
		{
			IEntityObjectList<ViewOutstandingOrders> items = ObjectContext.EntityMapFactory.CreateEntityList<ViewOutstandingOrders>();
			CopyToListAndMakeReadOnly(items);
			return items;
		}
	
		/// <summary>
		/// Sorts the copy by one property in the given direction; the overloads below take several
		/// property names or a custom comparer instead.
		/// </summary>
		public IEntityObjectList<ViewOutstandingOrders> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewOutstandingOrders> items = ObjectContext.EntityMapFactory.CreateEntityList<ViewOutstandingOrders>();
			CopyToListAndSort(items, propName, dir);
			return items;
		}
		
		public IEntityObjectList<ViewOutstandingOrders> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewOutstandingOrders> items = ObjectContext.EntityMapFactory.CreateEntityList<ViewOutstandingOrders>();
			CopyToListAndSort(items, propertyNames, dir);
			return items;
		}
		
		public IEntityObjectList<ViewOutstandingOrders> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewOutstandingOrders> items = ObjectContext.EntityMapFactory.CreateEntityList<ViewOutstandingOrders>();
			CopyToListAndSort(items, comparer);
			return items;
		}
	
		/// <summary>
		/// Forwards the qualifier text and parameters to the base Find and casts its untyped list
		/// result to the typed list.
		/// </summary>
		public IEntityObjectList<ViewOutstandingOrders> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewOutstandingOrders>) base.Find(qualifierFormat, parameters);
		}
	}
}
