using System;
using System.Data;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// A relationship between the current entity object, and many <see cref="ListObservationViewOption" /> objects.
	/// </summary>
	#if !NEOBISSIM
	[ExcludeFromCodeCoverage]
	#endif // NEOBISSIM
	public class ListObservationViewOptionRelation: Neo.Framework.ObjectRelationBase<ListObservationViewOption>
	{
		public
		ListObservationViewOptionRelation(IEntityObject eo, string aRelation)
		: base(eo, aRelation) { }

		public
		ListObservationViewOptionRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) 
		: base(eo, aRelation, updateRule, deleteRule) { }

		public IEntityObjectList<ListObservationViewOption> GetReadOnlyList()
		{
			IEntityObjectList<ListObservationViewOption> list = ObjectContext.EntityMapFactory.CreateEntityList<ListObservationViewOption>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<ListObservationViewOption> GetSortedList(String propName, SortDirection dir)
		{
			IEntityObjectList<ListObservationViewOption> list = ObjectContext.EntityMapFactory.CreateEntityList<ListObservationViewOption>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<ListObservationViewOption> GetSortedList(String[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListObservationViewOption> list = ObjectContext.EntityMapFactory.CreateEntityList<ListObservationViewOption>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<ListObservationViewOption> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListObservationViewOption> list = ObjectContext.EntityMapFactory.CreateEntityList<ListObservationViewOption>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		new public IEntityObjectList<ListObservationViewOption> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListObservationViewOption>) base.Find(qualifierFormat, parameters);
		}
	}
}
