/*
 * Exposes the AR_LedgerDetail objects reached through a named relation of one entity as typed
 * lists. Each list method asks ObjectContext.EntityMapFactory for a new empty list and has the
 * base copy the related objects into it. The base then either makes that list read-only or sorts
 * it by one property, several properties or a comparer, and the method returns it. Find passes its
 * format and parameters to the base and casts the result.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;

    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Framework;

	[ExcludeFromCodeCoverage]
	public class AR_LedgerDetailRelation : ObjectRelationBase<AR_LedgerDetail>
	{
		public AR_LedgerDetailRelation(IEntityObject eo, String aRelation) : base(eo, aRelation) { }

		/// <summary>
		/// The update and delete rules are System.Data.Rule values handed unchanged to the base.
		/// </summary>
		public AR_LedgerDetailRelation(IEntityObject eo, String aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

		public IEntityObjectList<AR_LedgerDetail> GetReadOnlyList()
		{
			IEntityObjectList<AR_LedgerDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_LedgerDetail>();
			// The base fills this new list rather than returning one of its own, so each call gets
			// a separate list.
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}
		public IEntityObjectList<AR_LedgerDetail> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<AR_LedgerDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_LedgerDetail>();
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}
		public IEntityObjectList<AR_LedgerDetail> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<AR_LedgerDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_LedgerDetail>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		public IEntityObjectList<AR_LedgerDetail> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<AR_LedgerDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_LedgerDetail>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}

		// Finder methods
		public IEntityObjectList<AR_LedgerDetail> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<AR_LedgerDetail>)base.Find(qualifierFormat, parameters);
		}
	}
}
