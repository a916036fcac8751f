/*
 * Describes the ViewMaintenanceDrugClass table to the Neo framework: its name, the single Guid
 * primary key PK, and eight columns with their .NET types, SQL types and string sizes. It also
 * builds the DataTable schema that holds the rows. No relations, unique indexes, large properties
 * or class maps are declared, so those members return empty arrays, null or fixed defaults. The
 * column names in Columns, Attributes, WriteBasicSchema and the type switches must stay in step
 * with each other and with the entity base class.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Collections.Specialized;
	using System.Data;
    using System.Data.SqlClient;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Framework;

	[ExcludeFromCodeCoverage]
    public class ViewMaintenanceDrugClassMap : EntityMap
    {
        /// <summary>
        /// Wraps the given objects in a typed list; a null input yields an empty list rather than
        /// an exception.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ViewMaintenanceDrugClass> l = new EntityObjectList<ViewMaintenanceDrugClass>();
            if (list != null)
                l.AddRange(list);
            return l;
        }

		public override Type ObjectType { get { return typeof(ViewMaintenanceDrugClass); } }
		
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ViewMaintenanceDrugClass>); } }

		public override string TableName { get { return "ViewMaintenanceDrugClass"; } }

		/// <summary>
		/// A single key column, matching the one-element key arrays the factory builds and the
		/// PrimaryKey set in WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns = new[] {"PK"};
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		
		/// <summary>
		/// Columns and Attributes hold the same eight names in the same order, and HasColumn scans
		/// this array.
		/// </summary>
		private static readonly String[] columns = new String[] {"PK", "ParentClassID", "ParentDescription", "ParentChecked", "ChildClassID", "ChildDescription", "ChildChecked", "MaintenanceDrugClassUid" };
		public override String[] Columns { get { return columns; } }

		private static readonly String[] attributes = new String[] {"PK", "ParentClassID", "ParentDescription", "ParentChecked", "ChildClassID", "ChildDescription", "ChildChecked", "MaintenanceDrugClassUid" };
		public override String[] Attributes { get { return attributes; } }

		private static readonly String[] relations = new String[] {  };
		public override String[] Relations { get { return relations; } }

		private static readonly String[] uniqueindexes = new String[] {  };
		private static readonly String[] largeProperties = new String[] {  };
		public override String[] LargeProperties { get { return largeProperties; } }

		/// <summary>
		/// The IsUDFView entry is the string "false", which agrees with the IsUDFView property
		/// below.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary() {{"IsUDFView", "false" }, {"javaName", "ViewMaintenanceDrugClass" }};
		/// <summary>
		/// This is null rather than an empty dictionary. ClassMapColumn is also null, so no
		/// class-map column is declared.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps; } }

		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// There are no unique indexes: this returns null for any name, while UniqueIndexes returns
		/// an empty array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

        #region GetRelationInfoMembers

        protected override IDictionary GetRelationInfos()
        {
			IDictionary relationInfos = new Hashtable(0);

            return relationInfos;
		}
		#endregion GetRelationInfoMembers	

		#region BuildSelectCommand and BuildSchemaCommand Members

		#endregion BuildSelectCommand and BuildSchemaCommand Members			
        
        #region GetSchemaMembers

        /// <summary>
        /// Returns a NewGuidPkInitializer, in keeping with the Guid-typed PK column.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

		/// <summary>
		/// Adds the eight columns, all allowing null cells, marks PK unique and makes it the
		/// table's primary key. Setting DataTable.PrimaryKey switches AllowDBNull off on the key
		/// column. The final line must therefore come after that step to switch it back on; moving
		/// it earlier would leave PK non-nullable.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn col = table.Columns.Add("PK", typeof(System.Guid));
			col.Unique = true;
			col.AllowDBNull = true;
			col = table.Columns.Add("ParentClassID", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("ParentDescription", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("ParentChecked", typeof(System.Boolean));
			col.AllowDBNull = true;
			col = table.Columns.Add("ChildClassID", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("ChildDescription", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("ChildChecked", typeof(System.Boolean));
			col.AllowDBNull = true;
			col = table.Columns.Add("MaintenanceDrugClassUid", typeof(System.Guid));
			col.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] { table.Columns["PK"] };
			table.Columns["PK"].AllowDBNull = true;
		}
        #endregion GetSchemaMembers

        #region HasColumnAndAttribute Members

		/// <summary>
		/// A linear, case-sensitive ordinal match against columns: "PK" gives true, but "pk" gives
		/// false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string col in columns)
				if (col == propName)
					return true;
			return false;
		}
		#endregion HasColumnAndAttribute Members

        #region GetPropertyAttributeInfos

        public override bool IsRequired(string propName)
        {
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
		
		/// <summary>
		/// Sizes apply only to the four VARCHAR columns: 6 for the class IDs and 120 for the
		/// descriptions. The Guid and Boolean columns and any unknown name all get -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			int maxsize = -1;
			switch (propName)
			{
			    case "ParentClassID": return 6;
			    case "ParentDescription": return 120;
			    case "ChildClassID": return 6;
			    case "ChildDescription": return 120;
				default: break;
			}
			return maxsize;
		}

		/// <summary>
		/// No column has a scale, precision or date-time behavior, so these three methods return
		/// -1, -1 and DateTimeBehavior.None for any name.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			int scale = -1;
			switch (propName)
			{
				default: break;
			}
			return scale;
		}
		public override int GetPropertyPrecision(string propName)
		{
			int precision = -1;
			switch (propName)
			{
				default: break;
			}
			return precision;
		}
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			DateTimeBehavior dateTimeBehavior = DateTimeBehavior.None;
			switch (propName)
			{
				default: break;
			}
			return dateTimeBehavior;
		}
   
		/// <summary>
		/// Returns the SQL type name of each column. Unlike GetPropertyType, an unknown name throws
		/// ApplicationException instead of deferring to the base class.
		/// </summary>
		public override String GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "PK": return "UNIQUEIDENTIFIER";
				case "ParentClassID": return "VARCHAR";
				case "ParentDescription": return "VARCHAR";
				case "ParentChecked": return "BIT";
				case "ChildClassID": return "VARCHAR";
				case "ChildDescription": return "VARCHAR";
				case "ChildChecked": return "BIT";
				case "MaintenanceDrugClassUid": return "UNIQUEIDENTIFIER";
				default: break;
			} 
			throw new ApplicationException("Unable to find property " + propName);
		}
    
		/// <summary>
		/// Known names give the CLR type that WriteBasicSchema uses for that column; any other name
		/// goes to the base map.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "PK": return typeof(Guid);
				case "ParentClassID": return typeof(String);
				case "ParentDescription": return typeof(String);
				case "ParentChecked": return typeof(Boolean);
				case "ChildClassID": return typeof(String);
				case "ChildDescription": return typeof(String);
				case "ChildChecked": return typeof(Boolean);
				case "MaintenanceDrugClassUid": return typeof(Guid);
				default: break;
			} 
            return base.GetPropertyType(propName);
		}

        /// <summary>
        /// With no relations declared, every name yields null.
        /// </summary>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
				default: break;
			} 
            return null;
        }

		/// <summary>
		/// No case is listed, so this throws ApplicationException for every property name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
        {
			switch (propName)
            {
				default: break;
			}
            throw new ApplicationException("Unable to find property " + propName);
        }

		#endregion GetPropertyAttributeInfos
    }
}
