/*
 * Gives typed access to the eRxProcessStatus entities that are linked to one entity through a
 * named relation, built on ObjectRelationBase. Each Get method creates a new list from the
 * context's EntityMapFactory and fills it with a base copy helper, either read-only or sorted.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class eRxProcessStatusRelation : ObjectRelationBase<eRxProcessStatus>
	{
		public eRxProcessStatusRelation (IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}
		/// <summary>
		/// Passes explicit update and delete rules to the base; the two-argument constructor leaves
		/// them to the base.
		/// </summary>
		public eRxProcessStatusRelation (IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}
		/// <summary>
		/// The returned list is made read-only by the base helper after the copy.
		/// </summary>
		public IEntityObjectList<eRxProcessStatus> GetReadOnlyList()
		{
			IEntityObjectList<eRxProcessStatus> list = ObjectContext.EntityMapFactory.CreateEntityList<eRxProcessStatus>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// Sorts by one property name in the given direction.
		/// </summary>
		public IEntityObjectList<eRxProcessStatus> GetSortedList (string propName, SortDirection dir)
		{
			IEntityObjectList<eRxProcessStatus> list = ObjectContext.EntityMapFactory.CreateEntityList<eRxProcessStatus>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		/// <summary>
		/// Sorts by several property names in one direction.
		/// </summary>
		public IEntityObjectList<eRxProcessStatus> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<eRxProcessStatus> list = ObjectContext.EntityMapFactory.CreateEntityList<eRxProcessStatus>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Sorts with a caller-supplied non-generic IComparer.
		/// </summary>
		public IEntityObjectList<eRxProcessStatus> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<eRxProcessStatus> list = ObjectContext.EntityMapFactory.CreateEntityList<eRxProcessStatus>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// Casts the base result to the typed list; the qualifier is built by the base from the
		/// format and parameters.
		/// </summary>
		public IEntityObjectList<eRxProcessStatus> Find (string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<eRxProcessStatus>) base.Find (qualifierFormat, parameters);
		}
	}
}
