/*
 * Exposes one row of the AR_ViewFinancialCenterAggregate view as read-only typed properties over
 * the DataRow passed to the constructor. The plain getters read through GetRowValue, while the two
 * ...Null getters and IsDBNullValue test the raw row for DBNull inside the context's read lock
 * keyed by emap.TableName, so callers can tell an unassigned amount from zero. GetProperty is the
 * name-based route and turns DBNull into null, and IsComplete reports whether the key and the two
 * non-nullable liability columns hold values.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class AR_ViewFinancialCenterAggregateBase : EntityObject<AR_ViewFinancialCenterAggregate>
    {
        public AR_ViewFinancialCenterAggregateBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        { if (this.IsCreated) { }

        }

        public virtual System.Guid FinancialCenterUid
        {
            get { return GetRowValue<Guid>("FinancialCenterUid", false); }
        }

        public virtual decimal Liability
        {
            get { return GetRowValue<Decimal>("Liability", true); }
        }

        public virtual decimal AssignedLiability
        {
            get { return GetRowValue<Decimal>("AssignedLiability", false); }
        }

        /// <summary>
        /// DBNull gives an empty decimal?, otherwise the AssignedLiability value, e.g. 12.50 stays
        /// 12.50; the DBNull check and the read run inside one read-lock call.
        /// </summary>
        public virtual decimal? AssignedLiabilityNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = base.Row["AssignedLiability"];
                    if (v == DBNull.Value)
                    {
                        return new decimal?();
                    }
                    return AssignedLiability;
                });
            }
        }

        public virtual decimal LiabilityBalance
        {
            get { return GetRowValue<Decimal>("LiabilityBalance", true); }
        }

        public virtual decimal AssignedLiabilityBalance
        {
            get { return GetRowValue<Decimal>("AssignedLiabilityBalance", false); }
        }

        /// <summary>
        /// Same pattern as AssignedLiabilityNull, applied to the AssignedLiabilityBalance column.
        /// </summary>
        public virtual decimal? AssignedLiabilityBalanceNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = base.Row["AssignedLiabilityBalance"];
                    if (v == DBNull.Value)
                    {
                        return new decimal?();
                    }
                    return AssignedLiabilityBalance;
                });
            }
        }

        /// <summary>
        /// Checks the raw row under the read lock; a name outside the five columns returns false
        /// rather than throwing, e.g. "Foo" gives false.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "FinancialCenterUid": return (base.Row["FinancialCenterUid"] == DBNull.Value);
                    case "Liability": return (base.Row["Liability"] == DBNull.Value);
                    case "AssignedLiability": return (base.Row["AssignedLiability"] == DBNull.Value);
                    case "LiabilityBalance": return (base.Row["LiabilityBalance"] == DBNull.Value);
                    case "AssignedLiabilityBalance": return (base.Row["AssignedLiabilityBalance"] == DBNull.Value);
                }
                return false;
            });
        }

        /// <summary>
        /// True only when FinancialCenterUid, Liability and LiabilityBalance are all non-DBNull;
        /// the two assigned columns may be null. Reads the row without taking the read lock.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return !(base.Row["FinancialCenterUid"] == DBNull.Value || 
                    base.Row["Liability"] == DBNull.Value || 
                    base.Row["LiabilityBalance"] == DBNull.Value);
            }
        }

        /// <summary>
        /// Returns boxed values by name; DBNull columns give null, FinancialCenterUid is returned
        /// without a DBNull check, and unknown names go to the base class. These row checks also
        /// run outside the read lock.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "FinancialCenterUid":
                    return FinancialCenterUid;
                case "Liability":
                    if (base.Row["Liability"] == DBNull.Value)
                    {
                        return null;
                    }
                    return Liability;
                case "AssignedLiability":
                    if (base.Row["AssignedLiability"] == DBNull.Value)
                    {
                        return null;
                    }
                    return AssignedLiability;
                case "LiabilityBalance":
                    if (base.Row["LiabilityBalance"] == DBNull.Value)
                    {
                        return null;
                    }
                    return LiabilityBalance;
                case "AssignedLiabilityBalance":
                    if (base.Row["AssignedLiabilityBalance"] == DBNull.Value)
                    {
                        return null;
                    }
                    return AssignedLiabilityBalance;
                default:
                    return base.GetProperty(propName);
            }
        }
    }
}
