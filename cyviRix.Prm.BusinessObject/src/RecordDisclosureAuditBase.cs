/*
 * Wraps one DataRow of the RecordDisclosureAudit table as an EntityObject, with a typed property
 * for each column and a related-object property for each foreign key. Scalar getters and setters
 * go through GetRowValue and SetRowValue. The relation getters, IsDBNullValue and the null
 * branches of SetProperty read or write base.Row directly, inside read or write locks taken on the
 * context's EntityObjectLock for this table's name. The constructor fills defaults for newly
 * created rows and registers the seven relations that the plain relation getters resolve through
 * GetRelatedObject. GetProperty and SetProperty map string property names onto the typed members,
 * so callers that use names and callers that use properties share the same row state.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Framework;
using Neo.Core;

using cyviRix.Prm;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// This object represents the properties and methods of a RecordDisclosureAudit.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RecordDisclosureAuditBase : EntityObject<RecordDisclosureAudit>
    {
        //Constructors
        public RecordDisclosureAuditBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Defaults are filled only when IsCreated is true. Rows in any other state keep their
            // DBNull columns, and GetProperty then reports those columns as null. Each default is
            // written only while its column is still DBNull, so a value already placed in the row
            // before construction is kept rather than overwritten.
            if (this.IsCreated)
            {
                // All six defaults are written inside a single write lock on this table's name, so
                // they are applied together as one step under that lock.
                EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
                {
                    // Zero here is IsPortals.No. The next two defaults, also zero, are
                    // DisclosureMethods.None and DisclosureTypes.None.
                    if (base.Row["IsPortal"] == DBNull.Value)
                        base.Row["IsPortal"] = 0;
                    if (base.Row["DisclosureMethod"] == DBNull.Value)
                        base.Row["DisclosureMethod"] = 0;
                    if (base.Row["DisclosureType"] == DBNull.Value)
                        base.Row["DisclosureType"] = 0;
                    // Zero is RecipientTypes.None.
                    if (base.Row["RecipientType"] == DBNull.Value)
                        base.Row["RecipientType"] = 0;
                    // A new row starts with Status 1, which is Statuss.Sent, not NotSent (0). Code
                    // that creates an audit for something not yet sent has to set Status itself
                    // after construction.
                    if (base.Row["Status"] == DBNull.Value)
                        base.Row["Status"] = 1;
                    // RequestedDate is stamped with the local time at which the object is
                    // constructed. DateTime.Now is local, unlike LastModifiedDate, whose setter
                    // stores UTC.
                    if (base.Row["RequestedDate"] == DBNull.Value)
                        base.Row["RequestedDate"] = DateTime.Now;
                });
            }

            // Each relation is registered under its property name, using the relation info the
            // entity map holds for that same name. DisclosureRecipientUid gets no registration, so
            // it stays a plain Guid column with no related-object property.
            AddRelation("AttachmentGroup", base.EntityMap.GetRelationInfo("AttachmentGroup"));
            AddRelation("CustomNotePrint", base.EntityMap.GetRelationInfo("CustomNotePrint"));
            AddRelation("DisclosureReason", base.EntityMap.GetRelationInfo("DisclosureReason"));
            AddRelation("Patient", base.EntityMap.GetRelationInfo("Patient"));
            AddRelation("PatientReferral", base.EntityMap.GetRelationInfo("PatientReferral"));
            AddRelation("RequestedOfProvider", base.EntityMap.GetRelationInfo("RequestedOfProvider"));
            AddRelation("Visit", base.EntityMap.GetRelationInfo("Visit"));
        }
        //Properties

        /// <summary>
        /// Identification column for the RecordDisclosureAudit table.
        /// </summary>
        public virtual Guid RecordDisclosureAuditUid
        {
            get
            {
                // GetProperty returns this getter's result without first checking the column for
                // DBNull. Callers that need to know whether the key is actually set should use
                // IsDBNullValue.
                return (Guid)GetRowValue<System.Guid>("RecordDisclosureAuditUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("RecordDisclosureAuditUid", value, true);
            }                
        }
        public virtual NeoDate DisclosureDate
        {
            get
            {
                return (NeoDate)GetRowValue<NeoDate>("DisclosureDate", false);
            }
            set
            {
                // The getter hands back a NeoDate, but only value.DateTime is written, so the row
                // column holds a plain DateTime.
                SetRowValue<NeoDate>("DisclosureDate", value.DateTime, true);
            }                
        }
        public virtual Guid UserUid
        {
            get
            {
                return (Guid)GetRowValue<System.Guid>("UserUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("UserUid", value, true);
            }                
        }
        public virtual Guid PatientUid
        {
            get
            {
                return (Guid)GetRowValue<System.Guid>("PatientUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("PatientUid", value, true);
            }                
        }
        /// <summary>
        /// The five text columns from DisclosedBy through DisclosurePurpose are all required by
        /// IsComplete, and the constructor gives none of them a default. A new row therefore stays
        /// incomplete until each of them is set.
        /// </summary>
        public virtual string DisclosedBy
        {
            get
            {
                return (string)GetRowValue<string>("DisclosedBy", true);
            }
            set
            {
                SetRowValue<string>("DisclosedBy", value, true);
            }                
        }
        public virtual string DisclosedTo
        {
            get
            {
                return (string)GetRowValue<string>("DisclosedTo", true);
            }
            set
            {
                SetRowValue<string>("DisclosedTo", value, true);
            }                
        }
        public virtual string DisclosedToDescription
        {
            get
            {
                return (string)GetRowValue<string>("DisclosedToDescription", true);
            }
            set
            {
                SetRowValue<string>("DisclosedToDescription", value, true);
            }                
        }
        public virtual string DisclosureDescription
        {
            get
            {
                return (string)GetRowValue<string>("DisclosureDescription", true);
            }
            set
            {
                SetRowValue<string>("DisclosureDescription", value, true);
            }                
        }
        public virtual string DisclosurePurpose
        {
            get
            {
                return (string)GetRowValue<string>("DisclosurePurpose", true);
            }
            set
            {
                SetRowValue<string>("DisclosurePurpose", value, true);
            }                
        }
        public virtual Guid AttachmentGroupUid
        {
            get
            {
                return (Guid)GetRowValue<System.Guid>("AttachmentGroupUid", false);
            }
            set
            {
                // AttachmentGroupUid is not checked by IsComplete, so it may stay DBNull on a
                // complete row. In that case the AttachmentGroup getter returns null.
                SetRowValue<System.Guid>("AttachmentGroupUid", value, false);
            }                
        }
        /// <summary>
        /// Unlike the five text columns above, DocumentName is not checked by IsComplete, so it may
        /// remain DBNull on a complete row.
        /// </summary>
        public virtual string DocumentName
        {
            get
            {
                return (string)GetRowValue<string>("DocumentName", false);
            }
            set
            {
                SetRowValue<string>("DocumentName", value, false);
            }                
        }
        /// <summary>
        /// The enum's underlying type is short. SetProperty converts incoming values to Int16
        /// before casting, so a numeric 3 becomes Login and a value outside the Int16 range throws
        /// OverflowException there.
        /// </summary>
        public enum IsPortals : short
        {
            No = 0, Yes = 1, API = 2, Login = 3, 
        }
        
        public virtual IsPortals IsPortal
        {
            get
            {
                return (IsPortals)GetRowValue<IsPortals>("IsPortal", true);
            }
            set
            {
                SetRowValue<IsPortals>("IsPortal", value, true);
            }                
        }
        /// <summary>
        /// Values run from 0 to 10 with no gaps, and None (0) is the constructor default.
        /// SetProperty casts the converted Int16 without checking it against this list, so a value
        /// such as 11 is stored as an unnamed DisclosureMethods value.
        /// </summary>
        public enum DisclosureMethods : short
        {
            None = 0, DirectCommunicationEmail = 1, Fax = 2, Print = 3, SaveToFile = 4, Portal = 5, FacilityPortal = 6, API = 7, PatientCopy = 8, Other = 9, HealthInformationExchange = 10, 
        }
        
        public virtual DisclosureMethods DisclosureMethod
        {
            get
            {
                return (DisclosureMethods)GetRowValue<DisclosureMethods>("DisclosureMethod", true);
            }
            set
            {
                SetRowValue<DisclosureMethods>("DisclosureMethod", value, true);
            }                
        }
        public enum DisclosureTypes : short
        {
            /// <summary>
            /// PrintedInformation is an alias of Print, so both names have the value 15 and compare
            /// equal. Which name ToString or Enum.GetName returns for 15 is not specified by .NET,
            /// so code must not rely on the text of that value.
            /// </summary>
            None = 0, CompleteChart = 1, ClinicalSummary = 2, LabResult = 3, Medication = 4, MedicationAllergies = 5, Immunizations = 6, Procedures = 7, MedicalHistory = 8, EducationMaterial = 9, Demographics = 10, ContinuityOfCareDocument = 11, PatientPaperCopy = 12, Migration = 13, RecordViewerResponses = 14, Print = 15, PrintedInformation = Print, 
        }
        
        public virtual DisclosureTypes DisclosureType
        {
            get
            {
                return (DisclosureTypes)GetRowValue<DisclosureTypes>("DisclosureType", true);
            }
            set
            {
                SetRowValue<DisclosureTypes>("DisclosureType", value, true);
            }                
        }
        /// <summary>
        /// Values run from 0 to 7, and None (0) is what a newly created row receives from the
        /// constructor.
        /// </summary>
        public enum RecipientTypes : short
        {
            None = 0, Provider = 1, MedicalServiceProvider = 2, ServiceSite = 3, Patient = 4, OtherRecipient = 5, Healthcare = 6, Payor = 7, 
        }
        
        public virtual RecipientTypes RecipientType
        {
            get
            {
                return (RecipientTypes)GetRowValue<RecipientTypes>("RecipientType", true);
            }
            set
            {
                SetRowValue<RecipientTypes>("RecipientType", value, true);
            }                
        }
        public virtual Guid VisitUid
        {
            get
            {
                return (Guid)GetRowValue<System.Guid>("VisitUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("VisitUid", value, false);
            }                
        }
        public virtual Guid PatientReferralUid
        {
            get
            {
                return (Guid)GetRowValue<System.Guid>("PatientReferralUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("PatientReferralUid", value, false);
            }                
        }
        /// <summary>
        /// The constructor's default of 1 makes a new row Sent. Nothing in this class moves a row
        /// to NotSent, Error, SuccessPending or SuccessDelivered; that happens only through the
        /// setter or SetProperty.
        /// </summary>
        public enum Statuss : short
        {
            NotSent = 0, Sent = 1, Error = 2, SuccessPending = 3, SuccessDelivered = 4, 
        }
        
        public virtual Statuss Status
        {
            get
            {
                return (Statuss)GetRowValue<Statuss>("Status", true);
            }
            set
            {
                SetRowValue<Statuss>("Status", value, true);
            }                
        }
        public virtual NeoDate RequestedDate
        {
            get
            {
                return (NeoDate)GetRowValue<NeoDate>("RequestedDate", false);
            }
            set
            {
                // As with DisclosureDate, only the NeoDate's DateTime is written to the row.
                // Clearing this column through SetProperty undoes the constructor's default and
                // makes IsComplete false.
                SetRowValue<NeoDate>("RequestedDate", value.DateTime, true);
            }                
        }
        public virtual Guid RequestedOfProviderUid
        {
            get
            {
                return (Guid)GetRowValue<System.Guid>("RequestedOfProviderUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("RequestedOfProviderUid", value, false);
            }                
        }
        public virtual Guid DisclosureReasonUid
        {
            get
            {
                return (Guid)GetRowValue<System.Guid>("DisclosureReasonUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("DisclosureReasonUid", value, false);
            }                
        }
        public virtual Guid CustomNotePrintUid
        {
            get
            {
                return (Guid)GetRowValue<System.Guid>("CustomNotePrintUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("CustomNotePrintUid", value, false);
            }                
        }
        /// <summary>
        /// No relation is registered for DisclosureRecipientUid and no related-object property
        /// exists for it, so this Guid is reachable only as a raw value.
        /// </summary>
        public virtual Guid DisclosureRecipientUid
        {
            get
            {
                return (Guid)GetRowValue<System.Guid>("DisclosureRecipientUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("DisclosureRecipientUid", value, false);
            }                
        }
        /// <summary>
        /// This column is automatically populated when a record is updated in the database.  This column represents a date and time value that may display differently depending on your local timezone setting.
        /// </summary>
        public virtual DateTime LastModifiedDate
        {
            get
            {
                // The row is expected to hold UTC; the setter below is what stores UTC.
                DateTime retValue = (DateTime)GetRowValue<DateTime>("LastModifiedDate", true);
                // DateTime.MinValue passes through unchanged, so an unset value stays MinValue
                // instead of being shifted by the local offset. Any other value is converted to
                // local time; for example, 12:00 stored reads back as 14:00 on a machine at UTC+2.
                // A value whose Kind is Unspecified is treated as UTC by ToLocalTime.
                return retValue == DateTime.MinValue ? retValue : retValue.ToLocalTime();
            }
            set
            {
                // Convert.ChangeType from DateTime to DateTime returns the same value. Its only
                // effect is that SetProperty's converted value and a direct assignment take the
                // same path.
                DateTime utcValue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                // This mirrors the getter, so a round trip returns the same local time: 14:00
                // local at UTC+2 is stored as 12:00. ToUniversalTime treats an Unspecified Kind as
                // local. MinValue is stored as is.
                SetRowValue<DateTime>("LastModifiedDate", utcValue == DateTime.MinValue ? utcValue : utcValue.ToUniversalTime(), true);
            }
        }
        /// <summary>
        /// This column is automatically populated when a record is updated in the database.
        /// </summary>
        public virtual Guid LastModifiedByUid
        {
            get
            {
                return (Guid)GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }                
        }
        /// <summary>
        /// A relationship that belongs to AttachmentGroup via AttachmentGroupUid and AttachmentGroupUid
        /// </summary>
        public virtual AttachmentGroup AttachmentGroup
        { 
            get
            {
                // The foreign key is read under the read lock, and that lock is released before
                // GetRelatedObject is called, so the lookup of the related object runs outside
                // this table's lock. A DBNull key returns null without any lookup.
                object val = EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
				{
					return base.Row["AttachmentGroupUid"];
				});
                return val != DBNull.Value ? (AttachmentGroup)GetRelatedObject("AttachmentGroup", val) : null;
            }
            // SetRelatedObject receives this row's key column followed by the related object's key
            // column; for AttachmentGroup both are AttachmentGroupUid.
            set{ this.SetRelatedObject(value, "AttachmentGroupUid", "AttachmentGroupUid"); }
        }
        /// <summary>
        /// A relationship that belongs to AttachmentGroup via AttachmentGroupUid and AttachmentGroupUid
        /// </summary>
        public virtual AttachmentGroup AttachmentGroupPreferred
        { 
            get
            {
                // Unlike AttachmentGroup, this variant does the whole lookup inside the read lock
                // and loads through Context.GetObjectFromTable with LoadRules.Preferred instead of
                // GetRelatedObject. Its setter is the same as the plain property's, so the two
                // differ only in how they read. Each Preferred property below follows this
                // pattern.
                return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
				{
					var val = base.Row["AttachmentGroupUid"];
					return val != DBNull.Value ? this.Context.GetObjectFromTable<AttachmentGroup>(val, ObjectContext.LoadRules.Preferred) : null;
				});
            }
            set{ this.SetRelatedObject(value, "AttachmentGroupUid", "AttachmentGroupUid"); }
        }
        /// <summary>
        /// A relationship that belongs to ListCustomNotePrint via CustomNotePrintUid and CustomNotePrintUid
        /// </summary>
        public virtual ListCustomNotePrint CustomNotePrint
        { 
            get
            {
                // This uses the same two-step pattern as AttachmentGroup: the key is read under
                // the lock, and the object is resolved after the lock is released.
                object val = EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
				{
					return base.Row["CustomNotePrintUid"];
				});
                return val != DBNull.Value ? (ListCustomNotePrint)GetRelatedObject("ListCustomNotePrint", val) : null;
            }
            set{ this.SetRelatedObject(value, "CustomNotePrintUid", "CustomNotePrintUid"); }
        }
        /// <summary>
        /// A relationship that belongs to ListCustomNotePrint via CustomNotePrintUid and CustomNotePrintUid
        /// </summary>
        public virtual ListCustomNotePrint CustomNotePrintPreferred
        { 
            get
            {
                return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
				{
					var val = base.Row["CustomNotePrintUid"];
					return val != DBNull.Value ? this.Context.GetObjectFromTable<ListCustomNotePrint>(val, ObjectContext.LoadRules.Preferred) : null;
				});
            }
            // The setter is shared with CustomNotePrint; both write CustomNotePrintUid.
            set{ this.SetRelatedObject(value, "CustomNotePrintUid", "CustomNotePrintUid"); }
        }
        /// <summary>
        /// A relationship that belongs to ListDisclosureReason via DisclosureReasonUid and DisclosureReasonUid
        /// </summary>
        public virtual ListDisclosureReason DisclosureReason
        { 
            get
            {
                object val = EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
				{
					return base.Row["DisclosureReasonUid"];
				});
                return val != DBNull.Value ? (ListDisclosureReason)GetRelatedObject("ListDisclosureReason", val) : null;
            }
            set{ this.SetRelatedObject(value, "DisclosureReasonUid", "DisclosureReasonUid"); }
        }
        /// <summary>
        /// A relationship that belongs to ListDisclosureReason via DisclosureReasonUid and DisclosureReasonUid
        /// </summary>
        public virtual ListDisclosureReason DisclosureReasonPreferred
        { 
            get
            {
                return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
				{
					var val = base.Row["DisclosureReasonUid"];
					return val != DBNull.Value ? this.Context.GetObjectFromTable<ListDisclosureReason>(val, ObjectContext.LoadRules.Preferred) : null;
				});
            }
            // The setter is shared with DisclosureReason; both write DisclosureReasonUid.
            set{ this.SetRelatedObject(value, "DisclosureReasonUid", "DisclosureReasonUid"); }
        }
        /// <summary>
        /// A relationship that belongs to Patient via PatientUid and PersonUid
        /// </summary>
        public virtual Patient Patient
        { 
            get
            {
                object val = EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
				{
					return base.Row["PatientUid"];
				});
                return val != DBNull.Value ? (Patient)GetRelatedObject("Patient", val) : null;
            }
            // On the Patient side the key column is PersonUid, so this row's PatientUid is paired
            // with the patient's PersonUid.
            set{ this.SetRelatedObject(value, "PatientUid", "PersonUid"); }
        }
        /// <summary>
        /// A relationship that belongs to Patient via PatientUid and PersonUid
        /// </summary>
        public virtual Patient PatientPreferred
        { 
            get
            {
                return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
				{
					var val = base.Row["PatientUid"];
					return val != DBNull.Value ? this.Context.GetObjectFromTable<Patient>(val, ObjectContext.LoadRules.Preferred) : null;
				});
            }
            // The setter is shared with Patient, pairing PatientUid with PersonUid.
            set{ this.SetRelatedObject(value, "PatientUid", "PersonUid"); }
        }
        /// <summary>
        /// A relationship that belongs to PatientReferral via PatientReferralUid and PatientReferralUid
        /// </summary>
        public virtual PatientReferral PatientReferral
        { 
            get
            {
                object val = EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
				{
					return base.Row["PatientReferralUid"];
				});
                return val != DBNull.Value ? (PatientReferral)GetRelatedObject("PatientReferral", val) : null;
            }
            // Both sides of this relation use the column name PatientReferralUid.
            set{ this.SetRelatedObject(value, "PatientReferralUid", "PatientReferralUid"); }
        }
        /// <summary>
        /// A relationship that belongs to PatientReferral via PatientReferralUid and PatientReferralUid
        /// </summary>
        public virtual PatientReferral PatientReferralPreferred
        { 
            get
            {
                return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
				{
					var val = base.Row["PatientReferralUid"];
					return val != DBNull.Value ? this.Context.GetObjectFromTable<PatientReferral>(val, ObjectContext.LoadRules.Preferred) : null;
				});
            }
            set{ this.SetRelatedObject(value, "PatientReferralUid", "PatientReferralUid"); }
        }
        /// <summary>
        /// A relationship that belongs to Provider via RequestedOfProviderUid and PersonUid
        /// </summary>
        public virtual Provider RequestedOfProvider
        { 
            get
            {
                object val = EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
				{
					return base.Row["RequestedOfProviderUid"];
				});
                return val != DBNull.Value ? (Provider)GetRelatedObject("Provider", val) : null;
            }
            // A provider is matched on its PersonUid, so RequestedOfProviderUid holds the
            // PersonUid of the provider.
            set{ this.SetRelatedObject(value, "RequestedOfProviderUid", "PersonUid"); }
        }
        /// <summary>
        /// A relationship that belongs to Provider via RequestedOfProviderUid and PersonUid
        /// </summary>
        public virtual Provider RequestedOfProviderPreferred
        { 
            get
            {
                return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
				{
					var val = base.Row["RequestedOfProviderUid"];
					return val != DBNull.Value ? this.Context.GetObjectFromTable<Provider>(val, ObjectContext.LoadRules.Preferred) : null;
				});
            }
            set{ this.SetRelatedObject(value, "RequestedOfProviderUid", "PersonUid"); }
        }
        /// <summary>
        /// A relationship that belongs to Visit via VisitUid and VisitUid
        /// </summary>
        public virtual Visit Visit
        { 
            get
            {
                object val = EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
				{
					return base.Row["VisitUid"];
				});
                return val != DBNull.Value ? (Visit)GetRelatedObject("Visit", val) : null;
            }
            // Both sides of this relation use VisitUid. Setting a visit through here fills
            // VisitUid, which IsComplete does not require.
            set{ this.SetRelatedObject(value, "VisitUid", "VisitUid"); }
        }
        /// <summary>
        /// A relationship that belongs to Visit via VisitUid and VisitUid
        /// </summary>
        public virtual Visit VisitPreferred
        { 
            get
            {
                return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
				{
					var val = base.Row["VisitUid"];
					return val != DBNull.Value ? this.Context.GetObjectFromTable<Visit>(val, ObjectContext.LoadRules.Preferred) : null;
				});
            }
            set{ this.SetRelatedObject(value, "VisitUid", "VisitUid"); }
        }

        //Property Methods
        public override bool IsDBNullValue(string propName)
        {
            // The lookup runs under this table's read lock. A name that is not one of the 25
            // listed columns falls to default and returns false; this includes relation names such
            // as Patient and names in a different case, since the switch is case-sensitive. A
            // false result therefore does not prove the name is a set column.
            return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
			{
				switch (propName)
				{
					// An unknown name is reported as not DBNull rather than raising an error.
					default:
						return false;
					case "RecordDisclosureAuditUid":
						return base.Row["RecordDisclosureAuditUid"] == DBNull.Value;
					case "DisclosureDate":
						return base.Row["DisclosureDate"] == DBNull.Value;
					case "UserUid":
						return base.Row["UserUid"] == DBNull.Value;
					case "PatientUid":
						return base.Row["PatientUid"] == DBNull.Value;
					case "DisclosedBy":
						return base.Row["DisclosedBy"] == DBNull.Value;
					case "DisclosedTo":
						return base.Row["DisclosedTo"] == DBNull.Value;
					case "DisclosedToDescription":
						return base.Row["DisclosedToDescription"] == DBNull.Value;
					case "DisclosureDescription":
						return base.Row["DisclosureDescription"] == DBNull.Value;
					case "DisclosurePurpose":
						return base.Row["DisclosurePurpose"] == DBNull.Value;
					case "AttachmentGroupUid":
						return base.Row["AttachmentGroupUid"] == DBNull.Value;
					case "DocumentName":
						return base.Row["DocumentName"] == DBNull.Value;
					case "IsPortal":
						return base.Row["IsPortal"] == DBNull.Value;
					case "DisclosureMethod":
						return base.Row["DisclosureMethod"] == DBNull.Value;
					case "DisclosureType":
						return base.Row["DisclosureType"] == DBNull.Value;
					case "RecipientType":
						return base.Row["RecipientType"] == DBNull.Value;
					case "VisitUid":
						return base.Row["VisitUid"] == DBNull.Value;
					case "PatientReferralUid":
						return base.Row["PatientReferralUid"] == DBNull.Value;
					case "Status":
						return base.Row["Status"] == DBNull.Value;
					case "RequestedDate":
						return base.Row["RequestedDate"] == DBNull.Value;
					case "RequestedOfProviderUid":
						return base.Row["RequestedOfProviderUid"] == DBNull.Value;
					case "DisclosureReasonUid":
						return base.Row["DisclosureReasonUid"] == DBNull.Value;
					case "CustomNotePrintUid":
						return base.Row["CustomNotePrintUid"] == DBNull.Value;
					case "DisclosureRecipientUid":
						return base.Row["DisclosureRecipientUid"] == DBNull.Value;
					case "LastModifiedDate":
						return base.Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid":
						return base.Row["LastModifiedByUid"] == DBNull.Value;
				}
			});
        }
        public override bool IsComplete
        {
            get
            {
                // A row counts as complete when all 15 listed columns are non-DBNull. The optional
                // relation keys, DocumentName, DisclosureRecipientUid and the two LastModified
                // columns are not checked. On a row just built by the constructor, the six
                // defaulted columns already pass, so completeness depends on the key,
                // DisclosureDate, UserUid, PatientUid and the five text columns.
                return (base.Row["RecordDisclosureAuditUid"] != DBNull.Value
                && base.Row["DisclosureDate"] != DBNull.Value
                && base.Row["UserUid"] != DBNull.Value
                && base.Row["PatientUid"] != DBNull.Value
                && base.Row["DisclosedBy"] != DBNull.Value
                && base.Row["DisclosedTo"] != DBNull.Value
                && base.Row["DisclosedToDescription"] != DBNull.Value
                && base.Row["DisclosureDescription"] != DBNull.Value
                && base.Row["DisclosurePurpose"] != DBNull.Value
                && base.Row["IsPortal"] != DBNull.Value
                && base.Row["DisclosureMethod"] != DBNull.Value
                && base.Row["DisclosureType"] != DBNull.Value
                && base.Row["RecipientType"] != DBNull.Value
                && base.Row["Status"] != DBNull.Value
                && base.Row["RequestedDate"] != DBNull.Value
                && true);
            }
        }

        public override object GetProperty(string propName)
        {
            // The switch is case-sensitive, so a name in a different case goes to
            // base.GetProperty.
            switch (propName)
            {
                default:
                    // Any name not listed here is resolved by the base class.
                    return base.GetProperty(propName);
                case "RecordDisclosureAuditUid":
                    // The Guid columns return their getter's value with no DBNull check. Every
                    // other column returns null when the row holds DBNull, so callers can tell an
                    // unset value apart from a default such as 0 or DateTime.MinValue.
                    return this.RecordDisclosureAuditUid;
                case "DisclosureDate":
                    return base.Row["DisclosureDate"] == DBNull.Value ? null : (object)this.DisclosureDate;
                case "UserUid":
                    return this.UserUid;
                case "PatientUid":
                    return this.PatientUid;
                case "DisclosedBy":
                    return base.Row["DisclosedBy"] == DBNull.Value ? null : (object)this.DisclosedBy;
                case "DisclosedTo":
                    return base.Row["DisclosedTo"] == DBNull.Value ? null : (object)this.DisclosedTo;
                case "DisclosedToDescription":
                    return base.Row["DisclosedToDescription"] == DBNull.Value ? null : (object)this.DisclosedToDescription;
                case "DisclosureDescription":
                    return base.Row["DisclosureDescription"] == DBNull.Value ? null : (object)this.DisclosureDescription;
                case "DisclosurePurpose":
                    return base.Row["DisclosurePurpose"] == DBNull.Value ? null : (object)this.DisclosurePurpose;
                case "AttachmentGroupUid":
                    return this.AttachmentGroupUid;
                case "DocumentName":
                    return base.Row["DocumentName"] == DBNull.Value ? null : (object)this.DocumentName;
                case "IsPortal":
                    // A DBNull enum column returns null rather than its zero member, so None or No
                    // is returned only when the row actually holds 0.
                    return base.Row["IsPortal"] == DBNull.Value ? null : (object)this.IsPortal;
                case "DisclosureMethod":
                    return base.Row["DisclosureMethod"] == DBNull.Value ? null : (object)this.DisclosureMethod;
                case "DisclosureType":
                    return base.Row["DisclosureType"] == DBNull.Value ? null : (object)this.DisclosureType;
                case "RecipientType":
                    return base.Row["RecipientType"] == DBNull.Value ? null : (object)this.RecipientType;
                case "VisitUid":
                    return this.VisitUid;
                case "PatientReferralUid":
                    return this.PatientReferralUid;
                case "Status":
                    return base.Row["Status"] == DBNull.Value ? null : (object)this.Status;
                case "RequestedDate":
                    return base.Row["RequestedDate"] == DBNull.Value ? null : (object)this.RequestedDate;
                case "RequestedOfProviderUid":
                    return this.RequestedOfProviderUid;
                case "DisclosureReasonUid":
                    return this.DisclosureReasonUid;
                case "CustomNotePrintUid":
                    return this.CustomNotePrintUid;
                case "DisclosureRecipientUid":
                    return this.DisclosureRecipientUid;
                case "LastModifiedDate":
                    // When the column is set, the value comes back converted to local time by the
                    // LastModifiedDate getter.
                    return base.Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate;
                case "LastModifiedByUid":
                    return this.LastModifiedByUid;
                // Relation names return the plain related object, resolved through
                // GetRelatedObject, never the Preferred variant. When the key is DBNull the result
                // is null.
                case "AttachmentGroup":
                {
                    return this.AttachmentGroup;
                }
                case "CustomNotePrint":
                {
                    return this.CustomNotePrint;
                }
                case "DisclosureReason":
                {
                    return this.DisclosureReason;
                }
                case "Patient":
                {
                    return this.Patient;
                }
                case "PatientReferral":
                {
                    return this.PatientReferral;
                }
                case "RequestedOfProvider":
                {
                    return this.RequestedOfProvider;
                }
                case "Visit":
                {
                    return this.Visit;
                }
            }
        }
        
        public override void SetProperty(string propName, object value)
        {
            // Each column name is routed to its typed setter after value is converted. Relation
            // names such as Patient are not listed, so they go to base.SetProperty along with any
            // other unknown name.
            switch (propName)
            {
                default:
                    base.SetProperty(propName, value);
                    break;
                case "RecordDisclosureAuditUid":
                    // A null Guid is stored as Guid.Empty rather than DBNull, so this path cannot
                    // clear a Guid column. Convert.ChangeType only accepts a value that is already
                    // a Guid and throws InvalidCastException for anything else, including a Guid
                    // written as a string.
                    this.RecordDisclosureAuditUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "DisclosureDate":
                    // Null clears the column by writing DBNull straight to the row under the write
                    // lock, bypassing the typed setter. Any other value is passed to the NeoDate
                    // constructor.
                    if (value == null)
                        EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => base.Row["DisclosureDate"] = DBNull.Value);
                    else
                        this.DisclosureDate = new NeoDate(value);
                    break;
                case "UserUid":
                    this.UserUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "PatientUid":
                    this.PatientUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "DisclosedBy":
                    // Null writes DBNull in the same way. Other values go through
                    // Convert.ChangeType to string, which turns a non-string such as 42 into its
                    // text form, "42".
                    if (value == null)
                        EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => base.Row["DisclosedBy"] = DBNull.Value);
                    else
                        this.DisclosedBy = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "DisclosedTo":
                    if (value == null)
                        EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => base.Row["DisclosedTo"] = DBNull.Value);
                    else
                        this.DisclosedTo = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "DisclosedToDescription":
                    if (value == null)
                        EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => base.Row["DisclosedToDescription"] = DBNull.Value);
                    else
                        this.DisclosedToDescription = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "DisclosureDescription":
                    if (value == null)
                        EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => base.Row["DisclosureDescription"] = DBNull.Value);
                    else
                        this.DisclosureDescription = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "DisclosurePurpose":
                    if (value == null)
                        EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => base.Row["DisclosurePurpose"] = DBNull.Value);
                    else
                        this.DisclosurePurpose = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "AttachmentGroupUid":
                    // Storing Guid.Empty leaves the key non-DBNull, so the AttachmentGroup getter
                    // will attempt a lookup with Guid.Empty instead of returning null. The same
                    // holds for every relation key set through this method.
                    this.AttachmentGroupUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "DocumentName":
                    if (value == null)
                        EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => base.Row["DocumentName"] = DBNull.Value);
                    else
                        this.DocumentName = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "IsPortal":
                    // The value is converted to Int16 first and then cast. A boxed int 2 becomes
                    // IsPortals.API, the string "2" is parsed to 2, a name such as "Yes" throws
                    // FormatException, and 40000 throws OverflowException. The cast does not check
                    // the result against the enum's members.
                    if (value == null)
                        EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => base.Row["IsPortal"] = DBNull.Value);
                    else
                        this.IsPortal = (IsPortals)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                case "DisclosureMethod":
                    // Same rule as IsPortal: 10 becomes HealthInformationExchange, and null clears
                    // the column, which makes IsComplete false.
                    if (value == null)
                        EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => base.Row["DisclosureMethod"] = DBNull.Value);
                    else
                        this.DisclosureMethod = (DisclosureMethods)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                case "DisclosureType":
                    // Same rule: 15 is stored whether the caller passes Print or
                    // PrintedInformation, because both are the same value.
                    if (value == null)
                        EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => base.Row["DisclosureType"] = DBNull.Value);
                    else
                        this.DisclosureType = (DisclosureTypes)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                case "RecipientType":
                    if (value == null)
                        EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => base.Row["RecipientType"] = DBNull.Value);
                    else
                        this.RecipientType = (RecipientTypes)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                case "VisitUid":
                    this.VisitUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "PatientReferralUid":
                    this.PatientReferralUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "Status":
                    // Same conversion: a numeric 4 gives SuccessDelivered. Null clears the column
                    // and removes the constructor's default of Sent.
                    if (value == null)
                        EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => base.Row["Status"] = DBNull.Value);
                    else
                        this.Status = (Statuss)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                case "RequestedDate":
                    if (value == null)
                        EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => base.Row["RequestedDate"] = DBNull.Value);
                    else
                        this.RequestedDate = new NeoDate(value);
                    break;
                case "RequestedOfProviderUid":
                    this.RequestedOfProviderUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "DisclosureReasonUid":
                    this.DisclosureReasonUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "CustomNotePrintUid":
                    this.CustomNotePrintUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "DisclosureRecipientUid":
                    this.DisclosureRecipientUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "LastModifiedDate":
                    if (value == null)
                        EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => base.Row["LastModifiedDate"] = DBNull.Value);
                    else
                        this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
                case "LastModifiedByUid":
                    // As with the other Guid columns, null becomes Guid.Empty and only an actual
                    // Guid value is accepted.
                    this.LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
            }
        }
    }
}
