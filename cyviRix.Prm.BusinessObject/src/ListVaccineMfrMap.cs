/*
 * Describes the ListVaccineMfr table to the entity framework, so that rows can be turned into
 * ListVaccineMfr objects and back. Static arrays hold the column, key and relation names, and the
 * property overrides return those same shared instances to every caller. Lookups by property name
 * (required, size, precision, SQL type, CLR type) each use a switch keyed on the column name.
 * WriteBasicSchema builds the ADO.NET columns and key of the DataTable. WriteRelations then links
 * that table, on VaccineMfrUid, to ImmunizationHistory and TypeofVaccineDefault when those tables
 * are in the same DataSet.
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

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// Maps the database columns to the object properties in cyviRix.Prm.BusinessObject.ListVaccineMfr.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class ListVaccineMfrMap : EntityMap {
		/// <summary>
		/// Single-column key; WriteBasicSchema sets the same column as the DataTable primary key,
		/// and GetPkInitializer supplies its values for new objects.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {  "VaccineMfrUid" };
		/// <summary>
		/// Columns and attributes list the same eight names in the same order; HasColumn scans this
		/// array, so a name dropped here is reported as absent even if other switches still handle
		/// it.
		/// </summary>
		private static readonly string[] columns = new string[] {  "VaccineMfrUid", "ExternalID", "Name", "UserDefined", "Inactive", "Notes", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] attributes = new string[] {  "VaccineMfrUid", "ExternalID", "Name", "UserDefined", "Inactive", "Notes", "LastModifiedByUid", "LastModifiedDate" };
		/// <summary>
		/// Each name here must equal a key added in GetRelationInfos, since both describe the same
		/// two relations.
		/// </summary>
		private static readonly string[] relations = new string[] {  "ImmunizationHistoryVaccineMfr", "TypeofVaccineDefaultVaccineMfr" };
		private static readonly string[] uniqueindexes = new string[] {  };
		private static readonly string[] largeProperties = new string[] {  };
		/// <summary>
		/// ExtendedProperties returns this one shared instance, so any change made through it is
		/// seen by every ListVaccineMfrMap.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary() { { "CanTranslate", "false" } };
		/// <summary>
		/// ClassMaps hands back this null as is, and ClassMapColumn is also null, so no column
		/// selects among subclasses.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

		
		

		/// <summary>
		/// Returns an empty typed list for a null input instead of null; otherwise every item of
		/// the input is added in order.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			EntityObjectList<ListVaccineMfr> l = new EntityObjectList<ListVaccineMfr>();
			if(list != null) l.AddRange(list);
			return l;
		}

		
		public override Type ObjectType { get { return typeof(cyviRix.Prm.BusinessObject.ListVaccineMfr); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListVaccineMfr>); } }
		public override string TableName { get { return "ListVaccineMfr"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return "";} }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// No unique indexes are declared, so this returns null for every name, including null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { switch(uniqueIndex) {   default:  return null;
}
}
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

		
		/// <summary>
		/// Hashtable capacity 2 matches the two relations. Each RelationInfo names ListVaccineMfr
		/// as parent and the other type as child, joined on VaccineMfrUid on both sides, with
		/// update and delete rules of Rule.None so changes do not cascade.
		/// </summary>
		protected override IDictionary GetRelationInfos() {
			IDictionary result = new Hashtable(2);
			result.Add("ImmunizationHistoryVaccineMfr", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListVaccineMfr), typeof(cyviRix.Prm.BusinessObject.ImmunizationHistory), "VaccineMfrUid", "VaccineMfrUid", Rule.None, Rule.None));
			result.Add("TypeofVaccineDefaultVaccineMfr", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListVaccineMfr), typeof(cyviRix.Prm.BusinessObject.TypeofVaccineDefault), "VaccineMfrUid", "VaccineMfrUid", Rule.None, Rule.None));
			return result;
		}




		/// <summary>
		/// A new NewGuidPkInitializer is created on each call to supply primary key values.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}





		/// <summary>
		/// CLR types follow GetPropertyType, so TINYINT UserDefined is held as short and BIT
		/// Inactive as bool. Setting PrimaryKey at the end makes VaccineMfrUid unique and non-null
		/// in the DataTable. AllowDBNull is set explicitly only for ExternalID, Notes and
		/// LastModifiedByUid, the three columns IsRequired reports as optional.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn column;
			column = table.Columns.Add("VaccineMfrUid", typeof(Guid));
			column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Name", typeof(string));
			column = table.Columns.Add("UserDefined", typeof(short));
			column = table.Columns.Add("Inactive", typeof(bool));
			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			table.PrimaryKey = new DataColumn[] { table.Columns["VaccineMfrUid"] };
		}

		/// <summary>
		/// Each relation is added only if no relation of that name exists yet and the child table
		/// is already in the DataSet. Calling this repeatedly therefore adds no duplicates, and if
		/// the child table is loaded later, the relation appears only on a later call. The table
		/// must belong to a DataSet.
		/// </summary>
		protected override void WriteRelations(DataTable table) {
			DataRelation relation;
			// Relation names follow the pattern parent*child.column; the existence check and the
			// Add call must use the identical string.
			if(table.DataSet.Relations["ListVaccineMfr*ImmunizationHistory.VaccineMfrUid"] == null && table.DataSet.Tables.Contains("ImmunizationHistory")) {
				relation = table.DataSet.Relations.Add("ListVaccineMfr*ImmunizationHistory.VaccineMfrUid", table.DataSet.Tables["ListVaccineMfr"].Columns["VaccineMfrUid"], table.DataSet.Tables["ImmunizationHistory"].Columns["VaccineMfrUid"]);
				// Rule.None on the child key constraint means updating or deleting a manufacturer
				// row leaves ImmunizationHistory rows untouched.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListVaccineMfr*TypeofVaccineDefault.VaccineMfrUid"] == null && table.DataSet.Tables.Contains("TypeofVaccineDefault")) {
				relation = table.DataSet.Relations.Add("ListVaccineMfr*TypeofVaccineDefault.VaccineMfrUid", table.DataSet.Tables["ListVaccineMfr"].Columns["VaccineMfrUid"], table.DataSet.Tables["TypeofVaccineDefault"].Columns["VaccineMfrUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// Uses a case-sensitive, ordinal string == comparison, so "name" is not found; a null name
		/// returns false.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach(string c in columns) {
				if(c == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// The five required names are the columns that WriteBasicSchema does not mark as
		/// AllowDBNull; any other or unknown name returns false.
		/// </summary>
		public override bool IsRequired(string propName) { switch(propName) {
			case "VaccineMfrUid":
				return true;
			case "Name":
				return true;
			case "UserDefined":
				return true;
			case "Inactive":
				return true;
			case "LastModifiedDate":
				return true;

default: return false; }}

		public override bool IsHidden(string propName) { switch(propName) {


default: return false; }}

		/// <summary>
		/// Always false, consistent with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName) {
			return false;
		}

		/// <summary>
		/// Only the two VARCHAR columns have lengths, 25 and 255; every other name, Notes (TEXT)
		/// included, gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) { switch(propName) {
			case "ExternalID":
				return 25;
			case "Name":
				return 255;
default: return -1; }}

		public override int GetPropertyScale(string propName) { switch(propName) {

default: return -1; }}
		/// <summary>
		/// Precision 3 for UserDefined matches TINYINT, whose values 0 to 255 have at most three
		/// digits.
		/// </summary>
		public override int GetPropertyPrecision(string propName) { switch(propName) {
			case "UserDefined":
				return 3;
default: return -1; }}
		/// <summary>
		/// Both branches return None, so every name gets the same behaviour.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) { switch(propName) {
			case "LastModifiedDate":
				return DateTimeBehavior.None;
default: return DateTimeBehavior.None; }}

		/// <summary>
		/// Unlike GetPropertyType, an unknown name here throws ApplicationException naming the
		/// property rather than deferring to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName) { switch(propName) {
			case "VaccineMfrUid":
				return "UNIQUEIDENTIFIER";
			case "ExternalID":
				return "VARCHAR";
			case "Name":
				return "VARCHAR";
			case "UserDefined":
				return "TINYINT";
			case "Inactive":
				return "BIT";
			case "Notes":
				return "TEXT";
			case "LastModifiedByUid":
				return "UNIQUEIDENTIFIER";
			case "LastModifiedDate":
				return "DATETIME";
default: throw new System.ApplicationException("Unable to find property " + propName); }}

		/// <summary>
		/// Unknown names fall through to the base implementation instead of throwing.
		/// </summary>
		public override Type GetPropertyType(string propName) { switch(propName) {
			case "VaccineMfrUid":
				return typeof(Guid);
			case "ExternalID":
				return typeof(string);
			case "Name":
				return typeof(string);
			case "UserDefined":
				return typeof(short);
			case "Inactive":
				return typeof(bool);
			case "Notes":
				return typeof(string);
			case "LastModifiedByUid":
				return typeof(Guid);
			case "LastModifiedDate":
				return typeof(DateTime);
default: return base.GetPropertyType(propName); }}
		/// <summary>
		/// No property is backed by a relation, so this is null for every name.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) { switch(propName) {



default: return null; }}

		/// <summary>
		/// Throws ApplicationException for every name, mapped columns included; the parameterless
		/// constructor that follows on the same line adds nothing beyond base().
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) { switch(propName) {

default: throw new System.ApplicationException("Unable to find property " + propName); }}public ListVaccineMfrMap() : base() {
			// Empty
		}

	}
}
