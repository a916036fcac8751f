/*
 * Maps one MessageAA database row onto typed properties. The constructor fills defaults for new
 * rows and registers the Message, RelAttachmentGroup and VoiceAttachment relations. Scalar
 * accessors read and write row columns, related-object accessors resolve the Guid key columns, and
 * GetProperty, SetProperty and IsDBNullValue dispatch by property name. Most direct row access is
 * wrapped in the context's entity lock, keyed by the table name. The Phone value is cached as an
 * object and written back to its column as a serialized string by its setter or by Validate.
 * MessageAARelation and MessageAAFactory are typed wrappers over the framework's relation and
 * table-factory calls.
 */
using System;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity over a MessageAA row, with three Guid foreign-key columns, a serialized Phone column,
	/// four flags, three reconciliation dates and modification tracking.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class MessageAABase : EntityObject<MessageAA>, IHasCustomType
	{
        /// <summary>
        /// The row and context come from the framework. Defaults are filled only when IsCreated is
        /// true, so rows loaded from storage keep their stored nulls.
        /// </summary>
        public MessageAABase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            if(IsCreated)
            {
                // The defaults are written under the table's write lock so that readers holding
                // the read lock never see a half-initialized row.
                EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, new Action(delegate()
                {
                    // Only DBNull columns are overwritten, so a value already placed in a new row
                    // is kept. Three of these four flags are checked by IsComplete, so a fresh
                    // object fails that check only on a missing MessageUid.
                    if(row["Approved"] == DBNull.Value)
                    {
                        row["Approved"] = false;
                    }
                    if(row["Rejected"] == DBNull.Value)
                    {
                        row["Rejected"] = false;
                    }
                    if(row["HasClinicalDocument"] == DBNull.Value)
                    {
                        row["HasClinicalDocument"] = false;
                    }
                    if(row["ElectronicSummaryOfCareReceived"] == DBNull.Value)
                    {
                        row["ElectronicSummaryOfCareReceived"] = false;
                    }
                    if(row["LastModifiedDate"] == DBNull.Value)
                    {
                        // Stored as UTC to match the LastModifiedDate setter, which converts to
                        // universal time before writing.
                        row["LastModifiedDate"] = DateTime.UtcNow;
                    }
                }
)
);
            }
            // Of the three relations, only Message is registered with an explicit relation object.
            // Going by MessageAARelation's constructor, its update rule is None and its delete
            // rule is Cascade. The other two use the framework's default handling.
            AddRelation<Message>("Message", EntityMap.GetRelationInfo("Message"), new ObjectRelationBase<Message>(this, "Message", Rule.None, Rule.Cascade));
            AddRelation("RelAttachmentGroup", EntityMap.GetRelationInfo("RelAttachmentGroup"));
            AddRelation("VoiceAttachment", EntityMap.GetRelationInfo("VoiceAttachment"));
        }
        /// <summary>
        /// A null value in the column is not reported as null here. Use IsDBNullValue("MessageUid")
        /// to tell an unset key apart from a real one.
        /// </summary>
        public virtual System.Guid MessageUid
        {
            get
            {
                return GetRowValue<System.Guid>("MessageUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("MessageUid", value, true);
            }
        }
        public virtual System.Guid RelAttachmentGroupUid
        {
            get
            {
                return GetRowValue<System.Guid>("RelAttachmentGroupUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("RelAttachmentGroupUid", value, false);
            }
        }
        public virtual System.Guid VoiceAttachmentUid
        {
            get
            {
                return GetRowValue<System.Guid>("VoiceAttachmentUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("VoiceAttachmentUid", value, false);
            }
        }
        /// <summary>
        /// Cached Phone object. It is built lazily by the getter, cleared by the setter and by
        /// ReloadProperties, and serialized into the row by Validate.
        /// </summary>
        protected Phone phone;
        public virtual Phone Phone
        {
            get
            {
                // The first read builds a Phone bound to this entity and the "Phone" column. Later
                // reads return the same instance until the cache is cleared.
                if(phone == null)
                {
                    phone = new Phone(this, "Phone");
                }
                return phone;
            }
            set
            {
                // Detaches CustomTypePropertyChanged from the cached instance, so a replaced Phone
                // no longer reports changes through this entity.
                System.ComponentModel.INotifyPropertyChanged customTypeNOtifier = phone as System.ComponentModel.INotifyPropertyChanged;
                if(customTypeNOtifier != null)
                {
                    customTypeNOtifier.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);
                }
                // The cache is cleared, so the next getter call builds a fresh Phone rather than
                // returning the replaced one.
                phone = null;
                string serializeString;
                // When Phone is an XmlProperty, the incoming value serializes itself, and a null
                // value stores a null string.
                if(typeof(XmlProperty).IsAssignableFrom(typeof(Phone)))
                {
                    serializeString = value?.Serialize();
                }
                else
                {
                    serializeString = Neo.Core.Util.SerializationLib.ToXml(this.Phone);
                }
                // The column holds the serialized string, not the object. Readers reach it through
                // the getter.
                SetRowValue<Phone>("Phone", serializeString, false);
            }
        }
        public virtual bool Approved
        {
            get
            {
                return GetRowValue<bool>("Approved", true);
            }
            set
            {
                SetRowValue<bool>("Approved", value, true);
            }
        }
        public virtual bool Rejected
        {
            get
            {
                return GetRowValue<bool>("Rejected", true);
            }
            set
            {
                SetRowValue<bool>("Rejected", value, true);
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
        public virtual bool HasClinicalDocument
        {
            get
            {
                return GetRowValue<bool>("HasClinicalDocument", true);
            }
            set
            {
                SetRowValue<bool>("HasClinicalDocument", value, true);
            }
        }
        public virtual bool ElectronicSummaryOfCareReceived
        {
            get
            {
                return GetRowValue<bool>("ElectronicSummaryOfCareReceived", true);
            }
            set
            {
                SetRowValue<bool>("ElectronicSummaryOfCareReceived", value, true);
            }
        }
        /// <summary>
        /// Dates are wrapped in NeoDate on read. The setter stores only the underlying DateTime of
        /// the value passed in.
        /// </summary>
        public virtual NeoDate MedicationsReconciledDate
        {
            get
            {
                return GetRowValue<NeoDate>("MedicationsReconciledDate", false);
            }
            set
            {
                SetRowValue<NeoDate>("MedicationsReconciledDate", value.DateTime, false);
            }
        }
        public virtual NeoDate MedicationAllergiesReconciledDate
        {
            get
            {
                return GetRowValue<NeoDate>("MedicationAllergiesReconciledDate", false);
            }
            set
            {
                SetRowValue<NeoDate>("MedicationAllergiesReconciledDate", value.DateTime, false);
            }
        }
        public virtual NeoDate ProblemsReconciledDate
        {
            get
            {
                return GetRowValue<NeoDate>("ProblemsReconciledDate", false);
            }
            set
            {
                SetRowValue<NeoDate>("ProblemsReconciledDate", value.DateTime, false);
            }
        }
        /// <summary>
        /// The column holds UTC, and the getter converts it to local time. DateTime.MinValue passes
        /// through unchanged as an "unset" marker, because converting it could shift it out of
        /// range. For example, at UTC+2 a stored 08:00 UTC is returned as 10:00.
        /// </summary>
        public virtual DateTime LastModifiedDate
        {
            get
            {
                DateTime val = GetRowValue<DateTime>("LastModifiedDate", true);
                if(val != DateTime.MinValue) return val.ToLocalTime();
                return val;
            }
            set
            {
                // Convert.ChangeType keeps the value as a DateTime. Any non-MinValue input is
                // turned into UTC before storing, so setting 10:00 local at UTC+2 writes 08:00.
                // MinValue is stored as is.
                DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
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
        /// <summary>
        /// Lazy related-object accessor. Only reading the key column happens inside the read lock.
        /// Resolving the object goes through GetRelatedObject outside the lock, and a DBNull key
        /// returns null.
        /// </summary>
        public virtual Message Message
        {
            get
            {
                object rowValue = EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, new Func<object>(delegate()
                {
                    return row["MessageUid"];
                }
));
                if(rowValue != DBNull.Value)
                {
                    return (Message)GetRelatedObject("Message", rowValue);
                }
                return null;
            }
            set
            {
                // Links by copying the related object's MessageUid into this row's MessageUid
                // column.
                SetRelatedObject(value, "MessageUid", "MessageUid");
            }
        }
        /// <summary>
        /// Unlike Message, the lookup runs entirely inside the read lock and goes straight to the
        /// context with LoadRules.Preferred, not through the registered relation.
        /// </summary>
        public virtual Message MessagePreferred
        {
            get
            {
                return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, new Func<Message>(delegate()
                {
                    object uid = row["MessageUid"];
                    if(uid != DBNull.Value)
                    {
                        return this.Context.GetObjectFromTable<Message>(uid, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                }
));
            }
            set
            {
                SetRelatedObject(value, "MessageUid", "MessageUid");
            }
        }
        /// <summary>
        /// Same pattern as Message, for the RelAttachmentGroupUid column.
        /// </summary>
        public virtual RelAttachmentGroup RelAttachmentGroup
        {
            get
            {
                object rowValue = EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, new Func<object>(delegate()
                {
                    return row["RelAttachmentGroupUid"];
                }
));
                if(rowValue != DBNull.Value)
                {
                    return (RelAttachmentGroup)GetRelatedObject("RelAttachmentGroup", rowValue);
                }
                return null;
            }
            set
            {
                SetRelatedObject(value, "RelAttachmentGroupUid", "RelAttachmentGroupUid");
            }
        }
        /// <summary>
        /// Preferred-rule lookup of the attachment group, done under the read lock.
        /// </summary>
        public virtual RelAttachmentGroup RelAttachmentGroupPreferred
        {
            get
            {
                return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, new Func<RelAttachmentGroup>(delegate()
                {
                    object uid = row["RelAttachmentGroupUid"];
                    if(uid != DBNull.Value)
                    {
                        return this.Context.GetObjectFromTable<RelAttachmentGroup>(uid, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                }
));
            }
            set
            {
                SetRelatedObject(value, "RelAttachmentGroupUid", "RelAttachmentGroupUid");
            }
        }
        /// <summary>
        /// Same pattern as Message, keyed by VoiceAttachmentUid.
        /// </summary>
        public virtual VoiceAttachment VoiceAttachment
        {
            get
            {
                object rowValue = EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, new Func<object>(delegate()
                {
                    return row["VoiceAttachmentUid"];
                }
));
                if(rowValue != DBNull.Value)
                {
                    return (VoiceAttachment)GetRelatedObject("VoiceAttachment", rowValue);
                }
                return null;
            }
            set
            {
                // The key column has a different name on each side. This row's VoiceAttachmentUid
                // receives the related object's AttachmentUid.
                SetRelatedObject(value, "VoiceAttachmentUid", "AttachmentUid");
            }
        }
        /// <summary>
        /// Preferred-rule lookup of the voice attachment, done under the read lock. The setter maps
        /// columns the same way as VoiceAttachment's setter.
        /// </summary>
        public virtual VoiceAttachment VoiceAttachmentPreferred
        {
            get
            {
                return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, new Func<VoiceAttachment>(delegate()
                {
                    object uid = row["VoiceAttachmentUid"];
                    if(uid != DBNull.Value)
                    {
                        return this.Context.GetObjectFromTable<VoiceAttachment>(uid, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                }
));
            }
            set
            {
                SetRelatedObject(value, "VoiceAttachmentUid", "AttachmentUid");
            }
        }
        /// <summary>
        /// Reports whether the column behind a property holds DBNull, read under the table's read
        /// lock. Phone always reports false, because it is handled as an object rather than a
        /// nullable column. Unknown names also return false rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, new Func<bool>(delegate()
            {
                switch(propName)
                {
                    case "MessageUid":
                        return row["MessageUid"] == DBNull.Value;
                    case "RelAttachmentGroupUid":
                        return row["RelAttachmentGroupUid"] == DBNull.Value;
                    case "VoiceAttachmentUid":
                        return row["VoiceAttachmentUid"] == DBNull.Value;
                    case "Phone":
                        return false;
                    case "Approved":
                        return row["Approved"] == DBNull.Value;
                    case "Rejected":
                        return row["Rejected"] == DBNull.Value;
                    case "Notes":
                        return row["Notes"] == DBNull.Value;
                    case "HasClinicalDocument":
                        return row["HasClinicalDocument"] == DBNull.Value;
                    case "ElectronicSummaryOfCareReceived":
                        return row["ElectronicSummaryOfCareReceived"] == DBNull.Value;
                    case "MedicationsReconciledDate":
                        return row["MedicationsReconciledDate"] == DBNull.Value;
                    case "MedicationAllergiesReconciledDate":
                        return row["MedicationAllergiesReconciledDate"] == DBNull.Value;
                    case "ProblemsReconciledDate":
                        return row["ProblemsReconciledDate"] == DBNull.Value;
                    case "LastModifiedDate":
                        return row["LastModifiedDate"] == DBNull.Value;
                    case "LastModifiedByUid":
                        return row["LastModifiedByUid"] == DBNull.Value;
                }
                return false;
            }
));
        }
        /// <summary>
        /// True only when MessageUid and the four boolean flags all hold values. The dates, Notes,
        /// Phone and the other keys may stay null.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return (
                row["MessageUid"] != DBNull.Value &&
                row["Approved"] != DBNull.Value &&
                row["Rejected"] != DBNull.Value &&
                row["HasClinicalDocument"] != DBNull.Value &&
                row["ElectronicSummaryOfCareReceived"] != DBNull.Value
                );
            }
        }
        /// <summary>
        /// Name-based read used by generic framework code. Nullable columns return null for DBNull,
        /// so callers can tell unset values from false or MinValue. Guid columns and Phone skip
        /// that check. Related-object names return the lazy accessors, and any other name falls
        /// through to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch(propName)
            {
                case "MessageUid":
                    return MessageUid;
                case "RelAttachmentGroupUid":
                    return RelAttachmentGroupUid;
                case "VoiceAttachmentUid":
                    return VoiceAttachmentUid;
                case "Phone":
                    return Phone;
                case "Approved":
                    // Without this check the typed getter would turn a null flag into a plain
                    // bool, and the null would be lost.
                    if(row["Approved"] == DBNull.Value) return null;
                    return Approved;
                case "Rejected":
                    if(row["Rejected"] == DBNull.Value) return null;
                    return Rejected;
                case "Notes":
                    if(row["Notes"] == DBNull.Value) return null;
                    return Notes;
                case "HasClinicalDocument":
                    if(row["HasClinicalDocument"] == DBNull.Value) return null;
                    return HasClinicalDocument;
                case "ElectronicSummaryOfCareReceived":
                    if(row["ElectronicSummaryOfCareReceived"] == DBNull.Value) return null;
                    return ElectronicSummaryOfCareReceived;
                case "MedicationsReconciledDate":
                    if(row["MedicationsReconciledDate"] == DBNull.Value) return null;
                    return MedicationsReconciledDate;
                case "MedicationAllergiesReconciledDate":
                    if(row["MedicationAllergiesReconciledDate"] == DBNull.Value) return null;
                    return MedicationAllergiesReconciledDate;
                case "ProblemsReconciledDate":
                    if(row["ProblemsReconciledDate"] == DBNull.Value) return null;
                    return ProblemsReconciledDate;
                case "LastModifiedDate":
                    if(row["LastModifiedDate"] == DBNull.Value) return null;
                    return LastModifiedDate;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "Message":
                    return Message;
                case "RelAttachmentGroup":
                    return RelAttachmentGroup;
                case "VoiceAttachment":
                    return VoiceAttachment;
            }
            return base.GetProperty(propName);
        }
        /// <summary>
        /// Name-based write, the inverse of GetProperty. For nullable columns a null value writes
        /// DBNull directly under the write lock, bypassing the typed setter. Other values go
        /// through Convert.ChangeType and the typed property. Names not listed are passed to the
        /// base class.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch(propName)
            {
                case "MessageUid":
                    // For Guid key columns a null becomes Guid.Empty, not DBNull, so clearing a
                    // key this way leaves a value in the column. Convert.ChangeType returns a Guid
                    // unchanged, so the value passed in is expected to be a Guid already.
                    MessageUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "RelAttachmentGroupUid":
                    RelAttachmentGroupUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "VoiceAttachmentUid":
                    VoiceAttachmentUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "Phone":
                    // This is a direct cast, so the value must be a Phone or null. Any other type
                    // throws InvalidCastException.
                    Phone = (Phone)value;
                    break;
                case "Approved":
                    if(value == null)
                    {
                        EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, new Func<object>(delegate()
                        {
                            return row["Approved"] = DBNull.Value;
                        }
));
                        break;
                    }
                    // Convert.ChangeType accepts any IConvertible, so the string "true" or the
                    // number 1 both store true.
                    Approved = (bool)Convert.ChangeType(value, typeof(bool));
                    break;
                case "Rejected":
                    if(value == null)
                    {
                        EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, new Func<object>(delegate()
                        {
                            return row["Rejected"] = DBNull.Value;
                        }
));
                        break;
                    }
                    Rejected = (bool)Convert.ChangeType(value, typeof(bool));
                    break;
                case "Notes":
                    if(value == null)
                    {
                        EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, new Func<object>(delegate()
                        {
                            return row["Notes"] = DBNull.Value;
                        }
));
                        break;
                    }
                    Notes = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "HasClinicalDocument":
                    if(value == null)
                    {
                        EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, new Func<object>(delegate()
                        {
                            return row["HasClinicalDocument"] = DBNull.Value;
                        }
));
                        break;
                    }
                    HasClinicalDocument = (bool)Convert.ChangeType(value, typeof(bool));
                    break;
                case "ElectronicSummaryOfCareReceived":
                    if(value == null)
                    {
                        EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, new Func<object>(delegate()
                        {
                            return row["ElectronicSummaryOfCareReceived"] = DBNull.Value;
                        }
));
                        break;
                    }
                    ElectronicSummaryOfCareReceived = (bool)Convert.ChangeType(value, typeof(bool));
                    break;
                case "MedicationsReconciledDate":
                    if(value == null)
                    {
                        EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, new Func<object>(delegate()
                        {
                            return row["MedicationsReconciledDate"] = DBNull.Value;
                        }
));
                        break;
                    }
                    // The raw value is wrapped in a NeoDate, and the property setter then stores
                    // only its DateTime.
                    MedicationsReconciledDate = new NeoDate(value);
                    break;
                case "MedicationAllergiesReconciledDate":
                    if(value == null)
                    {
                        EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, new Func<object>(delegate()
                        {
                            return row["MedicationAllergiesReconciledDate"] = DBNull.Value;
                        }
));
                        break;
                    }
                    MedicationAllergiesReconciledDate = new NeoDate(value);
                    break;
                case "ProblemsReconciledDate":
                    if(value == null)
                    {
                        EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, new Func<object>(delegate()
                        {
                            return row["ProblemsReconciledDate"] = DBNull.Value;
                        }
));
                        break;
                    }
                    ProblemsReconciledDate = new NeoDate(value);
                    break;
                case "LastModifiedDate":
                    if(value == null)
                    {
                        EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, new Func<object>(delegate()
                        {
                            return row["LastModifiedDate"] = DBNull.Value;
                        }
));
                        break;
                    }
                    // This goes through the LastModifiedDate setter, so the value is converted to
                    // UTC before it is stored.
                    LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
                case "LastModifiedByUid":
                    LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }
        /// <summary>
        /// Drops the cached Phone and unhooks its change handler, so the next getter call rebuilds
        /// it from the entity. Call this after the row is reloaded, or the cache may not match the
        /// row.
        /// </summary>
        public virtual void ReloadProperties()
        {
            if(phone != null)
            {
                System.ComponentModel.INotifyPropertyChanged customTypeNOtifier = phone as System.ComponentModel.INotifyPropertyChanged;
                if(customTypeNOtifier != null)
                {
                    customTypeNOtifier.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);
                }
                phone = null;
            }
        }
        /// <summary>
        /// A cached Phone may have been changed in place after it was read. It is serialized back
        /// into its column before base validation, so those edits reach the row. If nothing was
        /// cached, the column is left as it is.
        /// </summary>
        public override void Validate()
        {
            if(phone != null)
            {
                row["Phone"] = phone.Serialize();
            }
            base.Validate();
        }
    }

	/// <summary>
	/// Typed relation over MessageAA objects. Each list method creates an empty list through the
	/// entity map factory and fills it from the relation.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class MessageAARelation : ObjectRelationBase<MessageAA>
	{
		public MessageAARelation(IEntityObject eo, string aRelation) : base(eo, aRelation){}
		public MessageAARelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule){}

		// EntityObjectCollection methods
		public IEntityObjectList<MessageAA> GetReadOnlyList()
		{
		    IEntityObjectList<MessageAA> aList = ObjectContext.EntityMapFactory.CreateEntityList<MessageAA>();
		    // The returned list is a read-only copy. Changing the relation later does not change
		    // it.
		    CopyToListAndMakeReadOnly(aList);
		    return aList;
		}

		public IEntityObjectList<MessageAA> GetSortedList(string propName, SortDirection dir)
		{
		    IEntityObjectList<MessageAA> aList = ObjectContext.EntityMapFactory.CreateEntityList<MessageAA>();
		    // Sorted by a single property name, in the given direction.
		    CopyToListAndSort(aList, propName, dir);
		    return aList;
		}
		public IEntityObjectList<MessageAA> GetSortedList(string[] propertyNames, SortDirection dir)
		{
		    IEntityObjectList<MessageAA> aList = ObjectContext.EntityMapFactory.CreateEntityList<MessageAA>();
		    // Several property names are passed together, for a multi-key sort in one direction.
		    CopyToListAndSort(aList, propertyNames, dir);
		    return aList;
		}

		public IEntityObjectList<MessageAA> GetSortedList(System.Collections.IComparer comparer)
		{
		    IEntityObjectList<MessageAA> aList = ObjectContext.EntityMapFactory.CreateEntityList<MessageAA>();
		    // Ordering is defined entirely by the supplied non-generic comparer.
		    CopyToListAndSort(aList, comparer);
		    return aList;
		}

		/// <summary>
		/// Hides the base Find so callers get a typed list. The base result must already be an
		/// IEntityObjectList of MessageAA, or the cast throws.
		/// </summary>
		public new IEntityObjectList<MessageAA> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<MessageAA>)base.Find(qualifierFormat, parameters);
		}

	}

	/// <summary>
	/// Typed factory for MessageAA. Each call wraps its Guid argument in the object array the base
	/// table factory uses as the primary key.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class MessageAAFactory : ObjectFactoryTable<MessageAA>
	{
		public MessageAAFactory(ObjectContext context) : base(context) {}
        public MessageAA CreateObject(System.Guid pkvalue)
        {
            // Creates a new object with the given key. Its IsCreated state leads the entity
            // constructor to fill the default flags and timestamp.
            return base.CreateObject(new object[]{ pkvalue });
        }
        public MessageAA ReplaceObject(System.Guid arg0)
        {
            // Goes through ReloadObject, so the object for this key is reloaded rather than a new
            // one created.
            return base.ReloadObject(new object[]{ arg0 });
        }
		public MessageAA FindObject(System.Guid arg0)
        {
            // Looks up an existing object by its Guid key through the base FindObject.
            return base.FindObject(new object[]{ arg0 });
        }
		public IEntityObjectList<MessageAA> Find(Qualifier q)
		{
			return base.Find(q);
		}
		public IEntityObjectList<MessageAA> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and parameters are turned into a Qualifier first, then run through
			// the same base Find as the overload above.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		public IEntityObjectList<MessageAA> FetchEntityList(string sSPName, params object[] args)
		{
		    // Runs the named stored procedure with the given arguments and casts its result to a
		    // typed list.
		    return (IEntityObjectList<MessageAA>)base.FindStoredProcedure(sSPName, args);
		}

        public IEntityObjectList<MessageAA> FindAllObjects()
        {
            // Returns every MessageAA from the table as a typed list.
            return (IEntityObjectList<MessageAA>)base.FindAllObjects();
        }

		public IEntityObjectList<MessageAA> ReplaceEntityList(string sSPName, params object[] args)
		{
		    // This goes through the context rather than the factory, and the result is cast to a
		    // MessageAA list, so the procedure must return rows of this entity.
		    return (IEntityObjectList<MessageAA>)base.Context.ReplaceEntityList(sSPName, args);
		}
		public IEntityObjectList<MessageAA> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// Same qualifier handling as Find, with the result count capped by limit.
			return (IEntityObjectList<MessageAA>)base.FindWithLimit(limit, q);
		}
	}

}
