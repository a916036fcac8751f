/*
 * Maps immunization history records between ImmunizationHistory entity objects, an ADO.NET
 * DataTable and the ImmunizationHistory database table, by overriding the EntityMap members that
 * the framework queries. Fixed metadata lives in static readonly arrays shared by every instance,
 * and the properties return those arrays. Per-column questions such as database type, CLR type,
 * maximum length, required flag and UTC handling are answered by case-sensitive switches on the
 * column name. WriteBasicSchema adds the 48 columns and the key, and WriteRelations then links
 * them to tables already in the same DataSet, so the schema must be written first.
 */
#region Using
using System;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;
#endregion

namespace cyviRix.Prm.BusinessObject {

	/// <summary>
	/// Every per-property answer below is keyed by the exact column name. The same 48 names recur
	/// in columns, attributes, WriteBasicSchema, GetPropertyTypeName and GetPropertyType, so adding
	/// or renaming a column means editing each of these together. ExcludeFromCodeCoverage keeps
	/// coverage tools from counting this class, and the SuppressMessage silences the class-coupling
	/// warning raised by the many entity types it references.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Suppress")]
	[ExcludeFromCodeCoverage]
	public class ImmunizationHistoryMap : EntityMap {

		/// <summary>
		/// Create Entity List 
		/// </summary>
		/// <param name="list">Entity Object List</param>
		/// <returns>List of Entity Object</returns>
		public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list ) {
			// The list is built as the concrete type that ObjectTypeList reports, so the two stay
			// in step.
			EntityObjectList<ImmunizationHistory> genericList = new EntityObjectList<ImmunizationHistory> ();
			// A null input yields an empty list rather than null, so callers can enumerate the
			// result without checking it first.
			if( list != null ) {
				genericList.AddRange( list );
			}
			return genericList;
		}

		/// <summary>
		/// Get the Object Type
		/// </summary>
		public override Type ObjectType { 
			get {
				// The same entity type is used by CreateEntityList and as the child type in
				// sixteen of the seventeen RelationInfo entries.
				return typeof(ImmunizationHistory);
			}
		}

		/// <summary>
		/// Get the Object Type List
		/// </summary>
		public override Type ObjectTypeList {
			get {
				return typeof(EntityObjectList<ImmunizationHistory>);
			}
		}

		/// <summary>
		/// Table Name
		/// </summary>
		public override string TableName {
			get {
				// WriteRelations looks this table up by the literal name ImmunizationHistory
				// rather than through this property, so a rename here must be repeated in every
				// relation block there.
				return "ImmunizationHistory";
			}
		}

		/// <summary>
		/// Columns that are primary key fields
		/// </summary>
		public override string[] PrimaryKeyColumns {
			get {
				// Returns the shared static array itself rather than a copy, so callers must treat
				// it as read-only because every instance hands out the same array.
				return pkcolumns;
			}
		}

		/// <summary>
		/// Columns
		/// </summary>
		public override string[] Columns {
			get {
				// Holds the same 48 names, in the same order, as attributes and as the columns
				// WriteBasicSchema adds. HasColumn scans this array.
				return columns;
			}
		}

		/// <summary>
		/// Attributes
		/// </summary>
		public override string[] Attributes {
			get {
				// Identical to columns: every column is exposed as an attribute and no attribute
				// lacks a column.
				return attributes;
			}
		}

		/// <summary>
		/// Relations
		/// </summary>
		public override string[] Relations {
			get {
				// Each of these 17 names has a matching key in the dictionary that
				// GetRelationInfos builds, so the two lists must change together.
				return relations;
			}
		}

		/// <summary>
		/// Large Properties
		/// </summary>
		public override string[] LargeProperties {
			get {
				// The array is empty, which is consistent with IsLargeProperty answering false for
				// every name.
				return largeProperties;
			}
		}

		/// <summary>
		/// Class Maps
		/// </summary>
		public override IDictionary<object, Type> ClassMaps {
			get {
				// Returns null, not an empty dictionary, matching ClassMapColumn returning null,
				// so a reader of this property must handle null.
				return classMaps;
			}
		}

		/// <summary>
		/// Is View
		/// </summary>
		public override bool IsView {
			get {
				return false;
			}
		}

		/// <summary>
		/// Is a UDF View
		/// </summary>
		public override bool IsUDFView {
			get {
				return false;
			}
		}

		/// <summary>
		/// Use Custom Update Command
		/// </summary>
		public override bool CustomUpdateCommand {
			get {
				return false;
			}
		}

		/// <summary>
		/// Use Custom Insert Command
		/// </summary>
		public override bool CustomInsertCommand {
			get {
				return false;
			}
		}

		/// <summary>
		/// Use Custom Delete Command
		/// </summary>
		public override bool CustomDeleteCommand {
			get {
				return false;
			}
		}

		/// <summary>
		/// Database Suffix
		/// </summary>
		public override string DatabaseSuffix {
			get {
				return "";
			}
		}

		/// <summary>
		/// Class Map Column
		/// </summary>
		public override string ClassMapColumn {
			get {
				return null;
			}
		}

		/// <summary>
		/// Unique Indexes
		/// </summary>
		public override string[] UniqueIndexes {
			get {
				// Empty, and GetUniqueIndexColumns returns null, so the map declares no unique
				// index; uniqueness of the key comes from the DataTable schema.
				return uniqueindexes;
			}
		}


