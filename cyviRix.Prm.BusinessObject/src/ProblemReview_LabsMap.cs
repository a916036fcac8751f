using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Diagnostics; // Needed for Debugging
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// This class contains the mapping to the database.  It contains all the information needed
    /// to create the table or view in the database and also the information needed to use the
    /// table or view at runtime.  
    /// </summary>
    [ExcludeFromCodeCoverage] 
    public class ProblemReview_LabsMap : EntityMap
    {
        /// <summary>
        /// Create a blank list of <c>ProblemReview_Labs</c>.
        /// </summary>
        /// <param name="list">An existing list to set the contents with.</param>
        /// <returns>An empty list of type Neo.Framework.EntityObjectList<ProblemReview_Labs>.</returns>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ProblemReview_Labs> newList = new EntityObjectList<ProblemReview_Labs>();

            if (list != null)
            {
                newList.AddRange(list);
            }

            return newList;
        }

        /// <summary>
        /// Returns the type used to store entity objects in the database.
        /// </summary>
        public override Type ObjectType
        {
            get { return typeof(ProblemReview_Labs); }
        }

        /// <summary>
        /// Returns the type used to store a list of entity objects.
        /// </summary>
        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ProblemReview_Labs>); }
        }

        /// <summary>
        /// The name of the table in the database that this map is for.
        /// </summary>
        public override string TableName
        {
            get { return "ProblemReview_Labs"; }
        }

        /// <summary>
        /// To improve performance, the column names are stored statically in an array.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        /// <summary>
        /// To improve performance, the column names are stored statically in an array.
        /// </summary>
        public override string[] Columns
        {
            get { return columns; }
        }

        /// <summary>
        /// To improve performance, the attribute names are stored statically in an array.
        /// </summary>
        public override string[] Attributes
        {
            get { return attributes; }
        }

        /// <summary>
        /// To improve performance, the relation names are stored statically in an array.
        /// </summary>
        public override string[] Relations
        {
            get { return relations; }
        }

        /// <summary>
        /// To improve performance, the large properties are stored statically in an array.
        /// </summary>
        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        /// <summary>
        /// Gets the class maps.
        /// </summary>
        /// <value>The class maps.</value>
        public override IDictionary<Object, Type> ClassMaps
        {
            get { return classMaps;  }
        }

        /// <summary>
        /// Indicates if this map is representing a view.
        /// </summary>
        public override bool IsView
        {
            // This map describes a view, so it reads rows that the framework treats as a view and
            // not as a stored table.
            get { return true; }
        }

        /// <summary>
        /// Indicates if this map is representing a user defined view.
        /// </summary>
        public override bool IsUDFView
        {
            get { return false; }
        }

        /// <summary>
        /// True if this class will handle all Update storage for the Class rather than letting
        /// the Neo Framework do it automatically.
        /// NOTE: The open project must have Custom Updates turned on for this to work.
        /// </summary>
        public override bool CustomUpdateCommand
        {
            get { return false; }
        }

        /// <summary>
        /// True if this class will handle all Insert storage for the Class rather than letting
        /// the Neo Framework do it automatically.
        /// NOTE: The open project must have Custom Updates turned on for this to work.
        /// </summary>
        public override bool CustomInsertCommand
        {
            get { return false; }
        }

        /// <summary>
        /// True if this class will handle all Delete storage for the Class rather than letting
        /// the Neo Framework do it automatically.
        /// NOTE: The open project must have Custom Updates turned on for this to work.
        /// </summary>
        public override bool CustomDeleteCommand
        {
            get { return false; }
        }

        /// <summary>
        /// A string suffix appended to the data access calls, if the data lives in
        /// another database associated with the project.
        /// </summary>
        public override string DatabaseSuffix { get { return string.Empty; } }

        /// <summary>
        /// The column used to map rows to classes, if any.
        /// </summary>
        public override string ClassMapColumn { get { return null; } }

        /// <summary>
        /// Retrieves a list of unique indexes that exist for this map.
        /// </summary>
        /// <value>An array of unique index name that exist on this table.</value>
        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        /// <summary>
        /// Get the Index Column Names per unique index defined for this map.
        /// </summary>
        /// <value>An array of propertynames that make up the named index.</value>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
             return null;   
        }

        /// <summary>
        /// To improve performance, the extended properties are stored statically in an
        /// array.
        /// </summary>
        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        /// <summary>
        /// Relations are a shortcut for being able to retrieve the correct relationship 
        /// defintion based on what set of objects you are working with and a relation
        /// that is appropriate for that list.  For example: <c>Patient.Relations.Notes</c> would create a
        /// <c>PatientNote</c> query (since most of the Patient table contains ID numbers in the notes, and the
        /// Patient table is the 1 side of the 1 to * Note relationship.  <c>Note.Relations.Patient</c> would
        /// be a 1 to 1 relationship.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            // Note: we prefix the relation name with the type name to make it uniquie.
            // This is a change to the way relations used to be stored and it supports
            // filtered relationships that have the same name.
            IDictionary relInfo = new Hashtable(Relations.Length);

            // The view has no relations, so this dictionary is always empty.
            return relInfo;
        }

        /// <summary>
        /// Helper class that can set newly created primary keys while inserting new entity
        /// objects.
        /// </summary>
        /// <returns>An initializer object</returns>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// This method allows the map to setup the basic schema for the underlining table.
        /// </summary>
        /// <param name="table">The table to create columns on.</param>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn dataColumn;
            dataColumn = table.Columns.Add("DummyUid", typeof(System.Guid));
            // The key column is unique but still allows DBNull, since view rows may have no value
            // for it.
            dataColumn.Unique = true;
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("Name", typeof(System.String));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("ResultDate", typeof(System.String));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("Result", typeof(System.String));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("ReferenceRange", typeof(System.String));
            dataColumn.AllowDBNull = true;

            // Add constraints
            table.PrimaryKey = new DataColumn[] { table.Columns["DummyUid"] };
            // Setting PrimaryKey forces AllowDBNull to false, so it is set back to true right
            // after; without this, view rows with no DummyUid would be rejected on load.
            table.Columns["DummyUid"].AllowDBNull = true;
          }

        /// <summary>
        /// Does the underlying map have an attribute with this name.
        /// </summary>
        /// <param name="propName"></param>
        public override bool HasColumn(string propName)
        {
            foreach (string column in columns)
            {
                if (column == propName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Does the underlying property have a required flag on it in the model.
        /// </summary>
        /// <param name="propName"></param>
        public override bool IsRequired(string propName)
        {
           switch (propName)
            {
              default:
                return false;
           }
        }

        /// <summary>
        /// Does the underlying property have a hidden flag on it in the model.
        /// </summary>
        /// <param name="propName"></param>
        public override bool IsHidden(string propName)
        {
           switch (propName)
            {
              default:
                return false;
           }
        }

        /// <summary>
        /// Checks to see if the property is a large property to optimize the amount of information
        /// sent/received from the database for large objects.
        /// </summary>
        /// <param name="propName">The name of the property to check for.</param>
        /// <returns>True if the property is for a large object.</returns>
        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
              default:
                return false;
           }
        }

        /// <summary>
        /// Retrieves the maximum size of the underlying database field.
        /// </summary>
        /// <param name="propName">The name of the property to check.</param>
        /// <returns>The max size of the property or -1 if not set.</returns>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
              case "Name":
                // Name, ResultDate and Result are capped at 25 characters, while ReferenceRange
                // allows 103.
                return 25;

              case "ResultDate":
                return 25;

              case "Result":
                return 25;

              case "ReferenceRange":
                return 103;

              default:
                return -1;
           }
        }

        /// <summary>
        /// Retrieves the scale (# of digits right of decimal) of the underlying database
        /// field.
        /// </summary>
        /// <param name="propName">The name of the property to check.</param>
        /// <returns>The scale of the property or -1 if not set.</returns>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
              default:
                return -1;
           }
        }

        /// <summary>
        /// Retrieves the precision (# of digits left of decimal) of the underlying database
        /// field.
        /// </summary>
        /// <param name="propName">The name of the property to check.</param>
        /// <returns>The precision of the property or -1 if not set.</returns>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
              default:
                return -1;
           }
        }

        /// <summary>
        /// Retrieves whether the underlying database field is managed by the server or Neo Framework.
        /// </summary>
        /// <param name="propName">The name of the property to check.</param>
        /// <returns>If the property is server managed or not.</returns>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
             default:
                return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Find the database type name for this property.
        /// </summary>
        /// <param name="propName">The property to find the underlying type for.</param>
        /// <returns>Type name of column</returns>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
              case "DummyUid":
               return "UNIQUEIDENTIFIER";

              case "Name":
               return "VARCHAR";

              case "ResultDate":
               return "VARCHAR";

              case "Result":
               // Result is LONGVARCHAR in the database yet GetPropertyMaxSize still reports 25 for
               // it.
               return "LONGVARCHAR";

              case "ReferenceRange":
               return "VARCHAR";

              default:
               throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Gets a property from a map based off of the name of the attribute.
        /// </summary>
        /// <param name="propName">The name of the attribute to find a relation for.</param>
        /// <returns>The actual property of the class or attribute/column.</returns>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
              case "DummyUid":
                return typeof(System.Guid);

              case "Name":
                return typeof(System.String);

              case "ResultDate":
                return typeof(System.String);

              case "Result":
                return typeof(System.String);

              case "ReferenceRange":
                return typeof(System.String);

              default:
                 return base.GetPropertyType(propName);
           }
        }

        /// <summary>
        /// Gets a relation from a map based off of the name of the attribute.
        /// </summary>
        /// <param name="propName">The name of the attribute to find a relation for.</param>
        /// <returns>The actual relation or null (if not found)</returns>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            return null;
          }

        /// <summary>
        /// Tries to Find the correct root for a property in XML documents that makes
        /// sense for Xml Element Mapped properties.
        /// </summary>
        /// <param name="propName">The name of the property to retrieve an xml root for.</param>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }

        private static readonly string[] pkcolumns = new string[] { 
          "DummyUid" };
        private static readonly string[] columns = new string[] { 
          "DummyUid", 
          "Name", 
          "ResultDate", 
          "Result", 
          "ReferenceRange" };
        private static readonly string[] attributes = new string[] { 
          "DummyUid", 
          "Name", 
          "ResultDate", 
          "Result", 
          "ReferenceRange" };
        /// <summary>
        /// Empty to match the empty dictionary built in GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = new string[] {
      };
        private static readonly string[] uniqueindexes = new string[] {};

        private static readonly string[] largeProperties = new string[] { };

        private static readonly StringDictionary extendedProperties = new StringDictionary();
        private static readonly IDictionary<Object, Type> classMaps = null;
    }
}
