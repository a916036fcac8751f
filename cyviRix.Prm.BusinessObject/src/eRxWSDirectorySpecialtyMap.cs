/*
 * Describes the eRxWSDirectorySpecialty table to the Neo mapping layer: its six columns, their
 * .NET and SQL type names, sizes and required flags, and a primary key on the integer
 * SpecialtyIDValue instead of the Guid column. The static arrays at the bottom feed the column,
 * attribute, key and index properties. WriteBasicSchema builds a DataTable whose column order and
 * key must agree with those arrays. Each per-property lookup switches on the exact, case-sensitive
 * column name. An unknown name gets a default value, goes to the base class, or throws, depending
 * on the method.
 */
#pragma warning disable

using Neo.Core;
using Neo.Framework;

#pragma warning restore

namespace cyviRix.Prm.BusinessObject
{
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class eRxWSDirectorySpecialtyMap : EntityMap
    {
        /// <summary>
        /// Wraps any sequence of entities in a typed list for this entity; a null sequence yields
        /// an empty list rather than null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            var ret = new EntityObjectList<eRxWSDirectorySpecialty>();
            if (list != null) ret.AddRange(list);
            return ret;
        }

        public override System.Type ObjectType => typeof(eRxWSDirectorySpecialty);

        public override System.Type ObjectTypeList => typeof(EntityObjectList<eRxWSDirectorySpecialty>);

        public override string TableName => "eRxWSDirectorySpecialty";

        public override string[] PrimaryKeyColumns => pkcolumns;

        public override string[] Columns => columns;

        public override string[] Attributes => attributes;

        public override string[] Relations => relations;

        public override string[] LargeProperties => largeProperties;

        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps => classMaps;

        public override bool IsView => false;

        public override bool IsUDFView => false;

        public override bool CustomUpdateCommand => false;

        public override bool CustomInsertCommand => false;

        public override bool CustomDeleteCommand => false;

        public override string DatabaseSuffix => "";

        public override string ClassMapColumn => null;

        public override string[] UniqueIndexes { get { return uniqueindexes; } }

        /// <summary>
        /// Only the one name in uniqueindexes is recognised and it must match exactly; any other
        /// name, null included, returns null rather than an empty array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            if (uniqueIndex == "IX_eRxWSDirectorySpecialty") return new string[] { "SpecialtyIDValue", "SpecialtyID", "DownloadName" };
            return null;
        }

        public override System.Collections.Specialized.StringDictionary ExtendedProperties => extendedProperties;

        protected override System.Collections.IDictionary GetRelationInfos() { return new System.Collections.Hashtable(0); }

        /// <summary>
        /// Takes the caller-supplied value for the declared primary key,
        /// SpecialtyIDValue.
        /// </summary>
        public override IPkInitializer GetPkInitializer() { return new UserPkInitializer(); }

        /// <summary>
        /// Adds the columns in the same order as the columns array. SpecialtyIDValue is marked
        /// Unique and then made the primary key, which in ADO.NET also makes it non-nullable.
        /// LastModifiedByUid is the one column explicitly allowed to be null, matching IsRequired
        /// below.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            table.Columns.Add("eRxWSDirectorySpecialtyUid", typeof(global::System.Guid));
            table.Columns.Add("SpecialtyIDValue", typeof(global::System.Int32)).Unique = true;
            table.Columns.Add("SpecialtyID", typeof(global::System.String));
            table.Columns.Add("DownloadName", typeof(global::System.String));
            table.Columns.Add("LastModifiedDate", typeof(global::System.DateTime));
            table.Columns.Add("LastModifiedByUid", typeof(global::System.Guid)).AllowDBNull = true;
            // Must match pkcolumns below; the key is supplied by the caller, and lookups by
            // key use the integer.
            table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["SpecialtyIDValue"] };
        }

        /// <summary>
        /// Linear, case-sensitive scan of the six column names: "SpecialtyIDValue" is found,
        /// "specialtyidvalue" is not.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (var attr in columns)
                if (attr == propName)
                    return true;
            return false;
        }

        /// <summary>
        /// True for the five columns other than LastModifiedByUid, which the schema leaves
        /// nullable; unknown names are not required.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "eRxWSDirectorySpecialtyUid": return true;
                case "SpecialtyIDValue": return true;
                case "SpecialtyID": return true;
                case "DownloadName": return true;
                case "LastModifiedDate": return true;
                default: return false;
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
        /// Only the two string columns have a size, 256; every other name, known or not, gets -1,
        /// as every name does for scale below.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "SpecialtyID": return 256;
                case "DownloadName": return 256;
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
        /// 10 is the digit count of Int32.MaxValue, 2147483647, the largest value the INTEGER key
        /// column can hold; every other name gets -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "SpecialtyIDValue": return 10;
                default: return -1;
            }
        }

        /// <summary>
        /// LastModifiedDate is the only column given Local behaviour; every other name, unknown
        /// ones included, gets None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate": return DateTimeBehavior.Local;
                default: return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Unlike GetPropertyType, which passes unknown names to the base class, this throws
        /// ApplicationException for any name outside the six columns.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "eRxWSDirectorySpecialtyUid": return "UNIQUEIDENTIFIER";
                case "SpecialtyIDValue": return "INTEGER";
                case "SpecialtyID": return "VARCHAR";
                case "DownloadName": return "VARCHAR";
                case "LastModifiedDate": return "DATETIME";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                default: throw new System.ApplicationException("Unable to find property " + propName);
            }
        }

        public override System.Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "eRxWSDirectorySpecialtyUid": return typeof(global::System.Guid);
                case "SpecialtyIDValue": return typeof(global::System.Int32);
                case "SpecialtyID": return typeof(global::System.String);
                case "DownloadName": return typeof(global::System.String);
                case "LastModifiedDate": return typeof(global::System.DateTime);
                case "LastModifiedByUid": return typeof(global::System.Guid);
                default: return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// There are no relations, so every name gets null, in line with the empty relations array
        /// and the empty Hashtable from GetRelationInfos.
        /// </summary>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                default: return null;
            }
        }

        /// <summary>
        /// With no cases, this throws ApplicationException for every name, including the six
        /// columns.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
                default: throw new System.ApplicationException("Unable to find property " + propName);
            }
        }

        #region Constants definitions

        /// <summary>
        /// These arrays are shared by all instances and returned as-is by the properties above.
        /// columns and attributes list the same six names in schema order. Adding a column means
        /// changing both arrays, WriteBasicSchema and each per-property switch.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "SpecialtyIDValue" };
        private static readonly string[] columns = new string[] { "eRxWSDirectorySpecialtyUid", "SpecialtyIDValue", "SpecialtyID", "DownloadName", "LastModifiedDate", "LastModifiedByUid" };
        private static readonly string[] attributes = new string[] { "eRxWSDirectorySpecialtyUid", "SpecialtyIDValue", "SpecialtyID", "DownloadName", "LastModifiedDate", "LastModifiedByUid" };
        private static readonly string[] relations = new string[] { };
        private static readonly string[] uniqueindexes = new string[] { "IX_eRxWSDirectorySpecialty" };
        private static readonly string[] largeProperties = new string[] { };
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

        #endregion
    }
}
