using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Relation class. Creates the related objects.
	/// 
	/// Subclasses can add domain specific methods as this class is overwritten during code generation. Any custom code in this class will be lost when the object model or the base class is regenerated.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewInsurancePromiseSearchRelation : ObjectRelationBase<ViewInsurancePromiseSearch>
	{
		public ViewInsurancePromiseSearchRelation (IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		public ViewInsurancePromiseSearchRelation (IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Read only list. Use this to retrieve read only lists of related objects.
		/// </summary>
		/// <returns>read only IEntityObjectList</returns>
		public IEntityObjectList<ViewInsurancePromiseSearch> GetReadOnlyList()
		{
			// A fresh list is created on every call, so callers never share or modify the
			// relation's own collection.
			IEntityObjectList<ViewInsurancePromiseSearch> readOnlyList = ObjectContext.EntityMapFactory.CreateEntityList<ViewInsurancePromiseSearch>();
			CopyToListAndMakeReadOnly(readOnlyList);
			return readOnlyList;
		}

		public IEntityObjectList<ViewInsurancePromiseSearch> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewInsurancePromiseSearch> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ViewInsurancePromiseSearch>();
			// propName must name a property known to the entity; the sort works on a copy, leaving
			// the relation's order as it was.
			CopyToListAndSort(sortedList, propName, dir);
			return sortedList;
		}

		/// <summary>
		/// Sorts by several properties in order, all in the same direction.
		/// </summary>
		public IEntityObjectList<ViewInsurancePromiseSearch> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewInsurancePromiseSearch> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ViewInsurancePromiseSearch>();
			CopyToListAndSort(sortedList, propertyNames, dir);
			return sortedList;
		}

		public IEntityObjectList<ViewInsurancePromiseSearch> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewInsurancePromiseSearch> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ViewInsurancePromiseSearch>();
			CopyToListAndSort(sortedList, comparer);
			return sortedList;
		}
		
		public IEntityObjectList<ViewInsurancePromiseSearch> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast is unchecked at compile time and relies on the base returning a list of
			// this entity type.
			return (IEntityObjectList<ViewInsurancePromiseSearch>)base.Find(qualifierFormat, parameters);
		}
	}
}
