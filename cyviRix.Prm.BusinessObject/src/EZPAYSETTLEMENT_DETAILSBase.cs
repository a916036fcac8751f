/*
 * Wraps one System.Data.DataRow as a typed entity: each column is exposed as a property that reads
 * and writes the row through the base class helpers GetRowValue and SetRowValue. New rows get a
 * fresh SettlementDetailsUid and a UTC LastModifiedDate when the constructor runs. Integer and
 * date columns have companion properties ending in Null that map DBNull to a C# null. DateTime
 * columns are stored in UTC and returned in local time. IsDBNullValue, GetProperty and SetProperty
 * give name-based access to the same columns, and direct row writes are wrapped in the context's
 * read or write lock keyed by emap.TableName.
 */
using System;

using System.Data;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject {
    #region EZPAYSETTLEMENT_DETAILSBase
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class EZPAYSETTLEMENT_DETAILSBase : EntityObject<EZPAYSETTLEMENT_DETAILS> {
        /// <summary>
        /// Takes the backing row and the owning context and passes both to the base constructor.
        /// Only rows reported as IsCreated are touched; rows loaded from storage keep whatever the
        /// columns already hold.
        /// </summary>
        public EZPAYSETTLEMENT_DETAILSBase(System.Data.DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext) {
                        // For a new row, two columns are filled with defaults. Each default is
                        // written only when the column is still DBNull, so a caller who put a
                        // value into the row before construction keeps it.
                        if (this.IsCreated)
            {
                // The defaults are written straight into Row, so the table's write lock is taken
                // here to guard those writes the same way SetProperty does.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
// A new row gets a fresh Guid. That satisfies one of the two columns IsComplete requires, leaving
// RECNO as the one a caller must still set.
if(this.Row["SettlementDetailsUid"] == DBNull.Value){
                        this.Row["SettlementDetailsUid"] = Guid.NewGuid();
}
// The value is stored as UtcNow directly, with no conversion, because the LastModifiedDate getter
// treats the stored value as UTC and converts it to local time on read.
if(this.Row["LastModifiedDate"] == DBNull.Value){
                        this.Row["LastModifiedDate"] = DateTime.UtcNow;
}
return;
                } );
            }
		}
		
		#region Properties
		#region SettlementDetailsUid
        /// <summary>
        /// Guid identity of the record, filled in by the constructor for new rows. SetProperty maps
        /// a null for this column to Guid.Empty rather than DBNull, and GetProperty returns it
        /// without a DBNull check.
        /// </summary>
        public virtual Guid SettlementDetailsUid {
            get {
                return (Guid)(this.GetRowValue<Guid>("SettlementDetailsUid", false));
            }
            set {
                this.SetRowValue<Guid>("SettlementDetailsUid", value, true);
            }
        }
		#endregion
		#region RECNO
        /// <summary>
        /// Integer column that IsComplete requires, alongside SettlementDetailsUid. It has no Null
        /// companion, so it is cleared only through SetProperty("RECNO", null), which writes DBNull
        /// under the write lock.
        /// </summary>
        public virtual Int32 RECNO {
            get {
                return (Int32)(this.GetRowValue<Int32>("RECNO", true));
            }
            set {
                this.SetRowValue<Int32>("RECNO", value, true);
            }
        }
		#endregion
		#region SEQ_NO
        /// <summary>
        /// This and the other String columns pass the stored value through unchanged. Clearing one
        /// to DBNull goes through SetProperty with a null value.
        /// </summary>
        public virtual String SEQ_NO {
            get {
                return (String)(this.GetRowValue<String>("SEQ_NO", false));
            }
            set {
                this.SetRowValue<String>("SEQ_NO", value, false);
            }
        }
		#endregion
		#region ACCT_LAST_NAME
        public virtual String ACCT_LAST_NAME {
            get {
                return (String)(this.GetRowValue<String>("ACCT_LAST_NAME", false));
            }
            set {
                this.SetRowValue<String>("ACCT_LAST_NAME", value, false);
            }
        }
		#endregion
		#region ACCT_FIRST_NAME
        public virtual String ACCT_FIRST_NAME {
            get {
                return (String)(this.GetRowValue<String>("ACCT_FIRST_NAME", false));
            }
            set {
                this.SetRowValue<String>("ACCT_FIRST_NAME", value, false);
            }
        }
		#endregion
		#region ACCT_NO
        public virtual String ACCT_NO {
            get {
                return (String)(this.GetRowValue<String>("ACCT_NO", false));
            }
            set {
                this.SetRowValue<String>("ACCT_NO", value, false);
            }
        }
		#endregion
		#region EXP_DATE
        public virtual String EXP_DATE {
            get {
                return (String)(this.GetRowValue<String>("EXP_DATE", false));
            }
            set {
                this.SetRowValue<String>("EXP_DATE", value, false);
            }
        }
		#endregion
		#region AMOUNT
        /// <summary>
        /// The amount is held as text. No numeric parsing or validation happens in this class, and
        /// the same goes for SALE_TAX, SURCHARGE, CASHBACK and TIP.
        /// </summary>
        public virtual String AMOUNT {
            get {
                return (String)(this.GetRowValue<String>("AMOUNT", false));
            }
            set {
                this.SetRowValue<String>("AMOUNT", value, false);
            }
        }
		#endregion
		#region TXN_DATE
        public virtual String TXN_DATE {
            get {
                return (String)(this.GetRowValue<String>("TXN_DATE", false));
            }
            set {
                this.SetRowValue<String>("TXN_DATE", value, false);
            }
        }
		#endregion
		#region TXN_TIME
        public virtual String TXN_TIME {
            get {
                return (String)(this.GetRowValue<String>("TXN_TIME", false));
            }
            set {
                this.SetRowValue<String>("TXN_TIME", value, false);
            }
        }
		#endregion
		#region TXN_CODE
        public virtual String TXN_CODE {
            get {
                return (String)(this.GetRowValue<String>("TXN_CODE", false));
            }
            set {
                this.SetRowValue<String>("TXN_CODE", value, false);
            }
        }
		#endregion
		#region AUTH_RESP
        public virtual String AUTH_RESP {
            get {
                return (String)(this.GetRowValue<String>("AUTH_RESP", false));
            }
            set {
                this.SetRowValue<String>("AUTH_RESP", value, false);
            }
        }
		#endregion
		#region AUTH_MSG
        public virtual String AUTH_MSG {
            get {
                return (String)(this.GetRowValue<String>("AUTH_MSG", false));
            }
            set {
                this.SetRowValue<String>("AUTH_MSG", value, false);
            }
        }
		#endregion
		#region BATCH_NO
        public virtual String BATCH_NO {
            get {
                return (String)(this.GetRowValue<String>("BATCH_NO", false));
            }
            set {
                this.SetRowValue<String>("BATCH_NO", value, false);
            }
        }
		#endregion
		#region CARD_TYPE
        public virtual String CARD_TYPE {
            get {
                return (String)(this.GetRowValue<String>("CARD_TYPE", false));
            }
            set {
                this.SetRowValue<String>("CARD_TYPE", value, false);
            }
        }
		#endregion
		#region SALE_TAX
        public virtual String SALE_TAX {
            get {
                return (String)(this.GetRowValue<String>("SALE_TAX", false));
            }
            set {
                this.SetRowValue<String>("SALE_TAX", value, false);
            }
        }
		#endregion
		#region SURCHARGE
        public virtual String SURCHARGE {
            get {
                return (String)(this.GetRowValue<String>("SURCHARGE", false));
            }
            set {
                this.SetRowValue<String>("SURCHARGE", value, false);
            }
        }
		#endregion
		#region CASHBACK
        public virtual String CASHBACK {
            get {
                return (String)(this.GetRowValue<String>("CASHBACK", false));
            }
            set {
                this.SetRowValue<String>("CASHBACK", value, false);
            }
        }
		#endregion
		#region CUST_LAST_NAME
        public virtual String CUST_LAST_NAME {
            get {
                return (String)(this.GetRowValue<String>("CUST_LAST_NAME", false));
            }
            set {
                this.SetRowValue<String>("CUST_LAST_NAME", value, false);
            }
        }
		#endregion
		#region CUST_FIRST_NAME
        public virtual String CUST_FIRST_NAME {
            get {
                return (String)(this.GetRowValue<String>("CUST_FIRST_NAME", false));
            }
            set {
                this.SetRowValue<String>("CUST_FIRST_NAME", value, false);
            }
        }
		#endregion
		#region STATUS
        public virtual String STATUS {
            get {
                return (String)(this.GetRowValue<String>("STATUS", false));
            }
            set {
                this.SetRowValue<String>("STATUS", value, false);
            }
        }
		#endregion
		#region REF_ID
        public virtual String REF_ID {
            get {
                return (String)(this.GetRowValue<String>("REF_ID", false));
            }
            set {
                this.SetRowValue<String>("REF_ID", value, false);
            }
        }
		#endregion
		#region MERCH_REC
        /// <summary>
        /// Plain Int32 view of the column. Callers that must tell an empty column from a stored
        /// number use MERCH_RECNull or IsDBNullValue("MERCH_REC").
        /// </summary>
        public virtual Int32 MERCH_REC {
            get {
                return (Int32)(this.GetRowValue<Int32>("MERCH_REC", false));
            }
            set {
                this.SetRowValue<Int32>("MERCH_REC", value, false);
            }
        }

        /// <summary>
        /// Nullable view of MERCH_REC. The getter returns null when the row holds DBNull and
        /// otherwise the typed MERCH_REC value. The setter writes DBNull for null and otherwise
        /// goes through the MERCH_REC setter.
        /// </summary>
        public virtual Int32? MERCH_RECNull {
            get {
                object val = null;
                // The DBNull test and the typed read happen inside one read-lock call, so the
                // check and the value come from the same moment.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                val = Row["MERCH_REC"];
                return (val == DBNull.Value)?(Int32?)null:this.MERCH_REC;
                } );
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                // A null is written as DBNull directly on the row. The typed setter cannot take
                // null because its parameter is a non-nullable Int32.
                if(value == null) {
                        Row["MERCH_REC"] = DBNull.Value;
return;
                } else {
                // A non-null value is unwrapped and passed to the MERCH_REC setter, so SetRowValue
                // handles the write just as a direct assignment would.
                MERCH_REC = (Int32)value;
return;
                }

                } );
            }
        }
		#endregion
		#region ACCOUNTID
        /// <summary>
        /// Integer column with the same shape as MERCH_REC; use ACCOUNTIDNull or IsDBNullValue to
        /// see whether it is empty.
        /// </summary>
        public virtual Int32 ACCOUNTID {
            get {
                return (Int32)(this.GetRowValue<Int32>("ACCOUNTID", false));
            }
            set {
                this.SetRowValue<Int32>("ACCOUNTID", value, false);
            }
        }

        /// <summary>
        /// Nullable view of ACCOUNTID with the same rules as MERCH_RECNull: null in the row reads
        /// as null, and null on set is stored as DBNull.
        /// </summary>
        public virtual Int32? ACCOUNTIDNull {
            get {
                object val = null;
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                val = Row["ACCOUNTID"];
                return (val == DBNull.Value)?(Int32?)null:this.ACCOUNTID;
                } );
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                if(value == null) {
                        Row["ACCOUNTID"] = DBNull.Value;
return;
                } else {
                ACCOUNTID = (Int32)value;
return;
                }

                } );
            }
        }
		#endregion
		#region SERVER
        public virtual String SERVER {
            get {
                return (String)(this.GetRowValue<String>("SERVER", false));
            }
            set {
                this.SetRowValue<String>("SERVER", value, false);
            }
        }
		#endregion
		#region TIP
        public virtual String TIP {
            get {
                return (String)(this.GetRowValue<String>("TIP", false));
            }
            set {
                this.SetRowValue<String>("TIP", value, false);
            }
        }
		#endregion
		#region IV
        public virtual String IV {
            get {
                return (String)(this.GetRowValue<String>("IV", false));
            }
            set {
                this.SetRowValue<String>("IV", value, false);
            }
        }
		#endregion
		#region DATE_LAST_CHANGED
        /// <summary>
        /// The row holds UTC and the getter hands out local time. DateTime.MinValue is passed
        /// through unconverted in both directions, so the default value is never shifted across the
        /// local offset.
        /// </summary>
        public virtual DateTime DATE_LAST_CHANGED {
            get {
                DateTime utcDate = (DateTime)(this.GetRowValue<DateTime>("DATE_LAST_CHANGED", false));
                // Example: with a local offset of plus two hours, a stored 08:00 is returned as
                // 10:00. A stored MinValue comes back as MinValue.
                return utcDate == DateTime.MinValue ? utcDate : utcDate.ToLocalTime();
            }
            set {
                // Convert.ChangeType turns the incoming value into a DateTime before it is stored.
                DateTime val = (DateTime) Convert.ChangeType(value, typeof(DateTime));
                // The value is converted to UTC before storage unless it is MinValue.
                // ToUniversalTime treats an Unspecified Kind as local, so 10:00 at plus two hours
                // is stored as 08:00, while a value already of Kind Utc is stored unchanged.
                this.SetRowValue<DateTime>("DATE_LAST_CHANGED", val == DateTime.MinValue ? val : val.ToUniversalTime(), false);
            }
        }

        /// <summary>
        /// Nullable view of DATE_LAST_CHANGED. Null in the row reads as null, and a present value
        /// reads through the converting getter, so it comes back in local time.
        /// </summary>
        public virtual DateTime? DATE_LAST_CHANGEDNull {
            get {
                object val = null;
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                val = Row["DATE_LAST_CHANGED"];
                // Calling this.DATE_LAST_CHANGED here, rather than casting val, is what applies
                // the UTC-to-local conversion to the nullable result.
                return (val == DBNull.Value)?(DateTime?)null:this.DATE_LAST_CHANGED;
                } );
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                if(value == null) {
                        Row["DATE_LAST_CHANGED"] = DBNull.Value;
return;
                } else {
                // A non-null value goes through the typed setter, so it is converted to UTC before
                // it is stored, just like a direct assignment.
                DATE_LAST_CHANGED = (DateTime)value;
return;
                }

                } );
            }
        }
		#endregion
		#region LAST_CHANGED_BY
        public virtual String LAST_CHANGED_BY {
            get {
                return (String)(this.GetRowValue<String>("LAST_CHANGED_BY", false));
            }
            set {
                this.SetRowValue<String>("LAST_CHANGED_BY", value, false);
            }
        }
		#endregion
		#region PAYMENT_TYPE
        public virtual String PAYMENT_TYPE {
            get {
                return (String)(this.GetRowValue<String>("PAYMENT_TYPE", false));
            }
            set {
                this.SetRowValue<String>("PAYMENT_TYPE", value, false);
            }
        }
		#endregion
		#region ACCOUNT_NO
        public virtual String ACCOUNT_NO {
            get {
                return (String)(this.GetRowValue<String>("ACCOUNT_NO", false));
            }
            set {
                this.SetRowValue<String>("ACCOUNT_NO", value, false);
            }
        }
		#endregion
		#region LastModifiedDate
        /// <summary>
        /// Same UTC storage and local reading as DATE_LAST_CHANGED. The constructor seeds this
        /// column with UtcNow for new rows, which reads back as the current local time.
        /// </summary>
        public virtual DateTime LastModifiedDate {
            get {
                DateTime utcDate = (DateTime)(this.GetRowValue<DateTime>("LastModifiedDate", true));
                return utcDate == DateTime.MinValue ? utcDate : utcDate.ToLocalTime();
            }
            set {
                DateTime val = (DateTime) Convert.ChangeType(value, typeof(DateTime));
                // Local values are stored in UTC here as well, and MinValue is stored untouched.
                this.SetRowValue<DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
            }
        }
		#endregion
		#region LastModifiedByUid
        /// <summary>
        /// Guid column. Like SettlementDetailsUid, SetProperty turns a null into Guid.Empty and
        /// GetProperty returns it without checking for DBNull.
        /// </summary>
        public virtual Guid LastModifiedByUid {
            get {
                return (Guid)(this.GetRowValue<Guid>("LastModifiedByUid", false));
            }
            set {
                this.SetRowValue<Guid>("LastModifiedByUid", value, false);
            }
        }
		#endregion

		#endregion

		/// <summary>
		/// Reports whether the named column currently holds DBNull, reading the row under the
		/// table's read lock. The names match the property names exactly and are case-sensitive.
		/// </summary>
		public override bool IsDBNullValue (string propName) {
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
			switch (propName) {
				case "SettlementDetailsUid":
					return this.Row["SettlementDetailsUid"] == DBNull.Value;
				case "RECNO":
					return this.Row["RECNO"] == DBNull.Value;
				case "SEQ_NO":
					return this.Row["SEQ_NO"] == DBNull.Value;
				case "ACCT_LAST_NAME":
					return this.Row["ACCT_LAST_NAME"] == DBNull.Value;
				case "ACCT_FIRST_NAME":
					return this.Row["ACCT_FIRST_NAME"] == DBNull.Value;
				case "ACCT_NO":
					return this.Row["ACCT_NO"] == DBNull.Value;
				case "EXP_DATE":
					return this.Row["EXP_DATE"] == DBNull.Value;
				case "AMOUNT":
					return this.Row["AMOUNT"] == DBNull.Value;
				case "TXN_DATE":
					return this.Row["TXN_DATE"] == DBNull.Value;
				case "TXN_TIME":
					return this.Row["TXN_TIME"] == DBNull.Value;
				case "TXN_CODE":
					return this.Row["TXN_CODE"] == DBNull.Value;
				case "AUTH_RESP":
					return this.Row["AUTH_RESP"] == DBNull.Value;
				case "AUTH_MSG":
					return this.Row["AUTH_MSG"] == DBNull.Value;
				case "BATCH_NO":
					return this.Row["BATCH_NO"] == DBNull.Value;
				case "CARD_TYPE":
					return this.Row["CARD_TYPE"] == DBNull.Value;
				case "SALE_TAX":
					return this.Row["SALE_TAX"] == DBNull.Value;
				case "SURCHARGE":
					return this.Row["SURCHARGE"] == DBNull.Value;
				case "CASHBACK":
					return this.Row["CASHBACK"] == DBNull.Value;
				case "CUST_LAST_NAME":
					return this.Row["CUST_LAST_NAME"] == DBNull.Value;
				case "CUST_FIRST_NAME":
					return this.Row["CUST_FIRST_NAME"] == DBNull.Value;
				case "STATUS":
					return this.Row["STATUS"] == DBNull.Value;
				case "REF_ID":
					return this.Row["REF_ID"] == DBNull.Value;
				case "MERCH_REC":
					return this.Row["MERCH_REC"] == DBNull.Value;
				case "ACCOUNTID":
					return this.Row["ACCOUNTID"] == DBNull.Value;
				case "SERVER":
					return this.Row["SERVER"] == DBNull.Value;
				case "TIP":
					return this.Row["TIP"] == DBNull.Value;
				case "IV":
					return this.Row["IV"] == DBNull.Value;
				case "DATE_LAST_CHANGED":
					return this.Row["DATE_LAST_CHANGED"] == DBNull.Value;
				case "LAST_CHANGED_BY":
					return this.Row["LAST_CHANGED_BY"] == DBNull.Value;
				case "PAYMENT_TYPE":
					return this.Row["PAYMENT_TYPE"] == DBNull.Value;
				case "ACCOUNT_NO":
					return this.Row["ACCOUNT_NO"] == DBNull.Value;
				case "LastModifiedDate":
					return this.Row["LastModifiedDate"] == DBNull.Value;
				case "LastModifiedByUid":
					return this.Row["LastModifiedByUid"] == DBNull.Value;
				// An unknown property name returns false instead of throwing, so a misspelled name
				// looks like a column that holds a value.
				default:
					return false;
			}
			} );
		}

		/// <summary>
		/// A record counts as complete only when both SettlementDetailsUid and RECNO hold values. A
		/// new row usually has its Guid from the constructor, so for a new entity this normally
		/// comes down to whether RECNO has been set.
		/// </summary>
		public override bool IsComplete {
			get {
				bool isEntityComplete = true;
				// Each check can only clear the flag, so one missing column is enough to return
				// false.
				if (this.Row["SettlementDetailsUid"] == DBNull.Value) isEntityComplete = false;
				if (this.Row["RECNO"] == DBNull.Value) isEntityComplete = false;
				return isEntityComplete;
			} 
		}

		/// <summary>
		/// Returns the property value for the specified property name.
		/// </summary>
		/// <param name="propName">
		///     The name of the property. View the properties region of this class for
		///     list of property names available for this object type.
		/// </param>
		/// <returns>
		///     The property value.
		/// </returns>
		public override object GetProperty(string propName) {
			// Maps a property name to its current value, returning null for a column that holds
			// DBNull. Value types are boxed, and names not listed here are handed to
			// base.GetProperty.
			switch (propName) {
				// The Guid is returned straight from the typed getter, without the DBNull check
				// the other columns get.
				case "SettlementDetailsUid":
					return this.SettlementDetailsUid;
				case "RECNO":
					// The cast to object keeps both branches of the conditional the same type, so
					// a stored 5 comes back as a boxed Int32 5 and DBNull comes back as null.
					return (this.Row["RECNO"] == DBNull.Value) ? null : (object)this.RECNO;
				case "SEQ_NO":
					return (this.Row["SEQ_NO"] == DBNull.Value) ? null : this.SEQ_NO;
				case "ACCT_LAST_NAME":
					return (this.Row["ACCT_LAST_NAME"] == DBNull.Value) ? null : this.ACCT_LAST_NAME;
				case "ACCT_FIRST_NAME":
					return (this.Row["ACCT_FIRST_NAME"] == DBNull.Value) ? null : this.ACCT_FIRST_NAME;
				case "ACCT_NO":
					return (this.Row["ACCT_NO"] == DBNull.Value) ? null : this.ACCT_NO;
				case "EXP_DATE":
					return (this.Row["EXP_DATE"] == DBNull.Value) ? null : this.EXP_DATE;
				case "AMOUNT":
					return (this.Row["AMOUNT"] == DBNull.Value) ? null : this.AMOUNT;
				case "TXN_DATE":
					return (this.Row["TXN_DATE"] == DBNull.Value) ? null : this.TXN_DATE;
				case "TXN_TIME":
					return (this.Row["TXN_TIME"] == DBNull.Value) ? null : this.TXN_TIME;
				case "TXN_CODE":
					return (this.Row["TXN_CODE"] == DBNull.Value) ? null : this.TXN_CODE;
				case "AUTH_RESP":
					return (this.Row["AUTH_RESP"] == DBNull.Value) ? null : this.AUTH_RESP;
				case "AUTH_MSG":
					return (this.Row["AUTH_MSG"] == DBNull.Value) ? null : this.AUTH_MSG;
				case "BATCH_NO":
					return (this.Row["BATCH_NO"] == DBNull.Value) ? null : this.BATCH_NO;
				case "CARD_TYPE":
					return (this.Row["CARD_TYPE"] == DBNull.Value) ? null : this.CARD_TYPE;
				case "SALE_TAX":
					return (this.Row["SALE_TAX"] == DBNull.Value) ? null : this.SALE_TAX;
				case "SURCHARGE":
					return (this.Row["SURCHARGE"] == DBNull.Value) ? null : this.SURCHARGE;
				case "CASHBACK":
					return (this.Row["CASHBACK"] == DBNull.Value) ? null : this.CASHBACK;
				case "CUST_LAST_NAME":
					return (this.Row["CUST_LAST_NAME"] == DBNull.Value) ? null : this.CUST_LAST_NAME;
				case "CUST_FIRST_NAME":
					return (this.Row["CUST_FIRST_NAME"] == DBNull.Value) ? null : this.CUST_FIRST_NAME;
				case "STATUS":
					return (this.Row["STATUS"] == DBNull.Value) ? null : this.STATUS;
				case "REF_ID":
					return (this.Row["REF_ID"] == DBNull.Value) ? null : this.REF_ID;
				case "MERCH_REC":
					return (this.Row["MERCH_REC"] == DBNull.Value) ? null : (object)this.MERCH_REC;
				case "ACCOUNTID":
					return (this.Row["ACCOUNTID"] == DBNull.Value) ? null : (object)this.ACCOUNTID;
				case "SERVER":
					return (this.Row["SERVER"] == DBNull.Value) ? null : this.SERVER;
				case "TIP":
					return (this.Row["TIP"] == DBNull.Value) ? null : this.TIP;
				case "IV":
					return (this.Row["IV"] == DBNull.Value) ? null : this.IV;
				case "DATE_LAST_CHANGED":
					// The date is read through the typed getter, so the caller gets local time,
					// not the UTC value kept in the row.
					return (this.Row["DATE_LAST_CHANGED"] == DBNull.Value) ? null : (object)this.DATE_LAST_CHANGED;
				case "LAST_CHANGED_BY":
					return (this.Row["LAST_CHANGED_BY"] == DBNull.Value) ? null : this.LAST_CHANGED_BY;
				case "PAYMENT_TYPE":
					return (this.Row["PAYMENT_TYPE"] == DBNull.Value) ? null : this.PAYMENT_TYPE;
				case "ACCOUNT_NO":
					return (this.Row["ACCOUNT_NO"] == DBNull.Value) ? null : this.ACCOUNT_NO;
				case "LastModifiedDate":
					return (this.Row["LastModifiedDate"] == DBNull.Value) ? null : (object)this.LastModifiedDate;
				case "LastModifiedByUid":
					// As with SettlementDetailsUid, the value comes from the typed getter without
					// a DBNull check.
					return this.LastModifiedByUid;
				default:
					// Any other name is resolved by the base class, which lets this switch handle
					// only the columns of this table.
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Sets the property value for the specified property name..
		/// </summary>
		/// <param name="propName">
		///     The name of the property. View the properties region of this class for
		///     list of property names available for this object type.
		/// </param>
		/// <param name="value">
		///     The value to set the property to.
		/// </param>
		public override void SetProperty(string propName, object value) {
			// Counterpart of GetProperty. A null value clears the column to DBNull under the write
			// lock. Any other value is converted with Convert.ChangeType and assigned through the
			// typed property, so the property's own rules, such as UTC storage for dates, still
			// apply.
			switch (propName) {
				case "SettlementDetailsUid":
					// For this Guid column a null is replaced by Guid.Empty, so the column is set
					// to the empty Guid and never cleared to DBNull through this path.
					this.SettlementDetailsUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "RECNO":
					// DBNull is written directly because the Int32 setter cannot take null. The
					// assignment runs inside the write lock like the other direct row writes.
					if (value == null){
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
						return this.Row["RECNO"] = DBNull.Value;
						});
					} else { 
						// Convert.ChangeType accepts any convertible input, so the string "42" or
						// the long 42L both store 42. A value that cannot be converted, such as
						// "abc", throws, and nothing is written.
						this.RECNO = (Int32) Convert.ChangeType(value, typeof(Int32));
					}
					break;
				case "SEQ_NO":
					if (value == null){
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
						return this.Row["SEQ_NO"] = DBNull.Value;
						});
					} else { 
						// For String columns Convert.ChangeType calls the value's conversion to
						// string, so a number like 12.5 is stored as its text form under the
						// current culture.
						this.SEQ_NO = (String) Convert.ChangeType(value, typeof(String));
					}
					break;
				case "ACCT_LAST_NAME":
					if (value == null){
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
						return this.Row["ACCT_LAST_NAME"] = DBNull.Value;
						});
					} else { 
						this.ACCT_LAST_NAME = (String) Convert.ChangeType(value, typeof(String));
					}
					break;
				case "ACCT_FIRST_NAME":
					if (value == null){
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
						return this.Row["ACCT_FIRST_NAME"] = DBNull.Value;
						});
					} else { 
						this.ACCT_FIRST_NAME = (String) Convert.ChangeType(value, typeof(String));
					}
					break;
				case "ACCT_NO":
					if (value == null){
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
						return this.Row["ACCT_NO"] = DBNull.Value;
						});
					} else { 
						this.ACCT_NO = (String) Convert.ChangeType(value, typeof(String));
					}
					break;
				case "EXP_DATE":
					if (value == null){
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
						return this.Row["EXP_DATE"] = DBNull.Value;
						});
					} else { 
						this.EXP_DATE = (String) Convert.ChangeType(value, typeof(String));
					}
					break;
				case "AMOUNT":
					if (value == null){
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
						return this.Row["AMOUNT"] = DBNull.Value;
						});
					} else { 
						this.AMOUNT = (String) Convert.ChangeType(value, typeof(String));
					}
					break;
				case "TXN_DATE":
					if (value == null){
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
						return this.Row["TXN_DATE"] = DBNull.Value;
						});
					} else { 
						this.TXN_DATE = (String) Convert.ChangeType(value, typeof(String));
					}
					break;
				case "TXN_TIME":
					if (value == null){
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
						return this.Row["TXN_TIME"] = DBNull.Value;
						});
					} else { 
						this.TXN_TIME = (String) Convert.ChangeType(value, typeof(String));
					}
					break;
				case "TXN_CODE":
					if (value == null){
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
						return this.Row["TXN_CODE"] = DBNull.Value;
						});
					} else { 
						this.TXN_CODE = (String) Convert.ChangeType(value, typeof(String));
					}
					break;
				case "AUTH_RESP":
					if (value == null){
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
						return this.Row["AUTH_RESP"] = DBNull.Value;
						});
					} else { 
						this.AUTH_RESP = (String) Convert.ChangeType(value, typeof(String));
					}
					break;
				case "AUTH_MSG":
					if (value == null){
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
						return this.Row["AUTH_MSG"] = DBNull.Value;
						});
					} else { 
						this.AUTH_MSG = (String) Convert.ChangeType(value, typeof(String));
					}
					break;
				case "BATCH_NO":
					if (value == null){
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
						return this.Row["BATCH_NO"] = DBNull.Value;
						});
					} else { 
						this.BATCH_NO = (String) Convert.ChangeType(value, typeof(String));
					}
					break;
				case "CARD_TYPE":
					if (value == null){
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
						return this.Row["CARD_TYPE"] = DBNull.Value;
						});
					} else { 
						this.CARD_TYPE = (String) Convert.ChangeType(value, typeof(String));
					}
					break;
				case "SALE_TAX":
					if (value == null){
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
						return this.Row["SALE_TAX"] = DBNull.Value;
						});
					} else { 
						this.SALE_TAX = (String) Convert.ChangeType(value, typeof(String));
					}
					break;
				case "SURCHARGE":
					if (value == null){
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
						return this.Row["SURCHARGE"] = DBNull.Value;
						});
					} else { 
						this.SURCHARGE = (String) Convert.ChangeType(value, typeof(String));
					}
					break;
				case "CASHBACK":
					if (value == null){
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
						return this.Row["CASHBACK"] = DBNull.Value;
						});
					} else { 
						this.CASHBACK = (String) Convert.ChangeType(value, typeof(String));
					}
					break;
				case "CUST_LAST_NAME":
					if (value == null){
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
						return this.Row["CUST_LAST_NAME"] = DBNull.Value;
						});
					} else { 
						this.CUST_LAST_NAME = (String) Convert.ChangeType(value, typeof(String));
					}
					break;
				case "CUST_FIRST_NAME":
					if (value == null){
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
						return this.Row["CUST_FIRST_NAME"] = DBNull.Value;
						});
					} else { 
						this.CUST_FIRST_NAME = (String) Convert.ChangeType(value, typeof(String));
					}
					break;
				case "STATUS":
					if (value == null){
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
						return this.Row["STATUS"] = DBNull.Value;
						});
					} else { 
						this.STATUS = (String) Convert.ChangeType(value, typeof(String));
					}
					break;
				case "REF_ID":
					if (value == null){
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
						return this.Row["REF_ID"] = DBNull.Value;
						});
					} else { 
						this.REF_ID = (String) Convert.ChangeType(value, typeof(String));
					}
					break;
				case "MERCH_REC":
					if (value == null){
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
						return this.Row["MERCH_REC"] = DBNull.Value;
						});
					} else { 
						// Same conversion rules as RECNO: a numeric string or a number of another
						// integer type is accepted, while an out-of-range value such as a long
						// above Int32.MaxValue throws.
						this.MERCH_REC = (Int32) Convert.ChangeType(value, typeof(Int32));
					}
					break;
				case "ACCOUNTID":
					if (value == null){
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
						return this.Row["ACCOUNTID"] = DBNull.Value;
						});
					} else { 
						this.ACCOUNTID = (Int32) Convert.ChangeType(value, typeof(Int32));
					}
					break;
				case "SERVER":
					if (value == null){
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
						return this.Row["SERVER"] = DBNull.Value;
						});
					} else { 
						this.SERVER = (String) Convert.ChangeType(value, typeof(String));
					}
					break;
				case "TIP":
					if (value == null){
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
						return this.Row["TIP"] = DBNull.Value;
						});
					} else { 
						this.TIP = (String) Convert.ChangeType(value, typeof(String));
					}
					break;
				case "IV":
					if (value == null){
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
						return this.Row["IV"] = DBNull.Value;
						});
					} else { 
						this.IV = (String) Convert.ChangeType(value, typeof(String));
					}
					break;
				case "DATE_LAST_CHANGED":
					if (value == null){
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
						return this.Row["DATE_LAST_CHANGED"] = DBNull.Value;
						});
					} else { 
						// The converted DateTime goes through the DATE_LAST_CHANGED setter, which
						// stores it in UTC unless it is MinValue.
						this.DATE_LAST_CHANGED = (DateTime) Convert.ChangeType(value, typeof(DateTime));
					}
					break;
				case "LAST_CHANGED_BY":
					if (value == null){
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
						return this.Row["LAST_CHANGED_BY"] = DBNull.Value;
						});
					} else { 
						this.LAST_CHANGED_BY = (String) Convert.ChangeType(value, typeof(String));
					}
					break;
				case "PAYMENT_TYPE":
					if (value == null){
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
						return this.Row["PAYMENT_TYPE"] = DBNull.Value;
						});
					} else { 
						this.PAYMENT_TYPE = (String) Convert.ChangeType(value, typeof(String));
					}
					break;
				case "ACCOUNT_NO":
					if (value == null){
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
						return this.Row["ACCOUNT_NO"] = DBNull.Value;
						});
					} else { 
						this.ACCOUNT_NO = (String) Convert.ChangeType(value, typeof(String));
					}
					break;
				case "LastModifiedDate":
					if (value == null){
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
						return this.Row["LastModifiedDate"] = DBNull.Value;
						});
					} else { 
						// The value goes through the LastModifiedDate setter, so a caller-supplied
						// local time is stored in UTC. Setting null here clears the column, even
						// though the constructor seeds it on new rows.
						this.LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
					}
					break;
				case "LastModifiedByUid":
					// Same treatment as SettlementDetailsUid: a null becomes Guid.Empty, so the
					// column is never cleared to DBNull through this path.
					this.LastModifiedByUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				default:
					// Names this class does not know are passed on to the base class, which keeps
					// the two property maps in step with GetProperty.
					base.SetProperty(propName, value);
					break;
			}      
		}
	}
    #endregion
}
