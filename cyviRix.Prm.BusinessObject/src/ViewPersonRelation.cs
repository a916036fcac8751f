/*
 * Gives typed access to a relation whose members are ViewPerson objects. Each list method asks the
 * entity map factory for a new empty ViewPerson list and has the base relation copy its members
 * into it, either made read-only or sorted, so callers get a fresh list on every call.
 */
using System.Data;
using System.ComponentModel;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

// Name: ViewPerson
// Description: Contains a unified view for persons within cyviRixHub and cyviRix (complete apps).

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewPersonRelation : ObjectRelationBase<ViewPerson>
	{
		public ViewPersonRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}
		/// <summary>
		/// Same binding as the first constructor, but also passes the update and delete rules to
		/// the base.
		/// </summary>
		public ViewPersonRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}
		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewPerson> GetReadOnlyList()
		{
		    Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewPerson> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.ViewPerson>();
			// The copy goes into the new list, so the relation is not returned directly.
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}

		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewPerson> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
		    Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewPerson> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.ViewPerson>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}
		/// <summary>
		/// Sorts by several properties in the given order, all in the one direction.
		/// </summary>
		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewPerson> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
		    Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewPerson> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.ViewPerson>();
            this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		/// <summary>
		/// Sorting follows the comparer alone, with no property names or direction.
		/// </summary>
		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewPerson> GetSortedList(IComparer comparer)
		{
			Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewPerson> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.ViewPerson>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}
		public new Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewPerson> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast throws InvalidCastException if base.Find returns a list not typed for
			// ViewPerson.
			return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewPerson>)base.Find(qualifierFormat, parameters);
		}
	}
}
