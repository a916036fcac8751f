using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Linq;
using System.Xml.Serialization;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    ///<para><summary>Contains status values that describe the Medication for example Active, Suspended, Obsolete etc.</summary></para>
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class ListMedicationStatusMap:EntityMap
	{
        /// <summary>
        /// A single Guid key column, filled for new objects by the initializer and, when still
        /// DBNull, by the entity constructor.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
            "MedicationStatusUid"
        };
        /// <summary>
        /// Column names as mapped to properties. HasColumn searches this array. The order matches
        /// the columns added in WriteBasicSchema, so keep them in step.
        /// </summary>
        private static readonly string[] columns = new string[] {
            "MedicationStatusUid",
            "ExternalID",
            "Inactive",
            "Name",
            "ANSICode",
            "Notes",
            "LastModifiedByUid",
            "LastModifiedDate",
            "UserDefined"
        };
        /// <summary>
        /// Holds the same names in the same order as columns; change both together.
        /// </summary>
        private static readonly string[] attributes = new string[] {
            "MedicationStatusUid",
            "ExternalID",
            "Inactive",
            "Name",
            "ANSICode",
            "Notes",
            "LastModifiedByUid",
            "LastModifiedDate",
            "UserDefined"
        };
        /// <summary>
        /// Empty because this table has no relations; GetRelationInfos returns an empty table to
        /// match.
        /// </summary>
        private static readonly string[] relations = new string[] {
        };
        private static readonly string[] uniqueindexes = new string[] {
        };

 
        private static readonly string[] largeProperties = new string[] {
        };
        /// <summary>
        /// One static dictionary is shared by every instance of this map, so entries added through
        /// ExtendedProperties are seen everywhere.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();		        
        private static readonly IDictionary<Object, Type> classMaps = null;                

		/// <summary>
		/// Creates a new entity list.
		/// </summary>
        /// <param name="list">The starting list of entity objects. Can be null.</param>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null list gives an empty typed list rather than null.
			EntityObjectList<ListMedicationStatus> eoList = new EntityObjectList<ListMedicationStatus>();
			if (list != null)
            {
                eoList.AddRange(list);
            }
			return eoList;
		}

        /// <summary>
        /// Returns the entity object type.
        /// </summary>
        public override Type ObjectType
        {
            get { return typeof(ListMedicationStatus); }
        }

        /// <summary>
        /// Returns the collection entity object type.
        /// </summary>
        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ListMedicationStatus>); }
        }

        /// <summary>
        /// Returns the database table name.
        /// </summary>
        public override string TableName
        {
            get { return "ListMedicationStatus"; }
        }

        /// <summary>
        /// Returns the primary key column list. This is a list of column names in the same order as the
        /// primary key.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get { return ListMedicationStatusMap.pkcolumns; }
        }

        /// <summary>
        /// Returns a list of columns mapped to entity properties by name.
        /// </summary>
        public override string[] Columns
        {
            get { return ListMedicationStatusMap.columns; }
        }

        /// <summary>
        /// Returns a list of table attributes.
        /// </summary>
        public override string[] Attributes
        {
            get{ return ListMedicationStatusMap.attributes; }
        }

        /// <summary>
        /// Returns a list of relation names for the entity.
        /// </summary>
        public override string[] Relations
        {
            get { return ListMedicationStatusMap.relations; }
        }

        /// <summary>
        /// Returns a list of column names that represent large object data. Large object data
        /// is considered text that is over the default page size in the database system. In Oracle
        /// use CLOB, BLOB. In MSSQL use TEXT, IMAGE, NTEXT.
        /// </summary>
        public override string[] LargeProperties
        {
            get{ return ListMedicationStatusMap.largeProperties; }
        }

        /// <summary>
        /// Returns the class maps used to create behavior extended objects.
        /// </summary>
        public override IDictionary<Object, Type> ClassMaps
        {
            get { return ListMedicationStatusMap.classMaps; }
        }

        /// <summary>
        /// Returns a dictionary of relation names and relation types.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary dict = new Hashtable(0);
            return dict;
        }
		
		/// <summary>
		/// Returns a primary key initializer.
		/// If the primary key is to be specified externally, the returned object should be a NullPkInitializer instance.
		/// </summary>
		/// <returns>IPkInitializer</returns>
		public override IPkInitializer GetPkInitializer()
		{
			// Each new object gets a fresh Guid key, so callers need not supply
			// MedicationStatusUid.
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Creates a schema in the passed DataTable.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
            // Unique plus the primary key set below keep MedicationStatusUid distinct within the
            // DataTable. Setting PrimaryKey also makes the column non-null.
            column = table.Columns.Add("MedicationStatusUid", typeof(System.Guid));
            column.Unique = true;
            // DataColumn allows DBNull by default, so every column other than the key accepts it.
            // Required fields are reported by IsRequired; this schema does not enforce them.
            column = table.Columns.Add("ExternalID", typeof(System.String));
            column.AllowDBNull = true;
            column = table.Columns.Add("Inactive", typeof(System.Boolean));
            column = table.Columns.Add("Name", typeof(System.String));
            column = table.Columns.Add("ANSICode", typeof(System.String));
            column.AllowDBNull = true;
            column = table.Columns.Add("Notes", typeof(System.String));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            // The column is Int16 here, but its SQL type is TINYINT, so stored values are limited
            // to 0 to 255.
            column = table.Columns.Add("UserDefined", typeof(System.Int16));
			table.PrimaryKey = new DataColumn[] {
                    table.Columns["MedicationStatusUid"]
			};
		}
		
        /// <summary>
        /// Returns true if the column/property exists
        /// </summary>
        /// <param name="propName">The simple property or column name</param>
        /// <returns>boolean</returns>
        public override bool HasColumn(string propName)
        {
            // Uses an exact, case-sensitive comparison, so a name differing only in case, a null
            // or an unknown name returns false.
            foreach (string c in columns)
            {
                if (c == propName)
                    return true;
            }
            return false;
        }
        
        /// <summary>
        /// Returns true if the property requires a value.
        /// </summary>
        /// <param name="propName">The simple property name.</param>
        /// <returns>boolean</returns>
        public override bool IsRequired(string propName)
        {
            // The required set is the key, Inactive, Name, LastModifiedDate and UserDefined. Every
            // other name, including unknown ones, returns false.
            switch(propName)
            {
                case "MedicationStatusUid":
                    return true;
                case "Inactive":
                    return true;
                case "Name":
                    return true;
                case "LastModifiedDate":
                    return true;
                case "UserDefined":
                    return true;
            }
            return false;
        }
        
        /// <summary>
        /// Returns true if the property should be hidden from the user.
        /// </summary>
        /// <param name="propName">The simple property name.</param>
        /// <returns>boolean</returns>
        public override bool IsHidden(string propName)
        {
            switch(propName)
            {
            }
            return false;
        }

        /// <summary>
        /// Returns true if the property requires large object persistence access.
        /// </summary>
        /// <param name="propName">The simple property name.</param>
        /// <returns>boolean</returns>
        public override bool IsLargeProperty(string propName)
        {
            switch(propName)
            {
                default:
                    return false;
            }
            
        }
        
        /// <summary>
        /// Returns the maximum size of the property value.
        /// </summary>
        /// <param name="propName">The simple property name.</param>
        /// <returns>int</returns>
        public override int GetPropertyMaxSize(string propName)
        {
            // Maximum lengths for the VARCHAR columns: ExternalID 25, Name 50, ANSICode 10. -1
            // means no size is given here.
            switch(propName)
            {
                case "ExternalID":
                    return 25;
                case "Name":
                    return 50;
                case "ANSICode":
                    return 10;
            }
            return -1;
        }
        
        /// <summary>
        /// Return the scale of the property value.
        /// </summary>
        /// <param name="propName">The simple property name.</param>
        /// <returns>int</returns>
        public override int GetPropertyScale(string propName)
        {
            switch(propName)
            {
            }
            return -1;
        }

        /// <summary>
        /// Return the Precision of the property value.
        /// </summary>
        /// <param name="propName">The simple property name.</param>
        /// <returns>int</returns>
        public override int GetPropertyPrecision(string propName)
        {
            // Only UserDefined has a precision. TINYINT tops out at 255, which is three digits.
            switch(propName)
            {
                case "UserDefined":
                    return 3;
            }
            return -1;
        }
        
        /// <summary>
        /// Returns the DateTime behavior of the property.
        /// </summary>
        /// <param name="propName">The simple property name.</param>
        /// <returns>DateTimeBehavior</returns>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch(propName)
            {
                // Matches the entity, which stores this column in UTC and returns it in local
                // time.
                case "LastModifiedDate":
                    return DateTimeBehavior.Utc;
                default:
                    return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Returns the column type name used in SQL statements.
        /// </summary>
        /// <param name="propName">The simple property name.</param>
        /// <returns>System.String</returns>
        public override String GetPropertyTypeName(string propName)
        {
            // An unknown name throws ApplicationException rather than returning null.
            switch(propName)
            {
                case "MedicationStatusUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalID":
                    return "VARCHAR";
                case "Inactive":
                    return "BIT";
                case "Name":
                    return "VARCHAR";
                case "ANSICode":
                    return "VARCHAR";
                case "Notes":
                    return "TEXT";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                case "UserDefined":
                    return "TINYINT";
            }
            throw new System.ApplicationException("Unable to find property " + propName);
        }
        
        /// <summary>
        /// Returns the CLS type of the property as defined in the database.
        /// </summary>
        /// <param name="propName">The simple property name.</param>
        /// <returns>System.Type</returns>
        public override Type GetPropertyType(string propName)
        {
            // Unlike GetPropertyTypeName, an unknown name falls back to the base map instead of
            // throwing.
            switch(propName)
            {
                case "MedicationStatusUid":
                    return typeof(System.Guid);
                case "ExternalID":
                    return typeof(System.String);
                case "Inactive":
                    return typeof(System.Boolean);
                case "Name":
                    return typeof(System.String);
                case "ANSICode":
                    return typeof(System.String);
                case "Notes":
                    return typeof(System.String);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                case "UserDefined":
                    return typeof(System.Int16);
            }
            return base.GetPropertyType(propName);
        }

        /// <summary>
        /// Returns the RelationInfo structure for the relation property.
        /// </summary>
        /// <param name="propName">The simple name of the property.</param>
        /// <returns>RelationInfo</returns>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch(propName)
            {
            }
            return null;
        }

        /// <summary>
        /// Returns the root element name for XML.
        /// </summary>
        /// <param name="propName">The simple name of the property.</param>
        /// <returns>String root element name</returns>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch(propName)
            {
            }
            // No property has an XML root name, so every call throws ApplicationException.
            throw new System.ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// Returns is the backing table is a view.
        /// </summary>
        public override bool IsView
        {
            get { return false; }
        }

        /// <summary>
        /// Returns is the backing table is a udf.
        /// </summary>
        public override bool IsUDFView
        {
            get { return false; }
        }

        /// <summary>
        /// Returns is the backing table has a custom update command.
        /// </summary>
        public override bool CustomUpdateCommand
        {
            get { return false; }
        }

        /// <summary>
        /// Returns is the backing table has a custom insert command.
        /// </summary>
        public override bool CustomInsertCommand
        {
            get { return false; }
        }

        /// <summary>
        /// Returns is the backing table has a custom delete command.
        /// </summary>
        public override bool CustomDeleteCommand
        {
            get { return false; }
        }

        /// <summary>
        /// Returns the database extensions.
        /// <remarks>Use a semi-colon to seperate extentions.</remarks>
        /// </summary>
        public override string DatabaseSuffix
        {
            get { return "";}
        }

        /// <summary>
        /// Returns the mapping column used to find an appropriate class to handle the row data.
		/// This allows row data to create behavior extended objects that represent columns such as PocketType.
        /// </summary>
        public override string ClassMapColumn
        {
            get { return null;}
        }

        /// <summary>
        /// Returns a list of unique indexes
        /// </summary>
        public override string[] UniqueIndexes
        {
            get{ return ListMedicationStatusMap.uniqueindexes; }
        }

        /// <summary>
        /// Returns a list of column names for a given unique index.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            switch(uniqueIndex)
            {
            }
            // No unique index is listed, so every name gives null.
            return null;
        }

        /// <summary>
        /// Returns a name value collection of extended properties. 
        /// </summary>
        /// <value>StringDictionary</value>
        public override StringDictionary ExtendedProperties
        {
            get{ return ListMedicationStatusMap.extendedProperties; }
        }

    }
}
