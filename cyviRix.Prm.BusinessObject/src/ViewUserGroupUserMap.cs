/*
 * Supplies the Neo framework with the schema of the ViewUserGroupUser view: its twelve columns, a
 * two-column primary key, which columns are required, string lengths, SQL type names and CLR
 * types. WriteBasicSchema builds a DataTable from the same names the static arrays hold. A column
 * added in one place must therefore also go into the arrays, every switch statement and the
 * schema. The map reports itself as a view with no relations, unique indexes, large properties or
 * class maps. Every answer comes from constants or shared static fields, so an instance holds no
 * state of its own.
 */
namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewUserGroupUserMap : Neo.Framework.EntityMap
    {
        /// <summary>
        /// Builds a new typed list from the given entities. A null argument skips AddRange and
        /// returns an empty list instead.
        /// </summary>
        public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
        {
            Neo.Framework.EntityObjectList<ViewUserGroupUser> oList = new Neo.Framework.EntityObjectList<ViewUserGroupUser>();

            if (list != null)
                oList.AddRange(list);

            return oList;
        }

        public override System.Type ObjectType
        {
            get { return typeof(ViewUserGroupUser); }
        }

        public override System.Type ObjectTypeList
        {
            get { return typeof(Neo.Framework.EntityObjectList<ViewUserGroupUser>); }
        }

        public override string TableName { get { return "ViewUserGroupUser"; } }

        /// <summary>
        /// Returns the shared static array itself, so a caller writing into it changes the key for
        /// every instance of this map.
        /// </summary>
        public override System.String[] PrimaryKeyColumns { get { return pkcolumns; } }

        public override string[] Columns { get { return columns; } }

        public override string[] Attributes { get { return attributes; } }

        public override string[] Relations { get { return relations; } }

        public override string[] LargeProperties { get { return largeProperties; } }

        public override System.Collections.Generic.IDictionary<object,System.Type> ClassMaps { get { return classMaps; } }

        /// <summary>
        /// The map is a plain view rather than a UDF view, with no custom insert, update or delete
        /// commands. DatabaseSuffix is empty, and ClassMapColumn and ClassMaps are both null.
        /// </summary>
        public override bool IsView { get { return true; } }

        public override bool IsUDFView { get { return false; } }

        public override bool CustomUpdateCommand { get { return false; } }

        public override bool CustomInsertCommand { get { return false; } }

        public override bool CustomDeleteCommand { get { return false; } }

        public override string DatabaseSuffix { get { return ""; } }

        public override System.String ClassMapColumn { get { return null; } }

        public override string[] UniqueIndexes { get { return uniqueindexes; } }

        /// <summary>
        /// Returns null for every name, including the empty string; UniqueIndexes is empty, so
        /// there is no index name to look up.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

        /// <summary>
        /// A new empty Hashtable on each call, in line with the empty relations array and with
        /// GetPropertyRelationInfo returning null for every property.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            System.Collections.IDictionary hash = new System.Collections.Hashtable();
            return hash;
        }

        /// <summary>
        /// A new NewGuidPkInitializer is created on every call; nothing is cached.
        /// </summary>
        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            return new Neo.Framework.NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds the columns in the same order as the columns array. AllowDBNull is set to true on
        /// exactly the eight columns IsRequired reports as optional. The four required columns are
        /// left at the DataColumn default.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            System.Data.DataColumn col;
            col = table.Columns.Add("UserGroupUid", typeof(System.Guid));
            col = table.Columns.Add("MemberUserUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("Name", typeof(System.String));
            col.AllowDBNull = true;
            col = table.Columns.Add("AkaFirstName", typeof(System.String));
            col.AllowDBNull = true;
            col = table.Columns.Add("AkaLastName", typeof(System.String));
            col.AllowDBNull = true;
            col = table.Columns.Add("FirstName", typeof(System.String));
            col.AllowDBNull = true;
            col = table.Columns.Add("LastName", typeof(System.String));
            col = table.Columns.Add("MiddleName", typeof(System.String));
            col.AllowDBNull = true;
            // Notes is held as Int32 here, reported as INTEGER by GetPropertyTypeName and given
            // precision 10 by GetPropertyPrecision.
            col = table.Columns.Add("Notes", typeof(System.Int32));
            col.AllowDBNull = true;
            col = table.Columns.Add("Inactive", typeof(System.Boolean));
            col = table.Columns.Add("ExternalID", typeof(System.String));
            col.AllowDBNull = true;
            col = table.Columns.Add("ExtentUserGroupUid", typeof(System.Guid));
            // The key is the pair UserGroupUid and ExtentUserGroupUid, the same names as
            // pkcolumns. Two rows with an equal pair are rejected, but rows may share one value,
            // e.g. one UserGroupUid with two different ExtentUserGroupUid values. Setting
            // PrimaryKey also makes both columns non-nullable in the DataTable.
            table.PrimaryKey = new System.Data.DataColumn[] {
                table.Columns["UserGroupUid"],
                table.Columns["ExtentUserGroupUid"]
            };
        }
        /// <summary>
        /// Linear, case-sensitive scan of the twelve names in columns: "LastName" gives true, while
        /// "lastname" and null give false.
        /// </summary>
        public override System.Boolean HasColumn(string propName)
        {
            foreach (string col in columns)
                if (col == propName) return true;
            return false;
        }

        /// <summary>
        /// Exactly four columns are required, the same four that WriteBasicSchema leaves without an
        /// explicit AllowDBNull line. Any other name, known or not, gives false.
        /// </summary>
        public override System.Boolean IsRequired(string propName)
        {
            switch (propName)
            {
                case "UserGroupUid": return true;
                case "LastName": return true;
                case "Inactive": return true;
                case "ExtentUserGroupUid": return true;
                default: return false;
            }
        }

        /// <summary>
        /// No property is hidden and, in IsLargeProperty below, none is large, whatever name is
        /// passed. This agrees with the empty largeProperties array.
        /// </summary>
        public override System.Boolean IsHidden(string propName)
        {
            return false;
        }

        public override System.Boolean IsLargeProperty(string propName)
        {
            return false;
        }

        /// <summary>
        /// Lengths are set only for the seven string columns. Guid, Int32 and Boolean columns and
        /// unknown names get -1, e.g. "ExternalID" gives 25 and "Notes" gives -1.
        /// </summary>
        public override System.Int32 GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "Name": return 225;
                case "AkaFirstName": return 50;
                case "AkaLastName": return 50;
                case "FirstName": return 50;
                case "LastName": return 50;
                case "MiddleName": return 50;
                case "ExternalID": return 25;
                default: return -1;
            }
        }

        /// <summary>
        /// Scale is -1 for every name; precision is set only for Notes.
        /// </summary>
        public override System.Int32 GetPropertyScale(string propName)
        {
            return -1;
        }

        public override System.Int32 GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "Notes": return 10;
                default: return -1;
            }
        }

        /// <summary>
        /// The switch has only a default branch, so every property, known or not, gets
        /// DateTimeBehavior.None.
        /// </summary>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                default: return Neo.Core.DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Maps each of the twelve columns to its SQL type name. Unlike GetPropertyType, an unknown
        /// name throws ApplicationException here rather than going to the base class.
        /// </summary>
        public override System.String GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "UserGroupUid": return "UNIQUEIDENTIFIER";
                case "MemberUserUid": return "UNIQUEIDENTIFIER";
                case "Name": return "VARCHAR";
                case "AkaFirstName": return "VARCHAR";
                case "AkaLastName": return "VARCHAR";
                case "FirstName": return "VARCHAR";
                case "LastName": return "VARCHAR";
                case "MiddleName": return "VARCHAR";
                case "Notes": return "INTEGER";
                case "Inactive": return "BIT";
                case "ExternalID": return "VARCHAR";
                case "ExtentUserGroupUid": return "UNIQUEIDENTIFIER";
                default: throw new System.ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Returns the same CLR type that WriteBasicSchema gives the DataColumn; names outside the
        /// twelve fall through to the base EntityMap.
        /// </summary>
        public override System.Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "UserGroupUid": return typeof(System.Guid);
                case "MemberUserUid": return typeof(System.Guid);
                case "Name": return typeof(System.String);
                case "AkaFirstName": return typeof(System.String);
                case "AkaLastName": return typeof(System.String);
                case "FirstName": return typeof(System.String);
                case "LastName": return typeof(System.String);
                case "MiddleName": return typeof(System.String);
                case "Notes": return typeof(System.Int32);
                case "Inactive": return typeof(System.Boolean);
                case "ExternalID": return typeof(System.String);
                case "ExtentUserGroupUid": return typeof(System.Guid);
                default: return base.GetPropertyType(propName);
            }
        }

        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                default: return null;
            }
        }

        /// <summary>
        /// Throws ApplicationException for any name, so this map gives no XML root name at all.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
                throw new System.ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// Same two names, in the same order, as the DataTable primary key.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
            "UserGroupUid",
            "ExtentUserGroupUid"
        };

        /// <summary>
        /// Read by HasColumn and returned by Columns; its order matches the column order in
        /// WriteBasicSchema.
        /// </summary>
        private static readonly string[] columns = new string[] {
            "UserGroupUid",
            "MemberUserUid",
            "Name",
            "AkaFirstName",
            "AkaLastName",
            "FirstName",
            "LastName",
            "MiddleName",
            "Notes",
            "Inactive",
            "ExternalID",
            "ExtentUserGroupUid"
        };

        /// <summary>
        /// Holds the same twelve names in the same order as columns.
        /// </summary>
        private static readonly string[] attributes = new string[] {
            "UserGroupUid",
            "MemberUserUid",
            "Name",
            "AkaFirstName",
            "AkaLastName" ,
            "FirstName",
            "LastName",
            "MiddleName",
            "Notes",
            "Inactive",
            "ExternalID",
            "ExtentUserGroupUid"
        };

        /// <summary>
        /// These empty arrays are shared static instances, so Relations, UniqueIndexes and
        /// LargeProperties return zero-length arrays rather than null.
        /// </summary>
        private static readonly string[] relations = new string[0];

        private static readonly string[] uniqueindexes = new string[0];

        private static readonly string[] largeProperties = new string[0];

        /// <summary>
        /// One StringDictionary, starting empty, is shared by all instances of this map, so
        /// anything added through ExtendedProperties is seen by every instance.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

        /// <summary>
        /// ClassMaps returns this field, so callers get null rather than an empty dictionary.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
    }
    
}
