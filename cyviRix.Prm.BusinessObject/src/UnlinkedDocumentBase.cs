/*
 * Gives typed access to one row of the UnlinkedDocument table and to the five entities that row
 * points at. Each scalar property reads or writes a column through GetRowValue and SetRowValue.
 * Each relation property reads its foreign key column under the context's read lock for the table
 * and then resolves the related object. The constructor fills defaults into a newly created row,
 * and the name-based GetProperty, SetProperty and IsDBNullValue dispatch column and relation names
 * to the same properties. Last-modified dates are kept in UTC in the row and shown in local time.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class UnlinkedDocumentBase : EntityObject<UnlinkedDocument>
    {
        /// <summary>
        /// Only a newly created row gets defaults, and only for columns that are still DBNull, so
        /// values already in the row are kept; for example, a new row with no UserDefined gets
        /// (short)1, while one whose Inactive is already true keeps true.
        /// </summary>
        public UnlinkedDocumentBase(DataRow aRow, ObjectContext aContext) : base (aRow, aContext)
        {
            if (IsCreated)
            {
                // The defaults are written inside the context's write lock keyed by this table's
                // name, the same key the getters below pass to the read lock.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // A fresh Guid becomes the row key when none was supplied.
                    if (Row["UnlinkedDocumentUid"] == DBNull.Value) Row["UnlinkedDocumentUid"] = Guid.NewGuid();
                    if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
                    // The cast keeps the default the same Int16 type that the UserDefined property
                    // reads and writes.
                    if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = (short)1;
                    // Seeded with UtcNow, which matches the UTC form the LastModifiedDate setter
                    // stores.
                    if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                    if (Row["LinkingFailed"] == DBNull.Value) Row["LinkingFailed"] = false;
                });
            }
            // Registers the five relations by name with their relation info from the entity map;
            // this runs for every row, created or loaded.
            AddRelation("Attachment", base.EntityMap.GetRelationInfo("Attachment"));
            AddRelation("DocumentLinkingFolderType", base.EntityMap.GetRelationInfo("DocumentLinkingFolderType"));
            AddRelation("Message", base.EntityMap.GetRelationInfo("Message"));
            AddRelation("RejectedBy", base.EntityMap.GetRelationInfo("RejectedBy"));
            AddRelation("UnlinkedDocumentLinkingLock", base.EntityMap.GetRelationInfo("UnlinkedDocumentLinkingLock"));
        }

        /// <summary>
        /// The strongly-typed property for UnlinkedDocument.UnlinkedDocumentUid
        /// </summary>
        /// <value>This is a System.Guid value (nullable: False) </value>
		public virtual Guid UnlinkedDocumentUid
        {
            get
            {
                return this.GetRowValue<Guid>("UnlinkedDocumentUid", false);
            }
            set
            {
                this.SetRowValue<Guid>("UnlinkedDocumentUid", value, true);
            }
        }
        
        /// <summary>
        /// The strongly-typed property for UnlinkedDocument.AttachmentUid
        /// </summary>
        /// <value>This is a System.Guid value (nullable: False) </value>
		public virtual Guid AttachmentUid
        {
            get
            {
                return this.GetRowValue<Guid>("AttachmentUid", false);
            }
            set
            {
                this.SetRowValue<Guid>("AttachmentUid", value, true);
            }
        }
        
        /// <summary>
        /// The strongly-typed property for UnlinkedDocument.DocumentLinkingFolderTypeUid
        /// </summary>
        /// <value>This is a System.Guid value (nullable: False) </value>
		public virtual Guid DocumentLinkingFolderTypeUid
        {
            get
            {
                return this.GetRowValue<Guid>("DocumentLinkingFolderTypeUid", false);
            }
            set
            {
                this.SetRowValue<Guid>("DocumentLinkingFolderTypeUid", value, true);
            }
        }
        
        /// <summary>
        /// The strongly-typed property for UnlinkedDocument.UnlinkedDocumentLinkingLockUid
        /// </summary>
        /// <value>This is a System.Guid value (nullable: True) </value>
		public virtual Guid UnlinkedDocumentLinkingLockUid
        {
            get
            {
                return this.GetRowValue<Guid>("UnlinkedDocumentLinkingLockUid", false);
            }
            set
            {
                // The four Guid columns the summaries mark nullable pass false as SetRowValue's
                // last argument, and the non-nullable ones pass true; the getter's type is Guid
                // and cannot carry null, so IsDBNullValue is how to ask whether this column is
                // DBNull.
                this.SetRowValue<Guid>("UnlinkedDocumentLinkingLockUid", value, false);
            }
        }
        
        /// <summary>
        /// The strongly-typed property for UnlinkedDocument.RejectedByUid
        /// </summary>
        /// <value>This is a System.Guid value (nullable: True) </value>
		public virtual Guid RejectedByUid
        {
            get
            {
                return this.GetRowValue<Guid>("RejectedByUid", false);
            }
            set
            {
                this.SetRowValue<Guid>("RejectedByUid", value, false);
            }
        }
        
        /// <summary>
        /// The strongly-typed property for UnlinkedDocument.MessageUid
        /// </summary>
        /// <value>This is a System.Guid value (nullable: True) </value>
		public virtual Guid MessageUid
        {
            get
            {
                return this.GetRowValue<Guid>("MessageUid", false);
            }
            set
            {
                this.SetRowValue<Guid>("MessageUid", value, false);
            }
        }
        
        /// <summary>
        /// The strongly-typed property for UnlinkedDocument.Inactive
        /// </summary>
        /// <value>This is a System.Boolean value (nullable: False) </value>
		public virtual bool Inactive
        {
            get
            {
                return this.GetRowValue<bool>("Inactive", true);
            }
            set
            {
                this.SetRowValue<bool>("Inactive", value, true);
            }
        }
        
        /// <summary>
        /// The strongly-typed property for UnlinkedDocument.UserDefined
        /// </summary>
        /// <value>This is a System.Int16 value (nullable: False) </value>
		public virtual short UserDefined
        {
            get
            {
                return this.GetRowValue<short>("UserDefined", true);
            }
            set
            {
                this.SetRowValue<short>("UserDefined", value, true);
            }
        }
        
        /// <summary>
        /// The strongly-typed property for UnlinkedDocument.LastModifiedByUid
        /// </summary>
        /// <value>This is a System.Guid value (nullable: True) </value>
		public virtual Guid LastModifiedByUid
        {
            get
            {
                return this.GetRowValue<Guid>("LastModifiedByUid", false);
            }
            set
            {
                this.SetRowValue<Guid>("LastModifiedByUid", value, false);
            }
        }
        
        /// <summary>
        /// The strongly-typed property for UnlinkedDocument.LastModifiedDate
        /// </summary>
        /// <value>This is a System.DateTime value (nullable: False) </value> 
		public virtual DateTime LastModifiedDate
        {
            get
            {
                var result = this.GetRowValue<DateTime>("LastModifiedDate", true);
                // MinValue is returned as is, so an unset date is not shifted by the local offset;
                // otherwise the stored UTC value becomes local, e.g. 12:00 stored with the machine
                // at UTC+02:00 reads back as 14:00.
                return result == DateTime.MinValue ? result : result.ToLocalTime();
            }
            set
            {
                // ChangeType leaves a DateTime unchanged, and the value is then stored in UTC
                // unless it is MinValue, so 14:00 local at UTC+02:00 is stored as 12:00;
                // ToUniversalTime treats a value of kind Unspecified as local and leaves a Utc
                // value as it is.
                var dateval = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                this.SetRowValue<DateTime>("LastModifiedDate", dateval == DateTime.MinValue ? dateval : dateval.ToUniversalTime(), true);
            }
        }
        
        /// <summary>
        /// The strongly-typed property for UnlinkedDocument.LinkingFailed
        /// </summary>
        /// <value>This is a System.Boolean value (nullable: False) </value>
		public virtual bool LinkingFailed
        {
            get
            {
                return this.GetRowValue<bool>("LinkingFailed", true);
            }
            set
            {
                this.SetRowValue<bool>("LinkingFailed", value, true);
            }
        }
        
        /// <summary>
        /// Strongly-typed access to the related Attachment
        /// </summary>
        public virtual Attachment Attachment 
        {
            get
            {
                // The key is read under the read lock, but GetRelatedObject runs after the lock is
                // released; a DBNull key returns null without any lookup.
                object key = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["AttachmentUid"]);
                if (!(key is DBNull))
                {
                    return (Attachment)GetRelatedObject("Attachment", key);
                }
                return null;
            }
            set
            {
                // SetRelatedObject is given the column in this row and the key column of the
                // related object; here both are named AttachmentUid.
                SetRelatedObject(value, "AttachmentUid", "AttachmentUid");
            }
        }

        /// <summary>
        /// Unlike Attachment, this form reads the key and loads the object by key through
        /// Context.GetObjectFromTable inside one read lock, without going through the relation
        /// registered in the constructor; its setter is the same.
        /// </summary>
        public virtual Attachment AttachmentPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object key = Row["AttachmentUid"];
                    return key is DBNull ? null : Context.GetObjectFromTable<Attachment>(key);
                });
            }
            set
            {
                SetRelatedObject(value, "AttachmentUid", "AttachmentUid");
            }
        }
        
        /// <summary>
        /// Strongly-typed access to the related ListDocumentLinkingFolderType
        /// </summary>
        public virtual ListDocumentLinkingFolderType DocumentLinkingFolderType 
        {
            get
            {
                object key = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["DocumentLinkingFolderTypeUid"]);
                if (!(key is DBNull))
                {
                    return (ListDocumentLinkingFolderType)GetRelatedObject("ListDocumentLinkingFolderType", key);
                }
                return null;
            }
            set
            {
                SetRelatedObject(value, "DocumentLinkingFolderTypeUid", "DocumentLinkingFolderTypeUid");
            }
        }

        public virtual ListDocumentLinkingFolderType DocumentLinkingFolderTypePreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object key = Row["DocumentLinkingFolderTypeUid"];
                    return key is DBNull ? null : Context.GetObjectFromTable<ListDocumentLinkingFolderType>(key);
                });
            }
            set
            {
                SetRelatedObject(value, "DocumentLinkingFolderTypeUid", "DocumentLinkingFolderTypeUid");
            }
        }
        
        /// <summary>
        /// Strongly-typed access to the related Message
        /// </summary>
        public virtual Message Message 
        {
            get
            {
                object key = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["MessageUid"]);
                if (!(key is DBNull))
                {
                    return (Message)GetRelatedObject("Message", key);
                }
                return null;
            }
            set
            {
                SetRelatedObject(value, "MessageUid", "MessageUid");
            }
        }

        public virtual Message MessagePreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object key = Row["MessageUid"];
                    return key is DBNull ? null : Context.GetObjectFromTable<Message>(key);
                });
            }
            set
            {
                SetRelatedObject(value, "MessageUid", "MessageUid");
            }
        }
        
        /// <summary>
        /// Strongly-typed access to the related Person
        /// </summary>
        public virtual Person RejectedBy 
        {
            get
            {
                object key = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["RejectedByUid"]);
                if (!(key is DBNull))
                {
                    return (Person)GetRelatedObject("Person", key);
                }
                return null;
            }
            set
            {
                // RejectedByUid in this row is matched to the PersonUid key of the related Person,
                // so here the two column names passed to SetRelatedObject differ.
                SetRelatedObject(value, "RejectedByUid", "PersonUid");
            }
        }

        public virtual Person RejectedByPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object key = Row["RejectedByUid"];
                    return key is DBNull ? null : Context.GetObjectFromTable<Person>(key);
                });
            }
            set
            {
                SetRelatedObject(value, "RejectedByUid", "PersonUid");
            }
        }
        
        /// <summary>
        /// Strongly-typed access to the related UnlinkedDocumentLinkingLock
        /// </summary>
        public virtual UnlinkedDocumentLinkingLock UnlinkedDocumentLinkingLock 
        {
            get
            {
                object key = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["UnlinkedDocumentLinkingLockUid"]);
                if (!(key is DBNull))
                {
                    // A DBNull lock key yields null, so a document with no linking lock set
                    // returns null here.
                    return (UnlinkedDocumentLinkingLock)GetRelatedObject("UnlinkedDocumentLinkingLock", key);
                }
                return null;
            }
            set
            {
                SetRelatedObject(value, "UnlinkedDocumentLinkingLockUid", "UnlinkedDocumentLinkingLockUid");
            }
        }

        /// <summary>
        /// Like the other Preferred getters, this one loads the lock by key from the context's
        /// table for its type inside the read lock and returns null for a DBNull key.
        /// </summary>
        public virtual UnlinkedDocumentLinkingLock UnlinkedDocumentLinkingLockPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object key = Row["UnlinkedDocumentLinkingLockUid"];
                    return key is DBNull ? null : Context.GetObjectFromTable<UnlinkedDocumentLinkingLock>(key);
                });
            }
            set
            {
                SetRelatedObject(value, "UnlinkedDocumentLinkingLockUid", "UnlinkedDocumentLinkingLockUid");
            }
        }

        /// <summary>
        /// Reports whether the named column holds DBNull, reading under the table's read lock;
        /// names that are not columns, including relation names, return false rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "UnlinkedDocumentUid":
                        return Row["UnlinkedDocumentUid"] == DBNull.Value;

                    case "AttachmentUid":
                        return Row["AttachmentUid"] == DBNull.Value;

                    case "DocumentLinkingFolderTypeUid":
                        return Row["DocumentLinkingFolderTypeUid"] == DBNull.Value;

                    case "UnlinkedDocumentLinkingLockUid":
                        return Row["UnlinkedDocumentLinkingLockUid"] == DBNull.Value;

                    case "RejectedByUid":
                        return Row["RejectedByUid"] == DBNull.Value;

                    case "MessageUid":
                        return Row["MessageUid"] == DBNull.Value;

                    case "Inactive":
                        return Row["Inactive"] == DBNull.Value;

                    case "UserDefined":
                        return Row["UserDefined"] == DBNull.Value;

                    case "LastModifiedByUid":
                        return Row["LastModifiedByUid"] == DBNull.Value;

                    case "LastModifiedDate":
                        return Row["LastModifiedDate"] == DBNull.Value;

                    case "LinkingFailed":
                        return Row["LinkingFailed"] == DBNull.Value;

                    default:
                        return false;
                }
            });
        }
        
        /// <summary>
        /// True only when UnlinkedDocumentUid, AttachmentUid, DocumentLinkingFolderTypeUid,
        /// Inactive, UserDefined and LinkingFailed are all non-null; the constructor defaults four
        /// of these, so a new row counts as complete only once AttachmentUid and
        /// DocumentLinkingFolderTypeUid are set.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return Row["UnlinkedDocumentUid"] != DBNull.Value &&
                       Row["AttachmentUid"] != DBNull.Value &&
                       Row["DocumentLinkingFolderTypeUid"] != DBNull.Value &&
                       Row["Inactive"] != DBNull.Value &&
                       Row["UserDefined"] != DBNull.Value &&
                       Row["LinkingFailed"] != DBNull.Value;
            }
        }

        /// <summary>
        /// Resolves a column or relation name to a boxed value. Guid columns return their getter's
        /// value directly. The bool, short and DateTime columns return null when the column is
        /// DBNull, so callers can tell an unset value from false, 0 or MinValue. Unknown names go
        /// to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "UnlinkedDocumentUid":
                    return this.UnlinkedDocumentUid;

                case "AttachmentUid":
                    return this.AttachmentUid;

                case "DocumentLinkingFolderTypeUid":
                    return this.DocumentLinkingFolderTypeUid;

                case "UnlinkedDocumentLinkingLockUid":
                    return this.UnlinkedDocumentLinkingLockUid;

                case "RejectedByUid":
                    return this.RejectedByUid;

                case "MessageUid":
                    return this.MessageUid;

                case "Inactive":
                    if (this.Row["Inactive"] == DBNull.Value)
                        return null;

                    return this.Inactive;

                case "UserDefined":
                    if (this.Row["UserDefined"] == DBNull.Value)
                        return null;

                    return this.UserDefined;

                case "LastModifiedByUid":
                    return this.LastModifiedByUid;

                case "LastModifiedDate":
                    if (this.Row["LastModifiedDate"] == DBNull.Value)
                        return null;

                    return this.LastModifiedDate;

                case "LinkingFailed":
                    if (this.Row["LinkingFailed"] == DBNull.Value)
                        return null;

                    return this.LinkingFailed;

                // Relation names go through the non-Preferred getters, which return null when the
                // key column is DBNull.
                case "Attachment":
                    return this.Attachment;

                case "DocumentLinkingFolderType":
                    return this.DocumentLinkingFolderType;

                case "Message":
                    return this.Message;

                case "RejectedBy":
                    return this.RejectedBy;

                case "UnlinkedDocumentLinkingLock":
                    return this.UnlinkedDocumentLinkingLock;

                default:
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Writes a value by name, converting it with Convert.ChangeType to the property's type and
        /// then calling the typed setter, so the typed setters' rules, such as UTC conversion,
        /// still apply.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "UnlinkedDocumentUid":
                    // A null value is handed to the setter as Guid.Empty, not as DBNull. A Guid
                    // passes through ChangeType unchanged, but a string, even a Guid's text form,
                    // throws InvalidCastException because Guid cannot be produced through
                    // IConvertible.
                    this.UnlinkedDocumentUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;

                case "AttachmentUid":
                    this.AttachmentUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;

                case "DocumentLinkingFolderTypeUid":
                    this.DocumentLinkingFolderTypeUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;

                case "UnlinkedDocumentLinkingLockUid":
                    this.UnlinkedDocumentLinkingLockUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;

                case "RejectedByUid":
                    this.RejectedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;

                case "MessageUid":
                    this.MessageUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;

                // For the bool, short and DateTime columns, null writes DBNull directly under the
                // write lock, bypassing the typed setter, and GetProperty then returns null for
                // that name.
                case "Inactive":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
                    }
                    else
                    {
                        this.Inactive = (bool)Convert.ChangeType(value, typeof(bool));
                    }
                    break;

                case "UserDefined":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
                    }
                    else
                    {
                        // ChangeType converts numeric or string input to short, e.g. 5 or "5"
                        // becomes 5, while 70000 throws OverflowException because it is outside
                        // Int16's range.
                        this.UserDefined = (short)Convert.ChangeType(value, typeof(short));
                    }
                    break;

                case "LastModifiedByUid":
                    this.LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;

                case "LastModifiedDate":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                    }
                    else
                    {
                        // The converted DateTime goes through the LastModifiedDate setter, so it
                        // is stored in UTC.
                        this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    }
                    break;

                case "LinkingFailed":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LinkingFailed"] = DBNull.Value);
                    }
                    else
                    {
                        this.LinkingFailed = (bool)Convert.ChangeType(value, typeof(bool));
                    }
                    break;

                default:
                    // Names this class does not handle are left to the base class.
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
}
