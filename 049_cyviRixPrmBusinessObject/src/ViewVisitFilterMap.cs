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
		private static readonly string[] columns = { "VisitUid", "AppointmentStatusUid", "AppointmentTypeUid", "TranscriptionStatusColor" };
		public override Type ObjectType { get { return typeof(ViewVisitFilter); } }
		public override string TableName { get { return "ViewVisitFilter"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override bool IsView { get { return true; } }
		public override bool IsRequired(string propName) { return Array.IndexOf(pkcolumns, propName) >= 0; }
		protected override IDictionary GetRelationInfos()
		{
			IDictionary r = new Hashtable();
			r.Add("AppointmentStatus", new RelationInfo(Factory, typeof(ListAppointmentStatus), typeof(ViewVisitFilter), "AppointmentStatusUid", "AppointmentStatusUid"));
			r.Add("AppointmentType", new RelationInfo(Factory, typeof(ListAppointmentType), typeof(ViewVisitFilter), "AppointmentTypeUid", "AppointmentTypeUid"));
			r.Add("Visit", new RelationInfo(Factory, typeof(Visit), typeof(ViewVisitFilter), "VisitUid", "VisitUid"));
			return r;
		}
		protected override void WriteBasicSchema(DataTable table)
		{
			table.Columns.Add("VisitUid", typeof(System.Guid)).AllowDBNull = false;
			table.Columns.Add("AppointmentStatusUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("AppointmentTypeUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("TranscriptionStatusColor", typeof(int)).AllowDBNull = true;
			table.PrimaryKey = Array.ConvertAll(pkcolumns, c => table.Columns[c]);
		}
	}
}
