/*
 * Maps one DataRow of the CreditCardTransactionHistory entity onto typed properties, and the row
 * is the only place its state lives. The constructor fills defaults into a newly created row. Each
 * typed property then reads or writes its column through the base GetRowValue and SetRowValue
 * helpers. The nullable ...Null properties and the string-keyed IsDBNullValue, GetProperty and
 * SetProperty work on the row directly, under the context's per-table read or write lock. Date
 * columns hold UTC in the row and are returned in local time, and IsComplete reports whether the
 * required columns hold values.
 */
using System;
using System.Data;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Xml.Xsl;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject {
    /// <summary>
    /// The entity type passed to EntityObject is CreditCardTransactionHistory, not this base class.
    /// Every member reaches its column by a literal name string. Renaming a column therefore means
    /// changing each string for it: in the property, its ...Null variant, IsDBNullValue,
    /// IsComplete, GetProperty and SetProperty.
    /// </summary>
    [ExcludeFromCodeCoverage]  
    public class CreditCardTransactionHistoryBase : Neo.Framework.EntityObject<CreditCardTransactionHistory> {

        #region Class Construction

	    /// <summary>
	    /// Wraps the given DataRow in the given context. Defaults are applied only when IsCreated
	    /// is true; otherwise the row is left exactly as it was passed in.
	    /// </summary>
	    public CreditCardTransactionHistoryBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
		    if (this.IsCreated) {			    
				// All defaults are written inside one write lock keyed by the mapped table name,
				// so other code taking that table's lock sees the row filled as a unit. Each
				// column is set only if it still holds DBNull, so a value already put in the row
				// before construction wins over the default.
				this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, delegate(){
					//// initialize primary keys
					if(this.Row["TransactionHistoryUid"] == DBNull.Value) {
						// The primary key becomes a fresh random Guid; nothing here checks it
						// against existing keys.
						this.Row["TransactionHistoryUid"] = Guid.NewGuid();
					}



					//// initialize non-primary keys defaults (except filter key)
					if(this.Row["TxDateTime"] == DBNull.Value) {
						// Timestamps are written as UtcNow, the same form the date setters produce
						// by converting to UTC before storing; the getters convert back to local
						// time.
						this.Row["TxDateTime"] = DateTime.UtcNow;
					}
					// ConsentID defaults to 0 rather than DBNull, so ConsentIDNull reports 0, not
					// null, for a created row until it is cleared.
					if(this.Row["ConsentID"] == DBNull.Value) {
						this.Row["ConsentID"] = 0;
					}
					// 0 is SourceOfPayments.Unknown.
					if(this.Row["SourceOfPayment"] == DBNull.Value) {
						this.Row["SourceOfPayment"] = 0;
					}
					// With TransactionHistoryUid, TxDateTime, SourceOfPayment and IsVoided filled
					// here, a created row still needs AccountResponsiblePartyUid, MerchID and TxID
					// before IsComplete returns true.
					if(this.Row["IsVoided"] == DBNull.Value) {
						this.Row["IsVoided"] = false;
					}
					if(this.Row["LastModifiedDate"] == DBNull.Value) {
						this.Row["LastModifiedDate"] = DateTime.UtcNow;
					}
				});
		    }
	    }

        #endregion

        #region Public Methods

        #region Property: TransactionHistoryUid ///////////////////////////////////////////////////////

          
        /// <summary>
        /// Primary key column. The constructor fills it with a new Guid for created rows, and
        /// SetProperty turns a null into Guid.Empty instead of DBNull.
        /// </summary>
        public virtual System.Guid TransactionHistoryUid {
			get {
                return this.GetRowValue<System.Guid>("TransactionHistoryUid", false);
            }

            set {
                this.SetRowValue<System.Guid>("TransactionHistoryUid", value, true);									
            }
      
        }
         




        #endregion

        #region Property: AccountResponsiblePartyUid ///////////////////////////////////////////////////////

          
        public virtual System.Guid AccountResponsiblePartyUid {
			get {
                return this.GetRowValue<System.Guid>("AccountResponsiblePartyUid", false);
            }

            set {
                this.SetRowValue<System.Guid>("AccountResponsiblePartyUid", value, true);									
            }
      
        }
         




        #endregion

        #region Property: MerchID ///////////////////////////////////////////////////////

          
        public virtual System.String MerchID {
			get {
                return this.GetRowValue<System.String>("MerchID", true);
            }

            set {
                this.SetRowValue<System.String>("MerchID", value, true);									
            }
      
        }
         




        #endregion

        #region Property: TxID ///////////////////////////////////////////////////////

          
        public virtual System.Int32 TxID {
			get {
                return this.GetRowValue<System.Int32>("TxID", true);
            }

            set {
                this.SetRowValue<System.Int32>("TxID", value, true);									
            }
      
        }
         




        #endregion

        #region Property: TxDateTime ///////////////////////////////////////////////////////

          
        /// <summary>
        /// The row value is treated as UTC and converted to local time on the way out. For example,
        /// in a UTC+2 zone a stored 08:00 is returned as 10:00. DateTime.MinValue passes through
        /// unconverted, so it still compares equal to DateTime.MinValue after a round trip.
        /// </summary>
        public virtual System.DateTime TxDateTime {
			get {
                System.DateTime dt = this.GetRowValue<System.DateTime>("TxDateTime", true);
                if(dt != DateTime.MinValue){
                    return dt.ToLocalTime();
                }
                return dt;
            }

            set {
                // Changing a DateTime to DateTime returns the same value. ToUniversalTime treats
                // Local and Unspecified kinds as local time and leaves Utc kind alone. So a local
                // 10:00 in a UTC+2 zone is stored as 08:00, and an Unspecified value is shifted by
                // the local offset.
                System.DateTime dt = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));                
                this.SetRowValue<System.DateTime>("TxDateTime", (dt == DateTime.MinValue) ? dt : dt.ToUniversalTime(), true);									
            }
      
        }
         




        #endregion

        #region Property: ConsentID ///////////////////////////////////////////////////////

          
        public virtual System.Int32 ConsentID {
			get {
                return this.GetRowValue<System.Int32>("ConsentID", false);
            }

            set {
                this.SetRowValue<System.Int32>("ConsentID", value, false);									
            }
      
        }
         



        /// <summary>
        /// Nullable view of ConsentID: null exactly when the column holds DBNull, otherwise the int
        /// from ConsentID. The DBNull check and the read both happen under one table read lock.
        /// </summary>
        public virtual System.Int32? ConsentIDNull {
			get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, delegate(){
                    object v = this.Row["ConsentID"];
                    if(v == DBNull.Value){
                        return (System.Int32?)null;
                    }
					else{                        
                        // The typed getter is called while the read lock is still held.
                        return (System.Int32?)this.ConsentID;
                    }					
				});                 
            }
            
			set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, delegate(){
                    // Null writes DBNull straight into the column. Any other value goes through
                    // the ConsentID setter inside the same write lock, so the check and the write
                    // are not split.
                    if(!value.HasValue){
						this.Row["ConsentID"] = DBNull.Value;
					}
					else{
                        this.ConsentID = value.Value;					
                    }
				});
			}
		}

		

        #endregion

        #region Property: ConsentType ///////////////////////////////////////////////////////

          
        public virtual System.String ConsentType {
			get {
                return this.GetRowValue<System.String>("ConsentType", false);
            }

            set {
                this.SetRowValue<System.String>("ConsentType", value, false);									
            }
      
        }
         




        #endregion

        #region Property: PaymentAmount ///////////////////////////////////////////////////////

          
        public virtual System.Decimal PaymentAmount {
			get {
                return this.GetRowValue<System.Decimal>("PaymentAmount", false);
            }

            set {
                this.SetRowValue<System.Decimal>("PaymentAmount", value, false);									
            }
      
        }
         



        /// <summary>
        /// Same pattern as ConsentIDNull. The constructor sets no default for PaymentAmount, so a
        /// created row reads null here until an amount is set.
        /// </summary>
        public virtual System.Decimal? PaymentAmountNull {
			get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, delegate(){
                    object v = this.Row["PaymentAmount"];
                    if(v == DBNull.Value){
                        return (System.Decimal?)null;
                    }
					else{                        
                        return (System.Decimal?)this.PaymentAmount;
                    }					
				});                 
            }
            
			set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, delegate(){
                    if(!value.HasValue){
						this.Row["PaymentAmount"] = DBNull.Value;
					}
					else{
                        // Non-null values go through the typed setter while the write lock is
                        // held.
                        this.PaymentAmount = value.Value;					
                    }
				});
			}
		}

		

        #endregion

        #region Property: TxCode ///////////////////////////////////////////////////////

          
        public virtual System.String TxCode {
			get {
                return this.GetRowValue<System.String>("TxCode", false);
            }

            set {
                this.SetRowValue<System.String>("TxCode", value, false);									
            }
      
        }
         




        #endregion

        #region Property: AVSresult ///////////////////////////////////////////////////////

          
        public virtual System.String AVSresult {
			get {
                return this.GetRowValue<System.String>("AVSresult", false);
            }

            set {
                this.SetRowValue<System.String>("AVSresult", value, false);									
            }
      
        }
         




        #endregion

        #region Property: CVVresult ///////////////////////////////////////////////////////

          
        public virtual System.String CVVresult {
			get {
                return this.GetRowValue<System.String>("CVVresult", false);
            }

            set {
                this.SetRowValue<System.String>("CVVresult", value, false);									
            }
      
        }
         




        #endregion

        #region Property: IsPartialApproval ///////////////////////////////////////////////////////

          
        public virtual System.Boolean IsPartialApproval {
			get {
                return this.GetRowValue<System.Boolean>("IsPartialApproval", false);
            }

            set {
                this.SetRowValue<System.Boolean>("IsPartialApproval", value, false);									
            }
      
        }
         



        /// <summary>
        /// No default is set for this column, so a created row reads null here. The plain
        /// IsPartialApproval property instead returns whatever GetRowValue yields for DBNull.
        /// </summary>
        public virtual System.Boolean? IsPartialApprovalNull {
			get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, delegate(){
                    object v = this.Row["IsPartialApproval"];
                    if(v == DBNull.Value){
                        return (System.Boolean?)null;
                    }
					else{                        
                        return (System.Boolean?)this.IsPartialApproval;
                    }					
				});                 
            }
            
			set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, delegate(){
                    if(!value.HasValue){
						this.Row["IsPartialApproval"] = DBNull.Value;
					}
					else{
                        this.IsPartialApproval = value.Value;					
                    }
				});
			}
		}

		

        #endregion

        #region Property: ResponseAuthorizedAmount ///////////////////////////////////////////////////////

          
        public virtual System.Decimal ResponseAuthorizedAmount {
			get {
                return this.GetRowValue<System.Decimal>("ResponseAuthorizedAmount", false);
            }

            set {
                this.SetRowValue<System.Decimal>("ResponseAuthorizedAmount", value, false);									
            }
      
        }
         



        /// <summary>
        /// Null for a DBNull column; otherwise the value read through ResponseAuthorizedAmount
        /// under the read lock. Setting null clears the column and setting a value goes through the
        /// typed setter.
        /// </summary>
        public virtual System.Decimal? ResponseAuthorizedAmountNull {
			get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, delegate(){
                    object v = this.Row["ResponseAuthorizedAmount"];
                    if(v == DBNull.Value){
                        return (System.Decimal?)null;
                    }
					else{                        
                        return (System.Decimal?)this.ResponseAuthorizedAmount;
                    }					
				});                 
            }
            
			set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, delegate(){
                    if(!value.HasValue){
						this.Row["ResponseAuthorizedAmount"] = DBNull.Value;
					}
					else{
                        this.ResponseAuthorizedAmount = value.Value;					
                    }
				});
			}
		}

		

        #endregion

        #region Property: ResponseBalanceAmount ///////////////////////////////////////////////////////

          
        public virtual System.Decimal ResponseBalanceAmount {
			get {
                return this.GetRowValue<System.Decimal>("ResponseBalanceAmount", false);
            }

            set {
                this.SetRowValue<System.Decimal>("ResponseBalanceAmount", value, false);									
            }
      
        }
         



        /// <summary>
        /// Same null-or-typed pattern as ResponseAuthorizedAmountNull, applied to the
        /// ResponseBalanceAmount column.
        /// </summary>
        public virtual System.Decimal? ResponseBalanceAmountNull {
			get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, delegate(){
                    object v = this.Row["ResponseBalanceAmount"];
                    if(v == DBNull.Value){
                        return (System.Decimal?)null;
                    }
					else{                        
                        return (System.Decimal?)this.ResponseBalanceAmount;
                    }					
				});                 
            }
            
			set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, delegate(){
                    if(!value.HasValue){
						this.Row["ResponseBalanceAmount"] = DBNull.Value;
					}
					else{
                        this.ResponseBalanceAmount = value.Value;					
                    }
				});
			}
		}

		

        #endregion

        #region Property: ResponseApprovedAmount ///////////////////////////////////////////////////////

          
        public virtual System.Decimal ResponseApprovedAmount {
			get {
                return this.GetRowValue<System.Decimal>("ResponseApprovedAmount", false);
            }

            set {
                this.SetRowValue<System.Decimal>("ResponseApprovedAmount", value, false);									
            }
      
        }
         



        /// <summary>
        /// Same null-or-typed pattern as ResponseAuthorizedAmountNull, applied to the
        /// ResponseApprovedAmount column.
        /// </summary>
        public virtual System.Decimal? ResponseApprovedAmountNull {
			get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, delegate(){
                    object v = this.Row["ResponseApprovedAmount"];
                    if(v == DBNull.Value){
                        return (System.Decimal?)null;
                    }
					else{                        
                        return (System.Decimal?)this.ResponseApprovedAmount;
                    }					
				});                 
            }
            
			set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, delegate(){
                    if(!value.HasValue){
						this.Row["ResponseApprovedAmount"] = DBNull.Value;
					}
					else{
                        this.ResponseApprovedAmount = value.Value;					
                    }
				});
			}
		}

		

        #endregion

        #region Property: CreditCardResponse ///////////////////////////////////////////////////////

          
        public virtual System.String CreditCardResponse {
			get {
                return this.GetRowValue<System.String>("CreditCardResponse", false);
            }

            set {
                this.SetRowValue<System.String>("CreditCardResponse", value, false);									
            }
      
        }
         




        #endregion

        #region Property: DepositUid ///////////////////////////////////////////////////////

          
        public virtual System.Guid DepositUid {
			get {
                return this.GetRowValue<System.Guid>("DepositUid", false);
            }

            set {
                this.SetRowValue<System.Guid>("DepositUid", value, false);									
            }
      
        }
         




        #endregion

        #region Property: SourceOfPayment ///////////////////////////////////////////////////////

          
        /// <summary>
        /// Stored as the short-backed SourceOfPayments enum. The constructor defaults the column to
        /// 0, which is Unknown, and IsComplete requires it to be non-DBNull.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.CreditCardTransactionHistoryBase.SourceOfPayments SourceOfPayment {
			get {
                return this.GetRowValue<cyviRix.Prm.BusinessObject.CreditCardTransactionHistoryBase.SourceOfPayments>("SourceOfPayment", true);
            }

            set {
                this.SetRowValue<cyviRix.Prm.BusinessObject.CreditCardTransactionHistoryBase.SourceOfPayments>("SourceOfPayment", value, true);									
            }
        }
        /// <summary>
        /// The row holds the number, not the name: the constructor writes 0, and SetProperty
        /// converts input to Int16. Changing a member's value therefore changes how rows that
        /// already hold that number are read.
        /// </summary>
        public enum SourceOfPayments : short {
            Unknown = 0,
            PatientPortal = 1,
            PRM = 2,
            RecurringPayment = 3,
            TelehealthPayment = 4,
        }
         




        #endregion

        #region Property: ApplicationSubmittingPayment ///////////////////////////////////////////////////////

          
        public virtual System.String ApplicationSubmittingPayment {
			get {
                return this.GetRowValue<System.String>("ApplicationSubmittingPayment", false);
            }

            set {
                this.SetRowValue<System.String>("ApplicationSubmittingPayment", value, false);									
            }
      
        }
         




        #endregion

        #region Property: IsVoided ///////////////////////////////////////////////////////

          
        /// <summary>
        /// Defaults to false in the constructor and is required by IsComplete. No code here keeps
        /// IsVoided and VoidedDateTime in step; each is set on its own.
        /// </summary>
        public virtual System.Boolean IsVoided {
			get {
                return this.GetRowValue<System.Boolean>("IsVoided", true);
            }

            set {
                this.SetRowValue<System.Boolean>("IsVoided", value, true);									
            }
      
        }
         




        #endregion

        #region Property: VoidedDateTime ///////////////////////////////////////////////////////

          
        /// <summary>
        /// Same UTC-in-row, local-out conversion as TxDateTime, with MinValue passed through
        /// unchanged. No default is set, so a created row holds DBNull here until a value is
        /// written.
        /// </summary>
        public virtual System.DateTime VoidedDateTime {
			get {
                System.DateTime dt = this.GetRowValue<System.DateTime>("VoidedDateTime", false);
                if(dt != DateTime.MinValue){
                    return dt.ToLocalTime();
                }
                return dt;
            }

            set {
                System.DateTime dt = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));                
                this.SetRowValue<System.DateTime>("VoidedDateTime", (dt == DateTime.MinValue) ? dt : dt.ToUniversalTime(), false);									
            }
      
        }
         



        /// <summary>
        /// Null when the column holds DBNull, otherwise the local-time value from VoidedDateTime.
        /// Setting a value converts it to UTC through the VoidedDateTime setter while the write
        /// lock is held.
        /// </summary>
        public virtual System.DateTime? VoidedDateTimeNull {
			get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, delegate(){
                    object v = this.Row["VoidedDateTime"];
                    if(v == DBNull.Value){
                        return (System.DateTime?)null;
                    }
					else{                        
                        return (System.DateTime?)this.VoidedDateTime;
                    }					
				});                 
            }
            
			set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, delegate(){
                    if(!value.HasValue){
						this.Row["VoidedDateTime"] = DBNull.Value;
					}
					else{
                        this.VoidedDateTime = value.Value;					
                    }
				});
			}
		}

		

        #endregion

        #region Property: LastModifiedDate ///////////////////////////////////////////////////////

          
        /// <summary>
        /// Converted like TxDateTime. The constructor seeds it with UtcNow for created rows, and no
        /// other member shown here writes it.
        /// </summary>
        public virtual System.DateTime LastModifiedDate {
			get {
                System.DateTime dt = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
                if(dt != DateTime.MinValue){
                    return dt.ToLocalTime();
                }
                return dt;
            }

            set {
                System.DateTime dt = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));                
                this.SetRowValue<System.DateTime>("LastModifiedDate", (dt == DateTime.MinValue) ? dt : dt.ToUniversalTime(), true);									
            }
      
        }
         




        #endregion

        #region Property: LastModifiedByUid ///////////////////////////////////////////////////////

          
        /// <summary>
        /// No default is set. SetProperty maps a null to Guid.Empty here rather than to DBNull.
        /// </summary>
        public virtual System.Guid LastModifiedByUid {
			get {
                return this.GetRowValue<System.Guid>("LastModifiedByUid", false);
            }

            set {
                this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);									
            }
      
        }
         




        #endregion				
        #endregion
        #region Public Overrides
		/// <summary>
		/// Reports whether the named property's column holds DBNull, read under the table read
		/// lock. Property names equal column names and are matched case-sensitively. An unlisted
		/// name returns false instead of going to the base implementation, unlike GetProperty and
		/// SetProperty.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, delegate(){
				switch (propName) {
						case "TransactionHistoryUid":
							return this.Row["TransactionHistoryUid"] == DBNull.Value;
						case "AccountResponsiblePartyUid":
							return this.Row["AccountResponsiblePartyUid"] == DBNull.Value;
						case "MerchID":
							return this.Row["MerchID"] == DBNull.Value;
						case "TxID":
							return this.Row["TxID"] == DBNull.Value;
						case "TxDateTime":
							return this.Row["TxDateTime"] == DBNull.Value;
						case "ConsentID":
							return this.Row["ConsentID"] == DBNull.Value;
						case "ConsentType":
							return this.Row["ConsentType"] == DBNull.Value;
						case "PaymentAmount":
							return this.Row["PaymentAmount"] == DBNull.Value;
						case "TxCode":
							return this.Row["TxCode"] == DBNull.Value;
						case "AVSresult":
							return this.Row["AVSresult"] == DBNull.Value;
						case "CVVresult":
							return this.Row["CVVresult"] == DBNull.Value;
						case "IsPartialApproval":
							return this.Row["IsPartialApproval"] == DBNull.Value;
						case "ResponseAuthorizedAmount":
							return this.Row["ResponseAuthorizedAmount"] == DBNull.Value;
						case "ResponseBalanceAmount":
							return this.Row["ResponseBalanceAmount"] == DBNull.Value;
						case "ResponseApprovedAmount":
							return this.Row["ResponseApprovedAmount"] == DBNull.Value;
						case "CreditCardResponse":
							return this.Row["CreditCardResponse"] == DBNull.Value;
						case "DepositUid":
							return this.Row["DepositUid"] == DBNull.Value;
						case "SourceOfPayment":
							return this.Row["SourceOfPayment"] == DBNull.Value;
						case "ApplicationSubmittingPayment":
							return this.Row["ApplicationSubmittingPayment"] == DBNull.Value;
						case "IsVoided":
							return this.Row["IsVoided"] == DBNull.Value;
						case "VoidedDateTime":
							return this.Row["VoidedDateTime"] == DBNull.Value;
						case "LastModifiedDate":
							return this.Row["LastModifiedDate"] == DBNull.Value;
						case "LastModifiedByUid":
							return this.Row["LastModifiedByUid"] == DBNull.Value;
						default:
							break;
					}					
				return false;	
			});	
		}

		/// <summary>
		/// True only when all seven required columns hold values, and the checks stop at the first
		/// DBNull found. Columns such as ConsentID, the amounts, VoidedDateTime and
		/// LastModifiedDate are not examined, so DBNull there does not affect the result.
		/// </summary>
		public override bool IsComplete 
		{
			get 
			{						
				if(this.Row["TransactionHistoryUid"] == DBNull.Value) 
				{
					return false;
				}
				if(this.Row["AccountResponsiblePartyUid"] == DBNull.Value) 
				{
					return false;
				}
				if(this.Row["MerchID"] == DBNull.Value) 
				{
					return false;
				}
				if(this.Row["TxID"] == DBNull.Value) 
				{
					return false;
				}
				if(this.Row["TxDateTime"] == DBNull.Value) 
				{
					return false;
				}
				if(this.Row["SourceOfPayment"] == DBNull.Value) 
				{
					return false;
				}
				if(this.Row["IsVoided"] == DBNull.Value) 
				{
					return false;
				}
				return true;	
			}
		}


        /// <summary>
        /// Returns a property's value boxed, looked up by name, with null standing for a DBNull
        /// column. Each case checks the raw column first, so the typed getter is never asked to
        /// read DBNull. Dates come back in local time through their getters, and SourceOfPayment
        /// comes back as the enum; names not listed go to base.GetProperty.
        /// </summary>
        public override object GetProperty(string propName) {
            switch (propName) {				
					// The four Guid columns skip the DBNull check: this one,
					// AccountResponsiblePartyUid, DepositUid and LastModifiedByUid. For a DBNull
					// column, what they return is whatever the typed getter yields, never null
					// from this method.
					case "TransactionHistoryUid":
						return this.TransactionHistoryUid;
					case "AccountResponsiblePartyUid":
						return this.AccountResponsiblePartyUid;
					case "MerchID":
						if(this.Row["MerchID"] == DBNull.Value) {
							return null;
						} else {
							return this.MerchID;
						}
					case "TxID":
						if(this.Row["TxID"] == DBNull.Value) {
							return null;
						} else {
							return this.TxID;
						}
					case "TxDateTime":
						if(this.Row["TxDateTime"] == DBNull.Value) {
							return null;
						} else {
							// The boxed value is the local-time DateTime from the getter, not the
							// UTC value held in the row.
							return this.TxDateTime;
						}
					case "ConsentID":
						if(this.Row["ConsentID"] == DBNull.Value) {
							return null;
						} else {
							return this.ConsentID;
						}
					case "ConsentType":
						if(this.Row["ConsentType"] == DBNull.Value) {
							return null;
						} else {
							return this.ConsentType;
						}
					case "PaymentAmount":
						if(this.Row["PaymentAmount"] == DBNull.Value) {
							return null;
						} else {
							return this.PaymentAmount;
						}
					case "TxCode":
						if(this.Row["TxCode"] == DBNull.Value) {
							return null;
						} else {
							return this.TxCode;
						}
					case "AVSresult":
						if(this.Row["AVSresult"] == DBNull.Value) {
							return null;
						} else {
							return this.AVSresult;
						}
					case "CVVresult":
						if(this.Row["CVVresult"] == DBNull.Value) {
							return null;
						} else {
							return this.CVVresult;
						}
					case "IsPartialApproval":
						if(this.Row["IsPartialApproval"] == DBNull.Value) {
							return null;
						} else {
							return this.IsPartialApproval;
						}
					case "ResponseAuthorizedAmount":
						if(this.Row["ResponseAuthorizedAmount"] == DBNull.Value) {
							return null;
						} else {
							return this.ResponseAuthorizedAmount;
						}
					case "ResponseBalanceAmount":
						if(this.Row["ResponseBalanceAmount"] == DBNull.Value) {
							return null;
						} else {
							return this.ResponseBalanceAmount;
						}
					case "ResponseApprovedAmount":
						if(this.Row["ResponseApprovedAmount"] == DBNull.Value) {
							return null;
						} else {
							return this.ResponseApprovedAmount;
						}
					case "CreditCardResponse":
						if(this.Row["CreditCardResponse"] == DBNull.Value) {
							return null;
						} else {
							return this.CreditCardResponse;
						}
					// No DBNull check, as with the other Guid columns.
					case "DepositUid":
						return this.DepositUid;
					case "SourceOfPayment":
						if(this.Row["SourceOfPayment"] == DBNull.Value) {
							return null;
						} else {
							return this.SourceOfPayment;
						}
					case "ApplicationSubmittingPayment":
						if(this.Row["ApplicationSubmittingPayment"] == DBNull.Value) {
							return null;
						} else {
							return this.ApplicationSubmittingPayment;
						}
					case "IsVoided":
						if(this.Row["IsVoided"] == DBNull.Value) {
							return null;
						} else {
							return this.IsVoided;
						}
					case "VoidedDateTime":
						if(this.Row["VoidedDateTime"] == DBNull.Value) {
							return null;
						} else {
							return this.VoidedDateTime;
						}
					case "LastModifiedDate":
						if(this.Row["LastModifiedDate"] == DBNull.Value) {
							return null;
						} else {
							return this.LastModifiedDate;
						}
					case "LastModifiedByUid":
						return this.LastModifiedByUid;
               default:
                   return base.GetProperty(propName);
           }
        }


        /// <summary>
        /// Sets a property by name from an untyped value. Null clears the nullable columns to
        /// DBNull under the table write lock, while the Guid columns take Guid.Empty instead. Other
        /// values are converted with Convert.ChangeType and passed to the typed setter. An
        /// unconvertible value throws InvalidCastException, FormatException or OverflowException
        /// before the setter runs, so the column is left unchanged.
        /// </summary>
        public override void SetProperty(string propName, object value) {            
            switch (propName) {				
					case "TransactionHistoryUid":
						// Null becomes Guid.Empty, so this method can set the key to the empty
						// Guid but never to DBNull. Guid does not implement IConvertible, so only
						// an actual Guid converts; a Guid string throws InvalidCastException.
						this.TransactionHistoryUid = (System.Guid)Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid));
                  break;
					case "AccountResponsiblePartyUid":
						this.AccountResponsiblePartyUid = (System.Guid)Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid));
                  break;
					case "MerchID":
						if(value == null){
							// The lambda returns the DBNull it assigned, and that return value is
							// discarded. Taking the write lock here matches how the nullable
							// setters clear a column.
							this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, delegate(){
								return this.Row["MerchID"] = DBNull.Value;
							});
						} else {
							this.MerchID = (System.String)Convert.ChangeType(value, typeof(System.String));
						}
                  break;
					case "TxID":
						if(value == null){
							this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, delegate(){
								return this.Row["TxID"] = DBNull.Value;
							});
						} else {
							// Fractional input is rounded to the nearest integer, with halves
							// going to even: 3.7 becomes 4 and 2.5 becomes 2. A string such as
							// "42" parses to 42, and values beyond the Int32 range throw
							// OverflowException.
							this.TxID = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
						}
                  break;
					case "TxDateTime":
						if(value == null){
							this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, delegate(){
								return this.Row["TxDateTime"] = DBNull.Value;
							});
						} else {
							// A string is parsed with the current culture, then the TxDateTime
							// setter stores it as UTC. For example, a parsed 14:00 in a UTC+2 zone
							// is stored as 12:00.
							this.TxDateTime = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
						}
                  break;
					case "ConsentID":
						if(value == null){
							this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, delegate(){
								return this.Row["ConsentID"] = DBNull.Value;
							});
						} else {
							this.ConsentID = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
						}
                  break;
					case "ConsentType":
						if(value == null){
							this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, delegate(){
								return this.Row["ConsentType"] = DBNull.Value;
							});
						} else {
							this.ConsentType = (System.String)Convert.ChangeType(value, typeof(System.String));
						}
                  break;
					case "PaymentAmount":
						if(value == null){
							this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, delegate(){
								return this.Row["PaymentAmount"] = DBNull.Value;
							});
						} else {
							// Strings parse with the current culture, so "12,50" means 12.50 only
							// where the comma is the decimal separator.
							this.PaymentAmount = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
						}
                  break;
					case "TxCode":
						if(value == null){
							this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, delegate(){
								return this.Row["TxCode"] = DBNull.Value;
							});
						} else {
							this.TxCode = (System.String)Convert.ChangeType(value, typeof(System.String));
						}
                  break;
					case "AVSresult":
						if(value == null){
							this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, delegate(){
								return this.Row["AVSresult"] = DBNull.Value;
							});
						} else {
							this.AVSresult = (System.String)Convert.ChangeType(value, typeof(System.String));
						}
                  break;
					case "CVVresult":
						if(value == null){
							this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, delegate(){
								return this.Row["CVVresult"] = DBNull.Value;
							});
						} else {
							this.CVVresult = (System.String)Convert.ChangeType(value, typeof(System.String));
						}
                  break;
					case "IsPartialApproval":
						if(value == null){
							this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, delegate(){
								return this.Row["IsPartialApproval"] = DBNull.Value;
							});
						} else {
							// Strings must read true or false, in any letter case. Numbers convert
							// as non-zero means true, so 0 gives false and 5 gives true.
							this.IsPartialApproval = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
						}
                  break;
					case "ResponseAuthorizedAmount":
						if(value == null){
							this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, delegate(){
								return this.Row["ResponseAuthorizedAmount"] = DBNull.Value;
							});
						} else {
							this.ResponseAuthorizedAmount = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
						}
                  break;
					case "ResponseBalanceAmount":
						if(value == null){
							this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, delegate(){
								return this.Row["ResponseBalanceAmount"] = DBNull.Value;
							});
						} else {
							this.ResponseBalanceAmount = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
						}
                  break;
					case "ResponseApprovedAmount":
						if(value == null){
							this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, delegate(){
								return this.Row["ResponseApprovedAmount"] = DBNull.Value;
							});
						} else {
							this.ResponseApprovedAmount = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
						}
                  break;
					case "CreditCardResponse":
						if(value == null){
							this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, delegate(){
								return this.Row["CreditCardResponse"] = DBNull.Value;
							});
						} else {
							this.CreditCardResponse = (System.String)Convert.ChangeType(value, typeof(System.String));
						}
                  break;
					case "DepositUid":
						// As with the other Guid columns, null becomes Guid.Empty rather than
						// DBNull.
						this.DepositUid = (System.Guid)Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid));
                  break;
					case "SourceOfPayment":
						if(value == null){
							this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, delegate(){
								return this.Row["SourceOfPayment"] = DBNull.Value;
							});
						} else {
							// The value is converted to Int16 and then cast to the enum, so 3 or
							// "3" gives RecurringPayment, and an enum member also converts. A name
							// string such as "PRM" throws FormatException. An out-of-range number
							// such as 9 is accepted as an undefined enum value, because the cast
							// does no range check.
							this.SourceOfPayment = (cyviRix.Prm.BusinessObject.CreditCardTransactionHistoryBase.SourceOfPayments)Convert.ChangeType(value, typeof(System.Int16));
						}
                  break;
					case "ApplicationSubmittingPayment":
						if(value == null){
							this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, delegate(){
								return this.Row["ApplicationSubmittingPayment"] = DBNull.Value;
							});
						} else {
							this.ApplicationSubmittingPayment = (System.String)Convert.ChangeType(value, typeof(System.String));
						}
                  break;
					case "IsVoided":
						if(value == null){
							this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, delegate(){
								return this.Row["IsVoided"] = DBNull.Value;
							});
						} else {
							this.IsVoided = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
						}
                  break;
					case "VoidedDateTime":
						if(value == null){
							this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, delegate(){
								return this.Row["VoidedDateTime"] = DBNull.Value;
							});
						} else {
							// The setter converts to UTC, and MinValue is kept as is.
							this.VoidedDateTime = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
						}
                  break;
					case "LastModifiedDate":
						if(value == null){
							this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, delegate(){
								return this.Row["LastModifiedDate"] = DBNull.Value;
							});
						} else {
							this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
						}
                  break;
					case "LastModifiedByUid":
						// As with the other Guid columns, null becomes Guid.Empty.
						this.LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid));
                  break;
				// Names not listed here are handed to base.SetProperty.
				default:
               base.SetProperty(propName, value);
               break;
           }
        } 
        #endregion
    }
}
