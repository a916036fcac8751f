/*
 * Wraps one DataRow of a read-only view row that pairs a batch identifier with a ledger count, and
 * reads each column through the framework's typed row accessor. The nullable accessor and the
 * name-based lookups (IsDBNullValue, GetProperty) turn a DBNull cell into a null result instead of
 * a typed value.
 */
using Neo.Core;
using Neo.Framework;
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject {
    [ExcludeFromCodeCoverage]
    public class ViewARBatchItemCountsBase : EntityObject<ViewARBatchItemCounts> {
        public ViewARBatchItemCountsBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {bool isCreated = IsCreated;   }
        #region arbatchuid [N]
        #region arbatchuid Property Accessors
        public virtual System.Guid arbatchuid {get{return GetRowValue<System.Guid>("arbatchuid");}
        }
        #endregion
        #endregion
        #region LedgerCount [Y]
        #region LedgerCount Property Accessors
        public virtual int LedgerCount {get{return GetRowValue<int>("LedgerCount");}
        }
        /// <summary>
        /// Tests the raw cell under the context's read lock for this table and returns null for
        /// DBNull; any other value is read through LedgerCount, so a row holding 7 yields 7.
        /// </summary>
        public virtual int? LedgerCountNull {get{return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
                            var item = Row["LedgerCount"];
                            return (item== DBNull.Value) ? (int?)null : LedgerCount;});}
        }
        #endregion
        #endregion
        #region Misc Methods
        public override bool IsDBNullValue(string propName) {
            return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
                switch(propName) {
                case "arbatchuid":
                    return Row["arbatchuid"]==DBNull.Value;
                case "LedgerCount":
                    return Row["LedgerCount"]==DBNull.Value;
                }
                // Any name other than the two columns, including a different spelling such as
                // "ArBatchUid", returns false instead of throwing.
                return false;});
        }
        /// <summary>
        /// Only the identifier column is checked, so a row with a null LedgerCount still counts as
        /// complete.
        /// </summary>
        public override bool IsComplete {get{return (Row["arbatchuid"]!=DBNull.Value);}
        }
        #endregion
        public override object GetProperty(string propName) {
            switch(propName) {
            case "arbatchuid":
                return this.arbatchuid;
            case "LedgerCount":
                return (Row["LedgerCount"]==DBNull.Value) ? (object)null : this.LedgerCount;
            }
            // Names not listed above are passed to the base class lookup.
            return base.GetProperty(propName);
        }
    }
}
