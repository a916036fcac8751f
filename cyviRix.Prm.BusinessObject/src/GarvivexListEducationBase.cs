/*
 * Wraps one DataRow of the education list as typed properties. It fills defaults for newly created
 * rows and offers generic access to columns by property name. The constructor sets the key,
 * Inactive, UserDefined and LastModifiedDate under the table's write lock, and only when a column
 * is still DBNull. Each typed property goes through GetRowValue and SetRowValue, and
 * LastModifiedDate converts between UTC in the row and local time outside it. GetProperty and
 * SetProperty dispatch on exact names to those properties, turning DBNull into null and null into
 * DBNull, while IsDBNullValue and IsComplete read the row directly.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using Neo.Core;
    using Neo.Framework;
    using System.Data;


    /// <exclude />
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class GarvivexListEducationBase : Neo.Framework.EntityObject<GarvivexListEducation> {
        /// <summary>
        /// Fills defaults only for a newly created row; loaded rows keep their stored values. Each
        /// default applies only where the column is still DBNull, under the table's write lock.
        /// </summary>
        public GarvivexListEducationBase(DataRow aRow, Neo.Core.ObjectContext aContext) : 
                base(aRow, aContext) {
            if (this.IsCreated) {
                // All four defaults are applied inside a single write-lock call rather than one
                // call per column.
                Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, ()=>{
                    // Because only DBNull is replaced, a key already put in the row by whoever
                    // created it is kept.
                    if ((this.Row["EducationUid"] == DBNull.Value)) {
                        // A new Guid key is used when none was supplied beforehand.
                        this.Row["EducationUid"] = System.Guid.NewGuid();
                    }
                    // The constructor fills three of the four columns IsComplete checks, so a new
                    // row needs only Name set to become complete.
                    if ((this.Row["Inactive"] == DBNull.Value)) {
                        this.Row["Inactive"] = false;
                    }
                    if ((this.Row["UserDefined"] == DBNull.Value)) {
                        // New rows are marked with UserDefined = 1.
                        this.Row["UserDefined"] = ((short)(1));
                    }
                    // The timestamp is the moment this object was constructed, not the moment the
                    // row is saved.
                    if ((this.Row["LastModifiedDate"] == DBNull.Value)) {
                        // Stored in UTC; the getter converts it to local time.
                        this.Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    }
                });
            }
        }
        
        /// <summary>
        /// For the key, the getter passes false and the setter passes true as the second argument.
        /// The other required columns pass true both ways.
        /// </summary>
        public virtual System.Guid EducationUid {
            get {
                return this.GetRowValue<System.Guid>("EducationUid", false);
            }
            set {
                this.SetRowValue<System.Guid>("EducationUid", ((System.Guid)(value)), true);
            }
        }
        
        /// <summary>
        /// ExternalID, Notes and LastModifiedByUid pass false both ways. Inactive, Name,
        /// UserDefined and LastModifiedDate pass true both ways.
        /// </summary>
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
        /// The row holds UTC and the property exposes local time. DateTime.MinValue is passed
        /// through unchanged both ways so that an unset date keeps its meaning.
        /// </summary>
        public virtual System.DateTime LastModifiedDate {
            get {
                System.DateTime retVal = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
                // DateTime.ToLocalTime treats a value of Kind Unspecified as UTC, so a stored
                // value with no Kind is read back as UTC.
                if ((retVal != System.DateTime.MinValue)) {
                    return retVal.ToLocalTime();
                }
                else {
                    return retVal;
                }
            }
            set {
                // ToUniversalTime leaves a value of Kind Utc unchanged and treats a value of Kind
                // Unspecified as local time before shifting it.
                System.DateTime utcValue = ((System.DateTime)(Convert.ChangeType(value, typeof(System.DateTime))));
                // For example, with UTC+2 local time, 10:00 local is stored as 08:00 UTC.
                this.SetRowValue<System.DateTime>("LastModifiedDate", ((utcValue == System.DateTime.MinValue) ? utcValue : utcValue.ToUniversalTime()), true);
            }
        }
        
        /// <summary>
        /// Reports whether the column holds DBNull, under the read lock. An unknown name returns
        /// false.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
            // The comparisons are case-sensitive. Since unknown names also return false, a false
            // answer does not prove the name is a column.
            return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, ()=> {
                if ((propName == "EducationUid")) {
                    return (Row["EducationUid"] == DBNull.Value);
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
                                                return false;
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
        /// Complete once the key, Inactive, Name and UserDefined are non-null. LastModifiedDate is
        /// not checked.
        /// </summary>
        public override bool IsComplete {
            get {
                // For example, right after construction with Name still DBNull this returns false.
                // Once Name is set to any string, even an empty one, it returns true.
                if (((((Row["EducationUid"] != DBNull.Value) 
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
        /// Nullable columns return null when DBNull. The Guid columns return their typed value
        /// without a DBNull check.
        /// </summary>
        public override object GetProperty(string propName) {
            switch (propName) {
                case "EducationUid":
                    return this.EducationUid;
                case "ExternalID":
                    if ((this.Row["ExternalID"] == DBNull.Value)) {
                        return null;
                    }
                    return this.ExternalID;
                // The DBNull check runs before the typed getter, so GetProperty callers see null
                // rather than whatever GetRowValue yields for DBNull.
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
                case "LastModifiedByUid":
                    return this.LastModifiedByUid;
                case "LastModifiedDate":
                    if ((this.Row["LastModifiedDate"] == DBNull.Value)) {
                        return null;
                    }
                    return this.LastModifiedDate;
                // Names that are not columns of this row are handed to the base class.
                default:
                    return base.GetProperty(propName);
            }
        }
        
        /// <summary>
        /// null clears a column to DBNull, except for the Guid columns, which get Guid.Empty. Other
        /// values go through Convert.ChangeType, which throws on types it cannot convert.
        /// </summary>
        public override void SetProperty(string propName, object value) {
            switch (propName) {
                case "EducationUid":
                    // A Guid value, or null mapped to Guid.Empty, passes through
                    // Convert.ChangeType unchanged because its type already matches. A string,
                    // even a well-formed Guid string, is not converted and throws
                    // InvalidCastException.
                    this.EducationUid = ((System.Guid)(Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid))));
                    break;
                case "ExternalID":
                    if ((value == null)) {
                        // Clearing writes DBNull straight into the row under the write lock,
                        // because the typed setters only accept non-null typed values.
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
                    // Convert.ChangeType to bool parses "true" or "False" and maps a number to
                    // true when it is non-zero. For example, 0 gives false and "yes" throws
                    // FormatException.
                    this.Inactive = ((bool)(Convert.ChangeType(value, typeof(bool))));
                    break;
                case "Name":
                    if ((value == null)) {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, ()=> {this.Row["Name"] = DBNull.Value;});
                            break;
                    }
                    // Convert.ChangeType to string formats IConvertible values, so 42 becomes
                    // "42". An object of any other type that is not IConvertible throws.
                    this.Name = ((string)(Convert.ChangeType(value, typeof(string))));
                    break;
                case "Notes":
                    if ((value == null)) {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, ()=> {this.Row["Notes"] = DBNull.Value;});
                            break;
                    }
                    this.Notes = ((string)(Convert.ChangeType(value, typeof(string))));
                    break;
                // Fractional numbers are rounded to the nearest even value before the range check,
                // so 3.6 becomes 4 and 2.5 becomes 2.
                case "UserDefined":
                    if ((value == null)) {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, ()=> {this.Row["UserDefined"] = DBNull.Value;});
                            break;
                    }
                    // Throws OverflowException when the value is outside the range of short.
                    this.UserDefined = ((short)(Convert.ChangeType(value, typeof(short))));
                    break;
                case "LastModifiedByUid":
                    // A null value becomes Guid.Empty here, not DBNull, just as for EducationUid.
                    this.LastModifiedByUid = ((System.Guid)(Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid))));
                    break;
                case "LastModifiedDate":
                    if ((value == null)) {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, ()=> {this.Row["LastModifiedDate"] = DBNull.Value;});
                            break;
                    }
                    // A string is parsed using the current culture before the LastModifiedDate
                    // setter converts the result to UTC.
                    this.LastModifiedDate = (System.DateTime)(Convert.ChangeType(value, typeof(System.DateTime)));
                    break;
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
}
