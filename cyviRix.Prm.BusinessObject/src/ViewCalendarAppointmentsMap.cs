/*
 * Describes the ViewCalendarAppointments view to the Neo mapping layer: its columns, Guid key
 * AppointmentUid, SQL and CLR types, required fields, UTC date columns and one relation to
 * ListCalendar through CalendarUid. WriteBasicSchema builds the DataTable. WriteRelations then
 * links it to a ListCalendar table in the same DataSet when that table is present. The relation is
 * registered under the name "Calendar", which the entity base class asks for when it is
 * constructed. The static arrays are shared by all instances and follow the column order of
 * WriteBasicSchema.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;

using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region ViewCalendarAppointmentsMap

	[ExcludeFromCodeCoverage]
	public class ViewCalendarAppointmentsMap : EntityMap
	{
		#region Overrides

		/// <summary>
		/// A null input gives an empty typed list instead of null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewCalendarAppointments> newList = new EntityObjectList<ViewCalendarAppointments>();
			if (list != null)
				newList.AddRange(list);
			return newList;
		}

		public override Type ObjectType { get { return typeof(ViewCalendarAppointments); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ViewCalendarAppointments>); } }

		public override string TableName { get { return "ViewCalendarAppointments"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

		public override bool IsView { get { return true; } }

		public override bool IsUDFView { get { return false; } }

		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		#endregion

		#region RelationInfos

		protected override IDictionary GetRelationInfos()
		{
			// The capacity of 1 matches the single relation. ListCalendar is the parent and this
			// view is the child, and both are joined on their CalendarUid columns.
			IDictionary relInfos = new Hashtable(1);
			relInfos.Add("Calendar", new RelationInfo(this.Factory, typeof(ListCalendar), typeof(ViewCalendarAppointments), "CalendarUid", "CalendarUid"));

			return relInfos;
		}

		#endregion

		#region GetPkInitializer

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		#endregion

		#region WriteBasicSchema

		protected override void WriteBasicSchema(DataTable table)
		{
			// AppointmentUid is marked Unique and later becomes the primary key. ScheduleType and
			// CalendarUid are the required columns that are not marked AllowDBNull.
			DataColumn column = table.Columns.Add("AppointmentUid", typeof(Guid));
			column.Unique = true;
			column = table.Columns.Add("CalendarUid", typeof(Guid));
			column = table.Columns.Add("StartDateTime", typeof(DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("EndDateTime", typeof(DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("AppointmentStatusUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("AppointmentTypeUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("Blocking", typeof(bool));
			column.AllowDBNull = true;
			column = table.Columns.Add("ScheduleType", typeof(Int16));

			table.PrimaryKey = new DataColumn[] { table.Columns["AppointmentUid"] };
		}

		#endregion

		#region WriteRelations
		protected override void WriteRelations(DataTable table)
		{
			// The name check keeps the relation from being added twice to the same DataSet. The
			// Contains check skips the link when ListCalendar has not been loaded into that
			// DataSet.
			if (table.DataSet.Relations["ListCalendar*ViewCalendarAppointments.CalendarUid"] == null && table.DataSet.Tables.Contains("ListCalendar"))
			{
				var rel = table.DataSet.Relations.Add("ListCalendar*ViewCalendarAppointments.CalendarUid",
					table.DataSet.Tables["ListCalendar"].Columns["CalendarUid"], table.DataSet.Tables["ViewCalendarAppointments"].Columns["CalendarUid"]);
				// Rule.None means that updating or deleting a ListCalendar row does not cascade
				// into the appointment rows that point to it.
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}
		#endregion

		#region Utility Methods

		/// <summary>
		/// Exact, case-sensitive search of the columns array; an unknown or null name returns
		/// false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
				if (col == propName)
					return true;
			return false;
		}

		/// <summary>
		/// These three names are also the columns that IsComplete checks for DBNull on the entity.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "AppointmentUid": return true;
				case "CalendarUid": return true;
				case "ScheduleType": return true;
				default: return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}

		/// <summary>
		/// No column of this view has a size limit, so every name returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				// ScheduleType is TINYINT, and its largest value, 255, has three digits. The CLR
				// type is still Int16.
				case "ScheduleType": return 3;
				default: return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				// The UTC marking pairs with the ToLocalTime conversion in the date getters of
				// ViewCalendarAppointmentsBase.
				case "StartDateTime": return DateTimeBehavior.Utc;
				case "EndDateTime": return DateTimeBehavior.Utc;
				default: return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// An unknown name throws an ApplicationException instead of falling back to the base
		/// class, as GetPropertyType does.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "AppointmentUid": return "UNIQUEIDENTIFIER";
				case "CalendarUid": return "UNIQUEIDENTIFIER";
				case "StartDateTime": return "DATETIME";
				case "EndDateTime": return "DATETIME";
				case "AppointmentStatusUid": return "UNIQUEIDENTIFIER";
				case "AppointmentTypeUid": return "UNIQUEIDENTIFIER";
				case "Blocking": return "BIT";
				case "ScheduleType": return "TINYINT";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "AppointmentUid": return typeof(Guid);
				case "CalendarUid": return typeof(Guid);
				case "StartDateTime": return typeof(DateTime);
				case "EndDateTime": return typeof(DateTime);
				case "AppointmentStatusUid": return typeof(Guid);
				case "AppointmentTypeUid": return typeof(Guid);
				case "Blocking": return typeof(Boolean);
				case "ScheduleType": return typeof(Int16);
				default: return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				// Looks up by the key column name, not by the relation name "Calendar". A new
				// RelationInfo with the same arguments as GetRelationInfos is built on each call.
				case "CalendarUid": return new RelationInfo(this.Factory, typeof(ListCalendar), typeof(ViewCalendarAppointments), "CalendarUid", "CalendarUid");
				default: return null;
			}
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// None of the view's properties has an XML root name, so every call throws.
			throw new ApplicationException("Unable to find property " + propName);
		}

		#endregion

		private static readonly string[] pkcolumns = new string[] { "AppointmentUid" };
		/// <summary>
		/// Attributes repeats this list. A new column has to be added to both arrays, to
		/// WriteBasicSchema and to the switch lookups.
		/// </summary>
		private static readonly string[] columns = new string[] { "AppointmentUid", "CalendarUid", "StartDateTime", "EndDateTime", "AppointmentStatusUid", "AppointmentTypeUid", "Blocking", "ScheduleType" };
		private static readonly string[] attributes = new string[] { "AppointmentUid", "CalendarUid", "StartDateTime", "EndDateTime", "AppointmentStatusUid", "AppointmentTypeUid", "Blocking", "ScheduleType" };
		/// <summary>
		/// Lists the single relation name, which must match the key used in GetRelationInfos and in
		/// the entity constructor.
		/// </summary>
		private static readonly string[] relations = new string[] { "Calendar" };
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object, Type> classMaps = null;
	}

	#endregion
}
