/*
 * Holds the ListCodeValidationCarrierMap side of a relation owned by another entity object and
 * adds typed views of it. Each list method creates a fresh empty list through the shared
 * EntityMapFactory, lets the base class fill it read-only or sorted, and returns it, so every call
 * yields a new list object. Find forwards the qualifier format and parameters to the base and
 * casts the result.
 */
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Collections;

using Neo;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListCodeValidationCarrierMapRelation : ObjectRelationBase<ListCodeValidationCarrierMap>
	{
		public ListCodeValidationCarrierMapRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		/// <summary>
		/// This overload passes the update and delete rules to the base; the two-argument form
		/// leaves them to the base class.
		/// </summary>
		public ListCodeValidationCarrierMapRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

		public IEntityObjectList<ListCodeValidationCarrierMap> GetReadOnlyList()
		{
			IEntityObjectList<ListCodeValidationCarrierMap> newList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListCodeValidationCarrierMap>();
			CopyToListAndMakeReadOnly(newList);
			return newList;
		}

		/// <summary>
		/// propName names the single property to order by and dir gives the direction; the array
		/// overload below orders by several properties.
		/// </summary>
		public IEntityObjectList<ListCodeValidationCarrierMap> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListCodeValidationCarrierMap> newList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListCodeValidationCarrierMap>();
			CopyToListAndSort(newList, propName, dir);
			return newList;
		}

		public IEntityObjectList<ListCodeValidationCarrierMap> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListCodeValidationCarrierMap> newList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListCodeValidationCarrierMap>();
			CopyToListAndSort(newList, propertyNames, dir);
			return newList;
		}

		/// <summary>
		/// The ordering comes entirely from the supplied comparer.
		/// </summary>
		public IEntityObjectList<ListCodeValidationCarrierMap> GetSortedList(IComparer comparer) 
		{
			IEntityObjectList<ListCodeValidationCarrierMap> newList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListCodeValidationCarrierMap>();
			CopyToListAndSort(newList, comparer);
			return newList;
		}

		public IEntityObjectList<ListCodeValidationCarrierMap> Find(string qualifierFormat, params object[] parameters) 
		{
			return (IEntityObjectList<ListCodeValidationCarrierMap>)base.Find(qualifierFormat, parameters);
		}
	}
}
