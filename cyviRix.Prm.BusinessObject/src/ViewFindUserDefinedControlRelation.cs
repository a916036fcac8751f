/*
 * Wraps a named relation from an owning entity to ViewFindUserDefinedControl rows. Each list
 * method creates a fresh empty typed list through the context's EntityMapFactory, lets a base
 * helper fill and read-lock or sort it, and returns that new list.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Collections;
using System.Collections.Generic;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindUserDefinedControlRelation : ObjectRelationBase<ViewFindUserDefinedControl>
	{
		public ViewFindUserDefinedControlRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		public ViewFindUserDefinedControlRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<ViewFindUserDefinedControl> GetReadOnlyList()
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindUserDefinedControl>();

			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorting uses the named property and direction; since the list is new, the relation's own
		/// order is left unchanged by this call.
		/// </summary>
		public IEntityObjectList<ViewFindUserDefinedControl> GetSortedList(string propName, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindUserDefinedControl>();

			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<ViewFindUserDefinedControl> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindUserDefinedControl>();

			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<ViewFindUserDefinedControl> GetSortedList(System.Collections.IComparer comparer)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindUserDefinedControl>();

			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Casts the base result to the typed interface; the cast throws InvalidCastException if
		/// the base returns another list type.
		/// </summary>
		public new IEntityObjectList<ViewFindUserDefinedControl> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewFindUserDefinedControl>)base.Find(qualifierFormat, parameters);
		}
	}

}
