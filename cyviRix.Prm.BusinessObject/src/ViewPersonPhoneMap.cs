/*
 * Describes to the Neo persistence framework a database view of person phone rows: its name, six
 * columns, a composite key of PersonUid plus DisplayOrder, and per-column metadata such as SQL
 * type names, CLR types, required flags and size limits. The static arrays at the foot of the
 * class back the list properties and the column lookups, and WriteBasicSchema builds a matching
 * DataTable layout. Per-property queries are answered by switches on the exact, case-sensitive
 * property name. Unknown names get a default value, are passed to the base class, or raise an
 * ApplicationException, depending on the method.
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
    public class ViewPersonPhoneMap : EntityMap
    {
        /// <summary>
        /// Wraps the given entities in a new typed list, and a null argument yields an empty list
        /// rather than null. The cast relies on EntityObjectList&lt;ViewPersonPhone&gt; deriving
        /// from EntityObjectCollection&lt;ViewPersonPhone&gt;, since AddRange is reached through
        /// that type.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ViewPersonPhone> retVal = new EntityObjectList<ViewPersonPhone>();

            if (list != null)
            {
                ((EntityObjectCollection<ViewPersonPhone>)retVal).AddRange(list);
            }

            return retVal;
        }

        public override Type ObjectType
        {
            get
            {
                return typeof(ViewPersonPhone);
            }
        }

        public override Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<ViewPersonPhone>);
            }
        }

        public override String TableName
        {
            get { return "ViewPersonPhone"; }
        }

        public override String[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        public override String[] Columns
        {
            get { return columns; }
        }

        public override String[] Attributes
        {
            get { return attributes; }
        }

        public override String[] Relations
        {
            get { return relations; }
        }

        public override String[] LargeProperties
        {
            get { return largeProperties; }
        }

        public override IDictionary<object, System.Type> ClassMaps
        {
            get { return classMaps; }
        }

        /// <summary>
        /// Marks the mapping as a view rather than a table; IsUDFView and the three Custom*Command
        /// flags below are all false.
        /// </summary>
        public override Boolean IsView
        {
            get
            {
                return true;
            }
        }

        public override Boolean IsUDFView
        {
            get
            {
                return false;
            }
        }

        public override Boolean CustomUpdateCommand
        {
            get
            {
                return false;
            }
        }

        public override Boolean CustomInsertCommand
        {
            get
            {
                return false;
            }
        }

        public override Boolean CustomDeleteCommand
        {
            get
            {
                return false;
            }
        }

        public override String DatabaseSuffix
        {
            get { return ""; }
        }

        /// <summary>
        /// Null here is in step with the null classMaps field, which ClassMaps also hands back
        /// unchanged.
        /// </summary>
        public override String ClassMapColumn
        {
            get { return null; }
        }

        public override String[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        /// <summary>
        /// Returns null for any name passed, since uniqueindexes is empty and there are no index
        /// names to look up.
        /// </summary>
        public override String[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        /// <summary>
        /// Builds a fresh, empty Hashtable on each call, in line with the empty relations array and
        /// GetPropertyRelationInfo returning null for every name.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary rinfos = new Hashtable(0);
            return rinfos;
        }

        /// <summary>
        /// The key is composite, so rows sharing a PersonUid are told apart by DisplayOrder: (X, 1)
        /// and (X, 2) are distinct rows.
        /// </summary>
        private static readonly String[] pkcolumns = new String[] { "PersonUid", "DisplayOrder" };
        /// <summary>
        /// Columns and attributes hold the same six names in the same order. These static arrays
        /// are shared by every instance and returned by the properties above as they are, not
        /// copied.
        /// </summary>
        private static readonly String[] columns = new String[] { "PersonUid", "DisplayOrder", "Phone1", "PhoneNumber", "PhoneType", "PhoneTypeUid" };
        private static readonly String[] attributes = new String[] { "PersonUid", "DisplayOrder", "Phone1", "PhoneNumber", "PhoneType", "PhoneTypeUid" };
        private static readonly String[] relations = new String[] { };
        private static readonly String[] uniqueindexes = new String[] {  };
        private static readonly String[] largeProperties = new String[] {  };
        private static readonly StringDictionary extendedProperties = new StringDictionary();

        private static readonly IDictionary<object, System.Type> classMaps = null;


        /// <summary>
        /// Returns a new NewGuidPkInitializer on every call.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds the six columns in the same order as the columns array. Phone1 is typed String
        /// here, although GetPropertyType reports Phone and GetPropertyTypeName reports XML for it.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column;
            column = table.Columns.Add("PersonUid", typeof(System.Guid));
            column = table.Columns.Add("DisplayOrder", typeof(System.Int32));
            column = table.Columns.Add("Phone1", typeof(System.String));
            column.AllowDBNull = true;
            column = table.Columns.Add("PhoneNumber", typeof(System.String));
            column.AllowDBNull = true;
            column = table.Columns.Add("PhoneType", typeof(System.String));
            column.AllowDBNull = true;
            column = table.Columns.Add("PhoneTypeUid", typeof(System.String));
            column.AllowDBNull = true;
            // Setting PrimaryKey makes ADO.NET add a unique constraint over the two key columns
            // and set AllowDBNull to false on them. That is why only the other four columns set
            // AllowDBNull explicitly.
            table.PrimaryKey = new DataColumn[] { table.Columns["PersonUid"], table.Columns["DisplayOrder"] };
        }

        /// <summary>
        /// Scans the columns array linearly using ordinal, case-sensitive equality: "PhoneNumber"
        /// gives true, while "phonenumber" or null gives false.
        /// </summary>
        public override Boolean HasColumn(string propName)
        {
            foreach (String col in columns)
            {
               if (col == propName) return true;
            }
            return false;
        }

        /// <summary>
        /// Only the two key columns are required, and any other or unknown name returns false.
        /// </summary>
        public override Boolean IsRequired(string propName)
        {
            switch (propName)
            {
                case "PersonUid" : return true;
                case "DisplayOrder" : return true;
            }
            return false;
        }

        public override Boolean IsHidden(string propName)
        {
            switch (propName)
            {
            }
            return false;
        }

        public override Boolean IsLargeProperty(string propName)
        {
            switch (propName)
            {
            }
            return false;
        }

        /// <summary>
        /// The three VARCHAR columns are capped at 50. Everything else, including Phone1, the keys
        /// and unknown names, gets -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "PhoneNumber" : return 50;
                case "PhoneType" : return 50;
                case "PhoneTypeUid" : return 50;
            }
            return -1;
        }

        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
            }
            return -1;
        }

        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                // DisplayOrder, the INTEGER column, is the only one given a precision.
                case "DisplayOrder" : return 10;
            }
            return -1;
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                    }
            return DateTimeBehavior.None;
        }

        /// <summary>
        /// An unknown name throws ApplicationException here instead of being passed to the base
        /// class as in GetPropertyType. A null name also reaches the throw, because a switch on a
        /// null string matches no case.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "PersonUid" : return "UNIQUEIDENTIFIER";
                case "DisplayOrder" : return "INTEGER";
                case "Phone1" : return "XML";
                case "PhoneNumber" : return "VARCHAR";
                case "PhoneType" : return "VARCHAR";
                case "PhoneTypeUid" : return "VARCHAR";
            }
            throw new ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// Phone1 is reported as the Phone business type rather than the String type of its schema
        /// column, and unknown names are passed to the base implementation.
        /// </summary>
        public override System.Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "PersonUid" : return typeof(System.Guid);
                case "DisplayOrder" : return typeof(System.Int32);
                case "Phone1" : return typeof(cyviRix.Prm.BusinessObject.Phone);
                case "PhoneNumber" : return typeof(System.String);
                case "PhoneType" : return typeof(System.String);
                case "PhoneTypeUid" : return typeof(System.String);
                default : return base.GetPropertyType(propName);
            }
        }

        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
            }
            return null;
        }

        /// <summary>
        /// Phone1 is the only XML property, so it is the only name with a root name, taken from
        /// PhoneBase.RootName; every other name throws.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
                case "Phone1" : return cyviRix.Prm.BusinessObject.PhoneBase.RootName;
            }
            throw new ApplicationException("Unable to find property " + propName);
        }

    }
}
