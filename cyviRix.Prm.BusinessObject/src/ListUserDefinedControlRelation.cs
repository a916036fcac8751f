/*
 * Gives typed access to a relation's ListUserDefinedControl objects on top of ObjectRelationBase.
 * Each list accessor asks the entity map factory for a fresh, empty typed list and has a
 * base-class routine fill it, either made read-only or sorted by property name, by several
 * property names, or by a comparer. Find passes the query to the base class and casts the result.
 */
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListUserDefinedControlRelation : ObjectRelationBase<BusinessObject.ListUserDefinedControl>
	{
		public ListUserDefinedControlRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}
		public ListUserDefinedControlRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<BusinessObject.ListUserDefinedControl> GetReadOnlyList()
		{
			IEntityObjectList<BusinessObject.ListUserDefinedControl> list = ObjectContext.EntityMapFactory.CreateEntityList<BusinessObject.ListUserDefinedControl>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<BusinessObject.ListUserDefinedControl> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<BusinessObject.ListUserDefinedControl> list = ObjectContext.EntityMapFactory.CreateEntityList<BusinessObject.ListUserDefinedControl>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<BusinessObject.ListUserDefinedControl> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<BusinessObject.ListUserDefinedControl> list = ObjectContext.EntityMapFactory.CreateEntityList<BusinessObject.ListUserDefinedControl>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<BusinessObject.ListUserDefinedControl> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<BusinessObject.ListUserDefinedControl> list = ObjectContext.EntityMapFactory.CreateEntityList<BusinessObject.ListUserDefinedControl>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		public IEntityObjectList<BusinessObject.ListUserDefinedControl> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast throws InvalidCastException if the base result is not a list of
			// ListUserDefinedControl.
			return (IEntityObjectList<BusinessObject.ListUserDefinedControl>) base.Find(qualifierFormat, parameters);
		}

	}
}
