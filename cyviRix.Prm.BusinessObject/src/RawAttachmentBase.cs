/*
 * Wraps one DataRow of the RawAttachment table as an entity with typed properties, null-aware
 * generic accessors and a link to the Attachment that shares its key. Row access that bypasses the
 * typed setters goes through the context's entity lock, keyed by table name. Writes of defaults
 * and nulls take the write lock, while null checks and relation-key reads take the read lock. A
 * new row receives its defaults in the constructor before the relation is registered.
 * LastModifiedDate is kept in UTC in the row and shown in local time.
 */
namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RawAttachmentBase : Neo.Framework.EntityObject<RawAttachment>
    {
        public RawAttachmentBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
        {
            // When IsCreated is true, missing LastModifiedDate and UserDefined values are filled
            // in; a value already present is never overwritten.
            if (IsCreated == true)
            {
                Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,
                    delegate
                    {
                        // The default time is taken in UTC, matching the UTC storage that the
                        // LastModifiedDate setter uses.
                        if (Row["LastModifiedDate"] == System.DBNull.Value) Row["LastModifiedDate"] = System.DateTime.UtcNow;
                        // The short cast matches the Int16 type of the UserDefined column.
                        if (Row["UserDefined"] == System.DBNull.Value) Row["UserDefined"] = (short)1;
                        return;
                    } 
                );
            }
            //Attachment relations
            AddRelation<Attachment>("AttachmentRawAttachment", EntityMap.GetRelationInfo("AttachmentRawAttachment"), new Neo.Framework.ObjectRelationBase<Attachment>(this, "AttachmentRawAttachment", System.Data.Rule.None, System.Data.Rule.None));
        }

        //Basic Attributes
        public virtual System.Guid AttachmentUid
        {
            get
            {
                return GetRowValue<System.Guid>("AttachmentUid", false);
            }
            set
            {
                //NOAUDIT
                SetRowValue<System.Guid>("AttachmentUid", value, true);
            }
        }
        public virtual byte[] AttachmentContent
        {
            get
            {
                return GetRowValue<byte[]>("AttachmentContent", false);
            }
            set
            {
                //NOAUDIT
                SetRowValue<byte[]>("AttachmentContent", value, false);
            }
        }
        public virtual byte[] InkImage
        {
            get
            {
                return GetRowValue<byte[]>("InkImage", false);
            }
            set
            {
                //NOAUDIT
                SetRowValue<byte[]>("InkImage", value, false);
            }
        }
        public virtual System.DateTime LastModifiedDate //NOAUDIT
        {
            get
            {
                // The row value is treated as UTC. DateTime.MinValue is returned untouched, so an
                // unset date is not shifted by the local offset. In a UTC+2 zone, a stored 10:00
                // reads as 12:00.
                System.DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
                return (dt == System.DateTime.MinValue) ? dt : dt.ToLocalTime();
            }
            set
            {
                // Converted to UTC before storing, with MinValue again left as it is. A local
                // 12:00 in UTC+2 is stored as 10:00, which the getter turns back into 12:00.
                System.DateTime dt = (System.DateTime) System.Convert.ChangeType(value, typeof(System.DateTime));
                SetRowValue<System.DateTime>("LastModifiedDate", (dt == System.DateTime.MinValue) ? dt : dt.ToUniversalTime(), true);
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
                //NOAUDIT
                SetRowValue<short>("UserDefined", value, true);
            }
        }

        //Relation Attributes

        public virtual Attachment AttachmentRawAttachment
        {
            get
            {
                //SPECIAL CONCURRENCY HANDLING for Related Attribute:AttachmentRawAttachment
                object relationUid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName,
                    delegate
                    {
                        return Row["AttachmentUid"];
                    }
                );
                if (relationUid != System.DBNull.Value)
                {
                    // The Attachment is looked up by this object's own AttachmentUid, since both
                    // tables key on that column.
                    return (cyviRix.Prm.BusinessObject.Attachment)GetRelatedObject("Attachment", relationUid);
                }
                else
                    return null;
            }
            set//NOAUDIT
            {
                // Passes AttachmentUid as both column names because the link joins equal keys.
                SetRelatedObject(value, "AttachmentUid", "AttachmentUid");
            }
        }

        public virtual Attachment AttachmentRawAttachmentPreferred
        {
            get
            {
                //SPECIAL CONCURRENCY HANDLING for Related Attribute:AttachmentRawAttachment
                return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName,
                    delegate
                    {
                        object relationUid = Row["AttachmentUid"];
                        if (relationUid != System.DBNull.Value)
                        {
                            return (cyviRix.Prm.BusinessObject.Attachment)Context.GetObjectFromTable<Attachment>(relationUid, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred);
                        }
                        else
                            return null;
                    }
                );
            }
            set
            {
                SetRelatedObject(value, "AttachmentUid", "AttachmentUid");
            }
        }

        public override bool IsDBNullValue(string propName)
        {
            // Each check runs under the read lock; an unknown name reports false rather than
            // throwing.
            return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName,
                delegate
                {
                    switch (propName)
                    {
                        case "AttachmentUid": return Row["AttachmentUid"] == System.DBNull.Value;
                        case "AttachmentContent": return Row["AttachmentContent"] == System.DBNull.Value;
                        case "InkImage": return Row["InkImage"] == System.DBNull.Value;
                        case "LastModifiedDate": return Row["LastModifiedDate"] == System.DBNull.Value;
                        case "UserDefined": return Row["UserDefined"] == System.DBNull.Value;
                        default: return false;
                    }
                }
            );
        }

        public override bool IsComplete
        {
            get
            {
                // Only AttachmentUid and UserDefined are checked; LastModifiedDate and the binary
                // columns do not affect the result.
                return (Row["AttachmentUid"] != System.DBNull.Value) &&
                (Row["UserDefined"] != System.DBNull.Value);
            }
        }

        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "AttachmentUid": return AttachmentUid;
                // Nullable columns return null for DBNull before the typed getter is reached, so
                // callers can tell a missing value from a stored one. AttachmentUid is returned
                // directly.
                case "AttachmentContent": if (Row["AttachmentContent"] == System.DBNull.Value) return null; else return AttachmentContent;
                case "InkImage": if (Row["InkImage"] == System.DBNull.Value) return null; else return InkImage;
                case "LastModifiedDate": if (Row["LastModifiedDate"] == System.DBNull.Value) return null; else return LastModifiedDate;
                case "UserDefined": if (Row["UserDefined"] == System.DBNull.Value) return null; else return UserDefined;
                // The relation name is resolved here too, giving null when the key is DBNull.
                case "AttachmentRawAttachment": return AttachmentRawAttachment;
                default: return base.GetProperty(propName);
            }
        }
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                // A null key becomes Guid.Empty through the typed setter rather than DBNull.
                case "AttachmentUid": if (value == null) AttachmentUid = System.Guid.Empty; else AttachmentUid = (System.Guid) System.Convert.ChangeType(value, typeof(System.Guid)); break;
                case "AttachmentContent": if (value == null) //NOAUDIT
                    {
                        // For the other columns, a null bypasses the typed setter and writes
                        // DBNull directly under the write lock.
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,
                            delegate
                            {
                                return Row["AttachmentContent"] = System.DBNull.Value;
                            }
                        );
                    }
                    else AttachmentContent = (System.Byte[]) System.Convert.ChangeType(value, typeof(System.Byte[])); break; //NOAUDIT
                case "InkImage": if (value == null) //NOAUDIT
                    {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,
                            delegate
                            {
                                return Row["InkImage"] = System.DBNull.Value;
                            }
                        );
                    }
                    else InkImage = (System.Byte[]) System.Convert.ChangeType(value, typeof(System.Byte[])); break; //NOAUDIT
                case "LastModifiedDate": if (value == null) //NOAUDIT
                    {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,
                            delegate
                            {
                                return Row["LastModifiedDate"] = System.DBNull.Value;
                            }
                        );
                    }
                    else LastModifiedDate = (System.DateTime) System.Convert.ChangeType(value, typeof(System.DateTime)); break; //NOAUDIT
                case "UserDefined": if (value == null) //NOAUDIT
                    {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,
                            delegate
                            {
                                return Row["UserDefined"] = System.DBNull.Value;
                            }
                        );
                    }
                    else UserDefined = (short) System.Convert.ChangeType(value, typeof(short)); break; //NOAUDIT
                // Names not handled here, including AttachmentRawAttachment, go to the base
                // implementation.
                default: base.SetProperty(propName, value); break;
            }
        }
    }
}
