using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Code coverage tools skip this class.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewSuperbillProcedureScrubRelation : ObjectRelationBase<ViewSuperbillProcedureScrub>
	{
		public ViewSuperbillProcedureScrubRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// This overload hands the update and delete rules to the base relation; the other one
		/// leaves them to the base defaults.
		/// </summary>
		public ViewSuperbillProcedureScrubRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Returns a read-only copy of the list of ViewSuperbillProcedureScrub
		/// </summary>
		/// <returns>
		/// The method returns an IEntityObjectList&lt;ViewSuperbillProcedureScrub&gt; which is a copy of the
		/// ViewSuperbillProcedureScrub list held in this instance.
		///
		/// The objects in this copied list cannot be SAVED (an DatabaseInteractionException will be thrown if
		/// you attempt to save them.
		///
		/// In addition the list itself is read-only so no objects may be added or deleted from it.
		/// </returns>
		public IEntityObjectList<ViewSuperbillProcedureScrub> GetReadOnlyList()
		{
			// A fresh empty list is built on every call, so each caller gets its own copy and
			// never shares one with another caller.
			IEntityObjectList<ViewSuperbillProcedureScrub> readOnlyList = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillProcedureScrub>();

			// The entries are copied in and then marked read-only, so the caller never has a
			// window in which the list is still editable.
			CopyToListAndMakeReadOnly(readOnlyList);

			return readOnlyList;
		}

		/// <summary>
		/// Returns a sorted copy of the ViewSuperbillProcedureScrub list held in this Relation
		/// </summary>
		/// <returns>
		/// The method returns an IEntityObjectList&lt;ViewSuperbillProcedureScrub&gt; which is a copy of the
		/// ViewSuperbillProcedureScrub list held in this instance except the new list is sorted by the named
		/// property and the sort direction.
		///
		/// Both the list and the objects in that list are editable.
		/// </returns>
		/// <param name="propName">The property on the objects to sort on.</param>
		/// <param name="dir">The direction of the sort.</param>
		public IEntityObjectList<ViewSuperbillProcedureScrub> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewSuperbillProcedureScrub> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillProcedureScrub>();

			// The copy is filled and ordered in one step, so the list handed back is already
			// sorted by the named property.
			CopyToListAndSort(sortedList, propName, dir);

			return sortedList;
		}

		/// <summary>
		/// Returns a sorted copy of the ViewSuperbillProcedureScrub list held in this Relation
		/// </summary>
		/// <returns>
		/// The method returns an IEntityObjectList&lt;ViewSuperbillProcedureScrub&gt; which is a copy of the
		/// ViewSuperbillProcedureScrub list held in this instance except the new list is sorted by the excepted
		/// list of properties and the sort direction.
		///
		/// Both the list and the objects in that list are editable.
		/// </returns>
		/// <param name="propertyNames">The list of properties on the objects to sort on.</param>
		/// <param name="dir">The direction of the sort.</param>
		public IEntityObjectList<ViewSuperbillProcedureScrub> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewSuperbillProcedureScrub> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillProcedureScrub>();

			// The order of propertyNames sets the sort priority, with the first name used first
			// for ordering.
			CopyToListAndSort(sortedList, propertyNames, dir);

			return sortedList;
		}

		/// <summary>
		/// Returns a sorted copy of the ViewSuperbillProcedureScrub list held in this Relation.
		/// </summary>
		/// <returns>
		/// The method returns an IEntityObjectList&lt;ViewSuperbillProcedureScrub&gt; which is a copy of the
		/// ViewSuperbillProcedureScrub list held in this instance except the new list is sorted by the
		/// supplied comparer.
		///
		/// Both the returned list and its objects contents are editable.
		/// </returns>
		/// <param name="comparer">The <see cref="IComparer"/> to apply to the sort.</param>
		public IEntityObjectList<ViewSuperbillProcedureScrub> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewSuperbillProcedureScrub> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillProcedureScrub>();

			// The comparer gets the entries in their non-generic form, so it has to cast them to
			// ViewSuperbillProcedureScrub itself.
			CopyToListAndSort(sortedList, comparer);

			return sortedList;
		}

		/// <summary>
		/// Returns a subset of entities based on supplied Qualifier.
		/// </summary>
		public new IEntityObjectList<ViewSuperbillProcedureScrub> Find(string qualifierFormat, params object[] parameters)
		{
			// Because Find is declared with new, it hides the base member rather than overriding
			// it, so only callers holding this type get the typed list; calls through the base
			// type get the untyped result.
			return (IEntityObjectList<ViewSuperbillProcedureScrub>)base.Find(qualifierFormat, parameters);
		}
	}
}
