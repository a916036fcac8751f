using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;
using System.Security.Principal;
using System.Xml;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// This class implements the EntityMap that is used to generate code for the ListDegreeRelated class.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListDegreeRelatedMap : EntityMap
    {		/// <summary>
        /// This is the primary key columns for the table.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
			"DegreeRelatedUid"
		};
        /// <summary>
        /// This is the columns in the table.
        /// </summary>
        private static readonly string[] columns = new string[] {
			"DegreeRelatedUid",
			"ExternalID",
			"Name",
			"Notes",
			"DisplayOrder",
			"UserDefined",
			"Inactive",
			"LastModifiedByUid",
			"LastModifiedDate"
		};
        /// <summary>
        /// This is a list of all the attributes that are really of native type string even though they are stored as primitive types.
        /// </summary>
        private static readonly string[] attributes = new string[] {			"DegreeRelatedUid",
			"ExternalID",
			"Name",
			"Notes",
			"DisplayOrder",
			"UserDefined",
			"Inactive",
			"LastModifiedByUid",
			"LastModifiedDate"
		};
        /// <summary>
        /// This is the names of the relations for this table
        /// </summary>
        private static readonly string[] relations = new string[] {			"ListHxRelationshipDegreeRelated"
		};
        /// <summary>
        /// This is the names of all the indexes that are marked as unique constraints in the database
        /// </summary>
        private static readonly string[] uniqueindexes = new string[0];
        /// <summary>
        /// This is the names of all the properties that are marked to be large property.  Large properties are lazy loaded.
        /// </summary>
        private static readonly string[] largeProperties = new string[0];
        /// <summary>
        /// This is the extended properties for this table.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        /// <summary>
        /// Null rather than an empty dictionary, because ClassMapColumn is also null and this table
        /// has no inheritance mapping.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
        ///CreateEntityList

        /// </summary>
        /// <param name="list">List of IEntityObject</param>
        public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // A typed list is always returned, even when the input is null, so callers never need
            // to check for null.
            EntityObjectList<ListDegreeRelated> result = new EntityObjectList<ListDegreeRelated>();
            if (list != null)
            {
                // AddRange takes the items as they come; nothing here filters out
                // non-ListDegreeRelated objects or duplicates.
                result.AddRange(list);
            }

            return result;
        }

        /// <summary>
        /// This property returns the entity object type.
        /// </summary>

        public override Type ObjectType
        {
            get
            {
                return typeof(ListDegreeRelated);
            }
        }

        /// <summary>
        /// This property returns the type of the list of entity objects.
        /// </summary>

        public override Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<ListDegreeRelated>);
            }
        }

        /// <summary>
        /// This property returns the name of the table for the map.
        /// </summary>

        public override String TableName
        {
            get
            {
                return "ListDegreeRelated";
            }
        }

        /// <summary>
        /// This property returns an array of strings representing the primary key columns for the table.
        /// </summary>

        public override String[] PrimaryKeyColumns
        {
            get
            {
                return pkcolumns;
            }
        }

        /// <summary>
        /// This property returns an array of strings representing the properties or columns for the table.
        /// </summary>

        public override String[] Columns
        {
            get
            {
                return columns;
            }
        }

        /// <summary>
        /// This property returns an array of props as well as all columns that are attributes.
        /// </summary>

        public override String[] Attributes
        {
            get
            {
                return attributes;
            }
        }

        /// <summary>
        /// This property returns an array of strings representing the relations that can be inferred from the table.
        /// </summary>

        public override String[] Relations
        {
            get
            {
                return relations;
            }
        }

        /// <summary>
        /// This property returns the list of large properties. (For lazy loading)
        /// </summary>
        public override String[] LargeProperties
        {
            get
            {
                return largeProperties;
            }
        }

        /// <summary>
        /// This property returns true if the table is a sql view
        /// </summary>

        public override Boolean IsView
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Determines  if this is a View over UDF(s) based on the DataSet.xsd
        /// </summary>

        public override Boolean IsUDFView
        {
            get
            {
                return false;
            }
        }


        /// <summary>
        /// True if the update uses "update stored proc" instead of generated code
        /// </summary>

        public override Boolean CustomUpdateCommand
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// True if the insert uses "insert stored proc" instead of generated code
        /// </summary>

        public override Boolean CustomInsertCommand
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// True if the delete uses "delete stored proc" instead of generated code
        /// </summary>

        public override Boolean CustomDeleteCommand
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// This is the suffix appended to the end of the table name for identifying methods on the DB
        /// </summary>

        public override string DatabaseSuffix
        {
            get
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// The name of the column that maps to objecttype used in inherited tables
        /// </summary>

        public override string ClassMapColumn
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the list of inheritance maps
        /// </summary>

        public override IDictionary<object, Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }

        /// <summary>
        /// This returns the names of all the indexes that are marked as unique constraints
        /// </summary>

        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }

        /// <summary>
        /// This is the extended properties for this table.
        /// </summary>

        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }
        }

        /// <summary>
        /// Retreive all the database relations from the database
        /// </summary>

        protected override IDictionary GetRelationInfos()
        {
            IDictionary map = new Hashtable(1);
            // Deleting a degree sets DegreeRelatedUid to null on its ListHxRelationship children
            // instead of deleting them. Key updates are not cascaded.
            map.Add("ListHxRelationshipDegreeRelated", new RelationInfo(Factory, typeof(ListDegreeRelated), typeof(ListHxRelationship), "DegreeRelatedUid", "DegreeRelatedUid", Rule.None, Rule.SetNull));
            return map;
        }

        /// <summary>
        /// This function takes a unique index name and returns the columns
        /// </summary>
        /// <param name="uniqueIndex"></param>

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            // No unique indexes are declared, so there are never any columns to return for any
            // index name.
            return null;
        }

        /// <summary>
        /// This returns the pk initializer.
        /// </summary>
        /// <returns>Pk initializer.</returns>

        public override IPkInitializer GetPkInitializer()
        {
            // Primary keys are new Guids made on the client, so a new row has its key before it is
            // saved.
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Write Basic Schema called by WriteSchema 
        /// </summary>
        /// <param name="table">Parent Class Table</param>

        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn c;
            // The Guid key is marked unique in the in-memory table as well as set as the primary
            // key below.
            c = table.Columns.Add("DegreeRelatedUid", typeof(System.Guid));
            c.Unique = true;
            c = table.Columns.Add("ExternalID", typeof(System.String));
            // Only ExternalID, Notes and LastModifiedByUid allow DBNull. This matches the columns
            // that IsRequired leaves out.
            c.AllowDBNull = true;
            c = table.Columns.Add("Name", typeof(System.String));
            c = table.Columns.Add("Notes", typeof(System.String));
            c.AllowDBNull = true;
            // DisplayOrder is an Int32 here, and its precision of 10 is given in
            // GetPropertyPrecision.
            c = table.Columns.Add("DisplayOrder", typeof(System.Int32));
            // UserDefined is Int16 in .NET but TINYINT in the database, so values must stay in the
            // 0 to 255 range.
            c = table.Columns.Add("UserDefined", typeof(System.Int16));
            c = table.Columns.Add("Inactive", typeof(System.Boolean));
            c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            c.AllowDBNull = true;
            c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            // The primary key is set after every column is added, because it refers to the column
            // by name.
            table.PrimaryKey = new DataColumn [] { table.Columns["DegreeRelatedUid"] };
        }

        /// <summary>
        /// Write Relations called by WriteSchema
        /// </summary>
        /// <param name="table">Parent Class DataSchema for Relations</param>

        protected override void WriteRelations(DataTable table)
        {
            // The relation is added only once per DataSet and only when the child table is loaded.
            // Either table may write its schema first, so this avoids a duplicate name or a
            // missing table.
            if ((table.DataSet.Relations["ListDegreeRelated*ListHxRelationship.DegreeRelatedUid"] == null) && table.DataSet.Tables.Contains("ListHxRelationship")) {
                DataRelation drel = table.DataSet.Relations.Add("ListDegreeRelated*ListHxRelationship.DegreeRelatedUid", table.DataSet.Tables["ListDegreeRelated"].Columns["DegreeRelatedUid"], table.DataSet.Tables["ListHxRelationship"].Columns["DegreeRelatedUid"]);
                // These rules must stay the same as the RelationInfo in GetRelationInfos, so that
                // the DataSet and the map act alike on delete.
                drel.ChildKeyConstraint.UpdateRule = Rule.None;
                drel.ChildKeyConstraint.DeleteRule = Rule.SetNull;
            }

        }

        /// <summary>
        /// This returns whether this map has the respective property.
        /// </summary>
        /// <param name="propName">property name.</param>
        /// <returns>Has property.</returns>
        public override Boolean HasColumn(string propName)
        {
            // This is a case-sensitive, exact match against the column list.
            foreach (string c in columns)
                if (c == propName)
                    return true;
            return false;
        }

        /// <summary>
        /// This method returns true if the given column is required.
        /// </summary>
        /// <param name="propName">Property name.</param>
        /// <returns>IsRequired.</returns>
        public override Boolean IsRequired(string propName)
        {
            // The required set is the columns without AllowDBNull in WriteBasicSchema. Keep the
            // two in step when adding a column.
            switch (propName)
            {
				
                case "DegreeRelatedUid":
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
                default:
                    return false;
            }
        }

        /// <summary>
        /// This method returns true if the column should be hidden from all applications
        /// </summary>
        /// <param name="propName">Property Name</param>
        /// <returns>IsHidden</returns>

        public override Boolean IsHidden(string propName)
        {
            return false;
        }

        /// <summary>
        /// This returns whether the property is a large property. (Lazy Loading)
        /// </summary>
        /// <param name="propName">Property name.</param>
        /// <returns>Is Large Property.</returns>

        public override Boolean IsLargeProperty(string propName)
        {
            return false;
        }

        /// <summary>
        /// This gets the maximum length of the property.
        /// </summary>
        /// <param name="propName">Property name.</param>
        /// <returns>Max length max length of property.</returns>
        public override Int32 GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "ExternalID":
                    // The lengths match the VARCHAR sizes. Notes is TEXT and has no limit, so it
                    // falls to -1.
                    return 25;
                case "Name":
                    return 50;
                default:
                    // -1 means there is no length limit, or the property is not text.
                    return -1;
            }
        }

        /// <summary>
        /// This gets the scale of the property.
        /// </summary>
        /// <param name="propName">Property name.</param>
        /// <returns>Scale scale of property.</returns>
        public override Int32 GetPropertyScale(string propName)
        {
            return -1;
        }

        /// <summary>
        /// This gets the precision of the property.
        /// </summary>
        /// <param name="propName">Property name.</param>
        /// <returns>Precision precision of property.</returns>
        public override Int32 GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "DisplayOrder":
                    // Precision is given only for the numeric columns. Everything else returns -1.
                    return 10;
                case "UserDefined":
                    return 3;
                default:
                    return -1;
			}
        }

        /// <summary>
        /// This gets the Date Time behavior of the property.
        /// </summary>
        /// <param name="propName">Property name.</param>
        /// <returns>Date Time Behaviro of property.</returns>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            if (propName == "LastModifiedDate")
            {
                // LastModifiedDate is stamped in UTC by the database. Every other column has no
                // date handling.
                return DateTimeBehavior.Utc;
            }
            return DateTimeBehavior.None;
        }


        /// <summary>
        /// This method gets the database datatype for subject property.
        /// </summary>
        /// <param name="propName">Property name.</param>
        /// <returns>Property type name.</returns>
        public override String GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "DegreeRelatedUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalID":
                    return "VARCHAR";
                case "Name":
                    return "VARCHAR";
                case "Notes":
                    return "TEXT";
                case "DisplayOrder":
                    return "INTEGER";
                case "UserDefined":
                    return "TINYINT";
                case "Inactive":
                    return "BIT";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                default:
                    // Unknown names throw here, while GetPropertyType falls back to the base
                    // class. The two do not behave the same for a bad name.
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// This gets the c# datatype used for the property.
        /// </summary>
        /// <param name="propName">Property name.</param>
        /// <returns>Type type of property.</returns>
        public override Type GetPropertyType(string propName)
        {
			switch (propName)
            {
                case "DegreeRelatedUid":
                    return typeof(System.Guid);
                case "ExternalID":
                    return typeof(System.String);
                case "Name":
                    return typeof(System.String);
                case "Notes":
                    return typeof(System.String);
                case "DisplayOrder":
                    return typeof(System.Int32);
                case "UserDefined":
                    return typeof(System.Int16);
                case "Inactive":
                    return typeof(System.Boolean);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                default:
                    return base.GetPropertyType(propName);
            }
        }


        /// <summary>
        /// Get the relation info object given the property name.
        /// </summary>
        /// <param name="propName">Property name.</param>
		/// <returns></returns>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            // Always null, even for the relation this map declares in GetRelationInfos.
            return null;
        }

        /// <summary>
        /// This gets the xml property root name for the property name given.
        /// </summary>
        /// <param name="propName">Property name.</param>
        /// <returns>Xml property name.</returns>
        public override String GetXmlPropertyRootName(string propName)
        {
            // Every property name throws, because no XML root names are mapped.
            throw new ApplicationException("Unable to find property " + propName);
        }
    }
}
