/*
 * Maps rule measure description rows onto entity objects for the Neo framework.
 * RuleMeasureDescriptionMap defines the schema: six columns, a single Guid primary key, four
 * nullable string columns, and a flag marking the table as a view. RuleMeasureDescriptionBase
 * reads each value from its DataRow by column name, and its GetProperty and IsDBNullValue turn
 * DBNull into null or true. RuleMeasureDescriptionFactory fetches or reloads objects by Guid,
 * qualifier, stored procedure or all at once. RuleMeasureDescriptionRelation copies a relation's
 * members into new lists that are read-only or sorted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Neo.Framework;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Entity base whose six properties each read one column of the wrapped DataRow by name. No
    /// setters are declared here, so values come from loaded rows.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RuleMeasureDescriptionBase : EntityObject<RuleMeasureDescription>
    {
        public RuleMeasureDescriptionBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        { 
            var x = IsCreated;
        }

        /// <summary>
        /// Primary key column. It is one of the two properties that IsRequired and IsComplete treat
        /// as mandatory.
        /// </summary>
        public virtual System.Guid RuleMeasureUid {
            get { return this.GetRowValue<System.Guid>("RuleMeasureUid", false); }
        }
        /// <summary>
        /// Second mandatory Guid. WriteBasicSchema leaves its AllowDBNull at the DataColumn
        /// default, so a row can still hold DBNull here; IsComplete detects that case.
        /// </summary>
        public virtual System.Guid DocumentBatchUid {
            get { return this.GetRowValue<System.Guid>("DocumentBatchUid", false); }
        }
        /// <summary>
        /// Description and the three string properties after it may be DBNull in the row.
        /// GetProperty checks DBNull before calling these getters, so it returns null instead of
        /// whatever GetRowValue yields for DBNull.
        /// </summary>
        public virtual string Description {
            get { return this.GetRowValue<string>("Description", false); }
        }
        public virtual string Name {
            get { return this.GetRowValue<string>("Name", false); }
        }
        public virtual string Cat1_Configuration {
            get { return this.GetRowValue<string>("Cat1_Configuration", false); }
        }
        public virtual string Cat3_Configuration {
            get { return this.GetRowValue<string>("Cat3_Configuration", false); }
        }

        /// <summary>
        /// The check runs inside PerformUsingReadLock on the context's EntityObjectLock, keyed by
        /// emap.TableName, so the row is read while that lock is held. Names outside the switch
        /// fall through to false, so an unknown property is reported as not null rather than
        /// raising an error.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        { 
            return EntityObjectLockExtension.PerformUsingReadLock<bool>(this.Context.EntityObjectLock,emap.TableName
                ,     () => 
                {
                    switch (propName)
                    {
                        case "RuleMeasureUid":
                        {
                            return base.Row["RuleMeasureUid"] == DBNull.Value;
                        }
                        case "DocumentBatchUid":
                        {
                            return base.Row["DocumentBatchUid"] == DBNull.Value;
                        }
                        case "Description":
                        {
                            return base.Row["Description"] == DBNull.Value;
                        }
                        case "Name":
                        {
                            return base.Row["Name"] == DBNull.Value;
                        }
                        case "Cat1_Configuration":
                        {
                            return base.Row["Cat1_Configuration"] == DBNull.Value;
                        }
                        case "Cat3_Configuration":
                        {
                            return base.Row["Cat3_Configuration"] == DBNull.Value;
                        }
                    }

                    return false;
                }
            );
        }

        /// <summary>
        /// True only when both Guid columns hold values. The nullable strings do not count.
        /// Example: RuleMeasureUid set and DocumentBatchUid DBNull gives false.
        /// </summary>
        public override bool IsComplete {
            get { return base.Row["RuleMeasureUid"] != DBNull.Value && base.Row["DocumentBatchUid"] != DBNull.Value
            ;}
        }

        /// <summary>
        /// The two Guid properties are returned through their getters without a DBNull check. The
        /// four strings return null on DBNull. Any other name goes to base.GetProperty.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "RuleMeasureUid": 
                    return RuleMeasureUid;
                case "DocumentBatchUid": 
                    return DocumentBatchUid;
                case "Description": 
                {
                    if(base.Row["Description"] == DBNull.Value)
                        return null;
                    return Description;
                }
                case "Name": 
                {
                    if(base.Row["Name"] == DBNull.Value)
                        return null;
                    return Name;
                }
                case "Cat1_Configuration": 
                {
                    if(base.Row["Cat1_Configuration"] == DBNull.Value)
                        return null;
                    return Cat1_Configuration;
                }
                case "Cat3_Configuration": 
                {
                    if(base.Row["Cat3_Configuration"] == DBNull.Value)
                        return null;
                    return Cat3_Configuration;
                }
            }
            return base.GetProperty(propName);
        }
    }

    /// <summary>
    /// Typed wrapper over ObjectRelationBase for the relation named aRelation on the owning entity
    /// eo. Its list methods each build a fresh list, so callers never share one result.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RuleMeasureDescriptionRelation : ObjectRelationBase<RuleMeasureDescription>
    {        
        public RuleMeasureDescriptionRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }
        /// <summary>
        /// Passes the System.Data.Rule values for update and delete through to the base relation.
        /// </summary>
        public RuleMeasureDescriptionRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Creates an empty typed list through EntityMapFactory, then CopyToListAndMakeReadOnly
        /// fills and locks it. Each call returns a new list.
        /// </summary>
        public Neo.Core.IEntityObjectList<RuleMeasureDescription> GetReadOnlyList()
        {
            Neo.Core.IEntityObjectList<RuleMeasureDescription> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RuleMeasureDescription>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Sorts the copied members by one property name in the given direction.
        /// </summary>
        public Neo.Core.IEntityObjectList<RuleMeasureDescription> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<RuleMeasureDescription> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RuleMeasureDescription>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Same as above, but orders by several property names.
        /// </summary>
        public Neo.Core.IEntityObjectList<RuleMeasureDescription> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<RuleMeasureDescription> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RuleMeasureDescription>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Ordering here comes from the supplied non-generic IComparer rather than from property
        /// names.
        /// </summary>
        public Neo.Core.IEntityObjectList<RuleMeasureDescription> GetSortedList(System.Collections.IComparer comparer)
        {
            Neo.Core.IEntityObjectList<RuleMeasureDescription> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RuleMeasureDescription>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// The explicit cast means a base result of any other list type raises
        /// InvalidCastException.
        /// </summary>
        public Neo.Core.IEntityObjectList<RuleMeasureDescription> Find(string qualifierFormat, params object[] parameters)
        {
            return (Neo.Core.IEntityObjectList<RuleMeasureDescription>)base.Find(qualifierFormat, parameters);
        }
    }
    /// <summary>
    /// Typed entry point for loading RuleMeasureDescription objects through the given
    /// ObjectContext.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RuleMeasureDescriptionFactory : ObjectFactoryView<RuleMeasureDescription>
    {
        public RuleMeasureDescriptionFactory(Neo.Core.ObjectContext context) : base(context) { }

        /// <summary>
        /// Delegates to ReloadObject, not FindObject. The single Guid argument lines up with the
        /// map's one-column Guid key.
        /// </summary>
        public RuleMeasureDescription ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(arg0);
        } 

        public RuleMeasureDescription FindObject(System.Guid arg0)
        {
            return base.FindObject(arg0);
        } 

        public IEntityObjectList<RuleMeasureDescription> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Builds a Qualifier from the format string and parameters, then routes through the
        /// Find(Qualifier) overload, so both paths share the same base query.
        /// </summary>
        public IEntityObjectList<RuleMeasureDescription> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return Find(q);
        }

        /// <summary>
        /// Runs the named stored procedure through FindStoredProcedure and casts the result to the
        /// typed list.
        /// </summary>
        public IEntityObjectList<RuleMeasureDescription> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<RuleMeasureDescription>) base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<RuleMeasureDescription> FindAllObjects()
        {
            return (IEntityObjectList<RuleMeasureDescription>) base.FindAllObjects();
        }

        /// <summary>
        /// Goes to the context's ReplaceEntityList directly instead of through a factory base
        /// method.
        /// </summary>
        public IEntityObjectList<RuleMeasureDescription> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<RuleMeasureDescription>) base.Context.ReplaceEntityList(sSPName, args);
        }    
    }
    /// <summary>
    /// Static metadata for the view. The schema, column lists and per-property answers below must
    /// stay in step with the six properties of RuleMeasureDescriptionBase.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RuleMeasureDescriptionMap : EntityMap
    {
        /// <summary>
        /// A null input yields an empty list rather than an exception.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<RuleMeasureDescription> eList = new EntityObjectList<RuleMeasureDescription>();
            if (list != null)
                eList.AddRange(list);
            return eList;
        }

        public override System.Type ObjectType
        {
            get
            {
                return typeof(RuleMeasureDescription);
            }
        }

        public override System.Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<RuleMeasureDescription>);
            }
        }

        /// <summary>
        /// The name also passed as the lock key in IsDBNullValue, if emap is this map.
        /// </summary>
        public override string TableName
        {
            get
            {
                return "RuleMeasureDescription";
            }
        }

        public override string[] PrimaryKeyColumns 
        {
            get
            {
                return pkcolumns;
            }
        }

        public override string[] Columns
        {
            get
            {
                return columns;
            }
        }

        public override string[] Attributes
        {
            get
            {
                return attributes;
            }
        }

        public override string[] Relations
        {
            get
            {
                return relations;
            }
        }

        public override string[] LargeProperties{
            get
            {
                return largeProperties;
            }
        }

        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }

        /// <summary>
        /// The only flag here that returns true. UDF view and all three custom insert, update and
        /// delete commands report false.
        /// </summary>
        public override bool IsView
        {
            get
            {
                return true;
            }
        }

        public override bool IsUDFView
        {
            get
            {
                return false;
            }
        }

        public override bool CustomUpdateCommand
        {
            get
            {
                return false;
            }
        }
        public override bool CustomInsertCommand
        {
            get
            {
                return false;
            }
        }
        public override bool CustomDeleteCommand
        {
            get
            {
                return false;
            }
        }

        public override string DatabaseSuffix
        {
            get { return "";}
        }

        public override string ClassMapColumn
        {
            get
            {
                return null;
            }
        }

        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }

        /// <summary>
        /// No unique indexes are declared, so the empty switch returns null for every name.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            switch (uniqueIndex)
            {
            }
            return null;
        }

        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        /// <summary>
        /// A new empty Hashtable on each call, consistent with the empty relations array.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            System.Collections.IDictionary relations = new System.Collections.Hashtable(0);
            return  relations;
        }

        /// <summary>
        /// Key setup is handed to NewGuidPkInitializer, matching the Guid type of the single key
        /// column.
        /// </summary>
        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }        

        /// <summary>
        /// Column order and CLR types here match columns and GetPropertyType. The four string
        /// columns allow DBNull explicitly. Assigning PrimaryKey also makes RuleMeasureUid unique
        /// and non-null in ADO.NET, on top of the Unique flag set earlier.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            DataColumn column;
            column = table.Columns.Add("RuleMeasureUid", typeof(Guid));
            column.Unique = true;
            column = table.Columns.Add("DocumentBatchUid", typeof(Guid));
            column = table.Columns.Add("Description", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("Name", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("Cat1_Configuration", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("Cat3_Configuration", typeof(string));
            column.AllowDBNull = true;

            DataColumn[] pk = new DataColumn[1];
            pk[0] = table.Columns["RuleMeasureUid"];
            table.PrimaryKey = pk;
        }

        /// <summary>
        /// Linear, case-sensitive scan of the columns array. "Name" matches, but "name" returns
        /// false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach(string s in columns)
                if(s == propName)
                    return true;
            return false;
        }

        /// <summary>
        /// Exactly the two Guid columns are required; every other name, known or not, returns
        /// false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "RuleMeasureUid":
                    return true;
                case "DocumentBatchUid":
                    return true;
            }
            return false;
        }

        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
            }
            return false;
        }

        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
            }
            return false;
        }

        /// <summary>
        /// Name is the only property with a size, 100. Every other name, known or not, gets -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)  
            {
                case "Name":  return 100;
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
        /// Database type names for each column. Cat1_Configuration and Cat3_Configuration are typed
        /// XML here while GetPropertyType reports string. Unlike GetPropertyType, an unknown name
        /// raises ApplicationException here instead of falling back to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)  
            {
                case "RuleMeasureUid": return "UNIQUEIDENTIFIER";
                case "DocumentBatchUid": return "UNIQUEIDENTIFIER";
                case "Description": return "LONGVARCHAR";
                case "Name": return "VARCHAR";
                case "Cat1_Configuration": return "XML";
                case "Cat3_Configuration": return "XML";
            }
            throw new System.ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// Must agree with the DataColumn types in WriteBasicSchema. Unknown names are passed to
        /// the base implementation.
        /// </summary>
        public override System.Type GetPropertyType(string propName)
        {
            switch (propName)  
            {
                case "RuleMeasureUid": return typeof(Guid);
                case "DocumentBatchUid": return typeof(Guid);
                case "Description": return typeof(string);
                case "Name": return typeof(string);
                case "Cat1_Configuration": return typeof(string);
                case "Cat3_Configuration": return typeof(string);
            }
            return base.GetPropertyType(propName);
        }

        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)  
            {
            }
            return null;
        }

        /// <summary>
        /// The switch is empty, so this raises ApplicationException for any name, including the two
        /// XML-typed columns.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)  
            {
            }
            throw new System.ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// Single key column, the same one WriteBasicSchema sets as the table's PrimaryKey.
        /// </summary>
        private static readonly string[] pkcolumns = { "RuleMeasureUid" };

        /// <summary>
        /// columns and attributes list the same six names in the same order. HasColumn searches
        /// this array.
        /// </summary>
        private static readonly string[] columns = {
            "RuleMeasureUid","DocumentBatchUid","Description","Name",
            "Cat1_Configuration","Cat3_Configuration" };

        private static readonly string[] attributes = {
            "RuleMeasureUid","DocumentBatchUid","Description","Name",
            "Cat1_Configuration","Cat3_Configuration" };

        private static readonly string[] relations =
            {
            };
        private static readonly string[] uniqueindexes = {};

        private static readonly string[] largeProperties =
            {
            };

        /// <summary>
        /// One static instance shared by every map object, returned directly by ExtendedProperties.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = 
            new System.Collections.Specialized.StringDictionary();

        /// <summary>
        /// Null, matching ClassMapColumn returning null.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

    }
}
