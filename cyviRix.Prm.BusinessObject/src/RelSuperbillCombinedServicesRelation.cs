/*
 * Gives typed access to the RelSuperbillCombinedServices objects reached through a named relation
 * of another entity. Each list method creates a fresh typed list through EntityMapFactory and has
 * the base copy the related objects into it. The copy is then made read-only or sorted, so the
 * relation itself is not changed by working on the result.
 */
using System.Data;
using System.Collections;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class RelSuperbillCombinedServicesRelation : ObjectRelationBase<RelSuperbillCombinedServices>
    {
		public RelSuperbillCombinedServicesRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		/// <summary>
		/// The update and delete rules are passed to the base for this relation; the two-argument
		/// form leaves them to the base.
		/// </summary>
		public RelSuperbillCombinedServicesRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		public IEntityObjectList<RelSuperbillCombinedServices> GetReadOnlyList()
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<RelSuperbillCombinedServices>();
			// The returned list is a read-only snapshot and does not change the relation.
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<RelSuperbillCombinedServices> GetSortedList(string propName, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<RelSuperbillCombinedServices>();
			// Sorting uses the named property in the given direction on the copied list.
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<RelSuperbillCombinedServices> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<RelSuperbillCombinedServices>();			
			// This overload sorts by several property names, all in the same direction.
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<RelSuperbillCombinedServices> GetSortedList(IComparer comparer)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<RelSuperbillCombinedServices>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		public IEntityObjectList<RelSuperbillCombinedServices> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and parameters go to the base Find, and the result is cast to the
			// typed list.
			return (IEntityObjectList<RelSuperbillCombinedServices>)base.Find(qualifierFormat, parameters);
		}
    }
}
