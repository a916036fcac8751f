/*
 * Exposes one row of an outbound transmission view as a read-only entity. Every column has a
 * virtual getter that reads the wrapped DataRow through the base class's GetRowValue, and no
 * setters are defined. Date columns come back in local time. Value-type columns that may hold
 * database nulls also get a nullable companion getter: it checks the raw row under the context's
 * read lock, keyed by the entity map's table name, and then delegates to the plain getter.
 * IsDBNullValue, IsComplete and GetProperty give name-based access to the same columns, mapping
 * DBNull to true, to an incomplete row, or to null respectively.
 */
using Neo.Framework;
using System;
using System.Data;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;

using DateTime = System.DateTime;
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Entity base for the view, with ViewTransmissionOutbound as the entity type the generic
    /// framework classes work with. It is excluded from code coverage.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewTransmissionOutboundBase : EntityObject<ViewTransmissionOutbound>
    {
        /// <summary>
        /// Wraps an existing row and its object context. Both go straight to the base, and every
        /// getter below depends on the Row, Context and lock that the base provides.
        /// </summary>
        public ViewTransmissionOutboundBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
            bool created = this.IsCreated;
        }

        #region Basic
        /// <summary>
        /// Read with a false second argument. GetProperty returns it without a DBNull check, so for
        /// a null column callers get whatever GetRowValue yields for a Guid.
        /// </summary>
        public virtual System.Guid TransmissionOutboundUid { get { return GetRowValue<System.Guid>("TransmissionOutboundUid", false); } }
        /// <summary>
        /// TransmissionType, Status, EnqueuedTimestamp and NumberOfTransmissionAttempts are the
        /// only getters that pass true as GetRowValue's second argument. Together with
        /// TransmissionOutboundUid, they are the columns IsComplete requires.
        /// </summary>
        public virtual System.String TransmissionType { get { return GetRowValue<System.String>("TransmissionType", true); } }
        public virtual System.Int16 Status { get { return GetRowValue<System.Int16>("Status", true); } }
        public virtual System.String Description { get { return GetRowValue<System.String>("Description", false); } }
        public virtual System.String RawMessage { get { return GetRowValue<System.String>("RawMessage", false); } }
        public virtual System.String TransmissionControlXML { get { return GetRowValue<System.String>("TransmissionControlXML", false); } }
        /// <summary>
        /// A DateTime.MinValue result is returned as it is, so that value stays MinValue whatever
        /// the machine's time zone. Any other value goes through ToLocalTime, which treats Utc and
        /// Unspecified kinds as UTC. For example, a stored 12:00 read on a machine at UTC+2 comes
        /// back as 14:00.
        /// </summary>
        public virtual System.DateTime EnqueuedTimestamp { get { DateTime dt = (DateTime)GetRowValue<DateTime>("EnqueuedTimestamp", true); return dt == System.DateTime.MinValue ? dt : dt.ToLocalTime(); } }
        /// <summary>
        /// Same MinValue check and local-time conversion as EnqueuedTimestamp, but read with a
        /// false second argument. The column may be DBNull, which LastTransmissionAttemptNull
        /// reports separately.
        /// </summary>
        public virtual System.DateTime LastTransmissionAttempt { get { DateTime dt = (DateTime)GetRowValue<DateTime>("LastTransmissionAttempt", false); return dt == System.DateTime.MinValue ? dt : dt.ToLocalTime(); } }
        /// <summary>
        /// Null when the raw column is DBNull, otherwise the local-time value from
        /// LastTransmissionAttempt. Callers therefore don't depend on what the plain getter returns
        /// for a missing value.
        /// </summary>
        public virtual System.DateTime? LastTransmissionAttemptNull
        {
            get
            {
                // The DBNull test and the delegated read both run inside one read-lock call, keyed
                // by the entity map's table name. The nullable getters below repeat this pattern
                // for their own columns.
                return this.Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(emap.TableName, delegate {
                    object value = this.Row["LastTransmissionAttempt"];
                    if (value == DBNull.Value) return null;
                    // The cast gives both return paths of the anonymous delegate the type
                    // DateTime?, matching the lock call's type argument.
                    return (DateTime?)this.LastTransmissionAttempt;
                });
            }
        }
        /// <summary>
        /// Read with true like the other IsComplete columns. It has no nullable companion, so
        /// DBNull can only be detected through IsDBNullValue or GetProperty.
        /// </summary>
        public virtual System.Int32 NumberOfTransmissionAttempts { get { return GetRowValue<System.Int32>("NumberOfTransmissionAttempts", true); } }
        public virtual System.DateTime SuccessfulTransmissionTimestamp { get { DateTime dt = (DateTime)GetRowValue<DateTime>("SuccessfulTransmissionTimestamp", false); return dt == System.DateTime.MinValue ? dt : dt.ToLocalTime(); } }
        /// <summary>
        /// Null when SuccessfulTransmissionTimestamp is DBNull in the row, otherwise its local-time
        /// value. It uses the same lock pattern as LastTransmissionAttemptNull.
        /// </summary>
        public virtual System.DateTime? SuccessfulTransmissionTimestampNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(emap.TableName, delegate {
                    object value = this.Row["SuccessfulTransmissionTimestamp"];
                    if (value == DBNull.Value) return null;
                    return (DateTime?)this.SuccessfulTransmissionTimestamp;
                });
            }
        }
        public virtual System.String LastError { get { return GetRowValue<System.String>("LastError", false); } }
        public virtual System.String CorepointClientID { get { return GetRowValue<System.String>("CorepointClientID", false); } }
        public virtual System.String CorepointMachineID { get { return GetRowValue<System.String>("CorepointMachineID", false); } }
        public virtual System.String CorepointInboundConnectionID { get { return GetRowValue<System.String>("CorepointInboundConnectionID", false); } }
        public virtual System.String CorepointOutboundConnectionID { get { return GetRowValue<System.String>("CorepointOutboundConnectionID", false); } }
        public virtual System.String CorepointUsername { get { return GetRowValue<System.String>("CorepointUsername", false); } }
        public virtual System.String CorepointPassword { get { return GetRowValue<System.String>("CorepointPassword", false); } }
        public virtual System.String AdditionalOutboundXML { get { return GetRowValue<System.String>("AdditionalOutboundXML", false); } }
        /// <summary>
        /// Read with a false second argument. AutoSendNull below reports a DBNull column as null
        /// instead of as a bool.
        /// </summary>
        public virtual System.Boolean AutoSend { get { return GetRowValue<System.Boolean>("AutoSend", false); } }
        /// <summary>
        /// Tri-state form of AutoSend: null for DBNull, otherwise true or false as read by the
        /// plain getter inside the same read lock.
        /// </summary>
        public virtual System.Boolean? AutoSendNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<Boolean?>(emap.TableName, delegate {
                    object value = this.Row["AutoSend"];
                    if (value == DBNull.Value) return null;
                    return (Boolean?)this.AutoSend;
                });
            }
        }
        public virtual System.Boolean AutoDownload { get { return GetRowValue<System.Boolean>("AutoDownload", false); } }
        /// <summary>
        /// Tri-state form of AutoDownload, with the same DBNull check and lock as AutoSendNull.
        /// </summary>
        public virtual System.Boolean? AutoDownloadNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<Boolean?>(emap.TableName, delegate {
                    object value = this.Row["AutoDownload"];
                    if (value == DBNull.Value) return null;
                    return (Boolean?)this.AutoDownload;
                });
            }
        }
        public virtual System.String CorepointDataExportGeneratorAQN { get { return GetRowValue<System.String>("CorepointDataExportGeneratorAQN", false); } }
        public virtual System.String CorepointSenderAQN { get { return GetRowValue<System.String>("CorepointSenderAQN", false); } }
        /// <summary>
        /// Same MinValue pass-through and ToLocalTime conversion as the other date getters.
        /// </summary>
        public virtual System.DateTime LastModifiedDate { get { DateTime dt = (DateTime)GetRowValue<DateTime>("LastModifiedDate", false); return dt == System.DateTime.MinValue ? dt : dt.ToLocalTime(); } }
        /// <summary>
        /// Null when LastModifiedDate is DBNull, otherwise its local-time value.
        /// </summary>
        public virtual System.DateTime? LastModifiedDateNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(emap.TableName, delegate {
                    object value = this.Row["LastModifiedDate"];
                    if (value == DBNull.Value) return null;
                    return (DateTime?)this.LastModifiedDate;
                });
            }
        }
        /// <summary>
        /// Like TransmissionOutboundUid, GetProperty returns this Guid without first checking the
        /// column for DBNull.
        /// </summary>
        public virtual System.Guid LastModifiedByUid { get { return GetRowValue<System.Guid>("LastModifiedByUid", false); } }
        public virtual System.String ExportXMLLayout { get { return GetRowValue<System.String>("ExportXMLLayout", false); } }
        public virtual System.String ExportBusinessObjectName { get { return GetRowValue<System.String>("ExportBusinessObjectName", false); } }
        public virtual System.String ExportKeyLookupFieldName { get { return GetRowValue<System.String>("ExportKeyLookupFieldName", false); } }
        public virtual System.Boolean TestMode { get { return GetRowValue<System.Boolean>("TestMode", false); } }
        /// <summary>
        /// Tri-state form of TestMode: null for DBNull, otherwise the boolean read by TestMode
        /// under the same read lock.
        /// </summary>
        public virtual System.Boolean? TestModeNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<Boolean?>(emap.TableName, delegate {
                    object value = this.Row["TestMode"];
                    if (value == DBNull.Value) return null;
                    return (Boolean?)this.TestMode;
                });
            }
        }
        public virtual System.String DralanoVaultURL { get { return GetRowValue<System.String>("DralanoVaultURL", false); } }
        public virtual System.String OverrideDralanoVaultURL { get { return GetRowValue<System.String>("OverrideDralanoVaultURL", false); } }
        public virtual System.String TransmissionAQN { get { return GetRowValue<System.String>("TransmissionAQN", false); } }
        public virtual System.String RequestID { get { return GetRowValue<System.String>("RequestID", false); } }
        public virtual System.String DralanoVaultSubmissionURL { get { return GetRowValue<System.String>("DralanoVaultSubmissionURL", false); } }
        #endregion Basic

        /// <summary>
        /// Tells whether a named column holds DBNull, evaluated under the table's read lock. The
        /// nested conditionals compare the name against each column in turn, and the first match
        /// returns that column's DBNull test. Any other name falls through to false instead of
        /// reaching the base class, and so does a name in different casing, because string == is
        /// ordinal. For example, IsDBNullValue("status") is false even when Status is null.
        /// </summary>
        public override System.Boolean IsDBNullValue(System.String propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate {
            return 
                    (propName == "TransmissionOutboundUid" ? Row["TransmissionOutboundUid"]==DBNull.Value : 
                    (propName == "TransmissionType" ? Row["TransmissionType"]==DBNull.Value : 
                    (propName == "Status" ? Row["Status"]==DBNull.Value : 
                    (propName == "Description" ? Row["Description"]==DBNull.Value : 
                    (propName == "RawMessage" ? Row["RawMessage"]==DBNull.Value : 
                    (propName == "TransmissionControlXML" ? Row["TransmissionControlXML"]==DBNull.Value : 
                    (propName == "EnqueuedTimestamp" ? Row["EnqueuedTimestamp"]==DBNull.Value : 
                    (propName == "LastTransmissionAttempt" ? Row["LastTransmissionAttempt"]==DBNull.Value : 
                    (propName == "NumberOfTransmissionAttempts" ? Row["NumberOfTransmissionAttempts"]==DBNull.Value : 
                    (propName == "SuccessfulTransmissionTimestamp" ? Row["SuccessfulTransmissionTimestamp"]==DBNull.Value : 
                    (propName == "LastError" ? Row["LastError"]==DBNull.Value : 
                    (propName == "CorepointClientID" ? Row["CorepointClientID"]==DBNull.Value : 
                    (propName == "CorepointMachineID" ? Row["CorepointMachineID"]==DBNull.Value : 
                    (propName == "CorepointInboundConnectionID" ? Row["CorepointInboundConnectionID"]==DBNull.Value : 
                    (propName == "CorepointOutboundConnectionID" ? Row["CorepointOutboundConnectionID"]==DBNull.Value : 
                    (propName == "CorepointUsername" ? Row["CorepointUsername"]==DBNull.Value : 
                    (propName == "CorepointPassword" ? Row["CorepointPassword"]==DBNull.Value : 
                    (propName == "AdditionalOutboundXML" ? Row["AdditionalOutboundXML"]==DBNull.Value : 
                    (propName == "AutoSend" ? Row["AutoSend"]==DBNull.Value : 
                    (propName == "AutoDownload" ? Row["AutoDownload"]==DBNull.Value : 
                    (propName == "CorepointDataExportGeneratorAQN" ? Row["CorepointDataExportGeneratorAQN"]==DBNull.Value : 
                    (propName == "CorepointSenderAQN" ? Row["CorepointSenderAQN"]==DBNull.Value : 
                    (propName == "LastModifiedDate" ? Row["LastModifiedDate"]==DBNull.Value : 
                    (propName == "LastModifiedByUid" ? Row["LastModifiedByUid"]==DBNull.Value : 
                    (propName == "ExportXMLLayout" ? Row["ExportXMLLayout"]==DBNull.Value : 
                    (propName == "ExportBusinessObjectName" ? Row["ExportBusinessObjectName"]==DBNull.Value : 
                    (propName == "ExportKeyLookupFieldName" ? Row["ExportKeyLookupFieldName"]==DBNull.Value : 
                    (propName == "TestMode" ? Row["TestMode"]==DBNull.Value : 
                    (propName == "DralanoVaultURL" ? Row["DralanoVaultURL"]==DBNull.Value : 
                    (propName == "OverrideDralanoVaultURL" ? Row["OverrideDralanoVaultURL"]==DBNull.Value : 
                    (propName == "TransmissionAQN" ? Row["TransmissionAQN"]==DBNull.Value : 
                    (propName == "RequestID" ? Row["RequestID"]==DBNull.Value : 
                    (propName == "DralanoVaultSubmissionURL" ? Row["DralanoVaultSubmissionURL"]==DBNull.Value : 
                    false)))))))))))))))))))))))))))))))));
            });
        }

        public override System.Boolean IsComplete
        {
            get 
            {
                // True only when TransmissionOutboundUid, TransmissionType, Status,
                // EnqueuedTimestamp and NumberOfTransmissionAttempts are all non-DBNull; every
                // other column may be empty. The && chain stops at the first DBNull column it
                // meets.
                return 
                    Row["TransmissionOutboundUid"]!=DBNull.Value &&
                    Row["TransmissionType"]!=DBNull.Value &&
                    Row["Status"]!=DBNull.Value &&
                    Row["EnqueuedTimestamp"]!=DBNull.Value &&
                    Row["NumberOfTransmissionAttempts"]!=DBNull.Value 
                ;
            }
        }

        /// <summary>
        /// Returns a column's value boxed as object, looked up by name. DBNull columns give null,
        /// and other columns give the typed getter's result, so dates arrive already converted to
        /// local time.
        /// </summary>
        public override System.Object GetProperty(string propName)
        {
            switch(propName)
            {
                // The two Guid columns skip the DBNull check and return the getter's boxed value,
                // which is never null.
                case "TransmissionOutboundUid":
                    return this.TransmissionOutboundUid;
                case "TransmissionType":
                    return Row["TransmissionType"] == DBNull.Value ? null : this.TransmissionType;
                case "Status":
                    // The (object) cast gives the conditional a type it shares with null. Without
                    // it, Int16 and null have no common type and the expression would not compile.
                    return Row["Status"] == DBNull.Value ? null : (object)this.Status;
                case "Description":
                    return Row["Description"] == DBNull.Value ? null : this.Description;
                case "RawMessage":
                    return Row["RawMessage"] == DBNull.Value ? null : this.RawMessage;
                case "TransmissionControlXML":
                    return Row["TransmissionControlXML"] == DBNull.Value ? null : this.TransmissionControlXML;
                case "EnqueuedTimestamp":
                    // Returns the converted value rather than the stored one. For example, a UTC
                    // 08:00 read on a machine at UTC-5 comes back as 03:00.
                    return Row["EnqueuedTimestamp"] == DBNull.Value ? null : (object)this.EnqueuedTimestamp;
                case "LastTransmissionAttempt":
                    return Row["LastTransmissionAttempt"] == DBNull.Value ? null : (object)this.LastTransmissionAttempt;
                case "NumberOfTransmissionAttempts":
                    return Row["NumberOfTransmissionAttempts"] == DBNull.Value ? null : (object)this.NumberOfTransmissionAttempts;
                case "SuccessfulTransmissionTimestamp":
                    return Row["SuccessfulTransmissionTimestamp"] == DBNull.Value ? null : (object)this.SuccessfulTransmissionTimestamp;
                case "LastError":
                    return Row["LastError"] == DBNull.Value ? null : this.LastError;
                case "CorepointClientID":
                    return Row["CorepointClientID"] == DBNull.Value ? null : this.CorepointClientID;
                case "CorepointMachineID":
                    return Row["CorepointMachineID"] == DBNull.Value ? null : this.CorepointMachineID;
                case "CorepointInboundConnectionID":
                    return Row["CorepointInboundConnectionID"] == DBNull.Value ? null : this.CorepointInboundConnectionID;
                case "CorepointOutboundConnectionID":
                    return Row["CorepointOutboundConnectionID"] == DBNull.Value ? null : this.CorepointOutboundConnectionID;
                case "CorepointUsername":
                    return Row["CorepointUsername"] == DBNull.Value ? null : this.CorepointUsername;
                case "CorepointPassword":
                    return Row["CorepointPassword"] == DBNull.Value ? null : this.CorepointPassword;
                case "AdditionalOutboundXML":
                    return Row["AdditionalOutboundXML"] == DBNull.Value ? null : this.AdditionalOutboundXML;
                case "AutoSend":
                    return Row["AutoSend"] == DBNull.Value ? null : (object)this.AutoSend;
                case "AutoDownload":
                    return Row["AutoDownload"] == DBNull.Value ? null : (object)this.AutoDownload;
                case "CorepointDataExportGeneratorAQN":
                    return Row["CorepointDataExportGeneratorAQN"] == DBNull.Value ? null : this.CorepointDataExportGeneratorAQN;
                case "CorepointSenderAQN":
                    return Row["CorepointSenderAQN"] == DBNull.Value ? null : this.CorepointSenderAQN;
                case "LastModifiedDate":
                    return Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate;
                // No DBNull check here, unlike the nullable-column cases around it.
                case "LastModifiedByUid":
                    return this.LastModifiedByUid;
                case "ExportXMLLayout":
                    return Row["ExportXMLLayout"] == DBNull.Value ? null : this.ExportXMLLayout;
                case "ExportBusinessObjectName":
                    return Row["ExportBusinessObjectName"] == DBNull.Value ? null : this.ExportBusinessObjectName;
                case "ExportKeyLookupFieldName":
                    return Row["ExportKeyLookupFieldName"] == DBNull.Value ? null : this.ExportKeyLookupFieldName;
                case "TestMode":
                    return Row["TestMode"] == DBNull.Value ? null : (object)this.TestMode;
                case "DralanoVaultURL":
                    return Row["DralanoVaultURL"] == DBNull.Value ? null : this.DralanoVaultURL;
                case "OverrideDralanoVaultURL":
                    return Row["OverrideDralanoVaultURL"] == DBNull.Value ? null : this.OverrideDralanoVaultURL;
                case "TransmissionAQN":
                    return Row["TransmissionAQN"] == DBNull.Value ? null : this.TransmissionAQN;
                case "RequestID":
                    return Row["RequestID"] == DBNull.Value ? null : this.RequestID;
                case "DralanoVaultSubmissionURL":
                    return Row["DralanoVaultSubmissionURL"] == DBNull.Value ? null : this.DralanoVaultSubmissionURL;
                // Names not handled above are left to the base class, unlike IsDBNullValue, which
                // answers false for them.
                default:
                    return base.GetProperty(propName);
            }
        }
    }
}
