using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	#region class ViewActivePatientOutboundReferralBase
	/// <summary>
	/// Superclass for object ViewActivePatientOutboundReferral.  Inherits from <see cref="Neo.Framework.EntityObject{T}" />.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewActivePatientOutboundReferralBase: Neo.Framework.EntityObject<ViewActivePatientOutboundReferral>
	{
		/// <summary>
		/// Constructor - should only be called from the object factory.
		/// </summary>
		public ViewActivePatientOutboundReferralBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext)
		{
			if (IsCreated) ;
			// Add this object's relations to the relation collection
			AddRelation("Patient", EntityMap.GetRelationInfo("Patient"));
			// Each relation name registered here must exist in the entity map, because the map
			// supplies the relation info looked up by that name.
			AddRelation("ReferralTrackingStatus", EntityMap.GetRelationInfo("ReferralTrackingStatus"));
			AddRelation("Provider", EntityMap.GetRelationInfo("Provider"));
			AddRelation("ServiceSite", EntityMap.GetRelationInfo("ServiceSite"));
			AddRelation("ReferToSpecialty", EntityMap.GetRelationInfo("ReferToSpecialty"));
		}
		/// <summary>
		/// View Identity
		/// </summary>
		public virtual System.Guid ViewUid
		{
			get
			{
				return GetRowValue<System.Guid>("ViewUid", false);
			}
		}
		/// <summary>
		/// Patient Provider Relationship Identity
		/// </summary>
		public virtual System.Guid PatientProviderRelationshipUid
		{
			get
			{
				return GetRowValue<System.Guid>("PatientProviderRelationshipUid", false);
			}
		}
		/// <summary>
		/// Patient Identity
		/// </summary>
		public virtual System.Guid PatientUid
		{
			get
			{
				return GetRowValue<System.Guid>("PatientUid", false);
			}
		}
		/// <summary>
		/// Referral Tracking Status Identity
		/// </summary>
		public virtual System.Guid ReferralTrackingStatusUid
		{
			get
			{
				return GetRowValue<System.Guid>("ReferralTrackingStatusUid", false);
			}
		}
		/// <summary>
		/// Visit Identity
		/// </summary>
		public virtual System.Guid VisitUid
		{
			get
			{
				return GetRowValue<System.Guid>("VisitUid", false);
			}
		}
		/// <summary>
		/// Provider Identity
		/// </summary>
		public virtual System.Guid ProviderUid
		{
			get
			{
				return GetRowValue<System.Guid>("ProviderUid", false);
			}
		}
		/// <summary>
		/// Provider Care Type Identity
		/// </summary>
		public virtual System.Guid ProviderCareTypeUid
		{
			get
			{
				return GetRowValue<System.Guid>("ProviderCareTypeUid", false);
			}
		}
		/// <summary>
		/// Service Site Identity
		/// </summary>
		public virtual System.Guid ServiceSiteUid
		{
			get
			{
				return GetRowValue<System.Guid>("ServiceSiteUid", false);
			}
		}
		/// <summary>
		/// Refer By Provider Identity
		/// </summary>
		public virtual System.Guid ReferredByProviderUid
		{
			get
			{
				return GetRowValue<System.Guid>("ReferredByProviderUid", false);
			}
		}
		/// <summary>
		/// Defines Relationship
		/// </summary>
		public virtual bool DefinesRelationship
		{
			get
			{
				return GetRowValue<bool>("DefinesRelationship", false);
			}
		}
		/// <summary>
		/// Defines Relationship
		/// </summary>
		public virtual System.Nullable<bool> DefinesRelationshipNull
		{
			get
			{
				// The column is checked for DBNull inside the read lock before DefinesRelationship
				// is read. The result is null only when the row holds DBNull, and otherwise it is
				// the plain bool value.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>{var val = base.Row["DefinesRelationship"]; return (val == DBNull.Value) ? null : new System.Nullable<bool>(DefinesRelationship); });
			}
		}
		/// <summary>
		/// Defines Relationship
		/// </summary>
		public virtual string DefinesRelationshipText
		{
			get
			{
				return GetRowValue<string>("DefinesRelationshipText", true);
			}
		}
		/// <summary>
		/// Visit Date
		/// </summary>
		public virtual Neo.Core.NeoDate VisitDate
		{
			get
			{
				return GetRowValue<Neo.Core.NeoDate>("VisitDate", false);
			}
		}
		/// <summary>
		/// Appointment Date
		/// </summary>
		public virtual System.DateTime AppointmentDate
		{
			get
			{
				var utcDate = GetRowValue<System.DateTime>("AppointmentDate", false);
				// DateTime.MinValue is passed through unchanged and every other value is read as
				// UTC and shifted to local time. For example, a stored 14:00 UTC on a machine at
				// UTC-5 comes back as 09:00, while MinValue stays MinValue instead of being
				// shifted.
				return utcDate == DateTime.MinValue ? utcDate : utcDate.ToLocalTime();
			}
		}
		/// <summary>
		/// Appointment Date
		/// </summary>
		public virtual System.Nullable<System.DateTime> AppointmentDateNull
		{
			get
			{
				// Returns null only for a DBNull column. Any other value goes through
				// AppointmentDate, so the result is already local time, with MinValue left
				// unconverted.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>{var val = base.Row["AppointmentDate"]; return (val == DBNull.Value) ? null : new System.Nullable<System.DateTime>(AppointmentDate); });
			}
		}
		/// <summary>
		/// Appointment Notes
		/// </summary>
		public virtual string AppointmentNotes
		{
			get
			{
				return GetRowValue<string>("AppointmentNotes", false);
			}
		}
		/// <summary>
		/// Notes
		/// </summary>
		public virtual string Notes
		{
			get
			{
				return GetRowValue<string>("Notes", false);
			}
		}
		/// <summary>
		/// Inactive
		/// </summary>
		public virtual bool Inactive
		{
			get
			{
				return GetRowValue<bool>("Inactive", true);
			}
		}
		/// <summary>
		/// Last Modified By
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
		}
		/// <summary>
		/// Last Modified Date
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				var utcDate = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// Same rule as AppointmentDate. MinValue is returned as is, and any other stored
				// value is treated as UTC and converted to the local zone of the running process.
				return utcDate == DateTime.MinValue ? utcDate : utcDate.ToLocalTime();
			}
		}
		/// <summary>
		/// Patient Name
		/// </summary>
		public virtual string PatientName
		{
			get
			{
				return GetRowValue<string>("PatientName", false);
			}
		}
		/// <summary>
		/// Refer To Provider Name
		/// </summary>
		public virtual string ReferToProviderName
		{
			get
			{
				return GetRowValue<string>("ReferToProviderName", false);
			}
		}
		/// <summary>
		/// Provider Role
		/// </summary>
		public virtual string ProviderRole
		{
			get
			{
				return GetRowValue<string>("ProviderRole", false);
			}
		}
		/// <summary>
		/// Role Active From
		/// </summary>
		public virtual Neo.Core.NeoDate RoleActiveFrom
		{
			get
			{
				return GetRowValue<Neo.Core.NeoDate>("RoleActiveFrom", false);
			}
		}
		/// <summary>
		/// Role Active Until
		/// </summary>
		public virtual Neo.Core.NeoDate RoleActiveUntil
		{
			get
			{
				return GetRowValue<Neo.Core.NeoDate>("RoleActiveUntil", false);
			}
		}
		/// <summary>
		/// Service Site Name
		/// </summary>
		public virtual string ServiceSiteName
		{
			get
			{
				return GetRowValue<string>("ServiceSiteName", false);
			}
		}
		/// <summary>
		/// Refer By Provider Name
		/// </summary>
		public virtual string ReferByProviderName
		{
			get
			{
				return GetRowValue<string>("ReferByProviderName", false);
			}
		}
		/// <summary>
		/// Status Name
		/// </summary>
		public virtual string StatusName
		{
			get
			{
				return GetRowValue<string>("StatusName", false);
			}
		}
		/// <summary>
		/// Status Last Modified Date
		/// </summary>
		public virtual System.DateTime StatusLastModifiedDate
		{
			get
			{
				var utcDate = GetRowValue<System.DateTime>("StatusLastModifiedDate", false);
				// MinValue is returned unshifted and other values are converted from UTC to local
				// time. Callers comparing this value with UTC timestamps must convert it back
				// first.
				return utcDate == DateTime.MinValue ? utcDate : utcDate.ToLocalTime();
			}
		}
		/// <summary>
		/// Status Last Modified Date
		/// </summary>
		public virtual System.Nullable<System.DateTime> StatusLastModifiedDateNull
		{
			get
			{
				// The DBNull test and the read of StatusLastModifiedDate run under one read lock.
				// A null here means the column was DBNull, and a non-null value is already local
				// time.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>{var val = base.Row["StatusLastModifiedDate"]; return (val == DBNull.Value) ? null : new System.Nullable<System.DateTime>(StatusLastModifiedDate); });
			}
		}
		/// <summary>
		/// Refer To Specialty Identity
		/// </summary>
		public virtual System.Guid ReferToSpecialtyUid
		{
			get
			{
				return GetRowValue<System.Guid>("ReferToSpecialtyUid", false);
			}
		}
		/// <summary>
		/// Refer To Specialty Name
		/// </summary>
		public virtual string ReferToSpecialtyName
		{
			get
			{
				return GetRowValue<string>("ReferToSpecialtyName", false);
			}
		}
		/// <summary>
		/// Medical Services Provider Identity
		/// </summary>
		public virtual System.Guid MedicalServicesProviderUid
		{
			get
			{
				return GetRowValue<System.Guid>("MedicalServicesProviderUid", false);
			}
		}
		/// <summary>
		/// Referred To Medical Services Provider Name
		/// </summary>
		public virtual string ReferredToMedicalServicesProviderName
		{
			get
			{
				return GetRowValue<string>("ReferredToMedicalServicesProviderName", false);
			}
		}
		/// <summary>
		/// Display Name
		/// </summary>
		public virtual string DisplayName
		{
			get
			{
				return GetRowValue<string>("DisplayName", false);
			}
		}
		/// <summary>
		/// Created Date
		/// </summary>
		public virtual Neo.Core.NeoDate CreatedDate
		{
			get
			{
				return GetRowValue<Neo.Core.NeoDate>("CreatedDate", false);
			}
		}
		/// <summary>
		/// Requesting
		/// </summary>
		public virtual string RequestingName
		{
			get
			{
				return GetRowValue<string>("RequestingName", false);
			}
		}
		/// <summary>
		/// Owner Name
		/// </summary>
		public virtual string OwnerName
		{
			get
			{
				return GetRowValue<string>("OwnerName", false);
			}
		}
		/// <summary>
		/// Owner Uid
		/// </summary>
		public virtual System.Guid OwnerUid
		{
			get
			{
				return GetRowValue<System.Guid>("OwnerUid", false);
			}
		}
		/// <summary>
		/// Patient
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ViewFindPatient Patient
		{
			get
			{
				// The raw foreign key is read under the read lock. A DBNull key gives null without
				// any lookup, and otherwise the related ViewFindPatient is resolved through the
				// relation by type name.
				var fkVal = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>base.Row["PatientUid"]);
				return (cyviRix.Prm.BusinessObject.ViewFindPatient)(fkVal == DBNull.Value ? null : GetRelatedObject("ViewFindPatient", fkVal));
			}
			set
			{
				// Assigning a patient copies its PersonUid into this row's PatientUid column. Both
				// Patient and PatientPreferred write the same column.
				SetRelatedObject(value, "PatientUid", "PersonUid");
			}
		}
		/// <summary>
		/// Patient Preferred.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ViewFindPatient PatientPreferred
		{
			get
			{
				// Unlike Patient, this resolves the key through the context table using the
				// Preferred load rule. The DBNull test and the lookup both happen inside one read
				// lock.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>{var fkVal = base.Row["PatientUid"]; return (fkVal == DBNull.Value) ? null : Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ViewFindPatient>(fkVal, Neo.Core.ObjectContext.LoadRules.Preferred); });
			}
			set
			{
				SetRelatedObject(value, "PatientUid", "PersonUid");
			}
		}
		/// <summary>
		/// Referral Tracking Status
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListReferralTrackingStatus ReferralTrackingStatus
		{
			get
			{
				// A DBNull status key yields null, and any other key is resolved as a
				// ListReferralTrackingStatus.
				var fkVal = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>base.Row["ReferralTrackingStatusUid"]);
				return (cyviRix.Prm.BusinessObject.ListReferralTrackingStatus)(fkVal == DBNull.Value ? null : GetRelatedObject("ListReferralTrackingStatus", fkVal));
			}
			set
			{
				// The status key is copied from the ReferralTrackingStatusUid of the assigned
				// status object.
				SetRelatedObject(value, "ReferralTrackingStatusUid", "ReferralTrackingStatusUid");
			}
		}
		/// <summary>
		/// Referral Tracking Status Preferred.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListReferralTrackingStatus ReferralTrackingStatusPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>{var fkVal = base.Row["ReferralTrackingStatusUid"]; return (fkVal == DBNull.Value) ? null : Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListReferralTrackingStatus>(fkVal, Neo.Core.ObjectContext.LoadRules.Preferred); });
			}
			set
			{
				SetRelatedObject(value, "ReferralTrackingStatusUid", "ReferralTrackingStatusUid");
			}
		}
		/// <summary>
		/// Provider
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ViewProvider Provider
		{
			get
			{
				// A DBNull provider key gives null, and any other key is resolved as a
				// ViewProvider.
				var fkVal = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>base.Row["ProviderUid"]);
				return (cyviRix.Prm.BusinessObject.ViewProvider)(fkVal == DBNull.Value ? null : GetRelatedObject("ViewProvider", fkVal));
			}
			set
			{
				// ProviderUid is filled from the assigned provider's PersonUid, not from a
				// provider-specific key.
				SetRelatedObject(value, "ProviderUid", "PersonUid");
			}
		}
		/// <summary>
		/// Provider Preferred.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ViewProvider ProviderPreferred
		{
			get
			{
				// The Preferred load rule is used for the lookup, inside one read lock together
				// with the DBNull check.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>{var fkVal = base.Row["ProviderUid"]; return (fkVal == DBNull.Value) ? null : Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ViewProvider>(fkVal, Neo.Core.ObjectContext.LoadRules.Preferred); });
			}
			set
			{
				SetRelatedObject(value, "ProviderUid", "PersonUid");
			}
		}
		/// <summary>
		/// Service Site
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListServiceSite ServiceSite
		{
			get
			{
				// A DBNull service site key gives null, and any other key is resolved as a
				// ListServiceSite.
				var fkVal = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>base.Row["ServiceSiteUid"]);
				return (cyviRix.Prm.BusinessObject.ListServiceSite)(fkVal == DBNull.Value ? null : GetRelatedObject("ListServiceSite", fkVal));
			}
			set
			{
				SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid");
			}
		}
		/// <summary>
		/// Service Site Preferred.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListServiceSite ServiceSitePreferred
		{
			get
			{
				// Same pattern as the other Preferred getters. A DBNull key gives null, and
				// otherwise the lookup uses the Preferred load rule.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>{var fkVal = base.Row["ServiceSiteUid"]; return (fkVal == DBNull.Value) ? null : Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListServiceSite>(fkVal, Neo.Core.ObjectContext.LoadRules.Preferred); });
			}
			set
			{
				SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid");
			}
		}
		/// <summary>
		/// Refer To Specialty
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListSpecialty ReferToSpecialty
		{
			get
			{
				// A DBNull specialty key gives null, and any other key is resolved as a
				// ListSpecialty.
				var fkVal = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>base.Row["ReferToSpecialtyUid"]);
				return (cyviRix.Prm.BusinessObject.ListSpecialty)(fkVal == DBNull.Value ? null : GetRelatedObject("ListSpecialty", fkVal));
			}
			set
			{
				// The ReferToSpecialtyUid column takes the SpecialtyUid of the assigned specialty.
				SetRelatedObject(value, "ReferToSpecialtyUid", "SpecialtyUid");
			}
		}
		/// <summary>
		/// Refer To Specialty Preferred.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListSpecialty ReferToSpecialtyPreferred
		{
			get
			{
				// A DBNull key returns null, and otherwise the specialty is loaded with the
				// Preferred load rule under the read lock.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>{var fkVal = base.Row["ReferToSpecialtyUid"]; return (fkVal == DBNull.Value) ? null : Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListSpecialty>(fkVal, Neo.Core.ObjectContext.LoadRules.Preferred); });
			}
			set
			{
				SetRelatedObject(value, "ReferToSpecialtyUid", "SpecialtyUid");
			}
		}
		/// <summary>
		/// IsDBNullValue - Returns true if underlying value of the passed in propName is a DBNull value.
		/// </summary>
		/// <param name="propName">A string value containing the property name.</param>
		public override bool IsDBNullValue(string propName)
		{
			// Each property name is matched in turn against the entity map names. A name that
			// matches none of them makes the whole expression false, so an unknown name reads as
			// "not null" rather than raising an error. The final clause uses && so that OwnerUid
			// is only tested when the name matches.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>{return propName=="ViewUid" ? base.Row["ViewUid"]==DBNull.Value : propName=="PatientProviderRelationshipUid" ? base.Row["PatientProviderRelationshipUid"]==DBNull.Value : propName=="PatientUid" ? base.Row["PatientUid"]==DBNull.Value : propName=="ReferralTrackingStatusUid" ? base.Row["ReferralTrackingStatusUid"]==DBNull.Value : propName=="VisitUid" ? base.Row["VisitUid"]==DBNull.Value : propName=="ProviderUid" ? base.Row["ProviderUid"]==DBNull.Value : propName=="ProviderCareTypeUid" ? base.Row["ProviderCareTypeUid"]==DBNull.Value : propName=="ServiceSiteUid" ? base.Row["ServiceSiteUid"]==DBNull.Value : propName=="ReferredByProviderUid" ? base.Row["ReferredByProviderUid"]==DBNull.Value : propName=="DefinesRelationship" ? base.Row["DefinesRelationship"]==DBNull.Value : propName=="DefinesRelationshipText" ? base.Row["DefinesRelationshipText"]==DBNull.Value : propName=="VisitDate" ? base.Row["VisitDate"]==DBNull.Value : propName=="AppointmentDate" ? base.Row["AppointmentDate"]==DBNull.Value : propName=="AppointmentNotes" ? base.Row["AppointmentNotes"]==DBNull.Value : propName=="Notes" ? base.Row["Notes"]==DBNull.Value : propName=="Inactive" ? base.Row["Inactive"]==DBNull.Value : propName=="LastModifiedByUid" ? base.Row["LastModifiedByUid"]==DBNull.Value : propName=="LastModifiedDate" ? base.Row["LastModifiedDate"]==DBNull.Value : propName=="PatientName" ? base.Row["PatientName"]==DBNull.Value : propName=="ReferToProviderName" ? base.Row["ReferToProviderName"]==DBNull.Value : propName=="ProviderRole" ? base.Row["ProviderRole"]==DBNull.Value : propName=="RoleActiveFrom" ? base.Row["RoleActiveFrom"]==DBNull.Value : propName=="RoleActiveUntil" ? base.Row["RoleActiveUntil"]==DBNull.Value : propName=="ServiceSiteName" ? base.Row["ServiceSiteName"]==DBNull.Value : propName=="ReferByProviderName" ? base.Row["ReferByProviderName"]==DBNull.Value : propName=="StatusName" ? base.Row["StatusName"]==DBNull.Value : propName=="StatusLastModifiedDate" ? base.Row["StatusLastModifiedDate"]==DBNull.Value : propName=="ReferToSpecialtyUid" ? base.Row["ReferToSpecialtyUid"]==DBNull.Value : propName=="ReferToSpecialtyName" ? base.Row["ReferToSpecialtyName"]==DBNull.Value : propName=="MedicalServicesProviderUid" ? base.Row["MedicalServicesProviderUid"]==DBNull.Value : propName=="ReferredToMedicalServicesProviderName" ? base.Row["ReferredToMedicalServicesProviderName"]==DBNull.Value : propName=="DisplayName" ? base.Row["DisplayName"]==DBNull.Value : propName=="CreatedDate" ? base.Row["CreatedDate"]==DBNull.Value : propName=="RequestingName" ? base.Row["RequestingName"]==DBNull.Value : propName=="OwnerName" ? base.Row["OwnerName"]==DBNull.Value : propName=="OwnerUid" && base.Row["OwnerUid"]==DBNull.Value;});
		}
		/// <summary>
		/// IsComplete - Returns true if every column in the object's underlying row has a value.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// Only these four columns decide the result. Every other column may be DBNull
				// while this still returns true.
				return base.Row["PatientProviderRelationshipUid"]!=DBNull.Value && base.Row["PatientUid"]!=DBNull.Value && base.Row["DefinesRelationshipText"]!=DBNull.Value && base.Row["Inactive"]!=DBNull.Value;
			}
		}
		/// <summary>
		/// An object-based accessor for getting the object's properties.  
		/// This may be slow for large-scale operations, but is useful for retrieving fields and properties in a dynamic way.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
			case "ViewUid":
				return ViewUid;
			case "PatientProviderRelationshipUid":
				return PatientProviderRelationshipUid;
			case "PatientUid":
				return PatientUid;
			case "ReferralTrackingStatusUid":
				return ReferralTrackingStatusUid;
			case "VisitUid":
				return VisitUid;
			case "ProviderUid":
				return ProviderUid;
			case "ProviderCareTypeUid":
				return ProviderCareTypeUid;
			case "ServiceSiteUid":
				return ServiceSiteUid;
			case "ReferredByProviderUid":
				return ReferredByProviderUid;
			case "DefinesRelationship":
				// Nullable columns return a typed null when the row holds DBNull, so callers get
				// null rather than DBNull.Value or a default value. The Guid properties above are
				// returned without this check.
				return base.Row["DefinesRelationship"]==DBNull.Value ? (bool?)null : DefinesRelationship;
			case "DefinesRelationshipText":
				return base.Row["DefinesRelationshipText"]==DBNull.Value ? (string)null : DefinesRelationshipText;
			case "VisitDate":
				return base.Row["VisitDate"]==DBNull.Value ? (Neo.Core.NeoDate?)null : VisitDate;
			case "AppointmentDate":
				return base.Row["AppointmentDate"]==DBNull.Value ? (System.DateTime?)null : AppointmentDate;
			case "AppointmentNotes":
				return base.Row["AppointmentNotes"]==DBNull.Value ? (string)null : AppointmentNotes;
			case "Notes":
				return base.Row["Notes"]==DBNull.Value ? (string)null : Notes;
			case "Inactive":
				return base.Row["Inactive"]==DBNull.Value ? (bool?)null : Inactive;
			case "LastModifiedByUid":
				return LastModifiedByUid;
			case "LastModifiedDate":
				return base.Row["LastModifiedDate"]==DBNull.Value ? (System.DateTime?)null : LastModifiedDate;
			case "PatientName":
				return base.Row["PatientName"]==DBNull.Value ? (string)null : PatientName;
			case "ReferToProviderName":
				return base.Row["ReferToProviderName"]==DBNull.Value ? (string)null : ReferToProviderName;
			case "ProviderRole":
				return base.Row["ProviderRole"]==DBNull.Value ? (string)null : ProviderRole;
			case "RoleActiveFrom":
				return base.Row["RoleActiveFrom"]==DBNull.Value ? (Neo.Core.NeoDate?)null : RoleActiveFrom;
			case "RoleActiveUntil":
				return base.Row["RoleActiveUntil"]==DBNull.Value ? (Neo.Core.NeoDate?)null : RoleActiveUntil;
			case "ServiceSiteName":
				return base.Row["ServiceSiteName"]==DBNull.Value ? (string)null : ServiceSiteName;
			case "ReferByProviderName":
				return base.Row["ReferByProviderName"]==DBNull.Value ? (string)null : ReferByProviderName;
			case "StatusName":
				return base.Row["StatusName"]==DBNull.Value ? (string)null : StatusName;
			case "StatusLastModifiedDate":
				return base.Row["StatusLastModifiedDate"]==DBNull.Value ? (System.DateTime?)null : StatusLastModifiedDate;
			case "ReferToSpecialtyUid":
				return ReferToSpecialtyUid;
			case "ReferToSpecialtyName":
				return base.Row["ReferToSpecialtyName"]==DBNull.Value ? (string)null : ReferToSpecialtyName;
			case "MedicalServicesProviderUid":
				return MedicalServicesProviderUid;
			case "ReferredToMedicalServicesProviderName":
				return base.Row["ReferredToMedicalServicesProviderName"]==DBNull.Value ? (string)null : ReferredToMedicalServicesProviderName;
			case "DisplayName":
				return base.Row["DisplayName"]==DBNull.Value ? (string)null : DisplayName;
			case "CreatedDate":
				return base.Row["CreatedDate"]==DBNull.Value ? (Neo.Core.NeoDate?)null : CreatedDate;
			case "RequestingName":
				return base.Row["RequestingName"]==DBNull.Value ? (string)null : RequestingName;
			case "OwnerName":
				return base.Row["OwnerName"]==DBNull.Value ? (string)null : OwnerName;
			case "OwnerUid":
				return OwnerUid;
			case "Patient":
				return Patient;
			case "ReferralTrackingStatus":
				return ReferralTrackingStatus;
			case "Provider":
				return Provider;
			case "ServiceSite":
				return ServiceSite;
			case "ReferToSpecialty":
				return ReferToSpecialty;
			default:
				// Names not handled here, such as properties defined by the base entity, are
				// passed to the base implementation.
				return base.GetProperty(propName);
			}
		}
	}
	#endregion

	#region class ViewActivePatientOutboundReferralRelation
	/// <summary>
	/// Summary description for ViewActivePatientOutboundReferralRelation
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewActivePatientOutboundReferralRelation : Neo.Framework.ObjectRelationBase<ViewActivePatientOutboundReferral>
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public ViewActivePatientOutboundReferralRelation(Neo.Core.IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		public ViewActivePatientOutboundReferralRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}
		/// <summary>
		/// Returns a memory-only list of the other objects in the relationship.  
		/// The objects in the return list are read-only and may not be modified or saved.  
		/// should be used in applications where this relationship is large and only a few properties from the objects are needed.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewActivePatientOutboundReferral> GetReadOnlyList()
		{
			// A fresh list is created on every call, so callers can hold it without seeing later
			// changes to the relationship.
			Neo.Core.IEntityObjectList<ViewActivePatientOutboundReferral> outList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewActivePatientOutboundReferral>();
			CopyToListAndMakeReadOnly(outList);
			return outList;
		}
		/// <summary>
		/// Returns a list of memory-only copies of the other objects in the relationship.   
		/// Any modifications to the objects in the return list will have no effect on the database and reloading the child from the database will not reflect any changes to the returned list.
		/// This should be used in applications where this relationship is large and only a few properties from the objects are needed.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewActivePatientOutboundReferral> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ViewActivePatientOutboundReferral> outList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewActivePatientOutboundReferral>();
			// The copies are sorted by the named property. Changes made to them are not written
			// back to the database.
			CopyToListAndSort(outList, propName, dir);
			return outList;
		}
		/// <summary>
		/// Returns a list of memory-only copies of other objects in the relationship.   
		/// Any modifications to the objects in the return list will have no effect on the database and reloading the child from the database will not reflect any changes to the returned list.
		/// This should be used in applications where this relationship is large and only a few properties from the objects are needed.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewActivePatientOutboundReferral> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ViewActivePatientOutboundReferral> outList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewActivePatientOutboundReferral>();
			// Sorting uses several property names in order, all in the same direction.
			CopyToListAndSort(outList, propertyNames, dir);
			return outList;
		}
		/// <summary>
		/// Returns a list of the other objects in the relationship, using the given IComparer to sort the object.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewActivePatientOutboundReferral> GetSortedList(System.Collections.IComparer comparer)
		{
			Neo.Core.IEntityObjectList<ViewActivePatientOutboundReferral> outList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewActivePatientOutboundReferral>();
			// The comparer decides the order of the copied list.
			CopyToListAndSort(outList, comparer);
			return outList;
		}
		#region Finder methods
		/// <summary>
		/// Finds a list of ViewActivePatientOutboundReferral objects, using a SQL Server syntax qualifier.  This is similar to a SQL WHERE clause.
		/// </summary>
		/// <param name="qualifierFormat">
		/// A String that defines the qualifier condition with optional embedded parameters, such as @p0, or @x.
		/// Parameters are bound in alphabeical order, after @p0-@p9999, i.e. @a, @b, @c, @d...@x, @y, @z.
		/// </param>
		/// <param name="parameters">
		/// Zero or more parameters to be embedded in the built-in qualifier. Parameters range as @p0-@p999.
		/// </param>
		public new Neo.Core.IEntityObjectList<ViewActivePatientOutboundReferral> Find(string qualifierFormat, params object[] parameters)
		{
			// The base result is cast to the typed list, so the base must return a list of this
			// entity.
			return (Neo.Core.IEntityObjectList<ViewActivePatientOutboundReferral>)base.Find(qualifierFormat, parameters);
		}
		#endregion
	}
	#endregion

	#region class ViewActivePatientOutboundReferralFactory
	/// <summary>
	/// ViewActivePatientOutboundReferralFactory Class
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewActivePatientOutboundReferralFactory : Neo.Framework.ObjectFactoryView<ViewActivePatientOutboundReferral>
	{
		/// <summary>
		/// ViewActivePatientOutboundReferralFactory Constructor.  
		/// </summary>
		/// <param name="context">
		/// The data context that will be used to construct ViewActivePatientOutboundReferral objects.
		/// </param>
		public ViewActivePatientOutboundReferralFactory(Neo.Core.ObjectContext context): base(context)
		{
		}

		/// <summary>
		/// Force the object factory to reload the given instance of the ViewActivePatientOutboundReferral from the database.
		/// </summary>
		public ViewActivePatientOutboundReferral ReplaceObject(System.Guid arg0)
		{
			// The view has a single Guid key. The object is reloaded from the database rather than
			// taken from what is already in memory.
			return base.ReloadObject(new object[]{arg0});
		}
		/// <summary>
		/// Find the object of this type with the given key values.
		/// </summary>
		public ViewActivePatientOutboundReferral FindObject(System.Guid arg0)
		{
			// Looks up by the single Guid key, passed as a one-element key array.
			return base.FindObject(new object[]{arg0});
		}
		#region Finder methods

		/// <summary>
		/// Returns a list of ViewActivePatientOutboundReferral objects, using a search Qualifier.
		/// </summary>
		/// <param name="q">
		/// An Neo.Core.Qualifier that will be applied to this SQL select statement before execution.
		/// </param>
		public new Neo.Core.IEntityObjectList<ViewActivePatientOutboundReferral> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		/// Finds a list of ViewActivePatientOutboundReferral objects, using a SQL Server syntax qualifier.  This is similar to a SQL WHERE clause.
		/// </summary>
		/// <param name="qualifierFormat">
		/// A String that defines the qualifier condition with optional embedded parameters, such as @p0, or @x.
		/// Parameters are bound in alphabeical order, after @p0-@p9999, i.e. @a, @b, @c, @d...@x, @y, @z.
		/// </param>
		/// <param name="parameters">
		/// Zero or more parameters to be embedded in the built-in qualifier. Parameters range as @p0-@p999.
		/// </param>
		public Neo.Core.IEntityObjectList<ViewActivePatientOutboundReferral> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and its arguments are turned into a Qualifier first, so parameter
			// binding follows the @p0 and @a naming rules described above.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}
		/// <summary>
		/// Fetches a list of ViewActivePatientOutboundReferral objects, using the supplied SQL Server stored procedure.  This is similar to finding instances in a BDL.
		/// </summary>
		/// <param name="sSPName">
		/// The name of the stored procedure, written as a regular database call like "dbo.MyProc" or "MyProc".</param>
		/// <param name="args">Zero or more parameters to be passed into the stored procedure.  These are persistence layer specific and binding them to the stored procedure parameters is very implementation specific.
		/// </param>
		public Neo.Core.IEntityObjectList<ViewActivePatientOutboundReferral> FetchEntityList(string sSPName, params object[] args)
		{
			// Results come from the stored procedure. The cast assumes that its rows map onto this
			// entity.
			return (Neo.Core.IEntityObjectList<ViewActivePatientOutboundReferral>)base.FindStoredProcedure(sSPName, args);
		}
		/// <summary>
		/// Finds all objects and returns them in a list.
		/// </summary>
		public new Neo.Core.IEntityObjectList<ViewActivePatientOutboundReferral> FindAllObjects()
		{
			// Returns every row of the view, with no filter applied.
			return (Neo.Core.IEntityObjectList<ViewActivePatientOutboundReferral>)base.FindAllObjects();
		}
		/// <summary>
		/// Executes the given stored procedure, and returns a list of unique objects that have been created/loaded.  Tries to force a round trip to the database.
		/// </summary>
		/// <param name="sSPName">
		/// The name of the stored procedure, written as a regular database call like "dbo.MyProc" or "MyProc".</param>
		/// <param name="args">Zero or more parameters to be passed into the stored procedure.
		/// </param>
		public Neo.Core.IEntityObjectList<ViewActivePatientOutboundReferral> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This goes through the context, not the factory base, so a round trip to the database
			// is requested even when objects are already loaded.
			return (Neo.Core.IEntityObjectList<ViewActivePatientOutboundReferral>)base.Context.ReplaceEntityList(sSPName, args);
		}
		#endregion
	}
	#endregion
}
