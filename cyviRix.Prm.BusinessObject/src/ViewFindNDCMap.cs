using Neo.Core;
using System;
using System.Data;
using System.Collections.Specialized;

namespace cyviRix.Prm.BusinessObject
{
    #region Class ViewFindNDCMap

    /// <summary>
    /// Defines a type for mapping view level metadata to the <see cref="ViewFindNDC" /> type.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewFindNDCMap : Neo.Framework.EntityMap
    {
        #region Variables
		
		/// <summary>
		/// Each row is identified by the pair of product and alternate ids, so one product can
		/// appear once for each of its alternates; both names must stay in columns and in the
		/// schema's primary key below.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "pmid", "alt_pmid" };
        /// <summary>
        /// The order of this list must match the order the columns are added in WriteBasicSchema,
        /// and every name here needs a case in GetPropertyTypeName, or that call throws.
        /// </summary>
        private static readonly string[] columns = new string[] { "pmid", "ndc", "medid", "descdisplay", "DispenseAsWritten", "alt_pmid", "alt_ndc", "alt_medid", "alt_descdisplay", "DrugName", "GCNSeqNo", "HICL", "MNID", "RMID", "ClassID", "IsMaintenanceDrug", "Strength", "StrengthUnits", "Route", "DoseForm", "FederalDEAClassCode", "DispensableName", "DispensableUid", "SIGQuantityUnitOfMeasureUid", "ObsoleteDate", "StatusCode" };
		/// <summary>
		/// Attribute names are the same as the column names, so a property name and its column name
		/// are interchangeable for this view; renaming one without the other breaks HasColumn
		/// lookups by property name.
		/// </summary>
		private static readonly string[] attributes = new string[] { "pmid", "ndc", "medid", "descdisplay", "DispenseAsWritten", "alt_pmid", "alt_ndc", "alt_medid", "alt_descdisplay", "DrugName", "GCNSeqNo", "HICL", "MNID", "RMID", "ClassID", "IsMaintenanceDrug", "Strength", "StrengthUnits", "Route", "DoseForm", "FederalDEAClassCode", "DispensableName", "DispensableUid", "SIGQuantityUnitOfMeasureUid", "ObsoleteDate", "StatusCode" };
        private static readonly string[] relations = new string[0];
        private static readonly string[] uniqueindexes = new string[0];
        private static readonly string[] largeProperties = new string[0];
        /// <summary>
        /// This entry matches the IsUDFView override; if one is changed, the other must be changed
        /// with it.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary { {"IsUDFView", "false"} };
        
        /// <summary>
        /// Null together with a null ClassMapColumn means every row maps to ViewFindNDC with no
        /// subclass selection.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
        #endregion

        #region IMap members
        /// <summary>
        /// Gets the <see cref="System.Type"/> of the object that this class is a map for.
        /// </summary>
        public override Type ObjectType => typeof(ViewFindNDC);

        /// <summary>
        /// Gets the <see cref="System.Type"/> of the list type object that this class is a map for.
        /// </summary>
        public override Type ObjectTypeList => typeof(Neo.Framework.EntityObjectList<ViewFindNDC>);

        /// <summary>
        /// Creates and returns an IEntityObjectList of the type of object that this map provides.
        /// </summary>
        public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
        {
            // A fresh list is built on each call so callers never share the same list instance.
            Neo.Framework.EntityObjectList<ViewFindNDC> result = new Neo.Framework.EntityObjectList<ViewFindNDC>();
            // A null input yields an empty list rather than an exception.
            if(list != null) result.AddRange(list);

	        return result;
        }

        /// <summary>
        /// Gets a value indicating if this class provides metadata for the view <see cref="TableName" />. 
        /// The value is "ViewFindNDC".
        /// Use this class to access view information or to issue queries specific to view "ViewFindNDC" 
        /// in the database.
        /// </summary>
        public override bool IsView => true;

        /// <summary>
        /// Gets a value indicating if this class provides metadata for a UDF view. 
        /// Use this class to access view information or to issue queries specific to a UDF view.
        /// </summary>
        public override bool IsUDFView => false;

        /// <summary>
        /// Gets a value indicating if this class provides all
        /// the logic to perform database update operations, e.g. update statement.
        /// </summary>
        public override bool CustomUpdateCommand => false;

        /// <summary>
        /// Gets a value indicating if this class provides all
        /// the logic to perform database insert operations, e.g. insert statement.
        /// </summary>
        public override bool CustomInsertCommand => false;

        /// <summary>
        /// Gets a value indicating if this class provides all
        /// the logic to perform database delete operations, e.g. delete statement.
        /// </summary>
        public override bool CustomDeleteCommand => false;

        /// <summary>
        /// Gets the view name for the database table.
        /// </summary>
        /// <remarks>Fully qualified views are constructed by combining the TableName and DatabaseSuffix properties.</remarks>
        public override string TableName => "ViewFindNDC";

        /// <summary>
        /// Gets the database suffix to be used on a fully qualified view name.
        /// </summary>
        /// <remarks>Fully qualified views are constructed by combining the TableName and DatabaseSuffix properties.</remarks>
        public override string DatabaseSuffix => "";

        /// <summary>
        /// Gets the name of the class discriminator column.
        /// </summary>
        public override string ClassMapColumn => null;

        /// <summary>
        /// Gets the dictionary that relates 'discriminator' column values to 
        /// <see cref="System.Type"/> instances of classes that extends ViewFindNDC.
        /// </summary>
        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps => classMaps;

        /// <summary>
        /// Gets the names of the columns in the table.
        /// </summary>
        public override string[] Columns => columns;

        /// <summary>
        /// Gets the names of the attributes of the view.
        /// </summary>
        public override string[] Attributes => attributes;

        /// <summary>
        /// Gets the names of the columns that are the key columns of the table. 
        /// The names returned are prior to any changes made by the GetPropertyColumnMapping method.
        /// </summary>
        public override string[] PrimaryKeyColumns => pkcolumns;

        /// <summary>
        /// Gets an empty array of relation names.
        /// </summary>
        public override string[] Relations => relations;

        /// <summary>
        /// Gets an empty array of large property names.
        /// </summary>
        public override string[] LargeProperties => largeProperties;

        /// <summary>
        /// Gets the array of unique index names for the table.
        /// </summary>
        public override string[] UniqueIndexes => uniqueindexes;

        /// <summary>
        /// Gets unique index columns in a unique index.
        /// </summary>
        /// <param name="uniqueIndex">Unique index name.</param>
        /// <returns>Array of unique index columns in a unique index.</returns>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            // With no unique indexes declared, every index name gives null, not an empty array;
            // callers must check for null.
            return null;
        }

