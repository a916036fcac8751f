using System;
using System.Collections;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// This class maps the BusinessObject ProviderPQRI to the database.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ProviderPQRIMap : EntityMap
    {
        #region Overriden Virtual Methods

        /// <summary>
        /// Create a EntityObjectList for this type.
        /// </summary>
        /// <param name="list">A list of EntityObjects.</param>
        /// <returns>IEntityObjectList with type equal to ObjectType</returns>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // The list is typed to ProviderPQRI, so every object passed in must be a ProviderPQRI;
            // a null input gives an empty list rather than null.
            var eoList = new EntityObjectList<ProviderPQRI>();
            if (list != null)
            {
                eoList.AddRange(list);
            }
            return eoList;
        }

        /// <summary>
        /// Type of the EntityObject that this map represents.
        /// </summary>
        public override Type ObjectType
        {
            get { return typeof(ProviderPQRI); }
        }

        /// <summary>
        /// Type of a list that contains the type of the EntityObject that this map represents.
        /// </summary>
        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ProviderPQRI>); }
        }

        /// <summary>
        /// Name of the database table this EntityObject represents.
        /// </summary>
        public override String TableName
        {
            get { return "ProviderPQRI"; }
        }

        /// <summary>
        /// Indicates property or properties marked as ming primary key.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            // Two columns form the key, so a row is identified by the pair of provider and
            // measure, never by either alone.
            get { return pkcolumns; }
        }

        /// <summary>
        /// Return the name of all the properties for this type.
        /// </summary>
        public override string[] Columns
        {
            get
            {
                return columns;
            }
        }

        /// <summary>
        /// Return all attributes for this type.
        /// </summary>
        public override string[] Attributes
        {
            get
            {
                return attributes;
            }
        }

        /// <summary>
        /// Return all the relations for this type.
        /// </summary>
        public override string[] Relations
        {
            get
            {
                return relations;
            }
        }

        /// <summary>
        /// Holds the name of the properties of the EntityObject that have a large size.
        /// </summary>
        public override string[] LargeProperties
        {
            get
            {
                return largeProperties;
            }
        }

        /// <summary>
        /// Holds the class maps of this EntityObject, if any.
        /// </summary>
        public override IDictionary<object, Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }

        /// <summary>
        /// Indicates if this EntityObject map is a view or not.
        /// </summary>
        public override bool IsView
        {
            // The map is marked as a view, so these rows are only read here; no custom insert,
            // update or delete commands are supplied.
            get { return true; }
        }

        /// <summary>
        /// Indicates if this EntityObject map using UDF table or not.
        /// </summary>
        public override bool IsUDFView
        {
            get { return false; }
        }

        /// <summary>
        /// Indicates if this EntityObject map uses custom update command.
        /// </summary>
        public override bool CustomUpdateCommand
        {
            get { return false; }
        }

        /// <summary>
        /// Indicates if this EntityObject map uses custom insert command.
        /// </summary>
        public override bool CustomInsertCommand
        {
            get { return false; }
        }

        /// <summary>
        /// Indicates if this EntityObject map uses custom delete command.
        /// </summary>
        public override bool CustomDeleteCommand
        {
            get { return false; }
        }

        /// <summary>
        /// Suffix used to indicate which database (i.e. ProFit,...) this business object is associated with.
        /// If empty string then this object is valid in any databases. Return null if there is no suffix.
        /// </summary>
        public override String DatabaseSuffix
        {
            // An empty suffix means this object applies to every database, which differs from
            // null, meaning there is no suffix at all.
            get { return ""; }
        }

        /// <summary>
        /// Mirgation may add a column to the base class from which all objects
        /// derive. Specify the column name used for the ClassMap dictionary.
        /// </summary>
        public override String ClassMapColumn
        {
            // No class map column is used, which matches the null class map dictionary held below.
            get { return null; }
        }

        /// <summary>
        /// Return the name of all the uniques indexes for this type if any.
        /// </summary>
        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }

        /// <summary>
        /// Return the columns that is in this unique index.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            // No unique indexes are declared, so no index name has columns to return.
            return null;
        }

        /// <summary>
        /// Get a dictionary with extended properties about this entity.
        /// </summary>
        public override StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }
        }

        #endregion

        /// <summary>
        /// The view has no relations, so the relation table starts out empty with zero capacity.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary roleinfos = new Hashtable(0);
            return roleinfos;
        }

        /// <summary>
        /// Get the primary key value initializer for this entity.
        /// </summary>
        /// <returns>The primary key value initializer.</returns>
        public override IPkInitializer GetPkInitializer()
        {
            // A new Guid is generated for each new key value.
            return new NewGuidPkInitializer();

        }

        /// <summary>
        /// The schema must match the columns array and the type switches below; a column added here
        /// but not there would be unknown to the other lookups.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            table.Columns.Add("ProviderUid", typeof(System.Guid));
            table.Columns.Add("Provider", typeof(string));
            // PQRIMeasureId is the only column that allows nulls, which is why IsRequired has no
            // case for it.
            table.Columns.Add("PQRIMeasureId", typeof(string)).AllowDBNull = true;
            table.Columns.Add("PQRIMeasureUid", typeof(System.Guid));
            table.Columns.Add("PQRIMeasure", typeof(string));
            table.Columns.Add("QualifiedCount", typeof(int));
            table.Columns.Add("UnqualifiedCount", typeof(int));
            // The DataTable key mirrors pkcolumns, so two rows with the same provider and measure
            // pair cannot both be loaded.
            table.PrimaryKey = new DataColumn[] { table.Columns["ProviderUid"], table.Columns["PQRIMeasureUid"] };
        }

        /// <summary>
        /// A linear scan is enough for seven names; the match is exact and case-sensitive.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string col in columns)
            {
                if (col == propName) return true;
            }
            return false;
        }

        /// <summary>
        /// Every column except PQRIMeasureId is required, and unknown names count as not required
        /// rather than raising an error.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "ProviderUid":
                    return true;
                case "Provider":
                    return true;
                case "PQRIMeasureUid":
                    return true;
                case "PQRIMeasure":
                    return true;
                case "QualifiedCount":
                    return true;
                case "UnqualifiedCount":
                    return true;
                default:
                    return false;
            }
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
        /// Sizes apply only to the string columns, for example Provider up to 255 characters and
        /// PQRIMeasureId up to 100; -1 means no limit is set.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "Provider":
                    return 255;
                case "PQRIMeasureId":
                    return 100;
                case "PQRIMeasure":
                    return 255;
                default:
                    return -1;
            }
        }

        public override int GetPropertyScale(string propName)
        {
            return -1;
        }

        public override int GetPropertyPrecision(string propName)
        {
            return -1;
        }

        /// <summary>
        /// Every property reports UTC, even though this view has no date columns.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            return DateTimeBehavior.Utc;
        }


        /// <summary>
        /// Unlike GetPropertyType, an unknown name throws here instead of falling back to the base
        /// class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "ProviderUid":
                    return "UNIQUEIDENTIFIER";
                case "Provider":
                    return "VARCHAR";
                case "PQRIMeasureId":
                    return "VARCHAR";
                case "PQRIMeasureUid":
                    return "UNIQUEIDENTIFIER";
                case "PQRIMeasure":
                    return "VARCHAR";
                case "QualifiedCount":
                    return "INTEGER";
                case "UnqualifiedCount":
                    return "INTEGER";
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Names not matched here are passed to the base class, which decides the result for them.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "ProviderUid":
                    return typeof(System.Guid);
                case "Provider":
                    return typeof(string);
                case "PQRIMeasureId":
                    return typeof(string);
                case "PQRIMeasureUid":
                    return typeof(System.Guid);
                case "PQRIMeasure":
                    return typeof(string);
                case "QualifiedCount":
                    return typeof(int);
                case "UnqualifiedCount":
                    return typeof(int);
                default:
                    return base.GetPropertyType(propName);
            }
        }

		/// <summary>
		/// Get the <see cref="Neo.Core.Util.RelationInfo"/> for the specified property.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

        /// <summary>
        /// No property has an XML root name, so every name, known or not, throws.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }
        /// <summary>
        /// Holds the property names that are part of the primary key.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "ProviderUid", "PQRIMeasureUid" };

        /// <summary>
        /// Holds the name of all the properties.
        /// </summary>
        private static readonly string[] columns = new string[] { "ProviderUid", "Provider", "PQRIMeasureId", "PQRIMeasureUid", "PQRIMeasure", "QualifiedCount", "UnqualifiedCount" };

        /// <summary>
        /// Holds the name of all the attributes.
        /// </summary>
        private static readonly string[] attributes = new string[] { "ProviderUid", "Provider", "PQRIMeasureId", "PQRIMeasureUid", "PQRIMeasure", "QualifiedCount", "UnqualifiedCount" };

        /// <summary>
        /// Holds the name of all the Relations.
        /// </summary>
        private static readonly string[] relations = new string[0];

        /// <summary>
        /// Holds the name of all the unique indexes.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[0];

        /// <summary>
        /// Holds the name of the large properties.
        /// </summary>
        private static readonly string[] largeProperties = new string[0];

        /// <summary>
        /// Holds any extended properties.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();

        /// <summary>
        /// Holds the class maps.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

    }
}
