/*
 * Typed wrapper over the relation named aRelation on entity eo, whose members are
 * ListMedicationRoute objects. Each Get method creates a fresh, empty typed list from the
 * context's EntityMapFactory and has the base class copy the relation's members into it. Callers
 * therefore receive a separate list rather than the relation itself. The second constructor also
 * passes the update and delete Rule values to the base.
 */
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListMedicationRouteRelation : ObjectRelationBase<ListMedicationRoute>
	{
		public ListMedicationRouteRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}

		public ListMedicationRouteRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
		/// <summary>
		/// The base copies the members in and then makes the list read-only.
		/// </summary>
		public IEntityObjectList<ListMedicationRoute> GetReadOnlyList()
		{
			IEntityObjectList<ListMedicationRoute> eol = ObjectContext.EntityMapFactory.CreateEntityList<ListMedicationRoute>();
			this.CopyToListAndMakeReadOnly(eol);
			return eol;
		}

		/// <summary>
		/// Sorts the copy by one property in the given direction.
		/// </summary>
		public IEntityObjectList<ListMedicationRoute> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListMedicationRoute> eol = ObjectContext.EntityMapFactory.CreateEntityList<ListMedicationRoute>();
			CopyToListAndSort(eol, propName, dir);
			return eol;
		}

		/// <summary>
		/// Sorts the copy by several property names, all in the same direction.
		/// </summary>
		public IEntityObjectList<ListMedicationRoute> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListMedicationRoute> eol = ObjectContext.EntityMapFactory.CreateEntityList<ListMedicationRoute>();
			CopyToListAndSort(eol, propertyNames, dir);
			return eol;
		}

		/// <summary>
		/// Ordering comes entirely from the supplied comparer.
		/// </summary>
		public IEntityObjectList<ListMedicationRoute> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListMedicationRoute> eol = ObjectContext.EntityMapFactory.CreateEntityList<ListMedicationRoute>();
			CopyToListAndSort(eol, comparer);
			return eol;
		}
		/// <summary>
		/// Declared new to hide the base Find with a typed return; the base result is cast to the
		/// typed list.
		/// </summary>
		public new IEntityObjectList<ListMedicationRoute> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListMedicationRoute>)base.Find(qualifierFormat, parameters);
		}
	}
}
