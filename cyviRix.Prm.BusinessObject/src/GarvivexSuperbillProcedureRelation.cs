/*
 * Wraps a related set of GarvivexSuperbillProcedure objects through the Neo relation base and
 * hands out typed lists built from it. Each list getter asks the shared EntityMapFactory for a new
 * empty typed list, lets a base copy method fill it, and returns that list, so every call gives a
 * separate list object. Find only casts the base result to the typed list.
 */
using System;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed view over a related set of GarvivexSuperbillProcedure objects, offering copies of the set
	/// that are read-only, sorted, or filtered.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class GarvivexSuperbillProcedureRelation : ObjectRelationBase<GarvivexSuperbillProcedure> {
		/// <summary>
		/// Uses the base constructor's default update and delete rules.
		/// </summary>
		public GarvivexSuperbillProcedureRelation(Neo.Core.IEntityObject eo, String aRelation) : base(eo, aRelation) { }

		/// <summary>
		/// The update and delete rules are passed unchanged to the base.
		/// </summary>
		public GarvivexSuperbillProcedureRelation(Neo.Core.IEntityObject eo, String aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

        public Neo.Core.IEntityObjectList<GarvivexSuperbillProcedure> GetReadOnlyList()
        {
            Neo.Core.IEntityObjectList<GarvivexSuperbillProcedure> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<GarvivexSuperbillProcedure>();
            // The base copy method both fills the new list and makes it read-only before it is
            // returned.
            CopyToListAndMakeReadOnly(list);
            return list;
        }

		public Neo.Core.IEntityObjectList<GarvivexSuperbillProcedure> GetSortedList(String propName, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<GarvivexSuperbillProcedure> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<GarvivexSuperbillProcedure>();
			// Sorts by one property in the given direction. The overloads below take several
			// property names or a comparer instead.
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public Neo.Core.IEntityObjectList<GarvivexSuperbillProcedure> GetSortedList(String[] propertyNames, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<GarvivexSuperbillProcedure> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<GarvivexSuperbillProcedure>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// The comparer fully decides the order, with no separate direction argument.
		/// </summary>
		public Neo.Core.IEntityObjectList<GarvivexSuperbillProcedure> GetSortedList(System.Collections.IComparer comparer)
		{
			Neo.Core.IEntityObjectList<GarvivexSuperbillProcedure> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<GarvivexSuperbillProcedure>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		public Neo.Core.IEntityObjectList<GarvivexSuperbillProcedure> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast assumes the base find returns a list of GarvivexSuperbillProcedure objects.
			return (Neo.Core.IEntityObjectList<GarvivexSuperbillProcedure>)base.Find(qualifierFormat, parameters);
		}
	} //end of root class GarvivexSuperbillProcedureRelation
} //end of namespace cyviRix.Prm.BusinessObject
