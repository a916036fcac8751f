/*
 * Wraps one named relation of an entity and hands out the related VieweRxWSPARDetail objects as
 * typed lists. Each list method first creates an empty typed list through the context's
 * EntityMapFactory. A base helper then fills it, either made read-only, sorted by one or more
 * property names, or sorted by a comparer, and the list is returned.
 */
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class VieweRxWSPARDetailRelation : ObjectRelationBase<VieweRxWSPARDetail>
	{
		public VieweRxWSPARDetailRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		/// <summary>
		/// The update and delete rules are passed to the base unchanged, as System.Data.Rule
		/// values.
		/// </summary>
		public VieweRxWSPARDetailRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		public IEntityObjectList<VieweRxWSPARDetail> GetReadOnlyList()
		{
			IEntityObjectList<VieweRxWSPARDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxWSPARDetail>();
		
			CopyToListAndMakeReadOnly(list);

			return list;
		}

		public IEntityObjectList<VieweRxWSPARDetail> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<VieweRxWSPARDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxWSPARDetail>();
		
			CopyToListAndSort(list, propName, dir);

			return list;
		}
		
		public IEntityObjectList<VieweRxWSPARDetail> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<VieweRxWSPARDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxWSPARDetail>();
		
			CopyToListAndSort(list, propertyNames, dir);

			return list;
		}
		
		public IEntityObjectList<VieweRxWSPARDetail> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<VieweRxWSPARDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxWSPARDetail>();
		
			CopyToListAndSort(list, comparer);

			return list;
		}
		
		/// <summary>
		/// The base returns an untyped list; the cast relies on it holding VieweRxWSPARDetail
		/// objects and raises InvalidCastException otherwise.
		/// </summary>
		public new IEntityObjectList<VieweRxWSPARDetail> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<VieweRxWSPARDetail>)base.Find(qualifierFormat, parameters);
		}
	}
}
