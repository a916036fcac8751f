/*
 * Typed view over the set of GarvivexListSFScheduleDetail objects related to one owning entity,
 * built on ObjectRelationBase. Each getter creates a new empty list from EntityMapFactory and has
 * the base class copy the current members into it, either read-only or sorted, so later changes to
 * the relation are not reflected in a list already returned.
 */
using System.Data;
using System.Collections;
using System.Xml.Schema;
using System.Xml.Serialization;

using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The GarvivexListSFScheduleDetail relationship class provides
	/// methods for querying related objects. 
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class GarvivexListSFScheduleDetailRelation : ObjectRelationBase<cyviRix.Prm.BusinessObject.GarvivexListSFScheduleDetail>
	{

		/// <summary>
		/// This constructor passes no update or delete rule, so the base class defaults apply.
		/// </summary>
		public GarvivexListSFScheduleDetailRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// The rules are handed to the base unchanged; the detail entity's constructor passes
		/// Rule.None for both on its own relations.
		/// </summary>
		public GarvivexListSFScheduleDetailRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// The returned list is made read-only by the base copy, so callers cannot add or remove
		/// members through it.
		/// </summary>
		public IEntityObjectList<cyviRix.Prm.BusinessObject.GarvivexListSFScheduleDetail> GetReadOnlyList()
		{
			IEntityObjectList<cyviRix.Prm.BusinessObject.GarvivexListSFScheduleDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.GarvivexListSFScheduleDetail>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// The list is sorted by the named property in the given direction after copying.
		/// </summary>
		public IEntityObjectList<cyviRix.Prm.BusinessObject.GarvivexListSFScheduleDetail> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<cyviRix.Prm.BusinessObject.GarvivexListSFScheduleDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.GarvivexListSFScheduleDetail>();
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// The sort uses several property names together, in the order given.
		/// </summary>
		public IEntityObjectList<cyviRix.Prm.BusinessObject.GarvivexListSFScheduleDetail> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<cyviRix.Prm.BusinessObject.GarvivexListSFScheduleDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.GarvivexListSFScheduleDetail>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// The ordering comes entirely from the supplied comparer.
		/// </summary>
		public IEntityObjectList<cyviRix.Prm.BusinessObject.GarvivexListSFScheduleDetail> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<cyviRix.Prm.BusinessObject.GarvivexListSFScheduleDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.GarvivexListSFScheduleDetail>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Hides the base Find only to return the typed list; the cast holds because the list
		/// element type is GarvivexListSFScheduleDetail.
		/// </summary>
		public new IEntityObjectList<cyviRix.Prm.BusinessObject.GarvivexListSFScheduleDetail> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<cyviRix.Prm.BusinessObject.GarvivexListSFScheduleDetail>)base.Find(qualifierFormat, parameters);
		}
}
}
