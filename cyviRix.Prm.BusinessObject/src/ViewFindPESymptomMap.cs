/*
 * Describes how ViewFindPESymptom is laid over the ViewFindPESymptom SQL view: 29 columns, one
 * Guid key, which columns may be null, and each column's SQL and CLR type, size, precision and XML
 * root name. Static arrays hold the name lists, and the property getters hand those arrays out.
 * The per-property lookups are switch statements that match the exact property name.
 * WriteBasicSchema builds a DataTable shaped to the same lists. The eight override columns are
 * strings in that table but are reported as KdbOverride with an XML type name. No relations,
 * unique indexes, large properties or subclass mapping are declared.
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

namespace cyviRix.Prm.BusinessObject
{

	/// <summary>
	/// Provides access to schema information for ViewFindPESymptom entity.
	/// </summary>
    [ExcludeFromCodeCoverage]
	public class ViewFindPESymptomMap : Neo.Framework.EntityMap
	{
		#region Schema initialization

		/// <summary>
		/// Single key column; WriteBasicSchema also sets this column as the DataTable primary key,
		/// so the two must name the same column.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { 
			"RelPETemplateSymptomUid"
			};

		/// <summary>
		/// SQL column names; HasColumn searches this array, so a name missing here reports false.
		/// </summary>
		private static readonly string[] columns = new string[] { 
			"RelPETemplateSymptomUid", 
			"RelPETemplateSystemUid", 
			"RelPETemplateParentSystemUid", 
			"PETemplateUid", 
			"PEParentSystemUid", 
			"PESystemUid", 
			"PESymptomUid", 
			"AgeGroupUid", 
			"DisplayOrder", 
			"GenderUid", 
			"UserDefined", 
			"AllowsBilaterality", 
			"SymptomClinicCenterOverride", 
			"SymptomProviderOverride", 
			"ExternalID", 
			"Name", 
			"Notes", 
			"SystemName", 
			"SystemDisplayOrder", 
			"SystemClinicCenterOverride", 
			"SystemProviderOverride", 
			"ParentSystemName", 
			"ParentSystemDisplayOrder", 
			"ParentSystemClinicCenterOverride", 
			"ParentSystemProviderOverride", 
			"PETemplateName", 
			"TemplateClinicCenterOverride", 
			"TemplateProviderOverride", 
			"Inactive"  
		};

		/// <summary>
		/// Property names, entry for entry identical to columns, so no renaming happens between a
		/// row column and its property.
		/// </summary>
		private static readonly string[] attributes = new string[] { 
			"RelPETemplateSymptomUid", 
			"RelPETemplateSystemUid", 
			"RelPETemplateParentSystemUid", 
			"PETemplateUid", 
			"PEParentSystemUid", 
			"PESystemUid", 
			"PESymptomUid", 
			"AgeGroupUid", 
			"DisplayOrder", 
			"GenderUid", 
			"UserDefined", 
			"AllowsBilaterality", 
			"SymptomClinicCenterOverride", 
			"SymptomProviderOverride", 
			"ExternalID", 
			"Name", 
			"Notes", 
			"SystemName", 
			"SystemDisplayOrder", 
			"SystemClinicCenterOverride", 
			"SystemProviderOverride", 
			"ParentSystemName", 
			"ParentSystemDisplayOrder", 
			"ParentSystemClinicCenterOverride", 
			"ParentSystemProviderOverride", 
			"PETemplateName", 
			"TemplateClinicCenterOverride", 
			"TemplateProviderOverride", 
			"Inactive"  
		};

        /// <summary>
        /// Empty; GetRelationInfos and GetPropertyRelationInfo agree by returning an empty table
        /// and null.
        /// </summary>
        private static readonly string[] relations = new string[0];

    		
		/// <summary>
		/// Empty, matching GetUniqueIndexColumns, which returns null for any name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] { 
			}; 

		/// <summary>
		/// Empty, so IsLargeProperty returning false for every name stays consistent with
		/// LargeProperties.
		/// </summary>
		private static readonly string[] largeProperties = new string[] { 
			}; 
		/// <summary>
		/// One shared instance; ExtendedProperties hands out this same dictionary, so an entry
		/// added by one caller is seen through every instance of this map.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null, like ClassMapColumn, so no class lookup table is supplied for mapping rows to
		/// subclasses.
		/// </summary>
		private static readonly IDictionary<Object,Type> classMaps = null;
		
		#endregion		

		#region Implementation of EntityMap
		
	 

		/// <summary>
		/// Return a entity list for storing ViewFindPESymptom instances.
		/// </summary>
		/// <returns>Type-safe collection of ViewFindPESymptom.</returns>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			// Always returns a new list; a null input gives an empty list rather than null.
			EntityObjectList<ViewFindPESymptom> coll = new EntityObjectList<ViewFindPESymptom>();
			if (list != null)
			{	
				coll.AddRange(list);
			}
			return coll;
		}

		/// <summary>
		/// The entity type being mapped.
		/// </summary>
		public override System.Type ObjectType
		{
			get
			{
				// Must stay in step with ObjectTypeList and CreateEntityList, which both use
				// EntityObjectList<ViewFindPESymptom>.
				return typeof(ViewFindPESymptom);
			}
		}

		/// <summary>
		/// The list type used to store ViewFindPESymptom instances.
		/// </summary>
		public override System.Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ViewFindPESymptom>);
			}
		}
		/// <summary>
		/// The SQL table/view/entity's name.
		/// </summary>
		public override string TableName
		{
			get
			{
                return "ViewFindPESymptom";
			}
		}

		/// <summary>
		/// The names of the key properties.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get
			{
				// Returns the static array itself, not a copy, so writing into it changes the key
				// list for every instance; the same holds for Columns and Attributes.
				return pkcolumns;
			}
		}

		/// <summary>
		/// The names of the SQL columns mapped to by this class. 
		/// </summary>
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		/// <summary>
		/// The names of the mapped properties.
		/// </summary>
		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		/// <summary>
		/// The names of the properties that define the referenced relations.
		/// </summary>
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		/// <summary>
		/// Properties that can store large blobs of data such as LOBs or XML data.
		/// </summary>
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		/// <summary>
		/// Classname lookup table for inherited entity class hierarchies.
		/// </summary>
		public override IDictionary<Object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		/// <summary>
		/// True if the object is mapped to to a SQL VIEW.
		/// </summary>
		public override bool IsView
		{
			get
			{
				// The source is declared a SQL view; with IsUDFView false it is a plain view, not
				// a table-valued function.
				return true;
			}
		}

		/// <summary>
		/// True if the object is mapped to a table-valued UDF.
		/// </summary>
		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// True if this Entity Map has a custom update command;  otherwise false.
		/// </summary>
		public override bool CustomUpdateCommand
		{ 
			// No custom update, insert or delete command is declared for this view.
			get { return false; }		
		}

		/// <summary>
		/// True if this Entity Map has a custom insert command;  otherwise false.
		/// </summary>
		public override bool CustomInsertCommand
		{ 
			get { return false; }		
		}

		/// <summary>
		/// True if this Entity Map has a custom delete command;  otherwise false.
		/// </summary>
		public override bool CustomDeleteCommand
		{ 
			get { return false; }		
		}

		/// <summary>
		/// Suffix for DB objects offering multi-db support
		/// </summary>
		public override string DatabaseSuffix
		{ 
			get { return ""; }		
		}

		/// <summary>
		/// Classmap column for inheritance
		/// </summary>
		public override string ClassMapColumn
		{ 
			// Null, together with the null ClassMaps, means no column picks a subclass for a row.
			get { return null; }		
		}


		/// <summary>
		/// All unique indexes, in a single string array.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get
			{ return uniqueindexes; }
		}

		/// <summary>
		/// Get the set of columns which compose the identified unique index.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Null for any index name, including an unknown one, since UniqueIndexes is empty.
			return null;
		}

		/// <summary>
		/// Name->Value pairs of custom properties set by customers.
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get
			{ return extendedProperties; }
		}
		
		/// <summary>
		/// A collection of all defined RelationInfos, provided for introspection.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			// A new empty Hashtable on each call, since no relations are declared.
			return new System.Collections.Hashtable(0);
		}

        /// <summary>
        /// Gets or sets the object to use to initialize PK attributes.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            // A new NewGuidPkInitializer on every call; the single key column is a Guid.
            return new NewGuidPkInitializer();
        }

		#endregion

		#region Additional Map members

		/// <summary>
		/// Write the basic schema for this entity, to the data table provided.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
		// Columns are added in the same order as the columns array. The 13 columns given
		// AllowDBNull here are the 13 that IsRequired leaves out.
		DataColumn col;

			col = table.Columns.Add("RelPETemplateSymptomUid", typeof(System.Guid));
			// The primary key set at the end of this method also covers this column; in ADO.NET,
			// setting PrimaryKey makes its columns unique and non-null.
			col.Unique = true;

			col = table.Columns.Add("RelPETemplateSystemUid", typeof(System.Guid));
			col.AllowDBNull = true;

			col = table.Columns.Add("RelPETemplateParentSystemUid", typeof(System.Guid));

			col = table.Columns.Add("PETemplateUid", typeof(System.Guid));

			col = table.Columns.Add("PEParentSystemUid", typeof(System.Guid));

			col = table.Columns.Add("PESystemUid", typeof(System.Guid));

			col = table.Columns.Add("PESymptomUid", typeof(System.Guid));

			col = table.Columns.Add("AgeGroupUid", typeof(System.Guid));
			col.AllowDBNull = true;

			col = table.Columns.Add("DisplayOrder", typeof(System.Int32));

			col = table.Columns.Add("GenderUid", typeof(System.Guid));
			col.AllowDBNull = true;

			// Int16 here and in GetPropertyType, while GetPropertyTypeName reports TINYINT and
			// GetPropertyPrecision gives 3.
			col = table.Columns.Add("UserDefined", typeof(System.Int16));

			col = table.Columns.Add("AllowsBilaterality", typeof(System.Boolean));

			// The override columns hold raw strings in the table; GetPropertyType reports them as
			// KdbOverride and GetPropertyTypeName as XML.
			col = table.Columns.Add("SymptomClinicCenterOverride", typeof(System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add("SymptomProviderOverride", typeof(System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add("ExternalID", typeof(System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add("Name", typeof(System.String));

			col = table.Columns.Add("Notes", typeof(System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add("SystemName", typeof(System.String));

			col = table.Columns.Add("SystemDisplayOrder", typeof(System.Int32));

			col = table.Columns.Add("SystemClinicCenterOverride", typeof(System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add("SystemProviderOverride", typeof(System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add("ParentSystemName", typeof(System.String));

			col = table.Columns.Add("ParentSystemDisplayOrder", typeof(System.Int32));

			col = table.Columns.Add("ParentSystemClinicCenterOverride", typeof(System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add("ParentSystemProviderOverride", typeof(System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add("PETemplateName", typeof(System.String));

			col = table.Columns.Add("TemplateClinicCenterOverride", typeof(System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add("TemplateProviderOverride", typeof(System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add("Inactive", typeof(System.Boolean));

        // Primary Key
        table.PrimaryKey = new DataColumn[] { 
            table.Columns["RelPETemplateSymptomUid"]
        };
        }

        public override bool HasColumn(string propName)
        {
            // Linear scan using ordinal, case-sensitive string equality: "Name" gives true, "name"
            // gives false.
            foreach(string s in columns)
            {
                if (s == propName) 
                    return true;
            }
            return false;
        }

        public override bool IsRequired(string propName)
        {
            // True for 16 of the 29 columns; the other 13, and any unknown name, give false.
            switch (propName)
            {
        	            case "RelPETemplateSymptomUid": return true;
	            case "RelPETemplateParentSystemUid": return true;
	            case "PETemplateUid": return true;
	            case "PEParentSystemUid": return true;
	            case "PESystemUid": return true;
	            case "PESymptomUid": return true;
	            case "DisplayOrder": return true;
	            case "UserDefined": return true;
	            case "AllowsBilaterality": return true;
	            case "Name": return true;
	            case "SystemName": return true;
	            case "SystemDisplayOrder": return true;
	            case "ParentSystemName": return true;
	            case "ParentSystemDisplayOrder": return true;
	            case "PETemplateName": return true;
	            case "Inactive": return true;
                default: return false;
            }
        }

        public override bool IsHidden(string propName)
        {
			switch (propName)
			{

				// The switch has no cases, so every name, known or not, gives false.
				default: return false;
			}
        }

        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {

				// Empty switch; false for every name, consistent with the empty largeProperties
				// array.
				default: return false;
			}
        }

        public override int GetPropertyMaxSize(string propName)
        {
            // -1 means no maximum is given. Only the VARCHAR columns have sizes, for example
            // ExternalID gives 25 and Name gives 100; Notes (TEXT) and the XML columns give -1.
            switch (propName)
            {

                        case "ExternalID": return 25;
	            case "Name": return 100;
	            case "SystemName": return 100;
	            case "ParentSystemName": return 100;
	            case "PETemplateName": return 100;
                default: return -1;
            }
        }

        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {

                // No column has a scale, so every name gives -1.
                default: return -1;
            }
        }

		public override int GetPropertyPrecision(string propName)
		{
			// Only numeric columns have a precision: the three INTEGER order columns give 10 and
			// UserDefined gives 3. Guid, string, XML and BIT columns give -1.
			switch (propName)
            {

      	            case "DisplayOrder": return 10;
	            case "UserDefined": return 3;
	            case "SystemDisplayOrder": return 10;
	            case "ParentSystemDisplayOrder": return 10;

                default: return -1;
            }
		}

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {

                // No DateTime columns are mapped, so every name yields DateTimeBehavior.None.
                default: return DateTimeBehavior.None;
            }
        }

        public override string GetPropertyTypeName(string propName)
        {
			// Gives the SQL type name for each of the 29 columns. Unlike GetPropertyType, an
			// unknown name reaches the throwing default instead of a base fallback.
			switch (propName)
            {
	            case "RelPETemplateSymptomUid": return "UNIQUEIDENTIFIER";
	            case "RelPETemplateSystemUid": return "UNIQUEIDENTIFIER";
	            case "RelPETemplateParentSystemUid": return "UNIQUEIDENTIFIER";
	            case "PETemplateUid": return "UNIQUEIDENTIFIER";
	            case "PEParentSystemUid": return "UNIQUEIDENTIFIER";
	            case "PESystemUid": return "UNIQUEIDENTIFIER";
	            case "PESymptomUid": return "UNIQUEIDENTIFIER";
	            case "AgeGroupUid": return "UNIQUEIDENTIFIER";
	            case "DisplayOrder": return "INTEGER";
	            case "GenderUid": return "UNIQUEIDENTIFIER";
	            case "UserDefined": return "TINYINT";
	            case "AllowsBilaterality": return "BIT";
	            case "SymptomClinicCenterOverride": return "XML";
	            case "SymptomProviderOverride": return "XML";
	            case "ExternalID": return "VARCHAR";
	            case "Name": return "VARCHAR";
	            case "Notes": return "TEXT";
	            case "SystemName": return "VARCHAR";
	            case "SystemDisplayOrder": return "INTEGER";
	            case "SystemClinicCenterOverride": return "XML";
	            case "SystemProviderOverride": return "XML";
	            case "ParentSystemName": return "VARCHAR";
	            case "ParentSystemDisplayOrder": return "INTEGER";
	            case "ParentSystemClinicCenterOverride": return "XML";
	            case "ParentSystemProviderOverride": return "XML";
	            case "PETemplateName": return "VARCHAR";
	            case "TemplateClinicCenterOverride": return "XML";
	            case "TemplateProviderOverride": return "XML";
	            case "Inactive": return "BIT";

                default: throw new System.ApplicationException("Unable to find property " + propName);
            }
            
        }

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
	            // CLR types for the 29 columns; the eight override columns give KdbOverride, not
	            // the String type used in WriteBasicSchema.
	            case "RelPETemplateSymptomUid": return typeof(System.Guid);
	            case "RelPETemplateSystemUid": return typeof(System.Guid);
	            case "RelPETemplateParentSystemUid": return typeof(System.Guid);
	            case "PETemplateUid": return typeof(System.Guid);
	            case "PEParentSystemUid": return typeof(System.Guid);
	            case "PESystemUid": return typeof(System.Guid);
	            case "PESymptomUid": return typeof(System.Guid);
	            case "AgeGroupUid": return typeof(System.Guid);
	            case "DisplayOrder": return typeof(System.Int32);
	            case "GenderUid": return typeof(System.Guid);
	            case "UserDefined": return typeof(System.Int16);
	            case "AllowsBilaterality": return typeof(System.Boolean);
	            case "SymptomClinicCenterOverride": return typeof(KdbOverride);
	            case "SymptomProviderOverride": return typeof(KdbOverride);
	            case "ExternalID": return typeof(System.String);
	            case "Name": return typeof(System.String);
	            case "Notes": return typeof(System.String);
	            case "SystemName": return typeof(System.String);
	            case "SystemDisplayOrder": return typeof(System.Int32);
	            case "SystemClinicCenterOverride": return typeof(KdbOverride);
	            case "SystemProviderOverride": return typeof(KdbOverride);
	            case "ParentSystemName": return typeof(System.String);
	            case "ParentSystemDisplayOrder": return typeof(System.Int32);
	            case "ParentSystemClinicCenterOverride": return typeof(KdbOverride);
	            case "ParentSystemProviderOverride": return typeof(KdbOverride);
	            case "PETemplateName": return typeof(System.String);
	            case "TemplateClinicCenterOverride": return typeof(KdbOverride);
	            case "TemplateProviderOverride": return typeof(KdbOverride);
	            case "Inactive": return typeof(System.Boolean);

                // Unknown names are passed to the base map rather than throwing.
                default: return base.GetPropertyType(propName);
			}
		}

        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                // Null for every name, since relations is empty.
                default: return null;
            }
        }

        public override string GetXmlPropertyRootName(string propName)
        {
            // Only the eight override properties have a root name, and all of them share
            // KdbOverrideBase.RootName.
            switch (propName)
            {
				case "SymptomClinicCenterOverride": return KdbOverrideBase.RootName;
				case "SymptomProviderOverride": return KdbOverrideBase.RootName;
				case "SystemClinicCenterOverride": return KdbOverrideBase.RootName;
				case "SystemProviderOverride": return KdbOverrideBase.RootName;
				case "ParentSystemClinicCenterOverride": return KdbOverrideBase.RootName;
				case "ParentSystemProviderOverride": return KdbOverrideBase.RootName;
				case "TemplateClinicCenterOverride": return KdbOverrideBase.RootName;
				case "TemplateProviderOverride": return KdbOverrideBase.RootName;

                // Any other name throws, including plain columns such as Name, so only the
                // XML-typed properties can be asked for without an exception.
                default: throw new System.ApplicationException("Unable to find property " + propName);
            }
        }

		#endregion

	}

}
