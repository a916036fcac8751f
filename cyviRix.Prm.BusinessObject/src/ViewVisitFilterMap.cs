/*
 * Supplies the Neo entity map for the ViewVisitFilter view: the column list, VisitUid as the only
 * key, the four relations and the DataTable schema. IsRequired is derived from the key list, so
 * only VisitUid counts as required. That matches the schema, where VisitUid is the only
 * non-nullable column.
 */
using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Map of ViewVisitFilter.</summary>
	public class ViewVisitFilterMap : EntityMap
	{
		private static readonly string[] pkcolumns = { "VisitUid" };
		private static readonly string[] columns = { "VisitUid", "AppointmentStatusUid", "AppointmentTypeUid", "TranscriptionStatusColor", "Provider", "Reason", "CheckinDateTime", "VisitDate", "VisitTypeName", "PatientUid", "IsCompleted", "MedicalRecordNumber" };
		public override Type ObjectType { get { return typeof(ViewVisitFilter); } }
		public override string TableName { get { return "ViewVisitFilter"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override bool IsView { get { return true; } }
		/// <summary>
		/// For example, IsRequired("VisitUid") is true, while IsRequired("PatientUid") is false.
		/// </summary>
		public override bool IsRequired(string propName) { return Array.IndexOf(pkcolumns, propName) >= 0; }
		protected override IDictionary GetRelationInfos()
		{
			// Hashtable.Add throws on a duplicate key, so each relation name may appear only once.
			IDictionary r = new Hashtable();
			r.Add("AppointmentStatus", new RelationInfo(Factory, typeof(ListAppointmentStatus), typeof(ViewVisitFilter), "AppointmentStatusUid", "AppointmentStatusUid"));
			r.Add("AppointmentType", new RelationInfo(Factory, typeof(ListAppointmentType), typeof(ViewVisitFilter), "AppointmentTypeUid", "AppointmentTypeUid"));
			r.Add("Visit", new RelationInfo(Factory, typeof(Visit), typeof(ViewVisitFilter), "VisitUid", "VisitUid"));
			// Pairs Patient's PersonUid with this view's PatientUid; the other three relations use
			// the same column name on both sides.
			r.Add("Patient", new RelationInfo(Factory, typeof(Patient), typeof(ViewVisitFilter), "PersonUid", "PatientUid"));
			return r;
		}
		protected override void WriteBasicSchema(DataTable table)
		{
			table.Columns.Add("VisitUid", typeof(System.Guid)).AllowDBNull = false;
			table.Columns.Add("AppointmentStatusUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("AppointmentTypeUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("TranscriptionStatusColor", typeof(int)).AllowDBNull = true;
			table.Columns.Add("Provider", typeof(string)).AllowDBNull = true;
			table.Columns.Add("Reason", typeof(string)).AllowDBNull = true;
			table.Columns.Add("CheckinDateTime", typeof(System.DateTime)).AllowDBNull = true;
			table.Columns.Add("VisitDate", typeof(System.DateTime)).AllowDBNull = true;
			table.Columns.Add("VisitTypeName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("PatientUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("IsCompleted", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("MedicalRecordNumber", typeof(string)).AllowDBNull = true;
			// Must come after the Add calls, because table.Columns[c] returns null for a column
			// that has not been added yet.
			table.PrimaryKey = Array.ConvertAll(pkcolumns, c => table.Columns[c]);
		}
	}
}
