/*
 * Describes how RelPerformProcedurePatientProcedureHistory rows map to their table and to two
 * parent tables. Static name arrays back the metadata properties, and per-property switches report
 * the CLR type, SQL type and whether a value is required. WriteBasicSchema builds the DataTable's
 * Guid and DateTime columns and its primary key. WriteRelations then adds foreign-key links to
 * PatientProcedureHistory and VisitProcedure, but only when those tables are already in the same
 * DataSet. GetRelationInfos and GetPropertyRelationInfo describe the same two links. Column names
 * are repeated across the arrays, the switches and the schema code, so renaming a column means
 * editing each of those places.
 */
namespace cyviRix.Prm.BusinessObject {
	using System;
 using System.Diagnostics.CodeAnalysis;
 using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Data;
	using System.Xml.Serialization;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	/// <summary>
	/// Description of RelPerformProcedurePatientProcedureHistoryMap.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="generated code")]
	[ExcludeFromCodeCoverage]
	public class RelPerformProcedurePatientProcedureHistoryMap : EntityMap
	{
		/// <summary>
		/// The single Guid key column; WriteBasicSchema makes it the DataTable primary key, and
		/// GetPkInitializer supplies a fresh Guid for it on new objects.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "RelPerformProcedurePatientProcedureHistoryUid"};
		/// <summary>
		/// Columns and attributes hold the same five names in the same order; HasColumn searches
		/// this array.
		/// </summary>
		private static readonly string[] columns = new string[] { "RelPerformProcedurePatientProcedureHistoryUid", "PatientProcedureHistoryUid", "VisitProcedureUid", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] attributes = new string[] { "RelPerformProcedurePatientProcedureHistoryUid", "PatientProcedureHistoryUid", "VisitProcedureUid", "LastModifiedByUid", "LastModifiedDate"};
		/// <summary>
		/// These names are the keys that GetRelationInfos adds to its Hashtable, so both lists must
		/// use the same spelling.
		/// </summary>
		private static readonly string[] relations = new string[] { "PatientProcedureHistory", "VisitProcedure"};
		private static readonly string[] uniqueindexes = new string[] { };

