/*
 * Typed relation collection holding revenue group entities. Each list method asks the
 * EntityMapFactory for a fresh, empty typed list and fills it through a copy helper of the base
 * class: one makes the list read-only, the others sort it by one property, by several properties,
 * or with a comparer. The returned list is a separate object from the relation. Find passes its
 * qualifier format straight to the base class and casts the result.
 */
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo;
using Neo.Core;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class GarvivexListRevenueGroupRelation : ObjectRelationBase<GarvivexListRevenueGroup>
	{
		/// <summary>
		/// The two-argument constructor leaves the update and delete rules to the base class; the
		/// four-argument form passes them through.
		/// </summary>
		public GarvivexListRevenueGroupRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		public GarvivexListRevenueGroupRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
		public IEntityObjectList<GarvivexListRevenueGroup> GetReadOnlyList()
		{
			IEntityObjectList<GarvivexListRevenueGroup> ret = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListRevenueGroup>();
			// The copy is made read-only after it is filled, so the caller cannot change the
			// returned list.
			CopyToListAndMakeReadOnly(ret);
			return ret;
		}
		public IEntityObjectList<GarvivexListRevenueGroup> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<GarvivexListRevenueGroup> ret = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListRevenueGroup>();
			CopyToListAndSort(ret, propName, dir);
			return ret;
		}
		public IEntityObjectList<GarvivexListRevenueGroup> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<GarvivexListRevenueGroup> ret = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListRevenueGroup>();
			CopyToListAndSort(ret, propertyNames, dir);
			return ret;
		}
		public IEntityObjectList<GarvivexListRevenueGroup> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<GarvivexListRevenueGroup> ret = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListRevenueGroup>();
			CopyToListAndSort(ret, comparer);
			return ret;
		}
		/// <summary>
		/// The qualifier format and parameters go to the base class unchanged, and only the result
		/// is cast to the typed list.
		/// </summary>
		public IEntityObjectList<GarvivexListRevenueGroup> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<GarvivexListRevenueGroup>)base.Find(qualifierFormat, parameters);
		}
	}
}
