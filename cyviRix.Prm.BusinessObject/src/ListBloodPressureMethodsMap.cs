/*
 * Describes the ListBloodPressureMethods table to the framework. It gives the nine columns, a
 * single Guid primary key, no relations, unique indexes, large or hidden properties, and
 * per-column metadata: SQL type, maximum length, precision and date behavior. The static arrays
 * are shared by all instances and returned directly. WriteBasicSchema builds the DataTable columns
 * that the entity class reads by name, so renaming a column means changing the arrays, the schema,
 * every switch below and the entity class together.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Specialized;
	using System.Collections.Generic;

	using System.Diagnostics.CodeAnalysis;
	using Neo.Framework;
  using Neo.Core;
  using Neo.Core.Util;


	[ExcludeFromCodeCoverage]
	public class ListBloodPressureMethodsMap : Neo.Framework.EntityMap
	{

    private readonly static string[] pkcolumns = new string[] { "BloodPressureMethodsUid" };
    /// <summary>
    /// columns and attributes hold the same nine names in the same order.
    /// </summary>
    private readonly static string[] columns = new string[] { "BloodPressureMethodsUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined" };
    private readonly static string[] attributes = new string[] { "BloodPressureMethodsUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined" };
    private readonly static string[] relations = new string[] { };
    private readonly static string[] uniqueindexes = new string[] { };
    private readonly static string[] largeProperties = new string[] { };
    private readonly static StringDictionary extendedProperties = new StringDictionary();
		private readonly static IDictionary<object, Type> classMaps = null;


		/// <summary>
		/// Always returns a typed list. A null argument gives an empty list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) 
		{
			IEntityObjectList ol = new EntityObjectList<ListBloodPressureMethods>();
			if (list != null) 
			{
				((EntityObjectList<ListBloodPressureMethods>) ol).AddRange( list);
			}
			return ol;
		}


		public override Type ObjectType { get { return typeof(ListBloodPressureMethods); } }

		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListBloodPressureMethods>); } }

		public override string TableName { get { return "ListBloodPressureMethods"; } }

		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

		public override string[] Columns { get { return columns; } }

		public override string[] Attributes { get { return attributes; } }

		public override string[] Relations { get { return relations; } }

    public override string[] LargeProperties { get { return largeProperties; } }

    public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

    public override bool IsView { get { return false; } }

    public override bool IsUDFView { get { return false; } }


    public override bool CustomUpdateCommand { get { return false; } }

    public override bool CustomInsertCommand { get { return false; } }

    public override bool CustomDeleteCommand { get { return false; } }

    public override string DatabaseSuffix { get{ return "";} }


    public override string ClassMapColumn { get{ return null; } }

    public override string[] UniqueIndexes { get{ return uniqueindexes;} }

    public override string[] GetUniqueIndexColumns(string uniqueIndex) {return null;}

    /// <summary>
    /// Provide access to the table and column extended properties
    /// </summary>
    public override StringDictionary ExtendedProperties { get { return extendedProperties; } }


    protected override IDictionary GetRelationInfos(){	return new Hashtable(0); }

		/// <summary>
		/// Each new primary key comes from a NewGuidPkInitializer.
		/// </summary>
		public override IPkInitializer GetPkInitializer() 
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}
		
		/// <summary>
		/// DataColumn.AllowDBNull defaults to true, and assigning PrimaryKey makes the key column
		/// non-null. So in this DataTable only the key rejects DBNull, and the other required
		/// columns are enforced elsewhere, not by the schema.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) 
		{
			DataColumn col = table.Columns.Add("BloodPressureMethodsUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("ExternalID", typeof(System.String));
			col.AllowDBNull = true;  
			 col = table.Columns.Add("Inactive", typeof(System.Boolean));
			col = table.Columns.Add("Name", typeof(System.String));
			col = table.Columns.Add("ANSICode", typeof(System.String));
			col.AllowDBNull = true;  
			 col = table.Columns.Add("Notes", typeof(System.String));
			col.AllowDBNull = true;  
			 col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;  
			 col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col = table.Columns.Add("UserDefined", typeof(System.Int16));
			table.PrimaryKey = new DataColumn[] { table.Columns["BloodPressureMethodsUid"]};
		}

		public override bool HasColumn(string propName)
		{
			// Linear, case-sensitive scan over the nine column names; any other string returns
			// false.
			foreach (string s in this.Columns)
			{
				if (s == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// These five required columns are the same ones the entity setters pass a true flag for.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName) 
			{
				case "BloodPressureMethodsUid": return true;
				case "Inactive": return true;
				case "Name": return true;
				case "LastModifiedDate": return true;
				case "UserDefined": return true;
				default: return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch (propName) 
			{
				default: return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName) 
			{
				default: return false;
			}
		}

		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName) 
			{
				// Lengths are 25, 50 and 10 for ExternalID, Name and ANSICode. Every other column,
				// including the TEXT column Notes, returns -1, which means no limit is declared.
				case "ExternalID": return 25;
				case "Name": return 50;
				case "ANSICode": return 10;
				default: return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName) 
			{
				default: return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName) 
			{
				// The column is declared TINYINT in GetPropertyTypeName but carried as Int16 in
				// the schema and in the entity.
				case "UserDefined": return 3; // TINYINT precision is 3
				default: return -1;
			}
		}

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                // Utc matches the entity property, which stores UTC and returns local time.
                case "LastModifiedDate": return DateTimeBehavior.Utc;
                default: return DateTimeBehavior.None;
            }
        }

		public override string GetPropertyTypeName(string propName)
		{
			switch (propName) 
			{
				case "BloodPressureMethodsUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Inactive": return "BIT";
				case "Name": return "VARCHAR";
				case "ANSICode": return "VARCHAR";
				case "Notes": return "TEXT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				case "UserDefined": return "TINYINT";
        // Unknown names throw here, while GetPropertyType passes them to the base class.
        default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName) 
			{
				case "BloodPressureMethodsUid": return typeof(System.Guid);
				case "ExternalID": return typeof(System.String);
				case "Inactive": return typeof(System.Boolean);
				case "Name": return typeof(System.String);
				case "ANSICode": return typeof(System.String);
				case "Notes": return typeof(System.String);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "UserDefined": return typeof(System.Int16);
				default: return base.GetPropertyType( propName );
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName) 
			{
				default: return null;
			}
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				// No property declares an XML root name, so this throws for every name.
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

	}
}
