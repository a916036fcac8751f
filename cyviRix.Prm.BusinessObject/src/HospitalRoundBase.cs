/*
 * Wraps one DataRow of the hospital round table as a typed entity object. Typed properties read
 * and write its columns through the base class's GetRowValue and SetRowValue, and the string-keyed
 * GetProperty, SetProperty and IsDBNullValue route generic access to the same columns. A new
 * object gets its key, Inactive flag and last-modified time filled in during construction. Its
 * child and parent relations are registered in the constructor, so they exist before any accessor
 * runs. Most direct row access here goes through the context's EntityObjectLock, keyed by the
 * entity map's table name, so objects mapped to the same table share one lock key.
 */
namespace cyviRix.Prm.BusinessObject
{
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class HospitalRoundBase : global::Neo.Framework.EntityObject<HospitalRound>
    {
        /// <summary>
        /// The base constructor runs first, so the row, context and entity map it keeps are in
        /// place for the default-filling and relation setup below.
        /// </summary>
        public HospitalRoundBase(global::System.Data.DataRow aRow, global::Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
            // Defaults are filled only for rows that IsCreated reports as new; a loaded row keeps
            // whatever its columns hold, including DBNull.
            if (IsCreated)
            {
                // The defaults are written under the table's write lock. Each column is set only
                // while it is still DBNull, so values already placed in aRow before construction
                // win over the defaults.
                this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () =>
                {
                    // A fresh random Guid becomes the key only when none was supplied, so a caller
                    // that needs a known key can put it in the row beforehand.
                    if (this.Row["HospitalRoundUid"] == global::System.DBNull.Value)
                        this.Row["HospitalRoundUid"] = global::System.Guid.NewGuid();
                    if (this.Row["Inactive"] == global::System.DBNull.Value)
                        this.Row["Inactive"] = false;
                    // The timestamp is stored as UTC; the LastModifiedDate getter converts it back
                    // to local time when read.
                    if (this.Row["LastModifiedDate"] == global::System.DBNull.Value)
                        this.Row["LastModifiedDate"] = global::System.DateTime.UtcNow;
                });
            }

            #region Relation Initialization

            // The two child relations are kept in readonly fields so the typed accessors below can
            // return them. Both pass Rule.None as the update rule and Rule.Cascade as the delete
            // rule, in the System.Data sense of carrying a parent delete on to the related rows.
            // The name given to the relation must match the one used to fetch its RelationInfo
            // from the entity map.
            this._RelHospitalRoundDiagnosisHospitalRound = new global::cyviRix.Prm.BusinessObject.RelHospitalRoundDiagnosisRelation(this, "RelHospitalRoundDiagnosisHospitalRound", global::System.Data.Rule.None, global::System.Data.Rule.Cascade);
            this.AddRelation<global::cyviRix.Prm.BusinessObject.RelHospitalRoundDiagnosis>("RelHospitalRoundDiagnosisHospitalRound", base.EntityMap.GetRelationInfo("RelHospitalRoundDiagnosisHospitalRound"), this._RelHospitalRoundDiagnosisHospitalRound);
            this._RelHospitalRoundProviderHospitalRound = new global::cyviRix.Prm.BusinessObject.RelHospitalRoundProviderRelation(this, "RelHospitalRoundProviderHospitalRound", global::System.Data.Rule.None, global::System.Data.Rule.Cascade);
            this.AddRelation<global::cyviRix.Prm.BusinessObject.RelHospitalRoundProvider>("RelHospitalRoundProviderHospitalRound", base.EntityMap.GetRelationInfo("RelHospitalRoundProviderHospitalRound"), this._RelHospitalRoundProviderHospitalRound);
            // The parent relations for service site, external type and patient are registered by
            // name only, with no relation object; the parent properties below resolve them on
            // demand from the foreign key columns.
            this.AddRelation("ServiceSite", base.EntityMap.GetRelationInfo("ServiceSite"));
            this.AddRelation("ExternalType", base.EntityMap.GetRelationInfo("ExternalType"));
            this.AddRelation("Patient", base.EntityMap.GetRelationInfo("Patient"));


            #endregion

        }

        #region DataProperties

        /// <summary>
        /// Key column. Its setter passes true as the last SetRowValue argument, as do the setters
        /// of ServiceSiteUid, PatientUid, Inactive and LastModifiedDate; apart from
        /// LastModifiedDate these are exactly the columns IsComplete requires.
        /// </summary>
        public virtual global::System.Guid HospitalRoundUid
        {
            get { return GetRowValue<global::System.Guid>("HospitalRoundUid", false); }
            set { SetRowValue("HospitalRoundUid", value, true); }
        }
        
        public virtual global::System.Guid ServiceSiteUid
        {
            get { return GetRowValue<global::System.Guid>("ServiceSiteUid", false); }
            set { SetRowValue("ServiceSiteUid", value, true); }
        }
        
