#pragma warning restore 1591
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

    #region ListEligibilityServiceTypeMap
    /// <summary>
    /// Represents the EntityMap for ListEligibilityServiceType.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListEligibilityServiceTypeMap : EntityMap
    {
		#region constants --------------------------------------------------
		/// <summary>
		/// The primary key is a single Guid column. It must stay in step with PrimaryKey in
		/// WriteBasicSchema and with NewGuidPkInitializer.
		/// </summary>
		private static readonly string[] pkcolumns = {"EligibilityServiceTypeUid"};
		/// <summary>
		/// Column and attribute names are matched by exact, case-sensitive string comparison in
		/// HasColumn and in the switch statements below. Renaming a column means changing every
		/// list and switch in this map.
		/// </summary>
		private static readonly string[] columns = {"EligibilityServiceTypeUid", "ExternalID", "Inactive", "Name", "ANSICode", "Copay", "SpecialtyCopay", "OtherCopay", "Coinsurance", "Deductible", "EligibilityStatus", "DisplayOrder", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined"};
		/// <summary>
		/// The relation name must match the key added in GetRelationInfos, or a lookup by this name
		/// finds nothing.
		/// </summary>
		private static readonly string[] attributes = { "EligibilityServiceTypeUid", "ExternalID", "Inactive", "Name", "ANSICode", "Copay", "SpecialtyCopay", "OtherCopay", "Coinsurance", "Deductible", "EligibilityStatus", "DisplayOrder", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined" };		private static readonly string[] relations = {"RelPracticeEligibilityServiceTypeEligibilityServiceType"};
		/// <summary>
		/// There are no unique indexes besides the primary key, which is why GetUniqueIndexColumns
		/// always returns null.
		/// </summary>
		private static readonly string[] uniqueindexes = {};		private static readonly string[] largeProperties = { };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// This is null because ClassMapColumn is null, so every row becomes a plain
        /// ListEligibilityServiceType.
        /// </summary>
        private static readonly IDictionary<object, System.Type> classMaps = null;
        #endregion
        
        /// <summary>
        /// Creates a list for this object.
        /// </summary>
        /// <param name="list">A list of ListEligibilityServiceType objects.</param>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
			EntityObjectList<ListEligibilityServiceType> entitylist = new EntityObjectList<ListEligibilityServiceType>();

            // A null input gives an empty list rather than null, so callers can always enumerate
            // the result.
            if (list != null)
			{
				entitylist.AddRange(list);
			}

			return entitylist;
        }

        /// <summary>
        /// The System.Type of the corresponding ListEligibilityServiceType domain object.
        /// </summary>
		public override System.Type ObjectType
        {
			get { return typeof(ListEligibilityServiceType); }
		}
        
        /// <summary>
        /// The System.Type of a list of ListEligibilityServiceType domain objects.  Can be strongly typed.
        /// </summary>
        public override System.Type ObjectTypeList
        {
			get { return typeof(EntityObjectList<ListEligibilityServiceType>); }
		}

        /// <summary>
        /// The name of the database table that the domain object references.
        /// </summary>
		public override string TableName
        {
			get { return @"ListEligibilityServiceType"; }
		}
        
        /// <summary>
        /// The database columns that make up the primary key of the table the domain object references if there is one, null otherwise.
        /// </summary>
        public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
        
        /// <summary>
        /// The database columns for the table the domain object references.
        /// </summary>
		public override string[] Columns
        { get { return columns; } }

        /// <summary>
        /// All database columns for the table the domain object references.
        /// </summary>
		public override string[] Attributes
        { get { return attributes; } }

        /// <summary>
        /// Object relationships to other domain objects.
        /// This is not implemented for all EntityMaps at this time.
        /// </summary>
        public override string[] Relations
        { get { return relations; } }

        /// <summary>
        /// Large properties that usually don't need to be loaded.
        /// This is not implemented for all EntityMaps at this time.
        /// </summary>
		public override string[] LargeProperties
		{ get { return largeProperties; } }

        /// <summary>
        /// A list of classes or System.Types that the ListEligibilityServiceType object == null.
        /// </summary>
		public override IDictionary<object, Type> ClassMaps
		{ get { return classMaps; } }

        /// <summary>
        /// True if the ListEligibilityServiceType represents a database view.
        /// </summary>
        public override bool IsView
		{ get { return false; } }
        
        /// <summary>
        /// True if the ListEligibilityServiceType represents a user defined function in the database that returns a table.
        /// </summary>
		public override bool IsUDFView
		{ get { return false; } }
		
        /// <summary>
        /// True if the ListEligibilityServiceType uses a custom update database command instead of the default.
        /// </summary>
        public override bool CustomUpdateCommand
		{ get { return false; } }

        /// <summary>
        /// True if the ListEligibilityServiceType uses a custom insert database command instead of the default.
        /// </summary>
		public override bool CustomInsertCommand
		{ get { return false; } }

        /// <summary>
        /// True if the ListEligibilityServiceType uses a custom delete database command instead of the default.
        /// </summary>
        public override bool CustomDeleteCommand
		{ get { return false; } }

        /// <summary>
        /// The suffix to put on the database table accessed by the ListEligibilityServiceType.
        /// </summary>
        public override string DatabaseSuffix
		{ get { return @""; } }

        /// <summary>
        /// Database column used to create a specific class instance from ListEligibilityServiceTypeMap.ClassMaps.
        /// </summary>
        public override string ClassMapColumn
        { get { return null; } }
        
        /// <summary>
        /// The unique indexes for the ListEligibilityServiceType domain object.  
        /// </summary>
        public override string[] UniqueIndexes
        { get { return uniqueindexes; } }

        /// <summary>
        ///  Returns the columns that make up a specific unique index.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
			// This is always null, whatever name is passed, because UniqueIndexes is empty.
			return null;
		}

        /// <summary>
        /// A collection of extended Properties for the domain object.
        /// </summary>
        public override StringDictionary ExtendedProperties
        { get { return extendedProperties; } }

		#region Relations -----------------------------------------------------
		/// <summary>
		/// Full Relation information.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			// The capacity is 1 because only one relation is declared.
			IDictionary info = new Hashtable(1);
			// Both sides join on EligibilityServiceTypeUid. Rule.None for both update and delete
			// means changes and deletes here do not cascade to RelPracticeEligibilityServiceType
			// rows.
			info.Add("RelPracticeEligibilityServiceTypeEligibilityServiceType", new RelationInfo(this.Factory, typeof(ListEligibilityServiceType), typeof(RelPracticeEligibilityServiceType), "EligibilityServiceTypeUid", "EligibilityServiceTypeUid", Rule.None, Rule.None));
			return info;
		}
		#endregion
		
        /// <summary>
        /// The pk initializer for ListEligibilityServiceType objects.
        /// </summary>
        /// <returns>A new NewGuidPkInitializer.</returns>
        public override IPkInitializer GetPkInitializer()
		{
            // Each new object gets a fresh Guid key, so no database round trip is needed before
            // insert.
            return new NewGuidPkInitializer();
        } 		
        
        /// <summary>
        /// Writes basic database schema in a DataTable.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
	        DataColumn column;

			column = table.Columns.Add("EligibilityServiceTypeUid", typeof(System.Guid));
			// Unique is set explicitly alongside the primary key below, so duplicate keys are
			// rejected inside the DataTable before any save.
			column.Unique = true;

			column = table.Columns.Add("ExternalID", typeof(string));
			// Only ExternalID, ANSICode, Notes and LastModifiedByUid allow nulls. These are
			// exactly the columns left out of IsRequired.
			column.AllowDBNull = true;

			column = table.Columns.Add("Inactive", typeof(bool));

			column = table.Columns.Add("Name", typeof(string));

			column = table.Columns.Add("ANSICode", typeof(string));
			column.AllowDBNull = true;

			column = table.Columns.Add("Copay", typeof(bool));

			column = table.Columns.Add("SpecialtyCopay", typeof(bool));

			column = table.Columns.Add("OtherCopay", typeof(bool));

			column = table.Columns.Add("Coinsurance", typeof(bool));

			column = table.Columns.Add("Deductible", typeof(bool));

			column = table.Columns.Add("EligibilityStatus", typeof(bool));

			// DisplayOrder is required and has no default here, so new rows need an explicit
			// value.
			column = table.Columns.Add("DisplayOrder", typeof(int));

			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true;

			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;

			// This column has no AllowDBNull setting, yet GetPropertyDateTimeBehavior reports a
			// default value for it.
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			// UserDefined maps to a TINYINT in the database but to short here. Values above 255
			// fit the DataColumn but not the column type.
			column = table.Columns.Add("UserDefined", typeof(short));

			// Set table constraints
			table.PrimaryKey = new System.Data.DataColumn[] {table.Columns["EligibilityServiceTypeUid"]};
        }

        /// <summary>
        /// Writes relationships (foreign key constraints) between DataTables in a DataSet for the ListEligibilityServiceType object.
        /// </summary>
		protected override void WriteRelations(DataTable table)
		{
			// The relation is added only once per DataSet, and only when the child table is
			// already loaded. Calling this again, or before the child table exists, does nothing.
			if (table.DataSet.Relations["ListEligibilityServiceType*RelPracticeEligibilityServiceType.EligibilityServiceTypeUid"] == null && table.DataSet.Tables.Contains("RelPracticeEligibilityServiceType"))
            {
				DataRelation relation;

				relation = table.DataSet.Relations.Add("ListEligibilityServiceType*RelPracticeEligibilityServiceType.EligibilityServiceTypeUid"
					, table.DataSet.Tables["ListEligibilityServiceType"].Columns["EligibilityServiceTypeUid"]
					, table.DataSet.Tables["RelPracticeEligibilityServiceType"].Columns["EligibilityServiceTypeUid"]
					);
				
				// Rule.None here matches the RelationInfo in GetRelationInfos. Changing one
				// without the other makes DataSet behaviour differ from Neo's.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
				
			}
        }
        
        /// <summary>
        /// Returns whether the domain object has a property.
        /// </summary>
        /// <param name="propName">The property name.</param>
        /// <returns>Whether the property exists.</returns>
        public override bool HasColumn(string propName)
        {
            // This is a linear, case-sensitive scan over the 16 column names. For example, "name"
            // returns false.
            foreach (string propname in this.Columns)
            {
				if (propname == propName)
				{
					return true;
				}
			}

			return false;
        }

        /// <summary>
        /// Returns whether or not a column in the database corresponding to the 
        /// property is Required.  False if the property doesn't exist for
        /// the domain object.
        /// </summary>
        /// <param name="propName">The property name.</param>
        /// <returns>True if the database column is required.</returns>
		public override bool IsRequired(string propName)
		{
			// An unknown property name returns false rather than throwing.
			switch(propName)
			{
			case "EligibilityServiceTypeUid" :
				return true;
			case "Inactive" :
				return true;
			case "Name" :
				return true;
			case "Copay" :
				return true;
			case "SpecialtyCopay" :
				return true;
			case "OtherCopay" :
				return true;
			case "Coinsurance" :
				return true;
			case "Deductible" :
				return true;
			case "EligibilityStatus" :
				return true;
			case "DisplayOrder" :
				return true;
			case "LastModifiedDate" :
				return true;
			case "UserDefined" :
				return true;
			default:
				return false;
			}
		}

        /// <summary>
        /// Returns whether or not a particular property should be publically
        /// visible.    True by default.
        /// </summary>
        /// <param name="propName">The property name.</param>
        /// <returns>True if the property should be publically visible, false otherwise.</returns>
        public override bool IsHidden(string propName)
        {
			return false;
        }
        
        /// <summary>
        /// Returns whether or not a property should use database lazy loading.
        /// </summary>
        /// <param name="propName">The property name.</param>
        /// <returns>True if the value is a SQL image or text column.</returns>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

        /// <summary>
        /// Returns the maximum size of a database column.  Returns -1 if the 
        /// column has no size.
        /// </summary>
        /// <param name="propName">The name of the database column associated with the property.</param>
        /// <returns>An int containing the maximum size of the database column.</returns>
        public override int GetPropertyMaxSize(string propName)
        {
			// These are VARCHAR lengths. For example, a 151-character Name exceeds the limit of
			// 150. Notes is TEXT and returns -1.
			switch(propName)
			{
			case "ExternalID" :
				return 25;
			case "Name" :
				return 150;
			case "ANSICode" :
				return 10;
			default:
				return -1;
			}
        }
        
        /// <summary>
        /// Returns the scale of a decimal database column.  Returns -1 if the 
        /// column has no precision.
        /// </summary>
        /// <param name="propName">The name of the database column associated with the property.</param>
        /// <returns>An int containing the scale of the database column.</returns>
        public override int GetPropertyScale(string propName)
        {
			return -1;
        }
                
        /// <summary>
        /// Returns the precision of a numeric database column.  Returns -1 if 
        /// the column has no precision.
        /// </summary>
        /// <param name="propName">The name of the database column associated with the property.</param>
        /// <returns>An int containing the precision of the database column.</returns>
        public override int GetPropertyPrecision(string propName)
        {
			// These are the numeric precisions of INTEGER (10 digits) and TINYINT (3 digits, for
			// values 0 to 255).
			switch(propName)
			{
			case "DisplayOrder" :
				return 10;
			case "UserDefined" :
				return 3;
			default:
				return -1;
			}
        }
        
        /// <summary>
        /// Returns if a datetime column has a default value, such as CURRENT_TIMESTAMP.
        /// </summary>
        /// <param name="propName">The name of the datetime database column associated with the property.</param>
        /// <returns>DateTimeBehavior.None if the datetime column has a default value, DateTimeBehavior.None otherwise.</returns>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
			switch(propName)
			{
				case "LastModifiedDate" :
					// Only LastModifiedDate has a database default. Other datetime handling is
					// left unchanged.
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
        }
          
        /// <summary>
        /// Returns the type of the database column as a string.
        /// </summary>
        /// <param name="propName">The name of the database column associated with the property.</param>
        /// <returns>The database column type as a string.</returns>
        public override string GetPropertyTypeName(string propName)
        {
			// Unlike GetPropertyType, an unknown name throws here instead of falling back to the
			// base class.
			switch(propName)
			{
				case "EligibilityServiceTypeUid" :
					return "UNIQUEIDENTIFIER";
				case "ExternalID" :
					return "VARCHAR";
				case "Inactive" :
					return "BIT";
				case "Name" :
					return "VARCHAR";
				case "ANSICode" :
					return "VARCHAR";
				case "Copay" :
					return "BIT";
				case "SpecialtyCopay" :
					return "BIT";
				case "OtherCopay" :
					return "BIT";
				case "Coinsurance" :
					return "BIT";
				case "Deductible" :
					return "BIT";
				case "EligibilityStatus" :
					return "BIT";
				case "DisplayOrder" :
					return "INTEGER";
				case "Notes" :
					return "TEXT";
				case "LastModifiedByUid" :
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate" :
					return "DATETIME";
				case "UserDefined" :
					return "TINYINT";
				default :
					throw new System.ApplicationException("Unable to find property " + propName);
			}
        }
        
        /// <summary>
        /// Returns the type of the proprty as a System.Type
        /// </summary>
        /// <param name="propName">The name of the database column associated with the property.</param>
        /// <returns>The System.Type of the property as a System.Type.</returns>
        public override System.Type GetPropertyType(string propName)
        {
			// An unknown name is passed to the base class instead of throwing.
			switch(propName)
			{
				case "EligibilityServiceTypeUid" :
					return typeof(System.Guid);
				case "ExternalID" :
					return typeof(System.String);
				case "Inactive" :
					return typeof(System.Boolean);
				case "Name" :
					return typeof(System.String);
				case "ANSICode" :
					return typeof(System.String);
				case "Copay" :
					return typeof(System.Boolean);
				case "SpecialtyCopay" :
					return typeof(System.Boolean);
				case "OtherCopay" :
					return typeof(System.Boolean);
				case "Coinsurance" :
					return typeof(System.Boolean);
				case "Deductible" :
					return typeof(System.Boolean);
				case "EligibilityStatus" :
					return typeof(System.Boolean);
				case "DisplayOrder" :
					return typeof(System.Int32);
				case "Notes" :
					return typeof(System.String);
				case "LastModifiedByUid" :
					return typeof(System.Guid);
				case "LastModifiedDate" :
					return typeof(System.DateTime);
				case "UserDefined" :
					return typeof(System.Int16);
				default :
					return base.GetPropertyType(propName);
			}
		}
		
		/// <summary>
        /// Returns the Neo.Core.Util.RelationInfo for a relationship between 
        /// the domain object and another domain object over the 
        /// specified property.
        /// </summary>
        /// <param name="propName">An attribute.</param>
        /// <returns>A RelationInfo describing the relationship.</returns>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
			// No property of this map is a foreign key, so every name gives null. The only
			// relation runs outward to RelPracticeEligibilityServiceType.
			switch(propName)
			{
				default :
					return null;
			}
        }
        
        /// <summary>
        /// Returns the root XML tag of for XML serialization of a specific property.
        /// </summary>
        /// <param name="propName">The propName.</param>
        /// <returns>The XML root tag.</returns>
        public override string GetXmlPropertyRootName(string propName)
        {
			// No property has an XML root name, so every call throws ApplicationException.
			switch(propName)
			{
				default :
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

        /// <summary>
        /// Constructs a new ListEligibilityServiceTypeMap.
        /// </summary>
        public ListEligibilityServiceTypeMap() : base()
        {
        }
    }
    #endregion // ListEligibilityServiceTypeMap
}