		/// <summary>
		/// Get Unique Index Columns
		/// </summary>
		/// <param name="uniqueIndex">Unique Index</param>
		/// <returns>Unique Index Columns</returns>
		public override string[] GetUniqueIndexColumns( string uniqueIndex ) {
			// Returns null for every argument, including names that are not in uniqueindexes,
			// rather than throwing.
			return null;
		}

		/// <summary>
		/// Get Extended Properties
		/// </summary>
		public override StringDictionary ExtendedProperties {
			get {
				// Returns a single static StringDictionary that starts empty, so an entry added
				// through this property is visible to every instance of the map.
				return extendedProperties;
			}
		}

		/// <summary>
		/// Relation Infos
		/// </summary>
		/// <returns>Relation Info</returns>
		protected override IDictionary GetRelationInfos() {
			// The capacity of 17 matches the seventeen entries added below. Hashtable.Add throws
			// ArgumentException on a repeated key, so each relation name must be unique and must
			// also appear in the relations array.
			IDictionary relations = new Hashtable (17);

			// In each entry, the first type and first column are the parent side and the second
			// pair are the child side, matching WriteRelations. For example,
			// ListImmzCompletion.ImmzCompletionUid is the parent of
			// ImmunizationHistory.ImmzCompletionUid.
			relations.Add( "ImmzCompletion", new RelationInfo (base.Factory, typeof(ListImmzCompletion), typeof(ImmunizationHistory), "ImmzCompletionUid", "ImmzCompletionUid") );

			relations.Add( "ImmzHistorySource", new RelationInfo (base.Factory, typeof(ListImmzHistorySource), typeof(ImmunizationHistory), "ImmzHistorySourceUid", "ImmzHistorySourceUid") );

			relations.Add( "ImmzReaction", new RelationInfo (base.Factory, typeof(ListImmzReaction), typeof(ImmunizationHistory), "ImmzReactionUid", "ImmzReactionUid") );

			relations.Add( "ImmzRefusal", new RelationInfo (base.Factory, typeof(ListImmzRefusal), typeof(ImmunizationHistory), "ImmzRefusalUid", "ImmzRefusalUid") );

			relations.Add( "ImmzReminderRecall", new RelationInfo (base.Factory, typeof(ListImmzReminderRecall), typeof(ImmunizationHistory), "ImmzReminderRecallUid", "ImmzReminderRecallUid") );

			relations.Add( "TypeofVaccine", new RelationInfo (base.Factory, typeof(ListTypeofVaccine), typeof(ImmunizationHistory), "TypeofVaccineUid", "TypeofVaccineUid") );

			relations.Add( "Vaccine", new RelationInfo (base.Factory, typeof(ListVaccine), typeof(ImmunizationHistory), "VaccineUid", "VaccineUid") );

			relations.Add( "VaccineFundingSource", new RelationInfo (base.Factory, typeof(ListVaccineFundingSource), typeof(ImmunizationHistory), "VaccineFundingSourceUid", "VaccineFundingSourceUid") );

			relations.Add( "VaccineMfr", new RelationInfo (base.Factory, typeof(ListVaccineMfr), typeof(ImmunizationHistory), "VaccineMfrUid", "VaccineMfrUid") );

			relations.Add( "VaccineRoute", new RelationInfo (base.Factory, typeof(ListVaccineRoute), typeof(ImmunizationHistory), "VaccineRouteUid", "VaccineRouteUid") );

			relations.Add( "VaccineSite", new RelationInfo (base.Factory, typeof(ListVaccineSite), typeof(ImmunizationHistory), "VaccineSiteUid", "VaccineSiteUid") );

			relations.Add( "VFCEligibility", new RelationInfo (base.Factory, typeof(ListVFCEligibility), typeof(ImmunizationHistory), "VFCEligibilityUid", "VFCEligibilityUid") );

			// Here the column names differ: Patient.PersonUid is the parent key and PatientUid is
			// the child column. Vaccinator uses the same PersonUid key on UserPRM against
			// VaccinatorUid.
			relations.Add( "Patient", new RelationInfo (base.Factory, typeof(Patient), typeof(ImmunizationHistory), "PersonUid", "PatientUid") );

			relations.Add( "Vaccinator", new RelationInfo (base.Factory, typeof(UserPRM), typeof(ImmunizationHistory), "PersonUid", "VaccinatorUid") );

			relations.Add( "Visit", new RelationInfo (base.Factory, typeof(Visit), typeof(ImmunizationHistory), "VisitUid", "VisitUid") );

			relations.Add( "VisitProcedure", new RelationInfo (base.Factory, typeof(VisitProcedure), typeof(ImmunizationHistory), "VisitProcedureUid", "VisitProcedureUid") );

			// This is the one entry where ImmunizationHistory is the parent and ImmzCPII rows hold
			// ImmunizationHistoryUid. It alone passes Rule.None for both rules.
			// GetPropertyRelationInfo has no case for it, because no column of this table is its
			// foreign key.
			relations.Add( "ImmzCPIIImmunizationHistory", new RelationInfo (base.Factory, typeof(ImmunizationHistory), typeof(ImmzCPII), "ImmunizationHistoryUid", "ImmunizationHistoryUid", Rule.None, Rule.None) );

			return relations;
		}

