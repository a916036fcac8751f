using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Generated base of ViewVisitFilter: the columns and relations of ViewVisitFilter.</summary>
	public class ViewVisitFilterBase : EntityObject<ViewVisitFilter>
	{
		public ViewVisitFilterBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			AddRelation("AppointmentStatus", EntityMap.GetRelationInfo("AppointmentStatus"));
			AddRelation("AppointmentType", EntityMap.GetRelationInfo("AppointmentType"));
			AddRelation("Visit", EntityMap.GetRelationInfo("Visit"));
		}
		public virtual System.Guid VisitUid { get { return GetRowValue<System.Guid>("VisitUid", true); } set { SetRowValue<System.Guid>("VisitUid", value, true); } }
		public virtual System.Guid AppointmentStatusUid { get { return GetRowValue<System.Guid>("AppointmentStatusUid", false); } set { SetRowValue<System.Guid>("AppointmentStatusUid", value, false); } }
		public virtual System.Guid AppointmentTypeUid { get { return GetRowValue<System.Guid>("AppointmentTypeUid", false); } set { SetRowValue<System.Guid>("AppointmentTypeUid", value, false); } }
		public virtual int TranscriptionStatusColor { get { return GetRowValue<int>("TranscriptionStatusColor", false); } set { SetRowValue<int>("TranscriptionStatusColor", value, false); } }
		public virtual int? TranscriptionStatusColorNull { get { return IsDBNullValue("TranscriptionStatusColor") ? null : (int?)TranscriptionStatusColor; } set { SetRowValue<int>("TranscriptionStatusColor", value, false); } }
		public virtual ListAppointmentStatus AppointmentStatus
		{
			get { return (ListAppointmentStatus)GetRelatedObject("ListAppointmentStatus", GetRowValue<object>("AppointmentStatusUid")); }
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
			set { SetRelatedObject(value, "VisitUid", "VisitUid"); }
		}
	}
}
