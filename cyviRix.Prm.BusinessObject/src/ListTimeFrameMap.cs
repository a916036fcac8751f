/*
 * Describes the ListTimeFrame table to the EntityMap base class: its table name, thirteen columns
 * with a single Guid primary key, their .NET and SQL types, required flags, size and precision
 * limits, and the DataTable schema built from them. The static arrays at the bottom back the list
 * properties, so every map instance shares the same arrays. HasColumn searches the columns array,
 * while each per-property switch answers from its own literal cases, so adding a column means
 * editing the arrays, WriteBasicSchema and each switch together. No relations, unique indexes,
 * large properties or class maps are declared, and primary keys come from a Guid initializer.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;

    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    /// <summary>
    /// The EntityMap associated with ListTimeFrame.
    /// </summary>
    /// <remarks>
    /// This code was generated. Do not modify.
    /// </remarks>
    [ExcludeFromCodeCoverage]
    public class ListTimeFrameMap : EntityMap
    {
        /// <summary>
        /// Wraps any sequence of entity objects in a typed ListTimeFrame list; a null input gives
        /// an empty list instead of an error.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            var eol = new EntityObjectList<ListTimeFrame>();

            if (null != list)
            {
                eol.AddRange(list);
            }

            return eol;
        }

        
        #region EntityMap overrides

        public override Type ObjectType
        {
            get
            {
                return typeof(ListTimeFrame);
            }
        }

        public override Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<ListTimeFrame>);
            }
        }

        public override string TableName
        {
            get 
            {
                return "ListTimeFrame";
            }
        }

        public override string[] PrimaryKeyColumns
        {
            get
            {
                // Returns the shared static array itself, not a copy, so callers must not write
                // into it or they change the keys seen by every instance.
                return ListTimeFrameMap.pkcolumns;
            }
        }

        public override string[] Columns
        {
            get
            {
                return ListTimeFrameMap.columns;
            }
        }

        public override string[] Attributes
        {
            get 
            {
                return ListTimeFrameMap.attributes;
            }
        }

        public override string[] Relations
        {
            get
            {
                return ListTimeFrameMap.relations;
            }
        }

        public override string[] LargeProperties
        {
            get
            {
                return ListTimeFrameMap.largeProperties;
            }
        }

        /// <summary>
        /// classMaps is null and ClassMapColumn is null as well, so no class-map lookup is declared
        /// for this table.
        /// </summary>
        public override IDictionary<object, Type> ClassMaps
        {
            get
            {
                return ListTimeFrameMap.classMaps;
            }
        }

        public override bool IsView
        {
            get
            {
                // IsView and IsUDFView are both false, so the map describes a plain table.
                return false;
            }
        }

        public override bool IsUDFView
        {
            get
            {
                return false;
            }
        }

        public override bool CustomUpdateCommand
        {
        	get
        	{
				// All three custom-command flags are false, so no custom insert, update or delete
				// command is indicated for this table.
				return false;
        	}
        }

        public override bool CustomInsertCommand
        {
        	get
        	{
				return false;
        	}
        }

        public override bool CustomDeleteCommand
        {
        	get
        	{
				return false;
        	}
        }

		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}

		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

        public override string[] UniqueIndexes
        {
            get
            {
                return ListTimeFrameMap.uniqueindexes;
            }
        }

        /// <summary>
        /// Returns null for any index name, which agrees with the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override StringDictionary ExtendedProperties
        {
            get
            {
                return ListTimeFrameMap.extendedProperties;
            }
        }

        protected override IDictionary GetRelationInfos()
        {
            // Capacity 0 because the table has no relations; GetPropertyRelationInfo likewise
            // returns null for every name.
            var relations = new Hashtable(0);
            return relations;
        }

        public override IPkInitializer GetPkInitializer()
        {
            // Keys are filled by a NewGuidPkInitializer, matching the Guid type of TimeFrameUid.
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds the columns in the same order as the columns array. DataColumn.AllowDBNull defaults
        /// to true, so the required rule for a column is kept by IsRequired, not by this schema;
        /// only TimeFrameUid gets a constraint beyond its type.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column;

			column = table.Columns.Add("TimeFrameUid", typeof(Guid));
            column.Unique = true;

			column = table.Columns.Add("ExternalID", typeof(string));
            column.AllowDBNull = true;

			column = table.Columns.Add("Name", typeof(string));

			column = table.Columns.Add("Notes", typeof(string));
            column.AllowDBNull = true;

			column = table.Columns.Add("DefaultValue", typeof(int));

			column = table.Columns.Add("UseBirthDate", typeof(bool));

			column = table.Columns.Add("AddToDate", typeof(bool));

			column = table.Columns.Add("TimespanUnitType", typeof(short));

			column = table.Columns.Add("DisplayOrder", typeof(int));

			// UserDefined is a short here and in GetPropertyType, while its SQL type name is
			// TINYINT with precision 3.
			column = table.Columns.Add("UserDefined", typeof(short));

			column = table.Columns.Add("Inactive", typeof(bool));

			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            column.AllowDBNull = true;

			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));


			// Setting PrimaryKey also makes TimeFrameUid unique and non-nullable in the DataTable,
			// so a row without a key cannot be added to it.
			table.PrimaryKey = new DataColumn[] {table.Columns["TimeFrameUid"]};
        }

        /// <summary>
        /// Linear, case-sensitive search of the thirteen names; a null or differently cased name
        /// such as "name" returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string col in this.Columns)
            {
                if (col == propName)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// True for the ten columns that must have a value; ExternalID, Notes and
        /// LastModifiedByUid, the three marked AllowDBNull in WriteBasicSchema, return false, as
        /// does any unknown name.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "TimeFrameUid":
                        return true;
                case "Name":
                        return true;
                case "DefaultValue":
                        return true;
                case "UseBirthDate":
                        return true;
                case "AddToDate":
                        return true;
                case "TimespanUnitType":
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
        /// No property is hidden: every name, known or not, returns false.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            switch (propName)
            {

                default:
                    return false;
            }
        }

        /// <summary>
        /// largeProperties is empty, so every name returns false here too.
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
             switch (propName)
            {

                default:
                    return false;
            }
        }

        /// <summary>
        /// Only the two VARCHAR columns have a size: ExternalID up to 25 characters and Name up to
        /// 100; every other name, including the TEXT column Notes, returns -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "ExternalID":
                        return 25;
                case "Name":
                        return 100;

                default:
                    return -1;
            }
        }

        /// <summary>
        /// No column declares a scale, so every name returns -1.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {

                default:
                    return -1;
            }
        }

        /// <summary>
        /// Precision is given only for the numeric columns: 10 for the INTEGER columns DefaultValue
        /// and DisplayOrder, 5 for SMALLINT TimespanUnitType and 3 for TINYINT UserDefined; -1
        /// otherwise.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "DefaultValue":
                        return 10;
                case "TimespanUnitType":
                        return 5;
                case "DisplayOrder":
                        return 10;
                case "UserDefined":
                        return 3;

                default:
                    return -1;
            }
        }

        /// <summary>
        /// Both branches return None, so every property, LastModifiedDate included, gets
        /// DateTimeBehavior.None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate":
                        return DateTimeBehavior.None;

                default:
                    return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Unlike most lookups in this map, an unknown name throws ApplicationException instead of
        /// returning a default, so callers can check HasColumn first.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "TimeFrameUid":
                        return "UNIQUEIDENTIFIER";
                case "ExternalID":
                        return "VARCHAR";
                case "Name":
                        return "VARCHAR";
                case "Notes":
                        return "TEXT";
                case "DefaultValue":
                        return "INTEGER";
                case "UseBirthDate":
                        return "BIT";
                case "AddToDate":
                        return "BIT";
                case "TimespanUnitType":
                        return "SMALLINT";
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
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Unknown names go to the base class lookup instead of throwing as GetPropertyTypeName
        /// does.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "TimeFrameUid":
                        return typeof(Guid);
                case "ExternalID":
                        return typeof(string);
                case "Name":
                        return typeof(string);
                case "Notes":
                        return typeof(string);
                case "DefaultValue":
                        return typeof(int);
                case "UseBirthDate":
                        return typeof(bool);
                case "AddToDate":
                        return typeof(bool);
                case "TimespanUnitType":
                        return typeof(short);
                case "DisplayOrder":
                        return typeof(int);
                case "UserDefined":
                        return typeof(short);
                case "Inactive":
                        return typeof(bool);
                case "LastModifiedByUid":
                        return typeof(Guid);
                case "LastModifiedDate":
                        return typeof(DateTime);

                default:
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// The table has no relations, so every name gives null.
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
        /// Throws for every name, valid columns included, so no property has an XML root name here.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
		}
        #endregion

        #region Static Schema fields

        /// <summary>
        /// The primary key column names for the ListTimeFrame EntityObject.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { 
				"TimeFrameUid", 
			};

        /// <summary>
        /// The column names for the ListTimeFrame EntityObject.
        /// </summary>
        private static readonly string[] columns = new string[] { 
				"TimeFrameUid", 
				"ExternalID", 
				"Name", 
				"Notes", 
				"DefaultValue", 
				"UseBirthDate", 
				"AddToDate", 
				"TimespanUnitType", 
				"DisplayOrder", 
				"UserDefined", 
				"Inactive", 
				"LastModifiedByUid", 
				"LastModifiedDate", 
			};

        /// <summary>
        /// The attribute names for the ListTimeFrame EntityObject.
        /// </summary>
        private static readonly string[] attributes = new string[] { 
				"TimeFrameUid", 
				"ExternalID", 
				"Name", 
				"Notes", 
				"DefaultValue", 
				"UseBirthDate", 
				"AddToDate", 
				"TimespanUnitType", 
				"DisplayOrder", 
				"UserDefined", 
				"Inactive", 
				"LastModifiedByUid", 
				"LastModifiedDate", 
			};

        /// <summary>
        /// Names of relations defined for the ListTimeFrame EntityObject.
        /// </summary>
        private static readonly string[] relations = new string[] { 
			};

        /// <summary>
        /// The unique index names for the ListTimeFrame EntityObject.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] { 
			};

        /// <summary>
        /// Empty, in line with IsLargeProperty returning false for every name.
        /// </summary>
        private static readonly string[] largeProperties = new string[] {
			};

        /// <summary>
        /// One empty dictionary shared by all instances and returned directly by
        /// ExtendedProperties.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();

        /// <summary>
        /// Null, so ClassMaps returns null.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        #endregion Static Schema fields

    }
}
