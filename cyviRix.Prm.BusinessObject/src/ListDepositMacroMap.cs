/*
 * Describes the ListDepositMacro table to the Neo entity framework: a single Guid primary key,
 * eight columns, one relation to Deposit, and each column's database type, size and required flag.
 * Static arrays hold the schema names, and the property overrides return those same array
 * instances to every caller. WriteBasicSchema builds the in-memory DataTable columns and key, and
 * WriteRelations then links that table to a Deposit table when one exists in the same DataSet.
 * Per-property lookups switch on the name and fall back to -1, None, the base class or an
 * exception for names not listed.
 */
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using Neo.Core.Util;
	using Neo.Core;
	using Neo.Framework;
	using Newtonsoft.Json;
	using System.Diagnostics.CodeAnalysis;
	
	[ExcludeFromCodeCoverage]
	public class ListDepositMacroMap : Neo.Framework.EntityMap
	{
		private static readonly string[] pkcolumns = new string[]{"DepositMacroUid"};
		/// <summary>
		/// Columns and attributes list the same eight names in the same order. HasColumn scans this
		/// array, so a name missing here reports false.
		/// </summary>
		private static readonly string[] columns = new string[]{"DepositMacroUid", "ExternalID", "Name", "AppointmentRequired", "Inactive", "UserDefined", "Notes", "LastModifiedDate"};
		private static readonly string[] attributes = new string[]{"DepositMacroUid", "ExternalID", "Name", "AppointmentRequired", "Inactive", "UserDefined", "Notes", "LastModifiedDate"};
		private static readonly string[] relations = new string[]{"DepositDepositMacro"};
		private static readonly string[] uniqueindexes = new string[]{};
		private static readonly string[] largeProperties = new string[]{};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object, Type> classMaps = null;
		

		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null input gives an empty typed list rather than null.
			EntityObjectList<ListDepositMacro> res = new EntityObjectList<ListDepositMacro>();
			if (list != null)
			{
				((EntityObjectCollection<ListDepositMacro>)res).AddRange(list);
			}
			return res;
		}
		
		public override Type ObjectType
		{
			get
			{
				return typeof(ListDepositMacro);
			}
		}
		
		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ListDepositMacro>);
			}
		}
		
		public override string TableName
		{
			get
			{
				return "ListDepositMacro";
			}
		}
		
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}
		
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}
		
		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}
		
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}
		
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}
		
		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}
		
		public override bool IsView
		{
			get
			{
				return false;
			}
		}

		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}
		
		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}
		
		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}
		
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// Capacity 1 matches the single relation. Its key is the name in the relations array,
			// and the ListDepositMacroBase constructor looks it up through
			// EntityMap.GetRelationInfo.
			System.Collections.IDictionary dict = new System.Collections.Hashtable(1);

			// ListDepositMacro is the parent and Deposit the child, joined on DepositMacroUid on
			// both sides. Rule.None for update and delete means key changes and deletes do not
			// cascade.
			dict.Add("DepositDepositMacro", new RelationInfo(Factory, typeof(ListDepositMacro), typeof(Deposit), "DepositMacroUid", "DepositMacroUid", System.Data.Rule.None, System.Data.Rule.None));

			return dict;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// New keys come from a fresh Guid; the ListDepositMacroBase constructor also fills
			// DepositMacroUid with Guid.NewGuid when it is still DBNull.
			return new Neo.Framework.NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn column;
			// Only ExternalID and Notes set AllowDBNull explicitly; the other columns keep the
			// DataColumn default, and assigning PrimaryKey below makes DepositMacroUid
			// non-nullable.
			column = table.Columns.Add("DepositMacroUid", typeof(System.Guid));
			column.Unique = true;

			column = table.Columns.Add("ExternalID", typeof(string));
			column.AllowDBNull = true;

			column = table.Columns.Add("Name", typeof(string));

			column = table.Columns.Add("AppointmentRequired", typeof(bool));

			column = table.Columns.Add("Inactive", typeof(bool));

			column = table.Columns.Add("UserDefined", typeof(short));

			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true;

			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			table.PrimaryKey = new[] { table.Columns["DepositMacroUid"] };

		}

		protected override void WriteRelations(System.Data.DataTable table)
		{
			// The guard adds the relation once per DataSet and only while a Deposit table is
			// loaded; otherwise the call does nothing.
			if (table.DataSet.Relations["ListDepositMacro*Deposit.DepositMacroUid"] == null && table.DataSet.Tables.Contains("Deposit"))
			{
				var relation = table.DataSet.Relations.Add("ListDepositMacro*Deposit.DepositMacroUid",
				    table.DataSet.Tables["ListDepositMacro"].Columns["DepositMacroUid"],
				    table.DataSet.Tables["Deposit"].Columns["DepositMacroUid"]);

				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}

		public override bool HasColumn(string propName) {
			foreach(string column in columns) {
				if(column == propName) {
					return true;
				}
			}
			return false;
		}

		public override bool IsRequired(string propName)
		{
			// Six properties count as required. For newly created rows the base constructor fills
			// DepositMacroUid, AppointmentRequired, Inactive, UserDefined and LastModifiedDate,
			// leaving only Name to the caller.
			return propName == "DepositMacroUid" ||
				propName == "Name" ||
				propName == "AppointmentRequired" ||
				propName == "Inactive" ||
				propName == "UserDefined" ||
				propName == "LastModifiedDate";
		}
		
		public override bool IsHidden(string propName)
		{
			return false;
		}
		
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		public override int GetPropertyMaxSize(string propName)
		{
			// Lengths apply to the two VARCHAR columns; every other name, Notes included, gets -1.
			switch(propName)
			{
				case "ExternalID": return 25; 
				case "Name": return 50; 
			}
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			// Precision 3 fits TINYINT's 0 to 255 range, while the CLR type is short and the base
			// constructor defaults the value to 1.
			switch(propName)
			{
				case "UserDefined": return 3; 
			}
			return -1;
		}

		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Only LastModifiedDate is flagged Utc. The base property converts it to local time on
			// read and back to UTC on write, skipping DateTime.MinValue.
			switch(propName)
			{
				case "LastModifiedDate": return DateTimeBehavior.Utc; 
			}
			return DateTimeBehavior.None;
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "DepositMacroUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Name": return "VARCHAR";
				case "AppointmentRequired": return "BIT";
				case "Inactive": return "BIT";
				case "UserDefined": return "TINYINT";
				case "Notes": return "TEXT";
				case "LastModifiedDate": return "DATETIME";
			}
			// Unknown names throw here, whereas GetPropertyType defers them to the base class.
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "DepositMacroUid": return typeof(System.Guid);
				case "ExternalID": return typeof(String);
				case "Name": return typeof(String);
				case "AppointmentRequired": return typeof(Boolean);
				case "Inactive": return typeof(Boolean);
				case "UserDefined": return typeof(short);
				case "Notes": return typeof(System.String);
				case "LastModifiedDate": return typeof(System.DateTime);
			}
			return base.GetPropertyType(propName);
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// Every call throws, since no property has an XML root name mapped.
			throw new System.ApplicationException("Unable to find property " + propName);
		}

    public ListDepositMacroMap() {}
	}
}

#pragma warning restore 1591
