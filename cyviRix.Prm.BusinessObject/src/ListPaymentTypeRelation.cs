using System.Collections;
using System.Data;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed view of ListPaymentType objects linked to a parent entity; every list returned is a
	/// copy of the relation.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListPaymentTypeRelation : ObjectRelationBase<ListPaymentType>
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="eo"></param>
		/// <param name="aRelation"></param>
		public ListPaymentTypeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// The update and delete rules are kept by the base class and applied when the parent
		/// changes or is deleted.
		/// </summary>
		public ListPaymentTypeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{ }



		#region Fetch and related methods

		/// <summary>
		/// Returns a read-only copy of the related ListPaymentType objects.
		/// </summary>
		public IEntityObjectList<ListPaymentType> GetReadOnlyList()
		{
			// A new list is filled and locked, so changes to it cannot reach the relation.
			IEntityObjectList<ListPaymentType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPaymentType>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Returns the related ListPaymentType objects sorted by the given property.
		/// </summary>
		public IEntityObjectList<ListPaymentType> GetSortedList(string propName, SortDirection dir)
		{
			// The sort is done on the copy; the order of the relation itself stays as it was.
			IEntityObjectList<ListPaymentType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPaymentType>();
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Returns the related ListPaymentType objects sorted by the given properties.
		/// </summary>
		public IEntityObjectList<ListPaymentType> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListPaymentType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPaymentType>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Returns the related ListPaymentType objects sorted with the given comparer.
		/// </summary>
		public IEntityObjectList<ListPaymentType> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListPaymentType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPaymentType>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Returns the related ListPaymentType objects matching the given qualifier.
		/// </summary>
		public IEntityObjectList<ListPaymentType> Find(string qualifierFormat, params object[] parameters)
		{
			// The qualifier is matched only against objects in this relation, not against the
			// whole table.
			return (IEntityObjectList<ListPaymentType>)base.Find(qualifierFormat, parameters);
		}

// Please add your custom code below this line so that they will be retained after you run Code Generator. 


		#endregion

	}
}
