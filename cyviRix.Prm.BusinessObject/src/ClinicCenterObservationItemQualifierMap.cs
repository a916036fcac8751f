/*
 * Describes to the Neo mapping layer how ClinicCenterObservationItemQualifier rows are stored: the
 * table and column names, the Guid primary key, a unique index over the two foreign keys, and two
 * parent relations. The framework reads these fixed arrays and switch-based lookups to build typed
 * lists, DataTable schemas and DataSet relations, and per-column metadata such as SQL type, size
 * and required flags. Column names are repeated as literals in the arrays, the schema writer and
 * every switch, so renaming or adding a column means editing all of them in step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Holds no instance state; the arrays and dictionary below are static and returned by
	/// reference, so a caller that mutates one changes it for every instance.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ClinicCenterObservationItemQualifierMap : EntityMap
	{
	
		/// <summary>
		/// Wraps loose entity objects in a typed EntityObjectList; a null input yields an empty
		/// list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ClinicCenterObservationItemQualifier> eos = new EntityObjectList<ClinicCenterObservationItemQualifier>();
			if (list != null) {
				eos.AddRange(list);
			}
			return eos;
		}
		public override Type ObjectType
		{
			get { return typeof(ClinicCenterObservationItemQualifier); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ClinicCenterObservationItemQualifier>); }
		}

		public override string TableName
		{
			get { return "ClinicCenterObservationItemQualifier"; }
		}

		static readonly string[] pkcolumns = new string[] { "ClinicCenterObservationItemQualifierUid" };
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// Columns and Attributes hold the same eight names in the same order, which is also the
		/// order WriteBasicSchema adds its DataColumns.
		/// </summary>
		static readonly string[] columns = new string[] {
			"ClinicCenterObservationItemQualifierUid",
			"ClinicCenterUid",
			"RelObservationItemQualifierUid",
			"Name",
			"Hide",
			"DisplayOrder",
			"LastModifiedByUid",
			"LastModifiedDate"
		};
		public override string[] Columns
		{
			get { return columns; }
		}

		static readonly string[] attributes = new string[] {
			"ClinicCenterObservationItemQualifierUid",
			"ClinicCenterUid",
			"RelObservationItemQualifierUid",
			"Name",
			"Hide",
			"DisplayOrder",
			"LastModifiedByUid",
			"LastModifiedDate"
		};
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// These names are the keys GetRelationInfos registers, so the two must stay in step.
		/// </summary>
		static readonly string[] relations = new string[] { "ClinicCenter" ,
			"RelObservationItemQualifier"};
		public override string[] Relations
		{
			get { return relations; }
		}

		static readonly string[] uniqueindexes = new string[] {
			"IX_ClinicCenterObservationItemQualifier"
		};

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Only IX_ClinicCenterObservationItemQualifier is known, and its pair of columns means one
		/// clinic center can link a given qualifier at most once. The comparison is ordinal and
		/// case-sensitive, so any other name, including a differently cased one, returns null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			if (uniqueIndex == "IX_ClinicCenterObservationItemQualifier") {
				return new string[] {
					"ClinicCenterUid",
					"RelObservationItemQualifierUid"
				};
			}

			return null;
		}

		static readonly string[] largeProperties = new string[0];

		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		static readonly StringDictionary extendedProperties = new StringDictionary();

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		static readonly IDictionary<object, Type> classMaps = null;

		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		public override bool IsView
		{
			get { return false; }
		}

		public override bool IsUDFView
		{
			get { return false; }
		}

		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		public override string ClassMapColumn
		{
			get { return null; }
		}


		/// <summary>
		/// Builds a fresh table keyed by the names in the relations array. Each RelationInfo gives
		/// the parent type, this child type, the parent key column and the child foreign-key
		/// column; for RelObservationItemQualifier the parent column is
		/// RelObservationObservationItemUid on RelObservationObservationItem.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary dict = new System.Collections.Hashtable(2);

			dict.Add("ClinicCenter", new RelationInfo(this.Factory, typeof(ListClinicCenter),
				typeof(ClinicCenterObservationItemQualifier), "ClinicCenterUid", "ClinicCenterUid"));
			dict.Add("RelObservationItemQualifier", new RelationInfo(this.Factory, typeof(RelObservationObservationItem),
				typeof(ClinicCenterObservationItemQualifier), "RelObservationObservationItemUid", "RelObservationItemQualifierUid"));

			return dict;
		}

		/// <summary>
		/// Returns a new NewGuidPkInitializer on each call, in line with the single Guid key in
		/// pkcolumns.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the columns in the order of the columns array, with CLR types matching
		/// GetPropertyType. Setting PrimaryKey at the end makes ADO.NET treat the Uid column as
		/// unique and non-null.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;

			column = table.Columns.Add("ClinicCenterObservationItemQualifierUid", typeof(Guid));
			column.Unique = true;

			column = table.Columns.Add("ClinicCenterUid", typeof(Guid));
			column = table.Columns.Add("RelObservationItemQualifierUid", typeof(Guid));
			// Name and LastModifiedByUid are the two columns IsRequired reports as optional, and
			// they are the ones marked nullable here.
			column = table.Columns.Add("Name", typeof(string));
			column.AllowDBNull = true;

			column = table.Columns.Add("Hide", typeof(bool));
			column = table.Columns.Add("DisplayOrder", typeof(int));
			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;

			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));

			table.PrimaryKey = new DataColumn[] {
				table.Columns["ClinicCenterObservationItemQualifierUid"]
			};
		}

		/// <summary>
		/// Adds each parent relation only when the parent table is already in the DataSet and no
		/// relation of that name exists, so repeated calls add nothing twice, but a parent table
		/// added later gets no relation from an earlier call. The child column is looked up by the
		/// literal table name, not through the table argument.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;

			if (table.DataSet.Relations["ListClinicCenter*ClinicCenterObservationItemQualifier.ClinicCenterUid"] == null && table.DataSet.Tables.Contains("ListClinicCenter")) {
				relation = table.DataSet.Relations.Add("ListClinicCenter*ClinicCenterObservationItemQualifier.ClinicCenterUid", table.DataSet.Tables["ListClinicCenter"].Columns["ClinicCenterUid"], table.DataSet.Tables["ClinicCenterObservationItemQualifier"].Columns["ClinicCenterUid"]);
				// UpdateRule None leaves child keys as they are when a parent key changes, while
				// Cascade deletes this table's rows in the DataSet when their ListClinicCenter row
				// is deleted.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			// Same pattern for the qualifier parent, whose key column is
			// RelObservationObservationItemUid.
			if (table.DataSet.Relations["RelObservationObservationItem*ClinicCenterObservationItemQualifier.RelObservationItemQualifierUid"] == null && table.DataSet.Tables.Contains("RelObservationObservationItem")) {
				relation = table.DataSet.Relations.Add("RelObservationObservationItem*ClinicCenterObservationItemQualifier.RelObservationItemQualifierUid", table.DataSet.Tables["RelObservationObservationItem"].Columns["RelObservationObservationItemUid"], table.DataSet.Tables["ClinicCenterObservationItemQualifier"].Columns["RelObservationItemQualifierUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
		}

		/// <summary>
		/// Linear, case-sensitive scan of Columns; for example HasColumn("name") is false although
		/// Name exists.
		/// </summary>
		public override bool HasColumn (string propName)
		{
			foreach (string prop in this.Columns) {
				if (prop == propName) {
					return (true);
				}
			}

			return (false);
		}

		/// <summary>
		/// Six columns are required; Name, LastModifiedByUid and any unknown name report false.
		/// </summary>
		public override bool IsRequired (string propName)
		{
			switch (propName) {
				case "ClinicCenterObservationItemQualifierUid":
					return true;
				case "ClinicCenterUid":
					return true;
				case "RelObservationItemQualifierUid":
					return true;
				case "Hide":
					return true;
				case "DisplayOrder":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return (false);
			}
		}

		public override bool IsHidden (string propName)
		{
				return (false);
		}

		public override bool IsLargeProperty (string propName)
		{
				return (false);
		}

		/// <summary>
		/// Only Name has a size, 100, matching the VARCHAR type from GetPropertyTypeName; every
		/// other name gets -1.
		/// </summary>
		public override int GetPropertyMaxSize (string propName)
		{
			if (propName == "Name") { 
				return 100;
			}
			return (-1);
		}

		public override int GetPropertyScale (string propName)
		{
				return (-1);
		}

		/// <summary>
		/// Only DisplayOrder reports a precision, 10; all other names, known or not, get -1.
		/// </summary>
		public override int GetPropertyPrecision (string propName)
		{
			if (propName == "DisplayOrder") { 
				return 10;
			}
			return (-1);
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			if (propName == "LastModifiedDate") { 
				return DateTimeBehavior.Utc;
			}
			return (DateTimeBehavior.None);
		}

		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws ApplicationException here instead of
		/// falling back to the base class.
		/// </summary>
		public override string GetPropertyTypeName (string propName)
		{
			switch (propName) {
				case "ClinicCenterObservationItemQualifierUid":
					return "UNIQUEIDENTIFIER";
				case "ClinicCenterUid":
					return "UNIQUEIDENTIFIER";
				case "RelObservationItemQualifierUid":
					return "UNIQUEIDENTIFIER";
				case "Name":
					return "VARCHAR";
				case "Hide":
					return "BIT";
				case "DisplayOrder":
					return "INTEGER";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					throw new ApplicationException ("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType (string propName)
		{
			switch (propName) {
				case "ClinicCenterObservationItemQualifierUid":
					return typeof(System.Guid);
				case "ClinicCenterUid":
					return typeof(System.Guid);
				case "RelObservationItemQualifierUid":
					return typeof(System.Guid);
				case "Name":
					return typeof(System.String);
				case "Hide":
					return typeof(System.Boolean);
				case "DisplayOrder":
					return typeof(System.Int32);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				default:
					return (base.GetPropertyType(propName));
			}
		}

		/// <summary>
		/// Keyed by foreign-key column rather than relation name, and builds a new RelationInfo per
		/// call with the same arguments as GetRelationInfos; Name and other columns get null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo (string propName)
		{
			switch (propName) {
				case "ClinicCenterUid":
					return new RelationInfo(this.Factory, typeof(ListClinicCenter), typeof(ClinicCenterObservationItemQualifier), "ClinicCenterUid", "ClinicCenterUid");
				case "RelObservationItemQualifierUid":
					return new RelationInfo(this.Factory, typeof(RelObservationObservationItem), typeof(ClinicCenterObservationItemQualifier), "RelObservationObservationItemUid", "RelObservationItemQualifierUid");
				default:
					return (null);
			}
		}

		/// <summary>
		/// No property has an XML root name, so every call throws ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName (string propName)
		{
			switch (propName) {
				default:
					throw new ApplicationException ("Unable to find property " + propName);
			}
		}
	}
}
