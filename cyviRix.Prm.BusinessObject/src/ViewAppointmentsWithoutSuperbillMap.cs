/*
 * Supplies the mapping metadata for the ViewAppointmentsWithoutSuperbill view: its key, its
 * fourteen columns, one relation to FinancialCenter, and per-property type, size and required
 * lookups. The static arrays are built once and handed out by the overriding properties.
 * WriteBasicSchema builds the matching DataTable columns and key, and WriteRelations then links
 * that table to a FinancialCenter table in the same DataSet when one is present. The per-name
 * lookups are switch statements keyed on the same fourteen names, so adding or renaming a column
 * means touching every list and switch in step.
 */
namespace cyviRix.Prm.BusinessObject {
	using System;
	using Neo.Core;
    using System.Collections.Generic;
	using Neo.Framework;
	using cyviRix.Prm.BusinessObject;
	using System.Data;
	using System.Collections;
	using Neo.Core.Util;
	using System.Collections.Specialized;
	using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	public class ViewAppointmentsWithoutSuperbillMap : EntityMap {

		#region methods

		/// <summary>
		/// Wraps the given entities in a typed list; a null input yields an empty list rather than
		/// null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			EntityObjectList<ViewAppointmentsWithoutSuperbill> col = new EntityObjectList<ViewAppointmentsWithoutSuperbill>();
			if (list != null) {
				col.AddRange(list);
			}
			return col;
		}

		#endregion

		#region properties

		/// <summary>
		/// Single-column key; must agree with the PrimaryKey set at the end of WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "AppointmentUid" };

		/// <summary>
		/// Holds the same fourteen names, in the same order, as attributes below; HasColumn
		/// searches this array.
		/// </summary>
		private static readonly string[] columns = new string[] {
				"AppointmentUid", 
				"AppointmentStatusUid", 
				"PatientUid", 
				"AccountUid", 
				"CalendarUid", 
				"ServiceSiteUid", 
				"ProviderUid", 
				"StartDateTime", 
				"CalendarName", 
				"ApptStatus", 
				"ServiceSiteName", 
				"PatientName", 
				"ProviderName", 
				"FinancialCenterUid"
		};

		private static readonly string[] attributes = new string[] {
				"AppointmentUid", 
				"AppointmentStatusUid", 
				"PatientUid", 
				"AccountUid", 
				"CalendarUid", 
				"ServiceSiteUid", 
				"ProviderUid", 
				"StartDateTime", 
				"CalendarName", 
				"ApptStatus", 
				"ServiceSiteName", 
				"PatientName", 
				"ProviderName", 
				"FinancialCenterUid"
		};

		/// <summary>
		/// The one relation name, reused as the key in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[] { "FinancialCenter" };

		/// <summary>
		/// Empty arrays rather than null, so callers can enumerate them without a null check.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] { };

		private static readonly string[] largeProperties = new string[] { };

		private static readonly StringDictionary extendedProperties = new StringDictionary();

		private static readonly IDictionary<object, Type> classMaps;

		public override Type ObjectType {
			get {
				return typeof(ViewAppointmentsWithoutSuperbill);
			}
		}

		public override Type ObjectTypeList {
			get {
				return typeof(EntityObjectList<ViewAppointmentsWithoutSuperbill>);
			}
		}

		public override string TableName {
			get {
				return "ViewAppointmentsWithoutSuperbill";
			}
		}

		public override string[] PrimaryKeyColumns {
			get {
				return pkcolumns;
			}
		}

		public override string[] Columns {
			get {
				return columns;
			}
		}

		public override string[] Attributes {
			get {
				return attributes;
			}
		}

		public override string[] Relations {
			get {
				return relations;
			}
		}

		public override string[] LargeProperties {
			get {
				return largeProperties;
			}
		}

		public override IDictionary<object, Type> ClassMaps {
			get {
				return classMaps;
			}
		}

		/// <summary>
		/// Reports the mapped object as a view rather than a table; the Custom*Command flags below
		/// are all false.
		/// </summary>
		public override bool IsView {
			get {
				return true;
			}
		}

		public override bool IsUDFView {
			get {
				return false;
			}
		}

		public override bool CustomUpdateCommand {
			get {
				return false;
			}
		}

		public override bool CustomInsertCommand {
			get {
				return false;
			}
		}

		public override bool CustomDeleteCommand {
			get {
				return false;
			}
		}

		public override string DatabaseSuffix {
			get {
				return string.Empty;
			}
		}

		public override string ClassMapColumn {
			get {
				return null;
			}
		}

		public override string[] UniqueIndexes {
			get {
				return uniqueindexes;
			}
		}

