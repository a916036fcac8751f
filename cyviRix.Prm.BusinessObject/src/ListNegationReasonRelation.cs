/*
 * Typed relation holding the ListNegationReason objects linked to an owning entity under a
 * relation name. Each list method asks EntityMapFactory for a new entity list and has a base
 * CopyTo method fill it, so the result is a separate list object that is read-only or sorted.
 */
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	using Neo;
	using Neo.Core;
	using Neo.Framework;
	using Neo.Core.Util;
	using System.Collections;
	using System.Data;
	using System.Security.Permissions;
	using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	public class ListNegationReasonRelation : ObjectRelationBase<ListNegationReason>
	{

		public ListNegationReasonRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// This overload passes update and delete rules to the base class; the two-argument
		/// constructor passes neither.
		/// </summary>
		public ListNegationReasonRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}


		public IEntityObjectList<ListNegationReason> GetReadOnlyList()
		{
			IEntityObjectList<ListNegationReason> list = ObjectContext.EntityMapFactory.CreateEntityList<ListNegationReason>();
			// A new list is built on every call, so two calls return two distinct list objects.
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// The three overloads sort by one property name, by several property names in the same
		/// direction, or by a caller-supplied comparer.
		/// </summary>
		public IEntityObjectList<ListNegationReason> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListNegationReason> list = ObjectContext.EntityMapFactory.CreateEntityList<ListNegationReason>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<ListNegationReason> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListNegationReason> list = ObjectContext.EntityMapFactory.CreateEntityList<ListNegationReason>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<ListNegationReason> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListNegationReason> list = ObjectContext.EntityMapFactory.CreateEntityList<ListNegationReason>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		public IEntityObjectList<ListNegationReason> Find(string qualifierFormat, params object[] parameters)
		{
			// The base result is cast to the typed list, so the query text follows the same
			// qualifier format as the factory's Find.
			return (IEntityObjectList<ListNegationReason>)base.Find(qualifierFormat, parameters);
		}


	}
}
#pragma warning restore 1591
