/*
 * Describes the ListCalendar entity to the Neo mapping framework. It covers the table name, the
 * column and attribute lists, the GUID primary key and per-property metadata: whether a property
 * is required, its size, precision, SQL type name and CLR type. Static arrays are shared by every
 * instance and returned by reference from the overridden properties. GetRelationInfos and
 * WriteRelations describe the same seven relations, the first as framework RelationInfo objects
 * and the second as ADO.NET DataRelations. WriteBasicSchema builds the columns of a DataTable.
 * WriteRelations reads table.DataSet and looks the calendar table up by the name "ListCalendar",
 * so the table must already sit in a DataSet under that name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using Newtonsoft.Json;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Map class for ListCalendarMap.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListCalendarMap : EntityMap
	{
		#region static

		/// <summary>
		/// CalendarUid is the only key column, matching the PrimaryKey set in WriteBasicSchema and
		/// the GUID initializer from GetPkInitializer.
		/// </summary>
		private static readonly String[] pkcolumns = { "CalendarUid" };
		/// <summary>
		/// Eighteen names in the same order WriteBasicSchema adds them; HasColumn searches this
		/// array.
		/// </summary>
		private static readonly String[] columns = { "CalendarUid", "ExternalID", "Name", "Notes", "PatientCenterUid", "StartTime", "EndTime", "TimeZone", "DisplayInterval", "BookingLevel", "DefaultProviderUid", "DisplayProviderName", "DefaultServiceSiteUid", "AllowPatientRequest", "Color", "Inactive", "LastModifiedDate", "LastModifiedByUid" };
		/// <summary>
		/// Holds the same eighteen names as columns, so attributes and columns cannot be told apart
		/// for this entity.
		/// </summary>
		private static readonly String[] attributes = { "CalendarUid", "ExternalID", "Name", "Notes", "PatientCenterUid", "StartTime", "EndTime", "TimeZone", "DisplayInterval", "BookingLevel", "DefaultProviderUid", "DisplayProviderName", "DefaultServiceSiteUid", "AllowPatientRequest", "Color", "Inactive", "LastModifiedDate", "LastModifiedByUid" };
		/// <summary>
		/// These are the same seven keys that GetRelationInfos puts in its Hashtable.
		/// </summary>
		private static readonly String[] relations = { "DefaultServiceSite", "PatientCenter", "DefaultProvider", "AppointmentCalendar", "RelCalendarCalendarTemplateHeadCalendar", "ViewCalendarAppointmentsCalendar", "ViewResourceCalendarCalendar" };
		/// <summary>
		/// An empty array, not null, so UniqueIndexes gives callers nothing to iterate.
		/// </summary>
		private static readonly String[] uniqueindexes = { };
		private static readonly String[] largeProperties = { };
		/// <summary>
		/// Static and mutable, so anything added through ExtendedProperties is seen by every
		/// ListCalendarMap instance.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Left null, so ClassMaps returns null, and ClassMapColumn also returns null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		#endregion // static

		#region public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		/// <summary>
		/// Wraps the given objects in a typed ListCalendar list; a null argument yields an empty
		/// list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListCalendar> collection = new EntityObjectList<ListCalendar>();
			if (list != null)
			{
				collection.AddRange(list);
			}
			return collection;
		}

		#endregion
		#region public/protected override Type ObjectType, ObjectTypeList, TableName, PrimaryKeyColumns, Columns, Attributes, Relations, LargeProperties, IsView, IsUDFView, ClassMaps ...

		public override Type ObjectType
		{
			get { return typeof(ListCalendar); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ListCalendar>); }
		}

		public override String TableName
		{
			get { return "ListCalendar"; }
		}

		public override String[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		public override String[] Columns
		{
			get { return columns; }
		}

		public override String[] Attributes
		{
			get { return attributes; }
		}

		public override String[] Relations
		{
			get { return relations; }
		}

		public override String[] LargeProperties
		{
			get { return largeProperties; }
		}

		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		public override Boolean IsView
		{
			get { return false; }
		}

		public override Boolean IsUDFView
		{
			get { return false; }
		}

		public override Boolean CustomUpdateCommand
		{
			get { return false; }
		}

		public override Boolean CustomInsertCommand
		{
			get { return false; }
		}

		public override Boolean CustomDeleteCommand
		{
			get { return false; }
		}

		public override String DatabaseSuffix
		{
			get { return ""; }
		}

		public override String ClassMapColumn
		{
			get { return null; }
		}

		public override String[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns null for every name, consistent with the empty uniqueindexes array.
		/// </summary>
		public override String[] GetUniqueIndexColumns(String uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		#endregion
		#region public override GetRelationInfos, GetPkInitializer; protected override WriteBasicSchema, WriteRelations; public override HasColumn, IsRequired/Hidden/LargeProperty, GetPropertyMaxSize/Scale/Precision/DateTimeBehavior/TypeName/Type/RelationInfo, GetXmlPropertyRootName

		protected override IDictionary GetRelationInfos()
		{
			// The capacity of 7 matches the seven entries added below. Each RelationInfo takes the
			// parent type first and the child type second. The first three make ListCalendar the
			// child holding the foreign key; the last four make it the parent of rows keyed by
			// CalendarUid.
			IDictionary relations = new Hashtable(7);
			relations.Add("DefaultServiceSite", new RelationInfo(Factory, typeof(ListServiceSite), typeof(ListCalendar), "ServiceSiteUid", "DefaultServiceSiteUid"));
			relations.Add("PatientCenter", new RelationInfo(Factory, typeof(ListPatientCenter), typeof(ListCalendar), "PatientCenterUid", "PatientCenterUid"));
			relations.Add("DefaultProvider", new RelationInfo(Factory, typeof(Provider), typeof(ListCalendar), "PersonUid", "DefaultProviderUid"));
			relations.Add("AppointmentCalendar", new RelationInfo(Factory, typeof(ListCalendar), typeof(Appointment), "CalendarUid", "CalendarUid", System.Data.Rule.None, System.Data.Rule.None));
			// This is the only relation with a Cascade delete rule, mirroring the Cascade set for
			// the same pair in WriteRelations.
			relations.Add("RelCalendarCalendarTemplateHeadCalendar", new RelationInfo(Factory, typeof(ListCalendar), typeof(RelCalendarCalendarTemplateHead), "CalendarUid", "CalendarUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			relations.Add("ViewCalendarAppointmentsCalendar", new RelationInfo(Factory, typeof(ListCalendar), typeof(ViewCalendarAppointments), "CalendarUid", "CalendarUid", System.Data.Rule.None, System.Data.Rule.None));
			relations.Add("ViewResourceCalendarCalendar", new RelationInfo(Factory, typeof(ListCalendar), typeof(ViewResourceCalendar), "CalendarUid", "CalendarUid", System.Data.Rule.None, System.Data.Rule.None));
			return relations;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// Each new ListCalendar gets a fresh GUID for CalendarUid rather than a
			// database-generated value.
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			// Columns added without an AllowDBNull line keep the DataColumn default; IsRequired is
			// what lists the required properties.
			column = table.Columns.Add("CalendarUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Name", typeof(System.String));
			column = table.Columns.Add("Notes", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PatientCenterUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("StartTime", typeof(System.Int16));
			column = table.Columns.Add("EndTime", typeof(System.Int16));
			column = table.Columns.Add("TimeZone", typeof(System.String));
			column.AllowDBNull = true;
			// DisplayInterval and BookingLevel are Int16 here while GetPropertyTypeName reports
			// TINYINT, whose range 0 to 255 fits in an Int16.
			column = table.Columns.Add("DisplayInterval", typeof(System.Int16));
			column = table.Columns.Add("BookingLevel", typeof(System.Int16));
			column = table.Columns.Add("DefaultProviderUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("DisplayProviderName", typeof(System.Boolean));
			column = table.Columns.Add("DefaultServiceSiteUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("AllowPatientRequest", typeof(System.Boolean));
			column = table.Columns.Add("Color", typeof(System.String));
			column = table.Columns.Add("Inactive", typeof(System.Boolean));
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;

			// Set after all columns exist; ADO.NET then treats CalendarUid as unique and non-null
			// for the key.
			table.PrimaryKey = new DataColumn[] { table.Columns["CalendarUid"] };
		}
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			// Relation names follow the pattern Parent*Child.ChildColumn. The name check keeps
			// repeated calls from adding a duplicate name, which DataRelationCollection rejects.
			// The Contains check skips relations whose other table is not yet in the DataSet,
			// since Tables[...] would return null.
			if (table.DataSet.Relations["ListServiceSite*ListCalendar.DefaultServiceSiteUid"] == null && table.DataSet.Tables.Contains("ListServiceSite"))
			{
				relation = table.DataSet.Relations.Add("ListServiceSite*ListCalendar.DefaultServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["ListCalendar"].Columns["DefaultServiceSiteUid"]);
				// Rule.None on both rules means changing or deleting a service site row does not
				// alter DefaultServiceSiteUid in calendar rows.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListPatientCenter*ListCalendar.PatientCenterUid"] == null && table.DataSet.Tables.Contains("ListPatientCenter"))
			{
				relation = table.DataSet.Relations.Add("ListPatientCenter*ListCalendar.PatientCenterUid", table.DataSet.Tables["ListPatientCenter"].Columns["PatientCenterUid"], table.DataSet.Tables["ListCalendar"].Columns["PatientCenterUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["Provider*ListCalendar.DefaultProviderUid"] == null && table.DataSet.Tables.Contains("Provider"))
			{
				relation = table.DataSet.Relations.Add("Provider*ListCalendar.DefaultProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["ListCalendar"].Columns["DefaultProviderUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListCalendar*Appointment.CalendarUid"] == null && table.DataSet.Tables.Contains("Appointment"))
			{
				// From here on ListCalendar is the parent, so its CalendarUid column is the first
				// argument and the child table's CalendarUid the second.
				relation = table.DataSet.Relations.Add("ListCalendar*Appointment.CalendarUid", table.DataSet.Tables["ListCalendar"].Columns["CalendarUid"], table.DataSet.Tables["Appointment"].Columns["CalendarUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListCalendar*RelCalendarCalendarTemplateHead.CalendarUid"] == null && table.DataSet.Tables.Contains("RelCalendarCalendarTemplateHead"))
			{
				relation = table.DataSet.Relations.Add("ListCalendar*RelCalendarCalendarTemplateHead.CalendarUid", table.DataSet.Tables["ListCalendar"].Columns["CalendarUid"], table.DataSet.Tables["RelCalendarCalendarTemplateHead"].Columns["CalendarUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a ListCalendar row in the DataSet also deletes its
				// RelCalendarCalendarTemplateHead rows, matching the Cascade in GetRelationInfos.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ListCalendar*ViewCalendarAppointments.CalendarUid"] == null && table.DataSet.Tables.Contains("ViewCalendarAppointments"))
			{
				relation = table.DataSet.Relations.Add("ListCalendar*ViewCalendarAppointments.CalendarUid", table.DataSet.Tables["ListCalendar"].Columns["CalendarUid"], table.DataSet.Tables["ViewCalendarAppointments"].Columns["CalendarUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListCalendar*ViewResourceCalendar.CalendarUid"] == null && table.DataSet.Tables.Contains("ViewResourceCalendar"))
			{
				relation = table.DataSet.Relations.Add("ListCalendar*ViewResourceCalendar.CalendarUid", table.DataSet.Tables["ListCalendar"].Columns["CalendarUid"], table.DataSet.Tables["ViewResourceCalendar"].Columns["CalendarUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		/// <summary>
		/// A linear, case-sensitive search: "CalendarUid" returns true, while "calendaruid" or a
		/// relation name such as "PatientCenter" returns false.
		/// </summary>
		public override Boolean HasColumn(String propName)
		{
			foreach (String col in columns)
				if (col == propName)
					return true;
			return false;
		}
		/// <summary>
		/// Eleven properties are required. The seven that return false are ExternalID, Notes,
		/// PatientCenterUid, TimeZone, DefaultProviderUid, DefaultServiceSiteUid and
		/// LastModifiedByUid, the same columns given AllowDBNull in WriteBasicSchema. Unknown names
		/// also return false.
		/// </summary>
		public override Boolean IsRequired(String propName)
		{
			switch (propName)
			{
				case "CalendarUid":
					return true;
				case "Name":
					return true;
				case "StartTime":
					return true;
				case "EndTime":
					return true;
				case "DisplayInterval":
					return true;
				case "BookingLevel":
					return true;
				case "DisplayProviderName":
					return true;
				case "AllowPatientRequest":
					return true;
				case "Color":
					return true;
				case "Inactive":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}
		/// <summary>
		/// Returns false for every name, known or not, so no property is hidden.
		/// </summary>
		public override Boolean IsHidden(String propName)
		{
			return false;
		}
		/// <summary>
		/// Returns false for every name, matching the empty largeProperties array, even for Notes,
		/// whose SQL type is TEXT.
		/// </summary>
		public override Boolean IsLargeProperty(String propName)
		{
			return false;
		}
		/// <summary>
		/// Only the four sized string columns return a length; Notes, the GUIDs, numbers, flags and
		/// dates all return -1. Color is the only fixed-length CHAR column, at 6 characters.
		/// </summary>
		public override int GetPropertyMaxSize(String propName)
		{
			switch (propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 255;
				case "TimeZone":
					return 30;
				case "Color":
					return 6;
				default:
					return -1;
			}
		}
		/// <summary>
		/// Returns -1 for every name because no column is a decimal type.
		/// </summary>
		public override int GetPropertyScale(String propName)
		{
			return -1;
		}
		/// <summary>
		/// Precision is the digit count of the SQL type's largest value: SMALLINT tops out at
		/// 32767, five digits, and TINYINT at 255, three digits. Every other name, including
		/// unknown ones, returns -1.
		/// </summary>
		public override int GetPropertyPrecision(String propName)
		{
			switch (propName)
			{
				case "StartTime":
					return 5;
				case "EndTime":
					return 5;
				case "DisplayInterval":
					return 3;
				case "BookingLevel":
					return 3;
				default:
					return -1;
			}
		}
		/// <summary>
		/// Only LastModifiedDate is marked Local. Every other name returns None, including names
		/// that are not date columns or not columns at all.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
		{
			if (propName == "LastModifiedDate")
				return DateTimeBehavior.Local;
			return DateTimeBehavior.None;
		}
		/// <summary>
		/// Returns SQL Server type names for the eighteen columns. An unknown name throws here,
		/// unlike GetPropertyType, which defers to the base class.
		/// </summary>
		public override String GetPropertyTypeName(String propName)
		{
			switch (propName)
			{
				case "CalendarUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "PatientCenterUid":
					return "UNIQUEIDENTIFIER";
				case "StartTime":
					return "SMALLINT";
				case "EndTime":
					return "SMALLINT";
				case "TimeZone":
					return "VARCHAR";
				case "DisplayInterval":
					return "TINYINT";
				case "BookingLevel":
					return "TINYINT";
				case "DefaultProviderUid":
					return "UNIQUEIDENTIFIER";
				case "DisplayProviderName":
					return "BIT";
				case "DefaultServiceSiteUid":
					return "UNIQUEIDENTIFIER";
				case "AllowPatientRequest":
					return "BIT";
				case "Color":
					return "CHAR";
				case "Inactive":
					return "BIT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		/// <summary>
		/// CLR types mirror WriteBasicSchema column for column. Names outside the eighteen columns
		/// fall through to the base implementation instead of throwing.
		/// </summary>
		public override Type GetPropertyType(String propName)
		{
			switch (propName)
			{
				case "CalendarUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(System.String);
				case "Name":
					return typeof(System.String);
				case "Notes":
					return typeof(System.String);
				case "PatientCenterUid":
					return typeof(System.Guid);
				case "StartTime":
					return typeof(System.Int16);
				case "EndTime":
					return typeof(System.Int16);
				case "TimeZone":
					return typeof(System.String);
				case "DisplayInterval":
					return typeof(System.Int16);
				case "BookingLevel":
					return typeof(System.Int16);
				case "DefaultProviderUid":
					return typeof(System.Guid);
				case "DisplayProviderName":
					return typeof(System.Boolean);
				case "DefaultServiceSiteUid":
					return typeof(System.Guid);
				case "AllowPatientRequest":
					return typeof(System.Boolean);
				case "Color":
					return typeof(System.String);
				case "Inactive":
					return typeof(System.Boolean);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// Only the three foreign-key columns held by ListCalendar return a RelationInfo, built
		/// with the same arguments as their GetRelationInfos entries. A new object is created on
		/// each call. CalendarUid and every other name return null, even though child relations use
		/// CalendarUid.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(String propName)
		{
			if (propName == "DefaultServiceSiteUid")
				return new RelationInfo(Factory, typeof(ListServiceSite), typeof(ListCalendar), "ServiceSiteUid", "DefaultServiceSiteUid");
			if (propName == "PatientCenterUid")
				return new RelationInfo(Factory, typeof(ListPatientCenter), typeof(ListCalendar), "PatientCenterUid", "PatientCenterUid");
			if (propName == "DefaultProviderUid")
				return new RelationInfo(Factory, typeof(Provider), typeof(ListCalendar), "PersonUid", "DefaultProviderUid");
			return null;
		}
		/// <summary>
		/// Throws for every name, including the eighteen known columns, so no property has an XML
		/// root name.
		/// </summary>
		public override String GetXmlPropertyRootName(String propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion
	}
}
