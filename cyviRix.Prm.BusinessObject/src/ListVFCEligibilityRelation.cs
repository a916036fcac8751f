namespace cyviRix.Prm.BusinessObject
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Xml.Serialization;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

	/// <summary>
	/// Relation class to handle the ListVFCEligibility&apos;s and it&apos;s ListVFCEligibilityList
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class ListVFCEligibilityRelation : ObjectRelationBase<ListVFCEligibility>
	{
		public ListVFCEligibilityRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		public ListVFCEligibilityRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Returns a readonly list.
		/// </summary>
		public IEntityObjectList<ListVFCEligibility> GetReadOnlyList()
		{
            // Each list method builds a fresh list from the factory, so callers never share or
            // change the relation's own collection.
            IEntityObjectList<ListVFCEligibility> list = ObjectContext.EntityMapFactory.CreateEntityList<ListVFCEligibility>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		public IEntityObjectList<ListVFCEligibility> GetSortedList(string propName, SortDirection dir)
		{
            IEntityObjectList<ListVFCEligibility> list = ObjectContext.EntityMapFactory.CreateEntityList<ListVFCEligibility>();
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<ListVFCEligibility> GetSortedList(string[] propertyNames, SortDirection dir)
		{
            IEntityObjectList<ListVFCEligibility> list = ObjectContext.EntityMapFactory.CreateEntityList<ListVFCEligibility>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		public IEntityObjectList<ListVFCEligibility> GetSortedList(System.Collections.IComparer comparer)
		{
            IEntityObjectList<ListVFCEligibility> list = ObjectContext.EntityMapFactory.CreateEntityList<ListVFCEligibility>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}
		
		/// <summary>
		/// Queries into the loaded collection matching the given expression. Note that if you want to find objects that are not in the collection, you should use Qualifier to do a query instead.
		/// </summary>
		/// <returns></returns>
		public IEntityObjectList<ListVFCEligibility> Find(string qualifierFormat, params object [] parameters)
		{
            // This searches only objects already loaded into the relation and issues no database
            // query.
            return (IEntityObjectList<ListVFCEligibility>)base.Find(qualifierFormat, parameters);
		}
	}
}
