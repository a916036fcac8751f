/*
 * Wraps one DataRow of ListPatientCommunicationType as a typed entity. New objects get defaults
 * for the key, Inactive, LastModifiedDate and UserDefined, but only in columns that are still
 * DBNull. The typed properties read and write the row through GetRowValue and SetRowValue.
 * GetProperty and SetProperty add access by name, turning DBNull into null on read and null into
 * DBNull on write. Direct row writes and the DBNull checks in the constructor, SetProperty and
 * IsDBNullValue run under the context's lock keyed by emap.TableName. LastModifiedDate is stored
 * in UTC and returned in local time.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Entity base for ListPatientCommunicationType rows.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListPatientCommunicationTypeBase: EntityObject<ListPatientCommunicationType>
    {
        /// <summary>
        /// Defaults apply only when IsCreated is true, that is, for newly created objects. Values
        /// already present in the row are kept, because each default is written only over DBNull.
        /// All of these writes happen inside a single write lock.
        /// </summary>
        public ListPatientCommunicationTypeBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            if (!this.IsCreated)
                return;
            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (Action) (() =>
            {
                if (this.Row["PatientCommunicationTypeUid"] == DBNull.Value)
                    this.Row["PatientCommunicationTypeUid"] = (object) Guid.NewGuid();
                if (this.Row["Inactive"] == DBNull.Value)
                    this.Row["Inactive"] = (object) false;
                if (this.Row["LastModifiedDate"] == DBNull.Value)
                    this.Row["LastModifiedDate"] = (object) DateTime.UtcNow;
                // This return exits only the lambda; a UserDefined value that is already set is
                // left unchanged.
                if (this.Row["UserDefined"] != DBNull.Value)
                    return;
                this.Row["UserDefined"] = (object) 1;
            }));
        }

        public virtual Guid PatientCommunicationTypeUid
        {
            get
            {
                return this.GetRowValue<Guid>("PatientCommunicationTypeUid", false);
            }
            set
            {
                this.SetRowValue<Guid>("PatientCommunicationTypeUid", (object) value, true);
            }
        }

        public virtual string ExternalID
        {
            get
            {
                return this.GetRowValue<string>("ExternalID", false);
            }
            set
            {
                this.SetRowValue<string>("ExternalID", (object) value, false);
            }
        }

        public virtual bool Inactive
        {
            get
            {
                return this.GetRowValue<bool>("Inactive", true);
            }
            set
            {
                this.SetRowValue<bool>("Inactive", (object) value, true);
            }
        }

        public virtual string Name
        {
            get
            {
                return this.GetRowValue<string>("Name", true);
            }
            set
            {
                this.SetRowValue<string>("Name", (object) value, true);
            }
        }
        public virtual string Notes
        {
            get
            {
                return this.GetRowValue<string>("Notes", false);
            }
            set
            {
                this.SetRowValue<string>("Notes", (object) value, false);
            }
        }

        /// <summary>
        /// Stored in UTC and shown in local time.
        /// </summary>
        public virtual DateTime LastModifiedDate
        {
            get
            {
                DateTime rowValue = this.GetRowValue<DateTime>("LastModifiedDate", true);
                // DateTime.MinValue acts as an empty marker and is passed through unconverted.
                // Otherwise the stored value is treated as UTC and converted to local time; for
                // example, 08:00 stored becomes 10:00 on a machine at UTC+2.
                if (rowValue == DateTime.MinValue)
                    return rowValue;
                else
                    return rowValue.ToLocalTime();
            }
            set
            {
                DateTime dateTime = (DateTime) Convert.ChangeType((object) value, typeof (DateTime));
                // Convert.ChangeType of a DateTime to DateTime leaves it unchanged. MinValue is
                // stored as is, and any other value is converted to UTC. For example, a local
                // 10:00 at UTC+2 is stored as 08:00, while a value already of Kind Utc is kept
                // unchanged.
                this.SetRowValue<DateTime>("LastModifiedDate", (object) (DateTime)(dateTime == DateTime.MinValue ? dateTime : dateTime.ToUniversalTime()), true);
            }
        }
        public virtual Guid LastModifiedByUid
        {
            get
            {
                return this.GetRowValue<Guid>("LastModifiedByUid", false);
            }
            set
            {
                this.SetRowValue<Guid>("LastModifiedByUid", (object) value, false);
            }
        }

        public virtual short UserDefined
        {
            get
            {
                return this.GetRowValue<short>("UserDefined", true);
            }
            set
            {
                this.SetRowValue<short>("UserDefined", (object) value, true);
            }
        }

        /// <summary>
        /// Reports whether the named column holds DBNull, checked under a read lock. Any name not
        /// listed, including null, returns false rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, (Func<bool>) (() =>
            {
                if (propName == "PatientCommunicationTypeUid")
                    return this.Row["PatientCommunicationTypeUid"] == DBNull.Value;
                if (propName == "ExternalID")
                    return this.Row["ExternalID"] == DBNull.Value;
                if (propName == "Inactive")
                    return this.Row["Inactive"] == DBNull.Value;
                if (propName == "Name")
                    return this.Row["Name"] == DBNull.Value;
                if (propName == "Notes")
                    return this.Row["Notes"] == DBNull.Value;
                if (propName == "LastModifiedDate")
                    return this.Row["LastModifiedDate"] == DBNull.Value;
                if (propName == "LastModifiedByUid")
                    return this.Row["LastModifiedByUid"] == DBNull.Value;
                return propName == "UserDefined" && this.Row["UserDefined"] == DBNull.Value;
            }));
        }

        /// <summary>
        /// True only when the key, Inactive, Name and UserDefined all hold values. ExternalID,
        /// Notes, LastModifiedDate and LastModifiedByUid are not checked.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return this.Row["PatientCommunicationTypeUid"] != DBNull.Value && this.Row["Inactive"] != DBNull.Value && this.Row["Name"] != DBNull.Value && this.Row["UserDefined"] != DBNull.Value;
            }
        }

        /// <summary>
        /// Returns null for a DBNull column instead of the typed default. The two Guid properties
        /// skip that check and go straight to their getters. LastModifiedDate comes back in local
        /// time through its getter.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "PatientCommunicationTypeUid":
                    return (object)this.PatientCommunicationTypeUid;
                case "ExternalID":
                    if (this.Row["ExternalID"] == DBNull.Value)
                        return (object)null;
                    else
                        return (object)this.ExternalID;
                case "Inactive":
                    if (this.Row["Inactive"] == DBNull.Value)
                        return (object)null;
                    else
                        return (object)this.Inactive;
                case "Name":
                    if (this.Row["Name"] == DBNull.Value)
                        return (object)null;
                    else
                        return (object)this.Name;
                case "Notes":
                    if (this.Row["Notes"] == DBNull.Value)
                        return (object)null;
                    else
                        return (object)this.Notes;
                case "LastModifiedDate":
                    if (this.Row["LastModifiedDate"] == DBNull.Value)
                        return (object)null;
                    else
                        return (object)this.LastModifiedDate;
                case "LastModifiedByUid":
                    return (object)this.LastModifiedByUid;
                case "UserDefined":
                    if (this.Row["UserDefined"] == DBNull.Value)
                        return (object)null;
                    else
                        return (object)this.UserDefined;
                default:
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Null writes DBNull straight into the row under the write lock, bypassing the typed
        /// setter. Any other value goes through Convert.ChangeType and then the setter. For
        /// example, the string "true" becomes true for Inactive, and the int 5 becomes (short)5 for
        /// UserDefined. A value that cannot be converted throws.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "PatientCommunicationTypeUid":
                    // Null becomes Guid.Empty rather than DBNull. Convert.ChangeType only accepts
                    // a value that is already a Guid, so a string such as a Guid's text throws.
                    this.PatientCommunicationTypeUid = (Guid) Convert.ChangeType(value == null ? (object) Guid.Empty : value, typeof (Guid));
                    break;
                case "ExternalID":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, (Func<object>) (() =>
                        {
                            object obj = (object) DBNull.Value;
                            this.Row["ExternalID"] = obj;
                            return obj;
                        }));
                        break;
                    }
                    else
                    {
                        this.ExternalID = (string) Convert.ChangeType(value, typeof (string));
                        break;
                    }
                case "Inactive":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, (Func<object>) (() =>
                        {
                            object obj = (object) DBNull.Value;
                            this.Row["Inactive"] = obj;
                            return obj;
                        }));
                        break;
                    }
                    else
                    {
                        this.Inactive = (bool) Convert.ChangeType(value, typeof (bool));
                        break;
                    }
                case "Name":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, (Func<object>) (() =>
                        {
                            object obj = (object) DBNull.Value;
                            this.Row["Name"] = obj;
                            return obj;
                        }));
                        break;
                    }
                    else
                    {
                        this.Name = (string) Convert.ChangeType(value, typeof (string));
                        break;
                    }
                case "Notes":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, (Func<object>) (() =>
                        {
                            object obj = (object) DBNull.Value;
                            this.Row["Notes"] = obj;
                            return obj;
                        }));
                        break;
                    }
                    else
                    {
                        this.Notes = (string) Convert.ChangeType(value, typeof (string));
                        break;
                    }
                case "LastModifiedDate":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, (Func<object>) (() =>
                        {
                            object obj = (object) DBNull.Value;
                            this.Row["LastModifiedDate"] = obj;
                            return obj;
                        }));
                        break;
                    }
                    else
                    {
                        // Goes through the property setter, so the stored value is converted to
                        // UTC.
                        this.LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof (DateTime));
                        break;
                    }
                case "LastModifiedByUid":
                    // As with the key, null is stored as Guid.Empty rather than DBNull.
                    this.LastModifiedByUid = (Guid) Convert.ChangeType(value == null ? (object) Guid.Empty : value, typeof (Guid));
                    break;
                case "UserDefined":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, (Func<object>) (() =>
                        {
                            object obj = (object) DBNull.Value;
                            this.Row["UserDefined"] = obj;
                            return obj;
                        }));
                        break;
                    }
                    else
                    {
                        this.UserDefined = (short) Convert.ChangeType(value, typeof (short));
                        break;
                    }
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
}
