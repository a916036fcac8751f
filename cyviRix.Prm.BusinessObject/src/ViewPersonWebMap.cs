/*
 * Describes the ViewPersonWeb view to the Neo mapping layer: its name, key and column lists, the
 * DataTable schema, and per-property metadata such as database type, .NET type, length and
 * required flag. Static arrays hold the column lists. Each per-property lookup switches on the
 * exact property name, so a column added to columns and attributes also needs cases in
 * GetPropertyTypeName and GetPropertyType, and in GetPropertyMaxSize and IsRequired where they
 * apply. WriteBasicSchema adds every column before it declares the key over them.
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
    /// <summary>
    /// Maps the read-only ViewPersonWeb view: one row per person with account name, full name,
    /// service site and patient program.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewPersonWebMap : EntityMap
    {
        /// <summary>
        /// A null source gives an empty list, never null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // Created as EntityObjectList<ViewPersonWeb>, the same type ObjectTypeList reports,
            // and filled through its EntityObjectCollection view.
            EntityObjectList<ViewPersonWeb> retVal = new EntityObjectList<ViewPersonWeb>();

            // An empty, non-null source also ends up as an empty list, because AddRange has
            // nothing to copy.
            if (list != null)
            {
                ((EntityObjectCollection<ViewPersonWeb>)retVal).AddRange(list);
            }

            return retVal;
        }

        public override Type ObjectType
        {
            get
            {
                // ObjectType, ObjectTypeList and CreateEntityList must all name ViewPersonWeb, or
                // lists and rows would disagree on type.
                return typeof(ViewPersonWeb);
            }
        }

        public override Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<ViewPersonWeb>);
            }
        }

        public override String TableName
        {
            // The name of the database view; IsView below marks it as a view rather than a table.
            get { return "ViewPersonWeb"; }
        }

        public override String[] PrimaryKeyColumns
        {
            // Returns the shared static array itself, not a copy, so every caller sees the same
            // instance.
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

        public override Boolean IsView
        {
            get
            {
                // True, so rows are read from a database view.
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

        public override String ClassMapColumn
        {
            // Returns null, as ClassMaps does, so callers of either get null rather than an empty
            // value.
            get { return null; }
        }

        public override String[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        public override String[] GetUniqueIndexColumns(string uniqueIndex)
        {
            // Returns null for any index name, in line with the empty uniqueindexes list; callers
            // get null, not an empty array.
            return null;
        }

        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        protected override IDictionary GetRelationInfos()
        {
            // A new empty table is built on each call, so nothing is shared between callers.
            IDictionary rinfos = new Hashtable(0);
            return rinfos;
        }

        /// <summary>
        /// The single key PersonUid means at most one row per person in a loaded table.
        /// </summary>
        private static readonly String[] pkcolumns = new String[] { "PersonUid" };
        /// <summary>
        /// Same order as the columns WriteBasicSchema adds, starting with the key.
        /// </summary>
        private static readonly String[] columns = new String[] { "PersonUid", "UserName", "FullName", "ServiceSiteUid", "ServiceSiteName", "PatientProgramUid", "PatientProgramName" };
        /// <summary>
        /// Attributes must match Columns entry for entry.
        /// </summary>
        private static readonly String[] attributes = new String[] { "PersonUid", "UserName", "FullName", "ServiceSiteUid", "ServiceSiteName", "PatientProgramUid", "PatientProgramName" };
        private static readonly String[] relations = new String[] { };
        private static readonly String[] uniqueindexes = new String[] {  };
        private static readonly String[] largeProperties = new String[] {  };
        private static readonly StringDictionary extendedProperties = new StringDictionary();

        /// <summary>
        /// Left null, so ClassMaps yields null rather than an empty dictionary.
        /// </summary>
        private static readonly IDictionary<object, System.Type> classMaps = null;


        public override IPkInitializer GetPkInitializer()
        {
            // The single key column, PersonUid, is a Guid, which fits a new-Guid initializer.
            return new NewGuidPkInitializer();
        }

        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column;
            // AllowDBNull is not set here; once PersonUid becomes the primary key below, the
            // DataTable rejects DBNull in it.
            column = table.Columns.Add("PersonUid", typeof(System.Guid));
            // Unique is set on top of the primary key, so two rows with the same PersonUid are
            // rejected as soon as they are added.
            column.Unique = true;
            // Name columns are strings that may be DBNull; their lengths are in
            // GetPropertyMaxSize.
            column = table.Columns.Add("UserName", typeof(System.String));
            column.AllowDBNull = true;
            column = table.Columns.Add("FullName", typeof(System.String));
            column.AllowDBNull = true;
            // The site and program Guids allow DBNull in the table even though their typed
            // accessors return a non-nullable Guid.
            column = table.Columns.Add("ServiceSiteUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("ServiceSiteName", typeof(System.String));
            column.AllowDBNull = true;
            column = table.Columns.Add("PatientProgramUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("PatientProgramName", typeof(System.String));
            column.AllowDBNull = true;
            // Declared last, after all the columns it names exist.
            table.PrimaryKey = new DataColumn[] { table.Columns["PersonUid"] };
        }

        /// <summary>
        /// Case-sensitive match against Columns.
        /// </summary>
        public override Boolean HasColumn(string propName)
        {
            // Only columns is searched, not attributes. A null name returns false, since no entry
            // is null.
            foreach (String col in columns)
            {
               if (col == propName) return true;
            }
            return false;
        }

        public override Boolean IsRequired(string propName)
        {
            switch (propName)
            {
                // PersonUid is the only required property, and the only column whose schema does
                // not allow DBNull.
                case "PersonUid" : return true;
            }
            return false;
        }

        public override Boolean IsHidden(string propName)
        {
            switch (propName)
            {
            }
            // No property is hidden; every name, known or not, returns false.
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
        /// Lengths agree with the VARCHAR database types, for example FullName up to 225
        /// characters; -1 means no limit is recorded.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                // For example, GetPropertyMaxSize("UserName") returns 50. The Guid columns,
                // including PersonUid, fall through to -1.
                case "UserName" : return 50;
                case "FullName" : return 225;
                case "ServiceSiteName" : return 50;
                case "PatientProgramName" : return 100;
            }
            return -1;
        }

        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
            }
            // No column records a scale, so every name returns -1.
            return -1;
        }

        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
            }
            // No column records a precision either, unlike DisplayOrder in ViewPersonPhoneMap.
            return -1;
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                    }
            // The view has no date columns, so every name returns None.
            return DateTimeBehavior.None;
        }

        /// <summary>
        /// Unknown names throw here but fall through to the base class in GetPropertyType.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                // Each of the seven columns maps to UNIQUEIDENTIFIER or VARCHAR; the three Uid
                // columns are the UNIQUEIDENTIFIER ones.
                case "PersonUid" : return "UNIQUEIDENTIFIER";
                case "UserName" : return "VARCHAR";
                case "FullName" : return "VARCHAR";
                case "ServiceSiteUid" : return "UNIQUEIDENTIFIER";
                case "ServiceSiteName" : return "VARCHAR";
                case "PatientProgramUid" : return "UNIQUEIDENTIFIER";
                case "PatientProgramName" : return "VARCHAR";
            }
            // The message includes the name asked for, for example "Unable to find property
            // Email".
            throw new ApplicationException("Unable to find property " + propName);
        }

        public override System.Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "PersonUid" : return typeof(System.Guid);
                case "UserName" : return typeof(System.String);
                case "FullName" : return typeof(System.String);
                case "ServiceSiteUid" : return typeof(System.Guid);
                case "ServiceSiteName" : return typeof(System.String);
                case "PatientProgramUid" : return typeof(System.Guid);
                case "PatientProgramName" : return typeof(System.String);
                // The base class decides what happens for names outside the seven columns.
                default : return base.GetPropertyType(propName);
            }
        }

        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
            }
            // Returns null for every name, as the view declares no relations.
            return null;
        }

        /// <summary>
        /// This view has no XML-backed property, so every name throws.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
            }
            throw new ApplicationException("Unable to find property " + propName);
        }

    }
}
