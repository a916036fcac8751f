/*
 * Wraps one ADO.NET DataRow as a change-request entity. Typed properties read and write its
 * columns and turn DBNull into fixed defaults (Guid.Empty, null, 0, false, DateTime.MinValue) and
 * back. The constructor fills a few defaults on newly created rows and registers six named
 * relations. Relation properties turn foreign-key columns into related objects, either through
 * GetRelatedObject or through Context.GetObjectFromTable with Preferred load rules. GetProperty,
 * SetProperty and IsDBNullValue dispatch on property-name strings to the same columns, and most
 * row access goes through Context.EntityObjectLock keyed by emap.TableName.
 */
using System;
using System.Data;

using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Row, Context, emap, RowState, IsCreated and the relation helpers are not declared in this
    /// class, so they come from EntityObject&lt;MessageERxChangeRequest&gt;; every accessor relies
    /// on Row already being bound by the base constructor.
    /// </summary>
    public class MessageERxChangeRequestBase : EntityObject<MessageERxChangeRequest>
    {
        /// <summary>
        /// The base constructor runs first and binds aRow and aContext. Defaults are then applied
        /// only to newly created rows, and the relations are registered for every instance, whether
        /// new or loaded.
        /// </summary>
        public MessageERxChangeRequestBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            // Rows loaded from storage skip this block, so their stored DBNull values stay DBNull
            // and reach the getters' DBNull branches.
            if (IsCreated)
            {
                // The three default writes share one write-lock call on this table's name rather
                // than taking the lock once per column.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {

                    // A value already present wins, so a caller that put a MessageUid into the row
                    // before construction keeps it. Only DBNull is replaced by a fresh Guid, which
                    // also satisfies IsComplete's MessageUid check.
                    if (Row["MessageUid"] == DBNull.Value)
                        Row["MessageUid"] = Guid.NewGuid();

                    // Defaulting RefillQuantity to 0 satisfies IsComplete's second check.
                    // eRxInboundUid gets no default, so a new row stays incomplete until that
                    // column is set.
                    if (Row["RefillQuantity"] == DBNull.Value)
                        Row["RefillQuantity"] = 0;

                    // The stored default is UTC. The LastModifiedDate getter converts it to local
                    // time when read.
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        Row["LastModifiedDate"] = DateTime.UtcNow;

                });
            }
            // Each relation is registered under a name, with its info looked up in EntityMap under
            // the same name. AddRelation is called before any relation property can be used on
            // this instance.
            AddRelation("eRxOutbound", EntityMap.GetRelationInfo("eRxOutbound"));
            AddRelation("eRxMessageDenyReason", EntityMap.GetRelationInfo("eRxMessageDenyReason"));
            // Message is the only relation given an explicit ObjectRelationBase, built with
            // Rule.None and Rule.Cascade. The other five use the AddRelation overload without one.
            AddRelation<Message>("Message", EntityMap.GetRelationInfo("Message"), new ObjectRelationBase<Message>(this, "Message",Rule.None, Rule.Cascade));
            AddRelation("eRxInbound", EntityMap.GetRelationInfo("eRxInbound"));
            AddRelation("RelVisitMedication", EntityMap.GetRelationInfo("RelVisitMedication"));
            AddRelation("Visit", EntityMap.GetRelationInfo("Visit"));
        }
        #region Properties
        // MessageUid
        public virtual System.Guid MessageUid
        {
            // Detached or Deleted rows return Guid.Empty before Row is indexed, because DataRow
            // throws when the current version of a deleted row is read.
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
                        return System.Guid.Empty;

                    object returnValue = Row["MessageUid"];
                    return returnValue == DBNull.Value ? System.Guid.Empty : (System.Guid)returnValue;
                });
            }
            set
            {
                // Guid.Empty is stored as DBNull, and the getter maps DBNull back to Guid.Empty,
                // so Empty round-trips and IsDBNullValue("MessageUid") then reports true.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["MessageUid"] = Guid.Empty.Equals(value) ? DBNull.Value : (object)value);
            }
        }

        // Body
        public virtual string Body
        {
            // Returns null both for a Detached or Deleted row and for a DBNull column, so callers
            // cannot tell those cases apart from the value alone.
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
                        return null;

                    object returnValue = Row["Body"];
                    return returnValue == DBNull.Value ? null : (string)returnValue;
                });
            }
            set
            {
                // Null becomes DBNull and any other string is stored as is, including an empty
                // string.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Body"] = value == null ? (object)DBNull.Value : value);
            }
        }

        // eRxInboundUid
        public virtual System.Guid eRxInboundUid
        {
            // eRxInboundUid is one of the three columns IsComplete requires. Assigning Guid.Empty
            // stores DBNull and makes IsComplete false again.
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
                        return System.Guid.Empty;

                    object returnValue = Row["eRxInboundUid"];
                    return returnValue == DBNull.Value ? System.Guid.Empty : (System.Guid)returnValue;
                });
            }
            set
            {
                // Same Empty-to-DBNull rule as MessageUid. The eRxInbound relation property reads
                // this column to find its object.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["eRxInboundUid"] = Guid.Empty.Equals(value) ? DBNull.Value : (object)value);
            }
        }

        // eRxOutboundUid
        public virtual System.Guid eRxOutboundUid
        {
            // An optional link: IsComplete does not check it. Detached or Deleted rows read as
            // Guid.Empty.
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
                        return System.Guid.Empty;

                    object returnValue = Row["eRxOutboundUid"];
                    return returnValue == DBNull.Value ? System.Guid.Empty : (System.Guid)returnValue;
                });
            }
            set
            {
                // Writing Guid.Empty clears the link, after which the eRxOutbound property returns
                // null without a lookup.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["eRxOutboundUid"] = Guid.Empty.Equals(value) ? DBNull.Value : (object)value);
            }
        }

        // AcceptChangeRequest
        public virtual System.Int16 AcceptChangeRequest
        {
            // Detached or Deleted rows read as 0. Otherwise the column value is unboxed straight
            // to Int16, so the column must hold a boxed Int16; a boxed Int32 fails the unbox.
            // Callers that may meet DBNull read AcceptChangeRequestNull or check IsDBNullValue
            // first.
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
                        return (System.Int16)0;

                    object returnValue = Row["AcceptChangeRequest"];
                    return (System.Int16)(returnValue == DBNull.Value ? null : returnValue);
                });
            }
            set
            {
                // This setter always writes a value. Clearing the column to DBNull goes through
                // AcceptChangeRequestNull or SetProperty with null.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AcceptChangeRequest"] = value);
            }
        }
        /// <summary>
        /// Nullable view of the same column: DBNull becomes null, and any other value is read again
        /// through the AcceptChangeRequest getter.
        /// </summary>
        public virtual System.Nullable<System.Int16> AcceptChangeRequestNull
        {
            get
            {
                object value;
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    value = Row["AcceptChangeRequest"];
                    return value == DBNull.Value ? (System.Nullable<Int16>)null : (System.Nullable<Int16>)AcceptChangeRequest;
                });
            }
            set
            {
                // Null writes DBNull directly. Any other value goes through the
                // AcceptChangeRequest setter, which makes its own write-lock call from inside this
                // one.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value == null)
                        Row["AcceptChangeRequest"] = DBNull.Value;
                    else
                        AcceptChangeRequest = value.Value;
                });
            }
        }

        // eRxMessageDenyReasonUid
        public virtual System.Guid eRxMessageDenyReasonUid
        {
            // Same read pattern as the other Guid keys. The eRxMessageDenyReason relation
            // properties read this column.
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
                        return System.Guid.Empty;

                    object returnValue = Row["eRxMessageDenyReasonUid"];
                    return returnValue == DBNull.Value ? System.Guid.Empty : (System.Guid)returnValue;
                });
            }
            set
            {
                // Guid.Empty clears the deny-reason link by storing DBNull.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["eRxMessageDenyReasonUid"] = Guid.Empty.Equals(value) ? DBNull.Value : (object)value);
            }
        }

        // ResponseComment
        public virtual string ResponseComment
        {
            // Null means DBNull, a Detached row or a Deleted row. Non-null values are cast to
            // string, so the column must hold a string.
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
                        return null;

                    object returnValue = Row["ResponseComment"];
                    return returnValue == DBNull.Value ? null : (string)returnValue;
                });
            }
            set
            {
                // Null is stored as DBNull so GetProperty and IsDBNullValue report the comment as
                // absent.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ResponseComment"] = value == null ? (object)DBNull.Value : value);
            }
        }

        // VisitUid
        public virtual System.Guid VisitUid
        {
            // Feeds the Visit and VisitPreferred relation properties. DBNull and unreadable rows
            // both read as Guid.Empty.
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
                        return System.Guid.Empty;

                    object returnValue = Row["VisitUid"];
                    return returnValue == DBNull.Value ? System.Guid.Empty : (System.Guid)returnValue;
                });
            }
            set
            {
                // Setting Guid.Empty detaches the visit link at the column level.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["VisitUid"] = Guid.Empty.Equals(value) ? DBNull.Value : (object)value);
            }
        }

        // RelVisitMedicationUid
        public virtual System.Guid RelVisitMedicationUid
        {
            // Feeds the RelVisitMedication relation properties and follows the same Empty/DBNull
            // rule.
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
                        return System.Guid.Empty;

                    object returnValue = Row["RelVisitMedicationUid"];
                    return returnValue == DBNull.Value ? System.Guid.Empty : (System.Guid)returnValue;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RelVisitMedicationUid"] = Guid.Empty.Equals(value) ? DBNull.Value : (object)value);
            }
        }

        // DAW
        public virtual System.Boolean DAW
        {
            // Detached or Deleted rows read as false. Otherwise the column is unboxed to Boolean,
            // so DBNull-aware callers use DAWNull instead.
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
                        return false;

                    object returnValue = Row["DAW"];
                    return (System.Boolean)(returnValue == DBNull.Value ? null : returnValue);
                });
            }
            set
            {
                // Always stores a Boolean. Only DAWNull or SetProperty with null can put DBNull
                // back.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DAW"] = value);
            }
        }
        /// <summary>
        /// Same shape as AcceptChangeRequestNull: DBNull gives null, and otherwise the DAW getter
        /// supplies the value.
        /// </summary>
        public virtual System.Nullable<System.Boolean> DAWNull
        {
            get
            {
                object value;
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    value = Row["DAW"];
                    return value == DBNull.Value ? (System.Nullable<Boolean>)null : (System.Nullable<Boolean>)DAW;
                });
            }
            set
            {
                // Null stores DBNull. A value delegates to the DAW setter, which takes its own
                // write lock inside this call.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value == null)
                        Row["DAW"] = DBNull.Value;
                    else
                        DAW = value.Value;
                });
            }
        }

        // RefillQuantity
        public virtual System.Int16 RefillQuantity
        {
            // Detached or Deleted rows read as 0. DBNull is handed to the base
            // HandleNullValueForProperty, whose result is unboxed to Int16. New rows never start
            // at DBNull, because the constructor writes 0.
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
                        return (System.Int16)0;

                    object returnValue = Row["RefillQuantity"];
                    return returnValue == DBNull.Value ? (System.Int16)HandleNullValueForProperty("RefillQuantity") : (System.Int16)returnValue;
                });
            }
            set
            {
                // Any Int16, including negative numbers, is stored unchecked. Only SetProperty
                // with null can write DBNull here.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RefillQuantity"] = value);
            }
        }

        // LastModifiedDate
        public virtual System.DateTime LastModifiedDate
        {
            // The column holds UTC and is returned as local time; ToLocalTime treats Unspecified
            // kind as UTC. Example: a stored 12:00 read on a machine at UTC+2 returns 14:00.
            // DBNull or an unreadable row gives DateTime.MinValue.
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
                        return System.DateTime.MinValue;

                    object returnValue = Row["LastModifiedDate"];
                    return returnValue == DBNull.Value ? System.DateTime.MinValue : ((System.DateTime)returnValue).ToLocalTime();
                });
            }
            set
            {
                // Convert.ChangeType returns a DateTime unchanged. ToUniversalTime then treats
                // Local or Unspecified kind as local time, so 14:00 at UTC+2 is stored as 12:00,
                // while a value already of Utc kind is stored unchanged.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = ((System.DateTime)Convert.ChangeType(value, typeof(System.DateTime))).ToUniversalTime());
            }
        }

        // LastModifiedByUid
        public virtual System.Guid LastModifiedByUid
        {
            // Optional; IsComplete does not check it. Detached or Deleted rows read as Guid.Empty.
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
                        return System.Guid.Empty;

                    object returnValue = Row["LastModifiedByUid"];
                    return returnValue == DBNull.Value ? System.Guid.Empty : (System.Guid)returnValue;
                });
            }
            set
            {
                // Guid.Empty is stored as DBNull, so GetProperty returns Guid.Empty for both an
                // unset and a cleared value.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedByUid"] = Guid.Empty.Equals(value) ? DBNull.Value : (object)value);
            }
        }

        /// <summary>
        /// The foreign key is read under the read lock, but GetRelatedObject runs after the lock
        /// call returns. A DBNull key returns null without any lookup.
        /// </summary>
        public virtual eRxOutbound eRxOutbound
        {
            get
            {
                object related = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["eRxOutboundUid"]);
                return related != DBNull.Value ? (eRxOutbound)GetRelatedObject("eRxOutbound", related) : null;
            }

            set
            {
                // SetRelatedObject receives the object and the key column name twice; whatever it
                // writes lands in eRxOutboundUid, which the getter above reads.
                SetRelatedObject(value, "eRxOutboundUid", "eRxOutboundUid");
            }
        }

        /// <summary>
        /// Get eRxOutbound reference without Context registering the objet in Context registry
        /// Using this property directly could lead to undefined behavior. Please use with caution: one use case is to read the related Entity applying Context.EntityObjectLoadRules = LoadRules.Preferred;
        /// ReadOnly objects cannot be saved.
        /// </summary>
        public virtual eRxOutbound eRxOutboundPreferred
        {
            // Unlike the plain relation getter, the lookup itself runs inside the read-lock call.
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object related = Row["eRxOutboundUid"];
                    // The object is fetched with LoadRules.Preferred, so changes made to it cannot
                    // be saved.
                    return related != DBNull.Value ? Context.GetObjectFromTable<eRxOutbound>(related, ObjectContext.LoadRules.Preferred) : null;
                });
            }

            set
            {
                // Writes the same key column as the eRxOutbound setter, so the two properties
                // always point at the same row.
                SetRelatedObject(value, "eRxOutboundUid", "eRxOutboundUid");
            }
        }

        /// <summary>
        /// Typed as ListeRxMessageDenyReason. The key comes from eRxMessageDenyReasonUid and is
        /// resolved through GetRelatedObject using the name string shown here.
        /// </summary>
        public virtual ListeRxMessageDenyReason eRxMessageDenyReason
        {
            get
            {
                object related = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["eRxMessageDenyReasonUid"]);
                return related != DBNull.Value ? (ListeRxMessageDenyReason)GetRelatedObject("ListeRxMessageDenyReason", related) : null;
            }

            set
            {
                // Assigning a deny reason sets eRxMessageDenyReasonUid, which the plain and
                // Preferred getters both read.
                SetRelatedObject(value, "eRxMessageDenyReasonUid", "eRxMessageDenyReasonUid");
            }
        }

        /// <summary>
        /// Get ListeRxMessageDenyReason reference without Context registering the objet in Context registry
        /// Using this property directly could lead to undefined behavior. Please use with caution: one use case is to read the related Entity applying Context.EntityObjectLoadRules = LoadRules.Preferred;
        /// ReadOnly objects cannot be saved.
        /// </summary>
        public virtual ListeRxMessageDenyReason eRxMessageDenyReasonPreferred
        {
            // The key is read and the object fetched with Preferred load rules inside one
            // read-lock call. A DBNull key gives null.
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object related = Row["eRxMessageDenyReasonUid"];
                    // The deny reason is read with LoadRules.Preferred, so it cannot be saved
                    // through this reference.
                    return related != DBNull.Value ? Context.GetObjectFromTable<ListeRxMessageDenyReason>(related, ObjectContext.LoadRules.Preferred) : null;
                });
            }

            set
            {
                // Shares its key column with the eRxMessageDenyReason setter.
                SetRelatedObject(value, "eRxMessageDenyReasonUid", "eRxMessageDenyReasonUid");
            }
        }

        /// <summary>
        /// MessageUid gets a fresh Guid on new rows, so on a new instance this getter goes to
        /// GetRelatedObject with that Guid instead of returning null.
        /// </summary>
        public virtual Message Message
        {
            get
            {
                object related = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["MessageUid"]);
                return related != DBNull.Value ? (Message)GetRelatedObject("Message", related) : null;
            }

            set
            {
                // Writes MessageUid, the key column that IsComplete checks.
                SetRelatedObject(value, "MessageUid", "MessageUid");
            }
        }

        /// <summary>
        /// Get Message reference without Context registering the objet in Context registry
        /// Using this property directly could lead to undefined behavior. Please use with caution: one use case is to read the related Entity applying Context.EntityObjectLoadRules = LoadRules.Preferred;
        /// ReadOnly objects cannot be saved.
        /// </summary>
        public virtual Message MessagePreferred
        {
            // Fetched with Preferred load rules inside one read-lock call. Objects obtained this
            // way cannot be saved.
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object related = Row["MessageUid"];
                    return related != DBNull.Value ? Context.GetObjectFromTable<Message>(related, ObjectContext.LoadRules.Preferred) : null;
                });
            }

            set
            {
                // Same key column as the Message setter.
                SetRelatedObject(value, "MessageUid", "MessageUid");
            }
        }

        /// <summary>
        /// Resolves eRxInboundUid, the required foreign key. Null is returned only while that
        /// column is DBNull.
        /// </summary>
        public virtual eRxInbound eRxInbound
        {
            get
            {
                object related = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["eRxInboundUid"]);
                return related != DBNull.Value ? (eRxInbound)GetRelatedObject("eRxInbound", related) : null;
            }

            set
            {
                // Setting this object is one way to satisfy the eRxInboundUid check in IsComplete.
                SetRelatedObject(value, "eRxInboundUid", "eRxInboundUid");
            }
        }

        /// <summary>
        /// Get eRxInbound reference without Context registering the objet in Context registry
        /// Using this property directly could lead to undefined behavior. Please use with caution: one use case is to read the related Entity applying Context.EntityObjectLoadRules = LoadRules.Preferred;
        /// ReadOnly objects cannot be saved.
        /// </summary>
        public virtual eRxInbound eRxInboundPreferred
        {
            // Lookup with Preferred load rules under the read lock, returning null for a DBNull
            // key.
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object related = Row["eRxInboundUid"];
                    return related != DBNull.Value ? Context.GetObjectFromTable<eRxInbound>(related, ObjectContext.LoadRules.Preferred) : null;
                });
            }

            set
            {
                // Shares its key column with the eRxInbound setter.
                SetRelatedObject(value, "eRxInboundUid", "eRxInboundUid");
            }
        }

        /// <summary>
        /// An optional link. The key is read under the lock, then resolved by GetRelatedObject
        /// after the lock call returns.
        /// </summary>
        public virtual RelVisitMedication RelVisitMedication
        {
            get
            {
                object related = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["RelVisitMedicationUid"]);
                return related != DBNull.Value ? (RelVisitMedication)GetRelatedObject("RelVisitMedication", related) : null;
            }

            set
            {
                // Writes RelVisitMedicationUid through SetRelatedObject.
                SetRelatedObject(value, "RelVisitMedicationUid", "RelVisitMedicationUid");
            }
        }

        /// <summary>
        /// Get RelVisitMedication reference without Context registering the objet in Context registry
        /// Using this property directly could lead to undefined behavior. Please use with caution: one use case is to read the related Entity applying Context.EntityObjectLoadRules = LoadRules.Preferred;
        /// ReadOnly objects cannot be saved.
        /// </summary>
        public virtual RelVisitMedication RelVisitMedicationPreferred
        {
            // Preferred-rule lookup inside the read-lock call. A DBNull key returns null.
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object related = Row["RelVisitMedicationUid"];
                    return related != DBNull.Value ? Context.GetObjectFromTable<RelVisitMedication>(related, ObjectContext.LoadRules.Preferred) : null;
                });
            }

            set
            {
                // Same key column as the RelVisitMedication setter.
                SetRelatedObject(value, "RelVisitMedicationUid", "RelVisitMedicationUid");
            }
        }

        /// <summary>
        /// Resolves VisitUid the same way as the other relation getters. A DBNull key gives null.
        /// </summary>
        public virtual Visit Visit
        {
            get
            {
                object related = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["VisitUid"]);
                return related != DBNull.Value ? (Visit)GetRelatedObject("Visit", related) : null;
            }

            set
            {
                // Writes VisitUid through SetRelatedObject.
                SetRelatedObject(value, "VisitUid", "VisitUid");
            }
        }

        /// <summary>
        /// Get Visit reference without Context registering the objet in Context registry
        /// Using this property directly could lead to undefined behavior. Please use with caution: one use case is to read the related Entity applying Context.EntityObjectLoadRules = LoadRules.Preferred;
        /// ReadOnly objects cannot be saved.
        /// </summary>
        public virtual Visit VisitPreferred
        {
            // Preferred-rule lookup of the visit, done inside the read-lock call.
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object related = Row["VisitUid"];
                    return related != DBNull.Value ? Context.GetObjectFromTable<Visit>(related, ObjectContext.LoadRules.Preferred) : null;
                });
            }

            set
            {
                // Same key column as the Visit setter.
                SetRelatedObject(value, "VisitUid", "VisitUid");
            }
        }


        #endregion
    

        #region Methods & Functions
        /// <summary>
        /// Compares propName against the thirteen column names with ordinal, case-sensitive string
        /// equality, all under one read-lock call. Relation names, misspelled names and unknown
        /// names all return false rather than reaching the base class.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { 
            return propName == "MessageUid" ? Row["MessageUid"] == DBNull.Value
                    : propName == "Body" ? Row["Body"] == DBNull.Value
                    : propName == "eRxInboundUid" ? Row["eRxInboundUid"] == DBNull.Value
                    : propName == "eRxOutboundUid" ? Row["eRxOutboundUid"] == DBNull.Value
                    : propName == "AcceptChangeRequest" ? Row["AcceptChangeRequest"] == DBNull.Value
                    : propName == "eRxMessageDenyReasonUid" ? Row["eRxMessageDenyReasonUid"] == DBNull.Value
                    : propName == "ResponseComment" ? Row["ResponseComment"] == DBNull.Value
                    : propName == "VisitUid" ? Row["VisitUid"] == DBNull.Value
                    : propName == "RelVisitMedicationUid" ? Row["RelVisitMedicationUid"] == DBNull.Value
                    : propName == "DAW" ? Row["DAW"] == DBNull.Value
                    : propName == "RefillQuantity" ? Row["RefillQuantity"] == DBNull.Value
                    : propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value
                    : propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value
                    : false;
            });
        }

        // This property returns true if SaveChanges method will save the entity physically in database or return false if that is not the case.
        // Properties for mandatory fields must be checked in the expression. PK not auto-generated, FK
        public override bool IsComplete
        {
            // Exactly three columns are required: MessageUid, eRxInboundUid and RefillQuantity.
            // Example: straight after construction MessageUid and RefillQuantity are filled, so
            // this turns true as soon as eRxInboundUid holds a non-empty Guid. This check reads
            // Row directly, without a lock call.
            get
            {
                return Row["MessageUid"] != DBNull.Value && Row["eRxInboundUid"] != DBNull.Value && Row["RefillQuantity"] != DBNull.Value;
            }
        }

        /// <summary>
        /// Returns boxed values by name. Nullable-style columns (Body, AcceptChangeRequest,
        /// ResponseComment, DAW, RefillQuantity, LastModifiedDate) return null for DBNull, while
        /// Guid columns return Guid.Empty. For example, a DBNull Body gives null but a DBNull
        /// VisitUid gives Guid.Empty. The six relation names return related objects, and any other
        /// name goes to base.GetProperty.
        /// </summary>
        public override object GetProperty(string propName)
        {
            // The DBNull test on the nullable-style branches runs before their typed getters, so
            // those getters' unboxing is never reached with DBNull.
            if (propName == "MessageUid")
                return MessageUid;
            else if (propName == "Body")
                return Row["Body"] == DBNull.Value ? null : (object)Body;
            else if (propName == "eRxInboundUid")
                return eRxInboundUid;
            else if (propName == "eRxOutboundUid")
                return eRxOutboundUid;
            else if (propName == "AcceptChangeRequest")
                return Row["AcceptChangeRequest"] == DBNull.Value ? null : (object)AcceptChangeRequest;
            else if (propName == "eRxMessageDenyReasonUid")
                return eRxMessageDenyReasonUid;
            else if (propName == "ResponseComment")
                return Row["ResponseComment"] == DBNull.Value ? null : (object)ResponseComment;
            else if (propName == "VisitUid")
                return VisitUid;
            else if (propName == "RelVisitMedicationUid")
                return RelVisitMedicationUid;
            else if (propName == "DAW")
                return Row["DAW"] == DBNull.Value ? null : (object)DAW;
            else if (propName == "RefillQuantity")
                return Row["RefillQuantity"] == DBNull.Value ? null : (object)RefillQuantity;
            else if (propName == "LastModifiedDate")
                return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
            else if (propName == "LastModifiedByUid")
                return LastModifiedByUid;

            else if (propName == "eRxOutbound")
                return eRxOutbound;
            else if (propName == "eRxMessageDenyReason")
                return eRxMessageDenyReason;
            else if (propName == "Message")
                return Message;
            else if (propName == "eRxInbound")
                return eRxInbound;
            else if (propName == "RelVisitMedication")
                return RelVisitMedication;
            else if (propName == "Visit")
                return Visit;
            else
                return base.GetProperty(propName);
        }

        /// <summary>
        /// Writes by name through the typed setters. A null for a Guid column becomes Guid.Empty,
        /// which those setters store as DBNull. A Guid value passes through Convert.ChangeType
        /// unchanged, while a string throws InvalidCastException because string-to-Guid is not an
        /// IConvertible conversion. Relation names and unknown names go to base.SetProperty.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            if (propName == "MessageUid")
                MessageUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
            else if (propName == "Body")
            {
                // Null is written as DBNull directly under the write lock, bypassing the Body
                // setter. Any other value is converted to string first, so a number such as 42 is
                // stored as "42".
                if (value == null)
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Body"] = DBNull.Value);
                else
                    Body = (string)Convert.ChangeType(value, typeof(string));
            }
            else if (propName == "eRxInboundUid")
                eRxInboundUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
            else if (propName == "eRxOutboundUid")
                eRxOutboundUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
            else if (propName == "AcceptChangeRequest")
            {
                // Null clears the column. Otherwise the value is converted to Int16, so 5 or "5"
                // is stored as 5, and 40000 throws OverflowException before anything is written.
                if (value == null)
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AcceptChangeRequest"] = DBNull.Value);
                else
                    AcceptChangeRequest = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
            }
            else if (propName == "eRxMessageDenyReasonUid")
                eRxMessageDenyReasonUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
            else if (propName == "ResponseComment")
            {
                // Null goes straight to DBNull; any other value is converted to string and passed
                // to the ResponseComment setter.
                if (value == null)
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ResponseComment"] = DBNull.Value);
                else
                    ResponseComment = (string)Convert.ChangeType(value, typeof(string));
            }
            else if (propName == "VisitUid")
                VisitUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
            else if (propName == "RelVisitMedicationUid")
                RelVisitMedicationUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
            else if (propName == "DAW")
            {
                // Null clears DAW. Convert.ChangeType accepts true, false, "True" or a nonzero
                // number, which gives true.
                if (value == null)
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DAW"] = DBNull.Value);
                else
                    DAW = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
            }
            else if (propName == "RefillQuantity")
            {
                // Null stores DBNull, which makes IsComplete false until a value is written again.
                // Non-null values are converted to Int16 with the same overflow rule as
                // AcceptChangeRequest.
                if (value == null)
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RefillQuantity"] = DBNull.Value);
                else
                    RefillQuantity = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
            }
            else if (propName == "LastModifiedDate")
            {
                // Null stores DBNull. Otherwise the value is converted to UTC here and comes out
                // with Utc kind, so the setter's own ToUniversalTime leaves it unchanged and the
                // time is not shifted twice.
                if (value == null)
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                else
                    LastModifiedDate =  ((System.DateTime)Convert.ChangeType(value, typeof(System.DateTime))).ToUniversalTime();
            }
            else if (propName == "LastModifiedByUid")
                LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));

            else
                base.SetProperty(propName, value);
        }

        #endregion
    }
}
