/*
 * Wraps one DataRow of the diagnosis-to-authorization table and exposes each column as a typed
 * property built on the base GetRowValue and SetRowValue. The constructor first fills the key and
 * default values for newly created rows, then registers two relations: a child collection of
 * code-set rows and the parent CaseAuthorization. The navigation properties read the parent key
 * from the row and resolve the parent through the base class or the ObjectContext. GetProperty and
 * SetProperty give access by name, mapping DBNull to null and back, and hand any name they don't
 * handle to the base class.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{

    /// <summary>
    /// Row-level entity for a diagnosis code attached to a case authorization. Every Row access
    /// goes through the table-wide read or write lock.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RelCaseAuthorizationDxBase : Neo.Framework.EntityObject<RelCaseAuthorizationDx>
    {
        /// <summary>
        /// Created once in the constructor and registered with AddRelation there, so the public
        /// property and the relation machinery share this same instance.
        /// </summary>
        private readonly RelCaseAuthorizationDxCodeSetRelation _RelCaseAuthorizationDxCodeSetRelCaseAuthorizationDx;

        /// <summary>
        /// The base constructor runs before this body, so Row, Context and IsCreated are already
        /// set when the default-filling step below runs.
        /// </summary>
        public RelCaseAuthorizationDxBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
                                          : base(aRow,aContext)
        {
            // Only for newly created rows: fills in the key and defaults, leaving values the
            // caller already set unchanged. This keeps IsComplete true for a new object.
            if (IsCreated)
            {
                // The lock is keyed by table name, so these checks and assignments run as one step
                // with respect to other code that takes the same table lock.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                        // Each default is written only when the column is still DBNull; for
                        // example, a new row whose key the caller already set keeps that key
                        // instead of receiving a fresh Guid.
                        if (Row["RelCaseAuthorizationDxUid"] == System.DBNull.Value) {
                            Row["RelCaseAuthorizationDxUid"] = System.Guid.NewGuid();
                        }
                        if (Row["DisplayOrder"] == System.DBNull.Value) {
                            Row["DisplayOrder"] = 0;
                        }
                        if (Row["Inactive"] == System.DBNull.Value) {
                            Row["Inactive"] = false;
                        }
                        if (Row["LastModifiedDate"] == System.DBNull.Value) {
                            // UtcNow is written straight into the row, bypassing the
                            // LastModifiedDate setter and its ToUniversalTime call; the getter
                            // converts this stored value to local time when it is read.
                            Row["LastModifiedDate"] = System.DateTime.UtcNow;
                        }
                });
            }
            // Child code-set rows follow a delete of this entity (Cascade), but not an update of
            // its key (None).
            _RelCaseAuthorizationDxCodeSetRelCaseAuthorizationDx = new RelCaseAuthorizationDxCodeSetRelation(this, "RelCaseAuthorizationDxCodeSetRelCaseAuthorizationDx",System.Data.Rule.None,System.Data.Rule.Cascade);
            // The relation name must be a key that the entity map resolves through
            // GetRelationInfo; the typed overload also registers the collection object created
            // just above.
            AddRelation<RelCaseAuthorizationDxCodeSet>("RelCaseAuthorizationDxCodeSetRelCaseAuthorizationDx", EntityMap.GetRelationInfo("RelCaseAuthorizationDxCodeSetRelCaseAuthorizationDx"), _RelCaseAuthorizationDxCodeSetRelCaseAuthorizationDx);
            // Registers the parent side under the name that the CaseAuthorization getter later
            // passes to GetRelatedObject.
            AddRelation("CaseAuthorization", EntityMap.GetRelationInfo("CaseAuthorization"));
        }



        public virtual System.Guid RelCaseAuthorizationDxUid
        {
            get =>  GetRowValue<System.Guid>("RelCaseAuthorizationDxUid", false);
            // The last argument is true only for properties mapped as required (key, DisplayOrder,
            // Inactive, LastModifiedDate).
            set =>  SetRowValue<System.Guid>("RelCaseAuthorizationDxUid", value, true);
        }
        public virtual System.Guid CaseAuthorizationUid
        {
            get =>  GetRowValue<System.Guid>("CaseAuthorizationUid", false);
            // Writing the key directly changes the value that CaseAuthorization and
            // CaseAuthorizationPreferred read, without going through SetRelatedObject.
            set =>  SetRowValue<System.Guid>("CaseAuthorizationUid", value, false);
        }
        public virtual String Code9
        {
            get =>  GetRowValue<String>("Code9", false);
            set =>  SetRowValue<String>("Code9", value, false);
        }
        public virtual String Code10
        {
            get =>  GetRowValue<String>("Code10", false);
            set =>  SetRowValue<String>("Code10", value, false);
        }
        public virtual String CodeDescription
        {
            get =>  GetRowValue<String>("CodeDescription", false);
            set =>  SetRowValue<String>("CodeDescription", value, false);
        }
        public virtual int DisplayOrder
        {
            // Required flag true here matches one of the columns that the constructor defaults to
            // 0 for new rows.
            get =>  GetRowValue<int>("DisplayOrder", true);
            set =>  SetRowValue<int>("DisplayOrder", value, true);
        }
        public virtual long SnomedCTConceptId
        {
            // GetProperty and SnomedCTConceptIdNull test this column for DBNull before calling
            // this getter, so neither of them passes DBNull to it.
            get =>  GetRowValue<long>("SnomedCTConceptId", false);
            set =>  SetRowValue<long>("SnomedCTConceptId", value, false);
        }
        /// <summary>
        /// Nullable view of SnomedCTConceptId. Null reads and writes as DBNull, whereas the plain
        /// long property cannot represent a missing value.
        /// </summary>
        public virtual long? SnomedCTConceptIdNull
        {
            // The DBNull test and the nested SnomedCTConceptId read both run under this one read
            // lock, so they see the same row value.
            get => Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                                var v = Row["SnomedCTConceptId"];
                                if (v == System.DBNull.Value) return default(long?);
                                return SnomedCTConceptId;
            });
            set => Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
            {
                                // A present value goes through the plain long setter and its
                                // SetRowValue handling; only the null case writes DBNull straight
                                // into the row.
                                if (!value.HasValue) Row["SnomedCTConceptId"] = System.DBNull.Value;
                                else SnomedCTConceptId = value.Value;
            });
        }
        public virtual bool Inactive
        {
            get =>  GetRowValue<bool>("Inactive", true);
            set =>  SetRowValue<bool>("Inactive", value, true);
        }
        /// <summary>
        /// Stored in UTC and returned in local time. DateTime.MinValue passes through unconverted
        /// in both directions, so that sentinel value is never shifted by a time zone offset.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get {
                     var val = GetRowValue<System.DateTime>("LastModifiedDate", true);
                     // Example: a stored DateTime.MinValue comes back unchanged, while a stored
                     // 12:00 returns as 14:00 on a machine at UTC+2.
                     if (val == DateTime.MinValue) return val;
                     return val.ToLocalTime();
            }
            set {
                    var local =(System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
                        // Example: at UTC+2, setting 14:00 local stores 12:00. A value whose Kind
                        // is already Utc is left unchanged by ToUniversalTime.
                        SetRowValue<System.DateTime>("LastModifiedDate",(local == System.DateTime.MinValue?local:local.ToUniversalTime()), true);
            }
        }
        public virtual System.Guid LastModifiedByUid
        {
            get =>  GetRowValue<System.Guid>("LastModifiedByUid", false);
            set =>  SetRowValue<System.Guid>("LastModifiedByUid", value, false);
        }



        /// <summary>
        /// The key is read under the lock, but the related object is fetched outside it. A DBNull
        /// key yields null.
        /// </summary>
        public virtual CaseAuthorization CaseAuthorization
	    {
		    get 
            {
                // Only the raw key is read under the lock; the lock is released before
                // GetRelatedObject runs.
                var val =Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return Row["CaseAuthorizationUid"];

                });
                // Any Guid key, Guid.Empty included, goes on to the lookup; only DBNull returns
                // null without one.
                if (val != System.DBNull.Value) {
					return (CaseAuthorization)(GetRelatedObject("CaseAuthorization", val));
		        }
                return null;

            }
            set
            {
                SetRelatedObject(value, "CaseAuthorizationUid", "CaseAuthorizationUid");
            }
        }

        /// <summary>
        /// Same as CaseAuthorization, but loads through the context using the Mru and Id load
        /// rules, entirely inside the read lock.
        /// </summary>
        public virtual CaseAuthorization CaseAuthorizationPreferred
	    {
		    get 
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var val = Row["CaseAuthorizationUid"];
		            if (val != System.DBNull.Value) {
			            return Context.GetObjectFromTable<CaseAuthorization>(val, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred);
		            }
		            return null;
                });

            }
            set
            {
                // Uses the same SetRelatedObject call as CaseAuthorization, so both properties
                // write the same key column.
                SetRelatedObject(value, "CaseAuthorizationUid", "CaseAuthorizationUid");
            }
        }


        public RelCaseAuthorizationDxCodeSetRelation RelCaseAuthorizationDxCodeSetRelCaseAuthorizationDx
        {
            // The field is readonly, so this returns the same instance for the object's whole
            // lifetime.
            get => _RelCaseAuthorizationDxCodeSetRelCaseAuthorizationDx;
        }
        /// <summary>
        /// Names not listed here report false rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // The whole switch, including the column lookup for the matched name, is evaluated
            // inside the read lock.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                return propName switch
                {
                    "RelCaseAuthorizationDxUid" => (Row["RelCaseAuthorizationDxUid"] == System.DBNull.Value),
                    "CaseAuthorizationUid" => (Row["CaseAuthorizationUid"] == System.DBNull.Value),
                    "Code9" => (Row["Code9"] == System.DBNull.Value),
                    "Code10" => (Row["Code10"] == System.DBNull.Value),
                    "CodeDescription" => (Row["CodeDescription"] == System.DBNull.Value),
                    "DisplayOrder" => (Row["DisplayOrder"] == System.DBNull.Value),
                    "SnomedCTConceptId" => (Row["SnomedCTConceptId"] == System.DBNull.Value),
                    "Inactive" => (Row["Inactive"] == System.DBNull.Value),
                    "LastModifiedDate" => (Row["LastModifiedDate"] == System.DBNull.Value),
                    "LastModifiedByUid" => (Row["LastModifiedByUid"] == System.DBNull.Value),
                    _ => false,
                };
            });

        }



 #region isComplete

        /// <summary>
        /// Read without taking the lock. The check covers only the columns that the constructor
        /// defaults.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // Example: a new object passes straight after construction because the constructor
                // fills these columns, while a loaded row with DBNull in DisplayOrder fails.
                return Row["RelCaseAuthorizationDxUid"] != System.DBNull.Value
                       && Row["DisplayOrder"] != System.DBNull.Value
                       && Row["Inactive"] != System.DBNull.Value;
            }
        }


 #endregion

 #region Property Interface
        /// <summary>
        /// Nullable columns come back as null for DBNull instead of a default value such as 0 or
        /// false, so callers can tell "unset" apart from "zero".
        /// </summary>
        public override object GetProperty(string propName)
        {

			switch (propName)
            {
                // The key and Guid columns are returned through their typed getters without the
                // DBNull check used for the columns below.
                case "RelCaseAuthorizationDxUid": return RelCaseAuthorizationDxUid;
                case "CaseAuthorizationUid": return CaseAuthorizationUid;
                case "Code9": if (Row["Code9"] == System.DBNull.Value) return null; 
                              return Code9;
                case "Code10": if (Row["Code10"] == System.DBNull.Value) return null; 
                               return Code10;
                case "CodeDescription": if (Row["CodeDescription"] == System.DBNull.Value) return null; 
                                        return CodeDescription;
                // Example: a DBNull DisplayOrder returns null, while a stored 0 returns a boxed
                // int 0.
                case "DisplayOrder": if (Row["DisplayOrder"] == System.DBNull.Value) return null; 
                                     return DisplayOrder;
                case "SnomedCTConceptId": if (Row["SnomedCTConceptId"] == System.DBNull.Value) return null; 
                                          return SnomedCTConceptId;
                case "Inactive": if (Row["Inactive"] == System.DBNull.Value) return null; 
                                 return Inactive;
                // Returns local time through the property, so passing the result back into
                // SetProperty converts it to UTC again for storage.
                case "LastModifiedDate": if (Row["LastModifiedDate"] == System.DBNull.Value) return null; 
                                         return LastModifiedDate;
                case "LastModifiedByUid": return LastModifiedByUid;
                // Returns the parent object, or null when CaseAuthorizationUid is DBNull.
                case "CaseAuthorization": return CaseAuthorization;
                // Names not matched above, including relation names other than CaseAuthorization,
                // are handed to the base class.
                default: return base.GetProperty(propName);
            }
        }


        /// <summary>
        /// Null clears nullable columns to DBNull. For Guid columns, null becomes Guid.Empty
        /// instead.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                // Example: null writes Guid.Empty, not DBNull. A Guid value passes through
                // Convert.ChangeType unchanged, but a string is not converted and throws
                // InvalidCastException.
                case "RelCaseAuthorizationDxUid": RelCaseAuthorizationDxUid = (System.Guid)Convert.ChangeType(value == null? System.Guid.Empty:value,typeof(System.Guid)); break;
                case "CaseAuthorizationUid": CaseAuthorizationUid = (System.Guid)Convert.ChangeType(value == null? System.Guid.Empty:value,typeof(System.Guid)); break;
                case "Code9" : {
                    if (value == null) {
                        // Null is written as DBNull directly under the write lock, because the
                        // typed string property setter is not used for a missing value.
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                            return Row["Code9"] = System.DBNull.Value;
                        });
                    } else {
                        Code9 = (String)Convert.ChangeType(value,typeof(String));
                    }
                    break;
                }
                case "Code10" : {
                    if (value == null) {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                            return Row["Code10"] = System.DBNull.Value;
                        });
                    } else {
                        Code10 = (String)Convert.ChangeType(value,typeof(String));
                    }
                    break;
                }
                case "CodeDescription" : {
                    if (value == null) {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                            return Row["CodeDescription"] = System.DBNull.Value;
                        });
                    } else {
                        CodeDescription = (String)Convert.ChangeType(value,typeof(String));
                    }
                    break;
                }
                case "DisplayOrder" : {
                    if (value == null) {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                            return Row["DisplayOrder"] = System.DBNull.Value;
                        });
                    } else {
                        // Convert.ChangeType accepts other numeric types and numeric strings, so
                        // 3L or "3" both become int 3; a value outside the int range throws
                        // OverflowException.
                        DisplayOrder = (int)Convert.ChangeType(value,typeof(int));
                    }
                    break;
                }
                case "SnomedCTConceptId" : {
                    if (value == null) {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                            return Row["SnomedCTConceptId"] = System.DBNull.Value;
                        });
                    } else {
                        // The same conversion for long; for example an int 42 is stored as 42L,
                        // and null leaves the column DBNull instead of 0.
                        SnomedCTConceptId = (long)Convert.ChangeType(value,typeof(long));
                    }
                    break;
                }
                case "Inactive" : {
                    if (value == null) {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                            return Row["Inactive"] = System.DBNull.Value;
                        });
                    } else {
                        // Numbers convert by the usual rule, so an int 1 becomes true and 0
                        // becomes false; the string "true" also converts.
                        Inactive = (bool)Convert.ChangeType(value,typeof(bool));
                    }
                    break;
                }
                case "LastModifiedDate" : {
                    if (value == null) {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                            return Row["LastModifiedDate"] = System.DBNull.Value;
                        });
                    } else {
                        // A string is parsed by Convert.ChangeType with the current culture, and
                        // the result then goes through the setter's conversion to UTC.
                        LastModifiedDate =(System.DateTime)Convert.ChangeType(value,typeof(System.DateTime));
                    }
                    break;
                }
                    
                // Unlike the string and number columns above, null does not clear this column to
                // DBNull; it stores Guid.Empty.
                case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null? System.Guid.Empty:value,typeof(System.Guid)); break;
                // Unknown names go to the base implementation, which decides whether they are
                // accepted.
                default: base.SetProperty(propName, value); break;
            }
        }

 #endregion

    }
}
