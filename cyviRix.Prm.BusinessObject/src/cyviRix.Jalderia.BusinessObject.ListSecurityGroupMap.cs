/*
 * Describes the ListSecurityGroup table to the entity framework: its columns, its Guid primary
 * key, per-property rules, and six one-to-many relations from SecurityGroupUid to the
 * SecurityGroupUid column of child tables. The static arrays back the property getters. The switch
 * methods answer per-column questions such as whether a value is required, its size, precision,
 * SQL type and CLR type. The same six relations are described twice: GetRelationInfos returns them
 * as RelationInfo objects keyed by relation name, and WriteRelations adds them as DataRelations to
 * a DataSet. WriteRelations needs WriteBasicSchema to have built the ListSecurityGroup table
 * first, because it looks up that table's SecurityGroupUid column.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ListSecurityGroupMap : EntityMap
    {
        /// <summary>
        /// SecurityGroupUid is the only key column. It is the column that WriteBasicSchema makes
        /// the DataTable primary key, and the parent column of every relation below.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "SecurityGroupUid" };
        /// <summary>
        /// Holds the same ten names, in the same order, as attributes and the columns built in
        /// WriteBasicSchema. HasColumn scans this array, so a column added elsewhere but not here
        /// reports false.
        /// </summary>
        private static readonly string[] columns = new string[] { "SecurityGroupUid", "ExternalID", "Inactive", "Name", "Permission", "Notes", "UserDefined", "ShowInFindList", "LastModifiedByUid", "LastModifiedDate" };
        private static readonly string[] attributes = new string[] { "SecurityGroupUid", "ExternalID", "Inactive", "Name", "Permission", "Notes", "UserDefined", "ShowInFindList", "LastModifiedByUid", "LastModifiedDate" };
        /// <summary>
        /// These names must equal the keys added in GetRelationInfos; each one pairs this table
        /// with one child table on SecurityGroupUid.
        /// </summary>
        private static readonly string[] relations = new string[] { "ListFilterSecurityGroup", "ListFindControlBehaviorSecurityGroup", "ListFindTableSecurityGroup", "ListReportSecurityGroup", "ListSecuritySecurityGroup", "ListUIFilterSecurityGroup" };
        /// <summary>
        /// Empty, so GetUniqueIndexColumns has no case to match and returns null for any index
        /// name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] {};
        private static readonly string[] largeProperties = new string[] {};
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// No class maps are given, and ClassMapColumn below is null as well.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// Method to create an empty list of
        /// <see cref="cyviRix.Prm.BusinessObject.ListSecurityGroup"/> objects.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // A null input yields an empty typed list instead of an exception; otherwise every
            // element of the input is added.
            var objectlist = new EntityObjectList<ListSecurityGroup>();
            if (list != null)
                objectlist.AddRange(list);
            return objectlist;
        }

        public override Type ObjectType => typeof(ListSecurityGroup);

        public override Type ObjectTypeList => typeof(EntityObjectList<ListSecurityGroup>);

        public override string TableName      => "ListSecurityGroup";
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        public override string[] Columns      { get { return columns; } }
        public override string[] Attributes   { get { return attributes; } }
        public override string[] Relations    { get { return relations; } }
        public override string[] LargeProperties { get { return largeProperties;} }

        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

        public override bool IsView        => false;

        public override bool IsUDFView        => false;

        public override bool CustomUpdateCommand => false;

        public override bool CustomInsertCommand => false;

        public override bool CustomDeleteCommand => false;
        public override string DatabaseSuffix => "";

        public override string ClassMapColumn => null;

        public override string[] UniqueIndexes { get { return uniqueindexes; } }

        /// <summary>
        /// With no unique indexes declared, every name, including null, reaches the default branch
        /// and gets null.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            switch (uniqueIndex)
            {
                default:
                    return null;
            }
        }

        public override StringDictionary ExtendedProperties => extendedProperties;

        protected override IDictionary GetRelationInfos()
        {
            // The capacity of 6 matches the six relations. Each relation joins on SecurityGroupUid
            // on both sides and passes Rule.None for update and delete, the same rules
            // WriteRelations puts on the DataSet constraints.
            var hashtable = new Hashtable(6);
            hashtable.Add("ListFilterSecurityGroup", new RelationInfo(Factory, typeof(ListSecurityGroup), typeof(ListFilter), "SecurityGroupUid", "SecurityGroupUid", Rule.None, Rule.None));
            hashtable.Add("ListFindControlBehaviorSecurityGroup", new RelationInfo(Factory, typeof(ListSecurityGroup), typeof(ListFindControlBehavior), "SecurityGroupUid", "SecurityGroupUid", Rule.None, Rule.None));
            hashtable.Add("ListFindTableSecurityGroup", new RelationInfo(Factory, typeof(ListSecurityGroup), typeof(ListFindTable), "SecurityGroupUid", "SecurityGroupUid", Rule.None, Rule.None));
            hashtable.Add("ListReportSecurityGroup", new RelationInfo(Factory, typeof(ListSecurityGroup), typeof(ListReport), "SecurityGroupUid", "SecurityGroupUid", Rule.None, Rule.None));
            hashtable.Add("ListSecuritySecurityGroup", new RelationInfo(Factory, typeof(ListSecurityGroup), typeof(ListSecurity), "SecurityGroupUid", "SecurityGroupUid", Rule.None, Rule.None));
            hashtable.Add("ListUIFilterSecurityGroup", new RelationInfo(Factory, typeof(ListSecurityGroup), typeof(ListUIFilter), "SecurityGroupUid", "SecurityGroupUid", Rule.None, Rule.None));
            return hashtable;
        }

        /// <summary>
        /// A new initializer object is created on each call rather than shared.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds the columns in the same order as the columns array. AllowDBNull is set to true only
        /// on ExternalID, Notes and LastModifiedByUid, the three names that IsRequired reports as
        /// not required. The other columns keep the DataColumn default.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            DataColumn col = table.Columns.Add("SecurityGroupUid", typeof(Guid));
            // Marks the key unique as soon as it is added; the PrimaryKey assignment at the end
            // also enforces this.
            col.Unique = true;
            col = table.Columns.Add("ExternalID", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("Inactive", typeof(Boolean));
            col = table.Columns.Add("Name", typeof(string));
            col = table.Columns.Add("Permission", typeof(Int32));
            col = table.Columns.Add("Notes", typeof(string));
            col.AllowDBNull = true;
            // Stored as Int16 here and reported as short by GetPropertyType, while
            // GetPropertyTypeName reports TINYINT with precision 3.
            col = table.Columns.Add("UserDefined", typeof(Int16));
            col = table.Columns.Add("ShowInFindList", typeof(Boolean));
            col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            // The primary key is set after every column exists, so rows can be looked up by their
            // Guid with Rows.Find.
            table.PrimaryKey = new DataColumn[] { table.Columns["SecurityGroupUid"] };
        }

        /// <summary>
        /// Each block adds a relation named "ListSecurityGroup*Child.SecurityGroupUid" only if no
        /// relation by that name exists yet and the child table is already in the DataSet. Repeated
        /// calls therefore do not throw on a duplicate name, and a child table added later is only
        /// linked by a later call. The parent column is taken from the DataSet's ListSecurityGroup
        /// table, not from the table argument.
        /// </summary>
        protected override void WriteRelations(System.Data.DataTable table)
        {
            DataRelation relation;
            if (table.DataSet.Relations["ListSecurityGroup*ListFilter.SecurityGroupUid"] == null && table.DataSet.Tables.Contains("ListFilter"))
            {
                // Relations.Add also creates a foreign-key constraint on the child column. That
                // constraint's rules default to Cascade, which the next two lines override.
                relation = table.DataSet.Relations.Add("ListSecurityGroup*ListFilter.SecurityGroupUid",
                    table.DataSet.Tables["ListSecurityGroup"].Columns["SecurityGroupUid"],
                    table.DataSet.Tables["ListFilter"].Columns["SecurityGroupUid"]);
                // Rule.None means that changing or deleting a parent key leaves matching child
                // rows untouched instead of cascading the change to them.
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["ListSecurityGroup*ListFindControlBehavior.SecurityGroupUid"] == null && table.DataSet.Tables.Contains("ListFindControlBehavior"))
            {
                relation = table.DataSet.Relations.Add("ListSecurityGroup*ListFindControlBehavior.SecurityGroupUid",
                    table.DataSet.Tables["ListSecurityGroup"].Columns["SecurityGroupUid"],
                    table.DataSet.Tables["ListFindControlBehavior"].Columns["SecurityGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["ListSecurityGroup*ListFindTable.SecurityGroupUid"] == null && table.DataSet.Tables.Contains("ListFindTable"))
            {
                relation = table.DataSet.Relations.Add("ListSecurityGroup*ListFindTable.SecurityGroupUid",
                    table.DataSet.Tables["ListSecurityGroup"].Columns["SecurityGroupUid"],
                    table.DataSet.Tables["ListFindTable"].Columns["SecurityGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["ListSecurityGroup*ListReport.SecurityGroupUid"] == null && table.DataSet.Tables.Contains("ListReport"))
            {
                relation = table.DataSet.Relations.Add("ListSecurityGroup*ListReport.SecurityGroupUid",
                    table.DataSet.Tables["ListSecurityGroup"].Columns["SecurityGroupUid"],
                    table.DataSet.Tables["ListReport"].Columns["SecurityGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["ListSecurityGroup*ListSecurity.SecurityGroupUid"] == null && table.DataSet.Tables.Contains("ListSecurity"))
            {
                relation = table.DataSet.Relations.Add("ListSecurityGroup*ListSecurity.SecurityGroupUid",
                    table.DataSet.Tables["ListSecurityGroup"].Columns["SecurityGroupUid"],
                    table.DataSet.Tables["ListSecurity"].Columns["SecurityGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["ListSecurityGroup*ListUIFilter.SecurityGroupUid"] == null && table.DataSet.Tables.Contains("ListUIFilter"))
            {
                relation = table.DataSet.Relations.Add("ListSecurityGroup*ListUIFilter.SecurityGroupUid",
                    table.DataSet.Tables["ListSecurityGroup"].Columns["SecurityGroupUid"],
                    table.DataSet.Tables["ListUIFilter"].Columns["SecurityGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }

        /// <summary>
        /// Linear, case-sensitive scan of the ten names. For example, "Name" returns true while
        /// "name" returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string col in columns)
                if (col == propName)
                    return true;
            return false;
        }

        /// <summary>
        /// Seven columns are required. The other three (ExternalID, Notes and LastModifiedByUid)
        /// fall to the default branch and are exactly the columns WriteBasicSchema marks
        /// AllowDBNull.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "SecurityGroupUid":
                    return true;
                case "Inactive":
                    return true;
                case "Name":
                    return true;
                case "Permission":
                    return true;
                case "UserDefined":
                    return true;
                case "ShowInFindList":
                    return true;
                case "LastModifiedDate":
                    return true;
                default:
                    return false;
            }
        }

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
        /// Only the two VARCHAR columns have a limit: ExternalID 25 and Name 50. Every other name,
        /// including the TEXT column Notes, gets -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "ExternalID":
                    return 25;
                case "Name":
                    return 50;
                default:
                    return -1;
            }
        }

        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Permission reports 10 digits and UserDefined reports 3; every other name gets -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "Permission":
                    return 10;
                case "UserDefined":
                    return 3;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Only LastModifiedDate is flagged as UTC; every other name gets None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate":
                    return DateTimeBehavior.Utc;
                default:
                    return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Unknown names throw here, whereas GetPropertyType hands unknown names to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "SecurityGroupUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalID":
                    return "VARCHAR";
                case "Inactive":
                    return "BIT";
                case "Name":
                    return "VARCHAR";
                case "Permission":
                    return "INTEGER";
                case "Notes":
                    return "TEXT";
                case "UserDefined":
                    return "TINYINT";
                case "ShowInFindList":
                    return "BIT";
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
                case "SecurityGroupUid":
                    return typeof(Guid);
                case "ExternalID":
                    return typeof(string);
                case "Inactive":
                    return typeof(bool);
                case "Name":
                    return typeof(string);
                case "Permission":
                    return typeof(Int32);
                case "Notes":
                    return typeof(string);
                case "UserDefined":
                    return typeof(short);
                case "ShowInFindList":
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
        /// No property resolves to a relation here; every name gets null, and relations are
        /// described only through GetRelationInfos.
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
        /// Throws for every property name, because no property of this table has an XML root name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }
    }
}
