/*
 * Adds typed list helpers to a relation that yields ViewSuperbillAccountInsurance_All objects.
 * Each Get method asks the EntityMapFactory for a new empty typed list, lets the base class copy
 * the relation's objects into it, made read-only or sorted, and returns that list. Find hides the
 * base method and casts its result to the typed list.
 */
using System.Collections;
using System.Data;

using cyviRix.Prm.BusinessObject;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewSuperbillAccountInsurance_AllRelation : ObjectRelationBase<ViewSuperbillAccountInsurance_All>
	{
	
		#region Constructors
		public ViewSuperbillAccountInsurance_AllRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation) { }
		public ViewSuperbillAccountInsurance_AllRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule) { }
		#endregion

		#region Custom_Methods	
		/// <summary>
		/// Returns a new read-only list on each call.
		/// </summary>
		public IEntityObjectList<ViewSuperbillAccountInsurance_All> GetReadOnlyList()
		{
			IEntityObjectList<ViewSuperbillAccountInsurance_All> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillAccountInsurance_All>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts on a single property name in the given direction; the overloads below take several
		/// names or a comparer.
		/// </summary>
		public IEntityObjectList<ViewSuperbillAccountInsurance_All> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewSuperbillAccountInsurance_All> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillAccountInsurance_All>();

			this.CopyToListAndSort(list, propName, dir);

			return list;
		}

		public IEntityObjectList<ViewSuperbillAccountInsurance_All> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewSuperbillAccountInsurance_All> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillAccountInsurance_All>();

			this.CopyToListAndSort(list, propertyNames, dir);

			return list;
		}

		public IEntityObjectList<ViewSuperbillAccountInsurance_All> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewSuperbillAccountInsurance_All> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillAccountInsurance_All>();

			this.CopyToListAndSort(list, comparer);

			return list;
		}

		public new IEntityObjectList<ViewSuperbillAccountInsurance_All> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast assumes the base result is already a list of
			// ViewSuperbillAccountInsurance_All.
			return (IEntityObjectList<ViewSuperbillAccountInsurance_All>)base.Find(qualifierFormat, parameters);
		}
		#endregion
	}
}
