/*
 * Typed wrapper around ObjectRelationBase for the ViewERAPLBCode objects reached through a named
 * relation of another entity. Each list method asks the context's EntityMapFactory for a new empty
 * typed list and hands it to a base copy method, which fills it read-only or sorted, so every call
 * returns a new list object.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewERAPLBCodeRelation : ObjectRelationBase<ViewERAPLBCode>
	{
		public ViewERAPLBCodeRelation(IEntityObject eo, String aRelation) : base(eo, aRelation)
		{}

		/// <summary>
		/// The update and delete rules go to the base unchanged; the two-argument constructor above
		/// does not pass any.
		/// </summary>
		public ViewERAPLBCodeRelation(IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{}

		public IEntityObjectList<ViewERAPLBCode> GetReadOnlyList()
		{
			IEntityObjectList<ViewERAPLBCode> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewERAPLBCode>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts by one property in the given direction. The overloads below sort by several
		/// property names or by a caller-supplied IComparer.
		/// </summary>
		public IEntityObjectList<ViewERAPLBCode> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewERAPLBCode> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewERAPLBCode>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<ViewERAPLBCode> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewERAPLBCode> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewERAPLBCode>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<ViewERAPLBCode> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ViewERAPLBCode> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewERAPLBCode>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Casts the base result, which throws InvalidCastException if the base does not return a
		/// ViewERAPLBCode list.
		/// </summary>
		public IEntityObjectList<ViewERAPLBCode> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewERAPLBCode>) base.Find(qualifierFormat, parameters);
		}
	}
}
