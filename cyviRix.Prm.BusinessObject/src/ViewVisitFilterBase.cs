/*
 * Wraps one row of the ViewVisitFilter view as an entity object. Scalar properties read and write
 * named columns through GetRowValue and SetRowValue. Related objects are found from the foreign
 * key values held in the row. The constructor registers the four relations that ViewVisitFilterMap
 * defines, so the names used here must match that map's keys. The properties ending in Null return
 * null where the column holds DBNull.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Generated base of ViewVisitFilter: the columns and relations of ViewVisitFilter.</summary>
	public class ViewVisitFilterBase : EntityObject<ViewVisitFilter>
	{
		/// <summary>
		/// Runs after the base constructor has bound the row and context, so EntityMap is
		/// available; each name matches a key added in ViewVisitFilterMap.GetRelationInfos.
		/// </summary>
		public ViewVisitFilterBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			AddRelation("AppointmentStatus", EntityMap.GetRelationInfo("AppointmentStatus"));
			AddRelation("AppointmentType", EntityMap.GetRelationInfo("AppointmentType"));
			AddRelation("Visit", EntityMap.GetRelationInfo("Visit"));
			AddRelation("Patient", EntityMap.GetRelationInfo("Patient"));
		}
		/// <summary>
		/// VisitUid alone passes true as the third argument; it is the primary key column in
		/// ViewVisitFilterMap.
		/// </summary>
		public virtual System.Guid VisitUid { get { return GetRowValue<System.Guid>("VisitUid", true); } set { SetRowValue<System.Guid>("VisitUid", value, true); } }
		public virtual System.Guid AppointmentStatusUid { get { return GetRowValue<System.Guid>("AppointmentStatusUid", false); } set { SetRowValue<System.Guid>("AppointmentStatusUid", value, false); } }
		public virtual System.Guid AppointmentTypeUid { get { return GetRowValue<System.Guid>("AppointmentTypeUid", false); } set { SetRowValue<System.Guid>("AppointmentTypeUid", value, false); } }
		public virtual int TranscriptionStatusColor { get { return GetRowValue<int>("TranscriptionStatusColor", false); } set { SetRowValue<int>("TranscriptionStatusColor", value, false); } }
		/// <summary>
		/// Checks IsDBNullValue first, so a DBNull column gives null rather than the value
		/// GetRowValue would return.
		/// </summary>
		public virtual int? TranscriptionStatusColorNull { get { return IsDBNullValue("TranscriptionStatusColor") ? null : (int?)TranscriptionStatusColor; } set { SetRowValue<int>("TranscriptionStatusColor", value, false); } }
		public virtual string Provider { get { return GetRowValue<string>("Provider", false); } set { SetRowValue<string>("Provider", value, false); } }
		public virtual string Reason { get { return GetRowValue<string>("Reason", false); } set { SetRowValue<string>("Reason", value, false); } }
		public virtual System.DateTime CheckinDateTime { get { return GetRowValue<System.DateTime>("CheckinDateTime", false); } set { SetRowValue<System.DateTime>("CheckinDateTime", value, false); } }
		/// <summary>
		/// Same null check as TranscriptionStatusColorNull, applied to CheckinDateTime.
		/// </summary>
		public virtual System.DateTime? CheckinDateTimeNull { get { return IsDBNullValue("CheckinDateTime") ? null : (System.DateTime?)CheckinDateTime; } set { SetRowValue<System.DateTime>("CheckinDateTime", value, false); } }
		public virtual System.DateTime VisitDate { get { return GetRowValue<System.DateTime>("VisitDate", false); } set { SetRowValue<System.DateTime>("VisitDate", value, false); } }
		public virtual string VisitTypeName { get { return GetRowValue<string>("VisitTypeName", false); } set { SetRowValue<string>("VisitTypeName", value, false); } }
		public virtual System.Guid PatientUid { get { return GetRowValue<System.Guid>("PatientUid", false); } set { SetRowValue<System.Guid>("PatientUid", value, false); } }
		public virtual bool IsCompleted { get { return GetRowValue<bool>("IsCompleted", false); } set { SetRowValue<bool>("IsCompleted", value, false); } }
		public virtual string MedicalRecordNumber { get { return GetRowValue<string>("MedicalRecordNumber", false); } set { SetRowValue<string>("MedicalRecordNumber", value, false); } }
		/// <summary>
		/// Read-only; the lookup uses this row's PatientUid, which the map pairs with PersonUid on
		/// Patient.
		/// </summary>
		public virtual Patient Patient
		{
			get { return (Patient)GetRelatedObject("Patient", GetRowValue<object>("PatientUid")); }
		}
		public virtual ListAppointmentStatus AppointmentStatus
		{
			get { return (ListAppointmentStatus)GetRelatedObject("ListAppointmentStatus", GetRowValue<object>("AppointmentStatusUid")); }
			// Writes the given status's AppointmentStatusUid into this row's AppointmentStatusUid
			// column.
			set { SetRelatedObject(value, "AppointmentStatusUid", "AppointmentStatusUid"); }
		}
		public virtual ListAppointmentType AppointmentType
		{
			get { return (ListAppointmentType)GetRelatedObject("ListAppointmentType", GetRowValue<object>("AppointmentTypeUid")); }
			set { SetRelatedObject(value, "AppointmentTypeUid", "AppointmentTypeUid"); }
		}
		public virtual Visit Visit
		{
			get { return (Visit)GetRelatedObject("Visit", GetRowValue<object>("VisitUid")); }
			// Writes the given visit's VisitUid into this row's key column VisitUid.
			set { SetRelatedObject(value, "VisitUid", "VisitUid"); }
		}
	}
}
