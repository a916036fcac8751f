/*
 * Generated base entity for a case authorization code set: it exposes each column of its DataRow
 * as a typed property and holds two relation objects. When the row is newly created, the
 * constructor fills in missing default values under the context's write lock and then registers
 * the relations. Typed properties go through GetRowValue and SetRowValue. GetProperty and
 * SetProperty give access by name: they turn DBNull into null when reading, and turn null into
 * DBNull or Guid.Empty when writing. LastModifiedDate is stored in the row as UTC and returned in
 * local time.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// This object represents the properties and methods of a ListCaseAuthorizationCodeSet.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListCaseAuthorizationCodeSetBase : EntityObject<ListCaseAuthorizationCodeSet>
    {
        /// <summary>
        /// Created once in the constructor and returned by the matching public property, so callers
        /// always see the same relation instance.
        /// </summary>
        private readonly RelCaseAuthorizationCodeSetRelation _RelCaseAuthorizationCodeSetCaseAuthorizationCodeSet;
        private readonly RelCaseAuthorizationCodeSetProcedureRelation _RelCaseAuthorizationCodeSetProcedureCaseAuthorizationCodeSet;

        /// <summary>
        /// Constructs the object from an ObjectContext.
        /// </summary>
        public ListCaseAuthorizationCodeSetBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Defaults are filled only for newly created rows; rows loaded from the database keep
            // their stored values, including nulls.
            if (this.IsCreated)
            {
                // All default writes run as one action under the write lock keyed by the table
                // name, which is the same key IsDBNullValue and SetProperty use.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // Each default is applied only when the column is still DBNull, so a value the
                    // caller set before construction, such as a supplied key, is kept.
                    if (base.Row["CaseAuthorizationCodeSetUid"] == DBNull.Value)
                    {
                        base.Row["CaseAuthorizationCodeSetUid"] = System.Guid.NewGuid();
                    }
                    if (base.Row["Inactive"] == DBNull.Value)
                    {
                        base.Row["Inactive"] = false;
                    }
                    if (base.Row["UserDefined"] == DBNull.Value)
                    {
                        // Stored as 1, which matches the Int16 type that the UserDefined property
                        // reads back.
                        base.Row["UserDefined"] = 1;
                    }
                    if (base.Row["LastModifiedDate"] == DBNull.Value)
                    {
                        // Stamped with UTC time to match the setter, which converts to universal
                        // time before it stores.
                        base.Row["LastModifiedDate"] = DateTime.UtcNow;
                    }
                });
            }

            // Each relation is built with Rule.None for both update and delete, then registered
            // under the same name used to look up its RelationInfo from the entity map, so the two
            // names must stay identical.
            _RelCaseAuthorizationCodeSetCaseAuthorizationCodeSet = new RelCaseAuthorizationCodeSetRelation(this, "RelCaseAuthorizationCodeSetCaseAuthorizationCodeSet", Rule.None, Rule.None);
            this.AddRelation("RelCaseAuthorizationCodeSetCaseAuthorizationCodeSet", base.EntityMap.GetRelationInfo("RelCaseAuthorizationCodeSetCaseAuthorizationCodeSet"), _RelCaseAuthorizationCodeSetCaseAuthorizationCodeSet);
            _RelCaseAuthorizationCodeSetProcedureCaseAuthorizationCodeSet = new RelCaseAuthorizationCodeSetProcedureRelation(this, "RelCaseAuthorizationCodeSetProcedureCaseAuthorizationCodeSet", Rule.None, Rule.None);
            this.AddRelation("RelCaseAuthorizationCodeSetProcedureCaseAuthorizationCodeSet", base.EntityMap.GetRelationInfo("RelCaseAuthorizationCodeSetProcedureCaseAuthorizationCodeSet"), _RelCaseAuthorizationCodeSetProcedureCaseAuthorizationCodeSet);

        }
        /// <summary>
        /// Property CaseAuthorizationCodeSetUid of type uniqueidentifier
        /// </summary>
        public virtual System.Guid CaseAuthorizationCodeSetUid
        {
            get {
                return GetRowValue<System.Guid>("CaseAuthorizationCodeSetUid", false);
            }
            set {
                SetRowValue<System.Guid>("CaseAuthorizationCodeSetUid", value, true);
            }
        }
        /// <summary>
        /// Property ExternalID of type varchar
        /// </summary>
        public virtual System.String ExternalID
        {
            get {
                return GetRowValue<System.String>("ExternalID", false);
            }
            set {
                SetRowValue<System.String>("ExternalID", value, false);
            }
        }
        /// <summary>
        /// Property Name of type varchar
        /// </summary>
        public virtual System.String Name
        {
            get {
                return GetRowValue<System.String>("Name", true);
            }
            set {
                SetRowValue<System.String>("Name", value, true);
            }
        }
        /// <summary>
        /// Property Notes of type text
        /// </summary>
        public virtual System.String Notes
        {
            get {
                return GetRowValue<System.String>("Notes", false);
            }
            set {
                SetRowValue<System.String>("Notes", value, false);
            }
        }
        /// <summary>
        /// Property Inactive of type bit
        /// </summary>
        public virtual Boolean Inactive
        {
            get {
                return GetRowValue<Boolean>("Inactive", true);
            }
            set {
                SetRowValue<Boolean>("Inactive", value, true);
            }
        }
        /// <summary>
        /// Property UserDefined of type tinyint
        /// </summary>
        public virtual System.Int16 UserDefined
        {
            get {
                return GetRowValue<System.Int16>("UserDefined", true);
            }
            set {
                SetRowValue<System.Int16>("UserDefined", value, true);
            }
        }
        /// <summary>
        /// Property LastModifiedDate of type datetime
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            // The row holds UTC and the getter converts to local time. For example, a stored 08:00
            // UTC reads as 10:00 on a UTC+2 machine. DateTime.MinValue is passed through
            // unchanged, so it survives as an "unset" marker.
            get {
                System.DateTime result = GetRowValue<System.DateTime>("LastModifiedDate", true);
                if (result != DateTime.MinValue) return result.ToLocalTime();
                else return result;
            }
            set {
                // Mirror of the getter: a local 10:00 at UTC+2 is stored as 08:00, and MinValue is
                // stored as is. A value whose Kind is Unspecified is treated as local by
                // ToUniversalTime.
                System.DateTime val = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                SetRowValue<System.DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
            }
        }
        /// <summary>
        /// Property LastModifiedByUid of type uniqueidentifier
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get {
                return GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set {
                SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }

        /// <summary>
        /// Relationships for CaseAuthorizationCodeSet
        /// </summary>
        public RelCaseAuthorizationCodeSetRelation RelCaseAuthorizationCodeSetCaseAuthorizationCodeSet
        {
            get {
                return _RelCaseAuthorizationCodeSetCaseAuthorizationCodeSet;
            }
        }
        /// <summary>
        /// Relationships for CaseAuthorizationCodeSet
        /// </summary>
        public RelCaseAuthorizationCodeSetProcedureRelation RelCaseAuthorizationCodeSetProcedureCaseAuthorizationCodeSet
        {
            get {
                return _RelCaseAuthorizationCodeSetProcedureCaseAuthorizationCodeSet;
            }
        }
        /// <summary>
        /// See if the field value is DBNull.
        /// </summary>
        public override Boolean IsDBNullValue(String propName)
        {
            // Reads the column state under the read lock. A property name that is not one of these
            // eight columns returns false rather than throwing.
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>
            {
                switch (propName)
                {
                    case "CaseAuthorizationCodeSetUid": return (base.Row["CaseAuthorizationCodeSetUid"] == DBNull.Value);
                    case "ExternalID": return (base.Row["ExternalID"] == DBNull.Value);
                    case "Name": return (base.Row["Name"] == DBNull.Value);
                    case "Notes": return (base.Row["Notes"] == DBNull.Value);
                    case "Inactive": return (base.Row["Inactive"] == DBNull.Value);
                    case "UserDefined": return (base.Row["UserDefined"] == DBNull.Value);
                    case "LastModifiedDate": return (base.Row["LastModifiedDate"] == DBNull.Value);
                    case "LastModifiedByUid": return (base.Row["LastModifiedByUid"] == DBNull.Value);
                    default: return false;
                }
            });
        }
        /// <summary>
        /// A collective state of all properties
        /// <seealso cref="IsComplete"/>
        /// </summary>
        public override Boolean IsComplete {
            // Checks only the four columns that have no nullable counterpart in the typed setters.
            // ExternalID, Notes, LastModifiedDate and LastModifiedByUid may be null while the
            // entity still counts as complete.
            get {
                if (Row["CaseAuthorizationCodeSetUid"] == DBNull.Value) return false;
                if (Row["Name"] == DBNull.Value) return false;
                if (Row["Inactive"] == DBNull.Value) return false;
                if (Row["UserDefined"] == DBNull.Value) return false;
                return true;
            }
        }

        /// <summary>
        /// Gets a typed property for this object.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                // The two Guid columns go straight to their typed getters, without the
                // DBNull-to-null check the other columns use.
                case "CaseAuthorizationCodeSetUid": return this.CaseAuthorizationCodeSetUid;
                // For these columns a DBNull value is returned as null instead of going through
                // the typed getter, so callers can tell "no value" apart from a default value.
                case "ExternalID": if (base.Row["ExternalID"] == DBNull.Value) return null; else return this.ExternalID;
                case "Name": if (base.Row["Name"] == DBNull.Value) return null; else return this.Name;
                case "Notes": if (base.Row["Notes"] == DBNull.Value) return null; else return this.Notes;
                case "Inactive": if (base.Row["Inactive"] == DBNull.Value) return null; else return this.Inactive;
                case "UserDefined": if (base.Row["UserDefined"] == DBNull.Value) return null; else return this.UserDefined;
                case "LastModifiedDate": if (base.Row["LastModifiedDate"] == DBNull.Value) return null; else return this.LastModifiedDate;
                case "LastModifiedByUid": return this.LastModifiedByUid;
                // Names this class does not know are passed to the base implementation.
                default: return base.GetProperty(propName);
            }
        }
        /// <summary>
        /// Sets a typed property for this object.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                // A null value becomes Guid.Empty for both Guid columns, so these columns never
                // receive DBNull through this method.
                case "CaseAuthorizationCodeSetUid":
                    // Convert.ChangeType throws when the value cannot be converted to the target
                    // type, for example a string that is not a Guid.
                    this.CaseAuthorizationCodeSetUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "ExternalID":
                    // A null value writes DBNull directly under the write lock, bypassing the
                    // typed setter. Any other value is converted to the column type and then
                    // assigned through the typed property.
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["ExternalID"] = DBNull.Value);
                    else
                        this.ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "Name":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["Name"] = DBNull.Value);
                    else
                        this.Name = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "Notes":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["Notes"] = DBNull.Value);
                    else
                        this.Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "Inactive":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["Inactive"] = DBNull.Value);
                    else
                        this.Inactive = (Boolean)Convert.ChangeType(value, typeof(Boolean));
                    break;
                case "UserDefined":
                    // Convert.ChangeType to Int16 throws OverflowException for numbers outside the
                    // range −32768 to 32767, for example 40000.
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["UserDefined"] = DBNull.Value);
                    else
                        this.UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                case "LastModifiedDate":
                    // A non-null value goes through the LastModifiedDate setter, so it is
                    // converted to UTC just like a direct assignment. A null value clears the
                    // column without any conversion.
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["LastModifiedDate"] = DBNull.Value);
                    else
                        this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
                case "LastModifiedByUid":
                    this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                default:
                    // Names this class does not know are passed to the base implementation, which
                    // decides how to handle them.
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
}
