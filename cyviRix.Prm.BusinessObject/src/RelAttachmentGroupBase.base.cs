/*
 * Wraps one DataRow of a link record that ties an attachment group to optional person, visit,
 * account responsible party, deposit, message, observation order, procedure history, provider
 * relationship and referral rows. Each column is exposed as a typed property, and each foreign key
 * is also exposed as a related object. The constructor fills defaults into a newly created row and
 * registers three child relations and ten parent relations with the base entity. Related-object
 * getters read the key under the context's read lock for this table, then resolve it through the
 * registered relation or, in the Preferred variants, through a table lookup. GetProperty,
 * SetProperty and IsDBNullValue map column and relation names onto these properties for name-based
 * access, and IsComplete reports whether the four required columns hold values.
 */
using System;
using System.Data;

using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Entity base for one row of the link table; coverage tools skip it because of
    /// ExcludeFromCodeCoverage. Every lock taken here is requested from Context.EntityObjectLock
    /// with emap.TableName, so locking is per table name rather than per row.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelAttachmentGroupBase : Neo.Framework.EntityObject<RelAttachmentGroup>
    {
        /// <summary>
        /// Builds the entity over aRow inside aContext. Defaults are applied only when the base
        /// reports IsCreated, so rows loaded from storage keep their stored values, including
        /// nulls. Each relation object is constructed before the AddRelation call that receives it,
        /// and every registration looks up its metadata in EntityMap by the same name string that
        /// is given to AddRelation.
        /// </summary>
        public RelAttachmentGroupBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
        {
            // Each default is written only when its column is still DBNull, so a value already
            // placed in aRow before construction is kept. All four writes run inside one write
            // lock, so code that reads under this table's read lock sees either none or all of the
            // defaults.
            if (IsCreated)
            {
                // initialize values within read-write lock
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                if (Row["RelAttachmentGroupUid"] == System.DBNull.Value)
                {
                    // A fresh Guid makes the row's own key non-null, which is one of the four
                    // columns IsComplete requires.
                    Row["RelAttachmentGroupUid"] = System.Guid.NewGuid();
                }
                if (Row["IncludeInSummary"] == System.DBNull.Value)
                {
                    // IncludeInSummary and Inactive both default to false and are also required by
                    // IsComplete, so on a newly created row AttachmentGroupUid is the only
                    // required column that can still be empty after construction.
                    Row["IncludeInSummary"] = false;
                }
                if (Row["Inactive"] == System.DBNull.Value)
                {
                    Row["Inactive"] = false;
                }
                if (Row["LastModifiedDate"] == System.DBNull.Value)
                {
                    // Stored in UTC; the LastModifiedDate getter converts it to local time on
                    // read, so the value seen through the property is local.
                    Row["LastModifiedDate"] = System.DateTime.UtcNow;
                }
                });
            }
            // Child relation objects are kept in readonly fields and exposed by properties near
            // the end of the class. Each one receives two System.Data.Rule values. All three pass
            // Rule.None first and differ in the second value: Cascade here, SetNull for the
            // message relation and None for the visit procedure order action relation.
            _CollectionLetterPrintQueueRelAttachmentGroup = new CollectionLetterPrintQueueRelation(this,
                "CollectionLetterPrintQueueRelAttachmentGroup", System.Data.Rule.None, System.Data.Rule.Cascade);
            // The typed AddRelation pairs the relation object with the metadata fetched under the
            // same name, so the name given to the relation object, to AddRelation and to
            // GetRelationInfo is one string.
            AddRelation<CollectionLetterPrintQueue>("CollectionLetterPrintQueueRelAttachmentGroup", EntityMap.
                GetRelationInfo("CollectionLetterPrintQueueRelAttachmentGroup"), 
                _CollectionLetterPrintQueueRelAttachmentGroup);
            _MessageAARelAttachmentGroup = new MessageAARelation(this, "MessageAARelAttachmentGroup", System.Data.Rule.None, System.Data.Rule.SetNull);
            AddRelation<MessageAA>("MessageAARelAttachmentGroup", EntityMap.
                GetRelationInfo("MessageAARelAttachmentGroup"), 
                _MessageAARelAttachmentGroup);
            // Both rules are Rule.None for this relation, unlike the Cascade and SetNull second
            // rules of the two relations above.
            _VisitProcedureOrderActionRelAttachmentGroup = new VisitProcedureOrderActionRelation(this,
                "VisitProcedureOrderActionRelAttachmentGroup", System.Data.Rule.None, System.Data.
                Rule.None);
            AddRelation<VisitProcedureOrderAction>("VisitProcedureOrderActionRelAttachmentGroup", 
                EntityMap.GetRelationInfo("VisitProcedureOrderActionRelAttachmentGroup"), _VisitProcedureOrderActionRelAttachmentGroup);
            // The ten parent relations are registered by name only, without a relation object; the
            // related-object getters below pass these same names to GetRelatedObject, so renaming
            // one side requires renaming the other.
            AddRelation("AccountResponsibleParty", EntityMap.GetRelationInfo("AccountResponsibleParty"));
            AddRelation("AttachmentGroup", EntityMap.GetRelationInfo("AttachmentGroup"));
            AddRelation("Deposit", EntityMap.GetRelationInfo("Deposit"));
            AddRelation("Message", EntityMap.GetRelationInfo("Message"));
            AddRelation("ObservationOrder", EntityMap.GetRelationInfo("ObservationOrder"));
            AddRelation("PatientProcedureHistory", EntityMap.GetRelationInfo("PatientProcedureHistory"));
            AddRelation("PatientProviderRelationship", EntityMap.GetRelationInfo("PatientProviderRelationship"));
            AddRelation("PatientReferral", EntityMap.GetRelationInfo("PatientReferral"));
            AddRelation("Person", EntityMap.GetRelationInfo("Person"));
            AddRelation("Visit", EntityMap.GetRelationInfo("Visit"));
        }
        #region Base Methods 
        /// <summary>
        /// Row key, defaulted to a new Guid in the constructor for created rows. This setter passes
        /// true as the third SetRowValue argument, as do the setters of AttachmentGroupUid,
        /// IncludeInSummary, Inactive and LastModifiedDate; every other setter in the class passes
        /// false.
        /// </summary>
        public virtual System.Guid RelAttachmentGroupUid
        {
            get
            {
                return GetRowValue<System.Guid>("RelAttachmentGroupUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("RelAttachmentGroupUid", value, true);
            }
        }
        /// <summary>
        /// Key of the linked attachment group. It is the only column required by IsComplete that
        /// the constructor does not default, so it must be set before a new row counts as complete.
        /// </summary>
        public virtual System.Guid AttachmentGroupUid
        {
            get
            {
                return GetRowValue<System.Guid>("AttachmentGroupUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("AttachmentGroupUid", value, true);
            }
        }
        /// <summary>
        /// First of the optional foreign keys. Each of these has a matching related-object property
        /// and a Preferred variant further down, and each setter passes false as the third
        /// SetRowValue argument.
        /// </summary>
        public virtual System.Guid PersonUid
        {
            get
            {
                return GetRowValue<System.Guid>("PersonUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("PersonUid", value, false);
            }
        }
        public virtual System.Guid VisitUid
        {
            get
            {
                return GetRowValue<System.Guid>("VisitUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("VisitUid", value, false);
            }
        }
        public virtual System.Guid AccountResponsiblePartyUid
        {
            get
            {
                return GetRowValue<System.Guid>("AccountResponsiblePartyUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("AccountResponsiblePartyUid", value, false);
            }
        }
        public virtual System.Guid DepositUid
        {
            get
            {
                return GetRowValue<System.Guid>("DepositUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("DepositUid", value, false);
            }
        }
        public virtual System.Guid ObservationOrderUid
        {
            get
            {
                return GetRowValue<System.Guid>("ObservationOrderUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("ObservationOrderUid", value, false);
            }
        }
        public virtual System.Guid MessageUid
        {
            get
            {
                return GetRowValue<System.Guid>("MessageUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("MessageUid", value, false);
            }
        }
        public virtual System.Guid PatientProcedureHistoryUid
        {
            get
            {
                return GetRowValue<System.Guid>("PatientProcedureHistoryUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("PatientProcedureHistoryUid", value, false);
            }
        }
        /// <summary>
        /// Boolean and date getters pass true as the second GetRowValue argument, while every Guid
        /// getter in the class passes false. GetProperty checks this column for DBNull before
        /// calling the getter.
        /// </summary>
        public virtual System.Boolean IncludeInSummary
        {
            get
            {
                return GetRowValue<System.Boolean>("IncludeInSummary", true);
            }
            set
            {
                SetRowValue<System.Boolean>("IncludeInSummary", value, true);
            }
        }
        /// <summary>
        /// Same storage pattern as IncludeInSummary: required by IsComplete, defaulted to false on
        /// created rows, and set to DBNull by SetProperty when given null.
        /// </summary>
        public virtual System.Boolean Inactive
        {
            get
            {
                return GetRowValue<System.Boolean>("Inactive", true);
            }
            set
            {
                SetRowValue<System.Boolean>("Inactive", value, true);
            }
        }
        /// <summary>
        /// Plain Guid column with no related-object property and no registered relation, so it is
        /// only read and written as a raw value.
        /// </summary>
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
        /// The row holds UTC and callers see local time; DateTime.MinValue is passed through
        /// unshifted in both directions so it stays recognizable as MinValue.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                System.DateTime date = GetRowValue<System.DateTime>("LastModifiedDate", true);
                // Any other value is converted with ToLocalTime, which treats a Utc or Unspecified
                // kind as UTC. For example, a stored 12:00 read on a machine at UTC+2 returns
                // 14:00 local.
                if (date == DateTime.MinValue)
                {
                    return date;
                }
                else
                {
                    return date.ToLocalTime();
                }
            }
            set
            {
                    // Convert.ChangeType of a DateTime to DateTime returns the same value.
                    // ToUniversalTime treats Local and Unspecified kinds as local time and leaves
                    // a Utc kind unchanged, so at UTC+2 a value of 14:00 Local is stored as 12:00,
                    // while 14:00 Utc is stored as 14:00.
                    System.DateTime utcValue = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    SetRowValue<System.DateTime>("LastModifiedDate", utcValue == DateTime.MinValue ? utcValue : utcValue.ToUniversalTime(), true);
            }
        }
        public virtual System.Guid PatientProviderRelationshipUid
        {
            get
            {
                return GetRowValue<System.Guid>("PatientProviderRelationshipUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("PatientProviderRelationshipUid", value, false);
            }
        }
        public virtual System.Guid PatientReferralUid
        {
            get
            {
                return GetRowValue<System.Guid>("PatientReferralUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("PatientReferralUid", value, false);
            }
        }
        /// <summary>
        /// Like LastModifiedByUid, this Guid has no related-object property and no registered
        /// relation; GetProperty returns only the raw Guid for it.
        /// </summary>
        public virtual System.Guid PracticeFormUid
        {
            get
            {
                return GetRowValue<System.Guid>("PracticeFormUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("PracticeFormUid", value, false);
            }
        }
        /// <summary>
        /// Reads the key under the read lock, then resolves it outside the lock through the
        /// AccountResponsibleParty relation registered in the constructor. A DBNull key returns
        /// null without any lookup, and the object returned by GetRelatedObject is cast to the
        /// property type.
        /// </summary>
        public virtual AccountResponsibleParty AccountResponsibleParty
        {
            get
            {
                object value;
                value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return Row["AccountResponsiblePartyUid"];
                });
                if (value != System.DBNull.Value)
                {
                    return (AccountResponsibleParty)GetRelatedObject("AccountResponsibleParty",value);
                }
                return null;
            }
            set
            {
                // Assigning null or an entity goes through SetRelatedObject with the key column
                // name passed for both name arguments; every related-object setter in the class
                // follows this pattern, including those of the Preferred variants.
                SetRelatedObject(value, "AccountResponsiblePartyUid", "AccountResponsiblePartyUid");
            }
        }
        /// <summary>
        /// Unlike AccountResponsibleParty, this variant resolves the object inside the read lock,
        /// straight from the context's table with LoadRules.Preferred, instead of going through the
        /// registered relation. The setter is identical to the plain property's setter.
        /// </summary>
        public virtual AccountResponsibleParty AccountResponsiblePartyPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    // The key is read and resolved inside the same read lock, so writers that take
                    // this table's write lock cannot change the key between the read and the
                    // lookup.
                    object value = Row["AccountResponsiblePartyUid"];
                    if (value != System.DBNull.Value)
                    {
                        return Context.GetObjectFromTable<AccountResponsibleParty>(value, Neo.Core.ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "AccountResponsiblePartyUid", "AccountResponsiblePartyUid");
            }
        }
        /// <summary>
        /// Resolves the required AttachmentGroupUid through the AttachmentGroup relation. It
        /// returns null when that column is still DBNull, as on a newly created row whose
        /// AttachmentGroupUid was not supplied in aRow.
        /// </summary>
        public virtual AttachmentGroup AttachmentGroup
        {
            get
            {
                object value;
                value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return Row["AttachmentGroupUid"];
                });
                if (value != System.DBNull.Value)
                {
                    return (AttachmentGroup)GetRelatedObject("AttachmentGroup",value);
                }
                return null;
            }
            set
            {
                SetRelatedObject(value, "AttachmentGroupUid", "AttachmentGroupUid");
            }
        }
        /// <summary>
        /// Table lookup with LoadRules.Preferred under the read lock. This is the same variant as
        /// AccountResponsiblePartyPreferred.
        /// </summary>
        public virtual AttachmentGroup AttachmentGroupPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object value = Row["AttachmentGroupUid"];
                    if (value != System.DBNull.Value)
                    {
                        return Context.GetObjectFromTable<AttachmentGroup>(value, Neo.Core.ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "AttachmentGroupUid", "AttachmentGroupUid");
            }
        }
        /// <summary>
        /// Read-then-resolve pattern on DepositUid through the Deposit relation; an unset deposit
        /// key yields null.
        /// </summary>
        public virtual Deposit Deposit
        {
            get
            {
                object value;
                value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return Row["DepositUid"];
                });
                if (value != System.DBNull.Value)
                {
                    return (Deposit)GetRelatedObject("Deposit",value);
                }
                return null;
            }
            set
            {
                SetRelatedObject(value, "DepositUid", "DepositUid");
            }
        }
        /// <summary>
        /// Table lookup with LoadRules.Preferred under the read lock.
        /// </summary>
        public virtual Deposit DepositPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object value = Row["DepositUid"];
                    if (value != System.DBNull.Value)
                    {
                        return Context.GetObjectFromTable<Deposit>(value, Neo.Core.ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "DepositUid", "DepositUid");
            }
        }
        /// <summary>
        /// Resolves MessageUid through the Message relation registered by name. This is separate
        /// from MessageAARelAttachmentGroup, which is a child relation object and not a parent
        /// lookup.
        /// </summary>
        public virtual Message Message
        {
            get
            {
                object value;
                value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return Row["MessageUid"];
                });
                if (value != System.DBNull.Value)
                {
                    return (Message)GetRelatedObject("Message",value);
                }
                return null;
            }
            set
            {
                SetRelatedObject(value, "MessageUid", "MessageUid");
            }
        }
        /// <summary>
        /// Table lookup with LoadRules.Preferred under the read lock.
        /// </summary>
        public virtual Message MessagePreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object value = Row["MessageUid"];
                    if (value != System.DBNull.Value)
                    {
                        return Context.GetObjectFromTable<Message>(value, Neo.Core.ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "MessageUid", "MessageUid");
            }
        }
        /// <summary>
        /// Resolves ObservationOrderUid through the ObservationOrder relation and returns null when
        /// the key is DBNull.
        /// </summary>
        public virtual ObservationOrder ObservationOrder
        {
            get
            {
                object value;
                value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return Row["ObservationOrderUid"];
                });
                if (value != System.DBNull.Value)
                {
                    return (ObservationOrder)GetRelatedObject("ObservationOrder",value);
                }
                return null;
            }
            set
            {
                SetRelatedObject(value, "ObservationOrderUid", "ObservationOrderUid");
            }
        }
        /// <summary>
        /// Table lookup with LoadRules.Preferred under the read lock.
        /// </summary>
        public virtual ObservationOrder ObservationOrderPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object value = Row["ObservationOrderUid"];
                    if (value != System.DBNull.Value)
                    {
                        return Context.GetObjectFromTable<ObservationOrder>(value, Neo.Core.ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "ObservationOrderUid", "ObservationOrderUid");
            }
        }
        /// <summary>
        /// Resolves PatientProcedureHistoryUid through the PatientProcedureHistory relation, with
        /// the key read under the read lock and the lookup done after the lock is released.
        /// </summary>
        public virtual PatientProcedureHistory PatientProcedureHistory
        {
            get
            {
                object value;
                value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return Row["PatientProcedureHistoryUid"];
                });
                if (value != System.DBNull.Value)
                {
                    return (PatientProcedureHistory)GetRelatedObject("PatientProcedureHistory",value);
                }
                return null;
            }
            set
            {
                SetRelatedObject(value, "PatientProcedureHistoryUid", "PatientProcedureHistoryUid");
            }
        }
        /// <summary>
        /// Table lookup with LoadRules.Preferred under the read lock.
        /// </summary>
        public virtual PatientProcedureHistory PatientProcedureHistoryPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object value = Row["PatientProcedureHistoryUid"];
                    if (value != System.DBNull.Value)
                    {
                        return Context.GetObjectFromTable<PatientProcedureHistory>(value, Neo.Core.ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "PatientProcedureHistoryUid", "PatientProcedureHistoryUid");
            }
        }
        /// <summary>
        /// Resolves PatientProviderRelationshipUid through the relation registered under the same
        /// name as the property.
        /// </summary>
        public virtual PatientProviderRelationship PatientProviderRelationship
        {
            get
            {
                object value;
                value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return Row["PatientProviderRelationshipUid"];
                });
                if (value != System.DBNull.Value)
                {
                    return (PatientProviderRelationship)GetRelatedObject("PatientProviderRelationship",value);
                }
                return null;
            }
            set
            {
                SetRelatedObject(value, "PatientProviderRelationshipUid", "PatientProviderRelationshipUid");
            }
        }
        /// <summary>
        /// Table lookup with LoadRules.Preferred under the read lock.
        /// </summary>
        public virtual PatientProviderRelationship PatientProviderRelationshipPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object value = Row["PatientProviderRelationshipUid"];
                    if (value != System.DBNull.Value)
                    {
                        return Context.GetObjectFromTable<PatientProviderRelationship>(value, Neo.Core.ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "PatientProviderRelationshipUid", "PatientProviderRelationshipUid");
            }
        }
        /// <summary>
        /// Resolves PatientReferralUid through the PatientReferral relation; an unset referral key
        /// yields null.
        /// </summary>
        public virtual PatientReferral PatientReferral
        {
            get
            {
                object value;
                value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return Row["PatientReferralUid"];
                });
                if (value != System.DBNull.Value)
                {
                    return (PatientReferral)GetRelatedObject("PatientReferral",value);
                }
                return null;
            }
            set
            {
                SetRelatedObject(value, "PatientReferralUid", "PatientReferralUid");
            }
        }
        /// <summary>
        /// Table lookup with LoadRules.Preferred under the read lock.
        /// </summary>
        public virtual PatientReferral PatientReferralPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object value = Row["PatientReferralUid"];
                    if (value != System.DBNull.Value)
                    {
                        return Context.GetObjectFromTable<PatientReferral>(value, Neo.Core.ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "PatientReferralUid", "PatientReferralUid");
            }
        }
        /// <summary>
        /// Resolves PersonUid through the Person relation. GetProperty("Person") returns this
        /// getter's result, not the Preferred variant's.
        /// </summary>
        public virtual Person Person
        {
            get
            {
                object value;
                value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return Row["PersonUid"];
                });
                if (value != System.DBNull.Value)
                {
                    return (Person)GetRelatedObject("Person",value);
                }
                return null;
            }
            set
            {
                SetRelatedObject(value, "PersonUid", "PersonUid");
            }
        }
        /// <summary>
        /// Table lookup with LoadRules.Preferred under the read lock.
        /// </summary>
        public virtual Person PersonPreferred
        {
            // The lambda's result, either the entity or null, is what PerformUsingReadLock hands
            // back as the property value.
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object value = Row["PersonUid"];
                    if (value != System.DBNull.Value)
                    {
                        return Context.GetObjectFromTable<Person>(value, Neo.Core.ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "PersonUid", "PersonUid");
            }
        }
        /// <summary>
        /// Resolves VisitUid through the Visit relation. This is a parent lookup, distinct from the
        /// child relation VisitProcedureOrderActionRelAttachmentGroup.
        /// </summary>
        public virtual Visit Visit
        {
            get
            {
                object value;
                value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return Row["VisitUid"];
                });
                if (value != System.DBNull.Value)
                {
                    return (Visit)GetRelatedObject("Visit",value);
                }
                return null;
            }
            set
            {
                SetRelatedObject(value, "VisitUid", "VisitUid");
            }
        }
        /// <summary>
        /// Table lookup with LoadRules.Preferred under the read lock.
        /// </summary>
        public virtual Visit VisitPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object value = Row["VisitUid"];
                    if (value != System.DBNull.Value)
                    {
                        return Context.GetObjectFromTable<Visit>(value, Neo.Core.ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "VisitUid", "VisitUid");
            }
        }
        /// <summary>
        /// Child relation for CollectionLetterPrintQueue rows, created in the constructor with
        /// Cascade as its second rule and never reassigned.
        /// </summary>
        private readonly CollectionLetterPrintQueueRelation _CollectionLetterPrintQueueRelAttachmentGroup;
        public CollectionLetterPrintQueueRelation CollectionLetterPrintQueueRelAttachmentGroup
        { 
            get 
            { 
                return _CollectionLetterPrintQueueRelAttachmentGroup; 
            } 
        }
        /// <summary>
        /// Child relation for MessageAA rows, created with SetNull as its second rule.
        /// </summary>
        private readonly MessageAARelation _MessageAARelAttachmentGroup;
        public MessageAARelation MessageAARelAttachmentGroup
        { 
            get 
            { 
                return _MessageAARelAttachmentGroup; 
            } 
        }
        /// <summary>
        /// Child relation for VisitProcedureOrderAction rows, created with Rule.None for both
        /// rules.
        /// </summary>
        private readonly VisitProcedureOrderActionRelation _VisitProcedureOrderActionRelAttachmentGroup;
        public VisitProcedureOrderActionRelation VisitProcedureOrderActionRelAttachmentGroup
        { 
            get 
            { 
                return _VisitProcedureOrderActionRelAttachmentGroup; 
            } 
        }
        /// <summary>
        /// Reports whether a column holds DBNull, checking it directly under the read lock rather
        /// than through the typed getters. This lets callers tell an unset Guid key apart from any
        /// value the getter would return for it.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
            		// Each case tests exactly one of the sixteen columns. Any other name,
            		// including relation names such as Person or Visit, returns false instead of
            		// deferring to the base class.
            		switch (propName)
                {
                    case "RelAttachmentGroupUid":
                    {
                        return Row["RelAttachmentGroupUid"] == System.DBNull.Value;
                    }
                    case "AttachmentGroupUid":
                    {
                        return Row["AttachmentGroupUid"] == System.DBNull.Value;
                    }
                    case "PersonUid":
                    {
                        return Row["PersonUid"] == System.DBNull.Value;
                    }
                    case "VisitUid":
                    {
                        return Row["VisitUid"] == System.DBNull.Value;
                    }
                    case "AccountResponsiblePartyUid":
                    {
                        return Row["AccountResponsiblePartyUid"] == System.DBNull.Value;
                    }
                    case "DepositUid":
                    {
                        return Row["DepositUid"] == System.DBNull.Value;
                    }
                    case "ObservationOrderUid":
                    {
                        return Row["ObservationOrderUid"] == System.DBNull.Value;
                    }
                    case "MessageUid":
                    {
                        return Row["MessageUid"] == System.DBNull.Value;
                    }
                    case "PatientProcedureHistoryUid":
                    {
                        return Row["PatientProcedureHistoryUid"] == System.DBNull.Value;
                    }
                    case "IncludeInSummary":
                    {
                        return Row["IncludeInSummary"] == System.DBNull.Value;
                    }
                    case "Inactive":
                    {
                        return Row["Inactive"] == System.DBNull.Value;
                    }
                    case "LastModifiedByUid":
                    {
                        return Row["LastModifiedByUid"] == System.DBNull.Value;
                    }
                    case "LastModifiedDate":
                    {
                        return Row["LastModifiedDate"] == System.DBNull.Value;
                    }
                    case "PatientProviderRelationshipUid":
                    {
                        return Row["PatientProviderRelationshipUid"] == System.DBNull.Value;
                    }
                    case "PatientReferralUid":
                    {
                        return Row["PatientReferralUid"] == System.DBNull.Value;
                    }
                    case "PracticeFormUid":
                    {
                        return Row["PracticeFormUid"] == System.DBNull.Value;
                    }
                    default:
                    {
                        return false;
                    }
                }
            });
        }
        /// <summary>
        /// True only when the row key, AttachmentGroupUid, IncludeInSummary and Inactive all hold
        /// values. The optional foreign keys, LastModifiedByUid, LastModifiedDate and
        /// PracticeFormUid are not checked, so a row with only those four set is complete.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return ((Row["RelAttachmentGroupUid"] != System.DBNull.Value && Row["AttachmentGroupUid"] != System.DBNull.Value) && Row["IncludeInSummary"] != System.DBNull.Value) && Row["Inactive"] != System.DBNull.Value;
            }
        }
        /// <summary>
        /// Name-based read of a column or parent relation through the typed properties, so date
        /// values come back in local time and related objects come from the registered relations.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                // Guid cases call the getter with no DBNull check, so an unset key returns
                // whatever GetRowValue yields for it; use IsDBNullValue to detect an unset key.
                case "RelAttachmentGroupUid":
                {
                    return RelAttachmentGroupUid;
                }
                case "AttachmentGroupUid":
                {
                    return AttachmentGroupUid;
                }
                case "PersonUid":
                {
                    return PersonUid;
                }
                case "VisitUid":
                {
                    return VisitUid;
                }
                case "AccountResponsiblePartyUid":
                {
                    return AccountResponsiblePartyUid;
                }
                case "DepositUid":
                {
                    return DepositUid;
                }
                case "ObservationOrderUid":
                {
                    return ObservationOrderUid;
                }
                case "MessageUid":
                {
                    return MessageUid;
                }
                case "PatientProcedureHistoryUid":
                {
                    return PatientProcedureHistoryUid;
                }
                case "IncludeInSummary":
                {
                    // A DBNull value returns a null Nullable, which boxes to a null reference, so
                    // callers can tell an unset flag from false.
                    if (Row["IncludeInSummary"] == System.DBNull.Value)
                    {
                        return (System.Boolean?)null;
                    }
                    return IncludeInSummary;
                }
                case "Inactive":
                {
                    if (Row["Inactive"] == System.DBNull.Value)
                    {
                        return (System.Boolean?)null;
                    }
                    return Inactive;
                }
                case "LastModifiedByUid":
                {
                    return LastModifiedByUid;
                }
                case "LastModifiedDate":
                {
                    // Same null handling for the date, so an unset column returns null rather than
                    // whatever GetRowValue yields for DBNull; a set value comes back converted to
                    // local time.
                    if (Row["LastModifiedDate"] == System.DBNull.Value)
                    {
                        return (System.DateTime?)null;
                    }
                    return LastModifiedDate;
                }
                case "PatientProviderRelationshipUid":
                {
                    return PatientProviderRelationshipUid;
                }
                case "PatientReferralUid":
                {
                    return PatientReferralUid;
                }
                case "PracticeFormUid":
                {
                    return PracticeFormUid;
                }
                // Relation names return the related entity through the non-Preferred getters, so
                // each lookup goes through its registered relation.
                case "AccountResponsibleParty":
                {
                    return AccountResponsibleParty;
                }
                case "AttachmentGroup":
                {
                    return AttachmentGroup;
                }
                case "Deposit":
                {
                    return Deposit;
                }
                case "Message":
                {
                    return Message;
                }
                case "ObservationOrder":
                {
                    return ObservationOrder;
                }
                case "PatientProcedureHistory":
                {
                    return PatientProcedureHistory;
                }
                case "PatientProviderRelationship":
                {
                    return PatientProviderRelationship;
                }
                case "PatientReferral":
                {
                    return PatientReferral;
                }
                case "Person":
                {
                    return Person;
                }
                case "Visit":
                {
                    return Visit;
                }
                default:
                {
                    // Names not listed here, including the three child relation names, fall
                    // through to the base implementation.
                    return base.GetProperty(propName);
                }
            }
        }
        /// <summary>
        /// Name-based write that converts the incoming object to the column's type and then assigns
        /// it through the typed property, so each setter's own conversion also applies. Null is
        /// handled differently by column type: Guid columns receive Guid.Empty, while the Boolean
        /// and date columns are set to DBNull.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "RelAttachmentGroupUid":
                {
                    // A null value becomes Guid.Empty rather than DBNull, so after
                    // SetProperty("RelAttachmentGroupUid", null) IsDBNullValue for that column
                    // returns false. Convert.ChangeType returns a Guid argument unchanged and has
                    // no conversion to Guid from other types, so a string value throws
                    // InvalidCastException.
                    RelAttachmentGroupUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
                    break;
                }
                case "AttachmentGroupUid":
                {
                    AttachmentGroupUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
                    break;
                }
                case "PersonUid":
                {
                    PersonUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
                    break;
                }
                case "VisitUid":
                {
                    VisitUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
                    break;
                }
                case "AccountResponsiblePartyUid":
                {
                    AccountResponsiblePartyUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
                    break;
                }
                case "DepositUid":
                {
                    DepositUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
                    break;
                }
                case "ObservationOrderUid":
                {
                    ObservationOrderUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
                    break;
                }
                case "MessageUid":
                {
                    MessageUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
                    break;
                }
                case "PatientProcedureHistoryUid":
                {
                    PatientProcedureHistoryUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
                    break;
                }
                case "IncludeInSummary":
                {
                    // Null writes DBNull straight into the row under the write lock, bypassing the
                    // property setter; the column then reads as null through GetProperty, true
                    // through IsDBNullValue, and IsComplete becomes false.
                    if (value == null)
                    {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                            {
                            return Row["IncludeInSummary"] = System.DBNull.Value;
                        });
                    }
                    else
                    {
                        // Convert.ChangeType accepts any IConvertible input: the string "True" or
                        // the number 1 becomes true, and 0 becomes false.
                        IncludeInSummary = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                    }
                    break;
                }
                case "Inactive":
                {
                    if (value == null)
                    {
                            // Same direct DBNull write as for IncludeInSummary, which also makes
                            // IsComplete false until a value is set again.
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                            {
                            return Row["Inactive"] = System.DBNull.Value;
                        });
                    }
                    else
                    {
                        Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                    }
                    break;
                }
                case "LastModifiedByUid":
                {
                    LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
                    break;
                }
                case "LastModifiedDate":
                {
                    if (value == null)
                    {
                            // A null clears the date to DBNull. The constructor's UtcNow default
                            // applies only when the row is created, so the column stays empty
                            // until it is assigned again.
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                            {
                            return Row["LastModifiedDate"] = System.DBNull.Value;
                        });
                    }
                    else
                    {
                        // A string is parsed by Convert.ChangeType using the current culture, and
                        // the property setter then converts the result to UTC. A DateTime argument
                        // passes through ChangeType unchanged.
                        LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    }
                    break;
                }
                case "PatientProviderRelationshipUid":
                {
                    PatientProviderRelationshipUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
                    break;
                }
                case "PatientReferralUid":
                {
                    PatientReferralUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
                    break;
                }
                case "PracticeFormUid":
                {
                    PracticeFormUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
                    break;
                }
                default:
                {
                    // Relation names such as Person or Visit, child relation names and unknown
                    // names are all left to the base implementation.
                    base.SetProperty(propName, value);
                    break;
                }
            }
        }
        #endregion
    }
}
