/*
 * Typed relation collection of ViewPharmacy objects belonging to one owning entity. Each Get
 * method asks EntityMapFactory for a new empty list and has the base copy the relation's members
 * into it, then either makes the list read-only or sorts it. The caller therefore gets a separate
 * list on every call. Find hides the base method and casts its result to the typed list.
 */
using Neo.Core;
using Neo.Framework;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/* This file contains the class declaration for ViewPharmacyRelation
	 * ViewPharmacyRelation is used to get a list of one or more ViewPharmacy instances
	 * providing sorting and querying capabilities.
	 * */

	[ExcludeFromCodeCoverage]
	public class ViewPharmacyRelation : ObjectRelationBase<ViewPharmacy>
	{
		public ViewPharmacyRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		/// <summary>
		/// Passes update and delete rules to the base. The two-argument constructor leaves these to
		/// the base's own defaults.
		/// </summary>
		public ViewPharmacyRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<ViewPharmacy> GetReadOnlyList()
		{
			// A new list is made on every call, so a call never returns the same list as an
			// earlier one.
			IEntityObjectList<ViewPharmacy> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPharmacy>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts on one property name in the given direction. The array overload sorts on several
		/// names, and the comparer overload lets the caller define the order.
		/// </summary>
		public IEntityObjectList<ViewPharmacy> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewPharmacy> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPharmacy>();
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<ViewPharmacy> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewPharmacy> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPharmacy>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<ViewPharmacy> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewPharmacy> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPharmacy>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// The new modifier hides the base Find, whose result this casts to the typed list.
		/// </summary>
		public new IEntityObjectList<ViewPharmacy> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewPharmacy>)base.Find(qualifierFormat, parameters);
		}
	}

}
