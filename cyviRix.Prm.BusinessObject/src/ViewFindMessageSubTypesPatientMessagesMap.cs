/*
 * Tells the Neo mapping layer how the ViewFindMessageSubTypesPatientMessages view maps onto
 * objects: its table name, column and attribute names, key, nullability, sizes, and SQL and CLR
 * types. The static arrays are shared by every map instance. The per-property switches must stay
 * in step with them, because WriteBasicSchema, HasColumn and the type lookups each list the same
 * eleven columns independently. IsView is true and no relations, unique indexes, large properties
 * or class maps are declared, so those lookups return empty or null results.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ViewFindMessageSubTypesPatientMessagesMap : EntityMap
    {
        /// <summary>
        /// The single key column. WriteBasicSchema also marks it unique and sets it as the
        /// DataTable primary key.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "MessageSubTypeUid" };
        /// <summary>
        /// Column names and attribute names are identical and in the same order, so a property name
        /// doubles as its column name. Adding a column means updating both arrays and every switch
        /// below.
        /// </summary>
        private static readonly string[] columns = new string[] { "MessageSubTypeUid", "ExternalID", "Name", "Inactive", "UserDefined", "LastModifiedDate", "LastModifiedByUid", "Notes", "MessageTypeUid", "Color", "ConfigurationXML" };
        private static readonly string[] attributes = new string[] { "MessageSubTypeUid", "ExternalID", "Name", "Inactive", "UserDefined", "LastModifiedDate", "LastModifiedByUid", "Notes", "MessageTypeUid", "Color", "ConfigurationXML" };
        private static readonly string[] relations = new string[] {  };
        private static readonly string[] uniqueindexes = new string[] {  };
        private static readonly string[] largeProperties = new string[] {  };
        /// <summary>
        /// Never filled here, so ExtendedProperties always returns an empty dictionary.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null, not empty; ClassMaps returns this null and ClassMapColumn also returns null, so
        /// callers must handle null rather than an empty dictionary.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// A null list yields an empty typed list instead of a null result; otherwise the entries
        /// are added in the order given.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ViewFindMessageSubTypesPatientMessages> arr = new EntityObjectList<ViewFindMessageSubTypesPatientMessages>();
            if (list != null)
                        arr.AddRange(list);
            return arr;
        }

        public override Type ObjectType => typeof(ViewFindMessageSubTypesPatientMessages);

        public override Type ObjectTypeList => typeof(EntityObjectList<ViewFindMessageSubTypesPatientMessages>);

        public override string TableName => "ViewFindMessageSubTypesPatientMessages";

        public override string[] PrimaryKeyColumns => pkcolumns;

        public override string[] Columns => columns;

        public override string[] Attributes => attributes;

        public override string[] Relations => relations;

        public override string[] LargeProperties => largeProperties;

        public override IDictionary<object, Type> ClassMaps => classMaps;

        /// <summary>
        /// Marks the mapping as a view with no custom insert, update or delete commands and an
        /// empty database suffix.
        /// </summary>
        public override bool IsView => true;

        public override bool IsUDFView => false;

        public override bool CustomUpdateCommand => false;

        public override bool CustomInsertCommand => false;

        public override bool CustomDeleteCommand => false;

        public override string DatabaseSuffix => "";

        public override string ClassMapColumn => null;

        public override string[] UniqueIndexes => uniqueindexes;

        /// <summary>
        /// Returns null for every index name, consistent with the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override StringDictionary ExtendedProperties => extendedProperties;

        
        /// <summary>
        /// Builds a new empty Hashtable on each call, consistent with the empty relations array.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary attrs = new Hashtable(0);
            return attrs;
        }
        
        /// <summary>
        /// Returns a new NewGuidPkInitializer on each call, matching the single Guid key column.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }
        
        /// <summary>
        /// Adds the columns in the same order as the columns array. Only ExternalID,
        /// LastModifiedByUid, Notes, MessageTypeUid and ConfigurationXML are explicitly marked
        /// nullable, and these are exactly the columns IsRequired reports as optional.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn columnMessageSubTypeUid = table.Columns.Add(@"MessageSubTypeUid", typeof(Guid));
            columnMessageSubTypeUid.Unique = true;
            DataColumn columnExternalID = table.Columns.Add(@"ExternalID", typeof(String));
            columnExternalID.AllowDBNull = true;
            DataColumn columnName = table.Columns.Add(@"Name", typeof(String));
            DataColumn columnInactive = table.Columns.Add(@"Inactive", typeof(Boolean));
            DataColumn columnUserDefined = table.Columns.Add(@"UserDefined", typeof(Int16));
            DataColumn columnLastModifiedDate = table.Columns.Add(@"LastModifiedDate", typeof(DateTime));
            DataColumn columnLastModifiedByUid = table.Columns.Add(@"LastModifiedByUid", typeof(Guid));
            columnLastModifiedByUid.AllowDBNull = true;
            DataColumn columnNotes = table.Columns.Add(@"Notes", typeof(String));
            columnNotes.AllowDBNull = true;
            DataColumn columnMessageTypeUid = table.Columns.Add(@"MessageTypeUid", typeof(Guid));
            columnMessageTypeUid.AllowDBNull = true;
            DataColumn columnColor = table.Columns.Add(@"Color", typeof(Int32));
            DataColumn columnConfigurationXML = table.Columns.Add(@"ConfigurationXML", typeof(String));
            columnConfigurationXML.AllowDBNull = true;
            // Assigning PrimaryKey makes ADO.NET treat MessageSubTypeUid as unique and non-null.
            // With constraints enforced, the DataTable rejects a row with a missing or duplicate
            // key.
            table.PrimaryKey = new DataColumn[] { table.Columns["MessageSubTypeUid"] };
        }

        /// <summary>
        /// Does a linear, case-sensitive ordinal match against the column list; for example, "name"
        /// returns false while "Name" returns true.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string n in columns)
            {
                if (n == propName) return true;
            }
            return false;
        }

        /// <summary>
        /// The six required columns are the ones WriteBasicSchema leaves without an explicit
        /// AllowDBNull. Any unknown name returns false, just like an optional column.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case @"MessageSubTypeUid":
                    return true;
                case @"Name":
                    return true;
                case @"Inactive":
                    return true;
                case @"UserDefined":
                    return true;
                case @"LastModifiedDate":
                    return true;
                case @"Color":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// No property is hidden; every name, known or not, returns false.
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
        /// Matches the empty largeProperties array by returning false for every name.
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
        /// Only the two VARCHAR columns carry a size, ExternalID 25 and Name 50; every other name,
        /// including unknown ones, gets -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case @"ExternalID":
                    return 25;
                case @"Name":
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
        /// UserDefined 3 and Color 10 line up with the TINYINT and INTEGER types reported by
        /// GetPropertyTypeName; every other name returns -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case @"UserDefined":
                    return 3;
                case @"Color":
                    return 10;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Both branches return None, so LastModifiedDate is treated no differently from any other
        /// name.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case @"LastModifiedDate":
                    return DateTimeBehavior.None;
                default:
                    return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Unlike GetPropertyType, an unknown name here throws ApplicationException instead of
        /// falling back to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case @"MessageSubTypeUid":
                    return @"UNIQUEIDENTIFIER";
                case @"ExternalID":
                    return @"VARCHAR";
                case @"Name":
                    return @"VARCHAR";
                case @"Inactive":
                    return @"BIT";
                // TINYINT pairs with Int16 in GetPropertyType and WriteBasicSchema, a CLR type
                // wide enough for its range.
                case @"UserDefined":
                    return @"TINYINT";
                case @"LastModifiedDate":
                    return @"DATETIME";
                case @"LastModifiedByUid":
                    return @"UNIQUEIDENTIFIER";
                case @"Notes":
                    return @"TEXT";
                case @"MessageTypeUid":
                    return @"UNIQUEIDENTIFIER";
                case @"Color":
                    return @"INTEGER";
                case @"ConfigurationXML":
                    return @"XML";
                default:
                    throw new System.ApplicationException(@"Unable to find property " + propName);
            }
        }

        /// <summary>
        /// ConfigurationXML is exposed as String even though its database type is XML. Names not
        /// listed fall through to the base EntityMap.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case @"MessageSubTypeUid":
                    return typeof(Guid);
                case @"ExternalID":
                    return typeof(String);
                case @"Name":
                    return typeof(String);
                case @"Inactive":
                    return typeof(Boolean);
                case @"UserDefined":
                    return typeof(Int16);
                case @"LastModifiedDate":
                    return typeof(DateTime);
                case @"LastModifiedByUid":
                    return typeof(Guid);
                case @"Notes":
                    return typeof(String);
                case @"MessageTypeUid":
                    return typeof(Guid);
                case @"Color":
                    return typeof(Int32);
                case @"ConfigurationXML":
                    return typeof(String);
                default:
                    return base.GetPropertyType(propName);
            }
        }
        
        /// <summary>
        /// Returns null for every name, in line with the empty relations array.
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
        /// No case is listed, so every name, ConfigurationXML included, throws
        /// ApplicationException.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
                default:
                    throw new System.ApplicationException(@"Unable to find property " + propName);
            }
        }
    }
}
