#pragma warning disable 1591
// This file will be regenerated automatically.  Do not edit manually.
// The custom code you need to add goes into other partial class file(s).
// More information on partial classes: http://msdn2.microsoft.com/en-us/library/wa80x488.aspx

namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using Neo.Framework;
	using Neo.Core;
	using Neo.Core.Util;

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class FDB_DrugNameMap : EntityMap
	{
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<FDB_DrugName> l = new EntityObjectList<FDB_DrugName>();
			if (list != null) l.AddRange(list);
			return l;
		}

		public override Type ObjectType { get { return typeof(FDB_DrugName); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<FDB_DrugName>); } }
		public override string TableName { get { return "FDB_DrugName"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override System.Collections.Generic.IDictionary<Object, System.Type> ClassMaps { get { return classMaps; } }

		public override bool IsView { get { return true; } }
		public override bool IsUDFView { get { return false; } }
		
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get {  return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns(string uniqueIndex) 
		{
			
			return null;
		}
		
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            System.Collections.IDictionary infos = new Hashtable(0);
			return infos;
        }

        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            return new Neo.Framework.NewGuidPkInitializer();
        }

        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            System.Data.DataColumn column;
			column = table.Columns.Add("DrugNameUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("mnid", typeof(System.Int32));
			column.AllowDBNull = true;
			column = table.Columns.Add("descdisplay", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("descsearch", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("descaltsearch", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("hicl_unique", typeof(System.Int32));
			column.AllowDBNull = true;
			column = table.Columns.Add("rmid_unique", typeof(System.Int32));
			column.AllowDBNull = true;
			column = table.Columns.Add("rdfmid_unique", typeof(System.Int32));
			column.AllowDBNull = true;
			column = table.Columns.Add("medid_unique", typeof(System.Int32));
			column.AllowDBNull = true;
			column = table.Columns.Add("nametypecode", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("reffederallegendcode", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("singleingredientind", typeof(System.Int16));
			column.AllowDBNull = true;
			column = table.Columns.Add("medicaldeviceind", typeof(System.Int16));
			column.AllowDBNull = true;
			column = table.Columns.Add("obsoletedate", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("replacedindicator", typeof(System.Int16));
			column.AllowDBNull = true;
			column = table.Columns.Add("clinicallinkind", typeof(System.Int16));
			column.AllowDBNull = true;
			column = table.Columns.Add("haspackageddrugsind", typeof(System.Int16));
			column.AllowDBNull = true;
			column = table.Columns.Add("hasequivpackageddrugsind", typeof(System.Int16));
			column.AllowDBNull = true;
			column = table.Columns.Add("genericmnid", typeof(System.Int32));
			column.AllowDBNull = true;
			column = table.Columns.Add("statuscode", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ExternalID", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Notes", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(System.Boolean));
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("UserDefined", typeof(System.Int16));
            table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["DrugNameUid"] };
        }

		public override bool HasColumn(string propName)
		{
            foreach(var name in columns)
            {
                if (name == propName) return true;
            }
            return false;
		}

		public override bool IsRequired(string propName) 
		{ 
			switch(propName)
			{
				case "DrugNameUid": return true;
				case "Inactive": return true;
				case "LastModifiedDate": return true;
				case "UserDefined": return true;
			}
			return false;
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
			switch(propName)
			{
				case "descdisplay": return 35;
				case "descsearch": return 35;
				case "descaltsearch": return 35;
				case "nametypecode": return 1;
				case "reffederallegendcode": return 1;
				case "obsoletedate": return 8;
				case "statuscode": return 1;
				case "ExternalID": return 25;
			}
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "mnid": return 10;
				case "hicl_unique": return 10;
				case "rmid_unique": return 10;
				case "rdfmid_unique": return 10;
				case "medid_unique": return 10;
				case "singleingredientind": return 5;
				case "medicaldeviceind": return 5;
				case "replacedindicator": return 5;
				case "clinicallinkind": return 5;
				case "haspackageddrugsind": return 5;
				case "hasequivpackageddrugsind": return 5;
				case "genericmnid": return 10;
				case "UserDefined": return 3;
			}
			return -1;
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate": return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "DrugNameUid": return "UNIQUEIDENTIFIER";
				case "mnid": return "INTEGER";
				case "descdisplay": return "VARCHAR";
				case "descsearch": return "VARCHAR";
				case "descaltsearch": return "VARCHAR";
				case "hicl_unique": return "INTEGER";
				case "rmid_unique": return "INTEGER";
				case "rdfmid_unique": return "INTEGER";
				case "medid_unique": return "INTEGER";
				case "nametypecode": return "VARCHAR";
				case "reffederallegendcode": return "VARCHAR";
				case "singleingredientind": return "SMALLINT";
				case "medicaldeviceind": return "SMALLINT";
				case "obsoletedate": return "VARCHAR";
				case "replacedindicator": return "SMALLINT";
				case "clinicallinkind": return "SMALLINT";
				case "haspackageddrugsind": return "SMALLINT";
				case "hasequivpackageddrugsind": return "SMALLINT";
				case "genericmnid": return "INTEGER";
				case "statuscode": return "VARCHAR";
				case "ExternalID": return "VARCHAR";
				case "Notes": return "TEXT";
				case "Inactive": return "BIT";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "UserDefined": return "TINYINT";
					
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "DrugNameUid": return typeof(System.Guid);
				case "mnid": return typeof(System.Int32);
				case "descdisplay": return typeof(System.String);
				case "descsearch": return typeof(System.String);
				case "descaltsearch": return typeof(System.String);
				case "hicl_unique": return typeof(System.Int32);
				case "rmid_unique": return typeof(System.Int32);
				case "rdfmid_unique": return typeof(System.Int32);
				case "medid_unique": return typeof(System.Int32);
				case "nametypecode": return typeof(System.String);
				case "reffederallegendcode": return typeof(System.String);
				case "singleingredientind": return typeof(System.Int16);
				case "medicaldeviceind": return typeof(System.Int16);
				case "obsoletedate": return typeof(System.String);
				case "replacedindicator": return typeof(System.Int16);
				case "clinicallinkind": return typeof(System.Int16);
				case "haspackageddrugsind": return typeof(System.Int16);
				case "hasequivpackageddrugsind": return typeof(System.Int16);
				case "genericmnid": return typeof(System.Int32);
				case "statuscode": return typeof(System.String);
				case "ExternalID": return typeof(System.String);
				case "Notes": return typeof(System.String);
				case "Inactive": return typeof(System.Boolean);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "UserDefined": return typeof(System.Int16);

			}
			return base.GetPropertyType(propName);
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		private static readonly string[] pkcolumns = new string[] { "DrugNameUid" };
		private static readonly string[] columns = new string[] { "DrugNameUid", "mnid", "descdisplay", "descsearch", "descaltsearch", "hicl_unique", "rmid_unique", "rdfmid_unique", "medid_unique", "nametypecode", "reffederallegendcode", "singleingredientind", "medicaldeviceind", "obsoletedate", "replacedindicator", "clinicallinkind", "haspackageddrugsind", "hasequivpackageddrugsind", "genericmnid", "statuscode", "ExternalID", "Notes", "Inactive", "LastModifiedDate", "LastModifiedByUid", "UserDefined" };
		private static readonly string[] attributes = new string[] { "DrugNameUid", "mnid", "descdisplay", "descsearch", "descaltsearch", "hicl_unique", "rmid_unique", "rdfmid_unique", "medid_unique", "nametypecode", "reffederallegendcode", "singleingredientind", "medicaldeviceind", "obsoletedate", "replacedindicator", "clinicallinkind", "haspackageddrugsind", "hasequivpackageddrugsind", "genericmnid", "statuscode", "ExternalID", "Notes", "Inactive", "LastModifiedDate", "LastModifiedByUid", "UserDefined" };
		private static readonly string[] relations = new string[0];
		private static readonly string[] uniqueindexes = new string[0];

		private static readonly string[] largeProperties = new string[0];
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		private static readonly System.Collections.Generic.IDictionary<Object, Type> classMaps = null;
	}
}

#pragma warning restore 1591
