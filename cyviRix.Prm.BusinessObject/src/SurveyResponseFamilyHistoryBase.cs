/*
 * Wraps one DataRow holding a family-history entry of a survey response as a typed entity built on
 * EntityObject, with one property per column plus links to its parent SurveyResponse and its child
 * SurveyResponseDiseaseHistory rows. The typed properties read and write through GetRowValue and
 * SetRowValue, and most direct row accesses run inside the context's EntityObjectLock for this
 * table name. Date columns are stored in UTC and handed out in local time, with DateTime.MinValue
 * passed through untouched. GetProperty, SetProperty and IsDBNullValue give name-based access to
 * the same columns. They map DBNull to and from null for strings, dates and flags, but map null to
 * Guid.Empty for Guid columns.
 */
using Neo.Framework;
using Neo.Core;
using System;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Entity base for the family-history table: the constructor fills defaults and registers
    /// relations, and every column name used below must match the row's schema, or the DataRow
    /// indexer throws.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class SurveyResponseFamilyHistoryBase : EntityObject<SurveyResponseFamilyHistory>
    {
        /// <summary>
        /// Holds the child relation to SurveyResponseDiseaseHistory rows; it is built once in the
        /// constructor and exposed read-only by the expression-bodied property further down.
        /// </summary>
        private readonly SurveyResponseDiseaseHistoryRelation _SurveyResponseDiseaseHistorySurveyResponseFamilyHistory;

        /// <summary>
        /// The row and context are handed to the base first, so Row, Context, emap and EntityMap
        /// are usable by the time the defaults and relations are set up here.
        /// </summary>
        public SurveyResponseFamilyHistoryBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Defaults are filled only when IsCreated is true; rows that are not newly created
            // keep whatever DBNull values they already hold.
            if (IsCreated)
            {
                // All five defaults are written under one write lock so other users of the same
                // table lock never see a half-defaulted row.
                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,
                    () =>
                    {
                        // Each flag is set to false only when it is still DBNull, so a value
                        // already placed in the row is kept; after this the four flags no longer
                        // block IsComplete.
                        if (Row["IsMaternal"] == DBNull.Value) Row["IsMaternal"] = false;
                        if (Row["IsPaternal"] == DBNull.Value) Row["IsPaternal"] = false;
                        if (Row["NoKnownDisease"] == DBNull.Value) Row["NoKnownDisease"] = false;
                        if (Row["Unknown"] == DBNull.Value) Row["Unknown"] = false;
                        // A new row gets the current UTC time as its modification stamp, matching
                        // the UTC storage that the LastModifiedDate setter uses.
                        if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                    }
                );
            }

			// The relation object must exist before it is passed to AddRelation on the next line,
			// which registers it under the same relation name used to look up the relation info.
			_SurveyResponseDiseaseHistorySurveyResponseFamilyHistory = new SurveyResponseDiseaseHistoryRelation(this, "SurveyResponseDiseaseHistorySurveyResponseFamilyHistory", Rule.None, Rule.None);
			AddRelation<SurveyResponseDiseaseHistory>("SurveyResponseDiseaseHistorySurveyResponseFamilyHistory", EntityMap.GetRelationInfo("SurveyResponseDiseaseHistorySurveyResponseFamilyHistory"), _SurveyResponseDiseaseHistorySurveyResponseFamilyHistory);
            // The parent link is registered without a relation object of its own; the
            // SurveyResponse properties below resolve it from the SurveyResponseUid column
            // instead.
            AddRelation("SurveyResponse", EntityMap.GetRelationInfo("SurveyResponse"));
        }

        public virtual Guid SurveyResponseFamilyHistoryUid
        {
            get { return GetRowValue<Guid>("SurveyResponseFamilyHistoryUid"); }
            set { SetRowValue<Guid>("SurveyResponseFamilyHistoryUid", value); }
        }

        public virtual Guid SurveyResponseUid
        {
            get { return GetRowValue<Guid>("SurveyResponseUid"); }
            set { SetRowValue<Guid>("SurveyResponseUid", value); }
        }

        public virtual Guid RelSurveyPatientUid
        {
            get { return GetRowValue<Guid>("RelSurveyPatientUid"); }
            set { SetRowValue<Guid>("RelSurveyPatientUid", value); }
        }

        public virtual Guid PatientUid
        {
            get { return GetRowValue<Guid>("PatientUid"); }
            set { SetRowValue<Guid>("PatientUid", value); }
        }

        public virtual Guid HxRelationshipUid
        {
            get { return GetRowValue<Guid>("HxRelationshipUid"); }
            // Unlike the four key columns above, this and the following optional columns call
            // SetRowValue with an extra false argument.
            set { SetRowValue<Guid>("HxRelationshipUid", value, false); }
        }

        public virtual string RelationshipName
        {
            get { return GetRowValue<string>("RelationshipName"); }
            set { SetRowValue<string>("RelationshipName", value, false); }
        }

        public virtual string FirstName
        {
            get { return GetRowValue<string>("FirstName"); }
            set { SetRowValue<string>("FirstName", value, false); }
        }

        public virtual string LastName
        {
            get { return GetRowValue<string>("LastName"); }
            set { SetRowValue<string>("LastName", value, false); }
        }

        public virtual Guid BirthTimeFrameUid
        {
            get { return GetRowValue<Guid>("BirthTimeFrameUid"); }
            set { SetRowValue<Guid>("BirthTimeFrameUid", value, false); }
        }

        public virtual string BirthTimeFrameAnswer
        {
            get { return GetRowValue<string>("BirthTimeFrameAnswer"); }
            set { SetRowValue<string>("BirthTimeFrameAnswer", value, false); }
        }

        public virtual string BirthTimeFrameValue
        {
            get { return GetRowValue<string>("BirthTimeFrameValue"); }
            set { SetRowValue<string>("BirthTimeFrameValue", value, false); }
        }

        /// <summary>
        /// Stored as UTC and returned as local time. With a local offset of +02:00, setting 14:00
        /// local stores 12:00 UTC, and reading gives 14:00 back.
        /// </summary>
        public virtual DateTime BirthTimeFrameFuzzyDate
        {
            get
            {
                var utc = GetRowValue<DateTime>("BirthTimeFrameFuzzyDate");
                // DateTime.MinValue is returned as is, so the unset marker never shifts by the
                // local offset.
                return utc == DateTime.MinValue ? utc : utc.ToLocalTime();
            }
            set
            {
                // Convert.ChangeType on a DateTime returns the same value; ToUniversalTime then
                // treats an Unspecified or Local kind as local time and leaves a Utc kind
                // unchanged.
                var utc = (DateTime) Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<DateTime>("BirthTimeFrameFuzzyDate", utc == DateTime.MinValue ? utc : utc.ToUniversalTime(), false);
            }
        }

        /// <summary>
        /// Nullable view of the same column: DBNull reads as null, and otherwise the local-time
        /// value of BirthTimeFrameFuzzyDate is returned.
        /// </summary>
        public virtual DateTime? BirthTimeFrameFuzzyDateNull
        {
            get
            {
                return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, (
                            () =>
                            {
                                var v = Row["BirthTimeFrameFuzzyDate"];
                                return v == DBNull.Value ? (DateTime?) null : BirthTimeFrameFuzzyDate;
                            }
                        )
                    );
            }
            set
            {
                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, 
                        () =>
                        {
                            // Null clears the column to DBNull; any other value goes through the
                            // non-null property so it receives the same UTC conversion and
                            // MinValue handling.
                            if (!value.HasValue) Row["BirthTimeFrameFuzzyDate"] = DBNull.Value;
                            else BirthTimeFrameFuzzyDate = value.Value;
                        }
                    );
            }
        }

        public virtual Guid DeathTimeFrameUid
        {
            get { return GetRowValue<Guid>("DeathTimeFrameUid"); }
            set { SetRowValue<Guid>("DeathTimeFrameUid", value, false); }
        }

        public virtual string DeathTimeFrameAnswer
        {
            get { return GetRowValue<string>("DeathTimeFrameAnswer"); }
            set { SetRowValue<string>("DeathTimeFrameAnswer", value, false); }
        }

        public virtual string DeathTimeFrameValue
        {
            get { return GetRowValue<string>("DeathTimeFrameValue"); }
            set { SetRowValue<string>("DeathTimeFrameValue", value, false); }
        }

        /// <summary>
        /// Same UTC-in, local-out scheme as BirthTimeFrameFuzzyDate, with DateTime.MinValue kept as
        /// the unset marker.
        /// </summary>
        public virtual DateTime DeathTimeFrameFuzzyDate
        {
            get
            {
                var utc = GetRowValue<DateTime>("DeathTimeFrameFuzzyDate");
                return utc == DateTime.MinValue ? utc : utc.ToLocalTime();
            }
            set
            {
                var utc = (DateTime) Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<DateTime>("DeathTimeFrameFuzzyDate", utc == DateTime.MinValue ? utc : utc.ToUniversalTime(), false);
            }
        }

        /// <summary>
        /// DBNull reads as null; a stored value comes back converted to local time through
        /// DeathTimeFrameFuzzyDate.
        /// </summary>
        public virtual DateTime? DeathTimeFrameFuzzyDateNull
        {
            get
            {
                return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, (
                            () =>
                            {
                                var v = Row["DeathTimeFrameFuzzyDate"];
                                return v == DBNull.Value ? (DateTime?) null : DeathTimeFrameFuzzyDate;
                            }
                        )
                    );
            }
            set
            {
                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, 
                        () =>
                        {
                            // Null writes DBNull; a value is routed through
                            // DeathTimeFrameFuzzyDate so it is stored in UTC.
                            if (!value.HasValue) Row["DeathTimeFrameFuzzyDate"] = DBNull.Value;
                            else DeathTimeFrameFuzzyDate = value.Value;
                        }
                    );
            }
        }

        /// <summary>
        /// The flag columns are read with an extra true argument, unlike most other columns; new
        /// rows have them defaulted to false by the constructor.
        /// </summary>
        public virtual bool IsMaternal
        {
            get { return GetRowValue<bool>("IsMaternal", true); }
            set { SetRowValue<bool>("IsMaternal", value); }
        }

        public virtual bool IsPaternal
        {
            get { return GetRowValue<bool>("IsPaternal", true); }
            set { SetRowValue<bool>("IsPaternal", value); }
        }

        public virtual bool NoKnownDisease
        {
            get { return GetRowValue<bool>("NoKnownDisease", true); }
            set { SetRowValue<bool>("NoKnownDisease", value); }
        }

        public virtual bool Unknown
        {
            get { return GetRowValue<bool>("Unknown", true); }
            set { SetRowValue<bool>("Unknown", value); }
        }

        public virtual string Notes
        {
            get { return GetRowValue<string>("Notes"); }
            set { SetRowValue<string>("Notes", value, false); }
        }

        public virtual Guid PatientFamilyHistoryUid
        {
            get { return GetRowValue<Guid>("PatientFamilyHistoryUid"); }
            set { SetRowValue<Guid>("PatientFamilyHistoryUid", value, false); }
        }

        public virtual Guid LastModifiedByUid
        {
            get { return GetRowValue<Guid>("LastModifiedByUid"); }
            set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
        }

        /// <summary>
        /// Read with the same extra true argument as the flags; the constructor stamps new rows
        /// with DateTime.UtcNow, which this getter returns in local time.
        /// </summary>
        public virtual DateTime LastModifiedDate
        {
            get
            {
                var utc = GetRowValue<DateTime>("LastModifiedDate", true);
                return utc == DateTime.MinValue ? utc : utc.ToLocalTime();
            }
            set
            {
                var utc = (DateTime) Convert.ChangeType(value, typeof(DateTime));
                // This setter omits the false argument that the fuzzy-date setters pass, so it
                // calls the two-argument SetRowValue overload.
                SetRowValue<DateTime>("LastModifiedDate", utc == DateTime.MinValue ? utc : utc.ToUniversalTime());
            }
        }

        /// <summary>
        /// The foreign key is read under the read lock, but GetRelatedObject runs after the lock is
        /// released; a DBNull key gives null without any lookup.
        /// </summary>
        public virtual SurveyResponse SurveyResponse
        {
            get
            {
                var fkvalue = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, (()=> { return Row["SurveyResponseUid"]; }));
                return fkvalue != DBNull.Value ? (SurveyResponse) GetRelatedObject("SurveyResponse", fkvalue) : null;
            }
            // Both the property and the column passed to SetRelatedObject are SurveyResponseUid,
            // which ties this row's foreign key to the parent's key column.
            set { SetRelatedObject(value, "SurveyResponseUid", "SurveyResponseUid"); }
        }

        /// <summary>
        /// Unlike SurveyResponse, this does the lookup inside the read lock and asks the context
        /// for a cached instance first (LoadRules.Preferred). A DBNull key gives null.
        /// </summary>
        public virtual SurveyResponse SurveyResponsePreferred
        {
            get
            {
                return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName,
                        () =>
                        {
                            var fkvalue = Row["SurveyResponseUid"];
                            return fkvalue != DBNull.Value
                                ? Context.GetObjectFromTable<SurveyResponse>(fkvalue, ObjectContext.LoadRules.Preferred)
                                : null;
                        }
                    );
            }
            set { SetRelatedObject(value, "SurveyResponseUid", "SurveyResponseUid");}
        }
		
		/// <summary>
		/// Gives callers the relation object made in the constructor; the same instance is returned
		/// on every call.
		/// </summary>
		public SurveyResponseDiseaseHistoryRelation SurveyResponseDiseaseHistorySurveyResponseFamilyHistory => _SurveyResponseDiseaseHistorySurveyResponseFamilyHistory;

        /// <summary>
        /// A chain of name checks, each testing its own column for DBNull under a single read lock.
        /// Names not listed, such as SurveyResponse, fall through to the final LastModifiedDate
        /// test and yield false, without calling the base class.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName,
                    () =>
                        propName == "SurveyResponseFamilyHistoryUid" ? Row["SurveyResponseFamilyHistoryUid"] == DBNull.Value :
                        propName == "SurveyResponseUid" ? Row["SurveyResponseUid"] == DBNull.Value :
                        propName == "RelSurveyPatientUid" ? Row["RelSurveyPatientUid"] == DBNull.Value :
                        propName == "PatientUid" ? Row["PatientUid"] == DBNull.Value :
                        propName == "HxRelationshipUid" ? Row["HxRelationshipUid"] == DBNull.Value :
                        propName == "RelationshipName" ? Row["RelationshipName"] == DBNull.Value :
                        propName == "FirstName" ? Row["FirstName"] == DBNull.Value :
                        propName == "LastName" ? Row["LastName"] == DBNull.Value :
                        propName == "BirthTimeFrameUid" ? Row["BirthTimeFrameUid"] == DBNull.Value :
                        propName == "BirthTimeFrameAnswer" ? Row["BirthTimeFrameAnswer"] == DBNull.Value :
                        propName == "BirthTimeFrameValue" ? Row["BirthTimeFrameValue"] == DBNull.Value :
                        propName == "BirthTimeFrameFuzzyDate" ? Row["BirthTimeFrameFuzzyDate"] == DBNull.Value :
                        propName == "DeathTimeFrameUid" ? Row["DeathTimeFrameUid"] == DBNull.Value :
                        propName == "DeathTimeFrameAnswer" ? Row["DeathTimeFrameAnswer"] == DBNull.Value :
                        propName == "DeathTimeFrameValue" ? Row["DeathTimeFrameValue"] == DBNull.Value :
                        propName == "DeathTimeFrameFuzzyDate" ? Row["DeathTimeFrameFuzzyDate"] == DBNull.Value :
                        propName == "IsMaternal" ? Row["IsMaternal"] == DBNull.Value :
                        propName == "IsPaternal" ? Row["IsPaternal"] == DBNull.Value :
                        propName == "NoKnownDisease" ? Row["NoKnownDisease"] == DBNull.Value :
                        propName == "Unknown" ? Row["Unknown"] == DBNull.Value :
                        propName == "Notes" ? Row["Notes"] == DBNull.Value :
                        propName == "PatientFamilyHistoryUid" ? Row["PatientFamilyHistoryUid"] == DBNull.Value :
                        propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value :
                        propName == "LastModifiedDate" && (Row["LastModifiedDate"] == DBNull.Value)
                    );
        }


        /// <summary>
        /// True only when the four key Guids and the four flags are all non-DBNull. A row with null
        /// Notes, names or dates is still complete, while a DBNull PatientUid makes it incomplete.
        /// Because the constructor defaults the flags, a new row is complete once the four Guids
        /// are set.
        /// </summary>
        public override bool IsComplete => (Row["SurveyResponseFamilyHistoryUid"] == DBNull.Value || Row["SurveyResponseUid"] == DBNull.Value || Row["RelSurveyPatientUid"] == DBNull.Value || Row["PatientUid"] == DBNull.Value || Row["IsMaternal"] == DBNull.Value || Row["IsPaternal"] == DBNull.Value || Row["NoKnownDisease"] == DBNull.Value || Row["Unknown"] == DBNull.Value) == false;

        /// <summary>
        /// Guid columns are returned through their typed getters even when the column is DBNull.
        /// Strings, dates, flags and LastModifiedDate return null for DBNull, so callers can tell
        /// an empty column from a value.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "SurveyResponseFamilyHistoryUid":return SurveyResponseFamilyHistoryUid;
                case "SurveyResponseUid":    return SurveyResponseUid;
                case "RelSurveyPatientUid":  return RelSurveyPatientUid;
                case "PatientUid":           return PatientUid;
                case "HxRelationshipUid":    return HxRelationshipUid;
                case "RelationshipName":     return Row["RelationshipName"] == DBNull.Value ? null : RelationshipName;
                case "FirstName":            return Row["FirstName"] == DBNull.Value ? null : FirstName;
                case "LastName":             return Row["LastName"] == DBNull.Value ? null : LastName;
                case "BirthTimeFrameUid":    return BirthTimeFrameUid;
                case "BirthTimeFrameAnswer": return Row["BirthTimeFrameAnswer"] == DBNull.Value ? null : BirthTimeFrameAnswer;
                case "BirthTimeFrameValue":  return Row["BirthTimeFrameValue"] == DBNull.Value ? null : BirthTimeFrameValue;
                // The cast to object is needed so the conditional can yield either null or a boxed
                // DateTime.
                case "BirthTimeFrameFuzzyDate":return Row["BirthTimeFrameFuzzyDate"] == DBNull.Value ? null : (object) BirthTimeFrameFuzzyDate;
                case "DeathTimeFrameUid":    return DeathTimeFrameUid;
                case "DeathTimeFrameAnswer": return Row["DeathTimeFrameAnswer"] == DBNull.Value ? null : DeathTimeFrameAnswer;
                case "DeathTimeFrameValue":  return Row["DeathTimeFrameValue"] == DBNull.Value ? null : DeathTimeFrameValue;
                case "DeathTimeFrameFuzzyDate":return Row["DeathTimeFrameFuzzyDate"] == DBNull.Value ? null : DeathTimeFrameFuzzyDate as object;
                case "IsMaternal":           return Row["IsMaternal"] == DBNull.Value ? null : (object) IsMaternal;
                case "IsPaternal":           return Row["IsPaternal"] == DBNull.Value ? null : (object) IsPaternal;
                case "NoKnownDisease":       return Row["NoKnownDisease"] == DBNull.Value ? null : (object) NoKnownDisease;
                case "Unknown":              return Row["Unknown"] == DBNull.Value ? null : (object) Unknown;
                case "Notes":                return Row["Notes"] == DBNull.Value ? null : Notes;
                case "PatientFamilyHistoryUid":return PatientFamilyHistoryUid;
                case "LastModifiedByUid":    return LastModifiedByUid;
                case "LastModifiedDate":     return Row["LastModifiedDate"] == DBNull.Value ? null : (object) LastModifiedDate;
                // Only SurveyResponse is handled here; SurveyResponsePreferred, the
                // disease-history relation and any unknown name go to base.GetProperty.
                case "SurveyResponse":       return SurveyResponse;
            }
            return base.GetProperty(propName);
        }

        /// <summary>
        /// Writes a column by name through the typed setters, so UTC conversion for dates still
        /// applies; names not matched are passed to base.SetProperty.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                // Null becomes Guid.Empty rather than DBNull for every Guid column.
                // Convert.ChangeType returns a Guid argument unchanged, but a Guid given as a
                // string throws InvalidCastException, because string cannot convert to Guid this
                // way.
                case "SurveyResponseFamilyHistoryUid":SurveyResponseFamilyHistoryUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
                case "SurveyResponseUid":    SurveyResponseUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
                case "RelSurveyPatientUid":  RelSurveyPatientUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
                case "PatientUid":           PatientUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
                case "HxRelationshipUid":    HxRelationshipUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
                // For string columns, null clears the column to DBNull under the write lock; any
                // other value is turned into its string form by Convert.ChangeType before the
                // setter runs.
                case "RelationshipName":     if(value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, (() => Row["RelationshipName"] = DBNull.Value)); else RelationshipName = (string) Convert.ChangeType(value, typeof(string)); break;
                case "FirstName":            if(value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, (() => Row["FirstName"] = DBNull.Value)); else FirstName = (string) Convert.ChangeType(value, typeof(string)); break;
                case "LastName":             if(value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, (() => Row["LastName"] = DBNull.Value)); else LastName = (string) Convert.ChangeType(value, typeof(string)); break;
                case "BirthTimeFrameUid":    BirthTimeFrameUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
                case "BirthTimeFrameAnswer": if(value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, (() => Row["BirthTimeFrameAnswer"] = DBNull.Value)); else BirthTimeFrameAnswer = (string) Convert.ChangeType(value, typeof(string)); break;
                case "BirthTimeFrameValue":  if(value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, (() => Row["BirthTimeFrameValue"] = DBNull.Value)); else BirthTimeFrameValue = (string) Convert.ChangeType(value, typeof(string)); break;
                // Null clears the fuzzy date, matching BirthTimeFrameFuzzyDateNull; a non-null
                // value must be convertible to DateTime, and the property setter then stores it in
                // UTC.
                case "BirthTimeFrameFuzzyDate":if(value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, (() => Row["BirthTimeFrameFuzzyDate"] = DBNull.Value)); else BirthTimeFrameFuzzyDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));break;
                case "DeathTimeFrameUid":    DeathTimeFrameUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
                case "DeathTimeFrameAnswer": if(value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, (() => Row["DeathTimeFrameAnswer"] = DBNull.Value)); else DeathTimeFrameAnswer = (string) Convert.ChangeType(value, typeof(string)); break;
                case "DeathTimeFrameValue":  if(value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, (() => Row["DeathTimeFrameValue"] = DBNull.Value)); else DeathTimeFrameValue = (string) Convert.ChangeType(value, typeof(string)); break;
                case "DeathTimeFrameFuzzyDate":if(value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, (() => Row["DeathTimeFrameFuzzyDate"] = DBNull.Value)); else DeathTimeFrameFuzzyDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));break;
                // For flags, null writes DBNull, which makes IsComplete false until a value is set
                // again. Convert.ChangeType accepts a bool, a number (nonzero gives true) or the
                // strings "True" and "False"; a string such as "1" throws FormatException.
                case "IsMaternal":           if(value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, (() => Row["IsMaternal"] = DBNull.Value)); else IsMaternal = (bool) Convert.ChangeType(value, typeof(bool)); break;
                case "IsPaternal":           if(value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, (() => Row["IsPaternal"] = DBNull.Value)); else IsPaternal = (bool) Convert.ChangeType(value, typeof(bool)); break;
                case "NoKnownDisease":       if(value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, (() => Row["NoKnownDisease"] = DBNull.Value)); else NoKnownDisease = (bool) Convert.ChangeType(value, typeof(bool)); break;
                case "Unknown":              if(value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, (() => Row["Unknown"] = DBNull.Value)); else Unknown = (bool) Convert.ChangeType(value, typeof(bool)); break;
                case "Notes":                if(value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, (() => Row["Notes"] = DBNull.Value)); else Notes = (string) Convert.ChangeType(value, typeof(string)); break;
                case "PatientFamilyHistoryUid":PatientFamilyHistoryUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
                case "LastModifiedByUid":    LastModifiedByUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
                // Null clears the column, and GetProperty then returns null for it. The property setter
                // converts the value to UTC and handles DateTime.MinValue (the unset marker) itself, so it is
                // not converted here.
                case "LastModifiedDate":     if(value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, (() => Row["LastModifiedDate"] = DBNull.Value)); else LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));break;
                // Every name not handled above, including SurveyResponse and
                // SurveyResponsePreferred, is left to the base class.
                default: base.SetProperty(propName, value); break;
            }
        }
    }
}
