/*
 * Exposes one DataRow as typed, get-only properties, each getter reading its column by name
 * through GetRowValue. Columns that may hold DBNull have several views that have to agree: the
 * typed getter, an optional ...Null companion, GetProperty, and IsDBNullValue. GetProperty and the
 * ...Null companions map DBNull to null, while IsDBNullValue answers per column. The ...Null
 * companions and IsDBNullValue read the row inside the context's read lock, keyed on the entity
 * map's table name. IsComplete and the DBNull checks in GetProperty read Row directly. No setters
 * or write paths are defined, so an instance only reflects the row it was built with.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    /// <summary>
    /// Typed accessor layer over the row that the base EntityObject holds. Callers reach the same
    /// values either by property or by name through GetProperty and IsDBNullValue.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewRxWorkflowQueueBase : EntityObject<ViewRxWorkflowQueue>
    {
        /// <summary>
        /// Hands the row and context straight to the base class. Every getter below reads from this
        /// row and locks through this context.
        /// </summary>
        public ViewRxWorkflowQueueBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            bool b = this.IsCreated;
        }

        public virtual Guid RelVisitMedicationUid
        {
            get
            {
                return this.GetRowValue<Guid>("RelVisitMedicationUid", false);
            }
        }

        public virtual Guid MedicationSIGUid
        {
            get
            {
                return this.GetRowValue<Guid>("MedicationSIGUid", false);
            }
        }

        public virtual Guid VisitUid
        {
            get
            {
                return this.GetRowValue<Guid>("VisitUid", false);
            }
        }

        public virtual NeoDate VisitDate
        {
            get
            {
                return this.GetRowValue<NeoDate>("VisitDate", false);
            }
        }

        public virtual Guid PatientUid
        {
            get
            {
                return this.GetRowValue<Guid>("PatientUid", false);
            }
        }

        public virtual string PatientPrefix
        {
            get
            {
                return this.GetRowValue<string>("PatientPrefix", false);
            }
        }

        /// <summary>
        /// Unlike the neighbouring string getters, this one passes true to GetRowValue.
        /// PatientLastName is also one of the columns IsComplete requires to be non-null.
        /// </summary>
        public virtual string PatientLastName
        {
            get
            {
                return this.GetRowValue<string>("PatientLastName", true);
            }
        }

        public virtual string PatientFirstName
        {
            get
            {
                return this.GetRowValue<string>("PatientFirstName", false);
            }
        }

        public virtual string PatientMiddleName
        {
            get
            {
                return this.GetRowValue<string>("PatientMiddleName", false);
            }
        }

        public virtual string PatientSuffix
        {
            get
            {
                return this.GetRowValue<string>("PatientSuffix", false);
            }
        }

        public virtual NeoDate PatientBirthdate
        {
            get
            {
                return this.GetRowValue<NeoDate>("PatientBirthdate", false);
            }
        }

        public virtual string PatientGender
        {
            get
            {
                return this.GetRowValue<string>("PatientGender", false);
            }
        }

        public virtual Guid ProviderUid
        {
            get
            {
                return this.GetRowValue<Guid>("ProviderUid", false);
            }
        }

        public virtual string ProviderLastName
        {
            get
            {
                return this.GetRowValue<string>("ProviderLastName", false);
            }
        }

        public virtual string ProviderFirstName
        {
            get
            {
                return this.GetRowValue<string>("ProviderFirstName", false);
            }
        }

        public virtual Guid RxWorkflowStatusUid
        {
            get
            {
                return this.GetRowValue<Guid>("RxWorkflowStatusUid", false);
            }
        }

        /// <summary>
        /// DateTime.ToLocalTime treats an Unspecified kind as UTC and returns a Local kind
        /// unchanged, so the stored kind decides whether a shift happens.
        /// </summary>
        public virtual DateTime RxWorkflowQueuedDateTime
        {
            get
            {
                DateTime val = this.GetRowValue<DateTime>("RxWorkflowQueuedDateTime", false);
                // DateTime.MinValue is returned untouched, so callers can still test against it as
                // an empty marker instead of getting a zone-shifted value.
                if (val != DateTime.MinValue)
                {
                    return val.ToLocalTime();
                }
                return val;
            }
        }

        /// <summary>
        /// Distinguishes a DBNull column (null) from a real timestamp. A non-null result comes
        /// through RxWorkflowQueuedDateTime, so it carries the same local-time conversion and
        /// MinValue exception.
        /// </summary>
        public virtual Nullable<DateTime> RxWorkflowQueuedDateTimeNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(emap.TableName, () =>
                {
                    // The raw column is checked for DBNull before the typed getter runs, so the
                    // getter is only reached when a value is present.
                    object obj = this.Row["RxWorkflowQueuedDateTime"];
                    if (obj == DBNull.Value)
                    {
                        return null;
                    }
                    return RxWorkflowQueuedDateTime;
                });
            }
        }

        public virtual string RxWorkflowStatusName
        {
            get
            {
                return this.GetRowValue<string>("RxWorkflowStatusName", false);
            }
        }

        /// <summary>
        /// Passes true to GetRowValue, like PatientLastName. This column is also required by
        /// IsComplete.
        /// </summary>
        public virtual Int16 RelVisitMedicationStatus
        {
            get
            {
                return this.GetRowValue<Int16>("RelVisitMedicationStatus", true);
            }
        }

        public virtual string RelVisitMedicationStatusMessage
        {
            get
            {
                return this.GetRowValue<string>("RelVisitMedicationStatusMessage", false);
            }
        }

        public virtual Boolean IsReadyToPrescribe
        {
            get
            {
                return this.GetRowValue<Boolean>("IsReadyToPrescribe", false);
            }
        }

        /// <summary>
        /// Gives null when the column is DBNull, so callers can tell a missing flag apart without
        /// relying on what IsReadyToPrescribe returns in that case.
        /// </summary>
        public virtual Nullable<Boolean> IsReadyToPrescribeNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<Boolean?>(emap.TableName, () =>
                {
                    object obj = this.Row["IsReadyToPrescribe"];
                    if (obj == DBNull.Value)
                    {
                        return null;
                    }
                    return IsReadyToPrescribe;
                });
            }
        }

        public virtual string MedicationSigDrugName
        {
            get
            {
                return this.GetRowValue<string>("MedicationSigDrugName", false);
            }
        }

        public virtual Int32 FdbMedid
        {
            get
            {
                return this.GetRowValue<Int32>("FdbMedid", false);
            }
        }

        /// <summary>
        /// Same pattern as the other ...Null companions: null for DBNull, otherwise the value from
        /// FdbMedid read under the table's read lock.
        /// </summary>
        public virtual Nullable<Int32> FdbMedidNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<Int32?>(emap.TableName, () =>
                {
                    object obj = this.Row["FdbMedid"];
                    if (obj == DBNull.Value)
                    {
                        return null;
                    }
                    return FdbMedid;
                });
            }
        }

        public virtual string FullTextSig
        {
            get
            {
                return this.GetRowValue<string>("FullTextSig", false);
            }
        }

        public virtual Guid PharmacyId
        {
            get
            {
                return this.GetRowValue<Guid>("PharmacyId", false);
            }
        }

        /// <summary>
        /// Compares propName against each column name in turn with string ==, which is ordinal and
        /// case-sensitive. A name that matches no column returns false instead of throwing or
        /// deferring to the base. For example, "FdbMedid" gives true when that column holds DBNull,
        /// but "fdbmedid" always gives false.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () =>
            {
                // The chain must list the same column names as the getters and GetProperty. A
                // column left out here would silently report false.
                return propName == "RelVisitMedicationUid" ? Row["RelVisitMedicationUid"] == DBNull.Value :
                       propName == "MedicationSIGUid" ? Row["MedicationSIGUid"] == DBNull.Value :
                       propName == "VisitUid" ? Row["VisitUid"] == DBNull.Value :
                       propName == "VisitDate" ? Row["VisitDate"] == DBNull.Value :
                       propName == "PatientUid" ? Row["PatientUid"] == DBNull.Value :
                       propName == "PatientPrefix" ? Row["PatientPrefix"] == DBNull.Value :
                       propName == "PatientLastName" ? Row["PatientLastName"] == DBNull.Value :
                       propName == "PatientFirstName" ? Row["PatientFirstName"] == DBNull.Value :
                       propName == "PatientMiddleName" ? Row["PatientMiddleName"] == DBNull.Value :
                       propName == "PatientSuffix" ? Row["PatientSuffix"] == DBNull.Value :
                       propName == "PatientBirthdate" ? Row["PatientBirthdate"] == DBNull.Value :
                       propName == "PatientGender" ? Row["PatientGender"] == DBNull.Value :
                       propName == "ProviderUid" ? Row["ProviderUid"] == DBNull.Value :
                       propName == "ProviderLastName" ? Row["ProviderLastName"] == DBNull.Value :
                       propName == "ProviderFirstName" ? Row["ProviderFirstName"] == DBNull.Value :
                       propName == "RxWorkflowStatusUid" ? Row["RxWorkflowStatusUid"] == DBNull.Value :
                       propName == "RxWorkflowQueuedDateTime" ? Row["RxWorkflowQueuedDateTime"] == DBNull.Value :
                       propName == "RxWorkflowStatusName" ? Row["RxWorkflowStatusName"] == DBNull.Value :
                       propName == "RelVisitMedicationStatus" ? Row["RelVisitMedicationStatus"] == DBNull.Value :
                       propName == "RelVisitMedicationStatusMessage" ? Row["RelVisitMedicationStatusMessage"] == DBNull.Value :
                       propName == "IsReadyToPrescribe" ? Row["IsReadyToPrescribe"] == DBNull.Value :
                       propName == "MedicationSigDrugName" ? Row["MedicationSigDrugName"] == DBNull.Value :
                       propName == "FdbMedid" ? Row["FdbMedid"] == DBNull.Value :
                       propName == "FullTextSig" ? Row["FullTextSig"] == DBNull.Value :
                       propName == "PharmacyId" ? Row["PharmacyId"] == DBNull.Value :
                       false;
            });
        }

        /// <summary>
        /// True only when all seven listed columns are non-DBNull; the remaining columns may be
        /// empty. It reads Row directly, without the read lock that IsDBNullValue and the ...Null
        /// companions take.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return Row["RelVisitMedicationUid"] != DBNull.Value &&
                       Row["MedicationSIGUid"] != DBNull.Value &&
                       Row["VisitUid"] != DBNull.Value &&
                       Row["VisitDate"] != DBNull.Value &&
                       Row["PatientUid"] != DBNull.Value &&
                       Row["PatientLastName"] != DBNull.Value &&
                       Row["RelVisitMedicationStatus"] != DBNull.Value;
            }
        }

        /// <summary>
        /// Returns each value boxed as object, by name, for code that works with property names
        /// instead of typed members. Names not listed fall through to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                // The Guid columns (RelVisitMedicationUid, MedicationSIGUid, VisitUid, PatientUid,
                // ProviderUid, RxWorkflowStatusUid, PharmacyId) go straight to their getters with
                // no DBNull check. All other columns first map DBNull to null. For example, a
                // DBNull PatientGender gives null, while a DBNull VisitUid still yields whatever
                // the VisitUid getter returns.
                case "RelVisitMedicationUid":
                    return RelVisitMedicationUid;
                case "MedicationSIGUid":
                    return MedicationSIGUid;
                case "VisitUid":
                    return VisitUid;
                case "VisitDate":
                    // The (object) cast makes both branches of the conditional type-compatible, so
                    // the value is boxed and null can be returned.
                    return Row["VisitDate"] == DBNull.Value ? null : (object)VisitDate;
                case "PatientUid":
                    return PatientUid;
                case "PatientPrefix":
                    return Row["PatientPrefix"] == DBNull.Value ? null : (object)PatientPrefix;
                case "PatientLastName":
                    return Row["PatientLastName"] == DBNull.Value ? null : (object)PatientLastName;
                case "PatientFirstName":
                    return Row["PatientFirstName"] == DBNull.Value ? null : (object)PatientFirstName;
                case "PatientMiddleName":
                    return Row["PatientMiddleName"] == DBNull.Value ? null : (object)PatientMiddleName;
                case "PatientSuffix":
                    return Row["PatientSuffix"] == DBNull.Value ? null : (object)PatientSuffix;
                case "PatientBirthdate":
                    return Row["PatientBirthdate"] == DBNull.Value ? null : (object)PatientBirthdate;
                case "PatientGender":
                    return Row["PatientGender"] == DBNull.Value ? null : (object)PatientGender;
                case "ProviderUid":
                    return ProviderUid;
                case "ProviderLastName":
                    return Row["ProviderLastName"] == DBNull.Value ? null : (object)ProviderLastName;
                case "ProviderFirstName":
                    return Row["ProviderFirstName"] == DBNull.Value ? null : (object)ProviderFirstName;
                case "RxWorkflowStatusUid":
                    return RxWorkflowStatusUid;
                case "RxWorkflowQueuedDateTime":
                    // Returns the local-time value from the property getter, not the raw stored
                    // column.
                    return Row["RxWorkflowQueuedDateTime"] == DBNull.Value ? null : (object)RxWorkflowQueuedDateTime;
                case "RxWorkflowStatusName":
                    return Row["RxWorkflowStatusName"] == DBNull.Value ? null : (object)RxWorkflowStatusName;
                case "RelVisitMedicationStatus":
                    return Row["RelVisitMedicationStatus"] == DBNull.Value ? null : (object)RelVisitMedicationStatus;
                case "RelVisitMedicationStatusMessage":
                    return Row["RelVisitMedicationStatusMessage"] == DBNull.Value ? null : (object)RelVisitMedicationStatusMessage;
                case "IsReadyToPrescribe":
                    return Row["IsReadyToPrescribe"] == DBNull.Value ? null : (object)IsReadyToPrescribe;
                case "MedicationSigDrugName":
                    return Row["MedicationSigDrugName"] == DBNull.Value ? null : (object)MedicationSigDrugName;
                case "FdbMedid":
                    // A present FdbMedid comes back as a boxed Int32, and a DBNull one as null,
                    // matching FdbMedidNull.
                    return Row["FdbMedid"] == DBNull.Value ? null : (object)FdbMedid;
                case "FullTextSig":
                    return Row["FullTextSig"] == DBNull.Value ? null : (object)FullTextSig;
                case "PharmacyId":
                    return PharmacyId;
                default:
                    // Lets the base class answer any name this view does not define.
                    return base.GetProperty(propName);
            }
        }
    }
}
