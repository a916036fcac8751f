/*
 * Describes the GarvivexListSFScheduleDetail table to the Neo mapping layer: its twelve columns,
 * the Guid primary key SFScheduleDetailUid, database and CLR types, size and precision limits, and
 * four relations. WriteBasicSchema builds the in-memory DataTable columns and key, and
 * WriteRelations then links that table to partner tables already present in the same DataSet, so
 * it needs the schema written first. The per-property lookups are switches on the exact column
 * name. Two relations make this table the child, through SFScheduleUid and PayorPlanSetUid, and
 * two make it the parent of GarvivexAccountResponsibleParty and
 * GarvivexAccountResponsiblePartySFHistory rows.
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

    // This class defines the structures and values of the GarvivexListSFScheduleDetail
    //   database table.

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class GarvivexListSFScheduleDetailMap : EntityMap
    {
        /// <summary>
        /// Wraps the given objects in a typed list; a null argument yields an empty list rather
        /// than null, so callers can enumerate the result without a null check.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<GarvivexListSFScheduleDetail> entityList = new EntityObjectList<GarvivexListSFScheduleDetail>();
            if (list != null)
            {
                entityList.AddRange(list);
            }
            return entityList;
        }

        public override Type ObjectType => typeof(GarvivexListSFScheduleDetail);

        public override Type ObjectTypeList => typeof(EntityObjectList<GarvivexListSFScheduleDetail>);

        public override string TableName => "GarvivexListSFScheduleDetail";

        /// <summary>
        /// These properties return the static arrays declared at the end of the class, not copies,
        /// so writing into a returned array changes it for every user of this map.
        /// </summary>
        public override string[] PrimaryKeyColumns => pkcolumns;

        public override string[] Columns => columns;

        public override string[] Attributes => attributes;

        public override string[] Relations => relations;

        public override string[] LargeProperties => largeProperties;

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
        /// Returns null for any index name, which agrees with uniqueindexes being empty.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override StringDictionary ExtendedProperties => extendedProperties;

        /// <summary>
        /// Builds a fresh table of relations keyed by the same names as the relations array. In the
        /// first two entries the parent type comes first and this type second, joined on a
        /// same-named foreign key column; in the last two this type is the parent, with Rule.None
        /// for both update and delete.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            // Capacity 4 matches the four entries added below.
            IDictionary relationInfos = new Hashtable(4);

            relationInfos.Add("PayorPlanSet", new RelationInfo(Factory, typeof(GarvivexListPayorPlanSet), typeof(GarvivexListSFScheduleDetail), "PayorPlanSetUid", "PayorPlanSetUid"));
            relationInfos.Add("SFSchedule", new RelationInfo(Factory, typeof(GarvivexListSFSchedule), typeof(GarvivexListSFScheduleDetail), "SFScheduleUid", "SFScheduleUid"));
            relationInfos.Add("GarvivexAccountResponsiblePartySFScheduleDetail", new RelationInfo(Factory, typeof(GarvivexListSFScheduleDetail), typeof(GarvivexAccountResponsibleParty), "SFScheduleDetailUid", "SFScheduleDetailUid", Rule.None, Rule.None));
            relationInfos.Add("GarvivexAccountResponsiblePartySFHistorySFScheduleDetail", new RelationInfo(Factory, typeof(GarvivexListSFScheduleDetail), typeof(GarvivexAccountResponsiblePartySFHistory), "SFScheduleDetailUid", "SFScheduleDetailUid", Rule.None, Rule.None));

            return relationInfos;
        }

        public override IPkInitializer GetPkInitializer()
        {
            // A new initializer is returned on each call; its key type matches the Guid primary
            // key column defined in WriteBasicSchema.
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Columns are added in the same order as the columns array. A new DataColumn allows DBNull
        /// by default, so the table itself rejects nulls only in the key; IsRequired reports the
        /// columns the map treats as mandatory, which are exactly the ones not marked AllowDBNull
        /// here.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column;

            column = table.Columns.Add("SFScheduleDetailUid", typeof(Guid));
            column.Unique = true;
            column = table.Columns.Add("SFScheduleUid", typeof(Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("ExternalID", typeof(String));
            column.AllowDBNull = true;
            column = table.Columns.Add("Inactive", typeof(bool));
            column = table.Columns.Add("PovertyPercent", typeof(Int32));
            column = table.Columns.Add("Name", typeof(String));
            column.AllowDBNull = true;
            column = table.Columns.Add("PayorPlanSetUid", typeof(Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("UseAsDefault", typeof(bool));
            column = table.Columns.Add("Notes", typeof(String));
            column.AllowDBNull = true;
            column = table.Columns.Add("UserDefined", typeof(Int16));
            column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastModifiedDate", typeof(DateTime));

            // Setting the primary key must follow adding the column; it also makes
            // SFScheduleDetailUid unique and non-nullable in the DataTable.
            table.PrimaryKey = new DataColumn[]
                               {
                                   table.Columns["SFScheduleDetailUid"]
                               };
        }

        /// <summary>
        /// Requires table to belong to a DataSet and to be registered there under this map's
        /// TableName, since the code looks its own table up by that name. Each block is guarded
        /// twice: an existing relation of that name is left alone, because adding a duplicate name
        /// would throw, and a missing partner table skips the block, because indexing an absent
        /// table would return null and fail on .Columns. Rule.None means changing or deleting a
        /// parent key does not cascade to child rows.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation relation;

            // In this block and the next, this table is the child; relation names follow the
            // pattern Parent*Child.Column.
            if (table.DataSet.Relations["GarvivexListPayorPlanSet*GarvivexListSFScheduleDetail.PayorPlanSetUid"] == null && table.DataSet.Tables.Contains("GarvivexListPayorPlanSet"))
            {
                relation = table.DataSet.Relations.Add("GarvivexListPayorPlanSet*GarvivexListSFScheduleDetail.PayorPlanSetUid", table.DataSet.Tables["GarvivexListPayorPlanSet"].Columns["PayorPlanSetUid"], table.DataSet.Tables["GarvivexListSFScheduleDetail"].Columns["PayorPlanSetUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["GarvivexListSFSchedule*GarvivexListSFScheduleDetail.SFScheduleUid"] == null && table.DataSet.Tables.Contains("GarvivexListSFSchedule"))
            {
                relation = table.DataSet.Relations.Add("GarvivexListSFSchedule*GarvivexListSFScheduleDetail.SFScheduleUid", table.DataSet.Tables["GarvivexListSFSchedule"].Columns["SFScheduleUid"], table.DataSet.Tables["GarvivexListSFScheduleDetail"].Columns["SFScheduleUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            // In this block and the next, this table is the parent, keyed by SFScheduleDetailUid.
            if (table.DataSet.Relations["GarvivexListSFScheduleDetail*GarvivexAccountResponsibleParty.SFScheduleDetailUid"] == null && table.DataSet.Tables.Contains("GarvivexAccountResponsibleParty"))
            {
                relation = table.DataSet.Relations.Add("GarvivexListSFScheduleDetail*GarvivexAccountResponsibleParty.SFScheduleDetailUid", table.DataSet.Tables["GarvivexListSFScheduleDetail"].Columns["SFScheduleDetailUid"], table.DataSet.Tables["GarvivexAccountResponsibleParty"].Columns["SFScheduleDetailUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["GarvivexListSFScheduleDetail*GarvivexAccountResponsiblePartySFHistory.SFScheduleDetailUid"] == null && table.DataSet.Tables.Contains("GarvivexAccountResponsiblePartySFHistory"))
            {
                relation = table.DataSet.Relations.Add("GarvivexListSFScheduleDetail*GarvivexAccountResponsiblePartySFHistory.SFScheduleDetailUid", table.DataSet.Tables["GarvivexListSFScheduleDetail"].Columns["SFScheduleDetailUid"], table.DataSet.Tables["GarvivexAccountResponsiblePartySFHistory"].Columns["SFScheduleDetailUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }

        /// <summary>
        /// Linear scan using case-sensitive string equality, so "name" returns false while "Name"
        /// returns true; a null propName also returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string col in columns)
            {
                if (col == propName)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The six names returning true are the key plus the five columns WriteBasicSchema leaves
        /// without AllowDBNull; any other name, including unknown ones, is optional.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "SFScheduleDetailUid":
                    return true;
                case "Inactive":
                    return true;
                case "PovertyPercent":
                    return true;
                case "UseAsDefault":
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
        /// Returns false for every name; IsLargeProperty below does the same, matching the empty
        /// largeProperties array.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
                default:
                    return false;
            }
        }

        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
                default:
                    return false;
            }
        }

        /// <summary>
        /// Only the two VARCHAR columns have limits, 25 for ExternalID and 75 for Name; every other
        /// name, including the TEXT column Notes and unknown names, gets -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "ExternalID":
                    return 25;
                case "Name":
                    return 75;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Scale is -1 for every name, since none of the columns is a decimal type.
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
        /// Precision is given only for the two integer columns: 10 for the Int32 PovertyPercent and
        /// 3 for the Int16 UserDefined.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "PovertyPercent":
                    return 10;
                case "UserDefined":
                    return 3;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Returns DateTimeBehavior.None for every name, LastModifiedDate included.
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
        /// Unlike GetPropertyType, which defers unknown names to the base class, this throws
        /// ApplicationException naming the property. Database and CLR types differ in places, for
        /// example UserDefined is TINYINT here but Int16 in GetPropertyType.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "SFScheduleDetailUid":
                    return "UNIQUEIDENTIFIER";
                case "SFScheduleUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalID":
                    return "VARCHAR";
                case "Inactive":
                    return "BIT";
                case "PovertyPercent":
                    return "INTEGER";
                case "Name":
                    return "VARCHAR";
                case "PayorPlanSetUid":
                    return "UNIQUEIDENTIFIER";
                case "UseAsDefault":
                    return "BIT";
                case "Notes":
                    return "TEXT";
                case "UserDefined":
                    return "TINYINT";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "SFScheduleDetailUid":
                    return typeof(Guid);
                case "SFScheduleUid":
                    return typeof(Guid);
                case "ExternalID":
                    return typeof(String);
                case "Inactive":
                    return typeof(Boolean);
                case "PovertyPercent":
                    return typeof(Int32);
                case "Name":
                    return typeof(String);
                case "PayorPlanSetUid":
                    return typeof(Guid);
                case "UseAsDefault":
                    return typeof(Boolean);
                case "Notes":
                    return typeof(String);
                case "UserDefined":
                    return typeof(Int16);
                case "LastModifiedByUid":
                    return typeof(Guid);
                case "LastModifiedDate":
                    return typeof(DateTime);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Only the two foreign key columns yield a relation, built fresh on each call and matching
        /// the first two entries of GetRelationInfos; the child relations and every other name
        /// return null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                case "PayorPlanSetUid":
                    return new RelationInfo(Factory, typeof(GarvivexListPayorPlanSet), typeof(GarvivexListSFScheduleDetail), "PayorPlanSetUid", "PayorPlanSetUid");
                case "SFScheduleUid":
                    return new RelationInfo(Factory, typeof(GarvivexListSFSchedule), typeof(GarvivexListSFScheduleDetail), "SFScheduleUid", "SFScheduleUid");
                default:
                    return null;
            }
        }

        /// <summary>
        /// Throws for every name, with the requested name in the message.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }

        private static readonly string[] pkcolumns = new string[]{ "SFScheduleDetailUid" };
        /// <summary>
        /// HasColumn scans this array, and its order matches the column order in WriteBasicSchema.
        /// </summary>
        private static readonly string[] columns = new string[]{ "SFScheduleDetailUid", "SFScheduleUid", "ExternalID", "Inactive", "PovertyPercent", "Name", "PayorPlanSetUid", "UseAsDefault", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
        private static readonly string[] attributes = new string[]{ "SFScheduleDetailUid", "SFScheduleUid", "ExternalID", "Inactive", "PovertyPercent", "Name", "PayorPlanSetUid", "UseAsDefault", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
        /// <summary>
        /// Each name here is a key in the table built by GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = new string[]{ "PayorPlanSet", "SFSchedule", "GarvivexAccountResponsiblePartySFScheduleDetail", "GarvivexAccountResponsiblePartySFHistorySFScheduleDetail" };
        private static readonly string[] uniqueindexes = new string[]{};
        private static readonly string[] largeProperties = new string[]{};
        /// <summary>
        /// One empty StringDictionary shared by all instances; StringDictionary compares keys
        /// without regard to case.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// A null class map together with a null ClassMapColumn means rows of this table always map
        /// to the single GarvivexListSFScheduleDetail type.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
    } // GarvivexListSFScheduleDetailMap
} // cyviRix.Prm.BusinessObject
