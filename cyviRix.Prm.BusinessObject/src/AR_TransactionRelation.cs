/*
 * A typed wrapper over ObjectRelationBase for AR_Transaction. The two-argument constructor leaves
 * the update and delete rules to the base class, and the four-argument one passes them through.
 * Each list method asks EntityMapFactory for a new empty list, lets a base CopyToList method fill
 * it, and returns it, so every call yields a separate list.
 */
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using System.Collections;
using Neo.Core;

using cyviRix.Prm.BusinessObject;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class AR_TransactionRelation : ObjectRelationBase<AR_Transaction>
	{
		#region Constructors

		public AR_TransactionRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		public AR_TransactionRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		#endregion Constructors

		#region Methods

		// returns a collection
		public new IEntityObjectList<AR_Transaction> GetReadOnlyList()
		{
			// A new list is built on every call and then filled and made read-only by
			// CopyToListAndMakeReadOnly.
			IEntityObjectList<AR_Transaction> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_Transaction>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		public new IEntityObjectList<AR_Transaction> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<AR_Transaction> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_Transaction>();
			// The list is filled and sorted by the named property in the given direction.
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public new IEntityObjectList<AR_Transaction> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<AR_Transaction> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_Transaction>();
			// Same as the single-name overload, but it sorts by several property names.
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public new IEntityObjectList<AR_Transaction> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<AR_Transaction> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_Transaction>();
			// Sorts with the caller's comparer instead of property names.
			CopyToListAndSort(list, comparer);
			return list;
		}
		#endregion Methods

		#region Find Methods

		public new IEntityObjectList<AR_Transaction> Find(string qualifierFormat, params object[] parameters)
		{
			// The base result is cast through object and throws InvalidCastException if it does
			// not implement IEntityObjectList<AR_Transaction>.
			return (IEntityObjectList<AR_Transaction>)(object)base.Find(qualifierFormat, parameters);
		}

		#endregion Find Methods
	}
}
