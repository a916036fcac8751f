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
    ///<para><summary>Responsible for mapping the ListMedicationSite schema and data</summary></para>
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class ListMedicationSiteMap:EntityMap
	{
        /// <summary>
        /// Key columns in key order. The key is a single Guid column, and GetPkInitializer fills it
        /// for new objects.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
            "MedicationSiteUid"
        };
        /// <summary>
        /// Column names as mapped to properties. HasColumn searches this array. The order matches
        /// the order in which WriteBasicSchema adds columns, so keep the two in step when adding
        /// one.
        /// </summary>
        private static readonly string[] columns = new string[] {
            "MedicationSiteUid",
            "ExternalID",
            "Name",
            "DisplayOrder",
            "UserDefined",
            "Inactive",
            "Notes",
            "LastModifiedDate",
            "LastModifiedByUid"
        };
        /// <summary>
        /// Holds the same names in the same order as columns; change both together.
        /// </summary>
        private static readonly string[] attributes = new string[] {
            "MedicationSiteUid",
            "ExternalID",
            "Name",
            "DisplayOrder",
            "UserDefined",
            "Inactive",
            "Notes",
            "LastModifiedDate",
            "LastModifiedByUid"
        };
        /// <summary>
        /// Each name here must match a key returned by GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = new string[] {
            "MedicationSIGMedicationSite"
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
			EntityObjectList<ListMedicationSite> eoList = new EntityObjectList<ListMedicationSite>();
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
            get { return typeof(ListMedicationSite); }
        }

        /// <summary>
        /// Returns the collection entity object type.
        /// </summary>
        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ListMedicationSite>); }
        }

        /// <summary>
        /// Returns the database table name.
        /// </summary>
        public override string TableName
        {
            get { return "ListMedicationSite"; }
        }

        /// <summary>
        /// Returns the primary key column list. This is a list of column names in the same order as the
        /// primary key.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get { return ListMedicationSiteMap.pkcolumns; }
        }

        /// <summary>
        /// Returns a list of columns mapped to entity properties by name.
        /// </summary>
        public override string[] Columns
        {
            get { return ListMedicationSiteMap.columns; }
        }

        /// <summary>
        /// Returns a list of table attributes.
        /// </summary>
        public override string[] Attributes
        {
            get{ return ListMedicationSiteMap.attributes; }
        }

        /// <summary>
        /// Returns a list of relation names for the entity.
        /// </summary>
        public override string[] Relations
        {
            get { return ListMedicationSiteMap.relations; }
        }

        /// <summary>
        /// Returns a list of column names that represent large object data. Large object data
        /// is considered text that is over the default page size in the database system. In Oracle
        /// use CLOB, BLOB. In MSSQL use TEXT, IMAGE, NTEXT.
        /// </summary>
        public override string[] LargeProperties
        {
            get{ return ListMedicationSiteMap.largeProperties; }
        }

        /// <summary>
        /// Returns the class maps used to create behavior extended objects.
        /// </summary>
        public override IDictionary<Object, Type> ClassMaps
        {
            get { return ListMedicationSiteMap.classMaps; }
        }

        /// <summary>
        /// Returns a dictionary of relation names and relation types.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary dict = new Hashtable(1);
            // Links this table to MedicationSIG on MedicationSiteUid on both sides. Rule.None for
            // update and delete means changing or removing a site does not cascade to its
            // MedicationSIG rows.
            dict.Add("MedicationSIGMedicationSite",new RelationInfo(Factory, typeof(ListMedicationSite), typeof(MedicationSIG), "MedicationSiteUid", "MedicationSiteUid", Rule.None, Rule.None));
            return dict;
        }
		
		/// <summary>
		/// Returns a primary key initializer.
		/// If the primary key is to be specified externally, the returned object should be a NullPkInitializer instance.
		/// </summary>
		/// <returns>IPkInitializer</returns>
		public override IPkInitializer GetPkInitializer()
		{
			// Each new object gets a fresh Guid key, so callers need not supply MedicationSiteUid.
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Creates a schema in the passed DataTable.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
            // Unique plus the primary key set below keep MedicationSiteUid distinct within the
            // DataTable. Setting PrimaryKey also makes the column non-null.
            column = table.Columns.Add("MedicationSiteUid", typeof(System.Guid));
            column.Unique = true;
            // DataColumn allows DBNull by default, so every column other than the key accepts it.
            // Required fields are reported by IsRequired; this schema does not enforce them.
            column = table.Columns.Add("ExternalID", typeof(System.String));
            column.AllowDBNull = true;
            column = table.Columns.Add("Name", typeof(System.String));
            column = table.Columns.Add("DisplayOrder", typeof(System.Int16));
            // The column is Int16 here, but its SQL type is TINYINT, so stored values are limited
            // to 0 to 255.
            column = table.Columns.Add("UserDefined", typeof(System.Int16));
            column = table.Columns.Add("Inactive", typeof(System.Boolean));
            column = table.Columns.Add("Notes", typeof(System.String));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            column.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] {
                    table.Columns["MedicationSiteUid"]
			};
		}
		
		/// <summary>
		/// Writes relations in the passed DataTable.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			// The two unbraced ifs nest. The relation is added only when it is not yet in the
			// DataSet and MedicationSIG is already loaded there. If MedicationSIG is added later,
			// this call creates nothing.
			if (table.DataSet.Relations["ListMedicationSite*MedicationSIG.MedicationSiteUid"] == null)
			if (table.DataSet.Tables.Contains("MedicationSIG"))
			{
				// Adding a relation by parent and child column also creates a foreign key
				// constraint on MedicationSIG. Its update and delete rules are set next.
				DataRelation relation = table.DataSet.Relations.Add(
				    "ListMedicationSite*MedicationSIG.MedicationSiteUid",
					table.DataSet.Tables["ListMedicationSite"].Columns["MedicationSiteUid"],
					table.DataSet.Tables["MedicationSIG"].Columns["MedicationSiteUid"]
				);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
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
            // The required set is the key, Name, DisplayOrder, UserDefined, Inactive and
            // LastModifiedDate. Every other name, including unknown ones, returns false.
            switch(propName)
            {
                case "MedicationSiteUid":
                    return true;
                case "Name":
                    return true;
                case "DisplayOrder":
                    return true;
                case "UserDefined":
                    return true;
                case "Inactive":
                    return true;
                case "LastModifiedDate":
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
            // Maximum lengths for the VARCHAR columns. -1 means no size is given here, which
            // covers Notes and all non-string columns.
            switch(propName)
            {
                case "ExternalID":
                    return 25;
                case "Name":
                    return 255;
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
            switch(propName)
            {
                // Precision in decimal digits. SMALLINT tops out at 32767, which is five digits;
                // TINYINT tops out at 255, which is three.
                case "DisplayOrder":
                    return 5;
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
                // Only LastModifiedDate is flagged as UTC; every other name, unknown ones
                // included, gets None.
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
                case "MedicationSiteUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalID":
                    return "VARCHAR";
                case "Name":
                    return "VARCHAR";
                case "DisplayOrder":
                    return "SMALLINT";
                case "UserDefined":
                    return "TINYINT";
                case "Inactive":
                    return "BIT";
                case "Notes":
                    return "TEXT";
                case "LastModifiedDate":
                    return "DATETIME";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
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
                case "MedicationSiteUid":
                    return typeof(System.Guid);
                case "ExternalID":
                    return typeof(System.String);
                case "Name":
                    return typeof(System.String);
                case "DisplayOrder":
                    return typeof(System.Int16);
                case "UserDefined":
                    return typeof(System.Int16);
                case "Inactive":
                    return typeof(System.Boolean);
                case "Notes":
                    return typeof(System.String);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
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
            // No property carries relation info here, so every name gives null.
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
            get{ return ListMedicationSiteMap.uniqueindexes; }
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
            get{ return ListMedicationSiteMap.extendedProperties; }
        }

    }
}
