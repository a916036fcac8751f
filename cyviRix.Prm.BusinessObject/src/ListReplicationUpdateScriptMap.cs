/*
 * Describes to the entity framework how ListReplicationUpdateScript objects map onto a table of
 * the same name: its key, its five columns, the type and rules of each property, and its parent
 * link to ListCacheMachine through CacheMachineUid. The per-property methods each switch on the
 * property name and fall back to a default, except GetPropertyTypeName and GetXmlPropertyRootName,
 * which throw for names they do not handle. WriteBasicSchema must run before WriteRelations,
 * because the relation reads this table's CacheMachineUid column. The name arrays are static and
 * are returned directly, so every instance and caller shares the same array objects.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Maps the ListReplicationUpdateScript table, with one relation to ListCacheMachine as parent.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListReplicationUpdateScriptMap : EntityMap
    {
        /// <summary>
        /// A null input yields an empty typed list rather than null, so callers can always
        /// enumerate the result.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ListReplicationUpdateScript> resultList = new EntityObjectList<ListReplicationUpdateScript>();
            if (list != null)
            {
                resultList.AddRange(list);
            }
            return resultList;
        }

        public override System.Type ObjectType  { get { return typeof(ListReplicationUpdateScript); }}
        public override System.Type ObjectTypeList  { get { return typeof(EntityObjectList<ListReplicationUpdateScript>); }}
        public override string TableName  { get { return "ListReplicationUpdateScript"; }}
        /// <summary>
        /// The key is the single Guid column ReplicationUpdateScriptUid; GetPkInitializer supplies
        /// the initializer used for it.
        /// </summary>
        static readonly string[] pkcolumns = { "ReplicationUpdateScriptUid" };
        public override string[] PrimaryKeyColumns  { get { return pkcolumns; }}
        /// <summary>
        /// Columns and attributes must list the same names in the same order as the schema below.
        /// </summary>
        static readonly string[] columns = { "ReplicationUpdateScriptUid", "SqlScript", "CacheMachineUid", "LastModifiedDate", "LastModifiedByUid" };
        public override string[] Columns  { get { return columns; }}
        static readonly string[] attributes = { "ReplicationUpdateScriptUid", "SqlScript", "CacheMachineUid", "LastModifiedDate", "LastModifiedByUid" };
        public override string[] Attributes  { get { return attributes; }}
        /// <summary>
        /// The name CacheMachine must match the key used in GetRelationInfos.
        /// </summary>
        static readonly string[] relations = { "CacheMachine" };
        public override string[] Relations  { get { return relations; }}
        /// <summary>
        /// No unique indexes are declared, and GetUniqueIndexColumns returns null for any name.
        /// </summary>
        static readonly string[] uniqueindexes = { };
        static readonly string[] largeProperties = { };
        public override string[] LargeProperties  { get { return largeProperties; }}
        /// <summary>
        /// The dictionary is created once and left empty, so every instance shares the same empty
        /// ExtendedProperties.
        /// </summary>
        static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Both ClassMaps and ClassMapColumn return null.
        /// </summary>
        static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps  { get { return classMaps; }}
        public override bool IsView  { get { return false; }}
        public override bool IsUDFView  { get { return false; }}
        public override bool CustomUpdateCommand  { get { return false; }}
        public override bool CustomInsertCommand  { get { return false; }}
        public override bool CustomDeleteCommand  { get { return false; }}
        public override string DatabaseSuffix  { get { return ""; }}
        public override string ClassMapColumn { get { return null; } }
        public override string[] UniqueIndexes  { get { return uniqueindexes; } }
        public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
        public override StringDictionary ExtendedProperties  { get { return extendedProperties; }}

        protected override System.Collections.IDictionary GetRelationInfos()
        {
            // The Hashtable is sized for the one relation it holds.
            System.Collections.IDictionary r = new Hashtable(1);
            // ListCacheMachine is the parent and this table the child; there is no rule argument
            // here, unlike the cascade set in WriteRelations.
            r.Add("CacheMachine", new RelationInfo(Factory, typeof(ListCacheMachine), typeof(ListReplicationUpdateScript), "CacheMachineUid", "CacheMachineUid"));
            return r;
        }
        
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }
        /// <summary>
        /// SqlScript and LastModifiedDate are required through IsRequired; only CacheMachineUid and
        /// LastModifiedByUid are marked nullable.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col;
            // Setting the key column to Unique is also covered by the PrimaryKey assignment at the
            // end.
            col = table.Columns.Add("ReplicationUpdateScriptUid", typeof(Guid));
            col.Unique = true;
            col = table.Columns.Add("SqlScript", typeof(string));
            // A DataColumn allows DBNull by default, so the DataTable does not reject a null
            // SqlScript or LastModifiedDate either; only IsRequired marks them as required.
            col = table.Columns.Add("CacheMachineUid", typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            col.AllowDBNull = true;
            // The PrimaryKey is set last, after the column exists; it also makes that column
            // unique and non-null.
            table.PrimaryKey = new DataColumn[] { table.Columns["ReplicationUpdateScriptUid"] };
        }

        protected override void WriteRelations(DataTable table)
        {
            DataRelation r;

            // Added only once, and only when ListCacheMachine is in the same DataSet; otherwise
            // the in-memory link is missing.
            if (table.DataSet.Relations["ListCacheMachine*ListReplicationUpdateScript.CacheMachineUid"] == null && table.DataSet.Tables.Contains("ListCacheMachine"))
            {
                // The relation's name follows the pattern Parent*Child.Column, which is the name
                // the null check above looks up.
                r = table.DataSet.Relations.Add("ListCacheMachine*ListReplicationUpdateScript.CacheMachineUid", table.DataSet.Tables["ListCacheMachine"].Columns["CacheMachineUid"], table.DataSet.Tables["ListReplicationUpdateScript"].Columns["CacheMachineUid"]);
                // With Rule.None, changing a parent's CacheMachineUid is not copied down to its
                // child script rows.
                r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                // Cascade on delete: removing a cache machine row in the DataSet also removes its
                // queued scripts, unlike the Rule.None links of ListRelationship.
                r.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
        }
        /// <summary>
        /// A linear scan with ordinal, case-sensitive matching, so "sqlscript" returns false while
        /// "SqlScript" returns true.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string s in Columns)
            {
                if (s == propName) return true;
            }
            return false;
        }
        /// <summary>
        /// The key is also required, and any name not listed, including an unknown one, returns
        /// false rather than throwing.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "ReplicationUpdateScriptUid": return true;
                case "SqlScript": return true;
                case "LastModifiedDate": return true;
                default: return false;
            }
        }
        /// <summary>
        /// No property is hidden, and an unknown name also gets false.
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
        /// Consistent with the empty largeProperties array: no property is large.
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
        /// -1 for every column, so SqlScript has no length limit here.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                default:
                    return -1;
            }
        }
        /// <summary>
        /// No column defines a scale, so -1 is returned for every name.
        /// </summary>
        public override int GetPropertyScale(string propName) {
            switch (propName)
            {
                default:
                    return -1;
            }
        }
        /// <summary>
        /// No column defines a precision either; every name gets -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                default:
                    return -1;
            }
        }
        /// <summary>
        /// Only LastModifiedDate is stored as UTC; all other names, including the Guid columns, get
        /// DateTimeBehavior.None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate": return DateTimeBehavior.Utc;
                default:
                    return DateTimeBehavior.None;
            }
        }
        /// <summary>
        /// The returned strings are SQL type names; an unknown name throws, unlike GetPropertyType,
        /// which passes unknown names to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "ReplicationUpdateScriptUid": return "UNIQUEIDENTIFIER";
                // TEXT goes with the -1 maximum size from GetPropertyMaxSize.
                case "SqlScript": return "TEXT";
                case "CacheMachineUid": return "UNIQUEIDENTIFIER";
                case "LastModifiedDate": return "DATETIME";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }
        /// <summary>
        /// These CLR types must match the ones WriteBasicSchema gives to the DataTable columns.
        /// </summary>
        public override System.Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "ReplicationUpdateScriptUid": return typeof(Guid);
                case "SqlScript": return typeof(string);
                case "CacheMachineUid": return typeof(Guid);
                case "LastModifiedDate": return typeof(DateTime);
                case "LastModifiedByUid": return typeof(Guid);
                default:
                    return base.GetPropertyType(propName);
            }
        }
        /// <summary>
        /// A new RelationInfo is built on each call, so callers do not share one instance.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                // Only CacheMachineUid is a foreign key; it uses the same key pair as the
                // CacheMachine relation.
                case "CacheMachineUid": return new RelationInfo(Factory, typeof(ListCacheMachine), typeof(ListReplicationUpdateScript), "CacheMachineUid", "CacheMachineUid");
                // Every other property, including the key and LastModifiedByUid, has no relation
                // and gets null.
                default:
                    return null;
            }
        }
        /// <summary>
        /// No property has an XML root name, so every name, including a known column, throws.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

    }
}