		/// <summary>
		/// Returns null for any name, consistent with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			return null;
		}

		public override StringDictionary ExtendedProperties {
			get {
				return extendedProperties;
			}
		}

		/// <summary>
		/// Builds a one-entry table keyed "FinancialCenter", joining FinancialCenterUid on both
		/// sides; a new Hashtable is made on every call.
		/// </summary>
		protected override IDictionary GetRelationInfos() {
			IDictionary infos = new Hashtable(1);
			infos.Add("FinancialCenter", new RelationInfo(Factory, typeof(FinancialCenter), typeof(ViewAppointmentsWithoutSuperbill), "FinancialCenterUid", "FinancialCenterUid"));
			return infos;
		}

		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}

		#endregion

		#region IXmlMap Members

		/// <summary>
		/// Columns that never set AllowDBNull keep the DataColumn default, which also allows nulls,
		/// so CalendarUid, CalendarName, ApptStatus and FinancialCenterUid are nullable here; their
		/// required status lives only in IsRequired.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn column;

			//
			// table: ViewAppointmentsWithoutSuperbill
			//
			column = table.Columns.Add("AppointmentUid", typeof(Guid));
			column.Unique = true;
			column = table.Columns.Add("AppointmentStatusUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("PatientUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("AccountUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("CalendarUid", typeof(Guid));
			column = table.Columns.Add("ServiceSiteUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ProviderUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("StartDateTime", typeof(DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("CalendarName", typeof(string));
			column = table.Columns.Add("ApptStatus", typeof(string));
			column = table.Columns.Add("ServiceSiteName", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("PatientName", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("ProviderName", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("FinancialCenterUid", typeof(Guid));

			// Must run after the columns are added; making AppointmentUid the key also makes it
			// unique and non-null in the DataTable.
			table.PrimaryKey = new DataColumn[] { table.Columns["AppointmentUid"] };
		}

		/// <summary>
		/// Requires the table to already belong to a DataSet, since table.DataSet is dereferenced
		/// without a check.
		/// </summary>
		protected override void WriteRelations(DataTable table) {
			DataRelation relation;

			// The name lookup returns null when absent, so a second call adds nothing, and the
			// relation is skipped entirely when no FinancialCenter table has been loaded.
			if ((table.DataSet.Relations["FinancialCenter*ViewAppointmentsWithoutSuperbill.FinancialCenterUid"] == null) && (table.DataSet.Tables.Contains("FinancialCenter"))) {
				relation = table.DataSet.Relations.Add("FinancialCenter*ViewAppointmentsWithoutSuperbill.FinancialCenterUid", table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"], table.DataSet.Tables["ViewAppointmentsWithoutSuperbill"].Columns["FinancialCenterUid"]);
				// Rule.None stops updates and deletes of a FinancialCenter row from cascading into
				// these view rows.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// Linear, case-sensitive match against columns; a null or differently cased name returns
		/// false.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach (string column in columns) {
				if (column == propName) { return true; }
			}
			return false;
		}

		/// <summary>
		/// Only these five names are required; any other name, known or not, returns false.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch (propName) {
				case "AppointmentUid":
					return true;
				case "CalendarUid":
					return true;
				case "CalendarName":
					return true;
				case "ApptStatus":
					return true;
				case "FinancialCenterUid":
					return true;
				default:
					return false;
			}
		}

		public override bool IsHidden(string propName) {
			switch (propName) {
				default:
					return false;
			}
		}

		public override bool IsLargeProperty(string propName) {
			switch (propName) {
				default:
					return false;
			}
		}

		/// <summary>
		/// Only the five string columns have a limit, for example PatientName gives 102; Guid and
		/// DateTime columns and unknown names give -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch (propName) {
				case "CalendarName":
					return 255;
				case "ApptStatus":
					return 50;
				case "ServiceSiteName":
					return 50;
				case "PatientName":
					return 102;
				case "ProviderName":
					return 250;
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(string propName) {
			switch (propName) {
				default:
					return -1;
			}
		}

		public override int GetPropertyPrecision(string propName) {
			switch (propName) {
				default:
					return -1;
			}
		}

		/// <summary>
		/// Both branches return None, so every name, StartDateTime included, gets None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch (propName) {
				case "StartDateTime":
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws ApplicationException instead of deferring
		/// to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch (propName) {
				case "AppointmentUid":
					return "UNIQUEIDENTIFIER";
				case "AppointmentStatusUid":
					return "UNIQUEIDENTIFIER";
				case "PatientUid":
					return "UNIQUEIDENTIFIER";
				case "AccountUid":
					return "UNIQUEIDENTIFIER";
				case "CalendarUid":
					return "UNIQUEIDENTIFIER";
				case "ServiceSiteUid":
					return "UNIQUEIDENTIFIER";
				case "ProviderUid":
					return "UNIQUEIDENTIFIER";
				case "StartDateTime":
					return "DATETIME";
				case "CalendarName":
					return "VARCHAR";
				case "ApptStatus":
					return "VARCHAR";
				case "ServiceSiteName":
					return "VARCHAR";
				case "PatientName":
					return "VARCHAR";
				case "ProviderName":
					return "VARCHAR";
				case "FinancialCenterUid":
					return "UNIQUEIDENTIFIER";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Mirrors GetPropertyTypeName with CLR types; any other name is passed to the base
		/// implementation.
		/// </summary>
		public override Type GetPropertyType(string propName) {
			switch (propName) {
				case "AppointmentUid":
					return typeof(Guid);
				case "AppointmentStatusUid":
					return typeof(Guid);
				case "PatientUid":
					return typeof(Guid);
				case "AccountUid":
					return typeof(Guid);
				case "CalendarUid":
					return typeof(Guid);
				case "ServiceSiteUid":
					return typeof(Guid);
				case "ProviderUid":
					return typeof(Guid);
				case "StartDateTime":
					return typeof(DateTime);
				case "CalendarName":
					return typeof(string);
				case "ApptStatus":
					return typeof(string);
				case "ServiceSiteName":
					return typeof(string);
				case "PatientName":
					return typeof(string);
				case "ProviderName":
					return typeof(string);
				case "FinancialCenterUid":
					return typeof(Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Only FinancialCenterUid carries a relation, built with the same arguments as in
		/// GetRelationInfos; a new instance is made per call and every other name returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			switch (propName) {
				case "FinancialCenterUid":
					return new RelationInfo(Factory, typeof(FinancialCenter), typeof(ViewAppointmentsWithoutSuperbill), "FinancialCenterUid", "FinancialCenterUid");
				default:
					return null;
			}
		}

		/// <summary>
		/// Throws for every name, since no property here maps to an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		#endregion
	}
}