        /// <summary>
        /// Gets the extended properties associated with this IMap.
        /// </summary>
        public override System.Collections.Specialized.StringDictionary ExtendedProperties => extendedProperties;
        #endregion
        #region Nested object maps
        /// <summary>
        /// Gets an empty dictionary of relation infos for nested objects that are columns
        /// in the underlying table.
        /// </summary>
        /// <returns>Empty dictionary of nested relation infos.</returns>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            // The view has no nested relations, so the table is empty with capacity zero.
            System.Collections.IDictionary maps = new System.Collections.Hashtable(0);
            return maps;
        }
        #endregion
        #region General methods
        /// <summary>
        /// Gets the primary key initializer to be used when creating initial primary key values.
        /// </summary>
        /// <returns>The Neo.Core.IPkInitializer to be used to initialize primary key values.</returns>
        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            // This initializer is for Guid keys, while this view's key columns are strings; it is
            // only reached if a new object is created from this map.
            return new Neo.Framework.NewGuidPkInitializer();
        }

        /// <summary>
        /// Writes a schema summary to a DataTable.
        /// </summary>
        /// <param name="table">DataTable parameter representing the schema description for this view.</param>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            // Every column allows nulls, matching IsRequired, which returns false for all
            // properties of this view.
            DataColumn col = table.Columns.Add("pmid", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("ndc", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("medid", typeof(int));
            col.AllowDBNull = true;
            col = table.Columns.Add("descdisplay", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("DispenseAsWritten", typeof(bool));
            col.AllowDBNull = true;
            col = table.Columns.Add("alt_pmid", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("alt_ndc", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("alt_medid", typeof(int));
            col.AllowDBNull = true;
            col = table.Columns.Add("alt_descdisplay", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("DrugName", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("GCNSeqNo", typeof(int));
            col.AllowDBNull = true;
            col = table.Columns.Add("HICL", typeof(int));
            col.AllowDBNull = true;
            col = table.Columns.Add("MNID", typeof(int));
            col.AllowDBNull = true;
            col = table.Columns.Add("RMID", typeof(int));
            col.AllowDBNull = true;
            col = table.Columns.Add("ClassID", typeof(int));
            col.AllowDBNull = true;
            col = table.Columns.Add("IsMaintenanceDrug", typeof(bool));
            col.AllowDBNull = true;
            col = table.Columns.Add("Strength", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("StrengthUnits", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("Route", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("DoseForm", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("FederalDEAClassCode", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("DispensableName", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("DispensableUid", typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("SIGQuantityUnitOfMeasureUid", typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("ObsoleteDate", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("StatusCode", typeof(string));
            col.AllowDBNull = true;
            // The key is composite: for example, product "A" with alternates "B" and "C" gives two
            // rows, ("A","B") and ("A","C"), and a second ("A","B") row would break the
            // constraint.
            table.PrimaryKey = new DataColumn[] { table.Columns["pmid"], table.Columns["alt_pmid"] };
            // Setting the primary key makes the key columns non-nullable, so nulls are allowed
            // again on the two key columns right after it, letting rows with a missing alternate
            // still load.
            table.Columns["pmid"].AllowDBNull = true;
            table.Columns["alt_pmid"].AllowDBNull = true;
        }
        #endregion
        #region Property Mapping
        /// <summary>
        /// Indicates if the specified entity, property, or persistent storage element has a corresponding column.
        /// </summary>
        /// <param name="propName">Property name used for determining if there is a corresponding column.</param>
        /// <returns>A value of true indicates that the specified entity, property, or persistent storage element has a mapping to a column name.</returns>
        public override bool HasColumn(string propName)
        {
            // The lookup is an exact, case-sensitive match, so "PMID" is not found even though
            // "pmid" is.
            foreach(string s in columns)
            {
                if(s == propName) return true;
            }
            return false;
        }

        /// <summary>
        /// Gets a value indicating if the specified property is required.
        /// </summary>
        /// <param name="propName">Entity property name.</param>
        /// <returns>True to specify that a property is required to have a non-null value, otherwise False.</returns>
        public override bool IsRequired(string propName)
        {
            // default to false
            return false;
        }

        /// <summary>
        /// Gets a value indicating if the specified property should be hidden from 
        /// the normal testing.
        /// </summary>
        /// <param name="propName">Entity property name.</param>
        /// <returns>True to specify that the property should be hidden, 
        /// False doesn't have restrictions.</returns>
        public override bool IsHidden(string propName)
        {
            // default to false
            return false;
        }

        /// <summary>
        /// Gets a value indicating if the specified property contains large data that
        /// might require special actions.
        /// </summary>
        /// <param name="propName">Entity property name.</param>
        /// <returns>True to specify that a property contains large data, otherwise False.</returns>
        public override bool IsLargeProperty(string propName)
        {
            // default to false
            return false;
        }

        /// <summary>
        /// Gets a number indicating the maximum size for the property.
        /// </summary>
        /// <param name="propName">Entity property name.</param>
        /// <returns>Maximum allowed size for property data, or -1 for non string
        /// data properties.</returns>
        public override int GetPropertyMaxSize(string propName)
        {
            // The sizes are in characters and are meant to match the declared VARCHAR lengths;
            // ObsoleteDate holds a date as eight characters and StatusCode holds a single
            // character.
            switch(propName)
            {
                case "pmid":
                   return 20;
                case "ndc":
                   return 13;
                case "descdisplay":
                   return 35;
                case "alt_pmid":
                   return 20;
                case "alt_ndc":
                   return 13;
                case "alt_descdisplay":
                   return 35;
                case "DrugName":
                   return 35;
                case "Strength":
                   return 255;
                case "StrengthUnits":
                   return 255;
                case "Route":
                   return 30;
                case "DoseForm":
                   return 255;
                case "FederalDEAClassCode":
                   return 10;
                case "DispensableName":
                   return 35;
                case "ObsoleteDate":
                   return 8;
                case "StatusCode":
                   return 1;
            }
            // default to -1
            return -1;
        }
        /// <summary>
        /// Gets a number indicating the maximum database defined scale for the
        /// property.
        /// </summary>
        /// <param name="propName">Entity property name.</param>
        /// <returns>
        /// Maximum database scale for the property, or -1 for
        /// non numeric data properties.
        /// </returns>
        public override int GetPropertyScale(string propName)
        {
            // default to -1
            return -1;
        }
        /// <summary>
        /// Gets a number indicating the maximum database defined precision for
        /// the property.
        /// </summary>
        /// <param name="propName">Entity property name.</param>
        /// <returns>
        /// Maximum database precision for the property, or -1 for
        /// non number data properties.
        /// </returns>
        public override int GetPropertyPrecision(string propName)
        {
            // Only the integer code columns report precision 10; medid and alt_medid are also
            // INTEGER but fall through to -1.
            switch(propName)
            {
                case "GCNSeqNo":
                   return 10;
                case "HICL":
                   return 10;
                case "MNID":
                   return 10;
                case "RMID":
                   return 10;
                case "ClassID":
                   return 10;
            }
            // default to -1
            return -1;
        }
        /// <summary>
        /// Returns a datetime behavior descriptor for the specified property.
        /// This value is used to determine if the property is null and what
        /// value to set it to if it is null.
        /// </summary>
        /// <param name="propName">Object property name.</param>
        /// <returns>Enumerated date-time behavior value.</returns>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            return Neo.Core.DateTimeBehavior.None;
        }

        /// <summary>
        /// Gets a string representing the SQL data type for this property's backing store.
        /// </summary>
        /// <param name="propName">Entity property name.</param>
        public override string GetPropertyTypeName(string propName)
        {
            // Unknown names throw here, whereas GetPropertyType hands them on to the base class.
            switch(propName)
            {
                case "pmid":
                   return "VARCHAR";
                case "ndc":
                   return "VARCHAR";
                case "medid":
                   return "INTEGER";
                case "descdisplay":
                   return "VARCHAR";
                case "DispenseAsWritten":
                   return "BIT";
                case "alt_pmid":
                   return "VARCHAR";
                case "alt_ndc":
                   return "VARCHAR";
                case "alt_medid":
                   return "INTEGER";
                case "alt_descdisplay":
                   return "VARCHAR";
                case "DrugName":
                   return "VARCHAR";
                case "GCNSeqNo":
                   return "INTEGER";
                case "HICL":
                   return "INTEGER";
                case "MNID":
                   return "INTEGER";
                case "RMID":
                   return "INTEGER";
                case "ClassID":
                   return "INTEGER";
                case "IsMaintenanceDrug":
                   return "BIT";
                case "Strength":
                   return "VARCHAR";
                case "StrengthUnits":
                   return "VARCHAR";
                case "Route":
                   return "VARCHAR";
                case "DoseForm":
                   return "VARCHAR";
                case "FederalDEAClassCode":
                   return "VARCHAR";
                case "DispensableName":
                   return "VARCHAR";
                case "DispensableUid":
                   return "UNIQUEIDENTIFIER";
                case "SIGQuantityUnitOfMeasureUid":
                   return "UNIQUEIDENTIFIER";
                case "ObsoleteDate":
                   return "VARCHAR";
                case "StatusCode":
                   return "VARCHAR";
                default:
                   // An unknown name throws, so every column listed above must have a case here.
                   throw new System.ApplicationException("Unable to find property " + propName);
            }
        }
		
		/// <summary>
        /// Gets a Type representing the type for this property.
        /// </summary>
        /// <param name="propName">Entity property name.</param>
        public override System.Type GetPropertyType(string propName)
        {
            switch(propName)
            {
                case "pmid":
                   return typeof(string);
                case "ndc":
                   return typeof(string);
                case "medid":
                   return typeof(int);
                case "descdisplay":
                   return typeof(string);
                case "DispenseAsWritten":
                   return typeof(bool);
                case "alt_pmid":
                   return typeof(string);
                case "alt_ndc":
                   return typeof(string);
                case "alt_medid":
                   return typeof(int);
                case "alt_descdisplay":
                   return typeof(string);
                case "DrugName":
                   return typeof(string);
                case "GCNSeqNo":
                   return typeof(int);
                case "HICL":
                   return typeof(int);
                case "MNID":
                   return typeof(int);
                case "RMID":
                   return typeof(int);
                case "ClassID":
                   return typeof(int);
                case "IsMaintenanceDrug":
                   return typeof(bool);
                case "Strength":
                   return typeof(string);
                case "StrengthUnits":
                   return typeof(string);
                case "Route":
                   return typeof(string);
                case "DoseForm":
                   return typeof(string);
                case "FederalDEAClassCode":
                   return typeof(string);
                case "DispensableName":
                   return typeof(string);
                case "DispensableUid":
                   return typeof(Guid);
                case "SIGQuantityUnitOfMeasureUid":
                   return typeof(Guid);
                case "ObsoleteDate":
                   return typeof(string);
                case "StatusCode":
                   return typeof(string);
                default:
                   return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Gets a value indicating the relationship information for the specified entity.
        /// </summary>
        /// <param name="propName">Entity property name.</param>
        /// <returns>None.</returns>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            // default to null, this isn't a relation property
            return null;
        }

        /// <summary>
        /// Provides the xml property root information for the specified entity.
        /// </summary>
        /// <param name="propName">Entity property name.</param>
        /// <returns>None.</returns>
        public override string GetXmlPropertyRootName(string propName)
        {
            // This view has no XML-mapped properties, so every name throws, including valid column
            // names.
            throw new System.ApplicationException("Unable to find property " + propName);
        }
        #endregion
    }
    #endregion
}
