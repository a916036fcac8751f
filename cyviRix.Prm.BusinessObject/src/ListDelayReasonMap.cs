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
    /// This class implements the EntityMap that is used to generate code for the ListDelayReason class.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListDelayReasonMap : EntityMap
    {		/// <summary>
        /// This is the primary key columns for the table.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
			"DelayReasonUid"
		};
        /// <summary>
        /// This is the columns in the table.
        /// </summary>
        private static readonly string[] columns = new string[] {
			"DelayReasonUid",
			"ExternalID",
			"Inactive",
			"Name",
			"ANSICode",
			"Notes",
			"UserDefined",
			"LastModifiedByUid",
			"LastModifiedDate"
		};
        /// <summary>
        /// This is a list of all the attributes that are really of native type string even though they are stored as primitive types.
        /// </summary>
        private static readonly string[] attributes = new string[] {			"DelayReasonUid",
			"ExternalID",
			"Inactive",
			"Name",
			"ANSICode",
			"Notes",
			"UserDefined",
			"LastModifiedByUid",
			"LastModifiedDate"
		};
        /// <summary>
        /// This is the names of the relations for this table
        /// </summary>
        private static readonly string[] relations = new string[] {			"SuperbillDelayReason"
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
            // A typed list is always returned, even when the input is null.
            EntityObjectList<ListDelayReason> result = new EntityObjectList<ListDelayReason>();
            if (list != null)
            {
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
                return typeof(ListDelayReason);
            }
        }

        /// <summary>
        /// This property returns the type of the list of entity objects.
        /// </summary>

        public override Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<ListDelayReason>);
            }
        }

        /// <summary>
        /// This property returns the name of the table for the map.
        /// </summary>

        public override String TableName
        {
            get
            {
                return "ListDelayReason";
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
            // Both rules are None, so deleting a reason leaves Superbill.DelayReasonUid as it is.
            // Keep this the same as the relation built in ListDelayReasonBase.
            map.Add("SuperbillDelayReason", new RelationInfo(Factory, typeof(ListDelayReason), typeof(Superbill), "DelayReasonUid", "DelayReasonUid", Rule.None, Rule.None));
            return map;
        }

        /// <summary>
        /// This function takes a unique index name and returns the columns
        /// </summary>
        /// <param name="uniqueIndex"></param>

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        /// <summary>
        /// This returns the pk initializer.
        /// </summary>
        /// <returns>Pk initializer.</returns>

        public override IPkInitializer GetPkInitializer()
        {
            // Primary keys are new Guids made on the client. The entity constructor also fills
            // DelayReasonUid if it is DBNull.
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Write Basic Schema called by WriteSchema 
        /// </summary>
        /// <param name="table">Parent Class Table</param>

        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn c;
            c = table.Columns.Add("DelayReasonUid", typeof(System.Guid));
            // The Guid key is marked unique in the in-memory table as well as set as the primary
            // key below.
            c.Unique = true;
            c = table.Columns.Add("ExternalID", typeof(System.String));
            // Only ExternalID, ANSICode, Notes and LastModifiedByUid allow DBNull. This matches
            // the columns that IsRequired leaves out.
            c.AllowDBNull = true;
            c = table.Columns.Add("Inactive", typeof(System.Boolean));
            c = table.Columns.Add("Name", typeof(System.String));
            c = table.Columns.Add("ANSICode", typeof(System.String));
            c.AllowDBNull = true;
            c = table.Columns.Add("Notes", typeof(System.String));
            c.AllowDBNull = true;
            // UserDefined is Int16 in .NET but TINYINT in the database, so values must stay in the
            // 0 to 255 range.
            c = table.Columns.Add("UserDefined", typeof(System.Int16));
            c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            c.AllowDBNull = true;
            c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            // The primary key is set after every column is added, because it refers to the column
            // by name.
            table.PrimaryKey = new DataColumn [] { table.Columns["DelayReasonUid"] };
        }

        /// <summary>
        /// Write Relations called by WriteSchema
        /// </summary>
        /// <param name="table">Parent Class DataSchema for Relations</param>

        protected override void WriteRelations(DataTable table)
        {
            // The relation is added only once per DataSet and only when Superbill is loaded, so
            // the load order of the two tables does not matter.
            if ((table.DataSet.Relations["ListDelayReason*Superbill.DelayReasonUid"] == null) && table.DataSet.Tables.Contains("Superbill")) {
                DataRelation drel = table.DataSet.Relations.Add("ListDelayReason*Superbill.DelayReasonUid", table.DataSet.Tables["ListDelayReason"].Columns["DelayReasonUid"], table.DataSet.Tables["Superbill"].Columns["DelayReasonUid"]);
                drel.ChildKeyConstraint.UpdateRule = Rule.None;
                // These must stay the same as the Rule.None pair in GetRelationInfos.
                drel.ChildKeyConstraint.DeleteRule = Rule.None;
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
				
                case "DelayReasonUid":
                    return true;
                case "Inactive":
                    return true;
                case "Name":
                    return true;
                case "UserDefined":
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
                    // The lengths match the VARCHAR sizes. Notes is TEXT, so it falls to -1.
                    return 25;
                case "Name":
                    return 50;
                case "ANSICode":
                    return 10;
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
                case "UserDefined":
                    // Only UserDefined has a precision. Every other column returns -1.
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
                // LastModifiedDate is stamped in UTC by the database, which the entity's
                // local-time conversion depends on.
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
                case "DelayReasonUid":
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
                case "UserDefined":
                    return "TINYINT";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                default:
                    // Unknown names throw here, while GetPropertyType falls back to the base
                    // class.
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
                case "DelayReasonUid":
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
                case "UserDefined":
                    return typeof(System.Int16);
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
            // Always null, even for the SuperbillDelayReason relation declared above.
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
