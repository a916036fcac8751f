/*
 * A row-backed entity for ListTranslationTemplate: each property reads or writes the column of the
 * same name in the underlying DataRow through GetRowValue and SetRowValue. A newly created object
 * has its key, Inactive, UserDefined and LastModifiedDate filled with defaults under the context's
 * write lock, which is keyed by table name. GetProperty and SetProperty give access by name. For
 * most columns they map DBNull to null and null back to DBNull, while the two Guid columns turn
 * null into Guid.Empty. LastModifiedDate is stored in UTC and returned in local time.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;
    using Neo.Core;
    using Neo.Framework;
    
    
    [ExcludeFromCodeCoverage()] 
    public class ListTranslationTemplateBase : EntityObject<ListTranslationTemplate>
    {
        public ListTranslationTemplateBase(System.Data.DataRow aRow, ObjectContext aContext) : 
                base(aRow, aContext)
        {
            // Defaults apply only to newly created objects, and only to columns still holding
            // DBNull, so values already present in the row are kept.
            if (IsCreated) {
                // The defaults are written under the same table-named write lock that SetProperty
                // takes when it writes DBNull.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    // "System.Guid TranslationTemplateUid"
                    if ((Row["TranslationTemplateUid"] == DBNull.Value)) {
                        Row["TranslationTemplateUid"] = System.Guid.NewGuid();
                    }
                    // "System.Boolean Inactive"
                    if ((Row["Inactive"] == DBNull.Value)) {
                        Row["Inactive"] = false;
                    }
                    // "System.Int16 UserDefined"
                    if ((Row["UserDefined"] == DBNull.Value)) {
                        Row["UserDefined"] = 1;
                    }
                    // "System.DateTime LastModifiedDate"
                    if ((Row["LastModifiedDate"] == DBNull.Value)) {
                        // The default is stored in UTC, consistent with the LastModifiedDate
                        // setter, which converts values to UTC before storing them.
                        Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    }
                });
            }
        }
        
        // "TranslationTemplateUid;ExternalID;Name;Notes;Inactive;UserDefined;LastModifiedByUid;LastModifiedDate;Document;"
        public virtual System.Guid TranslationTemplateUid
        {
            get
            {
                return GetRowValue<System.Guid>("TranslationTemplateUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("TranslationTemplateUid", value, true);
            }
        }

        public virtual string ExternalID
        {
            get
            {
                return GetRowValue<string>("ExternalID", false);
            }
            set
            {
                SetRowValue<string>("ExternalID", value, false);
            }
        }

        public virtual string Name
        {
            get
            {
                return GetRowValue<string>("Name", false);
            }
            set
            {
                SetRowValue<string>("Name", value, false);
            }
        }

        public virtual string Notes
        {
            get
            {
                return GetRowValue<string>("Notes", false);
            }
            set
            {
                SetRowValue<string>("Notes", value, false);
            }
        }

        public virtual bool Inactive
        {
            get
            {
                return GetRowValue<bool>("Inactive", true);
            }
            set
            {
                SetRowValue<bool>("Inactive", value, true);
            }
        }

        public virtual short UserDefined
        {
            get
            {
                return GetRowValue<short>("UserDefined", true);
            }
            set
            {
                SetRowValue<short>("UserDefined", value, true);
            }
        }

        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                return GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }

        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                DateTime result = GetRowValue<System.DateTime>("LastModifiedDate", true);
                // MinValue is returned untouched, so an unset date is never shifted by the
                // time-zone conversion.
                if (!(result == DateTime.MinValue))
                {
                    // ToLocalTime treats a value of unspecified kind as UTC; for example, 12:00
                    // stored in the row reads back as 14:00 in a UTC+2 zone.
                    return result.ToLocalTime();
                }
                return result;
            }
            set
            {
                value = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                // The value is converted to UTC before storage, and MinValue passes through
                // unchanged. For example, 14:00 local in a UTC+2 zone is stored as 12:00, and
                // ToUniversalTime treats a value of unspecified kind as local time.
                SetRowValue<System.DateTime>("LastModifiedDate", (value == DateTime.MinValue ? value : value.ToUniversalTime()), true);
            }
        }

        public virtual string Document
        {
            get
            {
                return GetRowValue<string>("Document", false);
            }
            set
            {
                SetRowValue<string>("Document", value, false);
            }
        }

        /// <summary>
        /// The check runs under the table's read lock. Names outside the nine columns return false
        /// rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () => {
                switch (propName)
                {
                    case "TranslationTemplateUid":
                        return Row["TranslationTemplateUid"] == DBNull.Value;
                    case "ExternalID":
                        return Row["ExternalID"] == DBNull.Value;
                    case "Name":
                        return Row["Name"] == DBNull.Value;
                    case "Notes":
                        return Row["Notes"] == DBNull.Value;
                    case "Inactive":
                        return Row["Inactive"] == DBNull.Value;
                    case "UserDefined":
                        return Row["UserDefined"] == DBNull.Value;
                    case "LastModifiedByUid":
                        return Row["LastModifiedByUid"] == DBNull.Value;
                    case "LastModifiedDate":
                        return Row["LastModifiedDate"] == DBNull.Value;
                    case "Document":
                        return Row["Document"] == DBNull.Value;
                }
                return false;
            });
        }

        /// <summary>
        /// True only when the key, Inactive and UserDefined are all non-DBNull; Name,
        /// LastModifiedDate and the remaining columns may still be DBNull.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return (!(Row["TranslationTemplateUid"] == DBNull.Value)
                            && (!(Row["Inactive"] == DBNull.Value)
                            && !(Row["UserDefined"] == DBNull.Value)));
            }
        }
        
        /// <summary>
        /// Most columns return null when the row holds DBNull, so callers receive null instead of a
        /// typed default. The two Guid columns go straight to their typed getters without that
        /// check.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "TranslationTemplateUid":
                    return TranslationTemplateUid;
                case "ExternalID":
                    if ((Row["ExternalID"] == DBNull.Value))
                    {
                        return null;
                    }
                    return ExternalID;
                case "Name":
                    if ((Row["Name"] == DBNull.Value))
                    {
                        return null;
                    }
                    return Name;
                case "Notes":
                    if ((Row["Notes"] == DBNull.Value))
                    {
                        return null;
                    }
                    return Notes;
                case "Inactive":
                    if ((Row["Inactive"] == DBNull.Value))
                    {
                        return null;
                    }
                    return Inactive;
                case "UserDefined":
                    if ((Row["UserDefined"] == DBNull.Value))
                    {
                        return null;
                    }
                    return UserDefined;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "LastModifiedDate":
                    if ((Row["LastModifiedDate"] == DBNull.Value))
                    {
                        return null;
                    }
                    // This branch goes through the property getter, so the returned date is
                    // already converted to local time.
                    return LastModifiedDate;
                case "Document":
                    if ((Row["Document"] == DBNull.Value))
                    {
                        return null;
                    }
                    return Document;
                default:
                    return base.GetProperty(propName);
            }
        }
        
        /// <summary>
        /// A null value writes DBNull under the table's write lock. Any other value is converted
        /// with Convert.ChangeType and then assigned through the typed setter. For example, the
        /// string "5" for UserDefined becomes short 5, while "abc" makes ChangeType throw
        /// FormatException.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "TranslationTemplateUid":
                    // A null value becomes Guid.Empty. A value that is already a Guid passes
                    // through ChangeType, but a string is not parsed and causes an
                    // InvalidCastException.
                    TranslationTemplateUid = (System.Guid)Convert.ChangeType((value == null ? (object)System.Guid.Empty : value), typeof(System.Guid));
                    break;
                case "ExternalID":
                    if ((value == null))
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
                    }
                    else
                    {
                        ExternalID = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                case "Name":
                    if ((value == null))
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["Name"] = DBNull.Value);
                    }
                    else
                    {
                        Name = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                case "Notes":
                    if ((value == null))
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["Notes"] = DBNull.Value);
                    }
                    else
                    {
                        Notes = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                case "Inactive":
                    if ((value == null))
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["Inactive"] = DBNull.Value);
                    }
                    else
                    {
                        Inactive = (bool)Convert.ChangeType(value, typeof(bool));
                    }
                    break;
                case "UserDefined":
                    if ((value == null))
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
                    }
                    else
                    {
                        UserDefined = (short)Convert.ChangeType(value, typeof(short));
                    }
                    break;
                case "LastModifiedByUid":
                    // The same null-to-Guid.Empty rule as the key column applies, so this column
                    // is never set to DBNull through SetProperty.
                    LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null ? (object)System.Guid.Empty : value), typeof(System.Guid));
                    break;
                case "LastModifiedDate":
                    if ((value == null))
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                    }
                    else
                    {
                        // Going through the setter means the converted value is shifted to UTC
                        // before it is stored.
                        LastModifiedDate = (System.DateTime)(Convert.ChangeType(value, typeof(System.DateTime)));
                    }
                    break;
                case "Document":
                    if ((value == null))
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["Document"] = DBNull.Value);
                    }
                    else
                    {
                        Document = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                default:
                    // Names outside the nine columns are handled by the base entity.
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
}
