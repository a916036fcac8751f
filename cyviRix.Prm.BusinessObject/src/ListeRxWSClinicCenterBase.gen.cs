using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Entity that represents the ListeRxWSClinicCenter table in the database.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListeRxWSClinicCenterBase : EntityObject<ListeRxWSClinicCenter>
    {
        private readonly eRxWSAuditRelation _eRxWSAuditeRxWSClinicCenter;
        private readonly eRxWSClinicCenterMailboxRelation _eRxWSClinicCenterMailboxeRxWSClinicCenter;
        private readonly eRxWSlanleRiationHistoryMessageRelation _eRxWSlanleRiationHistoryMessageeRxWSClinicCenter;
        private readonly eRxWSlanleRiationHistoryMessageAuditRelation _eRxWSlanleRiationHistoryMessageAuditeRxWSClinicCenter;
        private readonly eRxWSePrescribingActivityReportRelation _eRxWSePrescribingActivityReporteRxWSClinicCenter;
        private readonly eRxWSFormularyUploadQueueRelation _eRxWSFormularyUploadQueueeRxWSClinicCenter;
        private readonly eRxWSInboundRelation _eRxWSInboundeRxWSClinicCenter;
        private readonly eRxWSMessageRelation _eRxWSMessageeRxWSClinicCenter;
        private readonly eRxWSRefillRequestAuditRelation _eRxWSRefillRequestAuditeRxWSClinicCenter;
        private readonly eRxWSRXBenefitMessageRelation _eRxWSRXBenefitMessageeRxWSClinicCenter;
        private readonly eRxWSRXBenefitRequestAuditRelation _eRxWSRXBenefitRequestAuditeRxWSClinicCenter;
        private readonly ListeRxWSPrescriberRelation _ListeRxWSPrescribereRxWSClinicCenter;
        private readonly ReleRxWSClinicCenterClinicDirectoryRelation _ReleRxWSClinicCenterClinicDirectoryeRxWSClinicCenter;

        /// <summary>
        /// Column defaults are filled before the relations are registered, so the new row already
        /// has its Uid when the relation objects are built from this entity.
        /// </summary>
        public ListeRxWSClinicCenterBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
            // Defaults are applied only to newly created rows; rows loaded from the database are
            // left untouched even if these columns hold DBNull.
            if (IsCreated)
            {
                // Assign default values.
                this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => 
                {
                    // Defaults are set only where the column is still DBNull, so a key or value
                    // already put into the row, such as the pkvalue given to the factory's
                    // CreateObject, is kept and not overwritten.
                    if (Row["eRxWSClinicCenterUid"] == DBNull.Value)
                        Row["eRxWSClinicCenterUid"] = Guid.NewGuid();
                    if (Row["Inactive"] == DBNull.Value)
                        Row["Inactive"] = false;
                    // Stored as UTC from DateTime.UtcNow, which matches the LastModifiedDate
                    // setter converting to universal time before writing.
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }
            
            // Each relation name passed here must match the one looked up in
            // EntityMap.GetRelationInfo, or the relation is registered against the wrong map
            // entry.
            _eRxWSAuditeRxWSClinicCenter = new eRxWSAuditRelation(this, "eRxWSAuditeRxWSClinicCenter", Rule.None, Rule.None);
            AddRelation<eRxWSAudit>("eRxWSAuditeRxWSClinicCenter", EntityMap.GetRelationInfo("eRxWSAuditeRxWSClinicCenter"), _eRxWSAuditeRxWSClinicCenter);
            _eRxWSClinicCenterMailboxeRxWSClinicCenter = new eRxWSClinicCenterMailboxRelation(this, "eRxWSClinicCenterMailboxeRxWSClinicCenter", Rule.None, Rule.None);
            AddRelation<eRxWSClinicCenterMailbox>("eRxWSClinicCenterMailboxeRxWSClinicCenter", EntityMap.GetRelationInfo("eRxWSClinicCenterMailboxeRxWSClinicCenter"), _eRxWSClinicCenterMailboxeRxWSClinicCenter);
            _eRxWSlanleRiationHistoryMessageeRxWSClinicCenter = new eRxWSlanleRiationHistoryMessageRelation(this, "eRxWSlanleRiationHistoryMessageeRxWSClinicCenter", Rule.None, Rule.None);
            AddRelation<eRxWSlanleRiationHistoryMessage>("eRxWSlanleRiationHistoryMessageeRxWSClinicCenter", EntityMap.GetRelationInfo("eRxWSlanleRiationHistoryMessageeRxWSClinicCenter"), _eRxWSlanleRiationHistoryMessageeRxWSClinicCenter);
            _eRxWSlanleRiationHistoryMessageAuditeRxWSClinicCenter = new eRxWSlanleRiationHistoryMessageAuditRelation(this, "eRxWSlanleRiationHistoryMessageAuditeRxWSClinicCenter", Rule.None, Rule.None);
            AddRelation<eRxWSlanleRiationHistoryMessageAudit>("eRxWSlanleRiationHistoryMessageAuditeRxWSClinicCenter", EntityMap.GetRelationInfo("eRxWSlanleRiationHistoryMessageAuditeRxWSClinicCenter"), _eRxWSlanleRiationHistoryMessageAuditeRxWSClinicCenter);
            _eRxWSePrescribingActivityReporteRxWSClinicCenter = new eRxWSePrescribingActivityReportRelation(this, "eRxWSePrescribingActivityReporteRxWSClinicCenter", Rule.None, Rule.None);
            AddRelation<eRxWSePrescribingActivityReport>("eRxWSePrescribingActivityReporteRxWSClinicCenter", EntityMap.GetRelationInfo("eRxWSePrescribingActivityReporteRxWSClinicCenter"), _eRxWSePrescribingActivityReporteRxWSClinicCenter);
            _eRxWSFormularyUploadQueueeRxWSClinicCenter = new eRxWSFormularyUploadQueueRelation(this, "eRxWSFormularyUploadQueueeRxWSClinicCenter", Rule.None, Rule.None);
            AddRelation<eRxWSFormularyUploadQueue>("eRxWSFormularyUploadQueueeRxWSClinicCenter", EntityMap.GetRelationInfo("eRxWSFormularyUploadQueueeRxWSClinicCenter"), _eRxWSFormularyUploadQueueeRxWSClinicCenter);
            _eRxWSInboundeRxWSClinicCenter = new eRxWSInboundRelation(this, "eRxWSInboundeRxWSClinicCenter", Rule.None, Rule.None);
            AddRelation<eRxWSInbound>("eRxWSInboundeRxWSClinicCenter", EntityMap.GetRelationInfo("eRxWSInboundeRxWSClinicCenter"), _eRxWSInboundeRxWSClinicCenter);
            _eRxWSMessageeRxWSClinicCenter = new eRxWSMessageRelation(this, "eRxWSMessageeRxWSClinicCenter", Rule.None, Rule.None);
            AddRelation<eRxWSMessage>("eRxWSMessageeRxWSClinicCenter", EntityMap.GetRelationInfo("eRxWSMessageeRxWSClinicCenter"), _eRxWSMessageeRxWSClinicCenter);
            _eRxWSRefillRequestAuditeRxWSClinicCenter = new eRxWSRefillRequestAuditRelation(this, "eRxWSRefillRequestAuditeRxWSClinicCenter", Rule.None, Rule.None);
            AddRelation<eRxWSRefillRequestAudit>("eRxWSRefillRequestAuditeRxWSClinicCenter", EntityMap.GetRelationInfo("eRxWSRefillRequestAuditeRxWSClinicCenter"), _eRxWSRefillRequestAuditeRxWSClinicCenter);
            _eRxWSRXBenefitMessageeRxWSClinicCenter = new eRxWSRXBenefitMessageRelation(this, "eRxWSRXBenefitMessageeRxWSClinicCenter", Rule.None, Rule.None);
            AddRelation<eRxWSRXBenefitMessage>("eRxWSRXBenefitMessageeRxWSClinicCenter", EntityMap.GetRelationInfo("eRxWSRXBenefitMessageeRxWSClinicCenter"), _eRxWSRXBenefitMessageeRxWSClinicCenter);
            // This is the only relation here built with a cascade delete rule; every other child
            // relation uses Rule.None for both update and delete.
            _eRxWSRXBenefitRequestAuditeRxWSClinicCenter = new eRxWSRXBenefitRequestAuditRelation(this, "eRxWSRXBenefitRequestAuditeRxWSClinicCenter", Rule.None, Rule.Cascade);
            AddRelation<eRxWSRXBenefitRequestAudit>("eRxWSRXBenefitRequestAuditeRxWSClinicCenter", EntityMap.GetRelationInfo("eRxWSRXBenefitRequestAuditeRxWSClinicCenter"), _eRxWSRXBenefitRequestAuditeRxWSClinicCenter);
            _ListeRxWSPrescribereRxWSClinicCenter = new ListeRxWSPrescriberRelation(this, "ListeRxWSPrescribereRxWSClinicCenter", Rule.None, Rule.None);
            AddRelation<ListeRxWSPrescriber>("ListeRxWSPrescribereRxWSClinicCenter", EntityMap.GetRelationInfo("ListeRxWSPrescribereRxWSClinicCenter"), _ListeRxWSPrescribereRxWSClinicCenter);
            _ReleRxWSClinicCenterClinicDirectoryeRxWSClinicCenter = new ReleRxWSClinicCenterClinicDirectoryRelation(this, "ReleRxWSClinicCenterClinicDirectoryeRxWSClinicCenter", Rule.None, Rule.None);
            AddRelation<ReleRxWSClinicCenterClinicDirectory>("ReleRxWSClinicCenterClinicDirectoryeRxWSClinicCenter", EntityMap.GetRelationInfo("ReleRxWSClinicCenterClinicDirectoryeRxWSClinicCenter"), _ReleRxWSClinicCenterClinicDirectoryeRxWSClinicCenter);
            // The clearinghouse parent relation is registered by name only, with no typed relation
            // field, because this entity is the child side and reaches the parent through the
            // eRxWSPharmacyClearinghouseUid column.
            AddRelation("eRxWSPharmacyClearinghouse", EntityMap.GetRelationInfo("eRxWSPharmacyClearinghouse"));
        }

        /// <summary>
        /// Wrapper for the eRxWSClinicCenterUid column.
        /// </summary>
        public virtual System.Guid eRxWSClinicCenterUid
        {
            get
            {
                // The false flag here and in the other key getters differs from the true used for
                // required columns such as ClinicID and Name; the same pairing appears in
                // IsComplete, which checks only the columns passed true plus the two Uids.
                return GetRowValue<System.Guid>("eRxWSClinicCenterUid",false);
            }
            set
            {
                SetRowValue<System.Guid>("eRxWSClinicCenterUid", value,true);
            }
        }

        /// <summary>
        /// Wrapper for the eRxWSPharmacyClearinghouseUid column.
        /// </summary>
        public virtual System.Guid eRxWSPharmacyClearinghouseUid
        {
            get
            {
                return GetRowValue<System.Guid>("eRxWSPharmacyClearinghouseUid",false);
            }
            set
            {
                SetRowValue<System.Guid>("eRxWSPharmacyClearinghouseUid", value,true);
            }
        }

        /// <summary>
        /// Wrapper for the ClinicID column.
        /// </summary>
        public virtual int ClinicID
        {
            get
            {
                return GetRowValue<int>("ClinicID",true);
            }
            set
            {
                SetRowValue<int>("ClinicID", value,true);
            }
        }

        /// <summary>
        /// Wrapper for the Name column.
        /// </summary>
        public virtual string Name
        {
            get
            {
                return GetRowValue<string>("Name",true);
            }
            set
            {
                SetRowValue<string>("Name", value,true);
            }
        }

        /// <summary>
        /// Wrapper for the Mailbox column.
        /// </summary>
        public virtual string Mailbox
        {
            get
            {
                return GetRowValue<string>("Mailbox",true);
            }
            set
            {
                SetRowValue<string>("Mailbox", value,true);
            }
        }

        /// <summary>
        /// Wrapper for the MailboxPassword column.
        /// </summary>
        public virtual string MailboxPassword
        {
            get
            {
                return GetRowValue<string>("MailboxPassword",true);
            }
            set
            {
                SetRowValue<string>("MailboxPassword", value,true);
            }
        }

        /// <summary>
        /// Wrapper for the Inactive column.
        /// </summary>
        public virtual bool Inactive
        {
            get
            {
                return GetRowValue<bool>("Inactive",true);
            }
            set
            {
                SetRowValue<bool>("Inactive", value,true);
            }
        }

        /// <summary>
        /// Wrapper for the Notes column.
        /// </summary>
        public virtual string Notes
        {
            get
            {
                return GetRowValue<string>("Notes",false);
            }
            set
            {
                SetRowValue<string>("Notes", value,false);
            }
        }

        /// <summary>
        /// Wrapper for the LastModifiedDate column.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                // Stored in UTC and handed back in local time, so a value written through the
                // setter comes back equal in local time.
                DateTime d = GetRowValue<System.DateTime>("LastModifiedDate",true);
                // DateTime.MinValue is passed through unconverted, because ToLocalTime on it could
                // shift it below the minimum or change the sentinel; for example, UTC 12:00
                // becomes 14:00 at UTC+2, but MinValue stays MinValue.
                return d == DateTime.MinValue ? d : d.ToLocalTime();
            }
            set
            {
                // Convert.ChangeType on a DateTime value returns it unchanged; only the MinValue
                // check and the UTC conversion below have an effect.
                DateTime d = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                // MinValue is stored as is for the same reason as in the getter; every other value
                // is converted to UTC before it reaches the row, so the column holds only UTC
                // times.
                SetRowValue<System.DateTime>("LastModifiedDate", d == DateTime.MinValue ? d : d.ToUniversalTime(),true);
            }
        }

        /// <summary>
        /// Wrapper for the LastModifiedByUid column.
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                return GetRowValue<System.Guid>("LastModifiedByUid",false);
            }
            set
            {
                SetRowValue<System.Guid>("LastModifiedByUid", value,false);
            }
        }

        /// <summary>
        /// Returns the ListeRxWSPharmacyClearinghouse object related over the eRxWSPharmacyClearinghouse relation.
        /// </summary>
        public virtual ListeRxWSPharmacyClearinghouse eRxWSPharmacyClearinghouse
        {
            get
            {
                // Only the row read is done under the read lock; the lookup of the related object
                // runs after the lock is released.
                object key = this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, () => { return Row["eRxWSPharmacyClearinghouseUid"]; });
                // A DBNull key yields null rather than a lookup, so a center with no clearinghouse
                // set returns null here.
                if (key != DBNull.Value)
                    return (ListeRxWSPharmacyClearinghouse)GetRelatedObject("ListeRxWSPharmacyClearinghouse", key);
                return null;
            }
            set
            {
                // The setter for this and for the Preferred property writes the same foreign key
                // column, so both views always point to the same parent.
                SetRelatedObject(value, "eRxWSPharmacyClearinghouseUid", "eRxWSPharmacyClearinghouseUid");
            }
        }

        /// <summary>
        /// Returns the preferred ListeRxWSPharmacyClearinghouse object related over the eRxWSPharmacyClearinghouse relation.
        /// If the related object is already loaded, it is returned. Otherwise a query is executed on
        /// the server to load the object. The query is executed using a SQL left join. That means,
        /// the method will return null if the foreign key is null or not valid.
        /// </summary>
        public virtual ListeRxWSPharmacyClearinghouse eRxWSPharmacyClearinghousePreferred
        {
            get
            {
                // Unlike the plain relation getter, the whole lookup, including loading from the
                // table, runs while the read lock is held.
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, () =>
                {
                    object key = Row["eRxWSPharmacyClearinghouseUid"];
                    if (key != DBNull.Value)
                        return this.Context.GetObjectFromTable<ListeRxWSPharmacyClearinghouse>(key);
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "eRxWSPharmacyClearinghouseUid", "eRxWSPharmacyClearinghouseUid");
            }
        }

        /// <summary>
        /// Returns the eRxWSAuditRelation related over the eRxWSAuditeRxWSClinicCenter relation.
        /// </summary>
        public eRxWSAuditRelation eRxWSAuditeRxWSClinicCenter
        {
            get
            {
                return _eRxWSAuditeRxWSClinicCenter;
            }
        }

        /// <summary>
        /// Returns the eRxWSClinicCenterMailboxRelation related over the eRxWSClinicCenterMailboxeRxWSClinicCenter relation.
        /// </summary>
        public eRxWSClinicCenterMailboxRelation eRxWSClinicCenterMailboxeRxWSClinicCenter
        {
            get
            {
                return _eRxWSClinicCenterMailboxeRxWSClinicCenter;
            }
        }

        /// <summary>
        /// Returns the eRxWSlanleRiationHistoryMessageRelation related over the eRxWSlanleRiationHistoryMessageeRxWSClinicCenter relation.
        /// </summary>
        public eRxWSlanleRiationHistoryMessageRelation eRxWSlanleRiationHistoryMessageeRxWSClinicCenter
        {
            get
            {
                return _eRxWSlanleRiationHistoryMessageeRxWSClinicCenter;
            }
        }

        /// <summary>
        /// Returns the eRxWSlanleRiationHistoryMessageAuditRelation related over the eRxWSlanleRiationHistoryMessageAuditeRxWSClinicCenter relation.
        /// </summary>
        public eRxWSlanleRiationHistoryMessageAuditRelation eRxWSlanleRiationHistoryMessageAuditeRxWSClinicCenter
        {
            get
            {
                return _eRxWSlanleRiationHistoryMessageAuditeRxWSClinicCenter;
            }
        }

        /// <summary>
        /// Returns the eRxWSePrescribingActivityReportRelation related over the eRxWSePrescribingActivityReporteRxWSClinicCenter relation.
        /// </summary>
        public eRxWSePrescribingActivityReportRelation eRxWSePrescribingActivityReporteRxWSClinicCenter
        {
            get
            {
                return _eRxWSePrescribingActivityReporteRxWSClinicCenter;
            }
        }

        /// <summary>
        /// Returns the eRxWSFormularyUploadQueueRelation related over the eRxWSFormularyUploadQueueeRxWSClinicCenter relation.
        /// </summary>
        public eRxWSFormularyUploadQueueRelation eRxWSFormularyUploadQueueeRxWSClinicCenter
        {
            get
            {
                return _eRxWSFormularyUploadQueueeRxWSClinicCenter;
            }
        }

        /// <summary>
        /// Returns the eRxWSInboundRelation related over the eRxWSInboundeRxWSClinicCenter relation.
        /// </summary>
        public eRxWSInboundRelation eRxWSInboundeRxWSClinicCenter
        {
            get
            {
                return _eRxWSInboundeRxWSClinicCenter;
            }
        }

        /// <summary>
        /// Returns the eRxWSMessageRelation related over the eRxWSMessageeRxWSClinicCenter relation.
        /// </summary>
        public eRxWSMessageRelation eRxWSMessageeRxWSClinicCenter
        {
            get
            {
                return _eRxWSMessageeRxWSClinicCenter;
            }
        }

        /// <summary>
        /// Returns the eRxWSRefillRequestAuditRelation related over the eRxWSRefillRequestAuditeRxWSClinicCenter relation.
        /// </summary>
        public eRxWSRefillRequestAuditRelation eRxWSRefillRequestAuditeRxWSClinicCenter
        {
            get
            {
                return _eRxWSRefillRequestAuditeRxWSClinicCenter;
            }
        }

        /// <summary>
        /// Returns the eRxWSRXBenefitMessageRelation related over the eRxWSRXBenefitMessageeRxWSClinicCenter relation.
        /// </summary>
        public eRxWSRXBenefitMessageRelation eRxWSRXBenefitMessageeRxWSClinicCenter
        {
            get
            {
                return _eRxWSRXBenefitMessageeRxWSClinicCenter;
            }
        }

        /// <summary>
        /// Returns the eRxWSRXBenefitRequestAuditRelation related over the eRxWSRXBenefitRequestAuditeRxWSClinicCenter relation.
        /// </summary>
        public eRxWSRXBenefitRequestAuditRelation eRxWSRXBenefitRequestAuditeRxWSClinicCenter
        {
            get
            {
                return _eRxWSRXBenefitRequestAuditeRxWSClinicCenter;
            }
        }

        /// <summary>
        /// Returns the ListeRxWSPrescriberRelation related over the ListeRxWSPrescribereRxWSClinicCenter relation.
        /// </summary>
        public ListeRxWSPrescriberRelation ListeRxWSPrescribereRxWSClinicCenter
        {
            get
            {
                return _ListeRxWSPrescribereRxWSClinicCenter;
            }
        }

        /// <summary>
        /// Returns the ReleRxWSClinicCenterClinicDirectoryRelation related over the ReleRxWSClinicCenterClinicDirectoryeRxWSClinicCenter relation.
        /// </summary>
        public ReleRxWSClinicCenterClinicDirectoryRelation ReleRxWSClinicCenterClinicDirectoryeRxWSClinicCenter
        {
            get
            {
                return _ReleRxWSClinicCenterClinicDirectoryeRxWSClinicCenter;
            }
        }

        #region Utility methods

        /// <summary>
        /// Returns true if the property is DBNull.Value.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // Takes the read lock so the DBNull check reads a consistent row while other threads
            // write under the write lock.
            return this.Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, () =>
            {
                switch (propName)
                {
                    case "eRxWSClinicCenterUid":
                        return Row["eRxWSClinicCenterUid"] == DBNull.Value;
                    case "eRxWSPharmacyClearinghouseUid":
                        return Row["eRxWSPharmacyClearinghouseUid"] == DBNull.Value;
                    case "ClinicID":
                        return Row["ClinicID"] == DBNull.Value;
                    case "Name":
                        return Row["Name"] == DBNull.Value;
                    case "Mailbox":
                        return Row["Mailbox"] == DBNull.Value;
                    case "MailboxPassword":
                        return Row["MailboxPassword"] == DBNull.Value;
                    case "Inactive":
                        return Row["Inactive"] == DBNull.Value;
                    case "Notes":
                        return Row["Notes"] == DBNull.Value;
                    case "LastModifiedDate":
                        return Row["LastModifiedDate"] == DBNull.Value;
                    case "LastModifiedByUid":
                        return Row["LastModifiedByUid"] == DBNull.Value;
                }
                // Any unknown property name gives false, so a misspelled name reads as not null
                // rather than raising an error.
                return false;
            });
        }

        /// <summary>
        /// Returns true if the entity has all [NotNull] properties filled. That means none of the
        /// properties that cannot be NULL has the value DBNull.Value.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // Reads the row without taking the entity lock, unlike IsDBNullValue. Notes,
                // LastModifiedDate and LastModifiedByUid may be DBNull and the entity still counts
                // as complete.
                return  Row["eRxWSClinicCenterUid"] != DBNull.Value && Row["eRxWSPharmacyClearinghouseUid"] != DBNull.Value && Row["ClinicID"] != DBNull.Value && Row["Name"] != DBNull.Value && Row["Mailbox"] != DBNull.Value && Row["MailboxPassword"] != DBNull.Value && Row["Inactive"] != DBNull.Value;
            }
        }

        /// <summary>
        /// Returns the value of the property with the specified name. If it does not find
        /// one, it tries to lookup the relation. If it does not find a relation a NeoException is thrown.
        /// </summary>
        /// <returns></returns>
        public override object GetProperty(string propName)
        {
            switch(propName)
            {
                case "eRxWSClinicCenterUid":
                    // The two Uid columns and LastModifiedByUid go straight to the typed getter
                    // with no DBNull check, unlike the columns below.
                    return this.eRxWSClinicCenterUid;
                case "eRxWSPharmacyClearinghouseUid":
                    return this.eRxWSPharmacyClearinghouseUid;
                case "ClinicID":
                    // Nullable columns return null for DBNull instead of going through the typed
                    // getter, which would yield a default such as 0 or false and hide that the
                    // column is empty.
                    return Row["ClinicID"] == DBNull.Value ? null : (object)this.ClinicID;
                case "Name":
                    return Row["Name"] == DBNull.Value ? null : (object)this.Name;
                case "Mailbox":
                    return Row["Mailbox"] == DBNull.Value ? null : (object)this.Mailbox;
                case "MailboxPassword":
                    return Row["MailboxPassword"] == DBNull.Value ? null : (object)this.MailboxPassword;
                case "Inactive":
                    return Row["Inactive"] == DBNull.Value ? null : (object)this.Inactive;
                case "Notes":
                    return Row["Notes"] == DBNull.Value ? null : (object)this.Notes;
                case "LastModifiedDate":
                    // Goes through the LastModifiedDate property, so the value returned is in
                    // local time.
                    return Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate;
                case "LastModifiedByUid":
                    return this.LastModifiedByUid;
                case "eRxWSPharmacyClearinghouse":
                    return this.eRxWSPharmacyClearinghouse;
                default:
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Sets the value of the property with the specified name. If it does not find
        /// one, it tries to set the relation. If it does not find a relation a NeoException is thrown.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch(propName)
            {
                case "eRxWSClinicCenterUid":
                    // A null value becomes Guid.Empty rather than DBNull, so this path never
                    // clears a Guid column to null.
                    this.eRxWSClinicCenterUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    return;
                case "eRxWSPharmacyClearinghouseUid":
                    this.eRxWSPharmacyClearinghouseUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    return;
                case "ClinicID":
                    // A null value writes DBNull straight into the row under the write lock,
                    // skipping the typed setter, which has no way to represent null.
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(this.EntityMap.TableName, () => { return Row["ClinicID"] = DBNull.Value; });
                    else
                        this.ClinicID = (int)Convert.ChangeType(value, typeof(int));
                    return;
                case "Name":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(this.EntityMap.TableName, () => { return Row["Name"] = DBNull.Value; });
                    else
                        this.Name = (string)Convert.ChangeType(value, typeof(string));
                    return;
                case "Mailbox":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(this.EntityMap.TableName, () => { return Row["Mailbox"] = DBNull.Value; });
                    else
                        this.Mailbox = (string)Convert.ChangeType(value, typeof(string));
                    return;
                case "MailboxPassword":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(this.EntityMap.TableName, () => { return Row["MailboxPassword"] = DBNull.Value; });
                    else
                        this.MailboxPassword = (string)Convert.ChangeType(value, typeof(string));
                    return;
                case "Inactive":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(this.EntityMap.TableName, () => { return Row["Inactive"] = DBNull.Value; });
                    else
                        this.Inactive = (bool)Convert.ChangeType(value, typeof(bool));
                    return;
                case "Notes":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(this.EntityMap.TableName, () => { return Row["Notes"] = DBNull.Value; });
                    else
                        this.Notes = (string)Convert.ChangeType(value, typeof(string));
                    return;
                case "LastModifiedDate":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(this.EntityMap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; });
                    else
                        this.LastModifiedDate = ((DateTime)Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime();
                    return;
                case "LastModifiedByUid":
                    this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    return;
                default:
                    // Names not matched above, including relation names, are handed to the base
                    // class, which throws a NeoException when it finds neither a property nor a
                    // relation.
                    base.SetProperty(propName, value);
                    return;
            }
        }

        #endregion Utility methods
    }

    /// <summary>
    /// Typed relation object for ListeRxWSClinicCenter.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListeRxWSClinicCenterRelation : ObjectRelationBase<ListeRxWSClinicCenter>
    {
        /// <summary>
        /// Constructor for the relation that does not enforce any rule.
        /// </summary>
        public ListeRxWSClinicCenterRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        /// <summary>
        /// Constructor for the relation when update and delete rules are specified.
        /// </summary>
        public ListeRxWSClinicCenterRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Returns a read-only list of ListeRxWSClinicCenter objects.
        /// </summary>
        public IEntityObjectList<ListeRxWSClinicCenter> GetReadOnlyList()
        {
            IEntityObjectList<ListeRxWSClinicCenter> list = ObjectContext.EntityMapFactory.CreateEntityList<ListeRxWSClinicCenter>();
            // The list is filled from the related objects and then locked against changes, so
            // callers cannot add to or remove from it.
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Retrieves a list of all ListeRxWSClinicCenter objects related to the parent object. The list is sorted
        /// by the specified property.
        /// </summary>
        public IEntityObjectList<ListeRxWSClinicCenter> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<ListeRxWSClinicCenter> list = ObjectContext.EntityMapFactory.CreateEntityList<ListeRxWSClinicCenter>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Retrieves a list of all ListeRxWSClinicCenter objects. The list is sorted by the specified properties.
        /// </summary>
        public IEntityObjectList<ListeRxWSClinicCenter> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<ListeRxWSClinicCenter> list = ObjectContext.EntityMapFactory.CreateEntityList<ListeRxWSClinicCenter>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Retrieves a list of all ListeRxWSClinicCenter objects. The list is sorted using the specified comparer.
        /// </summary>
        public IEntityObjectList<ListeRxWSClinicCenter> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ListeRxWSClinicCenter> list = ObjectContext.EntityMapFactory.CreateEntityList<ListeRxWSClinicCenter>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        public new IEntityObjectList<ListeRxWSClinicCenter> Find(string qualifierFormat, params object[] parameters)
        {
            // Hides the base Find only to narrow the return type; the filtering itself is done by
            // the base class.
            return (IEntityObjectList<ListeRxWSClinicCenter>)base.Find(qualifierFormat, parameters);
        }
    }

    /// <summary>
    /// Contains static methods to create new ListeRxWSClinicCenter objects and
    /// to retrieve existing ListeRxWSClinicCenter objects from the database.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListeRxWSClinicCenterFactory : ObjectFactoryTable<ListeRxWSClinicCenter>
    {
        public ListeRxWSClinicCenterFactory(Neo.Core.ObjectContext context) : base(context)
        {
        }

        /// <summary>
        /// Creates a new ListeRxWSClinicCenter object.
        /// </summary>
        /// <returns>The newly created object.</returns>
        public ListeRxWSClinicCenter CreateObject(System.Guid pkvalue)
        {
            // The given Guid becomes the primary key; the constructor keeps it and does not
            // generate a new one because eRxWSClinicCenterUid is no longer DBNull.
            return base.CreateObject(pkvalue);
        }

        /// <summary>
        /// Reloads the specified ListeRxWSClinicCenter object from the database.
        /// </summary>
        public ListeRxWSClinicCenter ReplaceObject(System.Guid arg0)
        {
            // Reloads the object from the database by key, replacing the values held in the
            // context.
            return base.ReloadObject(arg0);
        }

        /// <summary>
        /// Attempts to find a row in the database with the given primary key values,
        /// and returns the corresponding ListeRxWSClinicCenter object.
        /// </summary>
        /// <returns>The ListeRxWSClinicCenter object if found, null otherwise.</returns>
        public ListeRxWSClinicCenter FindObject(System.Guid arg0)
        {
            // Returns null when no row has this key.
            return base.FindObject(arg0);
        }

        public IEntityObjectList<ListeRxWSClinicCenter> Find(Qualifier q)
        {
            return base.Find(q);
        }
        
        public IEntityObjectList<ListeRxWSClinicCenter> Find(string qualifierFormat, params object[] parameters)
        {
            // Placeholders in qualifierFormat are filled from parameters in order, so the count
            // and order of arguments must match the format string.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        public IEntityObjectList<ListeRxWSClinicCenter> FetchEntityList(string sSPName, params object[] args)
        {
            // Runs the named stored procedure with args and returns its rows as entities; the
            // result is cast straight to the typed list, so the procedure must return rows of this
            // table.
            return (IEntityObjectList<ListeRxWSClinicCenter>)base.FindStoredProcedure(sSPName, args);
        }

        public new IEntityObjectList<ListeRxWSClinicCenter> FindAllObjects()
        {
            return (IEntityObjectList<ListeRxWSClinicCenter>)base.FindAllObjects();
        }

        public IEntityObjectList<ListeRxWSClinicCenter> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the context rather than this factory, so entities already held in the
            // context are replaced by the rows the stored procedure returns.
            return (IEntityObjectList<ListeRxWSClinicCenter>)Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Finds existing ListeRxWSClinicCenter objects in the database with an option to limit result set.
        /// </summary>
        /// <param name="limit">
        /// The maximum number of objects to return.
        /// </param>
        /// <param name="qualifierFormat">The qualifier format string used to select the objects.</param>
        /// <param name="parameters">
        /// The arguments to the qualifierFormat string, if placeholders are used.
        /// </param>
        /// <returns>List of <see cref="ListeRxWSClinicCenter">ListeRxWSClinicCenter</see>.</returns>
        /// <remarks>
        /// <example>
        ///		Find all objects with the given qualifier, limited to the first 100 results.
        ///     <code>
        ///			IEntityObjectList&lt;ListeRxWSClinicCenter&gt; objects = factory.FindWithLimit(100, "ClinicID &lt; 10");
        ///		</code>
        /// </example>
        /// </remarks>
        public IEntityObjectList<ListeRxWSClinicCenter> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // The limit caps how many objects come back; the qualifier is built the same way as in
            // Find.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListeRxWSClinicCenter>)base.FindWithLimit(limit, q);
        }
    }
}
