/*
 * Wraps one DataRow of an immunization history table as a typed entity whose properties read and
 * write the row's columns through GetRowValue and SetRowValue. Foreign key columns are also
 * exposed as related objects in two forms: one is fetched through GetRelatedObject, and the other
 * is looked up only among objects the context already holds. The constructor registers those
 * relations by name after filling defaults for a new row. GetProperty, SetProperty and
 * IsDBNullValue give string-keyed access to the same columns and route values through the typed
 * properties, so conversions such as local time to UTC apply on those paths too. The XML column
 * HistoryAdministeredDate is held as a cached TimeFrame that Validate serializes back into the row
 * and ReloadProperties discards. The DBNull tests in the nullable date properties and relation
 * getters, and the DBNull writes in SetProperty, run under the context's EntityObjectLock keyed by
 * the table name.
 */
using System;
using System.ComponentModel;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
// Begin protected using block 1
using System.Diagnostics.CodeAnalysis;
// End protected using block

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Immunization History
    /// </summary>
    // Begin protected using block 3
    [ExcludeFromCodeCoverage]
    // End protected using block
    public class ImmunizationHistoryBase : Neo.Framework.EntityObject<ImmunizationHistory>, Neo.Core.IHasCustomType
    {
    
        /// <summary>
        /// Typed helper for the ImmzCPIIImmunizationHistory relation. It is assigned once in the
        /// constructor and then passed to AddRelation, so the object registered with the base class
        /// for that relation and the one returned by the ImmzCPIIImmunizationHistory property are
        /// the same instance. It is the only relation in this class given its own helper object.
        /// Every other AddRelation call passes just the relation name and its map entry.
        /// </summary>
        private  readonly ImmzCPIIRelation _ImmzCPIIImmunizationHistory;

        /// <summary>
        ///  Creates a <CODE>ImmunizationHistoryBase</CODE> object.
        /// </summary>
        public ImmunizationHistoryBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
        {
            // Defaults are filled in only for a newly created row, so values loaded from the
            // database are never overwritten. Each default applies only when the column is still
            // DBNull, so a value the caller put in the row before construction is kept.
            if (this.IsCreated)
            {
                // All default writes happen under one write lock on this table, so another thread
                // never sees a new row with some defaults filled and others still DBNull.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{
                

                // These checks use the Row indexer, not GetRowValue, so they test the raw stored
                // value before any typed conversion. A key that is already present stops the Guid
                // from being generated.
                if (Row["ImmunizationHistoryUid"] == DBNull.Value)
                {
                    // The primary key is generated on the client, so a new record has its identity
                    // before it is saved and can be linked to related rows straight away.
                    Row["ImmunizationHistoryUid"] = Guid.NewGuid();
                }

                if (Row["PatientRefused"] == DBNull.Value)
                {
                    // PatientRefused and IsDelete are both checked by IsComplete, so giving them
                    // false here leaves PatientUid as the only one of those four columns a caller
                    // still has to set.
                    Row["PatientRefused"] = false;
                }

                // IsDelete starts as false on a new row. GetProperty maps a DBNull IsDelete to
                // null, so this default is what makes GetProperty("IsDelete") return false instead
                // of null on a fresh record. It also makes IsDBNullValue("IsDelete") return false
                // instead of true.
                if (Row["IsDelete"] == DBNull.Value)
                {
                    Row["IsDelete"] = false;
                }

                if (Row["LastModifiedDate"] == DBNull.Value)
                {
                    // Stored in UTC, in line with the LastModifiedDate setter, which converts to
                    // universal time before writing and converts back to local time on read.
                    Row["LastModifiedDate"] = DateTime.UtcNow;
                }

                });

            }
    
            // The ImmzCPII relation has its own typed helper object, built with Rule.None for both
            // rules. It is created before the AddRelation calls below because the first of them
            // registers this same instance.
            this._ImmzCPIIImmunizationHistory = new ImmzCPIIRelation(this, "ImmzCPIIImmunizationHistory", Rule.None, Rule.None);

            // Each relation name must match an entry in the entity map, because GetRelationInfo
            // looks it up by that exact string. The GetProperty switch uses the same names for the
            // related objects.
            this.AddRelation<ImmzCPII>("ImmzCPIIImmunizationHistory", this.EntityMap.GetRelationInfo("ImmzCPIIImmunizationHistory"), this._ImmzCPIIImmunizationHistory);    
            // The remaining relations are registered by name only. Each name is also the
            // GetProperty case for a related-object property, and each of those properties reads
            // one foreign key column of this row. For example, ImmzCompletion reads
            // ImmzCompletionUid and Vaccine reads VaccineUid. Renaming one of these strings means
            // renaming the map entry and the GetProperty case together.
            this.AddRelation("ImmzCompletion", this.EntityMap.GetRelationInfo("ImmzCompletion"));
            this.AddRelation("ImmzHistorySource", this.EntityMap.GetRelationInfo("ImmzHistorySource"));
            this.AddRelation("ImmzReaction", this.EntityMap.GetRelationInfo("ImmzReaction"));
            this.AddRelation("ImmzRefusal", this.EntityMap.GetRelationInfo("ImmzRefusal"));
            this.AddRelation("ImmzReminderRecall", this.EntityMap.GetRelationInfo("ImmzReminderRecall"));
            this.AddRelation("TypeofVaccine", this.EntityMap.GetRelationInfo("TypeofVaccine"));
            this.AddRelation("Vaccine", this.EntityMap.GetRelationInfo("Vaccine"));
            this.AddRelation("VaccineFundingSource", this.EntityMap.GetRelationInfo("VaccineFundingSource"));
            this.AddRelation("VaccineMfr", this.EntityMap.GetRelationInfo("VaccineMfr"));
            this.AddRelation("VaccineRoute", this.EntityMap.GetRelationInfo("VaccineRoute"));
            this.AddRelation("VaccineSite", this.EntityMap.GetRelationInfo("VaccineSite"));
            this.AddRelation("VFCEligibility", this.EntityMap.GetRelationInfo("VFCEligibility"));
            // Patient and Vaccinator differ from the relations above in which column of the
            // related object supplies the key. Their setters copy PersonUid from the Patient or
            // UserPRM object into PatientUid or VaccinatorUid. Every other relation here copies a
            // column whose name matches this row's key column.
            this.AddRelation("Patient", this.EntityMap.GetRelationInfo("Patient"));
            this.AddRelation("Vaccinator", this.EntityMap.GetRelationInfo("Vaccinator"));
            this.AddRelation("Visit", this.EntityMap.GetRelationInfo("Visit"));
            this.AddRelation("VisitProcedure", this.EntityMap.GetRelationInfo("VisitProcedure"));
        }

       
        
        /// <summary>
        /// The value of PrimaryKey
        /// </summary>
        public virtual Guid ImmunizationHistoryUid
        {
            // The primary key getter has no DBNull test of its own. To learn whether the key
            // column actually holds a value, call IsDBNullValue("ImmunizationHistoryUid"), which
            // compares the raw column with DBNull.Value under the read lock.
            get { return GetRowValue<Guid>("ImmunizationHistoryUid"); }
            set { SetRowValue("ImmunizationHistoryUid", value); }
        }
        
        /// <summary>
        /// The value of Patient
        /// </summary>
        public virtual Guid PatientUid
        {
            // PatientUid can be written three ways: this setter, SetProperty("PatientUid", ...),
            // and the Patient or PatientPreferred setters, which take the value from the patient's
            // PersonUid. The Patient getters read this column, so they follow whichever of these
            // wrote last.
            get { return GetRowValue<Guid>("PatientUid"); }
            set { SetRowValue("PatientUid", value); }
        }

        /// <summary>
        /// Each Uid column from here on, apart from LastModifiedByUid, is the foreign key behind a
        /// related-object pair further down, such as Vaccine and VaccinePreferred for VaccineUid.
        /// Writing the Guid here changes what those properties return, and setting either property
        /// writes this column.
        /// </summary>
        public virtual Guid VaccineUid
        {
            get { return GetRowValue<Guid>("VaccineUid"); }
            set { SetRowValue("VaccineUid", value, false); }
        }

        /// <summary>
        /// Each Name column has no code in this class linking it to the Uid column beside it.
        /// GetProperty and SetProperty treat it as an ordinary string column: a DBNull value reads
        /// back as null, and a null value writes DBNull.
        /// </summary>
        public virtual String VaccineName
        {
            get { return GetRowValue<String>("VaccineName"); }
            set { SetRowValue("VaccineName", value, false); }
        }

        public virtual Guid TypeofVaccineUid
        {
            get { return GetRowValue<Guid>("TypeofVaccineUid"); }
            set { SetRowValue("TypeofVaccineUid", value, false); }
        }

        public virtual String TypeofVaccineName
        {
            get { return GetRowValue<String>("TypeofVaccineName"); }
            set { SetRowValue("TypeofVaccineName", value, false); }
        }

        /// <summary>
        /// Dose and units are stored as text. When SetProperty is given a number,
        /// Convert.ChangeType formats it with the current culture, so 0.5 becomes "0.5" in one
        /// culture and "0,5" in another. Pass a string to control the stored form.
        /// </summary>
        public virtual String VaccineDose
        {
            get { return GetRowValue<String>("VaccineDose"); }
            set { SetRowValue("VaccineDose", value, false); }
        }

        public virtual String VaccineUnits
        {
            get { return GetRowValue<String>("VaccineUnits"); }
            set { SetRowValue("VaccineUnits", value, false); }
        }

        /// <summary>
        /// This class applies no UTC conversion to AdministeredDateTime, unlike OriginCreateTime,
        /// VXUSentDateTime and LastModifiedDate. The value passes to the row through
        /// Convert.ChangeType as it is.
        /// </summary>
        public virtual cyviRix.Framework.Types.PrmDateTime AdministeredDateTime
        {
            // A new PrmDateTime wrapper is built on every read, so changing the returned object
            // does not change the row.
            get { return new cyviRix.Framework.Types.PrmDateTime(GetRowValue<DateTime>("AdministeredDateTime")); }
            // Both a null value and PrmDateTime.Min are stored as DBNull, so the minimum is never
            // written as a real date. Reading a DBNull column then gives whatever PrmDateTime
            // builds from GetRowValue's result, not null. GetProperty checks the column first so
            // that it returns null in that case.
            set { SetRowValue("AdministeredDateTime", (value == null || value == cyviRix.Framework.Types.PrmDateTime.Min ? (object)DBNull.Value : Convert.ChangeType(value, typeof(DateTime))), false); }
        }

        public virtual String AdministeredDateName
        {
            get { return GetRowValue<String>("AdministeredDateName"); }
            set { SetRowValue("AdministeredDateName", value, false); }
        }

        /// <summary>
        /// SetProperty("VaccineSiteUid", null) stores Guid.Empty, not DBNull. After that call,
        /// VaccineSite no longer returns null, because it tests only for DBNull, and it asks
        /// GetRelatedObject for Guid.Empty instead. Neither this setter nor SetProperty writes
        /// DBNull to a Guid column, so neither can make the relation getter return null again.
        /// </summary>
        public virtual Guid VaccineSiteUid
        {
            get { return GetRowValue<Guid>("VaccineSiteUid"); }
            set { SetRowValue("VaccineSiteUid", value, false); }
        }

        public virtual String VaccineSiteName
        {
            get { return GetRowValue<String>("VaccineSiteName"); }
            set { SetRowValue("VaccineSiteName", value, false); }
        }

        public virtual Guid VaccineRouteUid
        {
            get { return GetRowValue<Guid>("VaccineRouteUid"); }
            set { SetRowValue("VaccineRouteUid", value, false); }
        }

        public virtual String VaccineRouteName
        {
            get { return GetRowValue<String>("VaccineRouteName"); }
            set { SetRowValue("VaccineRouteName", value, false); }
        }

        public virtual Guid VaccineFundingSourceUid
        {
            get { return GetRowValue<Guid>("VaccineFundingSourceUid"); }
            set { SetRowValue("VaccineFundingSourceUid", value, false); }
        }

        public virtual String VaccineFundingSourceName
        {
            get { return GetRowValue<String>("VaccineFundingSourceName"); }
            set { SetRowValue("VaccineFundingSourceName", value, false); }
        }

        public virtual Guid VFCEligibilityUid
        {
            get { return GetRowValue<Guid>("VFCEligibilityUid"); }
            set { SetRowValue("VFCEligibilityUid", value, false); }
        }

        /// <summary>
        /// This applies to DateOnVIS, ExpirationDate, DateVISGiven, InactiveDate and
        /// HistoryAdministeredFuzzyDate, which are the NeoDate columns. The getter asks GetRowValue
        /// for a NeoDate and the setter stores value.DateTime as it is. Nothing in this class
        /// shifts these values by the time zone offset, unlike the DateTime columns that convert to
        /// UTC.
        /// </summary>
        public virtual Neo.Core.NeoDate DateOnVIS
        {
            get { return GetRowValue<Neo.Core.NeoDate>("DateOnVIS"); }
            // Only the DateTime inside the NeoDate is stored. To clear the column, use SetProperty
            // with null, which writes DBNull directly.
            set { SetRowValue("DateOnVIS",  value.DateTime, false); }
        }

        public virtual String DateOnVISName
        {
            get { return GetRowValue<String>("DateOnVISName"); }
            set { SetRowValue("DateOnVISName", value, false); }
        }

        public virtual Neo.Core.NeoDate ExpirationDate
        {
            get { return GetRowValue<Neo.Core.NeoDate>("ExpirationDate"); }
            set { SetRowValue("ExpirationDate",  value.DateTime, false); }
        }

        public virtual String ExpirationDateName
        {
            get { return GetRowValue<String>("ExpirationDateName"); }
            set { SetRowValue("ExpirationDateName", value, false); }
        }

        public virtual Guid VaccineMfrUid
        {
            get { return GetRowValue<Guid>("VaccineMfrUid"); }
            set { SetRowValue("VaccineMfrUid", value, false); }
        }

        public virtual String VaccineMfrName
        {
            get { return GetRowValue<String>("VaccineMfrName"); }
            set { SetRowValue("VaccineMfrName", value, false); }
        }

        public virtual String VaccineLotNo
        {
            get { return GetRowValue<String>("VaccineLotNo"); }
            set { SetRowValue("VaccineLotNo", value, false); }
        }

        public virtual Neo.Core.NeoDate DateVISGiven
        {
            get { return GetRowValue<Neo.Core.NeoDate>("DateVISGiven"); }
            set { SetRowValue("DateVISGiven",  value.DateTime, false); }
        }

        public virtual String DateVISGivenName
        {
            get { return GetRowValue<String>("DateVISGivenName"); }
            set { SetRowValue("DateVISGivenName", value, false); }
        }

        public virtual String Initials
        {
            get { return GetRowValue<String>("Initials"); }
            set { SetRowValue("Initials", value, false); }
        }

        public virtual String Notes
        {
            get { return GetRowValue<String>("Notes"); }
            set { SetRowValue("Notes", value, false); }
        }

        public virtual Guid VisitProcedureUid
        {
            get { return GetRowValue<Guid>("VisitProcedureUid"); }
            set { SetRowValue("VisitProcedureUid", value, false); }
        }

        public virtual Guid VaccinatorUid
        {
            get { return GetRowValue<Guid>("VaccinatorUid"); }
            set { SetRowValue("VaccinatorUid", value, false); }
        }

        public virtual Guid VisitUid
        {
            get { return GetRowValue<Guid>("VisitUid"); }
            set { SetRowValue("VisitUid", value, false); }
        }

        /// <summary>
        /// ImmzHistorySourceUid through ImmzReactionUid are the keys behind the five ListImmz
        /// related-object pairs below. Each pair reads only its own column, so setting one of these
        /// keys leaves the other four relations unchanged.
        /// </summary>
        public virtual Guid ImmzHistorySourceUid
        {
            get { return GetRowValue<Guid>("ImmzHistorySourceUid"); }
            set { SetRowValue("ImmzHistorySourceUid", value, false); }
        }

        public virtual Guid ImmzReminderRecallUid
        {
            get { return GetRowValue<Guid>("ImmzReminderRecallUid"); }
            set { SetRowValue("ImmzReminderRecallUid", value, false); }
        }

        public virtual Guid ImmzRefusalUid
        {
            get { return GetRowValue<Guid>("ImmzRefusalUid"); }
            set { SetRowValue("ImmzRefusalUid", value, false); }
        }

        public virtual Guid ImmzCompletionUid
        {
            get { return GetRowValue<Guid>("ImmzCompletionUid"); }
            set { SetRowValue("ImmzCompletionUid", value, false); }
        }

        public virtual Guid ImmzReactionUid
        {
            get { return GetRowValue<Guid>("ImmzReactionUid"); }
            set { SetRowValue("ImmzReactionUid", value, false); }
        }

        public virtual Boolean PatientRefused
        {
            // The second argument to GetRowValue is passed as true only for PatientRefused,
            // IsDelete and LastModifiedDate, which are the columns the constructor gives defaults.
            get { return GetRowValue<Boolean>("PatientRefused", true); }
            // PatientRefused, IsDelete, PatientUid, ImmunizationHistoryUid and LastModifiedDate
            // use the two-argument SetRowValue. All other columns pass false as a third argument.
            set { SetRowValue("PatientRefused", value); }
        }

        public virtual String CyvirixAccessionNumber
        {
            get { return GetRowValue<String>("CyvirixAccessionNumber"); }
            set { SetRowValue("CyvirixAccessionNumber", value, false); }
        }

        /// <summary>
        /// Worked example on a machine at UTC+2: setting 10:00 local stores 08:00, and reading
        /// gives 10:00 again. A value whose Kind is Utc is stored as given. A value whose Kind is
        /// Unspecified is treated as local by ToUniversalTime, and a stored value of Kind
        /// Unspecified is treated as UTC by ToLocalTime.
        /// </summary>
        public virtual DateTime OriginCreateTime
        {
            // The column holds UTC and the property returns local time. DateTime.MinValue is
            // passed through unchanged in both directions, so the "unset" sentinel does not shift
            // by the time zone offset.
            get { var val = GetRowValue<DateTime>("OriginCreateTime"); return val == DateTime.MinValue ? val : val.ToLocalTime(); }
            // Convert.ChangeType lets a boxed or convertible value be assigned. A value that
            // cannot be converted to DateTime throws InvalidCastException or FormatException here.
            set { var val = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue("OriginCreateTime", val == DateTime.MinValue ? val : val.ToUniversalTime(), false); }
        }

        /// <summary>
        /// This is the nullable view of OriginCreateTime: null means the column is DBNull, which
        /// the non-nullable property cannot express.
        /// </summary>
        public virtual DateTime? OriginCreateTimeNull
        {
            get
            {
                // The DBNull check and the read of the value both run under one read lock, so the
                // column cannot change between them.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>{
                    // The raw indexer is needed for the DBNull test, because the OriginCreateTime
                    // getter has no way to report DBNull. It would return whatever GetRowValue
                    // gives for the empty column.
                    var val=this.Row["OriginCreateTime"];
                    // A stored DateTime.MinValue comes back as MinValue, not null. Only a DBNull
                    // column gives null here.
                    return val==DBNull.Value ? null : new Nullable<DateTime>(this.OriginCreateTime);
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{
                    // Null clears the column to DBNull directly instead of storing
                    // DateTime.MinValue.
                    if (value == null)
                    {
                        this.Row["OriginCreateTime"]=DBNull.Value;
                        return;
                    }
                    // A non-null value goes through the OriginCreateTime setter, so it gets the
                    // same local-to-UTC conversion.
                    OriginCreateTime = (DateTime)value;
                });
            }
        }

        /// <summary>
        /// InactiveDate is independent of IsDelete. Setting one leaves the other unchanged, and
        /// IsComplete looks only at IsDelete.
        /// </summary>
        public virtual Neo.Core.NeoDate InactiveDate
        {
            get { return GetRowValue<Neo.Core.NeoDate>("InactiveDate"); }
            set { SetRowValue("InactiveDate",  value.DateTime, false); }
        }

        /// <summary>
        /// Setting IsDelete writes only this column; nothing in this class removes the row itself.
        /// GetProperty returns the flag boxed, or null once SetProperty("IsDelete", null) has
        /// cleared the column to DBNull.
        /// </summary>
        public virtual Boolean IsDelete
        {
            get { return GetRowValue<Boolean>("IsDelete", true); }
            set { SetRowValue("IsDelete", value); }
        }

        /// <summary>
        /// This caches the TimeFrame built over the XML column. ReloadProperties and the setter
        /// clear the cache, and Validate writes it back to the row.
        /// </summary>
        protected TimeFrame historyAdministeredDate = null;
        /// <summary>
        /// Reading and saving follow this order: the getter returns the cached TimeFrame, the
        /// caller edits it, and Validate serializes it into the column. Assigning a TimeFrame
        /// through the setter instead writes its XML at once and drops the cache, so the next read
        /// builds another instance from the row.
        /// </summary>
        public virtual TimeFrame HistoryAdministeredDate
        {
            get {
                // The TimeFrame is created lazily on first read and then reused, so changes made
                // to it stay on this instance until they are written to the row.
                if (historyAdministeredDate == null)
                   historyAdministeredDate = new TimeFrame(this, "HistoryAdministeredDate");
                return historyAdministeredDate; 
            }
            set {
               // The change handler is removed from the old instance before the cache is dropped.
               // Otherwise a discarded TimeFrame could still raise changes against this entity.
               var existitem= historyAdministeredDate as System.ComponentModel.INotifyPropertyChanged;
               if (existitem!=null) existitem.PropertyChanged-=CustomTypePropertyChanged; 
               // The field is set to null, not to the assigned value, so later changes made to the
               // object that was passed in do not reach the row. Read the property again to get
               // the instance that Validate will serialize.
               historyAdministeredDate = null; 
               // The column holds serialized XML. Which serializer runs depends on whether
               // TimeFrame derives from XmlProperty.
               SetRowValue("HistoryAdministeredDate", typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(TimeFrame)) ? value?.Serialize() : (object)SerializationLib.ToXml(this.HistoryAdministeredDate), false); 
            }
        }

        /// <summary>
        /// The fuzzy date is stored separately from the HistoryAdministeredDate XML. Nothing in
        /// this class derives either one from the other, so both have to be set when both are
        /// wanted.
        /// </summary>
        public virtual Neo.Core.NeoDate HistoryAdministeredFuzzyDate
        {
            get { return GetRowValue<Neo.Core.NeoDate>("HistoryAdministeredFuzzyDate"); }
            set { SetRowValue("HistoryAdministeredFuzzyDate",  value.DateTime, false); }
        }

        public virtual DateTime VXUSentDateTime
        {
            // VXUSentDateTime uses the same UTC storage and local-time reading as
            // OriginCreateTime, with DateTime.MinValue left unconverted.
            get { var val = GetRowValue<DateTime>("VXUSentDateTime"); return val == DateTime.MinValue ? val : val.ToLocalTime(); }
            set { var val = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue("VXUSentDateTime", val == DateTime.MinValue ? val : val.ToUniversalTime(), false); }
        }

        /// <summary>
        /// This is the nullable view of VXUSentDateTime, where null means DBNull. It uses the same
        /// locking as OriginCreateTimeNull.
        /// </summary>
        public virtual DateTime? VXUSentDateTimeNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>{
                    var val=this.Row["VXUSentDateTime"];
                    return val==DBNull.Value ? null : new Nullable<DateTime>(this.VXUSentDateTime);
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{
                    // Null is the only value that puts DBNull back through this property.
                    // Assigning DateTime.MinValue stores MinValue itself, unconverted, and a later
                    // read of this property returns MinValue rather than null.
                    if (value == null)
                    {
                        this.Row["VXUSentDateTime"]=DBNull.Value;
                        return;
                    }
                    // A non-null value goes through the VXUSentDateTime setter, which converts it
                    // to UTC.
                    VXUSentDateTime = (DateTime)value;
                });
            }
        }

        /// <summary>
        /// LastModifiedByUid has no related-object property in this class, unlike VaccinatorUid and
        /// the other relation keys. It is read and written only as a Guid, and GetProperty returns
        /// it without a DBNull check.
        /// </summary>
        public virtual Guid LastModifiedByUid
        {
            get { return GetRowValue<Guid>("LastModifiedByUid"); }
            set { SetRowValue("LastModifiedByUid", value, false); }
        }

        /// <summary>
        /// For a new row the constructor puts DateTime.UtcNow here, so right after construction
        /// this getter gives the creation moment in local time. In this class, later writes come
        /// only from this setter and SetProperty.
        /// </summary>
        public virtual DateTime LastModifiedDate
        {
            // Read as UTC and returned as local time. DateTime.MinValue is returned unchanged.
            get { var val = GetRowValue<DateTime>("LastModifiedDate", true); return val == DateTime.MinValue ? val : val.ToLocalTime(); }
            set { var val = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime()); }
        }

        public virtual String NDC11
        {
            get { return GetRowValue<String>("NDC11"); }
            set { SetRowValue("NDC11", value, false); }
        }

        public virtual String VISCode
        {
            get { return GetRowValue<String>("VISCode"); }
            set { SetRowValue("VISCode", value, false); }
        }

        /// <summary>
        /// GetRelatedObject is given the type name ListImmzCompletion, not the relation name
        /// ImmzCompletion registered in the constructor and used by GetProperty. A null result
        /// therefore comes only from a DBNull key. Whatever GetRelatedObject does with a key that
        /// has no matching row is decided there, not here.
        /// </summary>
        public virtual ListImmzCompletion ImmzCompletion
        {
            // Returns null when the foreign key column is DBNull. Only the read of the key runs
            // under the lock. The lookup through GetRelatedObject happens after the lock is
            // released.
            get { object uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>{ return Row["ImmzCompletionUid"]; }); return uid != DBNull.Value  ? (ListImmzCompletion)GetRelatedObject("ListImmzCompletion", uid) : null; }
            // Setting the related object copies its ImmzCompletionUid into this row's column of
            // the same name.
            set { SetRelatedObject(value, "ImmzCompletionUid", "ImmzCompletionUid"); }
        }

        /// <summary>
        /// The Preferred variant reads only from objects already in this context (LocalOnly) with
        /// FreezeData. Unlike the plain property, it does not go through GetRelatedObject.
        /// </summary>
        public virtual ListImmzCompletion ImmzCompletionPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var uid = this.Row["ImmzCompletionUid"];
              // Both the key read and the local lookup run inside one read lock.
              return uid != DBNull.Value  ? this.Context.GetObjectFromTable<ListImmzCompletion>(uid, Neo.Core.ObjectContext.LoadRules.LocalOnly | Neo.Core.ObjectContext.LoadRules.Preferred) : null;
                });
            }
            // The plain and Preferred properties of each pair have identical setters. The two
            // differ only in how their getters find the related object.
            set { SetRelatedObject(value, "ImmzCompletionUid", "ImmzCompletionUid"); }
        }

        /// <summary>
        /// ImmzHistorySource and each relation pair after it repeat the ImmzCompletion pattern with
        /// their own key column and type. The plain getter reads the key under the read lock and
        /// then calls GetRelatedObject with the type name. The Preferred getter reads the key and
        /// looks it up in the context with LocalOnly and Preferred inside one read lock. Both
        /// setters call SetRelatedObject with the same pair of column names.
        /// </summary>
        public virtual ListImmzHistorySource ImmzHistorySource
        {
            get { object uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>{ return Row["ImmzHistorySourceUid"]; }); return uid != DBNull.Value  ? (ListImmzHistorySource)GetRelatedObject("ListImmzHistorySource", uid) : null; }
            set { SetRelatedObject(value, "ImmzHistorySourceUid", "ImmzHistorySourceUid"); }
        }

        public virtual ListImmzHistorySource ImmzHistorySourcePreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var uid = this.Row["ImmzHistorySourceUid"];
              return uid != DBNull.Value  ? this.Context.GetObjectFromTable<ListImmzHistorySource>(uid, Neo.Core.ObjectContext.LoadRules.LocalOnly | Neo.Core.ObjectContext.LoadRules.Preferred) : null;
                });
            }
            set { SetRelatedObject(value, "ImmzHistorySourceUid", "ImmzHistorySourceUid"); }
        }

        public virtual ListImmzReaction ImmzReaction
        {
            get { object uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>{ return Row["ImmzReactionUid"]; }); return uid != DBNull.Value  ? (ListImmzReaction)GetRelatedObject("ListImmzReaction", uid) : null; }
            set { SetRelatedObject(value, "ImmzReactionUid", "ImmzReactionUid"); }
        }

        public virtual ListImmzReaction ImmzReactionPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var uid = this.Row["ImmzReactionUid"];
              return uid != DBNull.Value  ? this.Context.GetObjectFromTable<ListImmzReaction>(uid, Neo.Core.ObjectContext.LoadRules.LocalOnly | Neo.Core.ObjectContext.LoadRules.Preferred) : null;
                });
            }
            set { SetRelatedObject(value, "ImmzReactionUid", "ImmzReactionUid"); }
        }

        public virtual ListImmzRefusal ImmzRefusal
        {
            get { object uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>{ return Row["ImmzRefusalUid"]; }); return uid != DBNull.Value  ? (ListImmzRefusal)GetRelatedObject("ListImmzRefusal", uid) : null; }
            set { SetRelatedObject(value, "ImmzRefusalUid", "ImmzRefusalUid"); }
        }

        public virtual ListImmzRefusal ImmzRefusalPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var uid = this.Row["ImmzRefusalUid"];
              return uid != DBNull.Value  ? this.Context.GetObjectFromTable<ListImmzRefusal>(uid, Neo.Core.ObjectContext.LoadRules.LocalOnly | Neo.Core.ObjectContext.LoadRules.Preferred) : null;
                });
            }
            set { SetRelatedObject(value, "ImmzRefusalUid", "ImmzRefusalUid"); }
        }

        public virtual ListImmzReminderRecall ImmzReminderRecall
        {
            get { object uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>{ return Row["ImmzReminderRecallUid"]; }); return uid != DBNull.Value  ? (ListImmzReminderRecall)GetRelatedObject("ListImmzReminderRecall", uid) : null; }
            set { SetRelatedObject(value, "ImmzReminderRecallUid", "ImmzReminderRecallUid"); }
        }

        public virtual ListImmzReminderRecall ImmzReminderRecallPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var uid = this.Row["ImmzReminderRecallUid"];
              return uid != DBNull.Value  ? this.Context.GetObjectFromTable<ListImmzReminderRecall>(uid, Neo.Core.ObjectContext.LoadRules.LocalOnly | Neo.Core.ObjectContext.LoadRules.Preferred) : null;
                });
            }
            set { SetRelatedObject(value, "ImmzReminderRecallUid", "ImmzReminderRecallUid"); }
        }

        public virtual ListTypeofVaccine TypeofVaccine
        {
            get { object uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>{ return Row["TypeofVaccineUid"]; }); return uid != DBNull.Value  ? (ListTypeofVaccine)GetRelatedObject("ListTypeofVaccine", uid) : null; }
            set { SetRelatedObject(value, "TypeofVaccineUid", "TypeofVaccineUid"); }
        }

        public virtual ListTypeofVaccine TypeofVaccinePreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var uid = this.Row["TypeofVaccineUid"];
              return uid != DBNull.Value  ? this.Context.GetObjectFromTable<ListTypeofVaccine>(uid, Neo.Core.ObjectContext.LoadRules.LocalOnly | Neo.Core.ObjectContext.LoadRules.Preferred) : null;
                });
            }
            set { SetRelatedObject(value, "TypeofVaccineUid", "TypeofVaccineUid"); }
        }

        /// <summary>
        /// The raw key is also available as VaccineUid and through GetProperty("VaccineUid"). This
        /// property adds the lookup of the ListVaccine object for that key, and it returns null
        /// when the column is DBNull.
        /// </summary>
        public virtual ListVaccine Vaccine
        {
            get { object uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>{ return Row["VaccineUid"]; }); return uid != DBNull.Value  ? (ListVaccine)GetRelatedObject("ListVaccine", uid) : null; }
            set { SetRelatedObject(value, "VaccineUid", "VaccineUid"); }
        }

        public virtual ListVaccine VaccinePreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var uid = this.Row["VaccineUid"];
              return uid != DBNull.Value  ? this.Context.GetObjectFromTable<ListVaccine>(uid, Neo.Core.ObjectContext.LoadRules.LocalOnly | Neo.Core.ObjectContext.LoadRules.Preferred) : null;
                });
            }
            set { SetRelatedObject(value, "VaccineUid", "VaccineUid"); }
        }

        public virtual ListVaccineFundingSource VaccineFundingSource
        {
            get { object uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>{ return Row["VaccineFundingSourceUid"]; }); return uid != DBNull.Value  ? (ListVaccineFundingSource)GetRelatedObject("ListVaccineFundingSource", uid) : null; }
            set { SetRelatedObject(value, "VaccineFundingSourceUid", "VaccineFundingSourceUid"); }
        }

        public virtual ListVaccineFundingSource VaccineFundingSourcePreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var uid = this.Row["VaccineFundingSourceUid"];
              return uid != DBNull.Value  ? this.Context.GetObjectFromTable<ListVaccineFundingSource>(uid, Neo.Core.ObjectContext.LoadRules.LocalOnly | Neo.Core.ObjectContext.LoadRules.Preferred) : null;
                });
            }
            set { SetRelatedObject(value, "VaccineFundingSourceUid", "VaccineFundingSourceUid"); }
        }

        public virtual ListVaccineMfr VaccineMfr
        {
            get { object uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>{ return Row["VaccineMfrUid"]; }); return uid != DBNull.Value  ? (ListVaccineMfr)GetRelatedObject("ListVaccineMfr", uid) : null; }
            set { SetRelatedObject(value, "VaccineMfrUid", "VaccineMfrUid"); }
        }

        public virtual ListVaccineMfr VaccineMfrPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var uid = this.Row["VaccineMfrUid"];
              return uid != DBNull.Value  ? this.Context.GetObjectFromTable<ListVaccineMfr>(uid, Neo.Core.ObjectContext.LoadRules.LocalOnly | Neo.Core.ObjectContext.LoadRules.Preferred) : null;
                });
            }
            set { SetRelatedObject(value, "VaccineMfrUid", "VaccineMfrUid"); }
        }

        public virtual ListVaccineRoute VaccineRoute
        {
            get { object uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>{ return Row["VaccineRouteUid"]; }); return uid != DBNull.Value  ? (ListVaccineRoute)GetRelatedObject("ListVaccineRoute", uid) : null; }
            set { SetRelatedObject(value, "VaccineRouteUid", "VaccineRouteUid"); }
        }

        public virtual ListVaccineRoute VaccineRoutePreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var uid = this.Row["VaccineRouteUid"];
              return uid != DBNull.Value  ? this.Context.GetObjectFromTable<ListVaccineRoute>(uid, Neo.Core.ObjectContext.LoadRules.LocalOnly | Neo.Core.ObjectContext.LoadRules.Preferred) : null;
                });
            }
            set { SetRelatedObject(value, "VaccineRouteUid", "VaccineRouteUid"); }
        }

        public virtual ListVaccineSite VaccineSite
        {
            get { object uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>{ return Row["VaccineSiteUid"]; }); return uid != DBNull.Value  ? (ListVaccineSite)GetRelatedObject("ListVaccineSite", uid) : null; }
            set { SetRelatedObject(value, "VaccineSiteUid", "VaccineSiteUid"); }
        }

        public virtual ListVaccineSite VaccineSitePreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var uid = this.Row["VaccineSiteUid"];
              return uid != DBNull.Value  ? this.Context.GetObjectFromTable<ListVaccineSite>(uid, Neo.Core.ObjectContext.LoadRules.LocalOnly | Neo.Core.ObjectContext.LoadRules.Preferred) : null;
                });
            }
            set { SetRelatedObject(value, "VaccineSiteUid", "VaccineSiteUid"); }
        }

        public virtual ListVFCEligibility VFCEligibility
        {
            get { object uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>{ return Row["VFCEligibilityUid"]; }); return uid != DBNull.Value  ? (ListVFCEligibility)GetRelatedObject("ListVFCEligibility", uid) : null; }
            set { SetRelatedObject(value, "VFCEligibilityUid", "VFCEligibilityUid"); }
        }

        public virtual ListVFCEligibility VFCEligibilityPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var uid = this.Row["VFCEligibilityUid"];
              return uid != DBNull.Value  ? this.Context.GetObjectFromTable<ListVFCEligibility>(uid, Neo.Core.ObjectContext.LoadRules.LocalOnly | Neo.Core.ObjectContext.LoadRules.Preferred) : null;
                });
            }
            set { SetRelatedObject(value, "VFCEligibilityUid", "VFCEligibilityUid"); }
        }

        public virtual Patient Patient
        {
            // Here GetRelatedObject gets "Patient", which is both the relation name and the type
            // name. The List relations above pass their type names instead, such as "ListVaccine"
            // for Vaccine.
            get { object uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>{ return Row["PatientUid"]; }); return uid != DBNull.Value  ? (Patient)GetRelatedObject("Patient", uid) : null; }
            // The Patient key is taken from the related object's PersonUid, not from a column
            // named PatientUid.
            set { SetRelatedObject(value, "PatientUid", "PersonUid"); }
        }

        public virtual Patient PatientPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var uid = this.Row["PatientUid"];
              return uid != DBNull.Value  ? this.Context.GetObjectFromTable<Patient>(uid, Neo.Core.ObjectContext.LoadRules.LocalOnly | Neo.Core.ObjectContext.LoadRules.Preferred) : null;
                });
            }
            set { SetRelatedObject(value, "PatientUid", "PersonUid"); }
        }

        public virtual UserPRM Vaccinator
        {
            get { object uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>{ return Row["VaccinatorUid"]; }); return uid != DBNull.Value  ? (UserPRM)GetRelatedObject("UserPRM", uid) : null; }
            // The vaccinator is a UserPRM, and its PersonUid becomes VaccinatorUid. The relation
            // name "Vaccinator" differs from the type name "UserPRM" passed to GetRelatedObject.
            set { SetRelatedObject(value, "VaccinatorUid", "PersonUid"); }
        }

        public virtual UserPRM VaccinatorPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var uid = this.Row["VaccinatorUid"];
              return uid != DBNull.Value  ? this.Context.GetObjectFromTable<UserPRM>(uid, Neo.Core.ObjectContext.LoadRules.LocalOnly | Neo.Core.ObjectContext.LoadRules.Preferred) : null;
                });
            }
            set { SetRelatedObject(value, "VaccinatorUid", "PersonUid"); }
        }

        public virtual Visit Visit
        {
            get { object uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>{ return Row["VisitUid"]; }); return uid != DBNull.Value  ? (Visit)GetRelatedObject("Visit", uid) : null; }
            set { SetRelatedObject(value, "VisitUid", "VisitUid"); }
        }

        public virtual Visit VisitPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var uid = this.Row["VisitUid"];
              return uid != DBNull.Value  ? this.Context.GetObjectFromTable<Visit>(uid, Neo.Core.ObjectContext.LoadRules.LocalOnly | Neo.Core.ObjectContext.LoadRules.Preferred) : null;
                });
            }
            set { SetRelatedObject(value, "VisitUid", "VisitUid"); }
        }

        public virtual VisitProcedure VisitProcedure
        {
            get { object uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>{ return Row["VisitProcedureUid"]; }); return uid != DBNull.Value  ? (VisitProcedure)GetRelatedObject("VisitProcedure", uid) : null; }
            set { SetRelatedObject(value, "VisitProcedureUid", "VisitProcedureUid"); }
        }

        public virtual VisitProcedure VisitProcedurePreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var uid = this.Row["VisitProcedureUid"];
              return uid != DBNull.Value  ? this.Context.GetObjectFromTable<VisitProcedure>(uid, Neo.Core.ObjectContext.LoadRules.LocalOnly | Neo.Core.ObjectContext.LoadRules.Preferred) : null;
                });
            }
            set { SetRelatedObject(value, "VisitProcedureUid", "VisitProcedureUid"); }
        }

    
        #region IHasHelperSubObjects Members
    
        /// <summary>
        /// Exposes the relation object built in the constructor. It is readonly, so it is the same
        /// instance for the whole life of the entity.
        /// </summary>
        public ImmzCPIIRelation ImmzCPIIImmunizationHistory
        {
            get { return _ImmzCPIIImmunizationHistory; }
        }
        #endregion
    
    
        
        /// <summary>
        /// Reports whether the column behind a property is DBNull. The whole switch runs under one
        /// read lock.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // The case names are property names, and here each matches its column name one for
            // one. Adding a column means adding a case here as well as in GetProperty and
            // SetProperty. A name left out falls through to the default and reads as non-null.
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>{ switch(propName)
            {
                // This method is the way to tell whether a Guid column is unset. GetProperty and
                // the typed Guid properties return a Guid either way.
                case "ImmunizationHistoryUid":
                    return Row["ImmunizationHistoryUid"] == DBNull.Value;
                case "PatientUid":
                    return Row["PatientUid"] == DBNull.Value;
                case "VaccineUid":
                    return Row["VaccineUid"] == DBNull.Value;
                case "VaccineName":
                    return Row["VaccineName"] == DBNull.Value;
                case "TypeofVaccineUid":
                    return Row["TypeofVaccineUid"] == DBNull.Value;
                case "TypeofVaccineName":
                    return Row["TypeofVaccineName"] == DBNull.Value;
                case "VaccineDose":
                    return Row["VaccineDose"] == DBNull.Value;
                case "VaccineUnits":
                    return Row["VaccineUnits"] == DBNull.Value;
                case "AdministeredDateTime":
                    return Row["AdministeredDateTime"] == DBNull.Value;
                case "AdministeredDateName":
                    return Row["AdministeredDateName"] == DBNull.Value;
                case "VaccineSiteUid":
                    return Row["VaccineSiteUid"] == DBNull.Value;
                case "VaccineSiteName":
                    return Row["VaccineSiteName"] == DBNull.Value;
                case "VaccineRouteUid":
                    return Row["VaccineRouteUid"] == DBNull.Value;
                case "VaccineRouteName":
                    return Row["VaccineRouteName"] == DBNull.Value;
                case "VaccineFundingSourceUid":
                    return Row["VaccineFundingSourceUid"] == DBNull.Value;
                case "VaccineFundingSourceName":
                    return Row["VaccineFundingSourceName"] == DBNull.Value;
                case "VFCEligibilityUid":
                    return Row["VFCEligibilityUid"] == DBNull.Value;
                case "DateOnVIS":
                    return Row["DateOnVIS"] == DBNull.Value;
                case "DateOnVISName":
                    return Row["DateOnVISName"] == DBNull.Value;
                case "ExpirationDate":
                    return Row["ExpirationDate"] == DBNull.Value;
                case "ExpirationDateName":
                    return Row["ExpirationDateName"] == DBNull.Value;
                case "VaccineMfrUid":
                    return Row["VaccineMfrUid"] == DBNull.Value;
                case "VaccineMfrName":
                    return Row["VaccineMfrName"] == DBNull.Value;
                case "VaccineLotNo":
                    return Row["VaccineLotNo"] == DBNull.Value;
                case "DateVISGiven":
                    return Row["DateVISGiven"] == DBNull.Value;
                case "DateVISGivenName":
                    return Row["DateVISGivenName"] == DBNull.Value;
                case "Initials":
                    return Row["Initials"] == DBNull.Value;
                case "Notes":
                    return Row["Notes"] == DBNull.Value;
                case "VisitProcedureUid":
                    return Row["VisitProcedureUid"] == DBNull.Value;
                case "VaccinatorUid":
                    return Row["VaccinatorUid"] == DBNull.Value;
                case "VisitUid":
                    return Row["VisitUid"] == DBNull.Value;
                case "ImmzHistorySourceUid":
                    return Row["ImmzHistorySourceUid"] == DBNull.Value;
                case "ImmzReminderRecallUid":
                    return Row["ImmzReminderRecallUid"] == DBNull.Value;
                case "ImmzRefusalUid":
                    return Row["ImmzRefusalUid"] == DBNull.Value;
                case "ImmzCompletionUid":
                    return Row["ImmzCompletionUid"] == DBNull.Value;
                case "ImmzReactionUid":
                    return Row["ImmzReactionUid"] == DBNull.Value;
                // PatientRefused, IsDelete and LastModifiedDate get constructor defaults. On a new
                // row they report false here unless SetProperty(name, null) has since cleared them
                // to DBNull.
                case "PatientRefused":
                    return Row["PatientRefused"] == DBNull.Value;
                case "CyvirixAccessionNumber":
                    return Row["CyvirixAccessionNumber"] == DBNull.Value;
                case "OriginCreateTime":
                    return Row["OriginCreateTime"] == DBNull.Value;
                case "InactiveDate":
                    return Row["InactiveDate"] == DBNull.Value;
                case "IsDelete":
                    return Row["IsDelete"] == DBNull.Value;
                case "HistoryAdministeredDate":
                    // HistoryAdministeredDate is never reported as DBNull, because reading it
                    // always yields a TimeFrame, created on demand.
                    return false;
                case "HistoryAdministeredFuzzyDate":
                    return Row["HistoryAdministeredFuzzyDate"] == DBNull.Value;
                case "VXUSentDateTime":
                    return Row["VXUSentDateTime"] == DBNull.Value;
                case "LastModifiedByUid":
                    return Row["LastModifiedByUid"] == DBNull.Value;
                case "LastModifiedDate":
                    return Row["LastModifiedDate"] == DBNull.Value;
                case "NDC11":
                    return Row["NDC11"] == DBNull.Value;
                case "VISCode":
                    return Row["VISCode"] == DBNull.Value;
                default:
                    // Unknown names, including relation names, report false instead of throwing.
                    return false;
            }
            });
        }
        
        /// <summary>
        /// A row is complete only when the key, patient, refusal flag and delete flag are all
        /// non-null. For a new row the constructor fills every one of these except PatientUid.
        /// </summary>
        public override bool IsComplete
        {
            // Worked example: a new record has its key, PatientRefused and IsDelete filled, so
            // this stays false until PatientUid is written. SetProperty("PatientUid", null) writes
            // Guid.Empty, which is not DBNull, so that call also makes this true.
            get { 
                // The row is read here without taking the entity lock, unlike the other row reads
                // in this class.
                return Row["ImmunizationHistoryUid"] != DBNull.Value && Row["PatientUid"] != DBNull.Value && Row["PatientRefused"] != DBNull.Value && Row["IsDelete"] != DBNull.Value &&
                true;
            }
        }
        
        
        /// <summary>
        /// Each case reads through the typed property, so values come back converted the same way
        /// as direct property access: DateTime columns in local time, NeoDate columns as NeoDate,
        /// and relations as resolved objects. The DBNull tests read Row directly.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "ImmunizationHistoryUid":
                    // Guid columns are returned through their typed property without a DBNull
                    // check, so a null key comes back as whatever GetRowValue yields for Guid, not
                    // null.
                    return ImmunizationHistoryUid;
                case "PatientUid":
                    return PatientUid;
                case "VaccineUid":
                    return VaccineUid;
                case "VaccineName":
                    // String and date columns return null for DBNull, so callers can tell "unset"
                    // apart from a default value.
                    return (Row["VaccineName"] == DBNull.Value ? null : VaccineName);
                case "TypeofVaccineUid":
                    return TypeofVaccineUid;
                case "TypeofVaccineName":
                    return (Row["TypeofVaccineName"] == DBNull.Value ? null : TypeofVaccineName);
                case "VaccineDose":
                    return (Row["VaccineDose"] == DBNull.Value ? null : VaccineDose);
                case "VaccineUnits":
                    return (Row["VaccineUnits"] == DBNull.Value ? null : VaccineUnits);
                case "AdministeredDateTime":
                    return (Row["AdministeredDateTime"] == DBNull.Value ? null : AdministeredDateTime);
                case "AdministeredDateName":
                    return (Row["AdministeredDateName"] == DBNull.Value ? null : AdministeredDateName);
                case "VaccineSiteUid":
                    return VaccineSiteUid;
                case "VaccineSiteName":
                    return (Row["VaccineSiteName"] == DBNull.Value ? null : VaccineSiteName);
                case "VaccineRouteUid":
                    return VaccineRouteUid;
                case "VaccineRouteName":
                    return (Row["VaccineRouteName"] == DBNull.Value ? null : VaccineRouteName);
                case "VaccineFundingSourceUid":
                    return VaccineFundingSourceUid;
                case "VaccineFundingSourceName":
                    return (Row["VaccineFundingSourceName"] == DBNull.Value ? null : VaccineFundingSourceName);
                case "VFCEligibilityUid":
                    return VFCEligibilityUid;
                case "DateOnVIS":
                    return (Row["DateOnVIS"] == DBNull.Value ? null : DateOnVIS);
                case "DateOnVISName":
                    return (Row["DateOnVISName"] == DBNull.Value ? null : DateOnVISName);
                case "ExpirationDate":
                    return (Row["ExpirationDate"] == DBNull.Value ? null : ExpirationDate);
                case "ExpirationDateName":
                    return (Row["ExpirationDateName"] == DBNull.Value ? null : ExpirationDateName);
                case "VaccineMfrUid":
                    return VaccineMfrUid;
                case "VaccineMfrName":
                    return (Row["VaccineMfrName"] == DBNull.Value ? null : VaccineMfrName);
                case "VaccineLotNo":
                    return (Row["VaccineLotNo"] == DBNull.Value ? null : VaccineLotNo);
                case "DateVISGiven":
                    return (Row["DateVISGiven"] == DBNull.Value ? null : DateVISGiven);
                case "DateVISGivenName":
                    return (Row["DateVISGivenName"] == DBNull.Value ? null : DateVISGivenName);
                case "Initials":
                    return (Row["Initials"] == DBNull.Value ? null : Initials);
                case "Notes":
                    return (Row["Notes"] == DBNull.Value ? null : Notes);
                case "VisitProcedureUid":
                    return VisitProcedureUid;
                case "VaccinatorUid":
                    return VaccinatorUid;
                case "VisitUid":
                    return VisitUid;
                case "ImmzHistorySourceUid":
                    return ImmzHistorySourceUid;
                case "ImmzReminderRecallUid":
                    return ImmzReminderRecallUid;
                case "ImmzRefusalUid":
                    return ImmzRefusalUid;
                case "ImmzCompletionUid":
                    return ImmzCompletionUid;
                case "ImmzReactionUid":
                    return ImmzReactionUid;
                case "PatientRefused":
                    // The (object) cast boxes the bool so that both branches of the conditional
                    // share one type. The string cases need no cast because null converts to
                    // string.
                    return (Row["PatientRefused"] == DBNull.Value ? null : (object)PatientRefused);
                case "CyvirixAccessionNumber":
                    return (Row["CyvirixAccessionNumber"] == DBNull.Value ? null : CyvirixAccessionNumber);
                case "OriginCreateTime":
                    return (Row["OriginCreateTime"] == DBNull.Value ? null : (object)OriginCreateTime);
                case "InactiveDate":
                    return (Row["InactiveDate"] == DBNull.Value ? null : (object)InactiveDate);
                case "IsDelete":
                    return (Row["IsDelete"] == DBNull.Value ? null : (object)IsDelete);
                case "HistoryAdministeredDate":
                    // Returns the cached or newly built TimeFrame, never null.
                    return HistoryAdministeredDate;
                case "HistoryAdministeredFuzzyDate":
                    return (Row["HistoryAdministeredFuzzyDate"] == DBNull.Value ? null : (object)HistoryAdministeredFuzzyDate);
                case "VXUSentDateTime":
                    return (Row["VXUSentDateTime"] == DBNull.Value ? null : (object)VXUSentDateTime);
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "LastModifiedDate":
                    return (Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate);
                case "NDC11":
                    return (Row["NDC11"] == DBNull.Value ? null : NDC11);
                case "VISCode":
                    return (Row["VISCode"] == DBNull.Value ? null : VISCode);
                // Relation names return the object from the plain getter, not the Preferred one.
                // The result is null when the key column is DBNull.
                case "ImmzCompletion":
                    return ImmzCompletion;
                case "ImmzHistorySource":
                    return ImmzHistorySource;
                case "ImmzReaction":
                    return ImmzReaction;
                case "ImmzRefusal":
                    return ImmzRefusal;
                case "ImmzReminderRecall":
                    return ImmzReminderRecall;
                case "TypeofVaccine":
                    return TypeofVaccine;
                case "Vaccine":
                    return Vaccine;
                case "VaccineFundingSource":
                    return VaccineFundingSource;
                case "VaccineMfr":
                    return VaccineMfr;
                case "VaccineRoute":
                    return VaccineRoute;
                case "VaccineSite":
                    return VaccineSite;
                case "VFCEligibility":
                    return VFCEligibility;
                case "Patient":
                    return Patient;
                case "Vaccinator":
                    return Vaccinator;
                case "Visit":
                    return Visit;
                case "VisitProcedure":
                    return VisitProcedure;
                default:
                    // Names not listed here go to the base class, which may throw or handle its
                    // own properties.
                    return base.GetProperty(propName);
            }
        }
        
        /// <summary>
        /// For a non-null value, each case converts it to the column's type and assigns the typed
        /// property, so the setter's own rules still apply, such as UTC conversion and the
        /// PrmDateTime.Min check. Null is handled per column type: Guid columns get Guid.Empty,
        /// HistoryAdministeredDate goes to its setter, and every other column gets DBNull.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "ImmunizationHistoryUid":
                    // A null Guid is stored as Guid.Empty, not DBNull. So after SetProperty(name,
                    // null) on a key column, IsDBNullValue returns false for it.
                    ImmunizationHistoryUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "PatientUid":
                    PatientUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                // Convert.ChangeType returns a boxed Guid unchanged. A Guid given as a string
                // throws InvalidCastException, because string has no conversion to Guid, so parse
                // text into a Guid before calling.
                case "VaccineUid":
                    VaccineUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "VaccineName":
                    if (value == null)
                    {
                        // Null writes DBNull straight to the row under the write lock, bypassing
                        // the typed setter, because the setter cannot take null for every type.
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{ return Row["VaccineName"] = DBNull.Value; });
                        break;
                    }
                    // Non-string values are converted with Convert.ChangeType. For example, the
                    // int 5 is stored as "5".
                    VaccineName = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "TypeofVaccineUid":
                    TypeofVaccineUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "TypeofVaccineName":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{ return Row["TypeofVaccineName"] = DBNull.Value; });
                        break;
                    }
                    TypeofVaccineName = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "VaccineDose":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{ return Row["VaccineDose"] = DBNull.Value; });
                        break;
                    }
                    VaccineDose = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "VaccineUnits":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{ return Row["VaccineUnits"] = DBNull.Value; });
                        break;
                    }
                    VaccineUnits = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "AdministeredDateTime":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{ return Row["AdministeredDateTime"] = DBNull.Value; });
                        break;
                    }
                    // A non-null value is wrapped in PrmDateTime. If that wrapper equals
                    // PrmDateTime.Min, the setter still stores DBNull.
                    AdministeredDateTime = new cyviRix.Framework.Types.PrmDateTime(value);
                    break;
                case "AdministeredDateName":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{ return Row["AdministeredDateName"] = DBNull.Value; });
                        break;
                    }
                    AdministeredDateName = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "VaccineSiteUid":
                    VaccineSiteUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "VaccineSiteName":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{ return Row["VaccineSiteName"] = DBNull.Value; });
                        break;
                    }
                    VaccineSiteName = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "VaccineRouteUid":
                    VaccineRouteUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "VaccineRouteName":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{ return Row["VaccineRouteName"] = DBNull.Value; });
                        break;
                    }
                    VaccineRouteName = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "VaccineFundingSourceUid":
                    VaccineFundingSourceUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "VaccineFundingSourceName":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{ return Row["VaccineFundingSourceName"] = DBNull.Value; });
                        break;
                    }
                    VaccineFundingSourceName = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "VFCEligibilityUid":
                    VFCEligibilityUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "DateOnVIS":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{ return Row["DateOnVIS"] = DBNull.Value; });
                        break;
                    }
                    // NeoDate is built from the raw value, and only its DateTime part reaches the
                    // row.
                    DateOnVIS = new Neo.Core.NeoDate(value);
                    break;
                case "DateOnVISName":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{ return Row["DateOnVISName"] = DBNull.Value; });
                        break;
                    }
                    DateOnVISName = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "ExpirationDate":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{ return Row["ExpirationDate"] = DBNull.Value; });
                        break;
                    }
                    ExpirationDate = new Neo.Core.NeoDate(value);
                    break;
                case "ExpirationDateName":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{ return Row["ExpirationDateName"] = DBNull.Value; });
                        break;
                    }
                    ExpirationDateName = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "VaccineMfrUid":
                    VaccineMfrUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "VaccineMfrName":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{ return Row["VaccineMfrName"] = DBNull.Value; });
                        break;
                    }
                    VaccineMfrName = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "VaccineLotNo":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{ return Row["VaccineLotNo"] = DBNull.Value; });
                        break;
                    }
                    VaccineLotNo = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "DateVISGiven":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{ return Row["DateVISGiven"] = DBNull.Value; });
                        break;
                    }
                    DateVISGiven = new Neo.Core.NeoDate(value);
                    break;
                case "DateVISGivenName":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{ return Row["DateVISGivenName"] = DBNull.Value; });
                        break;
                    }
                    DateVISGivenName = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "Initials":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{ return Row["Initials"] = DBNull.Value; });
                        break;
                    }
                    Initials = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "Notes":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{ return Row["Notes"] = DBNull.Value; });
                        break;
                    }
                    Notes = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "VisitProcedureUid":
                    VisitProcedureUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "VaccinatorUid":
                    VaccinatorUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "VisitUid":
                    VisitUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "ImmzHistorySourceUid":
                    ImmzHistorySourceUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "ImmzReminderRecallUid":
                    ImmzReminderRecallUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "ImmzRefusalUid":
                    ImmzRefusalUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "ImmzCompletionUid":
                    ImmzCompletionUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "ImmzReactionUid":
                    ImmzReactionUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "PatientRefused":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{ return Row["PatientRefused"] = DBNull.Value; });
                        break;
                    }
                    // Conversion follows Convert.ChangeType rules: the string "true" or a non-zero
                    // number becomes true. Other strings throw FormatException.
                    PatientRefused = (Boolean)Convert.ChangeType(value, typeof(Boolean));
                    break;
                case "CyvirixAccessionNumber":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{ return Row["CyvirixAccessionNumber"] = DBNull.Value; });
                        break;
                    }
                    CyvirixAccessionNumber = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "OriginCreateTime":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{ return Row["OriginCreateTime"] = DBNull.Value; });
                        break;
                    }
                    // A string value is parsed with the current culture by Convert.ChangeType. The
                    // OriginCreateTime setter then converts the parsed local time to UTC, so
                    // "10:00" on a machine at UTC+2 is stored as 08:00.
                    OriginCreateTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
                case "InactiveDate":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{ return Row["InactiveDate"] = DBNull.Value; });
                        break;
                    }
                    InactiveDate = new Neo.Core.NeoDate(value);
                    break;
                case "IsDelete":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{ return Row["IsDelete"] = DBNull.Value; });
                        break;
                    }
                    IsDelete = (Boolean)Convert.ChangeType(value, typeof(Boolean));
                    break;
                case "HistoryAdministeredDate":
                    // A direct cast, so a value that is not a TimeFrame throws
                    // InvalidCastException. A null value goes to the setter.
                    HistoryAdministeredDate = (TimeFrame)(value);
                    break;
                case "HistoryAdministeredFuzzyDate":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{ return Row["HistoryAdministeredFuzzyDate"] = DBNull.Value; });
                        break;
                    }
                    HistoryAdministeredFuzzyDate = new Neo.Core.NeoDate(value);
                    break;
                case "VXUSentDateTime":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{ return Row["VXUSentDateTime"] = DBNull.Value; });
                        break;
                    }
                    VXUSentDateTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
                case "LastModifiedByUid":
                    LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "LastModifiedDate":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{ return Row["LastModifiedDate"] = DBNull.Value; });
                        break;
                    }
                    // SetProperty("LastModifiedDate", null) is the only path in this class that
                    // puts DBNull back into this column after construction. The typed setter
                    // always writes a DateTime.
                    LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
                case "NDC11":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{ return Row["NDC11"] = DBNull.Value; });
                        break;
                    }
                    // A code passed as a number loses any leading zeros, because
                    // Convert.ChangeType formats the number itself. For example, the long 12345678
                    // is stored as "12345678". Pass NDC codes as strings to keep their exact form.
                    NDC11 = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "VISCode":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{ return Row["VISCode"] = DBNull.Value; });
                        break;
                    }
                    VISCode = (String)Convert.ChangeType(value, typeof(String));
                    break;
                default:
                    // Any other name is handled by the base class.
                    base.SetProperty(propName, value);
                    break;
            }
        }
    
        /// <summary>
        /// Drops the cached TimeFrame and detaches its change handler, so the next read of
        /// HistoryAdministeredDate rebuilds it from the current row value. Call this after the row
        /// has been reloaded.
        /// </summary>
        public virtual void ReloadProperties()
        {
            // Without this step, the old TimeFrame would stay cached after a reload. The next
            // Validate would then serialize that stale object over the reloaded column value.
            if (historyAdministeredDate != null)
            { 
               var existitem= historyAdministeredDate as System.ComponentModel.INotifyPropertyChanged;
               if (existitem!=null) existitem.PropertyChanged-=CustomTypePropertyChanged; 
               historyAdministeredDate = null; 
            }
        }
    
        public override void Validate()
        {
            // Pending edits made to the cached TimeFrame are serialized back into the row before
            // base validation runs, so validation and saving see them. If the TimeFrame was never
            // read, the stored XML is left as it is.
            if (historyAdministeredDate!=null)
            { 
                // The cache is kept after serializing, so further edits to the same TimeFrame are
                // written again by the next Validate. ReloadProperties or the setter is what drops
                // it.
                row["HistoryAdministeredDate"]=historyAdministeredDate.Serialize(); 
            }
            base.Validate();
        }

    }
}
