using System;
using System.Data;
using Neo.Framework;
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject {
/// <summary>
/// Stock BusinessObject code - DO NOT MODIFY - use ViewCreditCardServiceCallsAndErrorHistory.cs for modifications.
///
/// This class manages the data for the table prm.ViewCreditCardServiceCallsAndErrorHistory
/// </summary>
///
/// * Validation Rules
///   ResponseDateTime
///     Must not be a null value
///   Uid
///     Must not be a null value
///     Cannot be null or empty strings
///   LastModifiedDate
///     Must not be a null value
///   UserPrmLastName
///     Cannot be null or empty strings
///     String may not be longer than 50 characters
///   UserPrmFirstName
///     String may not be longer than 50 characters
///   UserPrmLoginName
///     String may not be longer than 50 characters
///   SubmitDateTime
///   SubmitDate
///   ErrorMessage
///   ErrorCode
///   DisplayErrorMessage
///   DralanoEndPointName
///     String may not be longer than 250 characters
///   ServiceEndPointName
///     String may not be longer than 250 characters
///   CreditCardServiceCallUid
///   RemoteSessionId
///     String may not be longer than 500 characters
///   UserPrmPersonUid
///   ErrorLogUid
///   ModuleName
///     String may not be longer than 250 characters
///   ServiceMethodCall
///     String may not be longer than 250 characters
///
[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewCreditCardServiceCallsAndErrorHistoryBase : EntityObject<ViewCreditCardServiceCallsAndErrorHistory> {
		
		/// <summary>
		/// The empty IsCreated check only reads the property so the model registers this type. The
		/// row and context belong to the base EntityObject.
		/// </summary>
		public ViewCreditCardServiceCallsAndErrorHistoryBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
			// force model to realize this type
			if (this.IsCreated) {}
		}
		
		
				/// <summary>
		/// Uid bla bla.
		/// </summary>
		public virtual System.Guid Uid {
			get {
				return GetRowValue<System.Guid>("Uid", false);	
			}
		}
	
		/// <summary>
		/// UserPrmLoginName. 
		/// UserPrmLoginName attribute.
		/// </summary>
		public virtual System.String UserPrmLoginName {
			get {
				return GetRowValue<System.String>("UserPrmLoginName", false);	
			}
		}
	
		/// <summary>
		/// UserPrmLastName. 
		/// UserPrmLastName attribute.
		/// </summary>
		public virtual System.String UserPrmLastName {
			get {
				return GetRowValue<System.String>("UserPrmLastName", true);	
			}
		}
	
		/// <summary>
		/// UserPrmFirstName. 
		/// UserPrmFirstName attribute.
		/// </summary>
		public virtual System.String UserPrmFirstName {
			get {
				return GetRowValue<System.String>("UserPrmFirstName", false);	
			}
		}
	
		/// <summary>
		/// SubmitDate. 
		/// SubmitDate attribute.
		/// </summary>
		public virtual Neo.Core.NeoDate SubmitDate {
			get {
				return GetRowValue<Neo.Core.NeoDate>("SubmitDate", false)			;	
			}
		}
	
		/// <summary>
		/// SubmitDateTime. 
		/// SubmitDateTime attribute.
		/// </summary>
		public virtual System.DateTime SubmitDateTime {
			// The row holds UTC and is shown in local time, matching UtcTimeConvertedToLocalTime
			// in the map. For example, 12:00 stored becomes 14:00 on a UTC+2 machine.
			get {
				System.DateTime __date = GetRowValue<System.DateTime>("SubmitDateTime", false);
				// DateTime.MinValue is returned unchanged so an empty value is not shifted by the
				// local offset.
				if (__date != DateTime.MinValue) {
					return __date.ToLocalTime();
				}
				return __date;
			}
		}
	
		/// <summary>
		/// SubmitDateTimeNull. 
		/// Gets values from property getter SubmitDateTime and returns a 'null' type.
		/// </summary>
		public virtual System.DateTime? SubmitDateTimeNull {
			// Row["SubmitDateTime"] is checked under the table's read lock before SubmitDateTime
			// is read. A DBNull column therefore gives null rather than DateTime.MinValue.
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock<System.DateTime?>(emap.TableName, delegate() {
					if (Row["SubmitDateTime"] == DBNull.Value) {
						return null;
					} else {
						return SubmitDateTime;
					}
				});
			}
		}

		/// <summary>
		/// ResponseDateTime. 
		/// Not Null.
		/// </summary>
		public virtual System.DateTime ResponseDateTime {
			get {
				// ResponseDateTime gets the same UTC-to-local conversion, with MinValue left as
				// is.
				System.DateTime __date = GetRowValue<System.DateTime>("ResponseDateTime", true);
				if (__date != DateTime.MinValue) {
					return __date.ToLocalTime();
				}
				return __date;
			}
		}
	
		/// <summary>
		/// LastModifiedDate. 
		/// Not Null.
		/// </summary>
		public virtual System.DateTime LastModifiedDate {
			get {
				// LastModifiedDate gets the same UTC-to-local conversion, with MinValue left as
				// is.
				System.DateTime __date = GetRowValue<System.DateTime>("LastModifiedDate", true);
				if (__date != DateTime.MinValue) {
					return __date.ToLocalTime();
				}
				return __date;
			}
		}
	
		/// <summary>
		/// DisplayErrorMessage.
		/// </summary>
		public virtual System.String DisplayErrorMessage {
			get {
				return GetRowValue<System.String>("DisplayErrorMessage", false);	
			}
		}
	
		/// <summary>
		/// ErrorMessage.
		/// </summary>
		public virtual System.String ErrorMessage {
			get {
				return GetRowValue<System.String>("ErrorMessage", false);	
			}
		}
	
		/// <summary>
		/// ErrorCode.
		/// </summary>
		public virtual System.Int32 ErrorCode {
			// This is a non-nullable Int32, so callers that must tell a missing code from a real
			// one should use ErrorCodeNull.
			get {
				return GetRowValue<System.Int32>("ErrorCode", false);	
			}
		}
	
		/// <summary>
		/// ErrorCodeNull. 
		/// Gets values from property getter ErrorCode and returns a 'null' type.
		/// </summary>
		public virtual System.Int32? ErrorCodeNull {
			// DBNull gives null here, so a stored 0 and a missing code stay distinct.
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock<System.Int32?>(emap.TableName, delegate() {
					if (Row["ErrorCode"] == DBNull.Value) {
						return null;
					} else {
						return ErrorCode;
					}
				});
			}
		}

		/// <summary>
		/// DralanoEndPointName.
		/// </summary>
		public virtual System.String DralanoEndPointName {
			get {
				return GetRowValue<System.String>("DralanoEndPointName", false);	
			}
		}
	
		/// <summary>
		/// ServiceEndPointName.
		/// </summary>
		public virtual System.String ServiceEndPointName {
			get {
				return GetRowValue<System.String>("ServiceEndPointName", false);	
			}
		}
	
		/// <summary>
		/// CreditCardServiceCallUid. 
		/// CreditCardServiceCallUid attribute.
		/// </summary>
		public virtual System.Guid CreditCardServiceCallUid {
			get {
				return GetRowValue<System.Guid>("CreditCardServiceCallUid", false)			;	
			}
		}
	
		/// <summary>
		/// RemoteSessionId.
		/// </summary>
		public virtual System.String RemoteSessionId {
			get {
				return GetRowValue<System.String>("RemoteSessionId", false);	
			}
		}
	
		/// <summary>
		/// UserPrmPersonUid. 
		/// Not Null.
		/// </summary>
		public virtual System.Guid UserPrmPersonUid {
			get {
				return GetRowValue<System.Guid>("UserPrmPersonUid", false);	
			}
		}
	
		/// <summary>
		/// ErrorLogUid. 
		/// ErrorLogUid attribute.
		/// </summary>
		public virtual System.Guid ErrorLogUid {
			get {
				return GetRowValue<System.Guid>("ErrorLogUid", false)			;	
			}
		}
	
		/// <summary>
		/// ModuleName.
		/// </summary>
		public virtual System.String ModuleName {
			get {
				return GetRowValue<System.String>("ModuleName", false);	
			}
		}
	
		/// <summary>
		/// ServiceMethodCall.
		/// </summary>
		public virtual System.String ServiceMethodCall {
			get {
				return GetRowValue<System.String>("ServiceMethodCall", false);	
			}
		}
	
        
        /// <summary>
        /// Tests whether the named property holds a database null value
        /// </summary>
        /// <param name="propName">name of property desired</param>
        /// <returns>true if the value of the property identified is a database null</returns>
        public override bool IsDBNullValue(string propName) {
            // Every check runs under the read lock for this table's name. An unknown property name
            // returns false rather than throwing.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
				switch (propName) {
					case "Uid":
						return Row["Uid"] == DBNull.Value;
					case "UserPrmLoginName":
						return Row["UserPrmLoginName"] == DBNull.Value;
					case "UserPrmLastName":
						return Row["UserPrmLastName"] == DBNull.Value;
					case "UserPrmFirstName":
						return Row["UserPrmFirstName"] == DBNull.Value;
					case "SubmitDate":
						return Row["SubmitDate"] == DBNull.Value;
					case "SubmitDateTime":
						return Row["SubmitDateTime"] == DBNull.Value;
					case "ResponseDateTime":
						return Row["ResponseDateTime"] == DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == DBNull.Value;
					case "DisplayErrorMessage":
						return Row["DisplayErrorMessage"] == DBNull.Value;
					case "ErrorMessage":
						return Row["ErrorMessage"] == DBNull.Value;
					case "ErrorCode":
						return Row["ErrorCode"] == DBNull.Value;
					case "DralanoEndPointName":
						return Row["DralanoEndPointName"] == DBNull.Value;
					case "ServiceEndPointName":
						return Row["ServiceEndPointName"] == DBNull.Value;
					case "CreditCardServiceCallUid":
						return Row["CreditCardServiceCallUid"] == DBNull.Value;
					case "RemoteSessionId":
						return Row["RemoteSessionId"] == DBNull.Value;
					case "UserPrmPersonUid":
						return Row["UserPrmPersonUid"] == DBNull.Value;
					case "ErrorLogUid":
						return Row["ErrorLogUid"] == DBNull.Value;
					case "ModuleName":
						return Row["ModuleName"] == DBNull.Value;
					case "ServiceMethodCall":
						return Row["ServiceMethodCall"] == DBNull.Value;
					default :
						return false;
				}
			});
        }

        /// <summary>
        /// This covers UserPrmLastName, ResponseDateTime and UserPrmPersonUid. Uid is the primary
        /// key and is not checked.
        /// </summary>
        public override bool IsComplete {
            get {
				// check all Not Null columns except primary keys
				if (Row["UserPrmLastName"] == DBNull.Value) return false;
				if (Row["ResponseDateTime"] == DBNull.Value) return false;
				if (Row["UserPrmPersonUid"] == DBNull.Value) return false;
				return true;
            }
        }

        /// <summary>
        /// Provides by-name getting of properties for this business object
        /// </summary>
        /// <param name="propName">name of property desired</param>
        /// <returns>value of property identified</returns>
        public override object GetProperty(string propName) {
            // Columns that allow DBNull return null here, not the typed default. Guid columns are
            // returned straight from their typed getters. Unknown names fall through to the base
            // class.
            switch (propName) {
				case "Uid":
					return this.Uid;
				case "UserPrmLoginName":
					if (Row["UserPrmLoginName"] == DBNull.Value) return null;
					return this.UserPrmLoginName;
				case "UserPrmLastName":
					if (Row["UserPrmLastName"] == DBNull.Value) return null;
					return this.UserPrmLastName;
				case "UserPrmFirstName":
					if (Row["UserPrmFirstName"] == DBNull.Value) return null;
					return this.UserPrmFirstName;
				case "SubmitDate":
					if (Row["SubmitDate"] == DBNull.Value) return null;
					return this.SubmitDate;
				case "SubmitDateTime":
					if (Row["SubmitDateTime"] == DBNull.Value) return null;
					return this.SubmitDateTime;
				case "ResponseDateTime":
					if (Row["ResponseDateTime"] == DBNull.Value) return null;
					return this.ResponseDateTime;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value) return null;
					return this.LastModifiedDate;
				case "DisplayErrorMessage":
					if (Row["DisplayErrorMessage"] == DBNull.Value) return null;
					return this.DisplayErrorMessage;
				case "ErrorMessage":
					if (Row["ErrorMessage"] == DBNull.Value) return null;
					return this.ErrorMessage;
				case "ErrorCode":
					if (Row["ErrorCode"] == DBNull.Value) return null;
					return this.ErrorCode;
				case "DralanoEndPointName":
					if (Row["DralanoEndPointName"] == DBNull.Value) return null;
					return this.DralanoEndPointName;
				case "ServiceEndPointName":
					if (Row["ServiceEndPointName"] == DBNull.Value) return null;
					return this.ServiceEndPointName;
				case "CreditCardServiceCallUid":
					return this.CreditCardServiceCallUid;
				case "RemoteSessionId":
					if (Row["RemoteSessionId"] == DBNull.Value) return null;
					return this.RemoteSessionId;
				case "UserPrmPersonUid":
					return this.UserPrmPersonUid;
				case "ErrorLogUid":
					return this.ErrorLogUid;
				case "ModuleName":
					if (Row["ModuleName"] == DBNull.Value) return null;
					return this.ModuleName;
				case "ServiceMethodCall":
					if (Row["ServiceMethodCall"] == DBNull.Value) return null;
					return this.ServiceMethodCall;
                default :
                    return base.GetProperty(propName);
            }
        }
	}
}
