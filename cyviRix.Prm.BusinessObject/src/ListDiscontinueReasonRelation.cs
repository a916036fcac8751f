/*
 * Typed collection of ListDiscontinueReason objects reached through a named relation from another
 * entity object. Each list method asks the EntityMapFactory for a new empty list and has the base
 * class copy the related objects into it. The copy is made read-only or sorted by one property,
 * several properties or a comparer. Callers therefore get a new list on every call.
 */
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	using Neo.Core;
	using System.Collections;
	using Neo.Framework;
	using Neo.Core.Util;

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListDiscontinueReasonRelation : ObjectRelationBase<ListDiscontinueReason>
	{

		public ListDiscontinueReasonRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		public ListDiscontinueReasonRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		public IEntityObjectList<ListDiscontinueReason> GetReadOnlyList()
		{
			var eoList = ObjectContext.EntityMapFactory.CreateEntityList<ListDiscontinueReason>();
			base.CopyToListAndMakeReadOnly(eoList);
			return eoList;
		}

        public IEntityObjectList<ListDiscontinueReason> GetSortedList(string propName, SortDirection dir)
		{
			var eoList = ObjectContext.EntityMapFactory.CreateEntityList<ListDiscontinueReason>();
			base.CopyToListAndSort(eoList, propName, dir);
			return eoList;
		}
		public IEntityObjectList<ListDiscontinueReason> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var eoList = ObjectContext.EntityMapFactory.CreateEntityList<ListDiscontinueReason>();
			base.CopyToListAndSort(eoList, propertyNames, dir);
			return eoList;
		}
		public IEntityObjectList<ListDiscontinueReason> GetSortedList(IComparer comparer)
		{
			var eoList = ObjectContext.EntityMapFactory.CreateEntityList<ListDiscontinueReason>();
			base.CopyToListAndSort(eoList, comparer);
			return eoList;
		}

		public new IEntityObjectList<ListDiscontinueReason> Find(string qualifierFormat, params object[] parameters)
        {
			// Hides the base Find to return the typed list. The direct cast throws
			// InvalidCastException if the base result is not an
			// IEntityObjectList<ListDiscontinueReason>.
			return (IEntityObjectList<ListDiscontinueReason>)(base.Find(qualifierFormat, parameters));		
		}
	}

}
#pragma warning restore 1591
