using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Describes the read-only view of security group memberships. IsView is true, so the map
    /// treats it as a view, and its schema, sizes and required flags must match the view's columns.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewSecuritySecurityGroupMap : EntityMap
    {
        /// <summary>
        /// Creates an EntityObjectList&lt;T&gt; appropriate for this EntityMap.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // A null source yields an empty list rather than an exception, so callers always get a
            // typed list back.
            EntityObjectList<ViewSecuritySecurityGroup> l = new EntityObjectList<ViewSecuritySecurityGroup>();
            if(list != null)
                l.AddRange(list);
            return l;
        }

        /// <summary>
        /// Gets the object type.
        /// </summary>
        /// <value>The object type.</value>
        public override Type ObjectType
        {
            get
            {
                return typeof(ViewSecuritySecurityGroup);
            }
        }

        /// <summary>
        /// Gets the object type list.
        /// </summary>
        /// <value>The object type list.</value>
        public override Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<ViewSecuritySecurityGroup>);
            }
        }

        /// <summary>
        /// Gets the name of the table.
        /// </summary>
        /// <value>The name of the table.</value>
        public override string TableName
        {
            get
            {
                // The name is used as the view name with an empty DatabaseSuffix. Renaming the
                // view breaks every query that goes through this map.
                return "ViewSecuritySecurityGroup";
            }
        }

        /// <summary>
        /// Gets the primary key columns.
        /// </summary>
        /// <value>The primary key columns.</value>
        public override string[] PrimaryKeyColumns
        {
            get
            {
                return pkcolumns;
            }
        }

        /// <summary>
        /// Gets the columns.
        /// </summary>
        /// <value>The columns.</value>
        public override string[] Columns
        {
            get
            {
                return columns;
            }
        }

        /// <summary>
        /// Gets the attributes.
        /// </summary>
        /// <value>The attributes.</value>
        public override string[] Attributes
        {
            get
            {
                return attributes;
            }
        }

        /// <summary>
        /// Gets the relations.
        /// </summary>
        /// <value>The relations.</value>
        public override string[] Relations
        {
            get
            {
                return relations;
            }
        }

        /// <summary>
        /// Gets the large properties.
        /// </summary>
        /// <value>The large properties.</value>
        public override string[] LargeProperties
        {
            get
            {
                return largeProperties;
            }
        }

        /// <summary>
        /// Gets the class maps.
        /// </summary>
        /// <value>The class maps.</value>
        public override IDictionary<object, Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }

        /// <summary>
        /// Gets a value that indicates whether this instance is view.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is view; otherwise, <c>false</c>.
        /// </value>
        public override bool IsView
        {
            get
            {
                // Marks the map as a view, so the entity is handled as a read-only projection
                // rather than a base table.
                return true;
            }
        }

        /// <summary>
        /// Gets a value that indicates whether this instance is udf view.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is udf view; otherwise, <c>false</c>.
        /// </value>
        public override bool IsUDFView
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has custom update command.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance has custom update command; otherwise, <c>false</c>.
        /// </value>
        public override bool CustomUpdateCommand
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has custom insert command.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance has custom insert command; otherwise, <c>false</c>.
        /// </value>
        public override bool CustomInsertCommand
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has custom delete command.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance has custom delete command; otherwise, <c>false</c>.
        /// </value>
        public override bool CustomDeleteCommand
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the database suffix.
        /// </summary>
        /// <value>The database suffix.</value>
        public override string DatabaseSuffix
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Gets the class map column.
        /// </summary>
        /// <value>The class map column.</value>
        public override string ClassMapColumn
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the unique indexes.
        /// </summary>
        /// <value>The unique indexes.</value>
        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }

        /// <summary>
        /// Gets the unique index columns.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            switch(uniqueIndex)
            {
                default:
                    // The view declares no unique indexes, so every name, including null, returns
                    // null.
                    return null;
            }
        }

        /// <summary>
        /// Gets the extended properties.
        /// </summary>
        /// <value>The extended properties.</value>
        public override StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }
        }

        /// <summary>
        /// Called from base object to get the relation infos
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            // The view has no relations. The table is empty, with an initial capacity of zero.
            Hashtable relationInfos = new Hashtable(0);
            return relationInfos;
        }

        /// <summary>
        /// Gets the PK initializer.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            // New rows get a fresh Guid key, consistent with the Uid primary key being a Guid.
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Called by the base object to write schema.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn dc;
            // Uid is the single primary key column and is marked unique. Its position must line up
            // with pkcolumns.
            dc = table.Columns.Add("Uid", typeof(Guid));
            dc.Unique = true;

            dc = table.Columns.Add("ExternalId", typeof(string));
            dc.AllowDBNull = true;

            dc = table.Columns.Add("Name", typeof(string));
            dc.AllowDBNull = true;

            dc = table.Columns.Add("Notes", typeof(string));
            dc.AllowDBNull = true;

            // SecurityUid, SecurityName, Inactive and ForeignKeyIndex keep the default
            // AllowDBNull. IsRequired lists them, together with Uid, as required.
            dc = table.Columns.Add("SecurityUid", typeof(Guid));

            dc = table.Columns.Add("SecurityGroupUid", typeof(Guid));
            dc.AllowDBNull = true;

            dc = table.Columns.Add("SecurityName", typeof(string));

            dc = table.Columns.Add("SecurityId", typeof(string));
            dc.AllowDBNull = true;

            dc = table.Columns.Add("Inactive", typeof(Boolean));

            dc = table.Columns.Add("ForeignKeyIndex", typeof(int));

            // The primary key is set after every column has been added, because it refers to the
            // Uid column by name.
            table.PrimaryKey = new DataColumn[] {
            table.Columns["Uid"]
            };

        }

        /// <summary>
        /// Checks to see if a given column exists in this table
        /// </summary>
        public override Boolean HasColumn(string propName)
        {
            // This is a linear scan with a case-sensitive ordinal match, so "uid" does not match
            // "Uid".
            foreach(string c in Columns)
            {
                if(c == propName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Checks to see if the property is required.
        /// </summary>
        public override Boolean IsRequired(string propName)
        {
            // This must agree with the columns that WriteBasicSchema leaves non-nullable. Any
            // other name counts as optional.
            switch(propName)
            {
                case "Uid":
                    return true;

                case "SecurityUid":
                    return true;

                case "SecurityName":
                    return true;

                case "Inactive":
                    return true;

                case "ForeignKeyIndex":
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Checks to see if the property is hidden.
        /// </summary>
        public override Boolean IsHidden(string propName)
        {
            switch(propName)
            {
                default:
                    return false;
            }
        }

        /// <summary>
        /// Checks to see if the property is large.
        /// </summary>
        public override Boolean IsLargeProperty(string propName)
        {
            switch(propName)
            {
                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns the size of the property.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            // Sizes follow the VARCHAR lengths; for example, Name holds at most 100 characters.
            // The value -1 means no limit applies, which covers TEXT, GUID, BIT and INTEGER.
            switch(propName)
            {
                case "ExternalId":
                    return 25;

                case "Name":
                    return 100;

                case "SecurityName":
                    return 50;

                case "SecurityId":
                    return 50;

                default:
                    return -1;
            }
        }

        /// <summary>
        /// Returns the scale of the property.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch(propName)
            {
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Returns the precision of the property.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch(propName)
            {
                // Precision 10 for ForeignKeyIndex matches an INTEGER value, which has at most 10
                // decimal digits.
                case "ForeignKeyIndex":
                    return 10;

                default:
                    return -1;
            }
        }

        /// <summary>
        /// Returns the Date/Time behavior.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch(propName)
            {
                default:
                    return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Gets the name of the property type.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch(propName)
            {
                case "Uid":
                    return "UNIQUEIDENTIFIER";

                case "ExternalId":
                    return "VARCHAR";

                case "Name":
                    return "VARCHAR";

                case "Notes":
                    return "TEXT";

                case "SecurityUid":
                    return "UNIQUEIDENTIFIER";

                case "SecurityGroupUid":
                    return "UNIQUEIDENTIFIER";

                case "SecurityName":
                    return "VARCHAR";

                case "SecurityId":
                    return "VARCHAR";

                case "Inactive":
                    return "BIT";

                case "ForeignKeyIndex":
                    return "INTEGER";

                default:
                    // An unknown property name throws here instead of returning a default, so any
                    // column added to the view must also be added to this switch.
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Gets the type of the property.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch(propName)
            {
                case "Uid":
                    return typeof(Guid);

                case "ExternalId":
                    return typeof(string);

                case "Name":
                    return typeof(string);

                case "Notes":
                    return typeof(string);

                case "SecurityUid":
                    return typeof(Guid);

                case "SecurityGroupUid":
                    return typeof(Guid);

                case "SecurityName":
                    return typeof(string);

                case "SecurityId":
                    return typeof(string);

                case "Inactive":
                    return typeof(bool);

                case "ForeignKeyIndex":
                    return typeof(int);

                default:
                    // Unknown names fall through to the base map rather than throwing, unlike
                    // GetPropertyTypeName.
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Gets the property relation info.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch(propName)
            {
                default:
                    return null;
            }
        }

        /// <summary>
        /// Gets the Xml property root name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch(propName)
            {
                default:
                    // This view has no XML properties, so every name throws.
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        public ViewSecuritySecurityGroupMap() : base()
        {
        }

        private static readonly string[] pkcolumns = new string[] {
            "Uid"
            };

        /// <summary>
        /// Columns and attributes list the same ten names in the same order as the schema. Keep all
        /// three in step when the view changes.
        /// </summary>
        private static readonly string[] columns = new string[] {
            "Uid",
            "ExternalId",
            "Name",
            "Notes",
            "SecurityUid",
            "SecurityGroupUid",
            "SecurityName",
            "SecurityId",
            "Inactive",
            "ForeignKeyIndex"
            };

        private static readonly string[] attributes = new string[] {
            "Uid",
            "ExternalId",
            "Name",
            "Notes",
            "SecurityUid",
            "SecurityGroupUid",
            "SecurityName",
            "SecurityId",
            "Inactive",
            "ForeignKeyIndex"
            };

        private static readonly string[] relations = new string[] {
            };

        private static readonly string[] uniqueindexes = new string[] {
            };

        private static readonly string[] largeProperties = new string[] {
            };

        private static readonly StringDictionary extendedProperties = new StringDictionary();

        /// <summary>
        /// A null class map together with a null ClassMapColumn means no subtype is picked per row.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
    }
}
