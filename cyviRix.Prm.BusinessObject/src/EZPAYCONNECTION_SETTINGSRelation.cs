/*
 * A typed view over the EZPAYCONNECTION_SETTINGS objects related to one entity through a named
 * relation. Each list method builds a new empty list from the entity map factory and has the base
 * class copy the related objects into it, read-only or sorted, so every call returns a separate
 * list.
 */
using System.Collections.Generic;

using Framework = Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// EZPAYCONNECTION_SETTINGS generated RelationBase
	/// </summary>
	/// 
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class EZPAYCONNECTION_SETTINGSRelation : Neo.Framework.ObjectRelationBase<EZPAYCONNECTION_SETTINGS>
	{
		/// <summary>
		/// Construct a new EZPAYCONNECTION_SETTINGSRelation around the provided entity object with the provided relation name.
		/// Relation names are defined in the IDs class under Relation.
		/// </summary>
		public EZPAYCONNECTION_SETTINGSRelation(IEntityObject eo, string aRelation) : base (eo, aRelation) { }
		/// <summary>
		/// The update and delete rules are passed straight to the base class along with the owning
		/// entity and the relation name.
		/// </summary>
		public EZPAYCONNECTION_SETTINGSRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule ) : base(eo, aRelation, updateRule, deleteRule) { }

		public IEntityObjectList<EZPAYCONNECTION_SETTINGS> GetReadOnlyList()
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<EZPAYCONNECTION_SETTINGS>();
			this.CopyToListAndMakeReadOnly(list);

			return list;
		}

		/// <summary>
		/// The three GetSortedList overloads differ only in how the order is given: one property,
		/// several properties with one direction, or a comparer supplied by the caller.
		/// </summary>
		public IEntityObjectList<EZPAYCONNECTION_SETTINGS> GetSortedList(string propName, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<EZPAYCONNECTION_SETTINGS>();
			this.CopyToListAndSort(list, propName, dir);

			return list;
		}

		public IEntityObjectList<EZPAYCONNECTION_SETTINGS> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<EZPAYCONNECTION_SETTINGS>();
			this.CopyToListAndSort(list, propertyNames, dir);

			return list;
		}

		public IEntityObjectList<EZPAYCONNECTION_SETTINGS> GetSortedList(System.Collections.IComparer comparer)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<EZPAYCONNECTION_SETTINGS>();
			this.CopyToListAndSort(list, comparer);

			return list;
		}

		/// <summary>
		/// Passes the format string and parameters to the base Find and casts the result to the
		/// typed list interface.
		/// </summary>
		public IEntityObjectList<EZPAYCONNECTION_SETTINGS> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<EZPAYCONNECTION_SETTINGS>)base.Find(qualifierFormat, parameters);
		}
	}
}
