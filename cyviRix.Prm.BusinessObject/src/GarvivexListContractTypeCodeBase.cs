/*
 * Exposes one DataRow of a contract-type-code table as typed properties, each reading and writing
 * its column through the base GetRowValue and SetRowValue helpers. A newly created object fills
 * defaults for four empty columns inside a write lock taken on the context's entity lock for this
 * table. The string-keyed GetProperty, SetProperty and IsDBNullValue map column names onto those
 * properties, turning DBNull into null on read and null into DBNull on write for most columns, so
 * generic callers can tell an unset column from a default value. IsComplete reports whether the
 * four columns it checks hold values.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using Neo.Core;
    using Neo.Framework;
    using System.Data;


    /// <exclude />
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class GarvivexListContractTypeCodeBase : Neo.Framework.EntityObject<GarvivexListContractTypeCode> {
        /// <summary>
        /// Defaults are applied only when the base reports IsCreated, and each one only if its
        /// column is still DBNull, so values already present in the row are kept.
        /// </summary>
        public GarvivexListContractTypeCodeBase(DataRow aRow, Neo.Core.ObjectContext aContext) : 
                base(aRow, aContext) {
            if (this.IsCreated) {
                // Row writes happen under the context's write lock for this table, the same lock
                // that IsDBNullValue reads under.
                Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, ()=>{
                    if ((this.Row["ContractTypeCodeUid"] == DBNull.Value)) {
                        // A new row gets a fresh Guid as its identifier unless one was already
                        // placed in the column.
                        this.Row["ContractTypeCodeUid"] = System.Guid.NewGuid();
                    }
                    if ((this.Row["Inactive"] == DBNull.Value)) {
                        this.Row["Inactive"] = false;
                    }
                    if ((this.Row["UserDefined"] == DBNull.Value)) {
                        this.Row["UserDefined"] = ((short)(1));
                    }
                    if ((this.Row["LastModifiedDate"] == DBNull.Value)) {
                        // Stored in UTC, matching the LastModifiedDate setter, which also converts
                        // to UTC before writing.
                        this.Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    }
                });
            }
        }
        
        public virtual System.Guid ContractTypeCodeUid {
            get {
                return this.GetRowValue<System.Guid>("ContractTypeCodeUid", false);
            }
            set {
                this.SetRowValue<System.Guid>("ContractTypeCodeUid", ((System.Guid)(value)), true);
            }
        }
        
        public virtual string ExternalID {
            get {
                return this.GetRowValue<string>("ExternalID", false);
            }
            set {
                this.SetRowValue<string>("ExternalID", ((string)(value)), false);
            }
        }
        
        public virtual bool Inactive {
            get {
                return this.GetRowValue<bool>("Inactive", true);
            }
            set {
                this.SetRowValue<bool>("Inactive", ((bool)(value)), true);
            }
        }
        
        public virtual string Name {
            get {
                return this.GetRowValue<string>("Name", true);
            }
            set {
                this.SetRowValue<string>("Name", ((string)(value)), true);
            }
        }
        
        public virtual string ANSICode {
            get {
                return this.GetRowValue<string>("ANSICode", false);
            }
            set {
                this.SetRowValue<string>("ANSICode", ((string)(value)), false);
            }
        }
        
        public virtual string Notes {
            get {
                return this.GetRowValue<string>("Notes", false);
            }
            set {
                this.SetRowValue<string>("Notes", ((string)(value)), false);
            }
        }
        
        public virtual short UserDefined {
            get {
                return this.GetRowValue<short>("UserDefined", true);
            }
            set {
                this.SetRowValue<short>("UserDefined", ((short)(value)), true);
            }
        }
        
        public virtual System.Guid LastModifiedByUid {
            get {
                return this.GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set {
                this.SetRowValue<System.Guid>("LastModifiedByUid", ((System.Guid)(value)), false);
            }
        }
        
        /// <summary>
        /// The column holds UTC, and the getter converts it to local time; for example, 12:00 UTC
        /// reads as 14:00 on a machine at UTC+2. DateTime.MinValue is passed through unconverted so
        /// the empty value stays recognisable.
        /// </summary>
        public virtual System.DateTime LastModifiedDate {
            get {
                System.DateTime retVal = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
                if ((retVal != System.DateTime.MinValue)) {
                    return retVal.ToLocalTime();
                }
                else {
                    return retVal;
                }
            }
            set {
                // ToUniversalTime treats a Local or Unspecified value as local and shifts it,
                // while a value of kind Utc is written unchanged; MinValue is stored as is.
                System.DateTime utcValue = ((System.DateTime)(Convert.ChangeType(value, typeof(System.DateTime))));
                this.SetRowValue<System.DateTime>("LastModifiedDate", ((utcValue == System.DateTime.MinValue) ? utcValue : utcValue.ToUniversalTime()), true);
            }
        }
        
        /// <summary>
        /// Compares the raw column with DBNull under the table's read lock, bypassing the typed
        /// getters, which cannot express an empty column.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
            return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, ()=> {
                if ((propName == "ContractTypeCodeUid")) {
                    return (Row["ContractTypeCodeUid"] == DBNull.Value);
                }
                else {
                    if ((propName == "ExternalID")) {
                        return (Row["ExternalID"] == DBNull.Value);
                    }
                    else {
                        if ((propName == "Inactive")) {
                            return (Row["Inactive"] == DBNull.Value);
                        }
                        else {
                            if ((propName == "Name")) {
                                return (Row["Name"] == DBNull.Value);
                            }
                            else {
                                if ((propName == "ANSICode")) {
                                    return (Row["ANSICode"] == DBNull.Value);
                                }
                                else {
                                    if ((propName == "Notes")) {
                                        return (Row["Notes"] == DBNull.Value);
                                    }
                                    else {
                                        if ((propName == "UserDefined")) {
                                            return (Row["UserDefined"] == DBNull.Value);
                                        }
                                        else {
                                            if ((propName == "LastModifiedByUid")) {
                                                return (Row["LastModifiedByUid"] == DBNull.Value);
                                            }
                                            else {
                                                if ((propName == "LastModifiedDate")) {
                                                    return (Row["LastModifiedDate"] == DBNull.Value);
                                                }
                                                else {
                                                    // An unknown property name yields false here instead
                                                    // of reaching the base implementation.
                                                    return false;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            });
        }
        
        /// <summary>
        /// Three of these four columns get defaults in the constructor, so a newly created object
        /// stays incomplete until Name is set. The row is read without taking the entity lock.
        /// </summary>
        public override bool IsComplete {
            get {
                if (((((Row["ContractTypeCodeUid"] != DBNull.Value) 
                            && (Row["Inactive"] != DBNull.Value)) 
                            && (Row["Name"] != DBNull.Value)) 
                            && (Row["UserDefined"] != DBNull.Value))) {
                    return true;
                }
                else {
                    return false;
                }
            }
        }
        
        /// <summary>
        /// Nullable columns return null when the row holds DBNull; otherwise the typed property is
        /// returned, boxed. Names not listed here fall through to the base.
        /// </summary>
        public override object GetProperty(string propName) {
            switch (propName) {
                // No DBNull check for this column, so the typed getter's result is returned
                // directly.
                case "ContractTypeCodeUid":
                    return this.ContractTypeCodeUid;
                case "ExternalID":
                    if ((this.Row["ExternalID"] == DBNull.Value)) {
                        return null;
                    }
                    return this.ExternalID;
                case "Inactive":
                    if ((this.Row["Inactive"] == DBNull.Value)) {
                        return null;
                    }
                    return this.Inactive;
                case "Name":
                    if ((this.Row["Name"] == DBNull.Value)) {
                        return null;
                    }
                    return this.Name;
                case "ANSICode":
                    if ((this.Row["ANSICode"] == DBNull.Value)) {
                        return null;
                    }
                    return this.ANSICode;
                case "Notes":
                    if ((this.Row["Notes"] == DBNull.Value)) {
                        return null;
                    }
                    return this.Notes;
                case "UserDefined":
                    if ((this.Row["UserDefined"] == DBNull.Value)) {
                        return null;
                    }
                    return this.UserDefined;
                // Like ContractTypeCodeUid, this column is returned without a DBNull check.
                case "LastModifiedByUid":
                    return this.LastModifiedByUid;
                case "LastModifiedDate":
                    if ((this.Row["LastModifiedDate"] == DBNull.Value)) {
                        return null;
                    }
                    // Goes through the property, so the caller receives local time rather than the
                    // stored UTC value.
                    return this.LastModifiedDate;
                default:
                    return base.GetProperty(propName);
            }
        }
        
        /// <summary>
        /// A null value is written as DBNull straight into the row under the write lock, skipping
        /// the typed setter. Any other value is converted with Convert.ChangeType and then assigned
        /// through the property.
        /// </summary>
        public override void SetProperty(string propName, object value) {
            switch (propName) {
                case "ContractTypeCodeUid":
                    // Null becomes Guid.Empty rather than DBNull. Convert.ChangeType does not
                    // parse strings into Guids, so a Guid in text form throws
                    // InvalidCastException; the value must already be a Guid.
                    this.ContractTypeCodeUid = ((System.Guid)(Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid))));
                    break;
                case "ExternalID":
                    if ((value == null)) {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, ()=> {this.Row["ExternalID"] = DBNull.Value;});
                            break;
                    }
                    this.ExternalID = ((string)(Convert.ChangeType(value, typeof(string))));
                    break;
                case "Inactive":
                    if ((value == null)) {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, ()=> {this.Row["Inactive"] = DBNull.Value;});
                            break;
                    }
                    // Convert.ChangeType accepts values such as the string "True" or the integer 0
                    // (which becomes false); an unparsable string throws FormatException.
                    this.Inactive = ((bool)(Convert.ChangeType(value, typeof(bool))));
                    break;
                case "Name":
                    if ((value == null)) {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, ()=> {this.Row["Name"] = DBNull.Value;});
                            break;
                    }
                    this.Name = ((string)(Convert.ChangeType(value, typeof(string))));
                    break;
                case "ANSICode":
                    if ((value == null)) {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, ()=> {this.Row["ANSICode"] = DBNull.Value;});
                            break;
                    }
                    this.ANSICode = ((string)(Convert.ChangeType(value, typeof(string))));
                    break;
                case "Notes":
                    if ((value == null)) {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, ()=> {this.Row["Notes"] = DBNull.Value;});
                            break;
                    }
                    this.Notes = ((string)(Convert.ChangeType(value, typeof(string))));
                    break;
                case "UserDefined":
                    if ((value == null)) {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, ()=> {this.Row["UserDefined"] = DBNull.Value;});
                            break;
                    }
                    // Out-of-range numbers throw; for example, 70000 gives OverflowException
                    // because short holds at most 32767.
                    this.UserDefined = ((short)(Convert.ChangeType(value, typeof(short))));
                    break;
                case "LastModifiedByUid":
                    // Null is stored as Guid.Empty here as well, not as DBNull.
                    this.LastModifiedByUid = ((System.Guid)(Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid))));
                    break;
                case "LastModifiedDate":
                    if ((value == null)) {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, ()=> {this.Row["LastModifiedDate"] = DBNull.Value;});
                            break;
                    }
                    // A string is parsed using the current culture, and the property setter then
                    // converts the result to UTC.
                    this.LastModifiedDate = (System.DateTime)(Convert.ChangeType(value, typeof(System.DateTime)));
                    break;
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
}