		/// <summary>
		/// Get the Primary Key Initializer
		/// </summary>
		/// <returns>Primary Key Initializer</returns>
		public override IPkInitializer GetPkInitializer(){
			// Returns a new initializer on each call for the single key column,
			// ImmunizationHistoryUid, which is typed Guid both in the schema and in
			// GetPropertyType.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Write the basic schema
		/// </summary>
		/// <param name="table">Data Table</param>
		protected override void WriteBasicSchema( DataTable table ) {
			// Column order and types follow the columns array. Several columns are held in the
			// table as DateTime or String even though GetPropertyType reports NeoDate, PrmDateTime
			// or TimeFrame for them.
			DataColumn newColumn;

			newColumn = table.Columns.Add("ImmunizationHistoryUid" , typeof(System.Guid));
			// Unique adds a UniqueConstraint on the key column before the primary key is set at
			// the end of this method.
			newColumn.Unique = true;
			// PatientUid has no AllowDBNull line. The same holds for PatientRefused, IsDelete and
			// LastModifiedDate; with ImmunizationHistoryUid these are exactly the five names for
			// which IsRequired returns true.
			newColumn = table.Columns.Add("PatientUid" , typeof(System.Guid));
			newColumn = table.Columns.Add("VaccineUid" , typeof(System.Guid));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("VaccineName" , typeof(System.String));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("TypeofVaccineUid" , typeof(System.Guid));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("TypeofVaccineName" , typeof(System.String));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("VaccineDose" , typeof(System.String));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("VaccineUnits" , typeof(System.String));
			newColumn.AllowDBNull = true;
			// This column is held as DateTime in the table but reported as PrmDateTime by
			// GetPropertyType and as PRMDATETIMEUNCONVERTED by GetPropertyTypeName.
			// GetPropertyDateTimeBehavior gives it None, not Utc.
			newColumn = table.Columns.Add("AdministeredDateTime" , typeof(System.DateTime));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("AdministeredDateName" , typeof(System.String));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("VaccineSiteUid" , typeof(System.Guid));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("VaccineSiteName" , typeof(System.String));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("VaccineRouteUid" , typeof(System.Guid));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("VaccineRouteName" , typeof(System.String));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("VaccineFundingSourceUid" , typeof(System.Guid));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("VaccineFundingSourceName" , typeof(System.String));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("VFCEligibilityUid" , typeof(System.Guid));
			newColumn.AllowDBNull = true;
			// DateOnVIS, ExpirationDate, DateVISGiven, InactiveDate and
			// HistoryAdministeredFuzzyDate are DateTime here, NeoDate as properties and DATE in
			// the database.
			newColumn = table.Columns.Add("DateOnVIS" , typeof(System.DateTime));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("DateOnVISName" , typeof(System.String));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("ExpirationDate" , typeof(System.DateTime));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("ExpirationDateName" , typeof(System.String));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("VaccineMfrUid" , typeof(System.Guid));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("VaccineMfrName" , typeof(System.String));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("VaccineLotNo" , typeof(System.String));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("DateVISGiven" , typeof(System.DateTime));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("DateVISGivenName" , typeof(System.String));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("Initials" , typeof(System.String));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("Notes" , typeof(System.String));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("VisitProcedureUid" , typeof(System.Guid));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("VaccinatorUid" , typeof(System.Guid));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("VisitUid" , typeof(System.Guid));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("ImmzHistorySourceUid" , typeof(System.Guid));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("ImmzReminderRecallUid" , typeof(System.Guid));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("ImmzRefusalUid" , typeof(System.Guid));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("ImmzCompletionUid" , typeof(System.Guid));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("ImmzReactionUid" , typeof(System.Guid));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("PatientRefused" , typeof(System.Boolean));
			newColumn = table.Columns.Add("CyvirixAccessionNumber" , typeof(System.String));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("OriginCreateTime" , typeof(System.DateTime));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("InactiveDate" , typeof(System.DateTime));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("IsDelete" , typeof(System.Boolean));
			// The TimeFrame property is kept in the table as a string. GetPropertyTypeName calls
			// it XML, and GetXmlPropertyRootName supplies its root element name; it is the only
			// property with one.
			newColumn = table.Columns.Add("HistoryAdministeredDate" , typeof(System.String));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("HistoryAdministeredFuzzyDate" , typeof(System.DateTime));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("VXUSentDateTime" , typeof(System.DateTime));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("LastModifiedByUid" , typeof(System.Guid));
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add("LastModifiedDate" , typeof(System.DateTime));
			newColumn = table.Columns.Add("NDC11" , typeof(System.String));
			newColumn.AllowDBNull = true;
			// The primary key is set on ImmunizationHistoryUid after this last add. It must follow
			// the adds, because a lookup by name returns null for a column that has not been
			// created yet.
			newColumn = table.Columns.Add("VISCode" , typeof(System.String));
			newColumn.AllowDBNull = true;

			// Create Primary Key
			table.PrimaryKey = new DataColumn[]{table.Columns["ImmunizationHistoryUid"]};
		}

		/// <summary>
		/// Write the relations
		/// </summary>
		/// <param name="table">Data Table</param>
		protected override void WriteRelations( DataTable table ) {
			// Requires that the table already belongs to a DataSet that also holds a table named
			// ImmunizationHistory with the columns from WriteBasicSchema. A null DataSet or a
			// missing column makes the calls below fail.
			DataRelation relation;
			// Each block runs only when no relation of that name exists yet and the other table is
			// already in the DataSet. So a second call adds nothing twice, and a table added later
			// is skipped on this call. Names take the form Parent*Child.ChildColumn.
			if( table.DataSet.Relations["ListImmzCompletion*ImmunizationHistory.ImmzCompletionUid"] == null && table.DataSet.Tables.Contains("ListImmzCompletion")) {
				// Adding with a name, a parent column and a child column also creates a
				// ForeignKeyConstraint on the child table, and ChildKeyConstraint returns that
				// constraint.
				relation = table.DataSet.Relations.Add("ListImmzCompletion*ImmunizationHistory.ImmzCompletionUid", table.DataSet.Tables["ListImmzCompletion"].Columns["ImmzCompletionUid"], table.DataSet.Tables["ImmunizationHistory"].Columns["ImmzCompletionUid"]);
				// Rule.None replaces the default Cascade. Changing or deleting a list row
				// therefore leaves the ImmunizationHistory rows that point to it untouched,
				// instead of rewriting or removing them.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if( table.DataSet.Relations["ListImmzHistorySource*ImmunizationHistory.ImmzHistorySourceUid"] == null && table.DataSet.Tables.Contains("ListImmzHistorySource")) {
				relation = table.DataSet.Relations.Add("ListImmzHistorySource*ImmunizationHistory.ImmzHistorySourceUid", table.DataSet.Tables["ListImmzHistorySource"].Columns["ImmzHistorySourceUid"], table.DataSet.Tables["ImmunizationHistory"].Columns["ImmzHistorySourceUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if( table.DataSet.Relations["ListImmzReaction*ImmunizationHistory.ImmzReactionUid"] == null && table.DataSet.Tables.Contains("ListImmzReaction")) {
				relation = table.DataSet.Relations.Add("ListImmzReaction*ImmunizationHistory.ImmzReactionUid", table.DataSet.Tables["ListImmzReaction"].Columns["ImmzReactionUid"], table.DataSet.Tables["ImmunizationHistory"].Columns["ImmzReactionUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if( table.DataSet.Relations["ListImmzRefusal*ImmunizationHistory.ImmzRefusalUid"] == null && table.DataSet.Tables.Contains("ListImmzRefusal")) {
				relation = table.DataSet.Relations.Add("ListImmzRefusal*ImmunizationHistory.ImmzRefusalUid", table.DataSet.Tables["ListImmzRefusal"].Columns["ImmzRefusalUid"], table.DataSet.Tables["ImmunizationHistory"].Columns["ImmzRefusalUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if( table.DataSet.Relations["ListImmzReminderRecall*ImmunizationHistory.ImmzReminderRecallUid"] == null && table.DataSet.Tables.Contains("ListImmzReminderRecall")) {
				relation = table.DataSet.Relations.Add("ListImmzReminderRecall*ImmunizationHistory.ImmzReminderRecallUid", table.DataSet.Tables["ListImmzReminderRecall"].Columns["ImmzReminderRecallUid"], table.DataSet.Tables["ImmunizationHistory"].Columns["ImmzReminderRecallUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if( table.DataSet.Relations["ListTypeofVaccine*ImmunizationHistory.TypeofVaccineUid"] == null && table.DataSet.Tables.Contains("ListTypeofVaccine")) {
				relation = table.DataSet.Relations.Add("ListTypeofVaccine*ImmunizationHistory.TypeofVaccineUid", table.DataSet.Tables["ListTypeofVaccine"].Columns["TypeofVaccineUid"], table.DataSet.Tables["ImmunizationHistory"].Columns["TypeofVaccineUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if( table.DataSet.Relations["ListVaccine*ImmunizationHistory.VaccineUid"] == null && table.DataSet.Tables.Contains("ListVaccine")) {
				relation = table.DataSet.Relations.Add("ListVaccine*ImmunizationHistory.VaccineUid", table.DataSet.Tables["ListVaccine"].Columns["VaccineUid"], table.DataSet.Tables["ImmunizationHistory"].Columns["VaccineUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if( table.DataSet.Relations["ListVaccineFundingSource*ImmunizationHistory.VaccineFundingSourceUid"] == null && table.DataSet.Tables.Contains("ListVaccineFundingSource")) {
				relation = table.DataSet.Relations.Add("ListVaccineFundingSource*ImmunizationHistory.VaccineFundingSourceUid", table.DataSet.Tables["ListVaccineFundingSource"].Columns["VaccineFundingSourceUid"], table.DataSet.Tables["ImmunizationHistory"].Columns["VaccineFundingSourceUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if( table.DataSet.Relations["ListVaccineMfr*ImmunizationHistory.VaccineMfrUid"] == null && table.DataSet.Tables.Contains("ListVaccineMfr")) {
				relation = table.DataSet.Relations.Add("ListVaccineMfr*ImmunizationHistory.VaccineMfrUid", table.DataSet.Tables["ListVaccineMfr"].Columns["VaccineMfrUid"], table.DataSet.Tables["ImmunizationHistory"].Columns["VaccineMfrUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if( table.DataSet.Relations["ListVaccineRoute*ImmunizationHistory.VaccineRouteUid"] == null && table.DataSet.Tables.Contains("ListVaccineRoute")) {
				relation = table.DataSet.Relations.Add("ListVaccineRoute*ImmunizationHistory.VaccineRouteUid", table.DataSet.Tables["ListVaccineRoute"].Columns["VaccineRouteUid"], table.DataSet.Tables["ImmunizationHistory"].Columns["VaccineRouteUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if( table.DataSet.Relations["ListVaccineSite*ImmunizationHistory.VaccineSiteUid"] == null && table.DataSet.Tables.Contains("ListVaccineSite")) {
				relation = table.DataSet.Relations.Add("ListVaccineSite*ImmunizationHistory.VaccineSiteUid", table.DataSet.Tables["ListVaccineSite"].Columns["VaccineSiteUid"], table.DataSet.Tables["ImmunizationHistory"].Columns["VaccineSiteUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if( table.DataSet.Relations["ListVFCEligibility*ImmunizationHistory.VFCEligibilityUid"] == null && table.DataSet.Tables.Contains("ListVFCEligibility")) {
				relation = table.DataSet.Relations.Add("ListVFCEligibility*ImmunizationHistory.VFCEligibilityUid", table.DataSet.Tables["ListVFCEligibility"].Columns["VFCEligibilityUid"], table.DataSet.Tables["ImmunizationHistory"].Columns["VFCEligibilityUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if( table.DataSet.Relations["Patient*ImmunizationHistory.PatientUid"] == null && table.DataSet.Tables.Contains("Patient")) {
				// The key column of the Patient table is PersonUid, not PatientUid, so the parent
				// and child column names differ here and in the UserPRM block below.
				relation = table.DataSet.Relations.Add("Patient*ImmunizationHistory.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["ImmunizationHistory"].Columns["PatientUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if( table.DataSet.Relations["UserPRM*ImmunizationHistory.VaccinatorUid"] == null && table.DataSet.Tables.Contains("UserPRM")) {
				relation = table.DataSet.Relations.Add("UserPRM*ImmunizationHistory.VaccinatorUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["ImmunizationHistory"].Columns["VaccinatorUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if( table.DataSet.Relations["Visit*ImmunizationHistory.VisitUid"] == null && table.DataSet.Tables.Contains("Visit")) {
				relation = table.DataSet.Relations.Add("Visit*ImmunizationHistory.VisitUid", table.DataSet.Tables["Visit"].Columns["VisitUid"], table.DataSet.Tables["ImmunizationHistory"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if( table.DataSet.Relations["VisitProcedure*ImmunizationHistory.VisitProcedureUid"] == null && table.DataSet.Tables.Contains("VisitProcedure")) {
				relation = table.DataSet.Relations.Add("VisitProcedure*ImmunizationHistory.VisitProcedureUid", table.DataSet.Tables["VisitProcedure"].Columns["VisitProcedureUid"], table.DataSet.Tables["ImmunizationHistory"].Columns["VisitProcedureUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// This block links the other way: ImmunizationHistory.ImmunizationHistoryUid is the
			// parent and ImmzCPII is the child. It is added only when ImmzCPII is already present.
			if( table.DataSet.Relations["ImmunizationHistory*ImmzCPII.ImmunizationHistoryUid"] == null && table.DataSet.Tables.Contains("ImmzCPII")) {
				relation = table.DataSet.Relations.Add("ImmunizationHistory*ImmzCPII.ImmunizationHistoryUid", table.DataSet.Tables["ImmunizationHistory"].Columns["ImmunizationHistoryUid"], table.DataSet.Tables["ImmzCPII"].Columns["ImmunizationHistoryUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// Has Column
		/// </summary>
		/// <param name="propName">Name of the Property</param>
		/// <returns>True or False value</returns>
		public override bool HasColumn( string propName ) {
			// Uses an ordinal, case-sensitive comparison over the 48 names.
			// HasColumn("PatientUid") is true, HasColumn("patientuid") is false, and a null
			// propName matches nothing and gives false.
			foreach( string col in columns ) {
				if( col == propName ) {
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Is Required
		/// </summary>
		/// <param name="propName">Name of the Property</param>
		/// <returns>True or False value</returns>
		public override bool IsRequired( string propName ) {
			// The string switch is case-sensitive, so any other name, including one not in
			// columns, is reported as not required.
			switch( propName ) {
				case "ImmunizationHistoryUid": return true;
				case "PatientUid": return true;
				case "PatientRefused": return true;
				case "IsDelete": return true;
				case "LastModifiedDate": return true;
				default: return false;
			}
		}

		/// <summary>
		/// Is Hidden
		/// </summary>
		/// <param name="propName">Name of the Property</param>
		/// <returns>True or False value</returns>
		public override bool IsHidden( string propName ) {
			// Returns false for every name, whether or not it is a column.
			return false;
		}

		/// <summary>
		/// Is Large Property
		/// </summary>
		/// <param name="propName">Name of the Property</param>
		/// <returns>True or False value</returns>
		public override bool IsLargeProperty( string propName ) {
			// Matches the empty largeProperties array.
			return false;
		}


		/// <summary>
		/// Get Property Max Size
		/// </summary>
		/// <param name="propName">Name of the Property</param>
		/// <returns>Column Max Size</returns>
		public override int GetPropertyMaxSize( string propName ) {
			// Lengths are given only for the VARCHAR columns. Every other name gets -1, including
			// Notes, whose database type is TEXT, and names that are not columns at all. For
			// example, a 300-character VaccineLotNo is longer than the 255 reported here, and
			// CyvirixAccessionNumber allows only 25.
			switch( propName ) {
				case "VaccineName": return 255;
				case "TypeofVaccineName": return 255;
				// VaccineDose, NDC11 and VISCode allow 50 characters and VaccineUnits allows 60;
				// most other VARCHAR columns allow 255.
				case "VaccineDose": return 50;
				case "VaccineUnits": return 60;
				case "AdministeredDateName": return 255;
				case "VaccineSiteName": return 255;
				case "VaccineRouteName": return 255;
				case "VaccineFundingSourceName": return 255;
				case "DateOnVISName": return 255;
				case "ExpirationDateName": return 255;
				case "VaccineMfrName": return 255;
				case "VaccineLotNo": return 255;
				case "DateVISGivenName": return 255;
				case "Initials": return 255;
				case "CyvirixAccessionNumber": return 25;
				case "NDC11": return 50;
				case "VISCode": return 50;
				default: return -1;
			}
		}

		/// <summary>
		/// Get Property Scale
		/// </summary>
		/// <param name="propName">Name of the Property</param>
		/// <returns>Column Scale</returns>
		public override int GetPropertyScale( string propName ) {
			// No column in this map has a decimal type, so scale and precision are -1 for every
			// name.
			return -1;
		}

		/// <summary>
		/// Get Property Precision
		/// </summary>
		/// <param name="propName">Name of the Property</param>
		/// <returns>Column Precision</returns>
		public override int GetPropertyPrecision( string propName ) {
			return -1;
		}

		/// <summary>
		/// Get Property Date Time Behavior
		/// </summary>
		/// <param name="propName">Name of the Property</param>
		/// <returns>PropertyDateTimeBehavior</returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName ) {
			// Only OriginCreateTime, VXUSentDateTime and LastModifiedDate get Utc; they are the
			// three columns GetPropertyTypeName reports as DATETIME. DATE columns and
			// AdministeredDateTime fall through to None.
			if( propName == "OriginCreateTime" ) {
				return DateTimeBehavior.Utc;
			}
			if( propName == "VXUSentDateTime" ) {
				return DateTimeBehavior.Utc;
			}
			if( propName == "LastModifiedDate" ) {
				return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Get Property Type Name
		/// </summary>
		/// <param name="propName">Name of the Property</param>
		/// <returns>Property Type</returns>
		public override string GetPropertyTypeName( string propName ) {
			// Gives the database type name for each of the 48 columns, using the same
			// case-sensitive names as columns.
			switch( propName ) {
				case "ImmunizationHistoryUid": return "UNIQUEIDENTIFIER";
				case "PatientUid": return "UNIQUEIDENTIFIER";
				case "VaccineUid": return "UNIQUEIDENTIFIER";
				case "VaccineName": return "VARCHAR";
				case "TypeofVaccineUid": return "UNIQUEIDENTIFIER";
				case "TypeofVaccineName": return "VARCHAR";
				case "VaccineDose": return "VARCHAR";
				case "VaccineUnits": return "VARCHAR";
				case "AdministeredDateTime": return "PRMDATETIMEUNCONVERTED";
				case "AdministeredDateName": return "VARCHAR";
				case "VaccineSiteUid": return "UNIQUEIDENTIFIER";
				case "VaccineSiteName": return "VARCHAR";
				case "VaccineRouteUid": return "UNIQUEIDENTIFIER";
				case "VaccineRouteName": return "VARCHAR";
				case "VaccineFundingSourceUid": return "UNIQUEIDENTIFIER";
				case "VaccineFundingSourceName": return "VARCHAR";
				case "VFCEligibilityUid": return "UNIQUEIDENTIFIER";
				case "DateOnVIS": return "DATE";
				case "DateOnVISName": return "VARCHAR";
				case "ExpirationDate": return "DATE";
				case "ExpirationDateName": return "VARCHAR";
				case "VaccineMfrUid": return "UNIQUEIDENTIFIER";
				case "VaccineMfrName": return "VARCHAR";
				case "VaccineLotNo": return "VARCHAR";
				case "DateVISGiven": return "DATE";
				case "DateVISGivenName": return "VARCHAR";
				case "Initials": return "VARCHAR";
				case "Notes": return "TEXT";
				case "VisitProcedureUid": return "UNIQUEIDENTIFIER";
				case "VaccinatorUid": return "UNIQUEIDENTIFIER";
				case "VisitUid": return "UNIQUEIDENTIFIER";
				case "ImmzHistorySourceUid": return "UNIQUEIDENTIFIER";
				case "ImmzReminderRecallUid": return "UNIQUEIDENTIFIER";
				case "ImmzRefusalUid": return "UNIQUEIDENTIFIER";
				case "ImmzCompletionUid": return "UNIQUEIDENTIFIER";
				case "ImmzReactionUid": return "UNIQUEIDENTIFIER";
				case "PatientRefused": return "BIT";
				case "CyvirixAccessionNumber": return "VARCHAR";
				case "OriginCreateTime": return "DATETIME";
				case "InactiveDate": return "DATE";
				case "IsDelete": return "BIT";
				case "HistoryAdministeredDate": return "XML";
				case "HistoryAdministeredFuzzyDate": return "DATE";
				case "VXUSentDateTime": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				case "NDC11": return "VARCHAR";
				case "VISCode": return "VARCHAR";

				// Unlike GetPropertyType, an unknown name here throws instead of deferring to the
				// base class, so every new column must also be added to this switch.
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Get Property Type
		/// </summary>
		/// <param name="propName">Name of the Property</param>
		/// <returns>Type of Object</returns>
		public override Type GetPropertyType( string propName ) {
			switch( propName ) {
				case "ImmunizationHistoryUid": return typeof(System.Guid);
				case "PatientUid": return typeof(System.Guid);
				case "VaccineUid": return typeof(System.Guid);
				case "VaccineName": return typeof(System.String);
				case "TypeofVaccineUid": return typeof(System.Guid);
				case "TypeofVaccineName": return typeof(System.String);
				case "VaccineDose": return typeof(System.String);
				case "VaccineUnits": return typeof(System.String);
				// This is a framework date type, although the matching DataTable column is
				// DateTime.
				case "AdministeredDateTime": return typeof(cyviRix.Framework.Types.PrmDateTime);
				case "AdministeredDateName": return typeof(System.String);
				case "VaccineSiteUid": return typeof(System.Guid);
				case "VaccineSiteName": return typeof(System.String);
				case "VaccineRouteUid": return typeof(System.Guid);
				case "VaccineRouteName": return typeof(System.String);
				case "VaccineFundingSourceUid": return typeof(System.Guid);
				case "VaccineFundingSourceName": return typeof(System.String);
				case "VFCEligibilityUid": return typeof(System.Guid);
				case "DateOnVIS": return typeof(NeoDate);
				case "DateOnVISName": return typeof(System.String);
				case "ExpirationDate": return typeof(NeoDate);
				case "ExpirationDateName": return typeof(System.String);
				case "VaccineMfrUid": return typeof(System.Guid);
				case "VaccineMfrName": return typeof(System.String);
				case "VaccineLotNo": return typeof(System.String);
				case "DateVISGiven": return typeof(NeoDate);
				case "DateVISGivenName": return typeof(System.String);
				case "Initials": return typeof(System.String);
				case "Notes": return typeof(System.String);
				case "VisitProcedureUid": return typeof(System.Guid);
				case "VaccinatorUid": return typeof(System.Guid);
				case "VisitUid": return typeof(System.Guid);
				case "ImmzHistorySourceUid": return typeof(System.Guid);
				case "ImmzReminderRecallUid": return typeof(System.Guid);
				case "ImmzRefusalUid": return typeof(System.Guid);
				case "ImmzCompletionUid": return typeof(System.Guid);
				case "ImmzReactionUid": return typeof(System.Guid);
				case "PatientRefused": return typeof(System.Boolean);
				case "CyvirixAccessionNumber": return typeof(System.String);
				case "OriginCreateTime": return typeof(System.DateTime);
				case "InactiveDate": return typeof(NeoDate);
				case "IsDelete": return typeof(System.Boolean);
				// TimeFrame is stored as XML in the database and as a string in the DataTable.
				case "HistoryAdministeredDate": return typeof(TimeFrame);
				case "HistoryAdministeredFuzzyDate": return typeof(NeoDate);
				case "VXUSentDateTime": return typeof(System.DateTime);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "NDC11": return typeof(System.String);
				case "VISCode": return typeof(System.String);

				// Names not listed are passed to the base EntityMap, so an unknown name is not
				// rejected by this method itself.
				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Get Property Relation Info
		/// </summary>
		/// <param name="propName">Name of the Property</param>
		/// <returns>Relation Info</returns>
		public override RelationInfo GetPropertyRelationInfo( string propName ) {
			// Returns a new RelationInfo on each call for the 16 foreign key columns, with the
			// same arguments as the matching entry in GetRelationInfos. A change to one must be
			// repeated in the other and in WriteRelations.
			if( propName == "ImmzCompletionUid" ) {
				return new RelationInfo (base.Factory, typeof(ListImmzCompletion), typeof(ImmunizationHistory), "ImmzCompletionUid", "ImmzCompletionUid");
			}
			if( propName == "ImmzHistorySourceUid" ) {
				return new RelationInfo (base.Factory, typeof(ListImmzHistorySource), typeof(ImmunizationHistory), "ImmzHistorySourceUid", "ImmzHistorySourceUid");
			}
			if( propName == "ImmzReactionUid" ) {
				return new RelationInfo (base.Factory, typeof(ListImmzReaction), typeof(ImmunizationHistory), "ImmzReactionUid", "ImmzReactionUid");
			}
			if( propName == "ImmzRefusalUid" ) {
				return new RelationInfo (base.Factory, typeof(ListImmzRefusal), typeof(ImmunizationHistory), "ImmzRefusalUid", "ImmzRefusalUid");
			}
			if( propName == "ImmzReminderRecallUid" ) {
				return new RelationInfo (base.Factory, typeof(ListImmzReminderRecall), typeof(ImmunizationHistory), "ImmzReminderRecallUid", "ImmzReminderRecallUid");
			}
			if( propName == "TypeofVaccineUid" ) {
				return new RelationInfo (base.Factory, typeof(ListTypeofVaccine), typeof(ImmunizationHistory), "TypeofVaccineUid", "TypeofVaccineUid");
			}
			if( propName == "VaccineUid" ) {
				return new RelationInfo (base.Factory, typeof(ListVaccine), typeof(ImmunizationHistory), "VaccineUid", "VaccineUid");
			}
			if( propName == "VaccineFundingSourceUid" ) {
				return new RelationInfo (base.Factory, typeof(ListVaccineFundingSource), typeof(ImmunizationHistory), "VaccineFundingSourceUid", "VaccineFundingSourceUid");
			}
			if( propName == "VaccineMfrUid" ) {
				return new RelationInfo (base.Factory, typeof(ListVaccineMfr), typeof(ImmunizationHistory), "VaccineMfrUid", "VaccineMfrUid");
			}
			if( propName == "VaccineRouteUid" ) {
				return new RelationInfo (base.Factory, typeof(ListVaccineRoute), typeof(ImmunizationHistory), "VaccineRouteUid", "VaccineRouteUid");
			}
			if( propName == "VaccineSiteUid" ) {
				return new RelationInfo (base.Factory, typeof(ListVaccineSite), typeof(ImmunizationHistory), "VaccineSiteUid", "VaccineSiteUid");
			}
			if( propName == "VFCEligibilityUid" ) {
				return new RelationInfo (base.Factory, typeof(ListVFCEligibility), typeof(ImmunizationHistory), "VFCEligibilityUid", "VFCEligibilityUid");
			}
			// The PatientUid property maps to the PersonUid key of Patient, as in the Patient
			// relation.
			if( propName == "PatientUid" ) {
				return new RelationInfo (base.Factory, typeof(Patient), typeof(ImmunizationHistory), "PersonUid", "PatientUid");
			}
			if( propName == "VaccinatorUid" ) {
				return new RelationInfo (base.Factory, typeof(UserPRM), typeof(ImmunizationHistory), "PersonUid", "VaccinatorUid");
			}
			if( propName == "VisitUid" ) {
				return new RelationInfo (base.Factory, typeof(Visit), typeof(ImmunizationHistory), "VisitUid", "VisitUid");
			}
			if( propName == "VisitProcedureUid" ) {
				return new RelationInfo (base.Factory, typeof(VisitProcedure), typeof(ImmunizationHistory), "VisitProcedureUid", "VisitProcedureUid");
			}
			// Returns null for every other name, including ImmunizationHistoryUid, which ImmzCPII
			// references but which is not a foreign key in this table.
			return null;
		}

		/// <summary>
		/// Get Xml Properties Root Name
		/// </summary>
		/// <param name="propName">Name of the Property</param>
		/// <returns>Property Root Name</returns>
		public override string GetXmlPropertyRootName( string propName ) {
			// HistoryAdministeredDate is the only column typed XML, and TimeFrameBase supplies its
			// root name.
			if( propName == "HistoryAdministeredDate" ) {
				return TimeFrameBase.RootName;
			}
			// Any other name throws, so this method should be called only for the XML-typed
			// column.
			throw new ApplicationException("Unable to find property " + propName );
		}

		/// <summary>
		/// Holds the single key column, matching table.PrimaryKey in WriteBasicSchema and the
		/// column GetPkInitializer serves.
		/// </summary>
		private static readonly string[] pkcolumns = {"ImmunizationHistoryUid"};
		/// <summary>
		/// The order here matches WriteBasicSchema; HasColumn and the Columns property both read
		/// this array.
		/// </summary>
		private static readonly string[] columns = {"ImmunizationHistoryUid", "PatientUid", "VaccineUid", "VaccineName", "TypeofVaccineUid", "TypeofVaccineName", "VaccineDose", "VaccineUnits", "AdministeredDateTime", "AdministeredDateName", "VaccineSiteUid", "VaccineSiteName", "VaccineRouteUid", "VaccineRouteName", "VaccineFundingSourceUid", "VaccineFundingSourceName", "VFCEligibilityUid", "DateOnVIS", "DateOnVISName", "ExpirationDate", "ExpirationDateName", "VaccineMfrUid", "VaccineMfrName", "VaccineLotNo", "DateVISGiven", "DateVISGivenName", "Initials", "Notes", "VisitProcedureUid", "VaccinatorUid", "VisitUid", "ImmzHistorySourceUid", "ImmzReminderRecallUid", "ImmzRefusalUid", "ImmzCompletionUid", "ImmzReactionUid", "PatientRefused", "CyvirixAccessionNumber", "OriginCreateTime", "InactiveDate", "IsDelete", "HistoryAdministeredDate", "HistoryAdministeredFuzzyDate", "VXUSentDateTime", "LastModifiedByUid", "LastModifiedDate", "NDC11", "VISCode"};
		private static readonly string[] attributes = { "ImmunizationHistoryUid", "PatientUid", "VaccineUid", "VaccineName", "TypeofVaccineUid", "TypeofVaccineName", "VaccineDose", "VaccineUnits", "AdministeredDateTime", "AdministeredDateName", "VaccineSiteUid", "VaccineSiteName", "VaccineRouteUid", "VaccineRouteName", "VaccineFundingSourceUid", "VaccineFundingSourceName", "VFCEligibilityUid", "DateOnVIS", "DateOnVISName", "ExpirationDate", "ExpirationDateName", "VaccineMfrUid", "VaccineMfrName", "VaccineLotNo", "DateVISGiven", "DateVISGivenName", "Initials", "Notes", "VisitProcedureUid", "VaccinatorUid", "VisitUid", "ImmzHistorySourceUid", "ImmzReminderRecallUid", "ImmzRefusalUid", "ImmzCompletionUid", "ImmzReactionUid", "PatientRefused", "CyvirixAccessionNumber", "OriginCreateTime", "InactiveDate", "IsDelete", "HistoryAdministeredDate", "HistoryAdministeredFuzzyDate", "VXUSentDateTime", "LastModifiedByUid", "LastModifiedDate", "NDC11", "VISCode" };
		/// <summary>
		/// Seventeen names, one for each key in GetRelationInfos, in the same order they are added
		/// there.
		/// </summary>
		private static readonly string[] relations = {"ImmzCompletion", "ImmzHistorySource", "ImmzReaction", "ImmzRefusal", "ImmzReminderRecall", "TypeofVaccine", "Vaccine", "VaccineFundingSource", "VaccineMfr", "VaccineRoute", "VaccineSite", "VFCEligibility", "Patient", "Vaccinator", "Visit", "VisitProcedure", "ImmzCPIIImmunizationHistory"};
		/// <summary>
		/// Empty, so no unique index is declared beyond the key.
		/// </summary>
		private static readonly string[] uniqueindexes = {};
		private static readonly string[] largeProperties = {};
		/// <summary>
		/// Created once per process and shared by all instances; it starts empty.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null rather than empty, in line with ClassMapColumn also returning null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
	}
}
