/*
 * Typed wrapper over the generic relation base for CreditCardServiceCall objects reached from an
 * owning entity through a named relation. Each list method asks ObjectContext.EntityMapFactory for
 * a new empty typed list and lets a base-class helper fill it, so the returned list is separate
 * from the relation's own collection. Find only casts the base result.
 */
using System.Collections.Generic;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class CreditCardServiceCallRelation : ObjectRelationBase<CreditCardServiceCall>
	{
		/// <summary>
		/// Leaves update and delete rules to the base-class defaults.
		/// </summary>
		public CreditCardServiceCallRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		/// <summary>
		/// Passes the given System.Data.Rule values for update and delete through to the base.
		/// </summary>
		public CreditCardServiceCallRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Filled by CopyToListAndMakeReadOnly before it is returned.
		/// </summary>
		public IEntityObjectList<CreditCardServiceCall> GetReadOnlyList()
		{
			IEntityObjectList<CreditCardServiceCall> readOnlyList = ObjectContext.EntityMapFactory.CreateEntityList<CreditCardServiceCall>();
			CopyToListAndMakeReadOnly(readOnlyList);

			return readOnlyList;
		}

		/// <summary>
		/// The three overloads differ only in how the order is given: one property name, several
		/// property names, or an IComparer.
		/// </summary>
		public IEntityObjectList<CreditCardServiceCall> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<CreditCardServiceCall> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<CreditCardServiceCall>();
			CopyToListAndSort(sortedList, propName, dir);

			return sortedList;
		}

		public IEntityObjectList<CreditCardServiceCall> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<CreditCardServiceCall> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<CreditCardServiceCall>();
			CopyToListAndSort(sortedList, propertyNames, dir);

			return sortedList;
		}

		public IEntityObjectList<CreditCardServiceCall> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<CreditCardServiceCall> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<CreditCardServiceCall>();
			CopyToListAndSort(sortedList, comparer);

			return sortedList;
		}

		public IEntityObjectList<CreditCardServiceCall> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<CreditCardServiceCall>)base.Find(qualifierFormat, parameters);
		}
	}
}
