/*
 * Exposes one row of a view that pairs a financial center with an AR batch, keyed by
 * ViewFinancialCenterClosingBatchUid. Each of the three Guid columns has a typed getter.
 * IsDBNullValue checks a named cell for DBNull under the context's read lock, and GetProperty
 * returns the Guids by name, sending unknown names to the base class.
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
    /// Base class for ViewFinancialCenterClosingBatch entities. It only reads row values.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFinancialCenterClosingBatchBase : EntityObject<ViewFinancialCenterClosingBatch>
    {
        public ViewFinancialCenterClosingBatchBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            bool isCreated = this.IsCreated;
        }

        public virtual Guid ViewFinancialCenterClosingBatchUid
        {
            get { return GetRowValue<Guid>("ViewFinancialCenterClosingBatchUid", false); }
        }

        public virtual Guid FinancialCenterUid
        {
            get { return GetRowValue<Guid>("FinancialCenterUid", false); }
        }

        public virtual Guid ARBatchUid
        {
            get { return GetRowValue<Guid>("ARBatchUid", false); }
        }

        /// <summary>
        /// True only when a known column's cell is DBNull. Unknown names yield false, and the whole
        /// check runs under the table's read lock.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate
                {
                    switch (propName)
                    {
                        case "ViewFinancialCenterClosingBatchUid":
                            return (this.Row["ViewFinancialCenterClosingBatchUid"] == DBNull.Value);
                        case "FinancialCenterUid":
                            return (this.Row["FinancialCenterUid"] == DBNull.Value);
                        case "ARBatchUid":
                            return (this.Row["ARBatchUid"] == DBNull.Value);
                        default:
                            break; ;
                    }
                    return false;
                });
        }

        /// <summary>
        /// Requires both the financial center and AR batch links to be present. The row's own key
        /// column is not part of this check.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return (this.Row["FinancialCenterUid"] != DBNull.Value) &&
                (this.Row["ARBatchUid"] != DBNull.Value) ;
            }
        }

        /// <summary>
        /// Unlike the closing entity, this returns all three Guids through their typed getters with
        /// no DBNull check. Other names go to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "ViewFinancialCenterClosingBatchUid": return ViewFinancialCenterClosingBatchUid;
                case "FinancialCenterUid": return FinancialCenterUid;
                case "ARBatchUid": return ARBatchUid;
               default:
                    return base.GetProperty(propName);
            }
        }
    }
    #endregion
}
