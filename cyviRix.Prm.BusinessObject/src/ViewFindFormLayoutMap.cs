/*
 * Tells the Neo mapping layer how the ViewFindFormLayout view maps onto the ViewFindFormLayout
 * business object: its thirteen columns, one Guid key, CLR and SQL types, length limits and which
 * properties are required. The overridden properties return shared static arrays. The switch
 * methods answer one property name at a time. So a column name must appear, spelled the same way,
 * in every array and switch that covers it. WriteBasicSchema builds the DataTable in the same
 * order as the columns array. The map declares no relations, unique indexes, large or hidden
 * properties, and no class-map types.
 */
namespace cyviRix.Prm.BusinessObject 
{
    using System;
    using System.Data;
    using System.Collections;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
	using System.Diagnostics.CodeAnalysis;
	using System.Collections.Specialized;
	using System.Collections.Generic;

    /// <summary>
    /// Maps the ViewFindFormLayout view. The column lists, schema, IsRequired, sizes and type names
    /// below must all agree.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ViewFindFormLayoutMap : EntityMap 
    {
        /// <summary>
        /// Holds a single name. GetPkInitializer and the PrimaryKey set at the end of
        /// WriteBasicSchema both depend on this one Guid column.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {"FormLayoutUid"};
        /// <summary>
        /// Same order as the columns added in WriteBasicSchema. HasColumn searches this array.
        /// </summary>
        private static readonly string[] columns = new string[] {"FormLayoutUid", "ExternalID", "Name", "Inactive", "Notes", "UserDefined", "UIControlUid", "ControlName", "UIControlTypeUid", "ControlTypeName", "ConfigurationAQN", "AllowMulti", "TitleDefinition"};
        /// <summary>
        /// Lists the same thirteen names as columns, in the same order. Every column is also an
        /// attribute because no relation properties exist.
        /// </summary>
        private static readonly string[] attributes = new string[] {"FormLayoutUid", "ExternalID", "Name", "Inactive", "Notes", "UserDefined", "UIControlUid", "ControlName", "UIControlTypeUid", "ControlTypeName", "ConfigurationAQN", "AllowMulti", "TitleDefinition"};
        /// <summary>
        /// Empty. This matches the empty Hashtable from GetRelationInfos and the null that
        /// GetPropertyRelationInfo returns for every name.
        /// </summary>
        private static readonly string[] relations = new string[] {};
        /// <summary>
        /// Empty. That is why GetUniqueIndexColumns can return null without reading its argument.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] {};
        /// <summary>
        /// Empty, in line with IsLargeProperty returning false for every name.
        /// </summary>
        private static readonly string[] largeProperties = new string[] {};
        /// <summary>
        /// Static, so all instances of this map share one dictionary through ExtendedProperties.
        /// Readonly fixes only the reference, not the entries, and it starts with no entries.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null rather than an empty dictionary. It pairs with ClassMapColumn, which also returns
        /// null.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        
        /// <summary>
        /// A null source yields an empty list rather than null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // The concrete list type is the same one ObjectTypeList reports, so callers can cast
            // the result to the typed list.
            EntityObjectList<ViewFindFormLayout> aList = new EntityObjectList<ViewFindFormLayout>();
			if (list != null) aList.AddRange(list);
			return aList;
		}
        /// <summary>
        /// ObjectType and ObjectTypeList must name the same element type that CreateEntityList
        /// builds.
        /// </summary>
        public override Type ObjectType
        {
            get { return typeof(ViewFindFormLayout); }
        }
        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ViewFindFormLayout>); }
        }
        public override string TableName
        {
            // The view's name, used as-is. DatabaseSuffix below is an empty string, not null.
            get { return "ViewFindFormLayout";  }
        }

        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }
		
		public override string[] Columns
		{
			get { return columns; }
		}
		
		public override string[] Attributes
		{
			get { return attributes; }
		}
		
        public override string[] Relations
        {
            get { return relations; }
        }
        
        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }
        
        public override IDictionary<object, Type> ClassMaps
        {
			get { return classMaps; }
        }
        
        /// <summary>
        /// True marks the source as a view. The three Custom*Command flags below all return false,
        /// so this map supplies no custom insert, update or delete command.
        /// </summary>
        public override bool IsView
        {
            get { return true; }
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
		
        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }
        
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }
        
        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        /// <summary>
        /// Builds a new empty Hashtable on each call, so callers cannot change any relation state
        /// shared between calls through the result.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary relationInfos = new Hashtable(0);
            return relationInfos;
        }

		/// <summary>
		/// A new key is a fresh Guid, matching the single Guid key column.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

        /// <summary>
        /// Only ExternalID, Notes, ConfigurationAQN and TitleDefinition allow DBNull. These are
        /// exactly the names IsRequired leaves false.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column;
            
            // Added first to line up with columns[0]. The other columns follow in the exact order
            // of the columns array.
            column = table.Columns.Add("FormLayoutUid", typeof(System.Guid));
            column.Unique = true;
            column = table.Columns.Add("ExternalID", typeof(System.String));
            column.AllowDBNull = true;
            column = table.Columns.Add("Name", typeof(System.String));
            column = table.Columns.Add("Inactive", typeof(System.Boolean));
            column = table.Columns.Add("Notes", typeof(System.String));
            column.AllowDBNull = true;
            // Int16 holds the full TINYINT range of 0 to 255. GetPropertyType and
            // GetPropertyPrecision assume the same type.
            column = table.Columns.Add("UserDefined", typeof(System.Int16));
            column = table.Columns.Add("UIControlUid", typeof(System.Guid));
            column = table.Columns.Add("ControlName", typeof(System.String));
            column = table.Columns.Add("UIControlTypeUid", typeof(System.Guid));
            column = table.Columns.Add("ControlTypeName", typeof(System.String));
            column = table.Columns.Add("ConfigurationAQN", typeof(System.String));
            column.AllowDBNull = true;
            column = table.Columns.Add("AllowMulti", typeof(System.Boolean));
            column = table.Columns.Add("TitleDefinition", typeof(System.String));
            column.AllowDBNull = true;
            
            // The key is set after the column exists. FormLayoutUid is also marked Unique above.
            table.PrimaryKey = new DataColumn[] { table.Columns["FormLayoutUid"]};
        }
		
        public override bool HasColumn(string propName)
        {
            // Uses an exact, case-sensitive match through Array.IndexOf. For example, "Name"
            // returns true but "name" returns false. A name missing from the array reads as absent
            // even if a DataTable has it.
            return Array.IndexOf(columns, propName) >= 0;
        }

        /// <summary>
        /// Must list the same columns that IsComplete on the object checks for DBNull.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            // Nine of the thirteen columns return true. The other four, any unknown name and a
            // null name all reach the default case and return false.
            switch (propName)
            {
                case "FormLayoutUid" :
                    return true;
                case "Name" :
                    return true;
                case "Inactive" :
                    return true;
                case "UserDefined" :
                    return true;
                case "UIControlUid" :
                    return true;
                case "ControlName" :
                    return true;
                case "UIControlTypeUid" :
                    return true;
                case "ControlTypeName" :
                    return true;
                case "AllowMulti" :
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// No cases are listed, so every name, known or not, is reported as not hidden.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
                default:
                    return false;
            }
        }

        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
                default:
                    return false;
            }
        }
        
        /// <summary>
        /// Lengths apply to the VARCHAR columns only. Notes is TEXT and returns -1, meaning no
        /// limit is given.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
		{
            // Example: "TitleDefinition" returns 2048, while a BIT or Guid column such as
            // "Inactive" falls to the default and returns -1.
            switch (propName)
            {
                case "ExternalID" :
                    return 25;
                case "Name" :
                    return 50;
                case "ControlName" :
                    return 100;
                case "ControlTypeName" :
                    return 100;
                case "ConfigurationAQN" :
                    return 255;
                case "TitleDefinition" :
                    return 2048;
                default:
                    return -1;
            }
		}
		        
        /// <summary>
        /// No column has a decimal SQL type, so the scale is -1 for every name.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                default:
                    return -1;
            }
        }
        
		public override int GetPropertyPrecision(string propName)
		{
            switch (propName)
            {
                // TINYINT held as Int16, so 3 digits of precision.
                case "UserDefined" :
                    return 3;
                default:
                    // All other names return -1, including the BIT, VARCHAR and UNIQUEIDENTIFIER
                    // columns.
                    return -1;
            }
		}
		
		/// <summary>
		/// No DATETIME column is mapped, so every name gets DateTimeBehavior.None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
            switch (propName)
            {
                default:
                    return DateTimeBehavior.None;
            }
		}

        /// <summary>
        /// Unknown names throw here, while GetPropertyType falls through to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            // Each case must pair with the CLR type in GetPropertyType: VARCHAR and TEXT with
            // String, BIT with Boolean, TINYINT with Int16, and UNIQUEIDENTIFIER with Guid.
            switch (propName)
            {
                case "FormLayoutUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalID":
                    return "VARCHAR";
                case "Name":
                    return "VARCHAR";
                case "Inactive":
                    return "BIT";
                case "Notes":
                    return "TEXT";
                case "UserDefined":
                    return "TINYINT";
                case "UIControlUid":
                    return "UNIQUEIDENTIFIER";
                case "ControlName":
                    return "VARCHAR";
                case "UIControlTypeUid":
                    return "UNIQUEIDENTIFIER";
                case "ControlTypeName":
                    return "VARCHAR";
                case "ConfigurationAQN":
                    return "VARCHAR";
                case "AllowMulti":
                    return "BIT";
                case "TitleDefinition":
                    return "VARCHAR";
                default:
                    // A null name also reaches this case. String concatenation then ends the
                    // message right after "property ".
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }
        
		/// <summary>
		/// Returns the same type WriteBasicSchema gives each DataColumn. Adding a column means
		/// updating both, plus the columns and attributes arrays.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{	
            switch (propName)
            {
                case "FormLayoutUid":
                    return typeof(System.Guid);
                case "ExternalID":
                    return typeof(System.String);
                case "Name":
                    return typeof(System.String);
                case "Inactive":
                    return typeof(System.Boolean);
                case "Notes":
                    return typeof(System.String);
                case "UserDefined":
                    return typeof(System.Int16);
                case "UIControlUid":
                    return typeof(System.Guid);
                case "ControlName":
                    return typeof(System.String);
                case "UIControlTypeUid":
                    return typeof(System.Guid);
                case "ControlTypeName":
                    return typeof(System.String);
                case "ConfigurationAQN":
                    return typeof(System.String);
                case "AllowMulti":
                    return typeof(System.Boolean);
                case "TitleDefinition":
                    return typeof(System.String);
                default:
					// For an unlisted name the result depends wholly on EntityMap's own handling.
					return base.GetPropertyType(propName);
            }
		}
        
        /// <summary>
        /// Returns null for every name, which is consistent with the empty relations array.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
		{
            switch (propName)
            {
                default:
                    return null;
            }
        }
        
		/// <summary>
		/// Always throws, because no property has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
            // The argument appears only in the exception message. It is never looked up.
            throw new ApplicationException("Unable to find property " + propName);
		}
    }
}
