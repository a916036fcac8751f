/*
 * Maps the read-only ViewInsuranceLevelNameForStatusChange view onto an entity object. The entity
 * base class reads typed values out of a DataRow, the relation and factory classes return typed
 * lists and single objects, and the map class describes the view's columns, key, SQL types and
 * sizes to the framework. Each column name is repeated as a string literal in every class. Adding
 * or renaming a column therefore means editing the accessors, IsDBNullValue, GetProperty,
 * WriteBasicSchema, the columns and attributes arrays and each per-property switch together. The
 * single key is the Guid InsuranceLevelNameUid, which the factory's lookups wrap in a one-element
 * array.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ViewInsuranceLevelNameForStatusChangeBase : Neo.Framework.EntityObject<ViewInsuranceLevelNameForStatusChange>
	{
        /// <summary>
        /// Wraps an existing DataRow owned by the given context; the entity holds no state of its
        /// own beyond what the base keeps, so every property reads the row on each call.
        /// </summary>
        public ViewInsuranceLevelNameForStatusChangeBase(DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
            if (IsCreated) { }
        }
        public virtual Guid InsuranceLevelNameUid
        {
            get
            {
                return GetRowValue<Guid>("InsuranceLevelNameUid", false);
            }
        }

        public virtual Int32 InsuranceLevel
        {
            get
            {
                return GetRowValue<Int32>("InsuranceLevel", true);
            }
        }

        public virtual String InsuranceLevelName
        {
            get
            {
                return GetRowValue<String>("InsuranceLevelName", true);
            }
        }

        public virtual Boolean Inactive
        {
            get
            {
                return GetRowValue<Boolean>("Inactive", true);
            }
        }

        public virtual Int16 UserDefined
        {
            get
            {
                return GetRowValue<Int16>("UserDefined", true);
            }
        }

        public virtual Guid LastModifiedByUid
        {
            get
            {
                return GetRowValue<Guid>("LastModifiedByUid", false);
            }
        }

        /// <summary>
        /// Returns the stored value converted to local time, except that DateTime.MinValue is
        /// passed through unchanged as a "no date" value. For example, a value whose Kind is Utc or
        /// Unspecified is treated as UTC and shifted by the machine's offset, so 12:00 becomes
        /// 14:00 on a UTC+2 host.
        /// </summary>
        public virtual DateTime LastModifiedDate
        {
            get
            {
                DateTime d = GetRowValue<DateTime>("LastModifiedDate", true);
                return (DateTime.MinValue == d ? d : d.ToLocalTime());
            }
        }
        
        public virtual Int32 DisplayOrder
        {
            get
            {
                return GetRowValue<Int32>("DisplayOrder", false);
            }
        }

        /// <summary>
        /// Nullable view of DisplayOrder for callers that must tell a missing value from a real
        /// one: the raw cell is checked for DBNull first, and only a non-null cell is read through
        /// the typed DisplayOrder property.
        /// </summary>
        public virtual Int32? DisplayOrderNull
        {
            get
            {
                Object o;
                // The check and the read run inside the context's read lock for this table, so the
                // cell cannot change between testing it for DBNull and reading it.
                return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
                {
                            o = Row["DisplayOrder"];
                            return o == DBNull.Value ? null : (Int32?)DisplayOrder;
                });
            }
        }
        /// <summary>
        /// Tests the raw row cell for the named column under the table's read lock. Names are
        /// matched by exact, case-sensitive string comparison, and any name not in the chain
        /// returns false, so a misspelled name reads as "not null" rather than failing.
        /// </summary>
        public override Boolean IsDBNullValue(String propName)
        {
            return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
            {                    return propName == "InsuranceLevelNameUid" ? Row["InsuranceLevelNameUid"] == DBNull.Value :
                    propName == "InsuranceLevel" ? Row["InsuranceLevel"] == DBNull.Value :
                    propName == "InsuranceLevelName" ? Row["InsuranceLevelName"] == DBNull.Value :
                    propName == "Inactive" ? Row["Inactive"] == DBNull.Value :
                    propName == "UserDefined" ? Row["UserDefined"] == DBNull.Value :
                    propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value :
                    propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value :
                    propName == "DisplayOrder" ? Row["DisplayOrder"] == DBNull.Value :
                    false;
            });
        }

        /// <summary>
        /// True when the five columns InsuranceLevelNameUid, InsuranceLevel, InsuranceLevelName,
        /// Inactive and UserDefined all hold values; LastModifiedByUid, LastModifiedDate and
        /// DisplayOrder are not tested here.
        /// </summary>
        public override Boolean IsComplete
        {
            get
            {
                return Row["InsuranceLevelNameUid"] != DBNull.Value
                        && Row["InsuranceLevel"] != DBNull.Value
                        && Row["InsuranceLevelName"] != DBNull.Value
                        && Row["Inactive"] != DBNull.Value
                        && Row["UserDefined"] != DBNull.Value;
            }
        }
	
        /// <summary>
        /// Returns a property by name as a boxed object, with a DBNull cell mapped to null so
        /// callers get null rather than a default value. Names not listed fall through to the base
        /// implementation.
        /// </summary>
        public override Object GetProperty(String propName)
        {
            switch (propName)
            {
                // The two Guid columns are returned through their typed getters without a DBNull
                // test, unlike the other cases.
                case "InsuranceLevelNameUid":
                    return InsuranceLevelNameUid;
                case "InsuranceLevel":
                    return Row["InsuranceLevel"] == DBNull.Value ? null : (Object)InsuranceLevel;
                case "InsuranceLevelName":
                    return Row["InsuranceLevelName"] == DBNull.Value ? null : (Object)InsuranceLevelName;
                case "Inactive":
                    return Row["Inactive"] == DBNull.Value ? null : (Object)Inactive;
                case "UserDefined":
                    return Row["UserDefined"] == DBNull.Value ? null : (Object)UserDefined;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "LastModifiedDate":
                    return Row["LastModifiedDate"] == DBNull.Value ? null : (Object)LastModifiedDate;
                case "DisplayOrder":
                    return Row["DisplayOrder"] == DBNull.Value ? null : (Object)DisplayOrder;
                default:
                    return base.GetProperty(propName);
            }
        }
    }
    /// <summary>
    /// Typed wrapper over a relation whose targets are ViewInsuranceLevelNameForStatusChange
    /// entities; each list method creates an empty typed list from the framework's entity map
    /// factory and lets the base class fill it.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewInsuranceLevelNameForStatusChangeRelation : Neo.Framework.ObjectRelationBase<ViewInsuranceLevelNameForStatusChange>
    {
        public ViewInsuranceLevelNameForStatusChangeRelation(Neo.Core.IEntityObject eo, String aRelation)
            : base(eo, aRelation)
        {
        }
        public ViewInsuranceLevelNameForStatusChangeRelation(Neo.Core.IEntityObject eo, String aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }
        /// <summary>
        /// Copies the related objects into a new list and marks that list read-only, so callers can
        /// inspect the set but not add to or remove from it.
        /// </summary>
        public IEntityObjectList<ViewInsuranceLevelNameForStatusChange> GetReadOnlyList()
        {
            IEntityObjectList<ViewInsuranceLevelNameForStatusChange> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewInsuranceLevelNameForStatusChange>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }
        /// <summary>
        /// Copies the related objects into a new list sorted on one named property in the given
        /// direction; the relation itself is left in its own order.
        /// </summary>
        public IEntityObjectList<ViewInsuranceLevelNameForStatusChange> GetSortedList(String propName, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<ViewInsuranceLevelNameForStatusChange> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewInsuranceLevelNameForStatusChange>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }
        /// <summary>
        /// Same as the single-property overload, but sorts on several property names in turn with
        /// one shared direction.
        /// </summary>
        public IEntityObjectList<ViewInsuranceLevelNameForStatusChange> GetSortedList(String[] propertyNames, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<ViewInsuranceLevelNameForStatusChange> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewInsuranceLevelNameForStatusChange>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        public IEntityObjectList<ViewInsuranceLevelNameForStatusChange> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<ViewInsuranceLevelNameForStatusChange> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewInsuranceLevelNameForStatusChange>();
            CopyToListAndSort(list, comparer);
            return list;
        }
        /// <summary>
        /// Hides the base Find only to cast its untyped result to the typed list interface; the
        /// qualifier format and parameters pass through unchanged.
        /// </summary>
        public new IEntityObjectList<ViewInsuranceLevelNameForStatusChange> Find(String qualifierFormat, params Object[] parameters)
        {
            return (IEntityObjectList<ViewInsuranceLevelNameForStatusChange>)base.Find(qualifierFormat, parameters);
        }
    }
    /// <summary>
    /// Loads ViewInsuranceLevelNameForStatusChange objects into the given context, by key, by
    /// qualifier or through a stored procedure.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewInsuranceLevelNameForStatusChangeFactory : Neo.Framework.ObjectFactoryView<ViewInsuranceLevelNameForStatusChange>
    {
        public ViewInsuranceLevelNameForStatusChangeFactory(Neo.Core.ObjectContext context)
            : base(context)
        {
        }
        /// <summary>
        /// Wraps the Guid key in a one-element array, matching the single primary key column, and
        /// delegates to the base ReloadObject.
        /// </summary>
        public new ViewInsuranceLevelNameForStatusChange ReplaceObject(Guid arg0)
        {
            return base.ReloadObject(new object[] { arg0 });
        }
        /// <summary>
        /// Looks the object up by its Guid key, wrapped in a one-element array to match the
        /// single-column key.
        /// </summary>
        public new ViewInsuranceLevelNameForStatusChange FindObject(Guid arg0)
        {
            return base.FindObject(new object[] { arg0 });
        }
        public new IEntityObjectList<ViewInsuranceLevelNameForStatusChange> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Builds a Qualifier from the format string and its parameters first, then runs the same
        /// query as the Qualifier overload.
        /// </summary>
        public new IEntityObjectList<ViewInsuranceLevelNameForStatusChange> Find(String qualifierFormat, params Object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        /// <summary>
        /// Runs the named stored procedure with the given arguments and casts the returned list to
        /// the typed interface.
        /// </summary>
        public IEntityObjectList<ViewInsuranceLevelNameForStatusChange> FetchEntityList(String sSPName, params Object[] args)
        {
            return (IEntityObjectList<ViewInsuranceLevelNameForStatusChange>)this.FindStoredProcedure(sSPName, args);
        }
        public new IEntityObjectList<ViewInsuranceLevelNameForStatusChange> FindAllObjects()
        {
            return (IEntityObjectList<ViewInsuranceLevelNameForStatusChange>)base.FindAllObjects();
        }
        /// <summary>
        /// Goes through the context rather than this factory's base class, passing the stored
        /// procedure name and arguments straight on.
        /// </summary>
        public IEntityObjectList<ViewInsuranceLevelNameForStatusChange> ReplaceEntityList(String sSPName, params Object[] args)
        {
            return (IEntityObjectList<ViewInsuranceLevelNameForStatusChange>)Context.ReplaceEntityList(sSPName, args);
        }
    }
    /// <summary>
    /// Describes the view to the framework: object and list types, table name, columns, key, and
    /// per-property SQL type, size and precision. IsView is true and there are no relations, unique
    /// indexes or large properties.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewInsuranceLevelNameForStatusChangeMap : Neo.Framework.EntityMap
	{
        /// <summary>
        /// Builds a typed list from any sequence of entities; a null sequence gives an empty list
        /// rather than null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ViewInsuranceLevelNameForStatusChange> result = new EntityObjectList<ViewInsuranceLevelNameForStatusChange>();
            if (list != null)
                result.AddRange(list);
            return result;
        }
        public override Type ObjectType
        {
            get
            {
                return typeof(ViewInsuranceLevelNameForStatusChange);
            }
        }
        public override Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<ViewInsuranceLevelNameForStatusChange>);
            }
        }
        /// <summary>
        /// This name is also the table name the entity passes to the context's read lock.
        /// </summary>
        public override String TableName
        {
            get
            {
                return "ViewInsuranceLevelNameForStatusChange";
            }
        }
        public override String[] PrimaryKeyColumns
        {
            get
            {
                return pkcolumns;
            }
        }
        public override String[] Columns
        {
            get
            {
                return columns;
            }
        }
        public override String[] Attributes
        {
            get
            {
                return attributes;
            }
        }
        public override String[] Relations
        {
            get
            {
                return relations;
            }
        }
        public override String[] LargeProperties
        {
            get
            {
                return largeProperties;
            }
        }
        public override IDictionary<Object, Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }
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
            get
            {
                return "";
            }
        }
        /// <summary>
        /// Returning null means no column selects among subclasses, which matches the null
        /// ClassMaps below.
        /// </summary>
        public override String ClassMapColumn
        {
            get
            {
                return null;
            }
        }

        public override String[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }
        /// <summary>
        /// Returns null for any index name, consistent with the empty uniqueindexes array.
        /// </summary>
        public override String[] GetUniqueIndexColumns(String uniqueIndex)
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

        /// <summary>
        /// An empty table, since the view takes part in no relations.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary ht = new Hashtable(0);
            return ht;
        }

        /// <summary>
        /// Hands out a new NewGuidPkInitializer on each call.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Builds the in-memory DataTable in the same column order as the columns array.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn dc;
            // The Uid column is marked unique and, below, set as the primary key; assigning it as
            // PrimaryKey also makes ADO.NET reject nulls in that column.
            dc = table.Columns.Add("InsuranceLevelNameUid", typeof (Guid));dc.Unique = true;
            dc = table.Columns.Add("InsuranceLevel", typeof (Int32));
            dc = table.Columns.Add("InsuranceLevelName", typeof (String));
            dc = table.Columns.Add("Inactive", typeof (Boolean));
            dc = table.Columns.Add("UserDefined", typeof (Int16));
            // LastModifiedByUid and DisplayOrder are the two columns explicitly marked as nullable
            // here.
            dc = table.Columns.Add("LastModifiedByUid", typeof (Guid));dc.AllowDBNull = true;
            dc = table.Columns.Add("LastModifiedDate", typeof (DateTime));            
            dc = table.Columns.Add("DisplayOrder", typeof (Int32));dc.AllowDBNull = true;
            table.PrimaryKey = new DataColumn[] {table.Columns["InsuranceLevelNameUid"]};
        }
        private static readonly String[] pkcolumns = new String[] {   "InsuranceLevelNameUid"   };
        
        /// <summary>
        /// Used by HasColumn; its order matches WriteBasicSchema.
        /// </summary>
        private static readonly String[] columns = new String[] {  
            "InsuranceLevelNameUid",
            "InsuranceLevel", 
            "InsuranceLevelName", 
            "Inactive", 
            "UserDefined", 
            "LastModifiedByUid", 
            "LastModifiedDate", 
			"DisplayOrder"
                                            
    		};
        private static readonly String[] attributes = new String[] {  
            "InsuranceLevelNameUid", 
            "InsuranceLevel", 
            "InsuranceLevelName", 
            "Inactive", 
            "UserDefined", 
            "LastModifiedByUid", 
            "LastModifiedDate", 
			"DisplayOrder" 
                                              };

        private static readonly String[] relations = new String[] { };
        private static readonly String[] uniqueindexes = new String[] { };        
        private static readonly String[] largeProperties = new String[] { };
        /// <summary>
        /// Linear, case-sensitive search over the eight column names; a name that differs only in
        /// case returns false.
        /// </summary>
        public override Boolean HasColumn(String propName)
        {
            foreach (String s in columns)
            {
                if (s == propName) return true;
            }
            return false;
        }
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        /// <summary>
        /// Null rather than an empty dictionary, so ClassMaps callers receive null.
        /// </summary>
        static readonly IDictionary<Object, Type> classMaps = null;

        /// <summary>
        /// Six properties are required; LastModifiedByUid and DisplayOrder, the two nullable
        /// columns, and any unknown name return false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                    case "InsuranceLevelNameUid":
                    return true;
                    case "InsuranceLevel":
                    return true;
                    case "InsuranceLevelName":
                    return true;
                    case "Inactive":
                    return true;
                    case "UserDefined":
                    return true;
                    case "LastModifiedDate":
                    return true;
                default:
                    return false;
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
        /// Only InsuranceLevelName has a size limit, 10; -1 stands for "no limit given" for every
        /// other name.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
                {
                    case "InsuranceLevelName":
                    return 10;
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
        /// Precision is given for the integer columns only: 10 for the two Int32 columns and 3 for
        /// UserDefined; everything else gets -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                    case "InsuranceLevel":
                    return 10;
                    case "UserDefined":
                    return 3;
                    case "DisplayOrder":
                    return 10;
                default:
                    return -1;
            }
        }
        /// <summary>
        /// Both branches return None, so every property, LastModifiedDate included, gets the same
        /// behavior.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                    case "LastModifiedDate":
                    return DateTimeBehavior.None;
                default:
                    return DateTimeBehavior.None;
            }
        }
        /// <summary>
        /// Maps each property to its database type name; UserDefined is TINYINT here while
        /// GetPropertyType reports Int16 for it.
        /// </summary>
        public override String GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                    case "InsuranceLevelNameUid":
                    return "UNIQUEIDENTIFIER";
                    case "InsuranceLevel":
                    return "INTEGER";
                    case "InsuranceLevelName":
                    return "VARCHAR";
                    case "Inactive":
                    return "BIT";
                    case "UserDefined":
                    return "TINYINT";
                    case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                    case "LastModifiedDate":
                    return "DATETIME";
                    case "DisplayOrder":
                    return "INTEGER";
                // Unknown names throw here, whereas GetPropertyType defers them to the base class.
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                    case "InsuranceLevelNameUid":
                    return typeof(Guid);
                    case "InsuranceLevel":
                    return typeof(Int32);
                    case "InsuranceLevelName":
                    return typeof(String);
                    case "Inactive":
                    return typeof(Boolean);
                    case "UserDefined":
                    return typeof(Int16);
                    case "LastModifiedByUid":
                    return typeof(Guid);
                    case "LastModifiedDate":
                    return typeof(DateTime);
                    case "DisplayOrder":
                    return typeof(Int32);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Returns null for every name, since the view has no relations.
        /// </summary>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                default:
                    return null;
            }
        }
        /// <summary>
        /// Throws for every name; no property of this view has an XML root name.
        /// </summary>
        public override String GetXmlPropertyRootName(String propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }
    }
}
