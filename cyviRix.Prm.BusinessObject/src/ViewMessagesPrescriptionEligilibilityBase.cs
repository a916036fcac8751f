/*
 * Exposes one row of a database view as a typed, read-only entity whose properties read values
 * from the DataRow given to the constructor. Each plain getter passes a column name to the base
 * class's GetRowValue, and the two date getters convert any value other than MinValue to local
 * time. The ...Null variants, IsDBNullValue and GetProperty first compare the raw row cell with
 * DBNull.Value, so callers can tell a stored value from a missing one. The ...Null variants and
 * IsDBNullValue do this inside the context's read lock, keyed by emap.TableName. IsComplete and
 * GetProperty test the cells without taking that lock.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject 
{
    /// <summary>
    /// Read-only view entity: every property has only a getter, and values are read from the
    /// underlying DataRow.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewMessagesPrescriptionEligilibilityBase : EntityObject <ViewMessagesPrescriptionEligilibility >
    {
        public ViewMessagesPrescriptionEligilibilityBase(DataRow row, ObjectContext context) :
            base(row, context)
        {
            // The value is read into a local and then discarded; only the property getter runs.
            bool isCreated = IsCreated;
        }

        /// <summary>
        /// Only Type, StatusCode, MessageType, LastModifiedDate, InOut and Reprocess pass true as
        /// the second argument of GetRowValue; every other getter, Uid included, passes false. Any
        /// change to that flag has to be weighed against these six.
        /// </summary>
        public virtual System.Guid Uid {
            get {
                return GetRowValue<System.Guid>("Uid", false);
            }
        }

        /// <summary>
        /// Returns int rather than int?, so a database null cannot be seen through this property;
        /// IsDBNullValue("Type") or GetProperty("Type"), which returns null in that case, are the
        /// ways to detect it.
        /// </summary>
        public virtual int Type {
            get {
                return GetRowValue<int>("Type", true);
            }
        }

        public virtual string ViewXmlMessage {
            get {
                return GetRowValue<string>("ViewXmlMessage", false);
            }
        }

        public virtual string XmlMessageText {
            get {
                return GetRowValue<string>("XmlMessageText", false);
            }
        }

        public virtual string XmlMessage {
            get {
                return GetRowValue<string>("XmlMessage", false);
            }
        }

        public virtual string RawMessage {
            get {
                return GetRowValue<string>("RawMessage", false);
            }
        }

        public virtual int StatusCode {
            get {
                return GetRowValue<int>("StatusCode", true);
            }
        }

        public virtual string Status {
            get {
                return GetRowValue<string>("Status", false);
            }
        }

        /// <summary>
        /// Dates are stored as UTC and converted to local time. DateTime.MinValue, returned when
        /// the column is empty, is passed through unchanged so the empty marker survives.
        /// </summary>
        public virtual System.DateTime RetryTime {
            get {
                // ToLocalTime treats a value whose Kind is Utc or Unspecified as UTC, so a stored
                // 08:00 reads as 10:00 on a machine at UTC+2.
                System.DateTime dt = GetRowValue<System.DateTime>("RetryTime", false);
                // Only an exact MinValue is passed through; any other value, however early, is
                // shifted by the local offset.
                if (dt != System.DateTime.MinValue) return dt.ToLocalTime();
                return dt;
            }
        }

        /// <summary>
        /// Returns null for a database null, which the plain RetryTime cannot express because it
        /// falls back to MinValue. The row is read under the table's read lock.
        /// </summary>
        public virtual System.Nullable<System.DateTime> RetryTimeNull {
            get {
                // The delegate's result is what PerformUsingReadLock returns, so the null test and
                // the typed read run together inside the lock on emap.TableName.
                return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.DateTime>>(
                    emap.TableName, 
                    delegate {
                        object retVal = Row["RetryTime"];
                        if (retVal == DBNull.Value) return null;
                        // A non-null cell is read again through RetryTime, so the result is
                        // already in local time, and a stored MinValue stays MinValue.
                        return RetryTime;
                    });
            }
        }

        public virtual int RetryMinutes {
            get {
                return GetRowValue<int>("RetryMinutes", false);
            }
        }

        /// <summary>
        /// Null for a database null, so a stored 0 can be told apart from a missing value.
        /// </summary>
        public virtual System.Nullable<int> RetryMinutesNull {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<int>>(
                    emap.TableName, 
                    delegate {
                        object retVal = Row["RetryMinutes"];
                        if (retVal == DBNull.Value) return null;
                        // The int from RetryMinutes is converted implicitly to int?; the cell is
                        // indexed twice on this path, once for the null test and once in the
                        // getter.
                        return RetryMinutes;
                    });
            }
        }

        public virtual int MessageControlID {
            get {
                return GetRowValue<int>("MessageControlID", false);
            }
        }

        /// <summary>
        /// Null for a database null, so a stored 0 can be told apart from a missing value.
        /// </summary>
        public virtual System.Nullable<int> MessageControlIDNull {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<int>>(
                    emap.TableName, 
                    delegate {
                        object retVal = Row["MessageControlID"];
                        if (retVal == DBNull.Value) return null;
                        // Same pattern as RetryMinutesNull: a stored value comes back through
                        // MessageControlID, and a database null comes back as null.
                        return MessageControlID;
                    });
            }
        }

        public virtual string Error {
            get {
                return GetRowValue<string>("Error", false);
            }
        }

        /// <summary>
        /// Guid getters return Guid, not Guid?, and GetProperty calls them with no null test, so
        /// IsDBNullValue is the way to detect a null in a Guid column.
        /// </summary>
        public virtual System.Guid HL7PartnerMessageUid {
            get {
                return GetRowValue<System.Guid>("HL7PartnerMessageUid", false);
            }
        }

        public virtual System.Guid HL7PartnerUid {
            get {
                return GetRowValue<System.Guid>("HL7PartnerUid", false);
            }
        }

        public virtual string Name {
            get {
                return GetRowValue<string>("Name", false);
            }
        }

        public virtual string MessageType {
            get {
                return GetRowValue<string>("MessageType", true);
            }
        }

        public virtual System.DateTime LastModifiedDate {
            get {
                // Same local-time conversion as RetryTime, but there is no LastModifiedDateNull. A
                // database null here can be seen only through IsDBNullValue or GetProperty, which
                // checks the cell first.
                System.DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
                if (dt != System.DateTime.MinValue) return dt.ToLocalTime();
                return dt;
            }
        }

        public virtual string InOut {
            get {
                return GetRowValue<string>("InOut", true);
            }
        }

        public virtual int Reprocess {
            get {
                return GetRowValue<int>("Reprocess", true);
            }
        }

        public virtual string Patient {
            get {
                return GetRowValue<string>("Patient", false);
            }
        }

        public virtual string Provider {
            get {
                return GetRowValue<string>("Provider", false);
            }
        }

        public virtual string ServiceSite {
            get {
                return GetRowValue<string>("ServiceSite", false);
            }
        }

        public virtual string Description {
            get {
                return GetRowValue<string>("Description", false);
            }
        }

        public virtual string Pharmacy {
            get {
                return GetRowValue<string>("Pharmacy", false);
            }
        }

        public virtual System.Guid VisitUid {
            get {
                return GetRowValue<System.Guid>("VisitUid", false);
            }
        }

        public virtual System.Guid PatientUid {
            get {
                return GetRowValue<System.Guid>("PatientUid", false);
            }
        }

        public virtual System.Guid ProviderUid {
            get {
                return GetRowValue<System.Guid>("ProviderUid", false);
            }
        }

        public virtual System.Guid ServiceSiteUid {
            get {
                return GetRowValue<System.Guid>("ServiceSiteUid", false);
            }
        }

        public virtual System.Guid PharmacyUid {
            get {
                return GetRowValue<System.Guid>("PharmacyUid", false);
            }
        }

        /// <summary>
        /// The row is checked under the table's read lock; an unknown property name reports false,
        /// not an error.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
            // Dispatch is by an exact, case-sensitive match on the property name, and each case
            // indexes the row with that same column name, covering all 29 columns of the view.
            return Context.EntityObjectLock.PerformUsingReadLock<bool>(
                emap.TableName, 
                delegate {
                    switch (propName) {
                        case "Uid" :
                            // DBNull.Value is a single shared instance, so comparing the cell with
                            // == is enough to detect a database null.
                            return Row["Uid"] == DBNull.Value;

                        case "Type" :
                            return Row["Type"] == DBNull.Value;

                        case "ViewXmlMessage" :
                            return Row["ViewXmlMessage"] == DBNull.Value;

                        case "XmlMessageText" :
                            return Row["XmlMessageText"] == DBNull.Value;

                        case "XmlMessage" :
                            return Row["XmlMessage"] == DBNull.Value;

                        case "RawMessage" :
                            return Row["RawMessage"] == DBNull.Value;

                        case "StatusCode" :
                            return Row["StatusCode"] == DBNull.Value;

                        case "Status" :
                            return Row["Status"] == DBNull.Value;

                        case "RetryTime" :
                            return Row["RetryTime"] == DBNull.Value;

                        case "RetryMinutes" :
                            return Row["RetryMinutes"] == DBNull.Value;

                        case "MessageControlID" :
                            return Row["MessageControlID"] == DBNull.Value;

                        case "Error" :
                            return Row["Error"] == DBNull.Value;

                        case "HL7PartnerMessageUid" :
                            return Row["HL7PartnerMessageUid"] == DBNull.Value;

                        case "HL7PartnerUid" :
                            return Row["HL7PartnerUid"] == DBNull.Value;

                        case "Name" :
                            return Row["Name"] == DBNull.Value;

                        case "MessageType" :
                            return Row["MessageType"] == DBNull.Value;

                        case "LastModifiedDate" :
                            return Row["LastModifiedDate"] == DBNull.Value;

                        case "InOut" :
                            return Row["InOut"] == DBNull.Value;

                        case "Reprocess" :
                            return Row["Reprocess"] == DBNull.Value;

                        case "Patient" :
                            return Row["Patient"] == DBNull.Value;

                        case "Provider" :
                            return Row["Provider"] == DBNull.Value;

                        case "ServiceSite" :
                            return Row["ServiceSite"] == DBNull.Value;

                        case "Description" :
                            return Row["Description"] == DBNull.Value;

                        case "Pharmacy" :
                            return Row["Pharmacy"] == DBNull.Value;

                        case "VisitUid" :
                            return Row["VisitUid"] == DBNull.Value;

                        case "PatientUid" :
                            return Row["PatientUid"] == DBNull.Value;

                        case "ProviderUid" :
                            return Row["ProviderUid"] == DBNull.Value;

                        case "ServiceSiteUid" :
                            return Row["ServiceSiteUid"] == DBNull.Value;

                        case "PharmacyUid" :
                            return Row["PharmacyUid"] == DBNull.Value;

                        default :
                            // A case mismatch ends up here as well, so "uid" returns false even
                            // when the Uid cell is null.
                            return false;
                    }
                });
        }

        /// <summary>
        /// Checks the view's non-nullable columns, ProviderUid among them: the map requires it
        /// like PatientUid, so a row without a provider is reported as incomplete.
        /// </summary>
        public override bool IsComplete {
            get {
                // The && chain checks nine columns in the order written and stops at the first
                // null cell. Unlike IsDBNullValue, it reads Row without taking the read lock.
                return Row["Uid"] != DBNull.Value && Row["Type"] != DBNull.Value && Row["StatusCode"] != DBNull.Value && Row["HL7PartnerMessageUid"] != DBNull.Value && Row["MessageType"] != DBNull.Value && Row["InOut"] != DBNull.Value && Row["Reprocess"] != DBNull.Value && Row["PatientUid"] != DBNull.Value && Row["ProviderUid"] != DBNull.Value;
            }
        }

        /// <summary>
        /// Each nullable column returns null for a database null instead of a default value. Guid
        /// columns skip this check and always go through their typed getters.
        /// </summary>
        public override object GetProperty(string propName) {
            // The DBNull test runs before the typed getter, so value-type columns are boxed only
            // when the cell holds data. For example, a null StatusCode gives null here, where the
            // StatusCode property has no null to return.
            switch (propName) {
                case "Uid" :
                    return Uid;

                case "Type" :
                    if (Row["Type"] == DBNull.Value) return null;
                    return Type;

                case "ViewXmlMessage" :
                    if (Row["ViewXmlMessage"] == DBNull.Value) return null;
                    return ViewXmlMessage;

                case "XmlMessageText" :
                    if (Row["XmlMessageText"] == DBNull.Value) return null;
                    return XmlMessageText;

                case "XmlMessage" :
                    if (Row["XmlMessage"] == DBNull.Value) return null;
                    return XmlMessage;

                case "RawMessage" :
                    if (Row["RawMessage"] == DBNull.Value) return null;
                    return RawMessage;

                case "StatusCode" :
                    if (Row["StatusCode"] == DBNull.Value) return null;
                    return StatusCode;

                case "Status" :
                    if (Row["Status"] == DBNull.Value) return null;
                    return Status;

                case "RetryTime" :
                    if (Row["RetryTime"] == DBNull.Value) return null;
                    // The boxed value comes through the RetryTime getter, so it is already
                    // converted to local time, the same as LastModifiedDate below.
                    return RetryTime;

                case "RetryMinutes" :
                    if (Row["RetryMinutes"] == DBNull.Value) return null;
                    return RetryMinutes;

                case "MessageControlID" :
                    if (Row["MessageControlID"] == DBNull.Value) return null;
                    return MessageControlID;

                case "Error" :
                    if (Row["Error"] == DBNull.Value) return null;
                    return Error;

                case "HL7PartnerMessageUid" :
                    return HL7PartnerMessageUid;

                case "HL7PartnerUid" :
                    return HL7PartnerUid;

                case "Name" :
                    if (Row["Name"] == DBNull.Value) return null;
                    return Name;

                case "MessageType" :
                    if (Row["MessageType"] == DBNull.Value) return null;
                    return MessageType;

                case "LastModifiedDate" :
                    if (Row["LastModifiedDate"] == DBNull.Value) return null;
                    return LastModifiedDate;

                case "InOut" :
                    if (Row["InOut"] == DBNull.Value) return null;
                    return InOut;

                case "Reprocess" :
                    if (Row["Reprocess"] == DBNull.Value) return null;
                    return Reprocess;

                case "Patient" :
                    if (Row["Patient"] == DBNull.Value) return null;
                    return Patient;

                case "Provider" :
                    if (Row["Provider"] == DBNull.Value) return null;
                    return Provider;

                case "ServiceSite" :
                    if (Row["ServiceSite"] == DBNull.Value) return null;
                    return ServiceSite;

                case "Description" :
                    if (Row["Description"] == DBNull.Value) return null;
                    return Description;

                case "Pharmacy" :
                    if (Row["Pharmacy"] == DBNull.Value) return null;
                    return Pharmacy;

                case "VisitUid" :
                    return VisitUid;

                case "PatientUid" :
                    return PatientUid;

                case "ProviderUid" :
                    return ProviderUid;

                case "ServiceSiteUid" :
                    return ServiceSiteUid;

                case "PharmacyUid" :
                    return PharmacyUid;

                default:
                    // Names not matched above, including any that differ only in case, fall
                    // through to the base class's GetProperty.
                    return base.GetProperty(propName);
            }
        }
    }
}
