/*
 * Exposes one row of the financial center closing view as a read-only entity over a DataRow. Each
 * column has a typed getter built on GetRowValue. Each nullable count or amount column also has a
 * "Null" twin that checks for DBNull under the context's read lock, keyed by the map's table name,
 * before calling the typed getter. IsDBNullValue, IsComplete and GetProperty let the framework
 * inspect the same columns by name, and GetProperty turns DBNull into null.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using Neo.Core;
	using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;

    #region Row Object
    /// <summary>
    /// Base class for ViewFinancialCenterClosing entities. The generic argument ties the
    /// EntityObject plumbing to the concrete type. Every property shown has only a getter.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFinancialCenterClosingBase : EntityObject<ViewFinancialCenterClosing>
    {
        /// <summary>
        /// Wraps an existing row in its ObjectContext. The row and context go straight to the base
        /// constructor, which the getters rely on for Row, Context and emap.
        /// </summary>
        public ViewFinancialCenterClosingBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            bool isCreated = this.IsCreated;
        }

        /// <summary>
        /// Primary key of the view, according to the map's pkcolumns and the schema's PrimaryKey.
        /// </summary>
        public virtual Guid FinancialCenterUid
        {
            get { return GetRowValue<Guid>("FinancialCenterUid", false); }
        }

        public virtual String FinancialCenterExternalId
        {
            get { return GetRowValue<String>("FinancialCenterExternalId", false); }
        }

        public virtual String FinancialCenterName
        {
            get { return GetRowValue<String>("FinancialCenterName", true); }
        }

        /// <summary>
        /// The map's schema stores this column as DateTime, but the getter asks GetRowValue for a
        /// NeoDate, and the map's GetPropertyType reports NeoDate.
        /// </summary>
        public virtual NeoDate FinancialCenterArClosedThroughDate
        {
            get { return GetRowValue<NeoDate>("FinancialCenterArClosedThroughDate", false); }
        }

        /// <summary>
        /// Typed value of a column the map allows to be null. When the cell may be DBNull, callers
        /// read BatchCountNull instead.
        /// </summary>
        public virtual int BatchCount
        {
            get { return GetRowValue<int>("BatchCount", false); }
        }

        /// <summary>
        /// Returns null when the raw cell holds DBNull; otherwise it returns BatchCount. For
        /// example, a DBNull cell gives null and a cell holding 7 gives 7.
        /// </summary>
        public virtual int? BatchCountNull
        {
            get
            {
                // The DBNull test and the typed read run inside one read-lock scope on
                // emap.TableName, so both see the same cell state.
                return this.Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, delegate
                    {
                        object o = this.Row["BatchCount"];
                        if (DBNull.Value == o)
                        {
                            return (int?)null;
                        }
                        else
                        {
                            return (int?)BatchCount;
                        }
                    });
            }
        }

        /// <summary>
        /// Typed value of a nullable column; DepositCountNull is the form that tells DBNull apart.
        /// </summary>
        public virtual int DepositCount
        {
            get { return GetRowValue<int>("DepositCount", false); }
        }

        /// <summary>
        /// Works like BatchCountNull, for DepositCount: null on DBNull, otherwise the typed value.
        /// </summary>
        public virtual int? DepositCountNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, delegate
                    {
                        object o = this.Row["DepositCount"];
                        if (DBNull.Value == o)
                        {
                            return (int?)null;
                        }
                        else
                        {
                            return (int?)DepositCount;
                        }
                    });
            }
        }

        /// <summary>
        /// Typed decimal for a column stored as MONEY and allowed to be null.
        /// </summary>
        public virtual decimal DepositAmount
        {
            get { return GetRowValue<decimal>("DepositAmount", false); }
        }

        /// <summary>
        /// Returns null on DBNull; otherwise it reads DepositAmount under the same read-lock scope.
        /// </summary>
        public virtual decimal? DepositAmountNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, delegate
                    {
                        object o = this.Row["DepositAmount"];
                        if (DBNull.Value == o)
                        {
                            return (decimal?)null;
                        }
                        else
                        {
                            return (decimal?)DepositAmount;
                        }
                    });
            }
        }

        /// <summary>
        /// Typed decimal read of a nullable MONEY column.
        /// </summary>
        public virtual decimal DepositAllocatedAmount
        {
            get { return GetRowValue<decimal>("DepositAllocatedAmount", false); }
        }

        /// <summary>
        /// Returns null on DBNull; otherwise it returns DepositAllocatedAmount.
        /// </summary>
        public virtual decimal? DepositAllocatedAmountNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, delegate
                    {
                        object o = this.Row["DepositAllocatedAmount"];
                        if (DBNull.Value == o)
                        {
                            return (decimal?)null;
                        }
                        else
                        {
                            return (decimal?)DepositAllocatedAmount;
                        }
                    });
            }
        }

        /// <summary>
        /// Typed decimal read of a nullable MONEY column.
        /// </summary>
        public virtual decimal DepositUnallocatedAmount
        {
            get { return GetRowValue<decimal>("DepositUnallocatedAmount", false); }
        }

        /// <summary>
        /// Returns null on DBNull; otherwise it returns DepositUnallocatedAmount.
        /// </summary>
        public virtual decimal? DepositUnallocatedAmountNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, delegate
                    {
                        object o = this.Row["DepositUnallocatedAmount"];
                        if (DBNull.Value == o)
                        {
                            return (decimal?)null;
                        }
                        else
                        {
                            return (decimal?)DepositUnallocatedAmount;
                        }
                    });
            }
        }

        /// <summary>
        /// Typed int read of a nullable INTEGER column.
        /// </summary>
        public virtual int SuperbillCount
        {
            get { return GetRowValue<int>("SuperbillCount", false); }
        }

        /// <summary>
        /// Returns null on DBNull; otherwise it returns SuperbillCount.
        /// </summary>
        public virtual int? SuperbillCountNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, delegate
                    {
                        object o = this.Row["SuperbillCount"];
                        if (DBNull.Value == o)
                        {
                            return (int?)null;
                        }
                        else
                        {
                            return (int?)SuperbillCount;
                        }
                    });
            }
        }

        /// <summary>
        /// Typed decimal read of a nullable MONEY column.
        /// </summary>
        public virtual decimal SuperbillTotalAmount
        {
            get { return GetRowValue<decimal>("SuperbillTotalAmount", false); }
        }

        /// <summary>
        /// Returns null on DBNull; otherwise it returns SuperbillTotalAmount.
        /// </summary>
        public virtual decimal? SuperbillTotalAmountNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, delegate
                    {
                        object o = this.Row["SuperbillTotalAmount"];
                        if (DBNull.Value == o)
                        {
                            return (decimal?)null;
                        }
                        else
                        {
                            return (decimal?)SuperbillTotalAmount;
                        }
                    });
            }
        }

        /// <summary>
        /// Reports whether a named column's cell holds DBNull, under the table's read lock. Each of
        /// the eleven columns has its own case. A name that matches none of them falls through to
        /// false and does not throw, so "Unknown" gives false.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate
                {
                    switch (propName)
                    {
                        case "FinancialCenterUid":
                            return (this.Row["FinancialCenterUid"] == DBNull.Value);
                        case "FinancialCenterExternalId":
                            return (this.Row["FinancialCenterExternalId"] == DBNull.Value);
                        case "FinancialCenterName":
                            return (this.Row["FinancialCenterName"] == DBNull.Value);
                        case "FinancialCenterArClosedThroughDate":
                            return (this.Row["FinancialCenterArClosedThroughDate"] == DBNull.Value);
                        case "BatchCount":
                            return (this.Row["BatchCount"] == DBNull.Value);
                        case "DepositCount":
                            return (this.Row["DepositCount"] == DBNull.Value);
                        case "DepositAmount":
                            return (this.Row["DepositAmount"] == DBNull.Value);
                        case "DepositAllocatedAmount":
                            return (this.Row["DepositAllocatedAmount"] == DBNull.Value);
                        case "DepositUnallocatedAmount":
                            return (this.Row["DepositUnallocatedAmount"] == DBNull.Value);
                        case "SuperbillCount":
                            return (this.Row["SuperbillCount"] == DBNull.Value);
                        case "SuperbillTotalAmount":
                            return (this.Row["SuperbillTotalAmount"] == DBNull.Value);
                        default:
                            break; ;
                    }
                    // Reached only for names not listed above.
                    return false;
                });
        }

        /// <summary>
        /// True when both FinancialCenterUid and FinancialCenterName hold values. These are the two
        /// properties the map's IsRequired reports as required; the other columns may be DBNull.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return (this.Row["FinancialCenterUid"] != DBNull.Value) &&
                (this.Row["FinancialCenterName"] != DBNull.Value) ;
            }
        }

        /// <summary>
        /// Returns a column's value boxed as object. Every column except FinancialCenterUid is
        /// checked for DBNull first and yields null in that case, so a DBNull DepositAmount gives
        /// null rather than a decimal.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                // The key column is returned without a DBNull check.
                case "FinancialCenterUid": return FinancialCenterUid;
                case "FinancialCenterExternalId": return (Row["FinancialCenterExternalId"] == DBNull.Value) ? null : (object)FinancialCenterExternalId;
                case "FinancialCenterName": return (Row["FinancialCenterName"] == DBNull.Value) ? null : (object)FinancialCenterName;
                case "FinancialCenterArClosedThroughDate": return (Row["FinancialCenterArClosedThroughDate"] == DBNull.Value) ? null : (object)FinancialCenterArClosedThroughDate;
                case "BatchCount": return (Row["BatchCount"] == DBNull.Value) ? null : (object)BatchCount;
                case "DepositCount": return (Row["DepositCount"] == DBNull.Value) ? null : (object)DepositCount;
                case "DepositAmount": return (Row["DepositAmount"] == DBNull.Value) ? null : (object)DepositAmount;
                case "DepositAllocatedAmount": return (Row["DepositAllocatedAmount"] == DBNull.Value) ? null : (object)DepositAllocatedAmount;
                case "DepositUnallocatedAmount": return (Row["DepositUnallocatedAmount"] == DBNull.Value) ? null : (object)DepositUnallocatedAmount;
                case "SuperbillCount": return (Row["SuperbillCount"] == DBNull.Value) ? null : (object)SuperbillCount;
                case "SuperbillTotalAmount": return (Row["SuperbillTotalAmount"] == DBNull.Value) ? null : (object)SuperbillTotalAmount;
               default:
                    // Names this class doesn't know are handed to the base implementation.
                    return base.GetProperty(propName);
            }
        }
    }
    #endregion
}
