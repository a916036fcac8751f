/*
 * Gives typed access to the RelProviderMessageRouting objects reached through one named relation
 * of an entity object. Each list method creates a new empty list from the context's
 * EntityMapFactory, has the base class fill it, and returns that new list. The caller therefore
 * receives a separate list object rather than the relation itself.
 */
#pragma warning disable CS1591
namespace cyviRix.Prm.BusinessObject
{
	using System.Collections;
	using Neo.Core;
	using Neo.Framework;

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelProviderMessageRoutingRelation : Neo.Framework.ObjectRelationBase<RelProviderMessageRouting>
	{
		public RelProviderMessageRoutingRelation(Neo.Core.IEntityObject eo, string aRelation)
			: base(eo, aRelation) {}

		/// <summary>
		/// The update and delete rules are passed to the base unchanged; the two-argument
		/// constructor leaves them to the base.
		/// </summary>
		public RelProviderMessageRoutingRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule) {}

		public Neo.Core.IEntityObjectList<RelProviderMessageRouting> GetReadOnlyList()
		{
			Neo.Core.IEntityObjectList<RelProviderMessageRouting> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelProviderMessageRouting>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// The three sort overloads differ only in what orders the copy: one property name, several
		/// property names with one shared direction, or a caller-supplied IComparer.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelProviderMessageRouting> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<RelProviderMessageRouting> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelProviderMessageRouting>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public Neo.Core.IEntityObjectList<RelProviderMessageRouting> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<RelProviderMessageRouting> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelProviderMessageRouting>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public Neo.Core.IEntityObjectList<RelProviderMessageRouting> GetSortedList(IComparer comparer)
		{
			Neo.Core.IEntityObjectList<RelProviderMessageRouting> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelProviderMessageRouting>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Casts the base result to the typed list interface.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelProviderMessageRouting> Find(string qualifierFormat, params object[] parameters)
		{
			return (Neo.Core.IEntityObjectList<RelProviderMessageRouting>)base.Find(qualifierFormat, parameters);
		}
	}
}
#pragma warning restore CS1591
