/*
 * Typed wrapper for a relation that yields VisitAddendum entities. Each list method asks the
 * context's EntityMapFactory for a new empty typed list, has the base relation fill it read-only
 * or sorted, and returns that newly created list to the caller.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System.Collections;
	using System.Data;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	public class VisitAddendumRelation : ObjectRelationBase<VisitAddendum>
	{
		/// <summary>
		/// The two-argument form leaves the update and delete rules to the base class; the
		/// four-argument form passes both explicitly.
		/// </summary>
		public VisitAddendumRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		public VisitAddendumRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		public IEntityObjectList<VisitAddendum> GetReadOnlyList()
		{
			IEntityObjectList<VisitAddendum> list = ObjectContext.EntityMapFactory.CreateEntityList<VisitAddendum>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// Sorts by a single property name; the overloads below sort by several names or by a
		/// caller-supplied comparer.
		/// </summary>
		public IEntityObjectList<VisitAddendum> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<VisitAddendum> list = ObjectContext.EntityMapFactory.CreateEntityList<VisitAddendum>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		public IEntityObjectList<VisitAddendum> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<VisitAddendum> list = ObjectContext.EntityMapFactory.CreateEntityList<VisitAddendum>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		public IEntityObjectList<VisitAddendum> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<VisitAddendum> list = ObjectContext.EntityMapFactory.CreateEntityList<VisitAddendum>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		public IEntityObjectList<VisitAddendum> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<VisitAddendum>)base.Find(qualifierFormat, parameters);
		}
	}
}
