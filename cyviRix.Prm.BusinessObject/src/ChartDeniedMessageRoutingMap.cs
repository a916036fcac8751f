/*
 * Maps the ChartDeniedMessageRouting table for the Neo entity layer: its columns, its single Guid
 * key, and three foreign keys to ListUserGroup, PracticeSettings and UserPRM. The static arrays
 * are shared by every instance and back both the list properties and HasColumn. WriteBasicSchema
 * builds the DataTable columns, and WriteRelations then links the table to whichever parent tables
 * its DataSet already holds. The remaining overrides answer per-property questions such as
 * required, type, SQL type name and date behavior. Those answers are fixed switches that must stay
 * in step with the arrays.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ChartDeniedMessageRoutingMap : EntityMap
    {
        /// <summary>
        /// This is the only key column, and it must match the column that WriteBasicSchema sets as
        /// table.PrimaryKey.
        /// </summary>
        private static readonly string[] pkcolumns = { "ChartDeniedMessageRoutingUid" };
        /// <summary>
        /// The list holds the same six names, in the same order, as attributes. HasColumn searches
        /// this array, so a property added elsewhere but not here reports false.
        /// </summary>
        private static readonly string[] columns = { "ChartDeniedMessageRoutingUid", "PracticeSettingsUid", "UserUid", "UserGroupUid", "LastModifiedDate", "LastModifiedByUid" };
        private static readonly string[] attributes = { "ChartDeniedMessageRoutingUid", "PracticeSettingsUid", "UserUid", "UserGroupUid", "LastModifiedDate", "LastModifiedByUid" };
        /// <summary>
        /// Each name here is also a key in the hashtable built by GetRelationInfos, so the two
        /// lists must change together.
        /// </summary>
        private static readonly string[] relations = { "UserGroup", "PracticeSettings", "User" };
        /// <summary>
        /// The array is empty, which is why GetUniqueIndexColumns can return null for any name.
        /// </summary>
        private static readonly string[] uniqueindexes = { };
        private static readonly string[] largeProperties = { };
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// ClassMaps returns this null, which matches ClassMapColumn also returning null.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        /// <summary>
        /// A null input yields an empty typed list rather than an exception. Otherwise all the
        /// given objects are copied into a new list.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            var objList = new EntityObjectList<ChartDeniedMessageRouting>();
            if (list != null)
            {
                objList.AddRange(list);
            }
            return objList;
        }

        public override Type ObjectType => typeof(ChartDeniedMessageRouting);

        public override Type ObjectTypeList => typeof(EntityObjectList<ChartDeniedMessageRouting>);

        public override string TableName => "ChartDeniedMessageRouting";

        public override string[] PrimaryKeyColumns => pkcolumns;

        public override string[] Columns => columns;

        public override string[] Attributes => attributes;

        public override string[] Relations => relations;

        public override string[] LargeProperties => largeProperties;

        public override StringDictionary ExtendedProperties => extendedProperties;

        public override IDictionary<object, Type> ClassMaps => classMaps;

        public override bool IsView => false;

        public override bool IsUDFView => false;

        public override bool CustomUpdateCommand => false;

        public override bool CustomInsertCommand => false;

        public override bool CustomDeleteCommand => false;

        public override string DatabaseSuffix => "";

        public override string ClassMapColumn => null;

        public override string[] UniqueIndexes => uniqueindexes;

        /// <summary>
        /// Returns null for every name, which is consistent with uniqueindexes being empty.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) => null;
        /// <summary>
        /// The capacity of 3 matches the three relation names. The User entry pairs
        /// UserPRM.PersonUid with UserUid, while the other two use the same column name on both
        /// sides. WriteRelations and GetPropertyRelationInfo repeat these pairings.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary dic = new Hashtable(3);
            dic.Add("UserGroup", new RelationInfo(Factory, typeof(ListUserGroup), typeof(ChartDeniedMessageRouting), "UserGroupUid", "UserGroupUid"));
            dic.Add("PracticeSettings", new RelationInfo(Factory, typeof(PracticeSettings), typeof(ChartDeniedMessageRouting), "PracticeSettingsUid", "PracticeSettingsUid"));
            dic.Add("User", new RelationInfo(Factory, typeof(UserPRM), typeof(ChartDeniedMessageRouting), "PersonUid", "UserUid"));
            return dic;
        }
        /// <summary>
        /// New objects get their key from a NewGuidPkInitializer.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Only UserUid and UserGroupUid set AllowDBNull explicitly. A DataColumn already defaults
        /// to allowing nulls, so whether a value is required is reported by IsRequired and not by
        /// this schema.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            var ChartDeniedMessageRoutingUid = table.Columns.Add("ChartDeniedMessageRoutingUid", typeof(Guid));
            // The Unique flag and the PrimaryKey assignment below both cover this column.
            ChartDeniedMessageRoutingUid.Unique = true;

            var PracticeSettingsUid = table.Columns.Add("PracticeSettingsUid", typeof(Guid));

            var UserUid = table.Columns.Add("UserUid", typeof(Guid));
            UserUid.AllowDBNull = true;

            var UserGroupUid = table.Columns.Add("UserGroupUid", typeof(Guid));
            UserGroupUid.AllowDBNull = true;

            var LastModifiedDate = table.Columns.Add("LastModifiedDate", typeof(DateTime));

            var LastModifiedByUid = table.Columns.Add("LastModifiedByUid", typeof(Guid));

            // In ADO.NET, setting PrimaryKey also makes the key column non-nullable.
            table.PrimaryKey = new DataColumn[] { table.Columns["ChartDeniedMessageRoutingUid"] };
        }

        /// <summary>
        /// Needs table.DataSet to be non-null. Each relation is added only when no relation of that
        /// name exists and the parent table is present, so calling this again does no harm. A
        /// relation skipped because its parent was missing is added on a later call once that
        /// parent table exists.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation relation;
            // Relation names follow the pattern "Parent*Child.ChildColumn", and that name is what
            // makes the duplicate check work.
            if (table.DataSet.Relations["ListUserGroup*ChartDeniedMessageRouting.UserGroupUid"] == null)
            {
                if (table.DataSet.Tables.Contains("ListUserGroup"))
                {
                    // The child table is looked up by name in the DataSet rather than through
                    // table, so the table must be named ChartDeniedMessageRouting.
                    relation = table.DataSet.Relations.Add("ListUserGroup*ChartDeniedMessageRouting.UserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["ChartDeniedMessageRouting"].Columns["UserGroupUid"]);
                    // Rule.None on the foreign-key constraint means a parent key change or delete
                    // is not cascaded to these child rows.
                    relation.ChildKeyConstraint.UpdateRule = Rule.None;
                    relation.ChildKeyConstraint.DeleteRule = Rule.None;
                }
            }
            if (table.DataSet.Relations["PracticeSettings*ChartDeniedMessageRouting.PracticeSettingsUid"] == null)
            {
                if (table.DataSet.Tables.Contains("PracticeSettings"))
                {
                    relation = table.DataSet.Relations.Add("PracticeSettings*ChartDeniedMessageRouting.PracticeSettingsUid", table.DataSet.Tables["PracticeSettings"].Columns["PracticeSettingsUid"], table.DataSet.Tables["ChartDeniedMessageRouting"].Columns["PracticeSettingsUid"]);
                    relation.ChildKeyConstraint.UpdateRule = Rule.None;
                    relation.ChildKeyConstraint.DeleteRule = Rule.None;
                }
            }
            if (table.DataSet.Relations["UserPRM*ChartDeniedMessageRouting.UserUid"] == null)
            {
                if (table.DataSet.Tables.Contains("UserPRM"))
                {
                    // The parent column is PersonUid, not UserUid, which matches the User
                    // RelationInfo.
                    relation = table.DataSet.Relations.Add("UserPRM*ChartDeniedMessageRouting.UserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["ChartDeniedMessageRouting"].Columns["UserUid"]);
                    relation.ChildKeyConstraint.UpdateRule = Rule.None;
                    relation.ChildKeyConstraint.DeleteRule = Rule.None;
                }
            }
        }

        /// <summary>
        /// Uses ordinal, case-sensitive equality, so "userUid" returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string s in columns)
            {
                if (s == propName)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Four columns are required. UserUid and UserGroupUid, the two columns marked AllowDBNull,
        /// are optional, and unknown names also return false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "ChartDeniedMessageRoutingUid":
                    return true;
                case "PracticeSettingsUid":
                    return true;
                case "LastModifiedDate":
                    return true;
                case "LastModifiedByUid":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Every name returns false, including names this map does not have.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            return false;
        }
        public override bool IsLargeProperty(string propName)
        {
            return false;
        }
        /// <summary>
        /// This and the two methods below return -1 for every name.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            return -1;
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
        /// Only LastModifiedDate is flagged Utc, which matches GarvivexApprovalPeriodBase-style
        /// properties that store that column in UTC.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            if (propName == "LastModifiedDate")
                return DateTimeBehavior.Utc;
            return DateTimeBehavior.None;
        }
        /// <summary>
        /// Unknown names throw ApplicationException, unlike GetPropertyType, which defers to the
        /// base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "ChartDeniedMessageRoutingUid":
                    return "UNIQUEIDENTIFIER";
                case "PracticeSettingsUid":
                    return "UNIQUEIDENTIFIER";
                case "UserUid":
                    return "UNIQUEIDENTIFIER";
                case "UserGroupUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "ChartDeniedMessageRoutingUid":
                    return typeof(Guid);
                case "PracticeSettingsUid":
                    return typeof(Guid);
                case "UserUid":
                    return typeof(Guid);
                case "UserGroupUid":
                    return typeof(Guid);
                case "LastModifiedDate":
                    return typeof(DateTime);
                case "LastModifiedByUid":
                    return typeof(Guid);
                default:
                    return base.GetPropertyType(propName);
            }
        }
        /// <summary>
        /// Each call builds a new RelationInfo with the same arguments as GetRelationInfos, but it
        /// is keyed by the foreign-key property name. The primary key and any other name return
        /// null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            if (propName == "UserGroupUid")
                return new RelationInfo(Factory, typeof(ListUserGroup), typeof(ChartDeniedMessageRouting), "UserGroupUid", "UserGroupUid");
            if (propName == "PracticeSettingsUid")
                return new RelationInfo(Factory, typeof(PracticeSettings), typeof(ChartDeniedMessageRouting), "PracticeSettingsUid", "PracticeSettingsUid");
            if (propName == "UserUid")
                return new RelationInfo(Factory, typeof(UserPRM), typeof(ChartDeniedMessageRouting), "PersonUid", "UserUid");
            return null;
        }

        /// <summary>
        /// Throws for every name, so no property of this map has an XML root name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }
    }
}
