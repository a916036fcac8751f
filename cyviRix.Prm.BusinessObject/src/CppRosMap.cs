/*
 * Describes the CppRos table to the Neo entity framework. It lists the column and attribute names,
 * the primary key, one unique index and three parent relations (ListCpp, ListSymptom, RosSystem),
 * and it answers per-property questions such as required, size, precision, SQL type and CLR type.
 * The name arrays are static, so every map instance shares them, and the properties return those
 * arrays themselves. WriteBasicSchema builds the DataTable columns, and WriteRelations then links
 * that table to any parent tables already in the same DataSet. The lookup methods switch on the
 * same names as `columns`, and unknown names get a default, go to the base class or throw,
 * depending on the method.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class CppRosMap : EntityMap
    {
        #region Constructors

        public CppRosMap()
        {
        }

        #endregion Constructors

        #region EntityMap implementation

        #region Create Methods

        /// <summary>
        /// Always returns a list typed for CppRos. A null input yields an empty list rather than an
        /// exception, and any other input is copied in with AddRange.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<CppRos> eList = new EntityObjectList<CppRos>();
            if (list != null)
            {
                eList.AddRange(list);
            }
            return eList;
        }

        #endregion Create Methods

        #region Schema

        public override Type ObjectType
        {
            get { return typeof(CppRos); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<CppRos>); }
        }

        public override string TableName
        {
            get { return @"CppRos";  }
        }

        /// <summary>
        /// The single key column, which matches the DataTable primary key set in WriteBasicSchema
        /// and is filled with a new Guid by the initializer from GetPkInitializer.
        /// </summary>
        private static readonly string[] pkcolumns =
            {
                "CppRosUid",
            };

        /// <summary>
        /// Returns the static array itself, not a copy, so any change made through the result is
        /// seen by every later caller and every CppRosMap instance.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        /// <summary>
        /// The thirteen column names, in the same order as the columns that WriteBasicSchema adds.
        /// HasColumn searches this array.
        /// </summary>
        private static readonly string[] columns =
            {
                "CppRosUid",
                "CppUid",
                "RosSystemUid",
                "RosSymptomUid",
                "RosSystemName",
                "RosSymptomName",
                "RosSystemDisplayOrder",
                "DenyFlag",
                "AllNormalFlag",
                "DisplayOrder",
                "LastModifiedByUid",
                "LastModifiedDate",
                "UserDefined",
            };

        public override string[] Columns
        {
            get { return columns; }
        }

        /// <summary>
        /// Holds the same thirteen names in the same order as `columns`, so each property name is
        /// also its column name.
        /// </summary>
        private static readonly string[] attributes =
            {
                "CppRosUid",
                "CppUid",
                "RosSystemUid",
                "RosSymptomUid",
                "RosSystemName",
                "RosSymptomName",
                "RosSystemDisplayOrder",
                "DenyFlag",
                "AllNormalFlag",
                "DisplayOrder",
                "LastModifiedByUid",
                "LastModifiedDate",
                "UserDefined",
            };

        public override string[] Attributes
        {
            get { return attributes; }
        }

        /// <summary>
        /// These names are the keys that GetRelationInfos uses for its RelationInfo entries.
        /// </summary>
        private static readonly string[] relations =
            {
                "Cpp",
                "RosSymptom",
                "RosSystem",
            };

        public override string[] Relations
        {
            get { return relations; }
        }

        private static readonly string[] uniqueindexes =
            {
                "IX_Cpp_System_Symptom",
            };

        /// <summary>
        /// For "IX_Cpp_System_Symptom" it returns a new three-element array on each call, so one
        /// CppUid can pair with a given system and symptom only once. Any other name, including
        /// null, matches no case and returns null.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            switch (uniqueIndex)
            {
                case "IX_Cpp_System_Symptom": return new string[]{"CppUid","RosSystemUid","RosSymptomUid"};
            }
            return null;
        }

        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        /// <summary>
        /// The table has no large properties, which agrees with IsLargeProperty returning false for
        /// every name.
        /// </summary>
        private static readonly string[] largeProperties = new string[0];

        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        private static readonly StringDictionary extendedProperties = new StringDictionary();

        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        // classMaps
        private static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// Returns null rather than an empty dictionary, as ClassMapColumn does below, so no
        /// subtype mapping is declared for this table.
        /// </summary>
        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }

        #endregion Schema

        #region Capabilities

        /// <summary>
        /// These flags, together with the two below and the three custom-command flags, all return
        /// false, which describes a plain table with no custom insert, update or delete command.
        /// </summary>
        public override bool IsView
        {
            get { return false; }
        }

        public override bool IsUDFView
        {
            get { return false; }
        }

        public override bool CustomUpdateCommand
        {
            get { return false; }
        }

        public override bool CustomInsertCommand
        {
            get { return false; }
        }

        public override bool CustomDeleteCommand
        {
            get { return false; }
        }

        public override string DatabaseSuffix
        {
            get { return ""; }
        }

        public override string ClassMapColumn
        {
            get { return null; }
        }

        #endregion Capabilities

        #region Relationships

        /// <summary>
        /// Builds one entry per name in `relations`. Each RelationInfo takes the parent type, the
        /// child type CppRos, the parent key column and the child key column. RosSymptom is the
        /// only link whose column names differ: ListSymptom.SymptomUid is joined to
        /// CppRos.RosSymptomUid. Hashtable.Add throws on a duplicate key, and the three keys here
        /// are distinct.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary relationInfos = new System.Collections.Hashtable(3);
            relationInfos.Add("Cpp", new RelationInfo(Factory, typeof(ListCpp), typeof(CppRos), "CppUid", "CppUid"));
            relationInfos.Add("RosSymptom", new RelationInfo(Factory, typeof(ListSymptom), typeof(CppRos), "SymptomUid", "RosSymptomUid"));
            relationInfos.Add("RosSystem", new RelationInfo(Factory, typeof(RosSystem), typeof(CppRos), "RosSystemUid", "RosSystemUid"));
            return relationInfos;
        }

        #endregion

        #region New entity info

        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Column types match GetPropertyType. CppRosUid is the only column marked Unique.
        /// AllowDBNull is set only on RosSystemName, RosSymptomName and LastModifiedByUid, which
        /// are exactly the three names that IsRequired does not list.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col;
            col = table.Columns.Add("CppRosUid", typeof(Guid));
            col.Unique = true;
            col = table.Columns.Add("CppUid", typeof(Guid));
            col = table.Columns.Add("RosSystemUid", typeof(Guid));
            col = table.Columns.Add("RosSymptomUid", typeof(Guid));
            col = table.Columns.Add("RosSystemName", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("RosSymptomName", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("RosSystemDisplayOrder", typeof(int));
            col = table.Columns.Add("DenyFlag", typeof(bool));
            col = table.Columns.Add("AllNormalFlag", typeof(bool));
            col = table.Columns.Add("DisplayOrder", typeof(int));
            col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            col = table.Columns.Add("UserDefined", typeof(System.Int16));
            // Makes CppRosUid the DataTable key, the same column as in pkcolumns.
            table.PrimaryKey = new DataColumn[]{table.Columns["CppRosUid"]};
        }

        /// <summary>
        /// Each relation is added only when no relation of that name exists yet and the parent
        /// table is already in the DataSet. This lets the method run again, or before a parent
        /// table is loaded, without a duplicate-name error from DataRelationCollection.Add. The
        /// child column is looked up from the DataSet table named "CppRos", not from the table
        /// argument, so table.DataSet must be set.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation relation;
            if (table.DataSet.Relations["ListCpp*CppRos.CppUid"] == null && table.DataSet.Tables.Contains("ListCpp"))
            {
                relation = table.DataSet.Relations.Add("ListCpp*CppRos.CppUid", table.DataSet.Tables["ListCpp"].Columns["CppUid"], table.DataSet.Tables["CppRos"].Columns["CppUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                // Only the ListCpp link cascades deletes: deleting a ListCpp row in the DataSet
                // also deletes its CppRos rows.
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if (table.DataSet.Relations["ListSymptom*CppRos.RosSymptomUid"] == null && table.DataSet.Tables.Contains("ListSymptom"))
            {
                relation = table.DataSet.Relations.Add("ListSymptom*CppRos.RosSymptomUid", table.DataSet.Tables["ListSymptom"].Columns["SymptomUid"], table.DataSet.Tables["CppRos"].Columns["RosSymptomUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                // Rule.None on both rules means no action is taken on CppRos rows when a
                // ListSymptom row changes key or is deleted. The RosSystem link below is set the
                // same way.
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["RosSystem*CppRos.RosSystemUid"] == null && table.DataSet.Tables.Contains("RosSystem"))
            {
                relation = table.DataSet.Relations.Add("RosSystem*CppRos.RosSystemUid", table.DataSet.Tables["RosSystem"].Columns["RosSystemUid"], table.DataSet.Tables["CppRos"].Columns["RosSystemUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }

        #endregion New entity info

        #region Dynamic properties


        /// <summary>
        /// Does a linear, case-sensitive search of `columns`. A null name or an unknown name
        /// returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string name in columns)
            {
                if (name == propName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Ten of the thirteen columns are required. The two name columns, LastModifiedByUid and
        /// any unknown name return false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "CppRosUid": return true;
                case "CppUid": return true;
                case "RosSystemUid": return true;
                case "RosSymptomUid": return true;
                case "RosSystemDisplayOrder": return true;
                case "DenyFlag": return true;
                case "AllNormalFlag": return true;
                case "DisplayOrder": return true;
                case "LastModifiedDate": return true;
                case "UserDefined": return true;
            }
            return false;
        }

        /// <summary>
        /// Returns false for every name, so no property is hidden. IsLargeProperty below does the
        /// same for large properties.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
                default: return false;
            }
        }

        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
                default: return false;
            }
        }

        /// <summary>
        /// Only the two VARCHAR name columns have a size (100). Every other name, including an
        /// unknown one, gets -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "RosSystemName": return 100;
                case "RosSymptomName": return 100;
                default: return -1;
            }
        }

        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                default: return -1;
            }
        }

        /// <summary>
        /// Precision is 10 for the two INTEGER order columns and 3 for UserDefined. All other names
        /// get -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "RosSystemDisplayOrder": return 10;
                case "DisplayOrder": return 10;
                case "UserDefined": return 3;
                default: return -1;
            }
        }

        /// <summary>
        /// Every name yields Utc, whether it is LastModifiedDate, another column or an unknown
        /// name.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate": return DateTimeBehavior.Utc;
                default: return DateTimeBehavior.Utc;
            }
        }

        /// <summary>
        /// Gives the SQL type name for each column. Unlike GetPropertyType, an unknown name throws
        /// ApplicationException with that name in the message.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "CppRosUid": return @"UNIQUEIDENTIFIER";
                case "CppUid": return @"UNIQUEIDENTIFIER";
                case "RosSystemUid": return @"UNIQUEIDENTIFIER";
                case "RosSymptomUid": return @"UNIQUEIDENTIFIER";
                case "RosSystemName": return @"VARCHAR";
                case "RosSymptomName": return @"VARCHAR";
                case "RosSystemDisplayOrder": return @"INTEGER";
                case "DenyFlag": return @"BIT";
                case "AllNormalFlag": return @"BIT";
                case "DisplayOrder": return @"INTEGER";
                case "LastModifiedByUid": return @"UNIQUEIDENTIFIER";
                case "LastModifiedDate": return @"DATETIME";
                case "UserDefined": return @"TINYINT";
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// The CLR types match the DataTable columns from WriteBasicSchema. Unknown names are
        /// passed to the base implementation.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "CppRosUid": return typeof(Guid);
                case "CppUid": return typeof(Guid);
                case "RosSystemUid": return typeof(Guid);
                case "RosSymptomUid": return typeof(Guid);
                case "RosSystemName": return typeof(string);
                case "RosSymptomName": return typeof(string);
                case "RosSystemDisplayOrder": return typeof(int);
                case "DenyFlag": return typeof(bool);
                case "AllNormalFlag": return typeof(bool);
                case "DisplayOrder": return typeof(int);
                case "LastModifiedByUid": return typeof(Guid);
                case "LastModifiedDate": return typeof(DateTime);
                case "UserDefined": return typeof(System.Int16);
                default: return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Builds the same three RelationInfo values as GetRelationInfos, but keyed by the
        /// foreign-key property name instead of the relation name, and creates a new instance on
        /// each call. Other names return null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                case "CppUid": return new RelationInfo(Factory, typeof(ListCpp), typeof(CppRos), "CppUid", "CppUid");
                case "RosSymptomUid": return new RelationInfo(Factory, typeof(ListSymptom), typeof(CppRos), "SymptomUid", "RosSymptomUid");
                case "RosSystemUid": return new RelationInfo(Factory, typeof(RosSystem), typeof(CppRos), "RosSystemUid", "RosSystemUid");
                default: return null;
            }
        }

        /// <summary>
        /// Throws for every name, so no property of this map has an XML root name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }
        #endregion
    #endregion
    }
}
