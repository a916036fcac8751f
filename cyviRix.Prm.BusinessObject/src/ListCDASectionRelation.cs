/*
 * Holds the ListCDASection objects an owning entity reaches through one named relation and hands
 * them out as entity lists: each Get method asks EntityMapFactory for an empty list, fills it with
 * a base copy helper that either makes it read-only or sorts it, and returns it, so each call
 * builds its own list.
 */
#pragma warning disable 1591
namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListCDASectionRelation : Neo.Framework.ObjectRelationBase<ListCDASection>
	{
		public ListCDASectionRelation(Neo.Core.IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}
		
		/// <summary>
		/// The four-argument form carries update and delete rules, as ListCDASectionBase passes for
		/// its own relations; the two-argument form leaves the rules to the base.
		/// </summary>
		public ListCDASectionRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}
		
		public Neo.Core.IEntityObjectList<ListCDASection> GetReadOnlyList()
		{
			var list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListCDASection>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		public Neo.Core.IEntityObjectList<ListCDASection> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ListCDASection> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListCDASection>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		public Neo.Core.IEntityObjectList<ListCDASection> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ListCDASection> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListCDASection>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		public Neo.Core.IEntityObjectList<ListCDASection> GetSortedList(System.Collections.IComparer comparer)
		{
			Neo.Core.IEntityObjectList<ListCDASection> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListCDASection>();
			CopyToListAndSort(list, comparer);
			return list;
		}

        /// <summary>
        /// Filters the related objects through the base Find and casts the result to a
        /// ListCDASection list.
        /// </summary>
        public Neo.Core.IEntityObjectList<ListCDASection> Find(string qualifierFormat, params object[] parameters)
        {
			return (Neo.Core.IEntityObjectList<ListCDASection>) base.Find(qualifierFormat, parameters);
        }	
	}
}
#pragma warning restore 1591
