/*
 * Describes the ReplicationSettings table to the entity framework: its key, columns, SQL and CLR
 * types, sizes and constraints, and how to build typed lists of its rows. Each row carries a Name
 * plus one nullable value column per data kind, from string and Guid through binary, XML and
 * bigint. All metadata comes from static arrays and from switch statements keyed by property name.
 * The arrays, the DataTable schema and every switch must therefore list the same sixteen names in
 * step. Lookups compare names exactly, so case matters.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
namespace cyviRix.Prm.BusinessObject {
	[ExcludeFromCodeCoverage]
	public class ReplicationSettingsMap : EntityMap {
		/// <summary>
		/// Wraps incoming entity objects in a list typed to ReplicationSettings. A null input gives
		/// an empty list rather than null, and the items are added as given.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			var eList = new EntityObjectList<ReplicationSettings>();
			if (list != null) eList.AddRange(list);
			return eList;
		}
		public override Type ObjectType {
			get { return (typeof(ReplicationSettings)); }
		}
		public override Type ObjectTypeList {
			get { return (typeof(EntityObjectList<ReplicationSettings>)); }
		}
		public override string TableName {
			get { return ("ReplicationSettings"); }
		}
		/// <summary>
		/// The key is a single column. WriteBasicSchema also marks that column unique and makes it
		/// the DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = {
			"ReplicationSettingsUid"
		};
		public override string[] PrimaryKeyColumns {
			get { return (pkcolumns); }
		}
		/// <summary>
		/// The order here matches the column order built in WriteBasicSchema. HasColumn searches
		/// this array, so a new column must be added here and in every switch below.
		/// </summary>
		private static readonly string[] columns = {
			"ReplicationSettingsUid",
			"Name",
			"StringValue",
			"GuidValue",
			"BoolValue",
			"IntegerValue",
			"DateTimeValue",
			"DecimalValue",
			"RealValue",
			"BinaryValue",
			"XMLValue",
			"BigIntValue",
			"Inactive",
			"UserDefined",
			"LastModifiedDate",
			"LastModifiedByUid"
		};
		public override string[] Columns {
			get { return (columns); }
		}
		/// <summary>
		/// Holds the same sixteen names in the same order as columns, so each property maps onto a
		/// column of the same name.
		/// </summary>
		private static readonly string[] attributes = {
			"ReplicationSettingsUid",
			"Name",
			"StringValue",
			"GuidValue",
			"BoolValue",
			"IntegerValue",
			"DateTimeValue",
			"DecimalValue",
			"RealValue",
			"BinaryValue",
			"XMLValue",
			"BigIntValue",
			"Inactive",
			"UserDefined",
			"LastModifiedDate",
			"LastModifiedByUid"
		};
		public override string[] Attributes {
			get { return (attributes); }
		}
		private static readonly string[] relations = {
		};
		public override string[] Relations {
			get { return (relations); }
		}
		/// <summary>
		/// This is the only unique index, and GetUniqueIndexColumns resolves it to the Name column.
		/// </summary>
		private static readonly string[] uniqueindexes = {
			"IX_ReplicationSettings"
		};
		private static readonly string[] largeProperties = {
		};
		public override string[] LargeProperties {
			get { return (largeProperties); }
		}
		private static readonly StringDictionary extendedProperties = new StringDictionary(
		);
		/// <summary>
		/// There are no class maps and no class map column (see ClassMapColumn), so rows map only
		/// to ReplicationSettings.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		public override IDictionary<object, Type> ClassMaps {
			get { return (classMaps); }
		}
		public override bool IsView {
			get { return (false); }
		}
		public override bool IsUDFView {
			get { return (false); }
		}
		public override bool CustomUpdateCommand {
			get { return (false); }
		}
		public override bool CustomInsertCommand {
			get { return (false); }
		}
		public override bool CustomDeleteCommand {
			get { return (false); }
		}
		public override string DatabaseSuffix {
			get { return (""); }
		}
		public override string ClassMapColumn {
			get { return (null); }
		}
		public override string[] UniqueIndexes {
			get { return (uniqueindexes); }
		}
		/// <summary>
		/// Uses an exact, case-sensitive match. Any other index name, including null, yields null
		/// rather than an empty array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			if (uniqueIndex == "IX_ReplicationSettings") return (new string[] {"Name"});
			return (null);
		}
		public override StringDictionary ExtendedProperties {
			get { return (extendedProperties); }
		}
		/// <summary>
		/// No relations exist, so an empty Hashtable is returned, and a new one is created on each
		/// call.
		/// </summary>
		protected override IDictionary GetRelationInfos() {
			IDictionary rel = new Hashtable(0);
			return (rel);
		}
		/// <summary>
		/// Primary keys are new GUIDs, and a fresh initializer is created on every call.
		/// </summary>
		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}
		/// <summary>
		/// Builds the in-memory schema in the same order as columns. Columns followed by
		/// AllowDBNull = true may hold DBNull.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn coltmp;
			coltmp = table.Columns.Add("ReplicationSettingsUid", typeof(Guid));
			coltmp.Unique = true;
			coltmp = table.Columns.Add("Name", typeof(string));
			coltmp = table.Columns.Add("StringValue", typeof(string));
			coltmp.AllowDBNull = true;
			coltmp = table.Columns.Add("GuidValue", typeof(Guid));
			coltmp.AllowDBNull = true;
			coltmp = table.Columns.Add("BoolValue", typeof(bool));
			coltmp.AllowDBNull = true;
			coltmp = table.Columns.Add("IntegerValue", typeof(int));
			coltmp.AllowDBNull = true;
			coltmp = table.Columns.Add("DateTimeValue", typeof(DateTime));
			coltmp.AllowDBNull = true;
			coltmp = table.Columns.Add("DecimalValue", typeof(decimal));
			coltmp.AllowDBNull = true;
			coltmp = table.Columns.Add("RealValue", typeof(double));
			coltmp.AllowDBNull = true;
			coltmp = table.Columns.Add("BinaryValue", typeof(byte[]));
			coltmp.AllowDBNull = true;
			coltmp = table.Columns.Add("XMLValue", typeof(string));
			coltmp.AllowDBNull = true;
			coltmp = table.Columns.Add("BigIntValue", typeof(long));
			coltmp.AllowDBNull = true;
			coltmp = table.Columns.Add("Inactive", typeof(bool));
			coltmp = table.Columns.Add("UserDefined", typeof(short));
			coltmp = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			coltmp = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			coltmp.AllowDBNull = true;
			// Setting PrimaryKey makes ADO.NET require unique, non-null values in
			// ReplicationSettingsUid, which the Unique flag alone does not enforce for nulls.
			DataColumn[] keys = new DataColumn[1];
			keys[0] = table.Columns["ReplicationSettingsUid"];
			table.PrimaryKey = keys;
		}
		/// <summary>
		/// Does a linear, case-sensitive scan of the sixteen names, so "name" returns false while
		/// "Name" returns true.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach (string col in columns) {
				if (col == propName) return (true);
			}
			return (false);
		}
		/// <summary>
		/// Five properties are required. Any other name, known or not, is optional.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch (propName) {
				case "ReplicationSettingsUid":
					return (true);
				case "Name":
					return (true);
				case "Inactive":
					return (true);
				case "UserDefined":
					return (true);
				case "LastModifiedDate":
					return (true);
			}
			return (false);
		}
		public override bool IsHidden(string propName) {
			return (false);
		}
		public override bool IsLargeProperty(string propName) {
			return (false);
		}
		/// <summary>
		/// Only Name has a length cap, 250, matching its VARCHAR type. A result of -1 means no
		/// limit is recorded.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch (propName) {
				case "Name":
					return (250);
			}
			return (-1);
		}
		/// <summary>
		/// Scale 0 with precision 18 means DecimalValue holds whole numbers of up to 18 digits, for
		/// example 123456789012345678.
		/// </summary>
		public override int GetPropertyScale(string propName) {
			switch (propName) {
				case "DecimalValue":
					return (0);
			}
			return (-1);
		}
		/// <summary>
		/// The precisions follow the SQL types: INTEGER has 10 digits, REAL has 24 mantissa bits,
		/// and TINYINT has 3 digits (0 to 255), even though UserDefined is held as short. All other
		/// names give -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
			switch (propName) {
				case "IntegerValue":
					return (10);
				case "DecimalValue":
					return (18);
				case "RealValue":
					return (24);
				case "UserDefined":
					return (3);
			}
			return (-1);
		}
		/// <summary>
		/// Both date columns and every other name get None, so the switch does not change the
		/// result.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch (propName) {
				case "DateTimeValue":
					return (DateTimeBehavior.None);
				case "LastModifiedDate":
					return (DateTimeBehavior.None);
			}
			return (DateTimeBehavior.None);
		}
		/// <summary>
		/// Returns the SQL type name. Unlike GetPropertyType, an unknown name throws
		/// ApplicationException rather than falling back.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch (propName) {
				case "ReplicationSettingsUid":
					return ("UNIQUEIDENTIFIER");
				case "Name":
					return ("VARCHAR");
				case "StringValue":
					return ("TEXT");
				case "GuidValue":
					return ("UNIQUEIDENTIFIER");
				case "BoolValue":
					return ("BIT");
				case "IntegerValue":
					return ("INTEGER");
				case "DateTimeValue":
					return ("DATETIME");
				case "DecimalValue":
					return ("DECIMAL");
				case "RealValue":
					return ("REAL");
				case "BinaryValue":
					return ("VARBINARY");
				case "XMLValue":
					return ("XML");
				case "BigIntValue":
					return ("BIGINT");
				case "Inactive":
					return ("BIT");
				case "UserDefined":
					return ("TINYINT");
				case "LastModifiedDate":
					return ("DATETIME");
				case "LastModifiedByUid":
					return ("UNIQUEIDENTIFIER");
			}
			throw new ApplicationException("Unable to find property " + propName);
		}
		/// <summary>
		/// Gives the CLR type for each column, matching WriteBasicSchema. Names not listed are
		/// passed to the base class.
		/// </summary>
		public override Type GetPropertyType(string propName) {
			switch (propName) {
				case "ReplicationSettingsUid":
					return (typeof(Guid));
				case "Name":
					return (typeof(string));
				case "StringValue":
					return (typeof(string));
				case "GuidValue":
					return (typeof(Guid));
				case "BoolValue":
					return (typeof(bool));
				case "IntegerValue":
					return (typeof(int));
				case "DateTimeValue":
					return (typeof(DateTime));
				case "DecimalValue":
					return (typeof(decimal));
				case "RealValue":
					return (typeof(double));
				case "BinaryValue":
					return (typeof(byte[]));
				case "XMLValue":
					return (typeof(string));
				case "BigIntValue":
					return (typeof(long));
				case "Inactive":
					return (typeof(bool));
				case "UserDefined":
					return (typeof(short));
				case "LastModifiedDate":
					return (typeof(DateTime));
				case "LastModifiedByUid":
					return (typeof(Guid));
			}
			return base.GetPropertyType(propName);
		}
		/// <summary>
		/// No property has a relation, so every name yields null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			switch (propName) {
			}
			return (null);
		}
		/// <summary>
		/// The switch has no cases, so every call throws, XMLValue included.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			switch (propName) {
			}
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
