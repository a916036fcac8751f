/*
 * Exposes a read-only database view that holds one row per account period, with the earliest
 * superbill service start date and the latest service end date. Three types cooperate. The
 * relation type gives an owning entity typed read-only and sorted copies of its related rows. The
 * factory looks rows up by their single Guid key, by qualifier or through stored procedures, and
 * casts each untyped base result to the typed list. The map supplies the metadata the framework
 * reads to build and query rows: the view name, the key, three columns, SQL type names,
 * nullability and an empty relation set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
#pragma warning disable 1591

using System.Data;
using Neo.Framework;
using Neo.Core.Util;
using System.Xml.Serialization;
using System.Collections.Specialized;
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Use ViewAccountPeriodSuperbillServiceDateRangeRelation to define relationships to ViewAccountPeriodSuperbillServiceDateRange.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewAccountPeriodSuperbillServiceDateRangeRelation : ObjectRelationBase<ViewAccountPeriodSuperbillServiceDateRange>
    {
        /// <summary>
        /// Passes the owning entity and the relation name to the base relation unchanged; this
        /// overload sets no explicit update or delete rules.
        /// </summary>
        public ViewAccountPeriodSuperbillServiceDateRangeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }
        /// <summary>
        /// Lets the caller supply the System.Data.Rule values for update and delete, which the base
        /// relation receives as given.
        /// </summary>
        public ViewAccountPeriodSuperbillServiceDateRangeRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }
        /// <summary> Gets a list of ViewAccountPeriodSuperbillServiceDateRange as read-only.</summary>
        public IEntityObjectList<ViewAccountPeriodSuperbillServiceDateRange> GetReadOnlyList()
        {
            // Creates the empty target list through the context's entity map factory, so its
            // concrete type is the one the map registers, then fills it from the relation and
            // locks it against changes.
            IEntityObjectList<ViewAccountPeriodSuperbillServiceDateRange> newlist = ObjectContext.EntityMapFactory.CreateEntityList<ViewAccountPeriodSuperbillServiceDateRange>();
            CopyToListAndMakeReadOnly(newlist);
            return newlist;
        }
        /// <summary>
        /// Sorts on one property name in the given direction. The result is a new list, so the
        /// relation's own order is left alone.
        /// </summary>
        public IEntityObjectList<ViewAccountPeriodSuperbillServiceDateRange> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewAccountPeriodSuperbillServiceDateRange> newlist = ObjectContext.EntityMapFactory.CreateEntityList<ViewAccountPeriodSuperbillServiceDateRange>();
            CopyToListAndSort(newlist, propName, dir);
            return newlist;
        }
        /// <summary>
        /// Multi-key sort: the property names are passed together with one direction that applies
        /// to all of them.
        /// </summary>
        public IEntityObjectList<ViewAccountPeriodSuperbillServiceDateRange> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewAccountPeriodSuperbillServiceDateRange> newlist = ObjectContext.EntityMapFactory.CreateEntityList<ViewAccountPeriodSuperbillServiceDateRange>();
            CopyToListAndSort(newlist, propertyNames, dir);
            return newlist;
        }
        /// <summary>
        /// Sorting is delegated wholly to the supplied non-generic IComparer, which receives the
        /// entity objects themselves.
        /// </summary>
        public IEntityObjectList<ViewAccountPeriodSuperbillServiceDateRange> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ViewAccountPeriodSuperbillServiceDateRange> newlist = ObjectContext.EntityMapFactory.CreateEntityList<ViewAccountPeriodSuperbillServiceDateRange>();
            CopyToListAndSort(newlist, comparer);
            return newlist;
        }
        public IEntityObjectList<ViewAccountPeriodSuperbillServiceDateRange> Find(string qualifierFormat, params object[] parameters)
        {
            // The base Find returns an untyped list. The cast throws InvalidCastException if that
            // list does not implement the typed interface.
            return (IEntityObjectList<ViewAccountPeriodSuperbillServiceDateRange>)base.Find(qualifierFormat, parameters);
        }
    }
    /// <summary>
    /// Use the ViewAccountPeriodSuperbillServiceDateRangeFactory to find ViewAccountPeriodSuperbillServiceDateRange objects.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewAccountPeriodSuperbillServiceDateRangeFactory : ObjectFactoryView<ViewAccountPeriodSuperbillServiceDateRange>
    {
        public ViewAccountPeriodSuperbillServiceDateRangeFactory(ObjectContext context) : base(context)
        {
        }
        /// <summary>
        /// Forces a fresh load of one row. The key array holds only the Guid because pkcolumns
        /// names one column, AccountPeriodUid.
        /// </summary>
        public ViewAccountPeriodSuperbillServiceDateRange ReplaceObject(System.Guid arg0)
        {
            return (ViewAccountPeriodSuperbillServiceDateRange)ReloadObject(new object[] { arg0 });
        }
        public ViewAccountPeriodSuperbillServiceDateRange FindObject(System.Guid arg0)
        {
            // This does not call itself: an object[] argument cannot convert to Guid, so overload
            // resolution picks the inherited FindObject(object[]).
            return (ViewAccountPeriodSuperbillServiceDateRange)FindObject(new object[] { arg0 });
        }
        public Neo.Core.IEntityObjectList<ViewAccountPeriodSuperbillServiceDateRange> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }
        public IEntityObjectList<ViewAccountPeriodSuperbillServiceDateRange> Find(string qualifierFormat, params object[] parameters)
        {
            // Builds a Qualifier from the format string and its positional parameters, then runs
            // the same query path as Find(Qualifier).
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        public IEntityObjectList<ViewAccountPeriodSuperbillServiceDateRange> FetchEntityList(string sSPName, params object[] args)
        {
            // Runs the named stored procedure with args in the order given and casts the untyped
            // result to the typed list.
            return (IEntityObjectList<ViewAccountPeriodSuperbillServiceDateRange>)FindStoredProcedure(sSPName, args);
        }
        public IEntityObjectList<ViewAccountPeriodSuperbillServiceDateRange> FindAllObjects()
        {
            return (IEntityObjectList<ViewAccountPeriodSuperbillServiceDateRange>)base.FindAllObjects();
        }
        public IEntityObjectList<ViewAccountPeriodSuperbillServiceDateRange> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the ObjectContext instead of the factory's own lookup methods, passing
            // the procedure name and arguments straight on.
            return (IEntityObjectList<ViewAccountPeriodSuperbillServiceDateRange>)Context.ReplaceEntityList(sSPName, args);
        }
    }
    /// <summary>
    /// Use ViewAccountPeriodSuperbillServiceDateRangeMap to access metadata about ViewAccountPeriodSuperbillServiceDateRange.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewAccountPeriodSuperbillServiceDateRangeMap : EntityMap
    {
        /// <summary>
        /// Builds a typed list from any sequence of entities. A null input gives an empty list
        /// instead of an exception.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ViewAccountPeriodSuperbillServiceDateRange> newlist = new EntityObjectList<ViewAccountPeriodSuperbillServiceDateRange>();
            if (list != null)
            {
                newlist.AddRange(list);
            }
            // The double cast turns the concrete generic list into the typed interface first and
            // then into the non-generic interface the override must return.
            return (IEntityObjectList)(IEntityObjectList<ViewAccountPeriodSuperbillServiceDateRange>)newlist;
        }
        public override Type ObjectType { get { return typeof(ViewAccountPeriodSuperbillServiceDateRange); } }
        public override Type ObjectTypeList { get { return typeof(EntityObjectList<ViewAccountPeriodSuperbillServiceDateRange>); } }
        public override string TableName { get { return "ViewAccountPeriodSuperbillServiceDateRange"; } }
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        public override string[] Columns { get { return columns; } }
        public override string[] Attributes { get { return attributes; } }
        public override string[] Relations { get { return relations; } }
        public override string[] LargeProperties { get { return largeProperties; } }
        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps; } }
        /// <summary>
        /// The map reports a plain view and not a user-defined-function view. The insert, update
        /// and delete flags below all report no custom commands.
        /// </summary>
        public override bool IsView { get { return true; } }
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return ""; } }
        public override string ClassMapColumn { get { return null; } }
        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        /// <summary>
        /// Returns null for any index name, which matches the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }
        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }
        }
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            // An empty table, with initial capacity 0, because the view declares no relations;
            // this agrees with the empty relations array.
            System.Collections.IDictionary ht = new System.Collections.Hashtable(0);
            return ht;
        }
        public override IPkInitializer GetPkInitializer()
        {
            // Hands out a Guid-generating key initializer, which fits the single Guid key column.
            return new Neo.Framework.NewGuidPkInitializer();
        }
        /// <summary>
        /// Builds the in-memory DataTable shape. AccountPeriodUid is unique and becomes the primary
        /// key, and both date columns accept DBNull. These columns are typed DateTime, while
        /// GetPropertyType reports NeoDate for the same properties.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            DataColumn col;
            col = table.Columns.Add("AccountPeriodUid", typeof(System.Guid));
            col.Unique = true;
            col = table.Columns.Add("MinSuperbillServiceDateStart", typeof(System.DateTime));
            col.AllowDBNull = true;
            col = table.Columns.Add("MaxSuperbillServiceDateEnd", typeof(System.DateTime));
            col.AllowDBNull = true;
            table.PrimaryKey = new DataColumn[] { table.Columns["AccountPeriodUid"] };
        }
        /// <summary>
        /// Linear scan using case-sensitive string equality. For example, "AccountPeriodUid"
        /// returns true and "accountperioduid" returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string str in columns)
            {
                if (str == propName)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Only the key column is required. Either date may be missing, which matches AllowDBNull
        /// in WriteBasicSchema.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "AccountPeriodUid": 
                    return true;
                default: 
                    return false;
            }
        }
        /// <summary>
        /// Each switch from here down to GetPropertyDateTimeBehavior has only a default branch. So
        /// no property is hidden or large, size, scale and precision are all -1, and date behavior
        /// is None for every name.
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
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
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
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                default: 
                    return -1;
            }
        }
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                default: 
                    return DateTimeBehavior.None;
            }
        }
        /// <summary>
        /// Returns the SQL type name for each of the three columns. Any other name throws
        /// ApplicationException, whereas GetPropertyType defers to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "AccountPeriodUid": 
                    return "UNIQUEIDENTIFIER";
                case "MinSuperbillServiceDateStart": 
                    return "DATE";
                case "MaxSuperbillServiceDateEnd": 
                    return "DATE";
                default: 
                    throw new System.ApplicationException("Unable to find property " + propName);
            }
        }
        /// <summary>
        /// Both dates are reported as NeoDate and the key as Guid. Names not listed here are
        /// resolved by the base EntityMap.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "AccountPeriodUid": 
                    return typeof(System.Guid);
                case "MinSuperbillServiceDateStart": 
                    return typeof(NeoDate);
                case "MaxSuperbillServiceDateEnd": 
                    return typeof(NeoDate);
                default: 
                    return base.GetPropertyType(propName);
            }
        }
        /// <summary>
        /// Returns null for every name, since the view has no relations.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                default: 
                    return null;
            }
        }
        public override string GetXmlPropertyRootName(string propName)
        {
            // Throws for every property name, including the three real columns.
            throw new System.ApplicationException("Unable to find property " + propName);
        }
        /// <summary>
        /// The key array must list the same column that WriteBasicSchema sets as table.PrimaryKey.
        /// </summary>
        private static readonly string[] pkcolumns = {"AccountPeriodUid"};
        /// <summary>
        /// Columns and attributes list the same three names. HasColumn checks against this array.
        /// </summary>
        private static readonly string[] columns = {"AccountPeriodUid", "MinSuperbillServiceDateStart", "MaxSuperbillServiceDateEnd"};
        private static readonly string[] attributes = {"AccountPeriodUid", "MinSuperbillServiceDateStart", "MaxSuperbillServiceDateEnd"};
        private static readonly string[] relations = {};
        private static readonly string[] uniqueindexes = {};
        private static readonly string[] largeProperties = {};
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null, together with the null ClassMapColumn, so there is no mapping from a column value
        /// to a subclass.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
    }
}
#pragma warning restore 1591
