/*
 * Describes two database views to the Neo entity framework and gives typed read access to their
 * rows. The two map classes give each view's columns, SQL and CLR types, size limits, required
 * flags and primary key, and WriteBasicSchema turns that into a DataTable. The entity base classes
 * wrap one DataRow each and read columns through the context's EntityObjectLock, using their map's
 * TableName as the lock key. The factory and relation classes call their framework base members
 * and cast the untyped results to typed lists. Each map's static arrays and switch statements list
 * the same column names, so a column change has to be made in every one of them.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Neo.Framework;
using Neo.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Maps the VieweRxDirectoryServiceLevel view: five columns with the Guid
    /// eRxIdentificationQualifierUid as the only key, and no relations, unique indexes or large
    /// properties. A new column must be added to columns, attributes, WriteBasicSchema, IsRequired,
    /// GetPropertyMaxSize where sized, GetPropertyTypeName and GetPropertyType, or lookups by that
    /// name fall through to their default branches.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class VieweRxDirectoryServiceLevelMap : EntityMap
    {
        //-----------------------------------------------------------------------------
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // A new typed list is built on every call, so the result can be cast to
            // EntityObjectList<VieweRxDirectoryServiceLevel> and is never shared with another
            // caller.
            EntityObjectList<VieweRxDirectoryServiceLevel> ret = new EntityObjectList<VieweRxDirectoryServiceLevel>();
            // A null source gives back an empty list instead of throwing; a non-null source is
            // copied in its own order, duplicates included.
            if (list != null)
                ret.AddRange(list);
            return ret;
        }

        public override Type ObjectType
        {
            //-----------------------------------------------------------------------------
            get { return typeof(VieweRxDirectoryServiceLevel); }
        }

        public override Type ObjectTypeList
        {
            //-----------------------------------------------------------------------------
            get { return typeof(EntityObjectList<VieweRxDirectoryServiceLevel>); }
        }

        /// <summary>
        /// The entity classes in this document pass their map's TableName as the key to
        /// EntityObjectLock, so this string names the view and also selects which read lock guards
        /// row access.
        /// </summary>
        public override string TableName
        {
            get { return "VieweRxDirectoryServiceLevel"; }
        }

        public override string[] PrimaryKeyColumns
        {
            //-----------------------------------------------------------------------------
            get { return pkcolumns; }
        }

        public override string[] Columns
        {
            //-----------------------------------------------------------------------------
            get { return columns; }
        }

        public override string[] Attributes
        {
            //-----------------------------------------------------------------------------
            get { return attributes; }
        }

        public override string[] Relations
        {
            //-----------------------------------------------------------------------------
            get { return relations; }
        }

        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        public override IDictionary<object, Type> ClassMaps
        {
            //-----------------------------------------------------------------------------
            get { return classMaps; }
        }

        /// <summary>
        /// True marks this mapping as a view rather than a table; the three Custom*Command flags
        /// below are false, so no custom insert, update or delete command is declared for it.
        /// </summary>
        public override bool IsView
        {
            //-----------------------------------------------------------------------------
            get { return true; }
        }

        public override bool IsUDFView
        {
            //-----------------------------------------------------------------------------
            get { return false; }
        }

        public override bool CustomUpdateCommand
        {
            //-----------------------------------------------------------------------------
            get { return false; }
        }

        public override bool CustomInsertCommand
        {
            //-----------------------------------------------------------------------------
            get { return false; }
        }

        public override bool CustomDeleteCommand
        {
            //-----------------------------------------------------------------------------
            get { return false; }
        }

        public override string DatabaseSuffix
        {
            //-----------------------------------------------------------------------------
            get { return ""; }
        }

        /// <summary>
        /// Null here and a null ClassMaps mean no column is named for choosing between subclasses;
        /// every row maps to VieweRxDirectoryServiceLevel.
        /// </summary>
        public override string ClassMapColumn
        {
            //-----------------------------------------------------------------------------
            get { return null; }
        }

        public override string[] UniqueIndexes
        {
            //-----------------------------------------------------------------------------
            get { return uniqueindexes; }
        }

        /// <summary>
        /// Returns null for any index name, matching the empty uniqueindexes array, so callers get
        /// null and not an empty array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            //-----------------------------------------------------------------------------
            return null;
        }

        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            //-----------------------------------------------------------------------------
            get { return extendedProperties; }
        }

        //-----------------------------------------------------------------------------
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            //-----------------------------------------------------------------------------
            System.Collections.IDictionary relationInfos = new System.Collections.Hashtable(0);
            // A new, empty Hashtable is returned on each call; with no entries the view has no
            // relation infos, in line with the empty relations array.
            return relationInfos;
        }

        //-----------------------------------------------------------------------------
        public override IPkInitializer GetPkInitializer()
        {
            //-----------------------------------------------------------------------------
            return new NewGuidPkInitializer();
        }

        //-----------------------------------------------------------------------------
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            //-----------------------------------------------------------------------------
            System.Data.DataColumn c;
            c = table.Columns.Add("eRxIdentificationQualifierUid", typeof(Guid)); c.Unique = true;
            c = table.Columns.Add("Name", typeof(string));
            // BitValue is the one column that IsRequired reports as optional, and it is the only
            // one whose AllowDBNull is set here. Name, SpecialtyID and ePrescribe keep the
            // DataColumn default, so their required rule is enforced through IsRequired and not by
            // the DataTable.
            c = table.Columns.Add("BitValue", typeof(long)); c.AllowDBNull = true;
            c = table.Columns.Add("SpecialtyID", typeof(string));
            c = table.Columns.Add("ePrescribe", typeof(bool));

            // Setting PrimaryKey makes ADO.NET reject a row with a missing or duplicate
            // eRxIdentificationQualifierUid when it is added to the table, and lets rows be found
            // by that Guid.
            table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["eRxIdentificationQualifierUid"] };
        }

        /// <summary>
        /// Scans the static columns array in order using C# string ==, which is ordinal and case
        /// sensitive: "Name" returns true, "name" returns false, and a null propName matches
        /// nothing and returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            //-----------------------------------------------------------------------------
            foreach (string col in columns)
            {
                if (col == propName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Four of the five columns are required; BitValue and any unknown name fall to the default
        /// branch and return false instead of throwing.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            //-----------------------------------------------------------------------------
            switch (propName)
            {
                case "eRxIdentificationQualifierUid": return true;
                case "Name": return true;
                case "SpecialtyID": return true;
                case "ePrescribe": return true;
                default: return false;
            }
        }

        public override bool IsHidden(string propName)
        {
            //-----------------------------------------------------------------------------
            return false;
        }

        /// <summary>
        /// The switch holds only a default branch, so every name, known or not, returns false, in
        /// line with the empty largeProperties array.
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
            //-----------------------------------------------------------------------------
            switch (propName)
            {
                default: return false;
            }
        }

        /// <summary>
        /// Only the two VARCHAR columns report a limit, 50 each; every other column and any unknown
        /// name return -1 because no size applies.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            //-----------------------------------------------------------------------------
            switch (propName)
            {
                case "Name": return 50;
                case "SpecialtyID": return 50;
                default: return -1;
            }
        }
        public override int GetPropertyScale(string propName)
        {
            //-----------------------------------------------------------------------------
            return -1;
        }

        public override int GetPropertyPrecision(string propName)
        {
            //-----------------------------------------------------------------------------
            return -1;
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            //-----------------------------------------------------------------------------
            return DateTimeBehavior.None;
        }

        /// <summary>
        /// Returns the SQL type name for each of the five columns. An unknown name throws, so "Foo"
        /// raises ApplicationException "Unable to find property Foo", while GetPropertyType below
        /// hands the same name to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            //-----------------------------------------------------------------------------
            switch (propName)
            {
                case "eRxIdentificationQualifierUid": return "UNIQUEIDENTIFIER";
                case "Name": return "VARCHAR";
                case "BitValue": return "BIGINT";
                case "SpecialtyID": return "VARCHAR";
                case "ePrescribe": return "BIT";
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// The CLR types here match the ones WriteBasicSchema uses for the DataTable columns; names
        /// that are not columns are left to the base EntityMap.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            //-----------------------------------------------------------------------------
            switch (propName)
            {
                case "eRxIdentificationQualifierUid": return typeof(Guid);
                case "Name": return typeof(string);
                case "BitValue": return typeof(long);
                case "SpecialtyID": return typeof(string);
                case "ePrescribe": return typeof(bool);
                default: return base.GetPropertyType(propName);
            }
        }
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            //-----------------------------------------------------------------------------
            switch (propName)
            {
                default: return null;
            }
        }

        /// <summary>
        /// Only a default branch exists, so every name, column names included, throws
        /// ApplicationException with "Unable to find property " followed by the name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            //-----------------------------------------------------------------------------
            switch (propName)
            {
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }

        //-----------------------------------------------------------------------------
        private static readonly string[] pkcolumns = { "eRxIdentificationQualifierUid" };
        /// <summary>
        /// columns and attributes list the same five names in the same order; HasColumn reads
        /// columns, so a name missing from it is reported as absent.
        /// </summary>
        private static readonly string[] columns = { "eRxIdentificationQualifierUid", "Name", "BitValue", "SpecialtyID", "ePrescribe" };
        private static readonly string[] attributes = { "eRxIdentificationQualifierUid", "Name", "BitValue", "SpecialtyID", "ePrescribe" };
        private static readonly string[] relations = { };
        private static readonly string[] uniqueindexes = { };
        private static readonly string[] largeProperties = { };
        /// <summary>
        /// One static StringDictionary is shared by every caller of ExtendedProperties; it starts
        /// empty, and since the field is readonly only the reference is fixed, so entries added
        /// through it are seen by every caller.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        private static readonly IDictionary<object, Type> classMaps = null;
    }

    //-----------------------------------------------------------------------------
    // Object
    //-----------------------------------------------------------------------------
    [ExcludeFromCodeCoverage]
    public class VieweRxDirectorySpecialtyBase : Neo.Framework.EntityObject<VieweRxDirectorySpecialty>
    {
        
        //-----------------------------------------------------------------------------
#pragma warning disable
        public VieweRxDirectorySpecialtyBase(System.Data.DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            if (IsCreated) { }
        }
#pragma warning restore

        
        /// <summary>
        /// Every property of this class is getter-only, so values come only from the DataRow passed
        /// to the constructor. The key is read with the non-null flag, and GetProperty returns it
        /// without a DBNull check.
        /// </summary>
        public virtual System.Guid eRxIdentificationQualifierUid
        {
            //-----------------------------------------------------------------------------
            get
            {
                // In this document the second GetRowValue argument is true only for the string
                // columns and false for the Guid, long, bool and short ones.
                return GetRowValue<System.Guid>("eRxIdentificationQualifierUid", false);
            }
        }

        
        public virtual string Name
        {
            //-----------------------------------------------------------------------------
            get
            {
                return GetRowValue<string>("Name", true);
            }
        }

        
        public virtual long BitValue
        {
            //-----------------------------------------------------------------------------
            get
            {
                // For a row whose BitValue may be empty, read BitValueNull instead; GetProperty
                // also checks for DBNull before it calls this getter.
                return GetRowValue<long>("BitValue", false);
            }
        }

        
        public virtual long? BitValueNull
        {
            //-----------------------------------------------------------------------------
            get
            {
                // Reads the raw cell under the read lock keyed by TableName, then turns DBNull
                // into null and any other value into BitValue's long. For example, a cell holding
                // 8 gives 8, and an empty cell gives null.
                return this.Context.EntityObjectLock.PerformUsingReadLock<long?>(EntityMap.TableName, delegate()
                {
                    object value = Row["BitValue"];
                    if (value == DBNull.Value)
                        return null;
                    else
                        return BitValue;
                });
            }
        }

        
        public virtual string SpecialtyID
        {
            //-----------------------------------------------------------------------------
            get
            {
                return GetRowValue<string>("SpecialtyID", true);
            }
        }

        //-----------------------------------------------------------------------------
        public override bool IsDBNullValue(string propName)
        {
            //-----------------------------------------------------------------------------
            return this.Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, delegate()
            {
                // Each known column is compared against DBNull.Value inside the read lock; any
                // other name, including a mistyped one, returns false and does not throw.
                switch (propName)
                {
                    case "eRxIdentificationQualifierUid": return (Row["eRxIdentificationQualifierUid"] == DBNull.Value);
                    case "Name": return (Row["Name"] == DBNull.Value);
                    case "BitValue": return (Row["BitValue"] == DBNull.Value);
                    case "SpecialtyID": return (Row["SpecialtyID"] == DBNull.Value);
                    default: return false;
                }
            });
        }

        /// <summary>
        /// A row counts as complete only when the key, Name and SpecialtyID all have values, the
        /// same three columns VieweRxDirectorySpecialtyMap.IsRequired reports; BitValue may be
        /// empty.
        /// </summary>
        public override bool IsComplete
        {
            //-----------------------------------------------------------------------------
            get
            {
                // The checks return at the first empty column, so for a row with an empty Name the
                // SpecialtyID cell is never read.
                if (Row["eRxIdentificationQualifierUid"] == DBNull.Value) return false;
                if (Row["Name"] == DBNull.Value) return false;
                if (Row["SpecialtyID"] == DBNull.Value) return false;
                return true;
            }
        }

        /// <summary>
        /// Returns boxed column values by name; nullable columns give null for DBNull and not a
        /// default such as 0 or an empty string, and names not listed here go to the base
        /// EntityObject.
        /// </summary>
        public override object GetProperty(string propName)
        {
            //-----------------------------------------------------------------------------
            switch (propName)
            {
                // The key needs no DBNull check, because the map makes it the DataTable's primary
                // key and so it cannot be empty.
                case "eRxIdentificationQualifierUid": return eRxIdentificationQualifierUid;
                case "Name": if (Row["Name"] == DBNull.Value) return null; else return Name;
                case "BitValue": if (Row["BitValue"] == DBNull.Value) return null; else return BitValue;
                case "SpecialtyID": if (Row["SpecialtyID"] == DBNull.Value) return null; else return SpecialtyID;
                default: return base.GetProperty(propName);
            }
        }
    }

    
    //-----------------------------------------------------------------------------
    [ExcludeFromCodeCoverage]
    public class VieweRxDirectorySpecialtyRelation : Neo.Framework.ObjectRelationBase<VieweRxDirectorySpecialty>
    {
        //-----------------------------------------------------------------------------
        public VieweRxDirectorySpecialtyRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        //-----------------------------------------------------------------------------
        public VieweRxDirectorySpecialtyRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        //-----------------------------------------------------------------------------
        public IEntityObjectList<VieweRxDirectorySpecialty> GetReadOnlyList()
        {
            //-----------------------------------------------------------------------------
            IEntityObjectList<VieweRxDirectorySpecialty> list = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxDirectorySpecialty>();
            // A new list is made from EntityMapFactory on each call and the base class fills it
            // and marks it read-only, so callers never share the list they receive.
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        //-----------------------------------------------------------------------------
        public IEntityObjectList<VieweRxDirectorySpecialty> GetSortedList(string propName, SortDirection dir)
        {
            //-----------------------------------------------------------------------------
            IEntityObjectList<VieweRxDirectorySpecialty> list = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxDirectorySpecialty>();
            // Sorts a new copy by one property name in the given direction, for example "Name"
            // ascending; the relation's own contents are not sorted.
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        //-----------------------------------------------------------------------------
        public IEntityObjectList<VieweRxDirectorySpecialty> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            //-----------------------------------------------------------------------------
            IEntityObjectList<VieweRxDirectorySpecialty> list = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxDirectorySpecialty>();
            // Same as the single-name overload but with several property names, passed to the base
            // sort in array order.
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        //-----------------------------------------------------------------------------
        public IEntityObjectList<VieweRxDirectorySpecialty> GetSortedList(System.Collections.IComparer comparer)
        {
            //-----------------------------------------------------------------------------
            IEntityObjectList<VieweRxDirectorySpecialty> list = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxDirectorySpecialty>();
            // Sorting is left to the supplied non-generic IComparer, which compares the objects in
            // the relation as it is given them.
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Hides the base Find and casts its result to the typed list; if the base hands back a
        /// list not of that type, the cast throws InvalidCastException.
        /// </summary>
        public new IEntityObjectList<VieweRxDirectorySpecialty> Find(string qualifierFormat, params object[] parameters)
        {
            //-----------------------------------------------------------------------------
            return (IEntityObjectList<VieweRxDirectorySpecialty>)base.Find(qualifierFormat, parameters);
        }
    }

    //-----------------------------------------------------------------------------
    // Factory Members
    //-----------------------------------------------------------------------------
    [ExcludeFromCodeCoverage]
    public class VieweRxDirectorySpecialtyFactory : ObjectFactoryView<VieweRxDirectorySpecialty>
    {
        //-----------------------------------------------------------------------------
        public VieweRxDirectorySpecialtyFactory(ObjectContext context) : base(context) { }

        /// <summary>
        /// Passes the Guid key straight to the base ReloadObject, not to FindObject, and returns
        /// the typed object it gives back.
        /// </summary>
        public VieweRxDirectorySpecialty ReplaceObject(System.Guid arg0)
        {
            //-----------------------------------------------------------------------------
            return base.ReloadObject(arg0);
        }

        //-----------------------------------------------------------------------------
        public VieweRxDirectorySpecialty FindObject(System.Guid arg0)
        {
            //-----------------------------------------------------------------------------
            return base.FindObject(arg0);
        }

        //-----------------------------------------------------------------------------
        public new IEntityObjectList<VieweRxDirectorySpecialty> Find(Qualifier q)
        {
            //-----------------------------------------------------------------------------
            return (IEntityObjectList<VieweRxDirectorySpecialty>)base.Find(q);
        }

        //-----------------------------------------------------------------------------

        public IEntityObjectList<VieweRxDirectorySpecialty> Find(string qualifierFormat, params object[] parameters)
        {
            //-----------------------------------------------------------------------------
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // This overload first builds a Qualifier from the format string and parameters and
            // then calls the Qualifier-based base Find; the relation class's Find passes the
            // format and parameters to its base unchanged.
            return (IEntityObjectList<VieweRxDirectorySpecialty>)base.Find(q);
        }

        //-----------------------------------------------------------------------------
        public new IEntityObjectList<VieweRxDirectorySpecialty> FetchEntityList(string sSPName, params object[] args)
        {
            //-----------------------------------------------------------------------------
            return (IEntityObjectList<VieweRxDirectorySpecialty>)base.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Hides the untyped base FindAllObjects and casts the result, so a list of another type
        /// raises InvalidCastException.
        /// </summary>
        public new IEntityObjectList<VieweRxDirectorySpecialty> FindAllObjects()
        {
            //-----------------------------------------------------------------------------			
            return (IEntityObjectList<VieweRxDirectorySpecialty>)base.FindAllObjects();
        }

        //-----------------------------------------------------------------------------
        public IEntityObjectList<VieweRxDirectorySpecialty> ReplaceEntityList(string sSPName, params object[] args)
        {
            //-----------------------------------------------------------------------------
            return (IEntityObjectList<VieweRxDirectorySpecialty>)base.Context.ReplaceEntityList(sSPName, args);
		}
    }
    /// <summary>
    /// Maps the VieweRxDirectorySpecialty view: the same key, Name, BitValue and SpecialtyID
    /// columns as the service-level map, but without ePrescribe. Its arrays, schema and switches
    /// list exactly these four columns and must be changed together.
    /// </summary>
    [ExcludeFromCodeCoverage]    
    public class VieweRxDirectorySpecialtyMap : EntityMap
    {
        //-----------------------------------------------------------------------------
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // Builds a new typed list each call; a null source yields an empty list, and non-null
            // items are copied in order.
            EntityObjectList<VieweRxDirectorySpecialty> ret = new EntityObjectList<VieweRxDirectorySpecialty>();
            if (list != null)
                ret.AddRange(list);
            return ret;
        }

        public override Type ObjectType
        {
            //-----------------------------------------------------------------------------
            get { return typeof(VieweRxDirectorySpecialty); }
        }

        public override Type ObjectTypeList
        {
            //-----------------------------------------------------------------------------
            get { return typeof(EntityObjectList<VieweRxDirectorySpecialty>); }
        }

        public override string TableName
        {
            // The entity base class uses this name as the lock key for its row reads.
            get { return "VieweRxDirectorySpecialty"; }
        }

        public override string[] PrimaryKeyColumns
        {
            //-----------------------------------------------------------------------------
            get { return pkcolumns; }
        }

        public override string[] Columns
        {
            //-----------------------------------------------------------------------------
            get { return columns; }
        }

        public override string[] Attributes
        {
            //-----------------------------------------------------------------------------
            get { return attributes; }
        }

        public override string[] Relations
        {
            //-----------------------------------------------------------------------------
            get { return relations; }
        }

        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        public override IDictionary<object, Type> ClassMaps
        {
            //-----------------------------------------------------------------------------
            get { return classMaps; }
        }

        /// <summary>
        /// Flagged as a view, with no custom insert, update or delete commands declared below.
        /// </summary>
        public override bool IsView
        {
            //-----------------------------------------------------------------------------
            get { return true; }
        }

        public override bool IsUDFView
        {
            //-----------------------------------------------------------------------------
            get { return false; }
        }

        public override bool CustomUpdateCommand
        {
            //-----------------------------------------------------------------------------
            get { return false; }
        }

        public override bool CustomInsertCommand
        {
            //-----------------------------------------------------------------------------
            get { return false; }
        }

        public override bool CustomDeleteCommand
        {
            //-----------------------------------------------------------------------------
            get { return false; }
        }

        public override string DatabaseSuffix
        {
            //-----------------------------------------------------------------------------
            get { return ""; }
        }

        public override string ClassMapColumn
        {
            //-----------------------------------------------------------------------------
            get { return null; }
        }

        public override string[] UniqueIndexes
        {
            //-----------------------------------------------------------------------------
            get { return uniqueindexes; }
        }

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            //-----------------------------------------------------------------------------
            return null;
        }

        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            //-----------------------------------------------------------------------------
            get { return extendedProperties; }
        }

        //-----------------------------------------------------------------------------
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            //-----------------------------------------------------------------------------
            System.Collections.IDictionary relationInfos = new System.Collections.Hashtable(0);
            // No relation infos are declared, so the returned Hashtable is new and empty on every
            // call.
            return relationInfos;
        }

        //-----------------------------------------------------------------------------
        public override IPkInitializer GetPkInitializer()
        {
            //-----------------------------------------------------------------------------
            return new NewGuidPkInitializer();
        }

        //-----------------------------------------------------------------------------
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            //-----------------------------------------------------------------------------
            System.Data.DataColumn c;
            c = table.Columns.Add("eRxIdentificationQualifierUid", typeof(Guid)); c.Unique = true;
            c = table.Columns.Add("Name", typeof(string));
            // BitValue is the only optional column, matching IsRequired and the BitValueNull
            // accessor on the entity base class.
            c = table.Columns.Add("BitValue", typeof(long)); c.AllowDBNull = true;
            c = table.Columns.Add("SpecialtyID", typeof(string));

            table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["eRxIdentificationQualifierUid"] };
        }

        /// <summary>
        /// Ordinal, case-sensitive scan of the four column names; a null or differently cased name
        /// returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            //-----------------------------------------------------------------------------
            foreach (string col in columns)
            {
                if (col == propName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The required set, key, Name and SpecialtyID, is the same set that
        /// VieweRxDirectorySpecialtyBase.IsComplete checks.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            //-----------------------------------------------------------------------------
            switch (propName)
            {
                case "eRxIdentificationQualifierUid": return true;
                case "Name": return true;
                case "SpecialtyID": return true;
                default: return false;
            }
        }

        public override bool IsHidden(string propName)
        {
            //-----------------------------------------------------------------------------
            return false;
        }

        public override bool IsLargeProperty(string propName)
        {
            //-----------------------------------------------------------------------------
            switch (propName)
            {
                default: return false;
            }
        }

        /// <summary>
        /// Name and SpecialtyID are limited to 50; every other name, known or not, returns -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            //-----------------------------------------------------------------------------
            switch (propName)
            {
                case "Name": return 50;
                case "SpecialtyID": return 50;
                default: return -1;
            }
        }
        public override int GetPropertyScale(string propName)
        {
            //-----------------------------------------------------------------------------
            return -1;
        }

        public override int GetPropertyPrecision(string propName)
        {
            //-----------------------------------------------------------------------------
            return -1;
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            //-----------------------------------------------------------------------------
            return DateTimeBehavior.None;
        }

        /// <summary>
        /// Unknown names, including ePrescribe, which this view lacks, throw ApplicationException
        /// here instead of returning a default.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            //-----------------------------------------------------------------------------
            switch (propName)
            {
                case "eRxIdentificationQualifierUid": return "UNIQUEIDENTIFIER";
                case "Name": return "VARCHAR";
                case "BitValue": return "BIGINT";
                case "SpecialtyID": return "VARCHAR";
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Unknown names fall to base.GetPropertyType rather than throwing, unlike
        /// GetPropertyTypeName above.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            //-----------------------------------------------------------------------------
            switch (propName)
            {
                case "eRxIdentificationQualifierUid": return typeof(Guid);
                case "Name": return typeof(string);
                case "BitValue": return typeof(long);
                case "SpecialtyID": return typeof(string);
                default: return base.GetPropertyType(propName);
            }
        }
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            //-----------------------------------------------------------------------------
            switch (propName)
            {
                default: return null;
            }
        }

        /// <summary>
        /// Every name throws, because the switch contains only its default branch.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            //-----------------------------------------------------------------------------
            switch (propName)
            {
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }

        //-----------------------------------------------------------------------------
        private static readonly string[] pkcolumns = { "eRxIdentificationQualifierUid" };
        /// <summary>
        /// The same four names appear in columns and attributes; keep these arrays matched with
        /// WriteBasicSchema and every switch in this map.
        /// </summary>
        private static readonly string[] columns = { "eRxIdentificationQualifierUid", "Name", "BitValue", "SpecialtyID" };
        private static readonly string[] attributes = { "eRxIdentificationQualifierUid", "Name", "BitValue", "SpecialtyID" };
        private static readonly string[] relations = { };
        private static readonly string[] uniqueindexes = { };
        private static readonly string[] largeProperties = { };
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        private static readonly IDictionary<object, Type> classMaps = null;
    }

    //-----------------------------------------------------------------------------
    // Object
    //-----------------------------------------------------------------------------
    [ExcludeFromCodeCoverage]
    public class VieweRxDownloadSetting_PracticeSettingsBase : Neo.Framework.EntityObject<VieweRxDownloadSetting_PracticeSettings>
    {
        
        //-----------------------------------------------------------------------------
#pragma warning disable
        public VieweRxDownloadSetting_PracticeSettingsBase(System.Data.DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            // The empty if block does nothing, so registering the relation on the next line is the
            // constructor's only work beyond the base call.
            if (IsCreated) { }
            // Registers the "PracticeSettings" relation from the map's relation info when the
            // object is built; the PracticeSettings getter later asks GetRelatedObject for a
            // relation of that same name.
            AddRelation("PracticeSettings", base.EntityMap.GetRelationInfo("PracticeSettings"));
        }
#pragma warning restore

        
        /// <summary>
        /// This key column also holds the foreign key to PracticeSettings: both the
        /// PracticeSettings and PracticeSettingsPreferred getters read the same cell.
        /// </summary>
        public virtual System.Guid PracticeSettingsUid
        {
            //-----------------------------------------------------------------------------
            get
            {
                return GetRowValue<System.Guid>("PracticeSettingsUid", false);
            }
        }

        
        public virtual bool DownloadeMedHx
        {
            //-----------------------------------------------------------------------------
            get
            {
                return GetRowValue<bool>("DownloadeMedHx", false);
            }
        }

        
        public virtual bool? DownloadeMedHxNull
        {
            //-----------------------------------------------------------------------------
            get
            {
                // Same pattern as every Null accessor in this class: the raw cell is read under
                // the read lock keyed by TableName, DBNull becomes null, and any other value comes
                // from the non-nullable getter.
                return this.Context.EntityObjectLock.PerformUsingReadLock<bool?>(EntityMap.TableName, delegate()
                {
                    object value = Row["DownloadeMedHx"];
                    if (value == DBNull.Value)
                        return null;
                    else
                        return DownloadeMedHx;
                });
            }
        }

        
        public virtual bool LastSuccessfulDate
        {
            //-----------------------------------------------------------------------------
            get
            {
                // The LastSuccessfulDate column is read as a bool, and LastSuccessfulDateNull
                // wraps it as bool?.
                return GetRowValue<bool>("LastSuccessfulDate", false);
            }
        }

        
        public virtual bool? LastSuccessfulDateNull
        {
            //-----------------------------------------------------------------------------
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<bool?>(EntityMap.TableName, delegate()
                {
                    object value = Row["LastSuccessfulDate"];
                    if (value == DBNull.Value)
                        return null;
                    else
                        return LastSuccessfulDate;
                });
            }
        }

        
        public virtual bool DownloadPreviuos
        {
            //-----------------------------------------------------------------------------
            get
            {
                return GetRowValue<bool>("DownloadPreviuos", false);
            }
        }

        
        public virtual bool? DownloadPreviuosNull
        {
            //-----------------------------------------------------------------------------
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<bool?>(EntityMap.TableName, delegate()
                {
                    object value = Row["DownloadPreviuos"];
                    if (value == DBNull.Value)
                        return null;
                    else
                        return DownloadPreviuos;
                });
            }
        }

        
        public virtual short MonthstoDownload
        {
            //-----------------------------------------------------------------------------
            get
            {
                // MonthstoDownload is read as a 16-bit short; MonthstoDownloadNull returns short?,
                // null for an empty cell.
                return GetRowValue<short>("MonthstoDownload", false);
            }
        }

        
        public virtual short? MonthstoDownloadNull
        {
            //-----------------------------------------------------------------------------
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<short?>(EntityMap.TableName, delegate()
                {
                    object value = Row["MonthstoDownload"];
                    if (value == DBNull.Value)
                        return null;
                    else
                        return MonthstoDownload;
                });
            }
        }

        
        public virtual bool DownloadRxBenefits
        {
            //-----------------------------------------------------------------------------
            get
            {
                return GetRowValue<bool>("DownloadRxBenefits", false);
            }
        }

        
        public virtual bool? DownloadRxBenefitsNull
        {
            //-----------------------------------------------------------------------------
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<bool?>(EntityMap.TableName, delegate()
                {
                    object value = Row["DownloadRxBenefits"];
                    if (value == DBNull.Value)
                        return null;
                    else
                        return DownloadRxBenefits;
                });
            }
        }

        
        public virtual bool DAWIgnoreMatch
        {
            //-----------------------------------------------------------------------------
            get
            {
                return GetRowValue<bool>("DAWIgnoreMatch", false);
            }
        }

        
        public virtual bool? DAWIgnoreMatchNull
        {
            //-----------------------------------------------------------------------------
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<bool?>(EntityMap.TableName, delegate()
                {
                    object value = Row["DAWIgnoreMatch"];
                    if (value == DBNull.Value)
                        return null;
                    else
                        return DAWIgnoreMatch;
                });
            }
        }

        // Warning!!! this will return null if this is the key that related object will use!
        public virtual PracticeSettings PracticeSettings
        {
            //-----------------------------------------------------------------------------
            get
            {
                // Only the cell read is done under the read lock; GetRelatedObject then runs after
                // the lock call returns, using the "PracticeSettings" relation added in the
                // constructor.
                object val = this.Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, delegate() { return Row["PracticeSettingsUid"]; });
                // An empty key cell gives null without any lookup; otherwise the raw Guid value is
                // passed as the key of the related object.
                if (val != DBNull.Value)
                    return (PracticeSettings)GetRelatedObject("PracticeSettings", val);
                else
                    return null;
            }

            //-----------------------------------------------------------------------------
            set
            {
                // The same column name is passed for both key arguments, because this row's
                // PracticeSettingsUid also keys the PracticeSettings object.
                SetRelatedObject(value, "PracticeSettingsUid", "PracticeSettingsUid");
            }
        }

        // This will preferentially return the object related on this objects key, even if it is null!
        public virtual PracticeSettings PracticeSettingsPreferred
        {
            //-----------------------------------------------------------------------------
            get
            {
                // Unlike PracticeSettings, the cell read and the lookup both run inside the read
                // lock, and the object is fetched straight from the context with
                // LoadRules.Preferred and not through the registered relation.
                return this.Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, delegate()
                {
                    object val = Row["PracticeSettingsUid"];
                    if (val != DBNull.Value)
                        return this.Context.GetObjectFromTable<PracticeSettings>(val, ObjectContext.LoadRules.Preferred);
                    else
                        return null;
                });
            }

            //-----------------------------------------------------------------------------
            set
            {
                // Sets the relation exactly as the PracticeSettings setter does, so either
                // property can be used to change the link.
                SetRelatedObject(value, "PracticeSettingsUid", "PracticeSettingsUid");
            }
        }

        //-----------------------------------------------------------------------------
        public override bool IsDBNullValue(string propName)
        {
            //-----------------------------------------------------------------------------
            return this.Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, delegate()
            {
                // Each of the seven columns is checked against DBNull under the read lock;
                // relation names such as "PracticeSettings" and unknown names return false.
                switch (propName)
                {
                    case "PracticeSettingsUid": return (Row["PracticeSettingsUid"] == DBNull.Value);
                    case "DownloadeMedHx": return (Row["DownloadeMedHx"] == DBNull.Value);
                    case "LastSuccessfulDate": return (Row["LastSuccessfulDate"] == DBNull.Value);
                    case "DownloadPreviuos": return (Row["DownloadPreviuos"] == DBNull.Value);
                    case "MonthstoDownload": return (Row["MonthstoDownload"] == DBNull.Value);
                    case "DownloadRxBenefits": return (Row["DownloadRxBenefits"] == DBNull.Value);
                    case "DAWIgnoreMatch": return (Row["DAWIgnoreMatch"] == DBNull.Value);
                    default: return false;
                }
            });
        }

        /// <summary>
        /// Returns true whatever the row holds, so no column, not even the key, makes this object
        /// incomplete.
        /// </summary>
        public override bool IsComplete
        {
            //-----------------------------------------------------------------------------
            get
            {
                return true;
            }
        }

        public override object GetProperty(string propName)
        {
            //-----------------------------------------------------------------------------
            switch (propName)
            {
                // The key is returned without a DBNull check, in contrast with the six setting
                // columns below, which give null for empty cells.
                case "PracticeSettingsUid": return PracticeSettingsUid;
                case "DownloadeMedHx": if (Row["DownloadeMedHx"] == DBNull.Value) return null; else return DownloadeMedHx;
                case "LastSuccessfulDate": if (Row["LastSuccessfulDate"] == DBNull.Value) return null; else return LastSuccessfulDate;
                case "DownloadPreviuos": if (Row["DownloadPreviuos"] == DBNull.Value) return null; else return DownloadPreviuos;
                case "MonthstoDownload": if (Row["MonthstoDownload"] == DBNull.Value) return null; else return MonthstoDownload;
                case "DownloadRxBenefits": if (Row["DownloadRxBenefits"] == DBNull.Value) return null; else return DownloadRxBenefits;
                case "DAWIgnoreMatch": if (Row["DAWIgnoreMatch"] == DBNull.Value) return null; else return DAWIgnoreMatch;
                // Asking for "PracticeSettings" by name returns the related object through the
                // getter, so an empty key cell gives null here.
                case "PracticeSettings": return this.PracticeSettings;
                default: return base.GetProperty(propName);
            }
        }
    }

    
    //-----------------------------------------------------------------------------
    [ExcludeFromCodeCoverage]    
    public class VieweRxDownloadSetting_PracticeSettingsRelation : Neo.Framework.ObjectRelationBase<VieweRxDownloadSetting_PracticeSettings>
    {
        //-----------------------------------------------------------------------------
        public VieweRxDownloadSetting_PracticeSettingsRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        //-----------------------------------------------------------------------------
        public VieweRxDownloadSetting_PracticeSettingsRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        //-----------------------------------------------------------------------------
        public IEntityObjectList<VieweRxDownloadSetting_PracticeSettings> GetReadOnlyList()
        {
            //-----------------------------------------------------------------------------
            IEntityObjectList<VieweRxDownloadSetting_PracticeSettings> list = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxDownloadSetting_PracticeSettings>();
            // Each call fills a new read-only list, so the lists returned to separate callers are
            // never the same object.
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        //-----------------------------------------------------------------------------
        public IEntityObjectList<VieweRxDownloadSetting_PracticeSettings> GetSortedList(string propName, SortDirection dir)
        {
            //-----------------------------------------------------------------------------
            IEntityObjectList<VieweRxDownloadSetting_PracticeSettings> list = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxDownloadSetting_PracticeSettings>();
            // Sorts a new copy by the named property, for example "MonthstoDownload" descending,
            // leaving the relation's own order as it was.
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        //-----------------------------------------------------------------------------
        public IEntityObjectList<VieweRxDownloadSetting_PracticeSettings> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            //-----------------------------------------------------------------------------
            IEntityObjectList<VieweRxDownloadSetting_PracticeSettings> list = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxDownloadSetting_PracticeSettings>();
            // Several property names are passed to the base sort in array order.
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        //-----------------------------------------------------------------------------
        public IEntityObjectList<VieweRxDownloadSetting_PracticeSettings> GetSortedList(System.Collections.IComparer comparer)
        {
            //-----------------------------------------------------------------------------
            IEntityObjectList<VieweRxDownloadSetting_PracticeSettings> list = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxDownloadSetting_PracticeSettings>();
            // The supplied non-generic IComparer decides the order of the copied list.
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Hides the base Find and casts its result; a list of another type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public new IEntityObjectList<VieweRxDownloadSetting_PracticeSettings> Find(string qualifierFormat, params object[] parameters)
        {
            //-----------------------------------------------------------------------------
            return (IEntityObjectList<VieweRxDownloadSetting_PracticeSettings>)base.Find(qualifierFormat, parameters);
        }
    }
}
