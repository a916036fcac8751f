/*
 * Describes the ListDesktopControl table to the entity framework: column and key names, relation
 * definitions, the DataTable schema and per-property metadata such as required flags, sizes,
 * precision, database type names and date-time behaviour. Static arrays back the simple getters.
 * WriteBasicSchema builds the columns and primary key, and WriteRelations adds the DataSet
 * relations to RelUserPRMDesktopControl once that table is present. GetRelationInfos defines the
 * two relations by the same names that ListDesktopControlBase registers, so the two files must
 * change together.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;

using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ListDesktopControlMap : EntityMap
    {
        /// <summary>
        /// The single primary-key column; the factory's key arrays hold exactly one value to match
        /// it.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {"DesktopControlUid"};
        /// <summary>
        /// Column names in schema order. HasColumn searches this array, and attributes repeats the
        /// same names.
        /// </summary>
        private static readonly string[] columns = new string[] {"DesktopControlUid", "ExternalID", "Name", "Inactive", "AssemblyQualifiedName", "Notes", "RefreshInterval", "MinRefreshInterval", "LastModifiedByUid", "LastModifiedDate", "UserDefined"};
        private static readonly string[] attributes = new string[] {"DesktopControlUid", "ExternalID", "Name", "Inactive", "AssemblyQualifiedName", "Notes", "RefreshInterval", "MinRefreshInterval", "LastModifiedByUid", "LastModifiedDate", "UserDefined"};
        /// <summary>
        /// These names must match the keys built in GetRelationInfos and the names passed to
        /// AddRelation in ListDesktopControlBase.
        /// </summary>
        private static readonly string[] relations = new string[] {"RelUserPRMDesktopControlPrimaryDesktopControl", "RelUserPRMDesktopControlSecondaryDesktopControl"};
        private static readonly string[] uniqueindexes = new string[] {};
        private static readonly string[] largeProperties = new string[] {};
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// ClassMaps returns this null as is, and ClassMapColumn is also null.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// A null input gives an empty typed list; otherwise every item of the input is added in
        /// order.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ListDesktopControl> typedList = new EntityObjectList<ListDesktopControl>();
            if (list != null)
                typedList.AddRange(list);
            return typedList;
        }

        public override Type ObjectType { get { return typeof(ListDesktopControl); } }
        public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListDesktopControl>); } }

        public override string TableName { get { return "ListDesktopControl"; } }

        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        public override string[] Columns { get { return columns; } }
        public override string[] Attributes { get { return attributes; } }
        public override string[] Relations { get { return relations; } }
        public override string[] LargeProperties { get { return largeProperties; } }
        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

        public override bool IsView { get { return false; } }
        public override bool IsUDFView{ get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }

        public override string DatabaseSuffix { get { return ""; } }
        public override string ClassMapColumn { get { return null; } }

        public override string[] UniqueIndexes { get { return uniqueindexes; } }

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

        /// <summary>
        /// Both relations run from DesktopControlUid on this table to a column of
        /// RelUserPRMDesktopControl, one to PrimaryDesktopControlUid and one to
        /// SecondaryDesktopControlUid. Both use Rule.None for update and delete, so no change
        /// cascades to child rows.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary result = new System.Collections.Hashtable(2);
            result.Add("RelUserPRMDesktopControlPrimaryDesktopControl", new RelationInfo(Factory, typeof(ListDesktopControl), typeof(RelUserPRMDesktopControl), "DesktopControlUid", "PrimaryDesktopControlUid", System.Data.Rule.None, System.Data.Rule.None));
            result.Add("RelUserPRMDesktopControlSecondaryDesktopControl", new RelationInfo(Factory, typeof(ListDesktopControl), typeof(RelUserPRMDesktopControl), "DesktopControlUid", "SecondaryDesktopControlUid", System.Data.Rule.None, System.Data.Rule.None));
            return result;
        }

        /// <summary>
        /// Primary keys for new objects come from a Guid initializer.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Column types here mirror GetPropertyType. Only DesktopControlUid is marked unique, and
        /// three optional columns set AllowDBNull explicitly.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn dc = null;

            dc = table.Columns.Add("DesktopControlUid", typeof(System.Guid));
            dc.Unique = true;
            dc = table.Columns.Add("ExternalID", typeof(string));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("Name", typeof(string));
            dc = table.Columns.Add("Inactive", typeof(bool));
            dc = table.Columns.Add("AssemblyQualifiedName", typeof(string));
            dc = table.Columns.Add("Notes", typeof(string));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("RefreshInterval", typeof(int));
            dc = table.Columns.Add("MinRefreshInterval", typeof(int));
            dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            dc = table.Columns.Add("UserDefined", typeof(short));

            // The primary key is set after all columns are added because it references the
            // DesktopControlUid column object. Setting it also makes that column unique and
            // non-null in the DataTable.
            table.PrimaryKey = new DataColumn[] { table.Columns["DesktopControlUid"] };
        }

        /// <summary>
        /// Each relation is added only if a relation with that name is not already present and the
        /// RelUserPRMDesktopControl table is already in the DataSet. As a result, repeated calls
        /// add each relation at most once, and none is added while the child table is absent.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation relation = null;

            // Relation names follow the pattern Parent*Child.ChildColumn, which keeps the primary
            // and secondary links distinct.
            if (table.DataSet.Relations["ListDesktopControl*RelUserPRMDesktopControl.PrimaryDesktopControlUid"] == null && table.DataSet.Tables.Contains("RelUserPRMDesktopControl"))
            {
                relation = table.DataSet.Relations.Add("ListDesktopControl*RelUserPRMDesktopControl.PrimaryDesktopControlUid",
                    table.DataSet.Tables["ListDesktopControl"].Columns["DesktopControlUid"],
                    table.DataSet.Tables["RelUserPRMDesktopControl"].Columns["PrimaryDesktopControlUid"]);
                // Rule.None on the foreign-key constraint means that changing or deleting a parent
                // key leaves the child rows as they are.
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListDesktopControl*RelUserPRMDesktopControl.SecondaryDesktopControlUid"] == null && table.DataSet.Tables.Contains("RelUserPRMDesktopControl"))
            {
                relation = table.DataSet.Relations.Add("ListDesktopControl*RelUserPRMDesktopControl.SecondaryDesktopControlUid",
                    table.DataSet.Tables["ListDesktopControl"].Columns["DesktopControlUid"],
                    table.DataSet.Tables["RelUserPRMDesktopControl"].Columns["SecondaryDesktopControlUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
        }

        /// <summary>
        /// A linear, case-sensitive search, so "name" returns false while "Name" returns true.
        /// </summary>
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
        /// Eight columns are required. ExternalID, Notes, LastModifiedByUid and any unknown name
        /// report false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "DesktopControlUid": return true;
                case "Name": return true;
                case "Inactive": return true;
                case "AssemblyQualifiedName": return true;
                case "RefreshInterval": return true;
                case "MinRefreshInterval": return true;
                case "LastModifiedDate": return true;
                case "UserDefined": return true;
                default: return false;
            }
        }

        /// <summary>
        /// No property is hidden, including unknown names.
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
            return false;
        }

        /// <summary>
        /// Sizes exist only for the three VARCHAR columns; -1 is returned for every other name,
        /// Notes included.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "ExternalID": return 25;
                case "Name": return 100;
                case "AssemblyQualifiedName": return 512;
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
        /// Precision 10 for the two INTEGER columns and 3 for the TINYINT column; -1 otherwise.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "RefreshInterval": return 10;
                case "MinRefreshInterval": return 10;
                case "UserDefined": return 3;
                default: return -1;
            }
        }

        /// <summary>
        /// Utc for LastModifiedDate matches the UTC storage used by its getter and setter in
        /// ListDesktopControlBase; every other name reports Local.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate": return DateTimeBehavior.Utc;
                default: return DateTimeBehavior.Local;
            }
        }

        /// <summary>
        /// Unlike GetPropertyType, an unknown name here throws ApplicationException instead of
        /// deferring to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "DesktopControlUid": return "UNIQUEIDENTIFIER";
                case "ExternalID": return "VARCHAR";
                case "Name": return "VARCHAR";
                case "Inactive": return "BIT";
                case "AssemblyQualifiedName": return "VARCHAR";
                case "Notes": return "TEXT";
                case "RefreshInterval": return "INTEGER";
                case "MinRefreshInterval": return "INTEGER";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                case "LastModifiedDate": return "DATETIME";
                case "UserDefined": return "TINYINT";
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }

        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "DesktopControlUid": return typeof(System.Guid);
                case "ExternalID": return typeof(string);
                case "Name": return typeof(string);
                case "Inactive": return typeof(bool);
                case "AssemblyQualifiedName": return typeof(string);
                case "Notes": return typeof(string);
                case "RefreshInterval": return typeof(int);
                case "MinRefreshInterval": return typeof(int);
                case "LastModifiedByUid": return typeof(System.Guid);
                case "LastModifiedDate": return typeof(DateTime);
                case "UserDefined": return typeof(short);
                default: return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// No single property maps to a relation, so null is returned for every name.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                default: return null;
            }
        }

        /// <summary>
        /// Throws for every name, including the table's own columns.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }
    }
}
