/*
 * Typed wrapper over ObjectRelationBase for relations whose members are
 * AR_ViewFinancialCenterAggregate objects. Each list method creates a new typed list through
 * ObjectContext.EntityMapFactory, has the base class copy the relation's members into it, and
 * returns that list rather than the relation itself.
 */
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;
namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class AR_ViewFinancialCenterAggregateRelation : ObjectRelationBase<AR_ViewFinancialCenterAggregate>
	{

		
		
		public AR_ViewFinancialCenterAggregateRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// Passes the update and delete Rules through to the base class along with the owner and
		/// relation name.
		/// </summary>
		public AR_ViewFinancialCenterAggregateRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// The base class fills the new list and marks it read-only before it is returned.
		/// </summary>
		public IEntityObjectList<AR_ViewFinancialCenterAggregate> GetReadOnlyList()
		{
			  IEntityObjectList<AR_ViewFinancialCenterAggregate> tEoList = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewFinancialCenterAggregate>();
			  base.CopyToListAndMakeReadOnly(tEoList);
			  return tEoList;
		}

		/// <summary>
		/// Sorts the copied members by one property name in the given direction; the overloads
		/// below take several names or an IComparer.
		/// </summary>
		public IEntityObjectList<AR_ViewFinancialCenterAggregate> GetSortedList(string propName, SortDirection dir)
		{
			  IEntityObjectList<AR_ViewFinancialCenterAggregate> tEoList = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewFinancialCenterAggregate>();
			  base.CopyToListAndSort(tEoList, propName, dir);
			  return tEoList;
		}

		public IEntityObjectList<AR_ViewFinancialCenterAggregate> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			  IEntityObjectList<AR_ViewFinancialCenterAggregate> tEoList = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewFinancialCenterAggregate>();
			  base.CopyToListAndSort(tEoList, propertyNames, dir);
			  return tEoList;
		}

        public IEntityObjectList<AR_ViewFinancialCenterAggregate> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<AR_ViewFinancialCenterAggregate> tEoList = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewFinancialCenterAggregate>();
            base.CopyToListAndSort(tEoList, comparer);
            return tEoList;
        }

        /// <summary>
        /// Casts the base Find result to the typed list; a result of another list type throws
        /// InvalidCastException.
        /// </summary>
        public IEntityObjectList<AR_ViewFinancialCenterAggregate> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<AR_ViewFinancialCenterAggregate>)base.Find(qualifierFormat, parameters);
        }
	}
}
