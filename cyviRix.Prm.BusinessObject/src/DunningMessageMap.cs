/*
 * Describes to the Neo framework how the DunningMessage entity maps onto the "DunningMessage"
 * table: which columns exist, which one is the key, how to build a matching in-memory DataTable
 * schema, and per-property metadata such as required flags, sizes, precision, SQL type and CLR
 * type. Every lookup is a case-sensitive switch or scan over literal names, so a property name
 * must match its column name exactly. The map declares no relations, unique indexes or large
 * properties, and new keys come from a GUID-generating initializer.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject {
	[ExcludeFromCodeCoverage]
	public class DunningMessageMap:EntityMap {
		/// <summary>
		/// The key is the single Guid column; WriteBasicSchema sets the same column as the
		/// DataTable primary key, and GetPkInitializer supplies its values.
		/// </summary>
		private readonly static string[] pkcolumns=new string[] {
			"DunningMessageUid",
		};

		/// <summary>
		/// HasColumn scans this array, and WriteBasicSchema adds the same seven columns in the same
		/// order.
		/// </summary>
		private readonly static string[] columns=new string[] {
			"DunningMessageUid",
			"PayPlanMessage",
			"NoPayPlanMessage",
			"MessageLevel",
			"MinimumUseAgeDays",
			"LastModifiedDate",
			"LastModifiedByUid",
		};

		/// <summary>
		/// The names are identical to the column list, so every property maps one-to-one onto a
		/// column of the same name.
		/// </summary>
		private readonly static string[] attributes=new string[] {
			"DunningMessageUid",
			"PayPlanMessage",
			"NoPayPlanMessage",
			"MessageLevel",
			"MinimumUseAgeDays",
			"LastModifiedDate",
			"LastModifiedByUid",
		};

		/// <summary>
		/// Empty, matching GetRelationInfos, which returns an empty table, and
		/// GetPropertyRelationInfo, which returns null for every name.
		/// </summary>
		private readonly static string[] relations=new string[] {
		};

		private readonly static string[] uniqueindexes=new string[] {
		};

		/// <summary>
		/// Wraps any sequence in a list typed for DunningMessage; a null sequence yields an empty
		/// list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			EntityObjectList<DunningMessage> result=new EntityObjectList<DunningMessage>();
			if(list != null)
				result.AddRange(list);
			return result;
		}

		public override Type ObjectType {
			get { return typeof(DunningMessage); }
		}

		public override Type ObjectTypeList {
			get { return typeof(EntityObjectList<DunningMessage>); }
		}

		public override string TableName { get { return "DunningMessage"; } }

		public override string[] PrimaryKeyColumns {
			get { return pkcolumns; }
		}
		public override string[] Columns {
			get { return columns; }
		}
		public override string[] Attributes {
			get { return attributes; }
		}
		public override string[] Relations {
			get { return relations; }
		}
		/// <summary>
		/// largeProperties is declared further down; as a static readonly field it is initialised
		/// before any instance can read it.
		/// </summary>
		public override string[] LargeProperties {
			get { return largeProperties; }
		}
		public override IDictionary<object,Type> ClassMaps {
			get { return classMaps; }
		}

		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes {
			get { return uniqueindexes; }
		}
		/// <summary>
		/// No unique indexes are declared, so this returns null for every index name.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			return null;
		}

		private readonly static StringDictionary extendedProperties=new StringDictionary();
		public override StringDictionary ExtendedProperties {
			get { return extendedProperties; }
		}
		/// <summary>
		/// Both ClassMaps and ClassMapColumn return null, so this map gives no column-to-type
		/// mapping for subtypes.
		/// </summary>
		private readonly static IDictionary<object,Type> classMaps=null;

		protected override IDictionary GetRelationInfos() {
			Hashtable result=new Hashtable(0);
			return result;
		}

		/// <summary>
		/// A new initializer is returned on every call.
		/// </summary>
		public override IPkInitializer GetPkInitializer() {
			return new Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>
		/// Column types here must agree with GetPropertyType. AllowDBNull is set explicitly only on
		/// the three columns that IsRequired reports as optional. The primary key is assigned last
		/// because it looks its column up by name.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn iddc;
			iddc=table.Columns.Add("DunningMessageUid", typeof(System.Guid));
			iddc.Unique = true;
			iddc=table.Columns.Add("PayPlanMessage", typeof(string));
			iddc.AllowDBNull = true;
			iddc=table.Columns.Add("NoPayPlanMessage", typeof(string));
			iddc.AllowDBNull = true;
			iddc=table.Columns.Add("MessageLevel", typeof(System.Int16));
			iddc=table.Columns.Add("MinimumUseAgeDays", typeof(System.Int32));
			iddc=table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			iddc=table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			iddc.AllowDBNull = true;

			table.PrimaryKey = new DataColumn[] { table.Columns["DunningMessageUid"] };
		}
		/// <summary>
		/// Plain string equality, so "messagelevel" returns false for the column "MessageLevel".
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach(string column in columns)
				if(column == propName)
					return true;
			return false;
		}

		/// <summary>
		/// The four required names are exactly the columns that WriteBasicSchema leaves without an
		/// explicit AllowDBNull; any other name, including an unknown one, returns false.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch (propName) {
				case "DunningMessageUid": return true;
				case "MessageLevel": return true;
				case "MinimumUseAgeDays": return true;
				case "LastModifiedDate": return true;
			}

			return false;
		}

		public override bool IsHidden(string propName) {
			return false;
		}

		public override bool IsLargeProperty(string propName) {
			return false;
		}

		/// <summary>
		/// Only the two message strings have a size limit of 300 characters; -1 is returned for
		/// every other name, known or not.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch (propName) {
				case "PayPlanMessage": return 300;
				case "NoPayPlanMessage": return 300;
			}

			return -1;
		}

		public override int GetPropertyScale(string propName) {
			return -1;
		}
		/// <summary>
		/// These are digit counts: SMALLINT holds at most 32767, which has 5 digits, and INTEGER
		/// holds at most 2147483647, which has 10 digits.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
			switch (propName) {
				case "MessageLevel": return 5;
				case "MinimumUseAgeDays": return 10;
			}

			return -1;
		}
		/// <summary>
		/// Only LastModifiedDate is marked Local; every other name gets None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			if (propName == "LastModifiedDate") 
				return DateTimeBehavior.Local;

			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws here instead of falling back to the base
		/// class.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch (propName) {
				case "DunningMessageUid": return "UNIQUEIDENTIFIER";
				case "PayPlanMessage": return "VARCHAR";
				case "NoPayPlanMessage": return "VARCHAR";
				case "MessageLevel": return "SMALLINT";
				case "MinimumUseAgeDays": return "INTEGER";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
			};
			throw new ApplicationException("Unable to find property " + propName);
		}

		public override Type GetPropertyType(string propName) {
			switch (propName) {
				case "DunningMessageUid": return typeof(System.Guid);
				case "PayPlanMessage": return typeof(System.String);
				case "NoPayPlanMessage": return typeof(System.String);
				case "MessageLevel": return typeof(System.Int16);
				case "MinimumUseAgeDays": return typeof(System.Int32);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "LastModifiedByUid": return typeof(System.Guid);
			};
			return base.GetPropertyType(propName);
		}

		private readonly static string[] largeProperties=new string[] {
		};
		/// <summary>
		/// The switch has no cases, so every name returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			switch (propName) {
			}
			return null;
		}

		/// <summary>
		/// The switch has no cases, so every call throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			switch (propName) {
			}
			throw new ApplicationException("Unable to find property " + propName);
		}

	}
}