        public virtual global::System.Guid PatientUid
        {
            get { return GetRowValue<global::System.Guid>("PatientUid", false); }
            set { SetRowValue("PatientUid", value, true); }
        }
        
        public virtual string Location
        {
            get { return GetRowValue<string>("Location", false); }
            set { SetRowValue("Location", value, false); }
        }
        
        public virtual global::Neo.Core.NeoDate AdmitDate
        {
            get { return GetRowValue<global::Neo.Core.NeoDate>("AdmitDate", false); }
            // The NeoDate is unwrapped to its DateTime before storing, while the getter reads the
            // column back as a NeoDate; DischargeDate follows the same pattern.
            set { SetRowValue("AdmitDate", value.DateTime, false); }
        }
        
        public virtual global::Neo.Core.NeoDate DischargeDate
        {
            get { return GetRowValue<global::Neo.Core.NeoDate>("DischargeDate", false); }
            set { SetRowValue("DischargeDate", value.DateTime, false); }
        }
        
        public virtual global::System.Guid ExternalTypeUid
        {
            get { return GetRowValue<global::System.Guid>("ExternalTypeUid", false); }
            set { SetRowValue("ExternalTypeUid", value, false); }
        }
        
        public virtual string Notes
        {
            get { return GetRowValue<string>("Notes", false); }
            set { SetRowValue("Notes", value, false); }
        }
        
        /// <summary>
        /// Defaulted to false for new rows and required by IsComplete; its getter, like
        /// LastModifiedDate's, passes true as GetRowValue's second argument.
        /// </summary>
        public virtual bool Inactive
        {
            get { return GetRowValue<bool>("Inactive", true); }
            set { SetRowValue("Inactive", value, true); }
        }
        
