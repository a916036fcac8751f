/*
 * Wraps one ListeRxStatus DataRow as an entity object. The constructor first fills defaults into
 * newly created rows under the context's write lock, keyed by table name. It then builds six
 * relation objects and registers each with the relation info that the entity map holds under the
 * same name. Typed properties read and write the row directly. The name-based GetProperty,
 * SetProperty and IsDBNullValue map the five column names onto those properties or raw row cells.
 * Any other name goes to the base class or yields false. Null values are written as DBNull under
 * the same table-name write lock.
 */
namespace cyviRix.Prm.BusinessObject
{
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using System;
    using System.Data;

    /// <summary>
    /// Generated base for the ListeRxStatus entity: row-backed properties plus six child relations,
    /// all with Rule.None so nothing cascades.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListeRxStatusBase : Neo.Framework.EntityObject<ListeRxStatus>
    {
        /// <summary>
        /// These three fields share one relation type, but each is registered under its own name,
        /// so they are three separate links to eRxBenefitsDownload rows.
        /// </summary>
        private readonly eRxBenefitsDownloadRelation _eRxBenefitsDownloadeMedHXClaimDataDownloadStatus;
        private readonly eRxBenefitsDownloadRelation _eRxBenefitsDownloadeMedHXFillDataDownloadStatus;
        private readonly eRxBenefitsDownloadRelation _eRxBenefitsDownloadRXBenefitsDownloadStatus;
        private readonly eRxEligibilityOutboundRelation _eRxEligibilityOutboundeRxStatus;
        private readonly eRxMedicationHistoryOutboundRelation _eRxMedicationHistoryOutboundeRxStatus;
        private readonly RelVisitMedicationRelation _RelVisitMedicationeRxStatus;

        /// <summary>
        /// Rows that are loaded rather than created skip the default block entirely, so a stored
        /// null in DisplayOrder or UserDefined stays null.
        /// </summary>
        public ListeRxStatusBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Defaults are filled only for newly created rows and only where the column is still
            // DBNull, so values set before construction are kept. New rows get a new Guid,
            // DisplayOrder 0, UserDefined 1 and the current UTC time.
            if (this.IsCreated)
            {
                // The write lock is keyed by table name, which serialises row writes with other
                // entities of the same table in this context.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if (Row["eRxStatusUid"] == DBNull.Value)
                        Row["eRxStatusUid"] = Guid.NewGuid();
                    if (Row["DisplayOrder"] == DBNull.Value)
                        Row["DisplayOrder"] = (System.Int16)0;
                    if (Row["UserDefined"] == DBNull.Value)
                        Row["UserDefined"] = (System.Int16)1;
                    // DateTime.UtcNow is stored as is, with no ToUniversalTime call, because the
                    // column already holds UTC. This is the same form the LastModifiedDate setter
                    // produces.
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }

            // Each relation object must be registered under the same name the entity map knows.
            // GetRelationInfo with a name the map lacks would leave the relation unresolved.
            _eRxBenefitsDownloadeMedHXClaimDataDownloadStatus = new eRxBenefitsDownloadRelation(this, "eRxBenefitsDownloadeMedHXClaimDataDownloadStatus", System.Data.Rule.None, System.Data.Rule.None);
            // The name passed to the relation constructor and the AddRelation key are the same
            // literal. Renaming one without the other separates the relation object from its map
            // info.
            AddRelation("eRxBenefitsDownloadeMedHXClaimDataDownloadStatus", EntityMap.GetRelationInfo("eRxBenefitsDownloadeMedHXClaimDataDownloadStatus"), _eRxBenefitsDownloadeMedHXClaimDataDownloadStatus);

            _eRxBenefitsDownloadeMedHXFillDataDownloadStatus = new eRxBenefitsDownloadRelation(this, "eRxBenefitsDownloadeMedHXFillDataDownloadStatus", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation("eRxBenefitsDownloadeMedHXFillDataDownloadStatus", EntityMap.GetRelationInfo("eRxBenefitsDownloadeMedHXFillDataDownloadStatus"), _eRxBenefitsDownloadeMedHXFillDataDownloadStatus);

            _eRxBenefitsDownloadRXBenefitsDownloadStatus = new eRxBenefitsDownloadRelation(this, "eRxBenefitsDownloadRXBenefitsDownloadStatus", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation("eRxBenefitsDownloadRXBenefitsDownloadStatus", EntityMap.GetRelationInfo("eRxBenefitsDownloadRXBenefitsDownloadStatus"), _eRxBenefitsDownloadRXBenefitsDownloadStatus);

            _eRxEligibilityOutboundeRxStatus = new eRxEligibilityOutboundRelation(this, "eRxEligibilityOutboundeRxStatus", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation("eRxEligibilityOutboundeRxStatus", EntityMap.GetRelationInfo("eRxEligibilityOutboundeRxStatus"), _eRxEligibilityOutboundeRxStatus);

            _eRxMedicationHistoryOutboundeRxStatus = new eRxMedicationHistoryOutboundRelation(this, "eRxMedicationHistoryOutboundeRxStatus", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation("eRxMedicationHistoryOutboundeRxStatus", EntityMap.GetRelationInfo("eRxMedicationHistoryOutboundeRxStatus"), _eRxMedicationHistoryOutboundeRxStatus);

            _RelVisitMedicationeRxStatus = new RelVisitMedicationRelation(this, "RelVisitMedicationeRxStatus", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation("RelVisitMedicationeRxStatus", EntityMap.GetRelationInfo("RelVisitMedicationeRxStatus"), _RelVisitMedicationeRxStatus);
        }

        public virtual System.Guid eRxStatusUid
        {
            get { return GetRowValue<System.Guid>("eRxStatusUid", false); }
            set { SetRowValue("eRxStatusUid", value, true); }
        }
        
        public virtual string Name
        {
            get { return GetRowValue<string>("Name", true); }
            set { SetRowValue("Name", value, true); }
        }
        
        public virtual System.Int16 DisplayOrder
        {
            get { return GetRowValue<System.Int16>("DisplayOrder", true); }
            set { SetRowValue("DisplayOrder", value, true); }
        }
        
        public virtual System.Int16 UserDefined
        {
            get { return GetRowValue<System.Int16>("UserDefined", true); }
            set { SetRowValue("UserDefined", value, true); }
        }
        
        /// <summary>
        /// Stored in UTC and returned in local time. MinValue passes through unconverted, because
        /// converting it could shift it out of range.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            // For example, a stored 12:00 read on a UTC+2 machine comes back as 14:00. ToLocalTime
            // treats the row value as UTC unless its Kind says it is local.
            get { DateTime retVal = GetRowValue<System.DateTime>("LastModifiedDate", true); return (retVal == DateTime.MinValue ? retVal : retVal.ToLocalTime()); }
            // Convert.ChangeType of a DateTime to DateTime returns the same value. ToUniversalTime
            // then treats an unspecified or local value as local time, so 14:00 set on a UTC+2
            // machine is stored as 12:00.
            set { DateTime val = (DateTime)Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue("LastModifiedDate", (val == DateTime.MinValue ? val : val.ToUniversalTime()), true); }
        }
        
        /// <summary>
        /// The backing field is readonly and set once in the constructor, so every call returns the
        /// same relation object.
        /// </summary>
        public eRxBenefitsDownloadRelation eRxBenefitsDownloadeMedHXClaimDataDownloadStatus
        {
            get { return _eRxBenefitsDownloadeMedHXClaimDataDownloadStatus; }
        }
        
        public eRxBenefitsDownloadRelation eRxBenefitsDownloadeMedHXFillDataDownloadStatus
        {
            get { return _eRxBenefitsDownloadeMedHXFillDataDownloadStatus; }
        }
        
        public eRxBenefitsDownloadRelation eRxBenefitsDownloadRXBenefitsDownloadStatus
        {
            get { return _eRxBenefitsDownloadRXBenefitsDownloadStatus; }
        }
        
        public eRxEligibilityOutboundRelation eRxEligibilityOutboundeRxStatus
        {
            get { return _eRxEligibilityOutboundeRxStatus; }
        }
        
        public eRxMedicationHistoryOutboundRelation eRxMedicationHistoryOutboundeRxStatus
        {
            get { return _eRxMedicationHistoryOutboundeRxStatus; }
        }
        
        public RelVisitMedicationRelation RelVisitMedicationeRxStatus
        {
            get { return _RelVisitMedicationeRxStatus; }
        }

        /// <summary>
        /// Unknown property names report false rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // The read lock uses the same table-name key as the write locks taken in the
            // constructor and SetProperty.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
            switch(propName)
            {
                case "eRxStatusUid":
                    return Row["eRxStatusUid"] == DBNull.Value;
                case "Name":
                    return Row["Name"] == DBNull.Value;
                case "DisplayOrder":
                    return Row["DisplayOrder"] == DBNull.Value;
                case "UserDefined":
                    return Row["UserDefined"] == DBNull.Value;
                case "LastModifiedDate":
                    return Row["LastModifiedDate"] == DBNull.Value;
            }
            // Reached for any name outside the five columns. For example,
            // IsDBNullValue("RelVisitMedicationeRxStatus") returns false.
            return false;
            });
        }

        /// <summary>
        /// LastModifiedDate is not checked here, so a row can be complete with that column still
        /// null.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // For a freshly created row, the constructor defaults fill every checked column
                // except Name. IsComplete therefore stays false until Name is given a value.
                return (
                  (Row["eRxStatusUid"] != DBNull.Value)
                   &&(Row["Name"] != DBNull.Value)
                   &&(Row["DisplayOrder"] != DBNull.Value)
                   &&(Row["UserDefined"] != DBNull.Value)
                );
            }
        }
        
        /// <summary>
        /// Null columns come back as null instead of a default value. eRxStatusUid is read
        /// directly, since the key is always set on creation.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch(propName)
            {
                case "eRxStatusUid":
                    return this.eRxStatusUid;
                case "Name":
                    return Row["Name"] != DBNull.Value ? (object)this.Name : null;
                case "DisplayOrder":
                    return Row["DisplayOrder"] != DBNull.Value ? (object)this.DisplayOrder : null;
                case "UserDefined":
                    return Row["UserDefined"] != DBNull.Value ? (object)this.UserDefined : null;
                case "LastModifiedDate":
                    // The value comes back through the property, so it is in local time. Passing
                    // it to SetProperty converts it back to the same stored UTC value.
                    return Row["LastModifiedDate"] != DBNull.Value ? (object)this.LastModifiedDate : null;
                default:
                    // Any other name, relation names included, is passed to base.GetProperty
                    // unchanged.
                    return base.GetProperty(propName);
            }
        }

        public override void SetProperty(string propName, object value)
        {
            switch(propName)
            {
                // The value must already be a Guid or null. A Guid in string form makes
                // Convert.ChangeType throw, because string does not convert to Guid through
                // IConvertible.
                case "eRxStatusUid":
                    // A null key becomes Guid.Empty rather than DBNull, because the primary key
                    // column cannot hold null.
                    this.eRxStatusUid = (System.Guid) Convert.ChangeType((value != null ? value : System.Guid.Empty), typeof(System.Guid));
                    break;
                case "Name":
                    if (value != null) {
                      // Non-string values become their string form, so 42 is stored as "42".
                      Name = (string) Convert.ChangeType(value, typeof(string));
                    } else {
                      // Null bypasses the typed setter and writes DBNull straight into the row
                      // under the table write lock. GetProperty then reports the column as null.
                      Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
                    }
                    break;
                case "DisplayOrder":
                    if (value != null) {
                      // Convert.ChangeType to Int16 rounds fractional numbers, so 3.6 becomes 4.
                      // Values outside -32768 to 32767, such as 40000, throw OverflowException.
                      DisplayOrder = (System.Int16) Convert.ChangeType(value, typeof(System.Int16));
                    } else {
                      Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DisplayOrder"] = DBNull.Value);
                    }
                    break;
                case "UserDefined":
                    if (value != null) {
                      // This uses the same Int16 conversion as DisplayOrder. A null clears the row
                      // to DBNull, even if it held the constructor default of 1.
                      UserDefined = (System.Int16) Convert.ChangeType(value, typeof(System.Int16));
                    } else {
                      Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
                    }
                    break;
                case "LastModifiedDate":
                    if (value != null) {
                      // A string value is parsed with the current culture by Convert.ChangeType
                      // before the setter converts the result to UTC.
                      LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    } else {
                      Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                    }
                    break;
                default:
                    // Names outside the five columns, such as relation names, go to
                    // base.SetProperty.
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
}
