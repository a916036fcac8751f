/*
 * Typed view of the ListRPNOptions members reached through a named relation on a parent entity.
 * Each list method creates a new typed list from EntityMapFactory and has the base class copy the
 * relation's members into it, so callers get a separate list rather than the relation itself.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System.Data;
	using System.Collections;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	public class ListRPNOptionsRelation : Neo.Framework.ObjectRelationBase<ListRPNOptions>
	{
		public ListRPNOptionsRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		public ListRPNOptionsRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
		public Neo.Core.IEntityObjectList<ListRPNOptions> GetReadOnlyList()
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ListRPNOptions>();
			// The copy is made read-only, so callers can read the members but cannot change the
			// list.
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}

		public Neo.Core.IEntityObjectList<ListRPNOptions> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ListRPNOptions>();
			// Sorts by one property; the overloads below sort by several properties in a single
			// direction, or by a caller-supplied comparer.
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}

		public Neo.Core.IEntityObjectList<ListRPNOptions> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ListRPNOptions>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public Neo.Core.IEntityObjectList<ListRPNOptions> GetSortedList(IComparer comparer)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ListRPNOptions>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}
		
		public new Neo.Core.IEntityObjectList<ListRPNOptions> Find(string qualifierFormat, params object[] parameters)
		{
			// Casts the base result to the typed list; the format string and parameters are passed
			// on unchanged.
			return (Neo.Core.IEntityObjectList<ListRPNOptions>)base.Find(qualifierFormat, parameters);
		}
	}	
}
