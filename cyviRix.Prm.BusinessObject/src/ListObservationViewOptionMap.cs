/*
 * Maps ListObservationViewOption entities onto the ListObservationViewOption table for the
 * EntityMap base class. It covers twelve columns with their .NET and SQL types, sizes, precision
 * and which are required, plus a Guid primary key, ObservationViewOptionUid. Seven child tables
 * each hold a column of that same name. GetRelationInfos describes those links as RelationInfo
 * objects, and WriteRelations adds the matching DataRelations to a DataSet, with deletes cascading
 * from parent to child. All metadata lives in static readonly fields shared by every instance, and
 * the property getters hand these fields out directly. WriteRelations finds the parent key column
 * by table and column name, so the schema from WriteBasicSchema must already sit in the DataSet
 * under that table name.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    ///<summary>
    /// Data mapping class for <see cref="cyviRix.Prm.BusinessObject.ListObservationViewOption"/>.<para/>
    /// You should not be using this class. Access through the Factory.<para/>
    /// After creating using the default constructor, the following properties must be set BEFORE calling
    /// any methods on this object:
    /// <list type="bullet">
    /// <item><term>Factory</term></item>
    /// </list>
    ///</summary>
    [ExcludeFromCodeCoverage]
    public class ListObservationViewOptionMap : EntityMap
    {
        /// <summary>
        /// Wraps the given entities in a list typed to ListObservationViewOption; a null argument
        /// yields an empty list, never null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ListObservationViewOption> l = new EntityObjectList<ListObservationViewOption>();
            if (list != null) l.AddRange(list);
            return l;
        }

        /// <summary>
        /// Names the entity type; ObjectTypeList below is the same list type that CreateEntityList
        /// builds, so the two must change together.
        /// </summary>
        public override Type ObjectType
        {
            get { return typeof(ListObservationViewOption); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ListObservationViewOption>); }
        }

        /// <summary>
        /// WriteRelations looks up the parent table by this same literal rather than through this
        /// property, so renaming the table means changing both.
        /// </summary>
        public override string TableName
        {
            get { return "ListObservationViewOption"; }
        }

        /// <summary>
        /// This and the other array getters return the shared static arrays themselves; readonly
        /// guards only the field reference, so writing into a returned array alters it for every
        /// instance of this map.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        public override string[] Columns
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

        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }

        /// <summary>
        /// Reports a plain table rather than a view or a UDF view; like the three custom-command
        /// flags below, the value never varies.
        /// </summary>
        public override bool IsView
        {
            get {return false;}
        }

        public override bool IsUDFView
        {
            get {return false;}
        }

        public override bool CustomUpdateCommand
        {
            get { return false; }
        }

        public override bool CustomInsertCommand
        {
            get { return false; }
        }

        public override bool CustomDeleteCommand
        {
            get { return false; }
        }

        public override string DatabaseSuffix 
        { 
            get { return ""; }
        }

        /// <summary>
        /// Returns null, which matches the classMaps field, also null.
        /// </summary>
        public override string ClassMapColumn 
        { 
            get { return null; }
        }

        /// <summary>
        /// No unique index is listed, and GetUniqueIndexColumns below returns null for every name,
        /// known or not; the key's uniqueness comes only from the primary key set in
        /// WriteBasicSchema.
        /// </summary>
        public override string[] UniqueIndexes
        {
            get {return uniqueindexes;}
        }

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        /// <summary>
        /// Builds one RelationInfo for each of the seven child tables. Every entry joins
        /// ObservationViewOptionUid on this table to the column of the same name on the child. The
        /// last two arguments give update rule None and delete rule Cascade, the same rules
        /// WriteRelations sets on its DataRelations. The method reads Factory, so Factory must be
        /// set before it runs.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            // The capacity of 7 matches the seven entries added below. Hashtable.Add throws on a
            // duplicate key, so each relation name may appear only once.
            IDictionary infos = new Hashtable(7);
            // Example: a ListObservationViewOption row whose key is G is linked to every
            // RelObservationViewOptionAttachmentType row whose ObservationViewOptionUid is also G.
            infos.Add("RelObservationViewOptionAttachmentTypeObservationViewOption"
                , new RelationInfo(Factory
                    , typeof(ListObservationViewOption) // Core Type
                    , typeof(RelObservationViewOptionAttachmentType) // Target Type
                    , "ObservationViewOptionUid" // Core type column
                    , "ObservationViewOptionUid" // target type column name
                    , Rule.None // System.Data.Rule enumeration: Value of System.Data.Rule.Cascade, System.Data.Rule.None, System.Data.Rule.SetDefault, System.Data.Rule.SetNull.
                    , Rule.Cascade
                    ));
            infos.Add("RelObservationViewOptionDefaultProviderObservationViewOption"
                , new RelationInfo(Factory
                    , typeof(ListObservationViewOption) // Core Type
                    , typeof(RelObservationViewOptionDefaultProvider) // Target Type
                    , "ObservationViewOptionUid" // Core type column
                    , "ObservationViewOptionUid" // target type column name
                    , Rule.None // System.Data.Rule enumeration: Value of System.Data.Rule.Cascade, System.Data.Rule.None, System.Data.Rule.SetDefault, System.Data.Rule.SetNull.
                    , Rule.Cascade
                    ));
            infos.Add("RelObservationViewOptionLaboratoryObservationViewOption"
                , new RelationInfo(Factory
                    , typeof(ListObservationViewOption) // Core Type
                    , typeof(RelObservationViewOptionLaboratory) // Target Type
                    , "ObservationViewOptionUid" // Core type column
                    , "ObservationViewOptionUid" // target type column name
                    , Rule.None // System.Data.Rule enumeration: Value of System.Data.Rule.Cascade, System.Data.Rule.None, System.Data.Rule.SetDefault, System.Data.Rule.SetNull.
                    , Rule.Cascade
                    ));
            // The entries differ only in key name and target type; a new child relation needs an
            // entry here, a name in the relations array and a block in WriteRelations.
            infos.Add("RelObservationViewOptionObservationObservationViewOption"
                , new RelationInfo(Factory
                    , typeof(ListObservationViewOption) // Core Type
                    , typeof(RelObservationViewOptionObservation) // Target Type
                    , "ObservationViewOptionUid" // Core type column
                    , "ObservationViewOptionUid" // target type column name
                    , Rule.None // System.Data.Rule enumeration: Value of System.Data.Rule.Cascade, System.Data.Rule.None, System.Data.Rule.SetDefault, System.Data.Rule.SetNull.
                    , Rule.Cascade
                    ));
            infos.Add("RelObservationViewOptionObservationGroupObservationViewOption"
                , new RelationInfo(Factory
                    , typeof(ListObservationViewOption) // Core Type
                    , typeof(RelObservationViewOptionObservationGroup) // Target Type
                    , "ObservationViewOptionUid" // Core type column
                    , "ObservationViewOptionUid" // target type column name
                    , Rule.None // System.Data.Rule enumeration: Value of System.Data.Rule.Cascade, System.Data.Rule.None, System.Data.Rule.SetDefault, System.Data.Rule.SetNull.
                    , Rule.Cascade
                    ));
            infos.Add("RelObservationViewOptionProviderObservationViewOption"
                , new RelationInfo(Factory
                    , typeof(ListObservationViewOption) // Core Type
                    , typeof(RelObservationViewOptionProvider) // Target Type
                    , "ObservationViewOptionUid" // Core type column
                    , "ObservationViewOptionUid" // target type column name
                    , Rule.None // System.Data.Rule enumeration: Value of System.Data.Rule.Cascade, System.Data.Rule.None, System.Data.Rule.SetDefault, System.Data.Rule.SetNull.
                    , Rule.Cascade
                    ));
            infos.Add("RelObservationViewOptionResultStatusObservationViewOption"
                , new RelationInfo(Factory
                    , typeof(ListObservationViewOption) // Core Type
                    , typeof(RelObservationViewOptionResultStatus) // Target Type
                    , "ObservationViewOptionUid" // Core type column
                    , "ObservationViewOptionUid" // target type column name
                    , Rule.None // System.Data.Rule enumeration: Value of System.Data.Rule.Cascade, System.Data.Rule.None, System.Data.Rule.SetDefault, System.Data.Rule.SetNull.
                    , Rule.Cascade
                    ));

            // The keys in this dictionary are exactly the seven names in the relations field, in
            // the same order.
            return infos;
        }

        /// <summary>
        /// Hands out a new initializer object on each call; no instance is cached or shared.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds the twelve columns in the same order as the columns array. The columns marked
        /// AllowDBNull here are the seven that IsRequired does not report as required, so the two
        /// should be changed together.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            // The key column is flagged unique here and then made the primary key at the end,
            // which also makes it the parent column that WriteRelations links from.
            DataColumn c1 = table.Columns.Add("ObservationViewOptionUid", typeof(Guid));
            c1.Unique = true;
            DataColumn c2 = table.Columns.Add("ExternalID", typeof(String));
            c2.AllowDBNull = true;
            DataColumn c3 = table.Columns.Add("Inactive", typeof(Boolean));
            DataColumn c4 = table.Columns.Add("Name", typeof(String));
            // UrgentTypeID is Int16 here, SMALLINT in GetPropertyTypeName and precision 5 in
            // GetPropertyPrecision; the three methods describe the same column and need to stay in
            // step.
            DataColumn c5 = table.Columns.Add("UrgentTypeID", typeof(Int16));
            c5.AllowDBNull = true;
            DataColumn c6 = table.Columns.Add("WithinNum", typeof(Int32));
            c6.AllowDBNull = true;
            DataColumn c7 = table.Columns.Add("WithinUnitID", typeof(Int32));
            c7.AllowDBNull = true;
            DataColumn c8 = table.Columns.Add("LinkedWithinNum", typeof(Int32));
            c8.AllowDBNull = true;
            DataColumn c9 = table.Columns.Add("LinkedWithinUnitID", typeof(Int32));
            c9.AllowDBNull = true;
            DataColumn c10 = table.Columns.Add("UserDefined", typeof(Int16));
            DataColumn c11 = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            c11.AllowDBNull = true;
            DataColumn c12 = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            // The key column is fetched by name from the table's own collection, so this line
            // depends on the Add call for ObservationViewOptionUid above.
            table.PrimaryKey = new DataColumn[] { table.Columns["ObservationViewOptionUid"] };
        }

        /// <summary>
        /// For each of the seven child tables, adds a DataRelation from this table's key to the
        /// child's ObservationViewOptionUid column. A relation is added only when none of that name
        /// exists yet and the child table is already in the DataSet. Repeated calls therefore add
        /// nothing twice. A child table that appears later is linked on a later call. table.DataSet
        /// must not be null, or the first lookup throws.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation r0;
            // DataRelationCollection's string indexer returns null for an unknown name, so this
            // test decides whether the relation still has to be created.
            if (table.DataSet.Relations["ListObservationViewOption*RelObservationViewOptionAttachmentType.ObservationViewOptionUid"] == null)
            {
                // If the child table is absent, the step is skipped quietly rather than failing,
                // and the relation name stays free for a later call.
                if (table.DataSet.Tables.Contains("RelObservationViewOptionAttachmentType"))
                {
                    // The parent is looked up as the fixed table name ListObservationViewOption,
                    // not through the table parameter. This overload of Add also creates a unique
                    // constraint on the parent column and a foreign key constraint on the child
                    // column.
                    r0 = table.DataSet.Relations.Add("ListObservationViewOption*RelObservationViewOptionAttachmentType.ObservationViewOptionUid", table.DataSet.Tables["ListObservationViewOption"].Columns["ObservationViewOptionUid"], table.DataSet.Tables["RelObservationViewOptionAttachmentType"].Columns["ObservationViewOptionUid"]);
                    // With UpdateRule None, a change to a parent key is not carried to child rows.
                    // With DeleteRule Cascade, deleting a parent row in the DataSet deletes its
                    // child rows too.
                    r0.ChildKeyConstraint.UpdateRule = Rule.None;
                    r0.ChildKeyConstraint.DeleteRule = Rule.Cascade;
                }
            }
            // Same pattern as the block above, for RelObservationViewOptionDefaultProvider; the
            // remaining blocks repeat it for the other child tables.
            if (table.DataSet.Relations["ListObservationViewOption*RelObservationViewOptionDefaultProvider.ObservationViewOptionUid"] == null)
            {
                if (table.DataSet.Tables.Contains("RelObservationViewOptionDefaultProvider"))
                {
                    r0 = table.DataSet.Relations.Add("ListObservationViewOption*RelObservationViewOptionDefaultProvider.ObservationViewOptionUid", table.DataSet.Tables["ListObservationViewOption"].Columns["ObservationViewOptionUid"], table.DataSet.Tables["RelObservationViewOptionDefaultProvider"].Columns["ObservationViewOptionUid"]);
                    r0.ChildKeyConstraint.UpdateRule = Rule.None;
                    r0.ChildKeyConstraint.DeleteRule = Rule.Cascade;
                }
            }
            if (table.DataSet.Relations["ListObservationViewOption*RelObservationViewOptionLaboratory.ObservationViewOptionUid"] == null)
            {
                if (table.DataSet.Tables.Contains("RelObservationViewOptionLaboratory"))
                {
                    r0 = table.DataSet.Relations.Add("ListObservationViewOption*RelObservationViewOptionLaboratory.ObservationViewOptionUid", table.DataSet.Tables["ListObservationViewOption"].Columns["ObservationViewOptionUid"], table.DataSet.Tables["RelObservationViewOptionLaboratory"].Columns["ObservationViewOptionUid"]);
                    r0.ChildKeyConstraint.UpdateRule = Rule.None;
                    r0.ChildKeyConstraint.DeleteRule = Rule.Cascade;
                }
            }
            if (table.DataSet.Relations["ListObservationViewOption*RelObservationViewOptionObservation.ObservationViewOptionUid"] == null)
            {
                if (table.DataSet.Tables.Contains("RelObservationViewOptionObservation"))
                {
                    r0 = table.DataSet.Relations.Add("ListObservationViewOption*RelObservationViewOptionObservation.ObservationViewOptionUid", table.DataSet.Tables["ListObservationViewOption"].Columns["ObservationViewOptionUid"], table.DataSet.Tables["RelObservationViewOptionObservation"].Columns["ObservationViewOptionUid"]);
                    r0.ChildKeyConstraint.UpdateRule = Rule.None;
                    r0.ChildKeyConstraint.DeleteRule = Rule.Cascade;
                }
            }
            if (table.DataSet.Relations["ListObservationViewOption*RelObservationViewOptionObservationGroup.ObservationViewOptionUid"] == null)
            {
                if (table.DataSet.Tables.Contains("RelObservationViewOptionObservationGroup"))
                {
                    r0 = table.DataSet.Relations.Add("ListObservationViewOption*RelObservationViewOptionObservationGroup.ObservationViewOptionUid", table.DataSet.Tables["ListObservationViewOption"].Columns["ObservationViewOptionUid"], table.DataSet.Tables["RelObservationViewOptionObservationGroup"].Columns["ObservationViewOptionUid"]);
                    r0.ChildKeyConstraint.UpdateRule = Rule.None;
                    r0.ChildKeyConstraint.DeleteRule = Rule.Cascade;
                }
            }
            if (table.DataSet.Relations["ListObservationViewOption*RelObservationViewOptionProvider.ObservationViewOptionUid"] == null)
            {
                if (table.DataSet.Tables.Contains("RelObservationViewOptionProvider"))
                {
                    r0 = table.DataSet.Relations.Add("ListObservationViewOption*RelObservationViewOptionProvider.ObservationViewOptionUid", table.DataSet.Tables["ListObservationViewOption"].Columns["ObservationViewOptionUid"], table.DataSet.Tables["RelObservationViewOptionProvider"].Columns["ObservationViewOptionUid"]);
                    r0.ChildKeyConstraint.UpdateRule = Rule.None;
                    r0.ChildKeyConstraint.DeleteRule = Rule.Cascade;
                }
            }
            if (table.DataSet.Relations["ListObservationViewOption*RelObservationViewOptionResultStatus.ObservationViewOptionUid"] == null)
            {
                if (table.DataSet.Tables.Contains("RelObservationViewOptionResultStatus"))
                {
                    r0 = table.DataSet.Relations.Add("ListObservationViewOption*RelObservationViewOptionResultStatus.ObservationViewOptionUid", table.DataSet.Tables["ListObservationViewOption"].Columns["ObservationViewOptionUid"], table.DataSet.Tables["RelObservationViewOptionResultStatus"].Columns["ObservationViewOptionUid"]);
                    r0.ChildKeyConstraint.UpdateRule = Rule.None;
                    r0.ChildKeyConstraint.DeleteRule = Rule.Cascade;
                }
            }
        }

        /// <summary>
        /// Does a linear search with ordinal, case-sensitive string equality. Example: "Name"
        /// returns true, while "name", an empty string or null return false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach(string s in columns)
            {
                if (s == propName) return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true for exactly five columns: the key, Inactive, Name, UserDefined and
        /// LastModifiedDate. Any other name returns false, including null and unknown names.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch(propName)
            {
                case "ObservationViewOptionUid" :
                    return true;
                case "Inactive" :
                    return true;
                case "Name" :
                    return true;
                case "UserDefined" :
                    return true;
                case "LastModifiedDate" :
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The switch has no cases, so every name, known or not, yields false.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            switch(propName)
            {
            }
            return false;
        }

        /// <summary>
        /// Returns false for every name, which agrees with the empty largeProperties array.
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
            switch(propName)
            {
            }
            return false;
        }

        /// <summary>
        /// Only the two string columns have a size: 25 for ExternalID and 100 for Name. Every other
        /// name, whether numeric, Guid, date or unknown, gets -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch(propName)
            {
                case "ExternalID" :
                    return 25;
                case "Name" :
                    return 100;
            }
            return -1;
        }

        /// <summary>
        /// No column has a scale, so every name yields -1.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch(propName)
            {
            }
            return -1;
        }

        /// <summary>
        /// The precision is the number of decimal digits the SQL type can hold. SMALLINT goes up to
        /// 32767, which is 5 digits. INTEGER goes up to 2147483647, which is 10 digits. TINYINT
        /// goes up to 255, which is 3 digits. Non-numeric and unknown names get -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch(propName)
            {
                case "UrgentTypeID" :
                    return 5;
                case "WithinNum" :
                    return 10;
                case "WithinUnitID" :
                    return 10;
                case "LinkedWithinNum" :
                    return 10;
                case "LinkedWithinUnitID" :
                    return 10;
                case "UserDefined" :
                    return 3;
            }
            return -1;
        }

        /// <summary>
        /// LastModifiedDate is the only DateTime column, but every name, listed or not, yields
        /// DateTimeBehavior.None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch(propName)
            {
                case "LastModifiedDate" :
                    return DateTimeBehavior.None;
            }
            return DateTimeBehavior.None;
        }

        /// <summary>
        /// Gives the SQL type of each of the twelve columns. Unlike GetPropertyType, an unknown
        /// name throws ApplicationException instead of falling back. A null name matches no case
        /// and also throws, with a message that ends after "property ".
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch(propName)
            {
                case "ObservationViewOptionUid" :
                    return "UNIQUEIDENTIFIER";
                case "ExternalID" :
                    return "VARCHAR";
                case "Inactive" :
                    return "BIT";
                case "Name" :
                    return "VARCHAR";
                case "UrgentTypeID" :
                    return "SMALLINT";
                case "WithinNum" :
                    return "INTEGER";
                case "WithinUnitID" :
                    return "INTEGER";
                case "LinkedWithinNum" :
                    return "INTEGER";
                case "LinkedWithinUnitID" :
                    return "INTEGER";
                case "UserDefined" :
                    return "TINYINT";
                case "LastModifiedByUid" :
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate" :
                    return "DATETIME";
            }
            throw new ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// Gives the .NET type that WriteBasicSchema uses for each column; names outside the twelve
        /// are passed to the base class.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch(propName)
            {
                case "ObservationViewOptionUid" :
                    return typeof(Guid);
                case "ExternalID" :
                    return typeof(String);
                case "Inactive" :
                    return typeof(Boolean);
                case "Name" :
                    return typeof(String);
                case "UrgentTypeID" :
                    return typeof(Int16);
                case "WithinNum" :
                    return typeof(Int32);
                case "WithinUnitID" :
                    return typeof(Int32);
                case "LinkedWithinNum" :
                    return typeof(Int32);
                case "LinkedWithinUnitID" :
                    return typeof(Int32);
                case "UserDefined" :
                    return typeof(Int16);
                case "LastModifiedByUid" :
                    return typeof(Guid);
                case "LastModifiedDate" :
                    return typeof(DateTime);
            }
            return base.GetPropertyType(propName);
        }

        /// <summary>
        /// The switch has no cases, so every name yields null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch(propName)
            {
            }
            return null;
        }

        /// <summary>
        /// Throws ApplicationException for every name, the twelve mapped columns included; callers
        /// must not rely on it for this map.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// There is one key column; it must match the primary key set in WriteBasicSchema and the
        /// column used in every relation.
        /// </summary>
        private static readonly string[] pkcolumns = { "ObservationViewOptionUid" };
        /// <summary>
        /// The order matches the order in which WriteBasicSchema adds the columns, and HasColumn
        /// searches this array.
        /// </summary>
        private static readonly string[] columns = { "ObservationViewOptionUid", "ExternalID", "Inactive", "Name", "UrgentTypeID", "WithinNum", "WithinUnitID", "LinkedWithinNum", "LinkedWithinUnitID", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
        /// <summary>
        /// Holds the same twelve names in the same order as columns.
        /// </summary>
        private static readonly string[] attributes = { "ObservationViewOptionUid", "ExternalID", "Inactive", "Name", "UrgentTypeID", "WithinNum", "WithinUnitID", "LinkedWithinNum", "LinkedWithinUnitID", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
        /// <summary>
        /// Each name is a key in the dictionary that GetRelationInfos builds, listed in the same
        /// order.
        /// </summary>
        private static readonly string[] relations = { "RelObservationViewOptionAttachmentTypeObservationViewOption", "RelObservationViewOptionDefaultProviderObservationViewOption", "RelObservationViewOptionLaboratoryObservationViewOption", "RelObservationViewOptionObservationObservationViewOption", "RelObservationViewOptionObservationGroupObservationViewOption", "RelObservationViewOptionProviderObservationViewOption", "RelObservationViewOptionResultStatusObservationViewOption" };
        /// <summary>
        /// The empty array that UniqueIndexes returns.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[0];
        private static readonly string[] largeProperties = new string[0];

        // meant for user use in mapping files
        private static readonly StringDictionary extendedProperties = new StringDictionary();

        // Set this to a dictionary keyed by values of the class map columns, containing Types for classmaps.
        private static readonly IDictionary<object, Type> classMaps = null;
    }
}
