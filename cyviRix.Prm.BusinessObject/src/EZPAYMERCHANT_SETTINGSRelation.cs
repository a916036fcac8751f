/*
 * Gives typed access to the EZPAYMERCHANT_SETTINGS objects reached through one named relation of
 * an entity object. Each Get method first asks the context's EntityMapFactory for an empty
 * EZPAYMERCHANT_SETTINGS list, then hands it to a base-class helper that fills it, and returns the
 * filled list.
 */
#pragma warning disable 1591

using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;
using System.Data;
using System.Collections;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class EZPAYMERCHANT_SETTINGSRelation : ObjectRelationBase<EZPAYMERCHANT_SETTINGS>
	{
		public EZPAYMERCHANT_SETTINGSRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		public EZPAYMERCHANT_SETTINGSRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<EZPAYMERCHANT_SETTINGS> GetReadOnlyList()
		{
			// The list must exist before the call, because CopyToListAndMakeReadOnly fills a list
			// it is given rather than building one.
			IEntityObjectList<EZPAYMERCHANT_SETTINGS> list = ObjectContext.EntityMapFactory.CreateEntityList<EZPAYMERCHANT_SETTINGS>() as IEntityObjectList<EZPAYMERCHANT_SETTINGS>;
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<EZPAYMERCHANT_SETTINGS> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<EZPAYMERCHANT_SETTINGS> list = ObjectContext.EntityMapFactory.CreateEntityList<EZPAYMERCHANT_SETTINGS>() as IEntityObjectList<EZPAYMERCHANT_SETTINGS>;
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Takes several property names with one SortDirection shared by all of them.
		/// </summary>
		public IEntityObjectList<EZPAYMERCHANT_SETTINGS> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<EZPAYMERCHANT_SETTINGS> list = ObjectContext.EntityMapFactory.CreateEntityList<EZPAYMERCHANT_SETTINGS>() as IEntityObjectList<EZPAYMERCHANT_SETTINGS>;
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<EZPAYMERCHANT_SETTINGS> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<EZPAYMERCHANT_SETTINGS> list = ObjectContext.EntityMapFactory.CreateEntityList<EZPAYMERCHANT_SETTINGS>() as IEntityObjectList<EZPAYMERCHANT_SETTINGS>;
			CopyToListAndSort(list, comparer);
			return list;
		}

		public new IEntityObjectList<EZPAYMERCHANT_SETTINGS> Find(string qualifierFormat, params object[] parameters)
		{
			// The as cast yields null, not an exception, if the base result is not an
			// EZPAYMERCHANT_SETTINGS list.
			return base.Find(qualifierFormat, parameters) as IEntityObjectList<EZPAYMERCHANT_SETTINGS>;
		}
	}
}

#pragma warning restore 1591