		private static readonly string[] largeProperties = new string[0];

		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Null, together with a null ClassMapColumn, means rows of this table are not split into
		/// subtypes by a discriminator column.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Description of CreateEntityList.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
			var result = new EntityObjectList<RelPerformProcedurePatientProcedureHistory>();
			if (list != null)
			{
				result.AddRange(list);
			}
			return result;
		}
		/// <summary>
		/// Description of ObjectType.
		/// </summary>
		public override Type ObjectType {
			get {	return typeof(RelPerformProcedurePatientProcedureHistory); }
		}
		/// <summary>
		/// Description of ObjectTypeList.
		/// </summary>
		public override Type ObjectTypeList {
			get {	return typeof(EntityObjectList<RelPerformProcedurePatientProcedureHistory>); }
		}
		/// <summary>
		/// Description of TableName.
		/// </summary>
		public override string TableName {
			// WriteRelations looks this table up in the DataSet by the same literal string, so the
			// two must stay identical.
			get {	return "RelPerformProcedurePatientProcedureHistory"; }
		}
		/// <summary>
		/// Description of PrimaryKeyColumns.
		/// </summary>
		public override string[] PrimaryKeyColumns {
			get { return pkcolumns; }
		}
		/// <summary>
		/// Description of Columns.
		/// </summary>
		public override string[] Columns {
			get { return columns; }
		}
		/// <summary>
		/// Description of Attributes.
		/// </summary>
		public override string[] Attributes {
			get { return attributes; }
		}
		/// <summary>
		/// Description of Relations.
		/// </summary>
		public override string[] Relations {
			get { return relations; }
		}
		/// <summary>
		/// Description of LargeProperties.
		/// </summary>
		public override string[] LargeProperties {
			get { return largeProperties; }
		}
		/// <summary>
		/// Description of ClassMaps.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps {
			get { return classMaps; }
		}
		/// <summary>
		/// Description of IsView.
		/// </summary>
		public override bool IsView {
			get {	return false; }
		}
		/// <summary>
		/// Description of IsUDFView.
		/// </summary>
		public override bool IsUDFView {
			get {	return false; }
		}
		/// <summary>
		/// Description of CustomUpdateCommand.
		/// </summary>
		public override bool CustomUpdateCommand {
			get {	return false; }
		}
		/// <summary>
		/// Description of CustomInsertCommand.
		/// </summary>
		public override bool CustomInsertCommand {
			get {	return false; }
		}
		/// <summary>
		/// Description of CustomDeleteCommand.
		/// </summary>
		public override bool CustomDeleteCommand {
			get {	return false; }
		}
		/// <summary>
		/// Description of DatabaseSuffix.
		/// </summary>
		public override string DatabaseSuffix {
			get { return ""; }
		}
		/// <summary>
		/// Description of ClassMapColumn.
		/// </summary>
		public override string ClassMapColumn {
			get { return null ; }
		}
		/// <summary>
		/// Description of UniqueIndexes.
		/// </summary>
		public override string[] UniqueIndexes {
			get { return uniqueindexes;}
		}
		/// <summary>
		/// Description of GetUniqueIndexColumns.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			// Returns null for every index name, in line with the empty uniqueindexes array.
			return null;
		}
		/// <summary>
		/// Description of ExtendedProperties.
		/// </summary>
		public override StringDictionary ExtendedProperties {
			get { return extendedProperties;}
		}

		/// <summary>
		/// Description of GetRelationInfos.
		/// </summary>
		protected override IDictionary GetRelationInfos() {
			// Capacity 2 matches the two relations. Each RelationInfo pairs the parent type's key
			// column with the column of the same name on this entity.
			IDictionary relations = new Hashtable(2);

			relations.Add("PatientProcedureHistory", new RelationInfo(Factory, typeof(PatientProcedureHistory), typeof(RelPerformProcedurePatientProcedureHistory), "PatientProcedureHistoryUid" , "PatientProcedureHistoryUid"));
			relations.Add("VisitProcedure", new RelationInfo(Factory, typeof(VisitProcedure), typeof(RelPerformProcedurePatientProcedureHistory), "VisitProcedureUid" , "VisitProcedureUid"));

			return relations;
		}
		/// <summary>
		/// Description of GetPkInitializer.
		/// </summary>
		public override IPkInitializer GetPkInitializer() {
			// New objects get their key from a newly generated Guid, not from the database.
			return new NewGuidPkInitializer();
		}
		/// <summary>
		/// Description of WriteBasicSchema.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
			// Unique plus the PrimaryKey assignment below make this column the row identity. The
			// other columns are not marked non-nullable here; IsRequired is what reports them as
			// required.
			DataColumn tmpColumn = table.Columns.Add("RelPerformProcedurePatientProcedureHistoryUid", typeof(Guid));
			tmpColumn.Unique = true;
			tmpColumn = table.Columns.Add("PatientProcedureHistoryUid", typeof(Guid));
			tmpColumn = table.Columns.Add("VisitProcedureUid", typeof(Guid));
			tmpColumn = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			tmpColumn.AllowDBNull = true;
			tmpColumn = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			table.PrimaryKey = new DataColumn[] {
				table.Columns["RelPerformProcedurePatientProcedureHistoryUid"]};

		}

		/// <summary>
		/// Description of WriteRelations.
		/// </summary>
		protected override void WriteRelations(DataTable table) {
			// The relation name has the form "Parent*Child.Column". Checking for that name first
			// lets this method run again without a duplicate-name error. When the parent table is
			// not yet in the DataSet, this call skips the relation entirely.
			if (table.DataSet.Relations["PatientProcedureHistory*RelPerformProcedurePatientProcedureHistory.PatientProcedureHistoryUid"] == null
				&& table.DataSet.Tables.Contains("PatientProcedureHistory"))
			{
				var tmpRelation = table.DataSet.Relations.Add("PatientProcedureHistory*RelPerformProcedurePatientProcedureHistory.PatientProcedureHistoryUid" , table.DataSet.Tables["PatientProcedureHistory"].Columns["PatientProcedureHistoryUid"], table.DataSet.Tables["RelPerformProcedurePatientProcedureHistory"].Columns["PatientProcedureHistoryUid"]);
				// UpdateRule None means changing a parent key does not rewrite child rows.
				// DeleteRule Cascade means deleting a parent row in the DataSet also deletes its
				// link rows here.
				tmpRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				tmpRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["VisitProcedure*RelPerformProcedurePatientProcedureHistory.VisitProcedureUid"] == null
				&& table.DataSet.Tables.Contains("VisitProcedure"))
			{
				var tmpRelation = table.DataSet.Relations.Add("VisitProcedure*RelPerformProcedurePatientProcedureHistory.VisitProcedureUid" , table.DataSet.Tables["VisitProcedure"].Columns["VisitProcedureUid"], table.DataSet.Tables["RelPerformProcedurePatientProcedureHistory"].Columns["VisitProcedureUid"]);
				tmpRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				tmpRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

		}
		/// <summary>
		/// Description of HasColumn.
		/// </summary>
		public override bool HasColumn(string propName) {
			// Uses a case-sensitive linear match, so "visitprocedureuid" returns false even though
			// "VisitProcedureUid" returns true.
			foreach (var item in Columns) {
				if (item == propName)
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Description of IsRequired.
		/// </summary>
		public override bool IsRequired(string propName) {

			// LastModifiedByUid and any unknown name fall to the default and are reported as not
			// required.
			switch (propName) {
				case "RelPerformProcedurePatientProcedureHistoryUid" : return true;
				case "PatientProcedureHistoryUid" : return true;
				case "VisitProcedureUid" : return true;
				case "LastModifiedDate" : return true;
			default : return false;
			}
		}
		/// <summary>
		/// Description of IsHidden.
		/// </summary>
		public override bool IsHidden(string propName) {

			// No property is hidden; every name, known or not, returns false.
			switch (propName) {
			default : return false;
			}
		}
		/// <summary>
		/// Description of IsLargeProperty.
		/// </summary>
		public override bool IsLargeProperty(string propName) {

			switch (propName) {
			default : return false;
			}
		}
		/// <summary>
		/// Description of GetPropertyMaxSize.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {

			// Every name, including unknown ones, gets the same -1, and the scale and precision
			// methods below do the same.
			switch (propName) {
			default : return -1;
			}
		}
		/// <summary>
		/// Description of GetPropertyScale.
		/// </summary>
		public override int GetPropertyScale(string propName) {

			switch (propName) {
			default : return -1;
			}
		}
		/// <summary>
		/// Description of GetPropertyPrecision.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {

			switch (propName) {
			default : return -1;
			}
		}
		/// <summary>
		/// Description of GetPropertyDateTimeBehavior.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {

			// Both branches return None, so LastModifiedDate gets no special date-time behavior
			// here.
			switch (propName) {
				case "LastModifiedDate" : return DateTimeBehavior.None;
			default : return DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// Description of GetPropertyTypeName.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {

			// An unknown name throws ApplicationException, whereas GetPropertyType hands unknown
			// names to the base class.
			switch (propName) {
				case "RelPerformProcedurePatientProcedureHistoryUid" : return "UNIQUEIDENTIFIER";
				case "PatientProcedureHistoryUid" : return "UNIQUEIDENTIFIER";
				case "VisitProcedureUid" : return "UNIQUEIDENTIFIER";
				case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
				case "LastModifiedDate" : return "DATETIME";
			default : throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Description of GetPropertyType.
		/// </summary>
		public override Type GetPropertyType(string propName) {

			switch (propName) {
				case "RelPerformProcedurePatientProcedureHistoryUid" : return typeof(System.Guid);
				case "PatientProcedureHistoryUid" : return typeof(System.Guid);
				case "VisitProcedureUid" : return typeof(System.Guid);
				case "LastModifiedByUid" : return typeof(System.Guid);
				case "LastModifiedDate" : return typeof(DateTime);
			default : return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Description of GetPropertyRelationInfo.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			// Only the two foreign-key columns have relation info. Each call builds a new
			// RelationInfo with the same arguments used in GetRelationInfos, and any other name
			// gives null.
			if (propName == "PatientProcedureHistoryUid")
				return new RelationInfo(Factory, typeof(PatientProcedureHistory), typeof(RelPerformProcedurePatientProcedureHistory), "PatientProcedureHistoryUid", "PatientProcedureHistoryUid");
			if (propName == "VisitProcedureUid")
				return new RelationInfo(Factory, typeof(VisitProcedure), typeof(RelPerformProcedurePatientProcedureHistory), "VisitProcedureUid", "VisitProcedureUid");

			return null;
		}
		/// <summary>
		/// Description of GetXmlPropertyRootName.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {

			// Throws for every name, including the five mapped columns.
			throw new ApplicationException("Unable to find property " + propName);
		}

	} // end of RelPerformProcedurePatientProcedureHistoryMap
} // end of namespace cyviRix.Prm.BusinessObject
