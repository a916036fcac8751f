/*
 * Typed wrapper over a relation from an owning entity to ViewObservationOrderTree members. Each
 * list method gets a fresh empty list from the context's EntityMapFactory and has the base class
 * copy the members into it, either sorted or made read-only, before returning it. Find forwards a
 * qualifier format to the base search and casts the result.
 */
#pragma warning disable

#region Using Directives
using System.Data;
using System.Collections;

using Neo.Framework;
using Neo.Core;
#endregion

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewObservationOrderTreeRelation : ObjectRelationBase<ViewObservationOrderTree>
	{
		/// <summary>
		/// Update and delete rules are left to the base class here.
		/// </summary>
		public ViewObservationOrderTreeRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		// Note that the compiler will not generate a default constructor for a class that defines other constructors.
		public ViewObservationOrderTreeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<ViewObservationOrderTree> GetReadOnlyList()
		{
			IEntityObjectList<ViewObservationOrderTree> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewObservationOrderTree>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<ViewObservationOrderTree> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewObservationOrderTree> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewObservationOrderTree>();
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Several property names, all sorted in the one given direction.
		/// </summary>
		public IEntityObjectList<ViewObservationOrderTree> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewObservationOrderTree> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewObservationOrderTree>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		/// <summary>
		/// Orders by a caller-supplied IComparer instead of by property names.
		/// </summary>
		public IEntityObjectList<ViewObservationOrderTree> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewObservationOrderTree> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewObservationOrderTree>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}

		public IEntityObjectList<ViewObservationOrderTree> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewObservationOrderTree>)base.Find(qualifierFormat, parameters);
		}
	}
}
