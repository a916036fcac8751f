/*
 * Wraps one DataRow of the PatientReferralHistory table as a typed entity. Each property reads or
 * writes its column through GetRowValue and SetRowValue, and the two relation properties turn the
 * stored foreign key Guids into related objects through the ObjectContext. Direct row access is
 * wrapped in the context's EntityObjectLock, keyed by the entity map's table name, with read locks
 * for reads and write locks for writes. The constructor fills defaults on newly created rows.
 * GetProperty, SetProperty and IsDBNullValue give name-based access that maps DBNull to and from
 * null for the nullable columns.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Data;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Diagnostics.CodeAnalysis;

    using Neo.Framework;
    using Neo.Core;
    using Neo.Core.Util;


    [ExcludeFromCodeCoverage]
    public class PatientReferralHistoryBase : EntityObject<PatientReferralHistory> {
  

        /// <summary>
        /// Defaults are filled only for rows the framework marks as created, and only where a
        /// column is still DBNull, so values already placed in the row are kept and loaded rows are
        /// untouched. The write lock holds the three checks and writes together for this table.
        /// Both relations are then registered by name, with the relation info taken from the entity
        /// map.
        /// </summary>
        public PatientReferralHistoryBase(DataRow aRow, ObjectContext aContext) : base( aRow, aContext)
        {
          if (this.IsCreated) {
            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
              if( aRow["PatientReferralHistoryUid"] == DBNull.Value) {
                aRow["PatientReferralHistoryUid"] = Guid.NewGuid();
              }
              if( aRow["Inactive"] == DBNull.Value) {
                aRow["Inactive"] = false;
              }
              if( aRow["LastModifiedDate"] == DBNull.Value) {
                // The date is stored as UTC, which is what the LastModifiedDate property expects
                // when it converts back to local time on read.
                aRow["LastModifiedDate"] = System.DateTime.UtcNow;
              }
            });
          }
          
		  AddRelation("ReferralTrackingStatus", base.EntityMap.GetRelationInfo("ReferralTrackingStatus")); 
		  AddRelation("PatientReferral", base.EntityMap.GetRelationInfo("PatientReferral")); 
        }

        public virtual System.Guid PatientReferralHistoryUid {
            get {
                return GetRowValue<System.Guid>("PatientReferralHistoryUid", false);
            }
            
            set {
                SetRowValue( "PatientReferralHistoryUid", value, true);
            }
        }      

        public virtual System.Guid PatientReferralUid {
            get {
                return GetRowValue<System.Guid>("PatientReferralUid", false);
            }
            
            set {
                SetRowValue( "PatientReferralUid", value, true);
            }
        }      

        public virtual System.Guid ReferralTrackingStatusUid {
            get {
                return GetRowValue<System.Guid>("ReferralTrackingStatusUid", false);
            }
            
            set {
                SetRowValue( "ReferralTrackingStatusUid", value, true);
            }
        }      

        public virtual System.String Notes {
            get {
                return GetRowValue<System.String>("Notes", false);
            }
            
            set {
                SetRowValue( "Notes", value, false);
            }
        }      

        public virtual System.Boolean Inactive {
            get {
                return GetRowValue<System.Boolean>("Inactive", true);
            }
            
            set {
                SetRowValue( "Inactive", value, true);
            }
        }      

        public virtual System.Guid LastModifiedByUid {
            get {
                return GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            
            set {
                SetRowValue( "LastModifiedByUid", value, false);
            }
        }      

        /// <summary>
        /// The row holds UTC and callers see local time, so on a machine at UTC+2 a stored 08:00
        /// reads as 10:00. DateTime.MinValue passes through unconverted in both directions, so an
        /// unset date stays recognisable and is not shifted by a time zone offset.
        /// </summary>
        public virtual System.DateTime LastModifiedDate {
            get {
                DateTime val = GetRowValue<System.DateTime>("LastModifiedDate", true);
                if(val != DateTime.MinValue) {
                   	return val.ToLocalTime( );
                }
                return val;
            }
            
            set {
                DateTime val = (DateTime) Convert.ChangeType(value, typeof(System.DateTime));
                // ToUniversalTime treats a value of Unspecified kind as local and leaves a Utc
                // value unchanged, so setting 10:00 local at UTC+2 stores 08:00.
                SetRowValue( "LastModifiedDate", (val == DateTime.MinValue ? val : val.ToUniversalTime( )), true);
            }
        }      

		/// <summary>
		/// The foreign key is read under the read lock, and the related object is fetched after the
		/// lock is released. A DBNull key yields null without any lookup.
		/// </summary>
		public virtual ListReferralTrackingStatus ReferralTrackingStatus {
			get {
				object relValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return base.Row["ReferralTrackingStatusUid"]; });
				if ( relValue != DBNull.Value) {
					return (ListReferralTrackingStatus) GetRelatedObject("ListReferralTrackingStatus", relValue);
				}
				return null;        
			
			}

			// This setter and the Preferred one write the same foreign key column,
			// ReferralTrackingStatusUid, from the given object.
			set {
				SetRelatedObject((IEntityObject)value, "ReferralTrackingStatusUid", "ReferralTrackingStatusUid");            
			}
		}

		/// <summary>
		/// Unlike ReferralTrackingStatus, the whole lookup runs inside the read lock. It loads
		/// through the context's table lookup with the Preferred load rule instead of
		/// GetRelatedObject.
		/// </summary>
		public virtual ListReferralTrackingStatus ReferralTrackingStatusPreferred {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { 
					object relValue = base.Row["ReferralTrackingStatusUid"];
					if (relValue != DBNull.Value) {
						return Context.GetObjectFromTable<ListReferralTrackingStatus>(relValue, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});

			}

			set {
				SetRelatedObject((IEntityObject)value, "ReferralTrackingStatusUid", "ReferralTrackingStatusUid");            
			}
			
		}

		public virtual PatientReferral PatientReferral {
			get {
				object relValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return base.Row["PatientReferralUid"]; });
				if ( relValue != DBNull.Value) {
					return (PatientReferral) GetRelatedObject("PatientReferral", relValue);
				}
				return null;        
			
			}

			set {
				SetRelatedObject((IEntityObject)value, "PatientReferralUid", "PatientReferralUid");            
			}
		}

		/// <summary>
		/// Same pattern as ReferralTrackingStatusPreferred: the key is read and the Preferred
		/// lookup runs while the read lock is held.
		/// </summary>
		public virtual PatientReferral PatientReferralPreferred {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { 
					object relValue = base.Row["PatientReferralUid"];
					if (relValue != DBNull.Value) {
						return Context.GetObjectFromTable<PatientReferral>(relValue, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});

			}

			set {
				SetRelatedObject((IEntityObject)value, "PatientReferralUid", "PatientReferralUid");            
			}
			
		}

       /// <summary>
       /// Answers for the seven mapped columns by checking the raw row under the read lock. Any
       /// other name, including the two relation names, returns false rather than reaching the base
       /// class.
       /// </summary>
       public override bool IsDBNullValue(string propName) {
          return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
            switch(propName) {
                case "PatientReferralHistoryUid" :
                    return base.Row["PatientReferralHistoryUid"] == DBNull.Value;
                case "PatientReferralUid" :
                    return base.Row["PatientReferralUid"] == DBNull.Value;
                case "ReferralTrackingStatusUid" :
                    return base.Row["ReferralTrackingStatusUid"] == DBNull.Value;
                case "Notes" :
                    return base.Row["Notes"] == DBNull.Value;
                case "Inactive" :
                    return base.Row["Inactive"] == DBNull.Value;
                case "LastModifiedByUid" :
                    return base.Row["LastModifiedByUid"] == DBNull.Value;
                case "LastModifiedDate" :
                    return base.Row["LastModifiedDate"] == DBNull.Value;
                default:
                    return false;
            }
          });
        }

        /// <summary>
        /// An object counts as complete once its key, both foreign keys and Inactive are set.
        /// Notes, LastModifiedByUid and LastModifiedDate may still be DBNull.
        /// </summary>
        public override bool IsComplete {
            get {
                return base.Row["PatientReferralHistoryUid"] != DBNull.Value &&
                    base.Row["PatientReferralUid"] != DBNull.Value &&
                    base.Row["ReferralTrackingStatusUid"] != DBNull.Value &&
                    base.Row["Inactive"] != DBNull.Value
                ;
            }
        }


        
        /// <summary>
        /// Returns boxed typed values by property name. The two relation names return the related
        /// object, and all other names fall through to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
           switch( propName) {
                case "PatientReferralHistoryUid": {
                    return PatientReferralHistoryUid;
                }
                case "PatientReferralUid": {
                    return PatientReferralUid;
                }
                case "ReferralTrackingStatusUid": {
                    return ReferralTrackingStatusUid;
                }
                case "Notes": {
                    // Notes, Inactive and LastModifiedDate report DBNull as null, so callers can
                    // tell an unset value from a default one. The Guid columns go straight to
                    // their typed getters.
                    if(base.Row["Notes"] == DBNull.Value) {
				        return null;
                    }
                    return Notes;
                }
                case "Inactive": {
                    if(base.Row["Inactive"] == DBNull.Value) {
				        return null;
                    }
                    return Inactive;
                }
                case "LastModifiedByUid": {
                    return LastModifiedByUid;
                }
                case "LastModifiedDate": {
                    if(base.Row["LastModifiedDate"] == DBNull.Value) {
				        return null;
                    }
                    return LastModifiedDate;
                }
                case "ReferralTrackingStatus": {
                    return ReferralTrackingStatus;
                }
                case "PatientReferral": {
                    return PatientReferral;
                }
            }
            return base.GetProperty(propName);
        }


        /// <summary>
        /// Writes by property name, converting the incoming object to the column's type with
        /// Convert.ChangeType. Names not listed here, such as the relation names, go to the base
        /// class.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
           switch( propName) {
                case "PatientReferralHistoryUid": {
                    // A null for a Guid column is replaced by Guid.Empty before conversion, so the
                    // column receives an empty Guid rather than DBNull.
                    PatientReferralHistoryUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                }
                case "PatientReferralUid": {
                    PatientReferralUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                }
                case "ReferralTrackingStatusUid": {
                    ReferralTrackingStatusUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                }
                case "Notes": {
                    if(value == null) {
                       // A null writes DBNull straight into the row under the write lock instead
                       // of going through the typed setter, so GetProperty and IsDBNullValue
                       // report the column as unset again.
                       Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["Notes"] = DBNull.Value);
				       break;
                    }
                    Notes = (System.String) Convert.ChangeType(value, typeof(System.String));
                    break;
                }
                case "Inactive": {
                    if(value == null) {
                       Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["Inactive"] = DBNull.Value);
				       break;
                    }
                    Inactive = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
                    break;
                }
                case "LastModifiedByUid": {
                    LastModifiedByUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                }
                case "LastModifiedDate": {
                    if(value == null) {
                       Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["LastModifiedDate"] = DBNull.Value);
				       break;
                    }
                    // A non-null date goes through the LastModifiedDate setter, so it is converted
                    // to UTC exactly like a direct assignment.
                    LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(System.DateTime));
                    break;
                }
               default: {
                    base.SetProperty(propName, value);
                    break;
                }
            }
        }
    }
}