        /// <summary>
        /// The column holds UTC and the property exposes local time. DateTime.MinValue passes
        /// through untouched in both directions, so an unset value is not shifted by the zone
        /// offset. For example, in a zone at UTC+2 a stored 08:00 UTC reads back as 10:00, and
        /// setting 10:00 local stores 08:00.
        /// </summary>
        public virtual global::System.DateTime LastModifiedDate
        {
            get
            {
                var dt = GetRowValue<global::System.DateTime>("LastModifiedDate", true);
                return dt == global::System.DateTime.MinValue ? dt : dt.ToLocalTime();
            }
            set
            {
                var dt = (global::System.DateTime)global::System.Convert.ChangeType(value, typeof(global::System.DateTime));
                SetRowValue("LastModifiedDate", dt == global::System.DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
            }
        }
        
        public virtual global::System.Guid LastModifiedByUid
        {
            get { return GetRowValue<global::System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue("LastModifiedByUid", value, false); }
        }


        #endregion

        #region ParentProperties

        /// <summary>
        /// Reads the foreign key under the read lock, then resolves the parent through
        /// GetRelatedObject outside the lock. A DBNull key gives null; otherwise the object is
        /// fetched by the entity name ListServiceSite and cast.
        /// </summary>
        public virtual global::cyviRix.Prm.BusinessObject.ListServiceSite ServiceSite
        {
            get
            {
                object oPk = this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, () => { return this.Row["ServiceSiteUid"]; });
                return (oPk == global::System.DBNull.Value ? null : (ListServiceSite)this.GetRelatedObject("ListServiceSite", oPk)); 
            }
            // The setter hands SetRelatedObject the local column ServiceSiteUid and the parent's
            // key column, which is also named ServiceSiteUid.
            set { base.SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid"); }
        }
        
        /// <summary>
        /// Unlike ServiceSite, the key read and the Context.GetObjectFromTable lookup both run
        /// inside one read lock, so no write under the same lock key can run between them; the
        /// setter is identical.
        /// </summary>
        public virtual global::cyviRix.Prm.BusinessObject.ListServiceSite ServiceSitePreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, () =>
                {
                    object oPk = this.Row["ServiceSiteUid"];
                    return oPk == global::System.DBNull.Value ? null : this.Context.GetObjectFromTable<ListServiceSite>(oPk);
                });
            }
            set { base.SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid"); }
        }
        
        public virtual global::cyviRix.Prm.BusinessObject.ListUserDefinedData ExternalType
        {
            get
            {
                object oPk = this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, () => { return this.Row["ExternalTypeUid"]; });
                return (oPk == global::System.DBNull.Value ? null : (ListUserDefinedData)this.GetRelatedObject("ListUserDefinedData", oPk)); 
            }
            // The parent's key column is UserDefinedDataUid, so ExternalTypeUid is matched against
            // it when setting.
            set { base.SetRelatedObject(value, "ExternalTypeUid", "UserDefinedDataUid"); }
        }
        
        public virtual global::cyviRix.Prm.BusinessObject.ListUserDefinedData ExternalTypePreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, () =>
                {
                    object oPk = this.Row["ExternalTypeUid"];
                    return oPk == global::System.DBNull.Value ? null : this.Context.GetObjectFromTable<ListUserDefinedData>(oPk);
                });
            }
            set { base.SetRelatedObject(value, "ExternalTypeUid", "UserDefinedDataUid"); }
        }
        
        public virtual global::cyviRix.Prm.BusinessObject.Patient Patient
        {
            get
            {
                object oPk = this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, () => { return this.Row["PatientUid"]; });
                return (oPk == global::System.DBNull.Value ? null : (Patient)this.GetRelatedObject("Patient", oPk)); 
            }
            // Patient's key column is PersonUid, so this setter matches PatientUid against it; the
            // getter fetches by the entity name Patient.
            set { base.SetRelatedObject(value, "PatientUid", "PersonUid"); }
        }
        
        public virtual global::cyviRix.Prm.BusinessObject.Patient PatientPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, () =>
                {
                    object oPk = this.Row["PatientUid"];
                    return oPk == global::System.DBNull.Value ? null : this.Context.GetObjectFromTable<Patient>(oPk);
                });
            }
            set { base.SetRelatedObject(value, "PatientUid", "PersonUid"); }
        }


        #endregion

        #region Relations

        /// <summary>
        /// Assigned once in the constructor, so the public accessor returns the same relation
        /// instance for the object's whole life.
        /// </summary>
        private readonly RelHospitalRoundDiagnosisRelation _RelHospitalRoundDiagnosisHospitalRound;
        public RelHospitalRoundDiagnosisRelation RelHospitalRoundDiagnosisHospitalRound { get { return this._RelHospitalRoundDiagnosisHospitalRound; } }
        private readonly RelHospitalRoundProviderRelation _RelHospitalRoundProviderHospitalRound;
        public RelHospitalRoundProviderRelation RelHospitalRoundProviderHospitalRound { get { return this._RelHospitalRoundProviderHospitalRound; } }

        #endregion

        /// <summary>
        /// Checks the raw column under the read lock rather than through the typed getter, so it
        /// can tell DBNull apart from a value such as Guid.Empty or false. Names that aren't data
        /// columns, the parent relation names included, return false without consulting the base
        /// class, unlike GetProperty and SetProperty.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, () =>
            {
                switch (propName)
                {
                    case "HospitalRoundUid": return this.Row["HospitalRoundUid"] == global::System.DBNull.Value;
                    case "ServiceSiteUid": return this.Row["ServiceSiteUid"] == global::System.DBNull.Value;
                    case "PatientUid": return this.Row["PatientUid"] == global::System.DBNull.Value;
                    case "Location": return this.Row["Location"] == global::System.DBNull.Value;
                    case "AdmitDate": return this.Row["AdmitDate"] == global::System.DBNull.Value;
                    case "DischargeDate": return this.Row["DischargeDate"] == global::System.DBNull.Value;
                    case "ExternalTypeUid": return this.Row["ExternalTypeUid"] == global::System.DBNull.Value;
                    case "Notes": return this.Row["Notes"] == global::System.DBNull.Value;
                    case "Inactive": return this.Row["Inactive"] == global::System.DBNull.Value;
                    case "LastModifiedDate": return this.Row["LastModifiedDate"] == global::System.DBNull.Value;
                    case "LastModifiedByUid": return this.Row["LastModifiedByUid"] == global::System.DBNull.Value;
                }
                return false;
            });
        }

        /// <summary>
        /// True once the key, both required foreign keys and Inactive are non-DBNull; Location, the
        /// dates, Notes, ExternalTypeUid and the audit columns may stay empty. A freshly created
        /// row gets HospitalRoundUid and Inactive from the constructor, so it still needs
        /// ServiceSiteUid and PatientUid before it counts as complete.
        /// </summary>
        public override bool IsComplete
        {
            get { return this.Row["HospitalRoundUid"] != global::System.DBNull.Value && this.Row["ServiceSiteUid"] != global::System.DBNull.Value && this.Row["PatientUid"] != global::System.DBNull.Value && this.Row["Inactive"] != global::System.DBNull.Value; }
        }

        /// <summary>
        /// String-keyed read for generic access. Guid columns return the typed property as it
        /// stands, while the nullable columns return null when DBNull and the boxed value
        /// otherwise.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "HospitalRoundUid": return this.HospitalRoundUid;
                case "ServiceSiteUid": return this.ServiceSiteUid;
                case "PatientUid": return this.PatientUid;
                // Checking the row first keeps a DBNull column from being read through the typed
                // getter, so callers see null instead of whatever GetRowValue yields for DBNull.
                case "Location": return this.Row["Location"] == global::System.DBNull.Value ? null : (object)this.Location;
                case "AdmitDate": return this.Row["AdmitDate"] == global::System.DBNull.Value ? null : (object)this.AdmitDate;
                case "DischargeDate": return this.Row["DischargeDate"] == global::System.DBNull.Value ? null : (object)this.DischargeDate;
                case "ExternalTypeUid": return this.ExternalTypeUid;
                case "Notes": return this.Row["Notes"] == global::System.DBNull.Value ? null : (object)this.Notes;
                case "Inactive": return this.Row["Inactive"] == global::System.DBNull.Value ? null : (object)this.Inactive;
                case "LastModifiedDate": return this.Row["LastModifiedDate"] == global::System.DBNull.Value ? null : (object)this.LastModifiedDate;
                case "LastModifiedByUid": return this.LastModifiedByUid;
                // Parent names use the non-Preferred getters, which read the key under the lock
                // and resolve the parent outside it.
                case "ServiceSite": return this.ServiceSite;
                case "ExternalType": return this.ExternalType;
                case "Patient": return this.Patient;
            }
            // Any name not matched above is passed on to the base class.
            return base.GetProperty(propName);
        }

        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                // For Guid columns, null is replaced by Guid.Empty before conversion, so
                // SetProperty never writes DBNull into them. A Guid value passes through
                // ChangeType unchanged and goes through the typed setter.
                case "HospitalRoundUid": this.HospitalRoundUid = (global::System.Guid)global::System.Convert.ChangeType(value == null ? global::System.Guid.Empty : value, typeof(global::System.Guid)); return;
                case "ServiceSiteUid": this.ServiceSiteUid = (global::System.Guid)global::System.Convert.ChangeType(value == null ? global::System.Guid.Empty : value, typeof(global::System.Guid)); return;
                case "PatientUid": this.PatientUid = (global::System.Guid)global::System.Convert.ChangeType(value == null ? global::System.Guid.Empty : value, typeof(global::System.Guid)); return;
                case "Location": 
                    // For nullable columns, a null value writes DBNull straight into the row under
                    // the write lock, bypassing the typed setter and SetRowValue; any other value
                    // is converted and goes through the setter.
                    if(value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(this.EntityMap.TableName, () => { this.Row["Location"] = global::System.DBNull.Value; return null; }); 
                        return; 
                    }
                    this.Location = (string)global::System.Convert.ChangeType(value, typeof(string)); 
                    return;
                case "AdmitDate": 
                    if(value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(this.EntityMap.TableName, () => { this.Row["AdmitDate"] = global::System.DBNull.Value; return null; }); 
                        return; 
                    }
                    // The raw value is wrapped in a NeoDate, which the AdmitDate setter then
                    // unwraps to its DateTime for storage.
                    this.AdmitDate = new global::Neo.Core.NeoDate(value); 
                    return;
                case "DischargeDate": 
                    if(value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(this.EntityMap.TableName, () => { this.Row["DischargeDate"] = global::System.DBNull.Value; return null; }); 
                        return; 
                    }
                    this.DischargeDate = new global::Neo.Core.NeoDate(value); 
                    return;
                case "ExternalTypeUid": this.ExternalTypeUid = (global::System.Guid)global::System.Convert.ChangeType(value == null ? global::System.Guid.Empty : value, typeof(global::System.Guid)); return;
                case "Notes": 
                    if(value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(this.EntityMap.TableName, () => { this.Row["Notes"] = global::System.DBNull.Value; return null; }); 
                        return; 
                    }
                    this.Notes = (string)global::System.Convert.ChangeType(value, typeof(string)); 
                    return;
                // Setting Inactive to null clears the default the constructor filled in, and
                // IsComplete then returns false until a bool is set again.
                case "Inactive": 
                    if(value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(this.EntityMap.TableName, () => { this.Row["Inactive"] = global::System.DBNull.Value; return null; }); 
                        return; 
                    }
                    this.Inactive = (bool)global::System.Convert.ChangeType(value, typeof(bool)); 
                    return;
                case "LastModifiedDate": 
                    if(value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(this.EntityMap.TableName, () => { this.Row["LastModifiedDate"] = global::System.DBNull.Value; return null; }); 
                        return; 
                    }
                    // Going through the property means the value is converted to UTC before
                    // storage, unless it is DateTime.MinValue.
                    this.LastModifiedDate = (global::System.DateTime)global::System.Convert.ChangeType(value, typeof(global::System.DateTime)); 
                    return;
                case "LastModifiedByUid": this.LastModifiedByUid = (global::System.Guid)global::System.Convert.ChangeType(value == null ? global::System.Guid.Empty : value, typeof(global::System.Guid)); return;
            }
            // Names not handled above, such as the parent relation names, fall through to the base
            // class.
            base.SetProperty(propName, value);
        }
    }
}
