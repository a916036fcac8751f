/*
 * Wraps one DataRow of a message table as an entity whose typed properties read and write its
 * columns, storing date columns in UTC in the row and returning them in server-local time. Locked
 * row access goes through the context's EntityObjectLock, keyed by the table name, with read locks
 * for reads and write locks for writes. The constructor seeds defaults for newly created rows and
 * registers the two relations that the relation properties later resolve through the context.
 * GetProperty, SetProperty and IsDBNullValue let callers reach each column by its string name,
 * mapping DBNull to null and back. The relation and factory classes wrap the base Neo calls and
 * cast their results to typed lists of eRxWSMessage.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// Generic over eRxWSMessage, so the base helpers, related-object lookups and lists returned
	/// below are typed to that class rather than to this base.
	/// </summary>
	[ExcludeFromCodeCoverage]
    public class eRxWSMessageBase : EntityObject<eRxWSMessage> {

		public eRxWSMessageBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
			// Defaults are filled only for a newly created row, and only in columns still holding
			// DBNull, so any value already in the row is kept. A new row therefore starts with a
			// fresh Guid key, Processed set to 0 and the current UTC time as LastModifiedDate.
			if (IsCreated) {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { 
				    if (base.Row["eRxWSMessageUid"] == System.DBNull.Value) base.Row["eRxWSMessageUid"] = System.Guid.NewGuid();
				    if (base.Row["Processed"] == System.DBNull.Value) base.Row["Processed"] = (short)0;
				    // UtcNow is written straight into the row, bypassing the LastModifiedDate
				    // setter, and is already in the UTC form that setter would store.
				    if (base.Row["LastModifiedDate"] == System.DBNull.Value) base.Row["LastModifiedDate"] = System.DateTime.UtcNow;
                });
			}
			
			// Registers both relations by name from the entity map; the relation properties
			// further down resolve the related object from the foreign key column and the related
			// type name.
			AddRelation("eRxWSClinicCenter", base.EntityMap.GetRelationInfo("eRxWSClinicCenter"));
			AddRelation("eRxWSPharmacyClearinghouse", base.EntityMap.GetRelationInfo("eRxWSPharmacyClearinghouse"));
		}

		/// <summary>
		/// Primary key column; the factory's CreateObject, FindObject and ReplaceObject each take
		/// this single Guid as the key.
		/// </summary>
		public virtual System.Guid eRxWSMessageUid { 
			get { return base.GetRowValue<System.Guid>("eRxWSMessageUid", false); }
			set { this.SetRowValue<System.Guid>("eRxWSMessageUid", value, true); }
		}

		/// <summary>
		/// Foreign key column that the eRxWSClinicCenter and eRxWSClinicCenterPreferred getters
		/// read to find the related object.
		/// </summary>
		public virtual System.Guid eRxWSClinicCenterUid { 
			get { return base.GetRowValue<System.Guid>("eRxWSClinicCenterUid", false); }
			set { this.SetRowValue<System.Guid>("eRxWSClinicCenterUid", value, true); }
		}

		public virtual System.String MessageID { 
			get { return base.GetRowValue<System.String>("MessageID", true); }
			set { this.SetRowValue<System.String>("MessageID", value, true); }
		}

		/// <summary>
		/// Using according server's time zone
		/// Store date time using UTC in DB
		/// Convert to Local Time when load into memory
		/// </summary>
		public virtual System.DateTime DateTimeReceived { 
			// DateTime.MinValue is passed through unchanged, so an unset value is not shifted by
			// the server's offset. Any other stored UTC value is converted: 12:00 stored on a
			// UTC+2 server reads as 14:00.
			get { 
			    var v = base.GetRowValue<System.DateTime>("DateTimeReceived", false);				
				return v == System.DateTime.MinValue ? v : v.ToLocalTime();			    
			}
			set { 
                // ToUniversalTime treats a Local or Unspecified Kind as server-local and leaves a
                // Utc Kind as it is. So 14:00 local on a UTC+2 server is stored as 12:00, while
                // MinValue is stored unchanged as the unset marker.
                var v = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                this.SetRowValue<System.DateTime>("DateTimeReceived", v == System.DateTime.MinValue ? v : v.ToUniversalTime(), false);
			}
		}

		public virtual System.DateTime? DateTimeReceivedNull {
			// Lets callers tell a DBNull column apart from a stored value. DBNull gives null, and
			// anything else goes through DateTimeReceived, so the result is already in local time.
			get {
                return Context.EntityObjectLock.PerformUsingReadLock<System.DateTime?>(
                    emap.TableName,
                    delegate() {
					    var v = base.Row["DateTimeReceived"];
					    if (v == System.DBNull.Value) return null;
					    return DateTimeReceived;					
                });
			}
			set {
                // A null value writes DBNull directly; a real value goes through the
                // DateTimeReceived setter, so it is converted to UTC the same way as a direct
                // assignment.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { 
					if (!value.HasValue) base.Row["DateTimeReceived"] = System.DBNull.Value;
					else DateTimeReceived = value.Value;
				});
			}
		}

		/// <summary>
		/// Foreign key column read by the eRxWSPharmacyClearinghouse and
		/// eRxWSPharmacyClearinghousePreferred getters.
		/// </summary>
		public virtual System.Guid eRxWSPharmacyClearinghouseUid { 
			get { return base.GetRowValue<System.Guid>("eRxWSPharmacyClearinghouseUid", false); }
			set { this.SetRowValue<System.Guid>("eRxWSPharmacyClearinghouseUid", value, true); }
		}

		public virtual System.String MessageFunction { 
			get { return base.GetRowValue<System.String>("MessageFunction", false); }
			set { this.SetRowValue<System.String>("MessageFunction", value, false); }
		}

		public virtual System.String ReceiverID { 
			get { return base.GetRowValue<System.String>("ReceiverID", false); }
			set { this.SetRowValue<System.String>("ReceiverID", value, false); }
		}

		public virtual System.String MessageXML { 
			get { return base.GetRowValue<System.String>("MessageXML", true); }
			set { this.SetRowValue<System.String>("MessageXML", value, true); }
		}

		/// <summary>
		/// Int16 column that a new row starts at 0 because of the constructor's default; IsComplete
		/// requires it to hold a value.
		/// </summary>
		public virtual System.Int16 Processed { 
			get { return base.GetRowValue<System.Int16>("Processed", true); }
			set { this.SetRowValue<System.Int16>("Processed", value, true); }
		}

		/// <summary>
		/// Using according server's time zone
		/// Store date time using UTC in DB
		/// Convert to Local Time when load into memory
		/// </summary>
		public virtual System.DateTime LastProcessAttempt { 
			get { 
			    // Same MinValue-preserving UTC-to-local conversion as DateTimeReceived; a stored
			    // 08:30 UTC reads as 10:30 on a UTC+2 server.
			    var v = base.GetRowValue<System.DateTime>("LastProcessAttempt", false);				
				return v == System.DateTime.MinValue ? v : v.ToLocalTime();			    
			}
			set { 
                var v = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                this.SetRowValue<System.DateTime>("LastProcessAttempt", v == System.DateTime.MinValue ? v : v.ToUniversalTime(), false);
			}
		}

		public virtual System.DateTime? LastProcessAttemptNull {
			// DBNull yields null; otherwise the local-time value from LastProcessAttempt is
			// returned, all under the table read lock.
			get {
                return Context.EntityObjectLock.PerformUsingReadLock<System.DateTime?>(
                    emap.TableName,
                    delegate() {
					    var v = base.Row["LastProcessAttempt"];
					    if (v == System.DBNull.Value) return null;
					    return LastProcessAttempt;					
                });
			}
			set {
                // Null clears the column to DBNull, and a value is routed through the
                // LastProcessAttempt setter for its UTC conversion.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { 
					if (!value.HasValue) base.Row["LastProcessAttempt"] = System.DBNull.Value;
					else LastProcessAttempt = value.Value;
				});
			}
		}

		public virtual System.String RequestXML { 
			get { return base.GetRowValue<System.String>("RequestXML", false); }
			set { this.SetRowValue<System.String>("RequestXML", value, false); }
		}

		public virtual System.String RequestNCPDP { 
			get { return base.GetRowValue<System.String>("RequestNCPDP", false); }
			set { this.SetRowValue<System.String>("RequestNCPDP", value, false); }
		}

		public virtual System.String ResponseXML { 
			get { return base.GetRowValue<System.String>("ResponseXML", false); }
			set { this.SetRowValue<System.String>("ResponseXML", value, false); }
		}

		public virtual System.String ResponseNCPDP { 
			get { return base.GetRowValue<System.String>("ResponseNCPDP", false); }
			set { this.SetRowValue<System.String>("ResponseNCPDP", value, false); }
		}

		public virtual System.String ProcessStatus { 
			get { return base.GetRowValue<System.String>("ProcessStatus", false); }
			set { this.SetRowValue<System.String>("ProcessStatus", value, false); }
		}

		/// <summary>
		/// Using according server's time zone
		/// Store date time using UTC in DB
		/// Convert to Local Time when load into memory
		/// </summary>
		public virtual System.DateTime LastModifiedDate { 
			get { 
			    // LastModifiedDate is stored in UTC like the other dates, so the constructor's
			    // UtcNow default reads back in server-local time.
			    var v = base.GetRowValue<System.DateTime>("LastModifiedDate", true);				
				return v == System.DateTime.MinValue ? v : v.ToLocalTime();			    
			}
			set { 
                var v = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                this.SetRowValue<System.DateTime>("LastModifiedDate", v == System.DateTime.MinValue ? v : v.ToUniversalTime(), true);
			}
		}


		public virtual System.Guid LastModifiedByUid { 
			get { return base.GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { this.SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		/// Relation Util Methods

		public virtual ListeRxWSClinicCenter eRxWSClinicCenter { 
			get {
                // Only the foreign key read is locked; the lookup by type name and key runs after
                // the lock is released. A DBNull key yields null without any lookup.
                var k = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => base.Row["eRxWSClinicCenterUid"]);
                return k == System.DBNull.Value ? null : (ListeRxWSClinicCenter)GetRelatedObject("ListeRxWSClinicCenter", k);
			}			
			set {
                SetRelatedObject(value, "eRxWSClinicCenterUid", "eRxWSClinicCenterUid");
            }
		}
		/// <summary>
		/// Preferred variant: the key read and the GetObjectFromTable lookup with
		/// LoadRules.Preferred both run inside one read lock. Its setter is identical to the one on
		/// eRxWSClinicCenter.
		/// </summary>
		public virtual ListeRxWSClinicCenter eRxWSClinicCenterPreferred { 
			get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var k = base.Row["eRxWSClinicCenterUid"];
                    return k == System.DBNull.Value ? null : Context.GetObjectFromTable<ListeRxWSClinicCenter>(k, ObjectContext.LoadRules.Preferred);
                });
			}			
			set {
                SetRelatedObject(value, "eRxWSClinicCenterUid", "eRxWSClinicCenterUid");
            }
		}

		/// <summary>
		/// Same pattern as eRxWSClinicCenter, keyed by eRxWSPharmacyClearinghouseUid: a locked key
		/// read, then the lookup by type name, and null for a DBNull key.
		/// </summary>
		public virtual ListeRxWSPharmacyClearinghouse eRxWSPharmacyClearinghouse { 
			get {
                var k = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => base.Row["eRxWSPharmacyClearinghouseUid"]);
                return k == System.DBNull.Value ? null : (ListeRxWSPharmacyClearinghouse)GetRelatedObject("ListeRxWSPharmacyClearinghouse", k);
			}			
			set {
                SetRelatedObject(value, "eRxWSPharmacyClearinghouseUid", "eRxWSPharmacyClearinghouseUid");
            }
		}
		/// <summary>
		/// Preferred lookup for the clearinghouse, with the key read and the GetObjectFromTable
		/// call sharing one read lock.
		/// </summary>
		public virtual ListeRxWSPharmacyClearinghouse eRxWSPharmacyClearinghousePreferred { 
			get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var k = base.Row["eRxWSPharmacyClearinghouseUid"];
                    return k == System.DBNull.Value ? null : Context.GetObjectFromTable<ListeRxWSPharmacyClearinghouse>(k, ObjectContext.LoadRules.Preferred);
                });
			}			
			set {
                SetRelatedObject(value, "eRxWSPharmacyClearinghouseUid", "eRxWSPharmacyClearinghouseUid");
            }
		}
		// checks for actual DBNull
        public override Boolean IsDBNullValue(string propName) {
            // Only the listed column names are checked. Any other name returns false rather than
            // throwing, including the relation names that GetProperty accepts.
            return Context.EntityObjectLock.PerformUsingReadLock(
                emap.TableName, 
                delegate() {
			    switch (propName) { 
			        case "eRxWSMessageUid": return base.Row["eRxWSMessageUid"] == System.DBNull.Value;
			        case "eRxWSClinicCenterUid": return base.Row["eRxWSClinicCenterUid"] == System.DBNull.Value;
			        case "MessageID": return base.Row["MessageID"] == System.DBNull.Value;
			        case "DateTimeReceived": return base.Row["DateTimeReceived"] == System.DBNull.Value;
			        case "eRxWSPharmacyClearinghouseUid": return base.Row["eRxWSPharmacyClearinghouseUid"] == System.DBNull.Value;
			        case "MessageFunction": return base.Row["MessageFunction"] == System.DBNull.Value;
			        case "ReceiverID": return base.Row["ReceiverID"] == System.DBNull.Value;
			        case "MessageXML": return base.Row["MessageXML"] == System.DBNull.Value;
			        case "Processed": return base.Row["Processed"] == System.DBNull.Value;
			        case "LastProcessAttempt": return base.Row["LastProcessAttempt"] == System.DBNull.Value;
			        case "RequestXML": return base.Row["RequestXML"] == System.DBNull.Value;
			        case "RequestNCPDP": return base.Row["RequestNCPDP"] == System.DBNull.Value;
			        case "ResponseXML": return base.Row["ResponseXML"] == System.DBNull.Value;
			        case "ResponseNCPDP": return base.Row["ResponseNCPDP"] == System.DBNull.Value;
			        case "ProcessStatus": return base.Row["ProcessStatus"] == System.DBNull.Value;
			        case "LastModifiedDate": return base.Row["LastModifiedDate"] == System.DBNull.Value;
			        case "LastModifiedByUid": return base.Row["LastModifiedByUid"] == System.DBNull.Value;

			        default: return false;
			    } });
		}

		/// <summary>
		/// Six columns must be non-DBNull. The constructor fills eRxWSMessageUid and Processed for
		/// a new row, so such a row becomes complete once eRxWSClinicCenterUid, MessageID,
		/// eRxWSPharmacyClearinghouseUid and MessageXML are set. The dates and the request,
		/// response and status columns are not required; the trailing true only closes the chain.
		/// </summary>
		public override Boolean IsComplete {
			get { 
			    return 
					base.Row["eRxWSMessageUid"] != System.DBNull.Value &&
					base.Row["eRxWSClinicCenterUid"] != System.DBNull.Value &&
					base.Row["MessageID"] != System.DBNull.Value &&
					base.Row["eRxWSPharmacyClearinghouseUid"] != System.DBNull.Value &&
					base.Row["MessageXML"] != System.DBNull.Value &&
					base.Row["Processed"] != System.DBNull.Value &&
					true;
			} 
		}

		/// <summary>
		/// Returns column values boxed, with null for DBNull, giving callers one object-typed view
		/// of the row by name. Names not listed here go to the base class.
		/// </summary>
		public override object GetProperty(string propName) {
			switch (propName) { 
			    // The Guid columns skip the DBNull check and return whatever their typed getter
			    // yields.
			    case "eRxWSMessageUid": return eRxWSMessageUid;
			    case "eRxWSClinicCenterUid": return eRxWSClinicCenterUid;
			    case "MessageID": return base.Row["MessageID"] == System.DBNull.Value ? null : MessageID;
			    // The (object) cast lets the conditional expression mix null with a value type.
			    // The date comes back in local time through the property getter.
			    case "DateTimeReceived": return base.Row["DateTimeReceived"] == System.DBNull.Value ? null : (object)DateTimeReceived;
			    case "eRxWSPharmacyClearinghouseUid": return eRxWSPharmacyClearinghouseUid;
			    case "MessageFunction": return base.Row["MessageFunction"] == System.DBNull.Value ? null : MessageFunction;
			    case "ReceiverID": return base.Row["ReceiverID"] == System.DBNull.Value ? null : ReceiverID;
			    case "MessageXML": return base.Row["MessageXML"] == System.DBNull.Value ? null : MessageXML;
			    case "Processed": return base.Row["Processed"] == System.DBNull.Value ? null : (object)Processed;
			    case "LastProcessAttempt": return base.Row["LastProcessAttempt"] == System.DBNull.Value ? null : (object)LastProcessAttempt;
			    case "RequestXML": return base.Row["RequestXML"] == System.DBNull.Value ? null : RequestXML;
			    case "RequestNCPDP": return base.Row["RequestNCPDP"] == System.DBNull.Value ? null : RequestNCPDP;
			    case "ResponseXML": return base.Row["ResponseXML"] == System.DBNull.Value ? null : ResponseXML;
			    case "ResponseNCPDP": return base.Row["ResponseNCPDP"] == System.DBNull.Value ? null : ResponseNCPDP;
			    case "ProcessStatus": return base.Row["ProcessStatus"] == System.DBNull.Value ? null : ProcessStatus;
			    case "LastModifiedDate": return base.Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)LastModifiedDate;
			    case "LastModifiedByUid": return LastModifiedByUid;

			    // Relation names return the resolved related object, not its key; a DBNull key
			    // gives null through the relation getter.
			    case "eRxWSClinicCenter": return eRxWSClinicCenter;
			    case "eRxWSPharmacyClearinghouse": return eRxWSPharmacyClearinghouse;

			    default: return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Mirrors GetProperty. Each value is converted with Convert.ChangeType and assigned
		/// through the typed setters, or DBNull is written under the write lock when the value is
		/// null.
		/// </summary>
		public override void SetProperty(string propName, object value) {
			switch (propName) { 
			    // For Guid columns, null becomes Guid.Empty, so these columns are never set to
			    // DBNull through this method.
			    case "eRxWSMessageUid": eRxWSMessageUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
			    case "eRxWSClinicCenterUid": eRxWSClinicCenterUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
			    case "MessageID": 
					// The value the lambda returns is not used by this caller; only the DBNull
					// assignment matters.
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { base.Row["MessageID"] = System.DBNull.Value; return base.Row["MessageID"]; });
					else MessageID = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
			    // The value is converted to UTC before the setter runs, and the setter's own
			    // ToUniversalTime then leaves that Utc-Kind value unchanged. So a local 14:00 on a
			    // UTC+2 server still lands as 12:00, not 10:00.
			    case "DateTimeReceived": 
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { base.Row["DateTimeReceived"] = System.DBNull.Value; return base.Row["DateTimeReceived"]; });
					else DateTimeReceived = ((DateTime)Convert.ChangeType(value, typeof(System.DateTime))).ToUniversalTime(); break;
			    case "eRxWSPharmacyClearinghouseUid": eRxWSPharmacyClearinghouseUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
			    case "MessageFunction": 
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { base.Row["MessageFunction"] = System.DBNull.Value; return base.Row["MessageFunction"]; });
					else MessageFunction = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
			    case "ReceiverID": 
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { base.Row["ReceiverID"] = System.DBNull.Value; return base.Row["ReceiverID"]; });
					else ReceiverID = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
			    case "MessageXML": 
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { base.Row["MessageXML"] = System.DBNull.Value; return base.Row["MessageXML"]; });
					else MessageXML = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
			    // Convert.ChangeType accepts any IConvertible, so the string "1" and a long 1 both
			    // become (short)1. A value outside the Int16 range, such as 40000, throws
			    // OverflowException.
			    case "Processed": 
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { base.Row["Processed"] = System.DBNull.Value; return base.Row["Processed"]; });
					else Processed = (System.Int16)Convert.ChangeType(value, typeof(System.Int16)); break;
			    // Same double UTC conversion as DateTimeReceived: the explicit call sets the Kind
			    // to Utc, and the setter then leaves the value as it is.
			    case "LastProcessAttempt": 
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { base.Row["LastProcessAttempt"] = System.DBNull.Value; return base.Row["LastProcessAttempt"]; });
					else LastProcessAttempt = ((DateTime)Convert.ChangeType(value, typeof(System.DateTime))).ToUniversalTime(); break;
			    case "RequestXML": 
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { base.Row["RequestXML"] = System.DBNull.Value; return base.Row["RequestXML"]; });
					else RequestXML = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
			    case "RequestNCPDP": 
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { base.Row["RequestNCPDP"] = System.DBNull.Value; return base.Row["RequestNCPDP"]; });
					else RequestNCPDP = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
			    case "ResponseXML": 
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { base.Row["ResponseXML"] = System.DBNull.Value; return base.Row["ResponseXML"]; });
					else ResponseXML = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
			    case "ResponseNCPDP": 
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { base.Row["ResponseNCPDP"] = System.DBNull.Value; return base.Row["ResponseNCPDP"]; });
					else ResponseNCPDP = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
			    case "ProcessStatus": 
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { base.Row["ProcessStatus"] = System.DBNull.Value; return base.Row["ProcessStatus"]; });
					else ProcessStatus = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
			    // A null value here clears the column that the constructor defaulted, leaving
			    // DBNull, which IsComplete does not check.
			    case "LastModifiedDate": 
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { base.Row["LastModifiedDate"] = System.DBNull.Value; return base.Row["LastModifiedDate"]; });
					else LastModifiedDate = ((DateTime)Convert.ChangeType(value, typeof(System.DateTime))).ToUniversalTime(); break;
			    case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
			    // Names not handled here, including the relation names, are passed to the base
			    // class.
			    default: base.SetProperty(propName, value); break;
			}
		}
	}
	/// <summary>
	/// Typed wrapper over a relation to eRxWSMessage rows. Each list method creates a new list from
	/// the entity map factory, has the base fill it, and returns that new list to the caller.
	/// </summary>
	[ExcludeFromCodeCoverage]
    public class eRxWSMessageRelation : ObjectRelationBase<eRxWSMessage> {

    /// <summary>
    /// Overload that takes no update or delete rules and relies on whatever the base uses by
    /// default.
    /// </summary>
    public eRxWSMessageRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) { }

    /// <summary>
    /// Overload that passes the System.Data.Rule values for update and delete straight through to
    /// the base.
    /// </summary>
    public eRxWSMessageRelation(Neo.Core.IEntityObject eo, string aRelation, 
						System.Data.Rule updateRule,
						System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
		/// Get the related object list as a new class allowing only 
		/// read persistence.  If the relationship already has a read only
		/// object list this object is then returned.  The non-readonly version 
		/// of the List is not touched and its persistent state is unaltered if it
		/// exists or not. 
		public Neo.Core.IEntityObjectList<eRxWSMessage> GetReadOnlyList() {
			var v = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<eRxWSMessage>();
            CopyToListAndMakeReadOnly(v);
			return v;	
		}
		/// <summary>
		/// Sorts by a single property name in the given direction, into a freshly created list.
		/// </summary>
		public Neo.Core.IEntityObjectList<eRxWSMessage> GetSortedList(string propName, Neo.Core.SortDirection dir) {
			var v = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<eRxWSMessage>();
            CopyToListAndSort(v, propName, dir);
            return v;
		}
		/// Get the related object list as a new List<T> sorted according 
		/// the the property names in the order provided.  
		public Neo.Core.IEntityObjectList<eRxWSMessage> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir) {
			var v = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<eRxWSMessage>();
            CopyToListAndSort(v, propertyNames, dir);
            return v;
		}
		/// Get the related object list as a new List<T> sorted with the 
		/// class implementing IComparer provided as the argument.  If the 
		/// related list is already a sorted/SortedList/GetList() then calling 
		/// method has no more overhead as before.
		public Neo.Core.IEntityObjectList<eRxWSMessage> GetSortedList(System.Collections.IComparer comparer) {
			var v = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<eRxWSMessage>();
            CopyToListAndSort(v, comparer);
			return v;
		}
		/// <summary>
		/// Passes the qualifier text and parameters unchanged to the base and casts the result to
		/// the typed list interface.
		/// </summary>
		public Neo.Core.IEntityObjectList<eRxWSMessage> Find(string qualifierFormat, params object[] parameters) {
		    return (Neo.Core.IEntityObjectList<eRxWSMessage>)base.Find(qualifierFormat, parameters);
		}
	}
	/// <summary>
	/// Typed entry point for loading and creating eRxWSMessage entities in a given ObjectContext.
	/// Each method either packs the single Guid key into an object array or builds a Qualifier,
	/// then casts the base list result.
	/// </summary>
	[ExcludeFromCodeCoverage]
    public class eRxWSMessageFactory : ObjectFactoryTable<eRxWSMessage> {

		public eRxWSMessageFactory(Neo.Core.ObjectContext context) : base(context) {}

		/// <summary>
		/// The key is wrapped in a one-element object array because the base CreateObject takes its
		/// key values in that form.
		/// </summary>
		public eRxWSMessage CreateObject(System.Guid pkvalue) { return base.CreateObject(new object[]{ pkvalue }); } 

		/// <summary>
		/// If there is a row with that
		/// primary key left over in the ObjectCache as an EntityObject with rowState 
		/// of Deleted or Detached, this object will first be removed and a new one 
		/// returned.        
        /// </summary>
		public eRxWSMessage ReplaceObject(
			System.Guid arg0		) {
            // Delegates to the base ReloadObject with the key packed as a one-element array.
            return base.ReloadObject(new object[] { arg0 } );
        }
        /// <summary>
        /// Find method, return existing data first
        /// This method does NOT throw an exception if the row is not found.  If there is no
        /// row then null is returned.  This method first searches for a row in the ObjectCache
        /// and if found that row's EntityObject is returned (and no database access takes
        /// place.  If the row is not in the ObjectCache then sql is executed to attempt to fetch
        /// the row.  If it is found, a EntityObject is wraped around the row and cached and returned. If
        /// no row is found then an entity object is not returned.
        /// </summary>
		public eRxWSMessage FindObject(
			System.Guid arg0		) {
			return base.FindObject(new object[] { arg0 });
        } 

		public Neo.Core.IEntityObjectList<eRxWSMessage> Find(Neo.Core.Qualifier q) { 
			return base.Find(q);
		}

		/// <summary>
		/// Qualifier.Format builds the query from the format string and parameters; Find(Qualifier)
		/// above takes an already built qualifier instead.
		/// </summary>
		public Neo.Core.IEntityObjectList<eRxWSMessage> Find(string qualifierFormat, params object[] parameters) { 
			var q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure with the given arguments through the base and casts the
		/// returned list to the typed interface.
		/// </summary>
		public Neo.Core.IEntityObjectList<eRxWSMessage> FetchEntityList(string sSPName, params object[] args) { 
			return (Neo.Core.IEntityObjectList<eRxWSMessage>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Returns every row the base factory loads for this table, cast to the typed list
		/// interface.
		/// </summary>
		public Neo.Core.IEntityObjectList<eRxWSMessage> FindAllObjects() { 
			return (Neo.Core.IEntityObjectList<eRxWSMessage>)base.FindAllObjects();
		}		
		/// <summary>
		/// Unlike the other methods, this goes through Context.ReplaceEntityList rather than the
		/// base factory, with the same stored procedure name and arguments.
		/// </summary>
		public Neo.Core.IEntityObjectList<eRxWSMessage> ReplaceEntityList(string sSPName, params object[] args) { 
			return (Neo.Core.IEntityObjectList<eRxWSMessage>) Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Formats the qualifier the same way as Find, then passes limit with it to the base
		/// FindWithLimit.
		/// </summary>
		public Neo.Core.IEntityObjectList<eRxWSMessage> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) { 
			var q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<eRxWSMessage>)base.FindWithLimit(limit, q);
		}

	}
}
