/*
 * Exposes the rows of a second database view as typed objects, keyed by a Guid column named
 * AccountResponsiblePartyUid and carrying six decimal amounts. The entity class reads each value
 * from its DataRow by column name and reports DBNull cells as null. The relation class copies
 * related entities into new typed lists, either sorted or read-only. Each column name appears as a
 * string literal in the getters, IsDBNullValue, IsComplete and GetProperty, so a rename must touch
 * all four.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Entity over one row of the view. It has seven columns in all: the Guid key plus six amounts.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class AR_ViewAccountResponsiblePartyAggregateBase : EntityObject<AR_ViewAccountResponsiblePartyAggregate> 
	{
		public AR_ViewAccountResponsiblePartyAggregateBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			object dummyVariable___0__ = IsCreated; 
		}
		public virtual System.Guid AccountResponsiblePartyUid { get { return GetRowValue<System.Guid>("AccountResponsiblePartyUid", false); } }
		public virtual decimal Receipt { get { return GetRowValue<decimal>("Receipt", true); } }
		public virtual decimal ReceiptBalance { get { return GetRowValue<decimal>("ReceiptBalance", true); } }
		public virtual decimal Liability { get { return GetRowValue<decimal>("Liability", true); } }
		public virtual decimal AssignedLiability { get { return GetRowValue<decimal>("AssignedLiability", true); } }
		public virtual decimal LiabilityBalance { get { return GetRowValue<decimal>("LiabilityBalance", true); } }
		public virtual decimal AssignedLiabilityBalance { get { return GetRowValue<decimal>("AssignedLiabilityBalance", true); } }
        
		/// <summary>
		/// Runs under a read lock keyed by the table name from emap. It reports whether the named
		/// cell is DBNull. Any name other than the seven columns returns false rather than raising
		/// an error.
		/// </summary>
		public override bool IsDBNullValue(string propName) 
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			{
				return 
					propName == "AccountResponsiblePartyUid" ? Row["AccountResponsiblePartyUid"] == System.DBNull.Value :
					propName == "Receipt" ? Row["Receipt"] == System.DBNull.Value :
					propName == "ReceiptBalance" ? Row["ReceiptBalance"] == System.DBNull.Value :
					propName == "Liability" ? Row["Liability"] == System.DBNull.Value :
					propName == "AssignedLiability" ? Row["AssignedLiability"] == System.DBNull.Value :
					propName == "LiabilityBalance" ? Row["LiabilityBalance"] == System.DBNull.Value :
					propName == "AssignedLiabilityBalance" ? Row["AssignedLiabilityBalance"] == System.DBNull.Value :
					false;
			});
		}
		
		/// <summary>
		/// True only when all seven cells hold values. For example, a row whose ReceiptBalance is
		/// DBNull reports false even if every other amount is set.
		/// </summary>
		public override bool IsComplete { get { return
			Row["AccountResponsiblePartyUid"] != System.DBNull.Value && 
			Row["Receipt"] != System.DBNull.Value && 
			Row["ReceiptBalance"] != System.DBNull.Value && 
			Row["Liability"] != System.DBNull.Value && 
			Row["AssignedLiability"] != System.DBNull.Value && 
			Row["LiabilityBalance"] != System.DBNull.Value && 
			Row["AssignedLiabilityBalance"] != System.DBNull.Value 
			;}}
		
		/// <summary>
		/// Decimal columns give null when their cell is DBNull and a boxed decimal otherwise. The
		/// key is returned through its getter with no DBNull check. Unlisted names are passed to
		/// the base GetProperty.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch ( propName )
			{
                case "AccountResponsiblePartyUid":
					return AccountResponsiblePartyUid;
                case "Receipt":
					return Row["Receipt"] == System.DBNull.Value ? null : (object) Receipt;
                case "ReceiptBalance":
					return Row["ReceiptBalance"] == System.DBNull.Value ? null : (object) ReceiptBalance;
                case "Liability":
					return Row["Liability"] == System.DBNull.Value ? null : (object) Liability;
                case "AssignedLiability":
					return Row["AssignedLiability"] == System.DBNull.Value ? null : (object) AssignedLiability;
                case "LiabilityBalance":
					return Row["LiabilityBalance"] == System.DBNull.Value ? null : (object) LiabilityBalance;
                case "AssignedLiabilityBalance":
					return Row["AssignedLiabilityBalance"] == System.DBNull.Value ? null : (object) AssignedLiabilityBalance;
			}
			return base.GetProperty (propName);
		}
    }

    /// <summary>
    /// Each list method creates an empty typed list through EntityMapFactory and fills it from the
    /// relation, so the returned list is separate from the relation's own collection.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class AR_ViewAccountResponsiblePartyAggregateRelation : ObjectRelationBase<AR_ViewAccountResponsiblePartyAggregate>
    {
        public AR_ViewAccountResponsiblePartyAggregateRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        public AR_ViewAccountResponsiblePartyAggregateRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation,updateRule,deleteRule)
        {
        }
        
		/// <summary>
		/// Returns the filled copy after it is made read-only.
		/// </summary>
		public IEntityObjectList<AR_ViewAccountResponsiblePartyAggregate> GetReadOnlyList()
		{
			IEntityObjectList<AR_ViewAccountResponsiblePartyAggregate> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewAccountResponsiblePartyAggregate>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		/// <summary>
		/// Sorts the copy by one property in the given direction and leaves the relation's order
		/// unchanged.
		/// </summary>
		public IEntityObjectList<AR_ViewAccountResponsiblePartyAggregate> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<AR_ViewAccountResponsiblePartyAggregate> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewAccountResponsiblePartyAggregate>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Sorts the copy on several property names, taken in array order.
		/// </summary>
		public IEntityObjectList<AR_ViewAccountResponsiblePartyAggregate> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<AR_ViewAccountResponsiblePartyAggregate> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewAccountResponsiblePartyAggregate>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Sorts the copy using the caller's comparer.
		/// </summary>
		public IEntityObjectList<AR_ViewAccountResponsiblePartyAggregate> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<AR_ViewAccountResponsiblePartyAggregate> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewAccountResponsiblePartyAggregate>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		
		/// <summary>
		/// Hides the base Find and casts its result to the typed list, which assumes the base
		/// returns entities of this type.
		/// </summary>
		public new IEntityObjectList<AR_ViewAccountResponsiblePartyAggregate> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<AR_ViewAccountResponsiblePartyAggregate>) base.Find(qualifierFormat, parameters);
		}
    }
}
