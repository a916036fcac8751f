/*
 * Wraps one row of a read-only view that joins an account responsible party's balance with cycle,
 * last statement date and name fields. Each column is exposed as a typed property read through the
 * framework's row accessor. Balance also has a nullable form. The name-based lookups report a
 * DBNull cell as true (IsDBNullValue) or as null (GetProperty). A row counts as complete only when
 * both the party identifier and CycleTrigger are present.
 */
using Neo.Core;
using Neo.Framework;
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject {
    [ExcludeFromCodeCoverage]
    public class ViewARPBalanceWithNameBase : EntityObject<ViewARPBalanceWithName> {
        public ViewARPBalanceWithNameBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {bool isCreated = IsCreated;   }
        #region AccountResponsiblePartyUid [N]
        #region AccountResponsiblePartyUid Property Accessors
        public virtual System.Guid AccountResponsiblePartyUid {get{return GetRowValue<System.Guid>("AccountResponsiblePartyUid");}
        }
        #endregion
        #endregion
        #region Balance [Y]
        #region Balance Property Accessors
        public virtual decimal Balance {get{return GetRowValue<decimal>("Balance");}
        }
        /// <summary>
        /// Tests the raw cell under the context's read lock for this table. DBNull yields null, and
        /// any other value is read through Balance, so a stored 125.50 yields 125.50.
        /// </summary>
        public virtual decimal? BalanceNull {get{return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
                            var item = Row["Balance"];
                            return (item== DBNull.Value) ? (decimal?)null : Balance;});}
        }
        #endregion
        #endregion
        #region CycleTrigger [?]
        #region CycleTrigger Property Accessors
        /// <summary>
        /// Unlike the other accessors, this one passes an extra true argument to GetRowValue.
        /// </summary>
        public virtual int CycleTrigger {get{return GetRowValue<int>("CycleTrigger", true);}
        }
        #endregion
        #endregion
        #region LastStatementDate [?]
        #region LastStatementDate Property Accessors
        public virtual NeoDate LastStatementDate {get{return GetRowValue<NeoDate>("LastStatementDate");}
        }
        #endregion
        #endregion
        #region arpFullName [?]
        #region arpFullName Property Accessors
        public virtual System.String arpFullName {get{return GetRowValue<System.String>("arpFullName");}
        }
        #endregion
        #endregion
        #region LastName [?]
        #region LastName Property Accessors
        public virtual System.String LastName {get{return GetRowValue<System.String>("LastName");}
        }
        #endregion
        #endregion
        #region ExternalID [?]
        #region ExternalID Property Accessors
        public virtual System.String ExternalID {get{return GetRowValue<System.String>("ExternalID");}
        }
        #endregion
        #endregion
        #region Misc Methods
        public override bool IsDBNullValue(string propName) {
            return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
                switch(propName) {
                case "AccountResponsiblePartyUid":
                    return Row["AccountResponsiblePartyUid"]==DBNull.Value;
                case "Balance":
                    return Row["Balance"]==DBNull.Value;
                case "CycleTrigger":
                    return Row["CycleTrigger"]==DBNull.Value;
                case "LastStatementDate":
                    return Row["LastStatementDate"]==DBNull.Value;
                case "arpFullName":
                    return Row["arpFullName"]==DBNull.Value;
                case "LastName":
                    return Row["LastName"]==DBNull.Value;
                case "ExternalID":
                    return Row["ExternalID"]==DBNull.Value;
                }
                // Names not listed, including case variants such as "balance", return false.
                return false;});
        }
        /// <summary>
        /// Balance, LastStatementDate and the name columns may be DBNull without making the row
        /// incomplete.
        /// </summary>
        public override bool IsComplete {get{return (Row["AccountResponsiblePartyUid"]!=DBNull.Value && Row["CycleTrigger"]!=DBNull.Value);}
        }
        #endregion
        public override object GetProperty(string propName) {
            // Each nullable column is tested for DBNull before its getter runs, so the caller
            // receives null instead of a typed value. AccountResponsiblePartyUid is returned
            // without that test.
            switch(propName) {
            case "AccountResponsiblePartyUid":
                return this.AccountResponsiblePartyUid;
            case "Balance":
                return (Row["Balance"]==DBNull.Value) ? (object)null : this.Balance;
            case "CycleTrigger":
                return (Row["CycleTrigger"]==DBNull.Value) ? (object)null : this.CycleTrigger;
            case "LastStatementDate":
                return (Row["LastStatementDate"]==DBNull.Value) ? (object)null : this.LastStatementDate;
            case "arpFullName":
                return (Row["arpFullName"]==DBNull.Value) ? (object)null : this.arpFullName;
            case "LastName":
                return (Row["LastName"]==DBNull.Value) ? (object)null : this.LastName;
            case "ExternalID":
                return (Row["ExternalID"]==DBNull.Value) ? (object)null : this.ExternalID;
            }
            // Names not listed above are passed to the base class lookup.
            return base.GetProperty(propName);
        }
    }
}
