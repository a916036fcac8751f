/*
 * Wraps one DataRow of the AppointmentQueueDetail table as an entity object and turns each column
 * into a typed getter. DateTime columns are shifted to local time, and every DateTime, bool and
 * short column also has a nullable companion getter. Generic callers reach the same data by name
 * through IsDBNullValue and GetProperty, and the Appointment properties follow the AppointmentUid
 * column to the related Appointment object. Row and Context are the shared state: the companion
 * getters, the relation getters and IsDBNullValue read the row through Context.EntityObjectLock,
 * keyed by the entity map's table name. The constructor registers the "Appointment" relation that
 * the Appointment getter later looks up by that name, while AppointmentQueueDetailRelation copies
 * related objects into new typed lists and AppointmentQueueDetailFactory loads objects by key,
 * qualifier or stored procedure.
 */
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// <para>Generated class for AppointmentQueueDetail business object.</para>
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class AppointmentQueueDetailBase : EntityObject<AppointmentQueueDetail>
    {
        /// <summary>
        /// <para>Constructor to create an AppointmentQueueDetail business object that wraps a DataRow.</para>
        /// </summary>
        public AppointmentQueueDetailBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            var dummy = IsCreated;
            // Registers the "Appointment" relation with the entity map's relation info; the
            // Appointment getter calls GetRelatedObject with this same string, so the two strings
            // must stay equal.
            AddRelation("Appointment", EntityMap.GetRelationInfo("Appointment"));
        }

        /// <summary>
        /// <para>Database column name = AppointmentUid</para>
        /// </summary>
        public virtual Guid AppointmentUid
        {
            get {
                // Key of the related Appointment; the Appointment and AppointmentPreferred getters
                // read this column straight from Row rather than through this getter. There is no
                // nullable companion and GetProperty returns this value with no DBNull test, so
                // IsDBNullValue("AppointmentUid") is how a missing key is detected.
                return GetRowValue<Guid>("AppointmentUid", false);
            }
        }

        /// <summary>
        /// <para>Database column name = CanceledDateTime</para>
        /// </summary>
        public virtual DateTime CanceledDateTime
        {
            get {
                // Read first as a plain DateTime; the conversion below decides what the caller
                // sees.
                DateTime aDate = GetRowValue<DateTime>("CanceledDateTime", false);
        
                // MinValue is passed through unchanged, and every other value goes through
                // ToLocalTime, which shifts Utc and Unspecified kinds by the machine's offset and
                // leaves Local kinds alone. Example: a stored 14:00 with Kind Utc, read on a
                // machine at UTC-5, returns 09:00 the same day, while a stored DateTime.MinValue
                // comes back as MinValue, unshifted.
                if (aDate != DateTime.MinValue) return aDate.ToLocalTime(); else return aDate;
            }
        }

        /// <summary>
        /// <para>Database column name = CanceledDateTime</para>
        /// </summary>
        public virtual DateTime? CanceledDateTimeNull
        {
            get
            {
                // Reads the raw cell under Context.EntityObjectLock for this table and returns
                // null when it holds DBNull, so the result separates a database null from any
                // stored date, including MinValue.
                return Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(emap.TableName, () =>
                {
                    object oValue = Row["CanceledDateTime"];
                    if (oValue == DBNull.Value) return null;
                    // Delegating to the plain getter keeps the local-time conversion in one place,
                    // so this returns the same shifted value as CanceledDateTime whenever the cell
                    // is not DBNull.
                    return CanceledDateTime;
                });
            }
        }

        /// <summary>
        /// <para>Database column name = CanCreateGroupVisit</para>
        /// </summary>
        public virtual bool CanCreateGroupVisit
        {
            get {
                // Use CanCreateGroupVisitNull or IsDBNullValue when a database null must be told
                // apart from a stored value.
                return GetRowValue<bool>("CanCreateGroupVisit", false);
            }
        }

        /// <summary>
        /// <para>Database column name = CanCreateGroupVisit</para>
        /// </summary>
        public virtual bool? CanCreateGroupVisitNull
        {
            get
            {
                // Same DBNull test as CanceledDateTimeNull: null for a database null, otherwise
                // the CanCreateGroupVisit value as bool?.
                return Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName, () =>
                {
                    object oValue = Row["CanCreateGroupVisit"];
                    if (oValue == DBNull.Value) return null;
                    return CanCreateGroupVisit;
                });
            }
        }

        /// <summary>
        /// <para>Database column name = CheckedInDateTimeLatest</para>
        /// </summary>
        public virtual DateTime CheckedInDateTimeLatest
        {
            get {
                DateTime aDate = GetRowValue<DateTime>("CheckedInDateTimeLatest", false);
        
                // Same rule as CanceledDateTime: MinValue stays as is, anything else becomes local
                // time.
                if (aDate != DateTime.MinValue) return aDate.ToLocalTime(); else return aDate;
            }
        }

        /// <summary>
        /// <para>Database column name = CheckedInDateTimeLatest</para>
        /// </summary>
        public virtual DateTime? CheckedInDateTimeLatestNull
        {
            get
            {
                // Returns null for a DBNull cell; otherwise the local-time value from
                // CheckedInDateTimeLatest.
                return Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(emap.TableName, () =>
                {
                    object oValue = Row["CheckedInDateTimeLatest"];
                    if (oValue == DBNull.Value) return null;
                    return CheckedInDateTimeLatest;
                });
            }
        }

        /// <summary>
        /// <para>Database column name = CollectionAlerted</para>
        /// </summary>
        public virtual bool CollectionAlerted
        {
            get {
                // bool column with a nullable companion in CollectionAlertedNull.
                return GetRowValue<bool>("CollectionAlerted", false);
            }
        }

        /// <summary>
        /// <para>Database column name = CollectionAlerted</para>
        /// </summary>
        public virtual bool? CollectionAlertedNull
        {
            get
            {
                // Null on DBNull, else the CollectionAlerted value; the cell is read under the
                // table's read lock like the other companions.
                return Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName, () =>
                {
                    object oValue = Row["CollectionAlerted"];
                    if (oValue == DBNull.Value) return null;
                    return CollectionAlerted;
                });
            }
        }

        /// <summary>
        /// <para>Database column name = CollectionStatusName</para>
        /// </summary>
        public virtual string CollectionStatusName
        {
            get {
                // Reference-typed columns such as this string have no nullable companion;
                // GetProperty returns null for a DBNull cell, and IsDBNullValue reports it.
                return GetRowValue<string>("CollectionStatusName", false);
            }
        }

        /// <summary>
        /// <para>Database column name = CollectionStatusUid</para>
        /// </summary>
        public virtual Guid CollectionStatusUid
        {
            get {
                // Like AppointmentUid, a Guid column without a nullable companion, which
                // GetProperty returns through this getter with no DBNull test.
                return GetRowValue<Guid>("CollectionStatusUid", false);
            }
        }

        /// <summary>
        /// <para>Database column name = DateOfBirth</para>
        /// </summary>
        public virtual NeoDate DateOfBirth
        {
            get {
                // NeoDate values get no local-time conversion, unlike the DateTime columns;
                // GetProperty returns null when the cell is DBNull.
                return GetRowValue<NeoDate>("DateOfBirth", false);
            }
        }

        /// <summary>
        /// <para>Database column name = DerivedCheckedInDateTime</para>
        /// </summary>
        public virtual DateTime DerivedCheckedInDateTime
        {
            get {
                DateTime aDate = GetRowValue<DateTime>("DerivedCheckedInDateTime", false);
        
                // MinValue is returned as is; any other stored value is converted to local time,
                // as in the other DateTime getters.
                if (aDate != DateTime.MinValue) return aDate.ToLocalTime(); else return aDate;
            }
        }

        /// <summary>
        /// <para>Database column name = DerivedCheckedInDateTime</para>
        /// </summary>
        public virtual DateTime? DerivedCheckedInDateTimeNull
        {
            get
            {
                // Null for DBNull, otherwise the converted DerivedCheckedInDateTime.
                return Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(emap.TableName, () =>
                {
                    object oValue = Row["DerivedCheckedInDateTime"];
                    if (oValue == DBNull.Value) return null;
                    return DerivedCheckedInDateTime;
                });
            }
        }

        /// <summary>
        /// <para>Database column name = DerivedDischargedDateTime</para>
        /// </summary>
        public virtual DateTime DerivedDischargedDateTime
        {
            get {
                DateTime aDate = GetRowValue<DateTime>("DerivedDischargedDateTime", false);
        
                // Same MinValue passthrough and local-time conversion as the other DateTime
                // getters.
                if (aDate != DateTime.MinValue) return aDate.ToLocalTime(); else return aDate;
            }
        }

        /// <summary>
        /// <para>Database column name = DerivedDischargedDateTime</para>
        /// </summary>
        public virtual DateTime? DerivedDischargedDateTimeNull
        {
            get
            {
                // Null for DBNull, otherwise DerivedDischargedDateTime in local time.
                return Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(emap.TableName, () =>
                {
                    object oValue = Row["DerivedDischargedDateTime"];
                    if (oValue == DBNull.Value) return null;
                    return DerivedDischargedDateTime;
                });
            }
        }

        /// <summary>
        /// <para>Database column name = DischargedDateTimeLatest</para>
        /// </summary>
        public virtual DateTime DischargedDateTimeLatest
        {
            get {
                DateTime aDate = GetRowValue<DateTime>("DischargedDateTimeLatest", false);
        
                // Same MinValue passthrough and local-time conversion.
                if (aDate != DateTime.MinValue) return aDate.ToLocalTime(); else return aDate;
            }
        }

        /// <summary>
        /// <para>Database column name = DischargedDateTimeLatest</para>
        /// </summary>
        public virtual DateTime? DischargedDateTimeLatestNull
        {
            get
            {
                // Null for DBNull, otherwise DischargedDateTimeLatest in local time.
                return Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(emap.TableName, () =>
                {
                    object oValue = Row["DischargedDateTimeLatest"];
                    if (oValue == DBNull.Value) return null;
                    return DischargedDateTimeLatest;
                });
            }
        }

        /// <summary>
        /// <para>Database column name = EligibilityStatus</para>
        /// </summary>
        public virtual short EligibilityStatus
        {
            get {
                // short column read as is; GetProperty boxes it as a short object, or returns null
                // for DBNull.
                return GetRowValue<short>("EligibilityStatus", false);
            }
        }

        /// <summary>
        /// <para>Database column name = EligibilityStatus</para>
        /// </summary>
        public virtual short? EligibilityStatusNull
        {
            get
            {
                // Null for DBNull, otherwise the EligibilityStatus value as short?.
                return Context.EntityObjectLock.PerformUsingReadLock<short?>(emap.TableName, () =>
                {
                    object oValue = Row["EligibilityStatus"];
                    if (oValue == DBNull.Value) return null;
                    return EligibilityStatus;
                });
            }
        }

        /// <summary>
        /// <para>Database column name = EligibilitySubscriberID</para>
        /// </summary>
        public virtual String EligibilitySubscriberID
        {
            get {
                // string column; a DBNull cell is reported by IsDBNullValue and becomes null in
                // GetProperty.
                return GetRowValue<String>("EligibilitySubscriberID", false);
            }
        }

        /// <summary>
        /// <para>Database column name = GenderInitial</para>
        /// </summary>
        public virtual String GenderInitial
        {
            get {
                // string column with the same DBNull handling: null from GetProperty, true from
                // IsDBNullValue.
                return GetRowValue<String>("GenderInitial", false);
            }
        }

        /// <summary>
        /// <para>Database column name = HasArpBalance</para>
        /// </summary>
        public virtual bool HasArpBalance
        {
            get {
                // bool column; HasArpBalanceNull separates a database null from a stored false.
                return GetRowValue<bool>("HasArpBalance", false);
            }
        }

        /// <summary>
        /// <para>Database column name = HasArpBalance</para>
        /// </summary>
        public virtual bool? HasArpBalanceNull
        {
            get
            {
                // Null on DBNull, else the HasArpBalance value.
                return Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName, () =>
                {
                    object oValue = Row["HasArpBalance"];
                    if (oValue == DBNull.Value) return null;
                    return HasArpBalance;
                });
            }
        }

        /// <summary>
        /// <para>Database column name = HasIncompleteVisit</para>
        /// </summary>
        public virtual bool HasIncompleteVisit
        {
            get {
                // bool column paired with HasIncompleteVisitNull for null-aware reads.
                return GetRowValue<bool>("HasIncompleteVisit", false);
            }
        }

        /// <summary>
        /// <para>Database column name = HasIncompleteVisit</para>
        /// </summary>
        public virtual bool? HasIncompleteVisitNull
        {
            get
            {
                // Returns null for a DBNull cell, otherwise HasIncompleteVisit.
                return Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName, () =>
                {
                    object oValue = Row["HasIncompleteVisit"];
                    if (oValue == DBNull.Value) return null;
                    return HasIncompleteVisit;
                });
            }
        }

        /// <summary>
        /// <para>Database column name = InsuranceCarrierName</para>
        /// </summary>
        public virtual String InsuranceCarrierName
        {
            get {
                // string column with no nullable companion; GetProperty maps DBNull to null.
                return GetRowValue<String>("InsuranceCarrierName", false);
            }
        }

        /// <summary>
        /// <para>Database column name = InsurancePlanName</para>
        /// </summary>
        public virtual String InsurancePlanName
        {
            get {
                // Same handling as InsuranceCarrierName: no companion, DBNull becomes null in
                // GetProperty.
                return GetRowValue<String>("InsurancePlanName", false);
            }
        }

        /// <summary>
        /// <para>Database column name = LanguageUid</para>
        /// </summary>
        public virtual Guid LanguageUid
        {
            get {
                // Guid column that GetProperty returns through this getter without a DBNull test;
                // IsDBNullValue("LanguageUid") reports a database null.
                return GetRowValue<Guid>("LanguageUid", false);
            }
        }

        /// <summary>
        /// <para>Database column name = LanguageName</para>
        /// </summary>
        public virtual string LanguageName
        {
            get {
                // string column; GetProperty returns null for a DBNull cell.
                return GetRowValue<string>("LanguageName", false);
            }
        }

        /// <summary>
        /// <para>Database column name = OnCallUserInitials</para>
        /// </summary>
        public virtual string OnCallUserInitials
        {
            get {
                // string column; no nullable companion, so DBNull is detected through
                // IsDBNullValue or GetProperty.
                return GetRowValue<string>("OnCallUserInitials", false);
            }
        }

        /// <summary>
        /// <para>Database column name = OnCallUserName</para>
        /// </summary>
        public virtual string OnCallUserName
        {
            get {
                // string column with the same DBNull handling as OnCallUserInitials.
                return GetRowValue<string>("OnCallUserName", false);
            }
        }

        /// <summary>
        /// <para>Database column name = OtherPayerTypeCode</para>
        /// </summary>
        public virtual String OtherPayerTypeCode
        {
            get {
                // string column; GetProperty maps a DBNull cell to null.
                return GetRowValue<String>("OtherPayerTypeCode", false);
            }
        }

        /// <summary>
        /// <para>Database column name = PatientName</para>
        /// </summary>
        public virtual String PatientName
        {
            get {
                // string column; PatientAkaName is a separate column with the same DBNull
                // handling.
                return GetRowValue<String>("PatientName", false);
            }
        }

        /// <summary>
        /// <para>Database column name = PatientAkaName</para>
        /// </summary>
        public virtual String PatientAkaName
        {
            get {
                // string column; null from GetProperty when the cell is DBNull.
                return GetRowValue<String>("PatientAkaName", false);
            }
        }

        /// <summary>
        /// <para>Database column name = PatientUid</para>
        /// </summary>
        public virtual Guid PatientUid
        {
            get {
                // Guid column; like the other Guid columns it has no nullable companion and no
                // DBNull test in GetProperty.
                return GetRowValue<Guid>("PatientUid", false);
            }
        }

        /// <summary>
        /// <para>Database column name = PhoneNumber</para>
        /// </summary>
        public virtual String PhoneNumber
        {
            get {
                // string column; GetProperty maps DBNull to null.
                return GetRowValue<String>("PhoneNumber", false);
            }
        }

        /// <summary>
        /// <para>Database column name = PlanMemberID</para>
        /// </summary>
        public virtual String PlanMemberID
        {
            get {
                // string column; GetProperty maps DBNull to null, and IsDBNullValue reports it.
                return GetRowValue<String>("PlanMemberID", false);
            }
        }

        /// <summary>
        /// <para>Database column name = RoomOccupancyStatus</para>
        /// </summary>
        public virtual short RoomOccupancyStatus
        {
            get {
                // short column; RoomOccupancyStatusNull separates a database null from a stored
                // value.
                return GetRowValue<short>("RoomOccupancyStatus", false);
            }
        }

        /// <summary>
        /// <para>Database column name = RoomOccupancyStatus</para>
        /// </summary>
        public virtual short? RoomOccupancyStatusNull
        {
            get
            {
                // Null for DBNull, otherwise RoomOccupancyStatus as short?.
                return Context.EntityObjectLock.PerformUsingReadLock<short?>(emap.TableName, () =>
                {
                    object oValue = Row["RoomOccupancyStatus"];
                    if (oValue == DBNull.Value) return null;
                    return RoomOccupancyStatus;
                });
            }
        }

        /// <summary>
        /// <para>Database column name = ScheduledDateTimeLatest</para>
        /// </summary>
        public virtual DateTime ScheduledDateTimeLatest
        {
            get {
                DateTime aDate = GetRowValue<DateTime>("ScheduledDateTimeLatest", false);
        
                // Same MinValue passthrough and local-time conversion as the other DateTime
                // getters.
                if (aDate != DateTime.MinValue) return aDate.ToLocalTime(); else return aDate;
            }
        }

        /// <summary>
        /// <para>Database column name = ScheduledDateTimeLatest</para>
        /// </summary>
        public virtual DateTime? ScheduledDateTimeLatestNull
        {
            get
            {
                // Null for DBNull, otherwise ScheduledDateTimeLatest in local time.
                return Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(emap.TableName, () =>
                {
                    object oValue = Row["ScheduledDateTimeLatest"];
                    if (oValue == DBNull.Value) return null;
                    return ScheduledDateTimeLatest;
                });
            }
        }

        /// <summary>
        /// <para>Database column name = TranslatorRequired</para>
        /// </summary>
        public virtual bool TranslatorRequired
        {
            get {
                // TranslatorRequired and InterpreterRequired are separate columns, each with its
                // own nullable companion.
                return GetRowValue<bool>("TranslatorRequired", false);
            }
        }

        /// <summary>
        /// <para>Database column name = TranslatorRequired</para>
        /// </summary>
        public virtual bool? TranslatorRequiredNull
        {
            get
            {
                // Null for DBNull, otherwise TranslatorRequired.
                return Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName, () =>
                {
                    object oValue = Row["TranslatorRequired"];
                    if (oValue == DBNull.Value) return null;
                    return TranslatorRequired;
                });
            }
        }

        /// <summary>
        /// <para>Database column name = InterpreterRequired</para>
        /// </summary>
        public virtual bool InterpreterRequired
        {
            get {
                // bool column read independently of TranslatorRequired.
                return GetRowValue<bool>("InterpreterRequired", false);
            }
        }

        /// <summary>
        /// <para>Database column name = InterpreterRequired</para>
        /// </summary>
        public virtual bool? InterpreterRequiredNull
        {
            get
            {
                // Null for DBNull, otherwise InterpreterRequired.
                return Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName, () =>
                {
                    object oValue = Row["InterpreterRequired"];
                    if (oValue == DBNull.Value) return null;
                    return InterpreterRequired;
                });
            }
        }

        /// <summary>
        /// <para>Database column name = VisitUid</para>
        /// </summary>
        public virtual Guid VisitUid
        {
            get {
                // VisitUid is the last name IsDBNullValue checks; a Guid that GetProperty returns
                // without a DBNull test.
                return GetRowValue<Guid>("VisitUid", false);
            }
        }

        public virtual cyviRix.Prm.BusinessObject.Appointment Appointment
        {
            get
            {
                // Only the key read is done under the read lock; GetRelatedObject runs after the
                // lock call returns, using the "Appointment" relation registered in the
                // constructor. A DBNull key gives null without any lookup.
                object fkey = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["AppointmentUid"]; });
                if (fkey != DBNull.Value)
                    return (cyviRix.Prm.BusinessObject.Appointment)GetRelatedObject("Appointment", fkey);
                return null;
            }
            set
            {
                // Both Appointment setters call SetRelatedObject with the same arguments, so
                // setting either one writes the same AppointmentUid link.
                SetRelatedObject(value, "AppointmentUid", "AppointmentUid");
            }
        }

        public virtual cyviRix.Prm.BusinessObject.Appointment AppointmentPreferred
        {
            get
            {
                // Unlike Appointment, both the key read and the object lookup run inside the read
                // lock, and the lookup goes through Context.GetObjectFromTable with
                // LoadRules.Preferred instead of the registered relation. A DBNull key returns
                // null.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object fkey = Row["AppointmentUid"];
                    if (fkey != DBNull.Value)
                        return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.Appointment>(fkey, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                // Same call as the Appointment setter, so both properties share one link column.
                SetRelatedObject(value, "AppointmentUid", "AppointmentUid");
            }
        }

        /// <summary>
        /// <para>Overriden from EntityObject.</para>
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // Maps a property name to a DBNull test on the column of the same name, all inside one
            // read-lock call. Names are compared with C#'s ordinal, case-sensitive string
            // equality. Any unmatched name, including "Appointment", falls through to the final
            // clause, whose && makes it false unless the name is exactly "VisitUid". Example:
            // IsDBNullValue("visituid") returns false even when the VisitUid cell is DBNull, and
            // unlike GetProperty there is no base fallback.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                propName == "AppointmentUid" ? Row["AppointmentUid"] == DBNull.Value  :
                propName == "CanceledDateTime" ? Row["CanceledDateTime"] == DBNull.Value  :
                propName == "CanCreateGroupVisit" ? Row["CanCreateGroupVisit"] == DBNull.Value  :
                propName == "CheckedInDateTimeLatest" ? Row["CheckedInDateTimeLatest"] == DBNull.Value  :
                propName == "CollectionAlerted" ? Row["CollectionAlerted"] == DBNull.Value  :
                propName == "CollectionStatusName" ? Row["CollectionStatusName"] == DBNull.Value  :
                propName == "CollectionStatusUid" ? Row["CollectionStatusUid"] == DBNull.Value  :
                propName == "DateOfBirth" ? Row["DateOfBirth"] == DBNull.Value  :
                propName == "DerivedCheckedInDateTime" ? Row["DerivedCheckedInDateTime"] == DBNull.Value  :
                propName == "DerivedDischargedDateTime" ? Row["DerivedDischargedDateTime"] == DBNull.Value  :
                propName == "DischargedDateTimeLatest" ? Row["DischargedDateTimeLatest"] == DBNull.Value  :
                propName == "EligibilityStatus" ? Row["EligibilityStatus"] == DBNull.Value  :
                propName == "EligibilitySubscriberID" ? Row["EligibilitySubscriberID"] == DBNull.Value  :
                propName == "GenderInitial" ? Row["GenderInitial"] == DBNull.Value  :
                propName == "HasArpBalance" ? Row["HasArpBalance"] == DBNull.Value  :
                propName == "HasIncompleteVisit" ? Row["HasIncompleteVisit"] == DBNull.Value  :
                propName == "InsuranceCarrierName" ? Row["InsuranceCarrierName"] == DBNull.Value  :
                propName == "InsurancePlanName" ? Row["InsurancePlanName"] == DBNull.Value  :
                propName == "LanguageUid" ? Row["LanguageUid"] == DBNull.Value  :
                propName == "LanguageName" ? Row["LanguageName"] == DBNull.Value  :
                propName == "OnCallUserInitials" ? Row["OnCallUserInitials"] == DBNull.Value  :
                propName == "OnCallUserName" ? Row["OnCallUserName"] == DBNull.Value  :
                propName == "OtherPayerTypeCode" ? Row["OtherPayerTypeCode"] == DBNull.Value  :
                propName == "PatientName" ? Row["PatientName"] == DBNull.Value  :
                propName == "PatientAkaName" ? Row["PatientAkaName"] == DBNull.Value  :
                propName == "PatientUid" ? Row["PatientUid"] == DBNull.Value  :
                propName == "PhoneNumber" ? Row["PhoneNumber"] == DBNull.Value  :
                propName == "PlanMemberID" ? Row["PlanMemberID"] == DBNull.Value  :
                propName == "RoomOccupancyStatus" ? Row["RoomOccupancyStatus"] == DBNull.Value  :
                propName == "ScheduledDateTimeLatest" ? Row["ScheduledDateTimeLatest"] == DBNull.Value  :
                propName == "TranslatorRequired" ? Row["TranslatorRequired"] == DBNull.Value  :
                propName == "InterpreterRequired" ? Row["InterpreterRequired"] == DBNull.Value  :
                propName == "VisitUid" && Row["VisitUid"] == DBNull.Value);
        }

        /// <summary>
        /// <para>Overriden from EntityObject.</para>
        /// </summary>
        public override bool IsComplete
        {
            // Always reports true, whichever columns hold DBNull.
            get { return true; }
        }
        /// <summary>
        /// <para>Overriden from EntityObject.</para>
        /// </summary>
        public override object GetProperty(string propName)
        {
        
            // Resolves a name to its value through the typed getters, so DateTime results are
            // already in local time and values come back boxed. For most columns a DBNull cell
            // returns null before the getter runs, but the five Guid columns (AppointmentUid,
            // CollectionStatusUid, LanguageUid, PatientUid, VisitUid) call their getters directly.
            // "Appointment" returns the related object, and any other name goes to
            // base.GetProperty. Example: a DBNull CanceledDateTime gives null, and a stored one
            // gives a boxed local DateTime.
            if (propName == "AppointmentUid" ) return AppointmentUid;
            else if (propName == "CanceledDateTime") return Row["CanceledDateTime"] != DBNull.Value ? (object)CanceledDateTime : null;
            else if (propName == "CanCreateGroupVisit") return Row["CanCreateGroupVisit"] != DBNull.Value ? (object)CanCreateGroupVisit : null;
            else if (propName == "CheckedInDateTimeLatest") return Row["CheckedInDateTimeLatest"] != DBNull.Value ? (object)CheckedInDateTimeLatest : null;
            else if (propName == "CollectionAlerted") return Row["CollectionAlerted"] != DBNull.Value ? (object)CollectionAlerted : null;
            else if (propName == "CollectionStatusName") return Row["CollectionStatusName"] != DBNull.Value ? (object)CollectionStatusName : null;
            else if (propName == "CollectionStatusUid" ) return CollectionStatusUid;
            else if (propName == "DateOfBirth") return Row["DateOfBirth"] != DBNull.Value ? (object)DateOfBirth : null;
            else if (propName == "DerivedCheckedInDateTime") return Row["DerivedCheckedInDateTime"] != DBNull.Value ? (object)DerivedCheckedInDateTime : null;
            else if (propName == "DerivedDischargedDateTime") return Row["DerivedDischargedDateTime"] != DBNull.Value ? (object)DerivedDischargedDateTime : null;
            else if (propName == "DischargedDateTimeLatest") return Row["DischargedDateTimeLatest"] != DBNull.Value ? (object)DischargedDateTimeLatest : null;
            else if (propName == "EligibilityStatus") return Row["EligibilityStatus"] != DBNull.Value ? (object)EligibilityStatus : null;
            else if (propName == "EligibilitySubscriberID") return Row["EligibilitySubscriberID"] != DBNull.Value ? (object)EligibilitySubscriberID : null;
            else if (propName == "GenderInitial") return Row["GenderInitial"] != DBNull.Value ? (object)GenderInitial : null;
            else if (propName == "HasArpBalance") return Row["HasArpBalance"] != DBNull.Value ? (object)HasArpBalance : null;
            else if (propName == "HasIncompleteVisit") return Row["HasIncompleteVisit"] != DBNull.Value ? (object)HasIncompleteVisit : null;
            else if (propName == "InsuranceCarrierName") return Row["InsuranceCarrierName"] != DBNull.Value ? (object)InsuranceCarrierName : null;
            else if (propName == "InsurancePlanName") return Row["InsurancePlanName"] != DBNull.Value ? (object)InsurancePlanName : null;
            else if (propName == "LanguageUid" ) return LanguageUid;
            else if (propName == "LanguageName") return Row["LanguageName"] != DBNull.Value ? (object)LanguageName : null;
            else if (propName == "OnCallUserInitials") return Row["OnCallUserInitials"] != DBNull.Value ? (object)OnCallUserInitials : null;
            else if (propName == "OnCallUserName") return Row["OnCallUserName"] != DBNull.Value ? (object)OnCallUserName : null;
            else if (propName == "OtherPayerTypeCode") return Row["OtherPayerTypeCode"] != DBNull.Value ? (object)OtherPayerTypeCode : null;
            else if (propName == "PatientName") return Row["PatientName"] != DBNull.Value ? (object)PatientName : null;
            else if (propName == "PatientAkaName") return Row["PatientAkaName"] != DBNull.Value ? (object)PatientAkaName : null;
            else if (propName == "PatientUid" ) return PatientUid;
            else if (propName == "PhoneNumber") return Row["PhoneNumber"] != DBNull.Value ? (object)PhoneNumber : null;
            else if (propName == "PlanMemberID") return Row["PlanMemberID"] != DBNull.Value ? (object)PlanMemberID : null;
            else if (propName == "RoomOccupancyStatus") return Row["RoomOccupancyStatus"] != DBNull.Value ? (object)RoomOccupancyStatus : null;
            else if (propName == "ScheduledDateTimeLatest") return Row["ScheduledDateTimeLatest"] != DBNull.Value ? (object)ScheduledDateTimeLatest : null;
            else if (propName == "TranslatorRequired") return Row["TranslatorRequired"] != DBNull.Value ? (object)TranslatorRequired : null;
            else if (propName == "InterpreterRequired") return Row["InterpreterRequired"] != DBNull.Value ? (object)InterpreterRequired : null;
            else if (propName == "VisitUid" ) return VisitUid;
            else if (propName == "Appointment" ) return Appointment;
            else
                return base.GetProperty(propName);
        }
    }

    /// <summary>
    /// <para>Summary description for AppointmentQueueDetailRelation.</para>
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class AppointmentQueueDetailRelation : ObjectRelationBase<AppointmentQueueDetail>
    {
        /// <summary>
        /// Both constructors pass straight to ObjectRelationBase; the second also passes the
        /// System.Data.Rule values for update and delete.
        /// </summary>
        public AppointmentQueueDetailRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
        public AppointmentQueueDetailRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
        /// <summary>
        /// Get a read-only list of all AppointmentQueueDetail related by this relation.
        /// </summary>
        public new IEntityObjectList<AppointmentQueueDetail> GetReadOnlyList()
        {
            // Each call makes a new empty typed list from the entity map factory, and
            // CopyToListAndMakeReadOnly fills it; the new modifier hides the base GetReadOnlyList
            // with this typed version.
            var list = ObjectContext.EntityMapFactory.CreateEntityList<AppointmentQueueDetail>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }
        /// <summary>
        /// Get a list of all AppointmentQueueDetail sorted by a property in the given direction.
        /// </summary>
        public IEntityObjectList<AppointmentQueueDetail> GetSortedList(string propName, SortDirection dir)
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<AppointmentQueueDetail>();
            // A fresh list, filled and sorted by the base helper on one property name in the given
            // direction.
            CopyToListAndSort(list, propName, dir);
            return list;
        }
        /// <summary>
        /// Get a list of all AppointmentQueueDetail sorted by given properties in the given direction.
        /// </summary>
        public IEntityObjectList<AppointmentQueueDetail> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<AppointmentQueueDetail>();
            // Same as the single-name overload, but sorting by several property names.
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        /// <summary>
        /// Get a list of all AppointmentQueueDetail sorted using a given sort comparer.
        /// </summary>
        public IEntityObjectList<AppointmentQueueDetail> GetSortedList(System.Collections.IComparer comparer)
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<AppointmentQueueDetail>();
            // Same pattern, ordering by the supplied IComparer.
            CopyToListAndSort(list, comparer);
            return list;
        }
        /// <summary>
        /// Find all AppointmentQueueDetail matching the given qualifier format.
        /// </summary>
        public new IEntityObjectList<AppointmentQueueDetail> Find(string qualifierFormat, params object[] parameters)
        {
            // Casts the base Find result; if that result is not this list type, the cast throws
            // InvalidCastException.
            return (IEntityObjectList<AppointmentQueueDetail>)base.Find(qualifierFormat, parameters);
        }
    }

    /// <summary>
    /// <para>Summary description for AppointmentQueueDetailFactory.</para>
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class AppointmentQueueDetailFactory : ObjectFactoryView<AppointmentQueueDetail>
    {
        /// <summary>
        /// Factory bound to the given ObjectContext, which the base class uses for all lookups.
        /// </summary>
        public AppointmentQueueDetailFactory(Neo.Core.ObjectContext context) : base(context) {}

        public new AppointmentQueueDetail ReplaceObject(Guid arg0)
        {
            // Wraps the single Guid key in an object array and returns base.ReloadObject's result;
            // the new modifier hides the base ReplaceObject.
            return base.ReloadObject(new object[] { arg0 });
        }

        public AppointmentQueueDetail FindObject(Guid arg0)
        {
            // The object[] argument selects the base FindObject overload, not this Guid one, so
            // the call does not recurse.
            return FindObject(new object[] { arg0 });
        }

        public new IEntityObjectList<AppointmentQueueDetail> Find(Qualifier q)
        {
            // Hides the base Find only to narrow the return type.
            return base.Find(q);
        }

        public new IEntityObjectList<AppointmentQueueDetail> Find(string qualifierFormat, params object[] parameters)
        {
            // Builds a Qualifier from the format and parameters with Qualifier.Format, then runs
            // the same base Find as the Qualifier overload.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        public IEntityObjectList<AppointmentQueueDetail> FetchEntityList(string sSPName, params object[] args)
        {
            // Runs the named stored procedure through FindStoredProcedure and casts the result to
            // the typed list.
            return (IEntityObjectList<AppointmentQueueDetail>)FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<AppointmentQueueDetail> FindAllObjects()
        {
            // Casts base.FindAllObjects to the typed list.
            return (IEntityObjectList<AppointmentQueueDetail>)base.FindAllObjects();
        }

        public IEntityObjectList<AppointmentQueueDetail> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike FetchEntityList, this goes through Context.ReplaceEntityList rather than the
            // factory's own base, and casts its result the same way.
            return (IEntityObjectList<AppointmentQueueDetail>)Context.ReplaceEntityList(sSPName, args);
        }
    }
}
