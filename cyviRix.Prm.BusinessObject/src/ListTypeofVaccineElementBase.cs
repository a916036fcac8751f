/*
 * Maps rows of the ListTypeofVaccineElement table to objects. ListTypeofVaccineElementBase wraps
 * one DataRow and exposes its eight columns as typed properties, reading and writing them under
 * the context's per-table lock. ListTypeofVaccineElementFactory creates, reloads and finds these
 * objects by their single Guid key or by qualifiers. ListTypeofVaccineElementMap supplies the
 * table's metadata: columns, SQL types, sizes, the primary key and the one relation to
 * RelTypeofVaccineTypeofVaccineElement. ListTypeofVaccineElementRelation returns typed lists of
 * related objects, and the entity constructor registers its relation under the same name the map
 * declares.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject {
    /// <summary>
    /// Every property reads or writes the wrapped Row, either through GetRowValue/SetRowValue or
    /// directly inside a lock keyed by the table name from emap.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListTypeofVaccineElementBase : EntityObject<ListTypeofVaccineElement> {
        /// <summary>
        /// Built once in the constructor and exposed read-only at the property below; it links this
        /// row's TypeofVaccineElementUid to RelTypeofVaccineTypeofVaccineElement rows, matching the
        /// RelationInfo the map registers.
        /// </summary>
        private readonly RelTypeofVaccineTypeofVaccineElementRelation _RelTypeofVaccineTypeofVaccineElementTypeofVaccineElement;

        /// <summary>
        /// Defaults are filled only when IsCreated is true, and only into columns that are still
        /// DBNull, so values already placed in the row are kept.
        /// </summary>
        public ListTypeofVaccineElementBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
            if(IsCreated) {
                // Runs under the table's write lock so the four defaults are written together.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
                        // A new row with every column null ends up with a random key, Inactive
                        // false, UserDefined 1 and LastModifiedDate set to the current UTC time.
                        if(Row["TypeofVaccineElementUid"] == DBNull.Value) { Row["TypeofVaccineElementUid"] = Guid.NewGuid(); }
                        if(Row["Inactive"] == DBNull.Value) { Row["Inactive"] = false; }
                        if(Row["UserDefined"] == DBNull.Value) { Row["UserDefined"] = 1; }
                        // Stored in UTC; the LastModifiedDate property converts it to local time
                        // on read.
                        if(Row["LastModifiedDate"] == DBNull.Value) { Row["LastModifiedDate"] = DateTime.UtcNow; }
                });
            }
            // Both update and delete rules are None, the same rules the map uses, so changing or
            // deleting this row does not cascade to related rows.
            _RelTypeofVaccineTypeofVaccineElementTypeofVaccineElement = new RelTypeofVaccineTypeofVaccineElementRelation(this, "RelTypeofVaccineTypeofVaccineElementTypeofVaccineElement", System.Data.Rule.None, System.Data.Rule.None);
            // The name passed here must be the same key that the map's GetRelationInfos registers,
            // because EntityMap.GetRelationInfo looks it up by that string.
            AddRelation("RelTypeofVaccineTypeofVaccineElementTypeofVaccineElement", EntityMap.GetRelationInfo("RelTypeofVaccineTypeofVaccineElementTypeofVaccineElement"), _RelTypeofVaccineTypeofVaccineElementTypeofVaccineElement);

        }

        /// <summary>
        /// Primary key column. SetProperty turns a null value into Guid.Empty rather than DBNull.
        /// </summary>
        public virtual Guid TypeofVaccineElementUid {
            get { return GetRowValue<Guid>("TypeofVaccineElementUid", false); }
            set { SetRowValue<Guid>("TypeofVaccineElementUid", value, true); }
        }

        public virtual string ExternalID {
            get { return GetRowValue<string>("ExternalID", false); }
            set { SetRowValue<string>("ExternalID", value, false); }
        }

        public virtual bool Inactive {
            get { return GetRowValue<bool>("Inactive", false); }
            set { SetRowValue<bool>("Inactive", value, false); }
        }

        /// <summary>
        /// Unlike Inactive, this exposes the column's null state: the getter returns null when the
        /// column holds DBNull, and the setter writes DBNull for null and otherwise assigns through
        /// Inactive.
        /// </summary>
        public virtual bool? InactiveNull {
            get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate { var value = Row["Inactive"]; if(value == DBNull.Value) { return default(bool?); } else { return Inactive; } }); }
            set { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { if(!value.HasValue) { Row["Inactive"] = DBNull.Value; } else { Inactive = value.Value; } }); }
        }

        public virtual string Name {
            get { return GetRowValue<string>("Name", false); }
            set { SetRowValue<string>("Name", value, false); }
        }

        /// <summary>
        /// Stored as TINYINT with precision 3 according to the map. The constructor sets it to 1
        /// for a new row.
        /// </summary>
        public virtual short UserDefined {
            get { return GetRowValue<short>("UserDefined", true); }
            set { SetRowValue<short>("UserDefined", value, true); }
        }

        public virtual string Notes {
            get { return GetRowValue<string>("Notes", false); }
            set { SetRowValue<string>("Notes", value, false); }
        }

        public virtual Guid LastModifiedByUid {
            get { return GetRowValue<Guid>("LastModifiedByUid", false); }
            set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
        }

        /// <summary>
        /// The column holds UTC and the getter returns local time. For example, in a UTC+2 zone,
        /// setting 14:00 local stores 12:00, and reading it back gives 14:00. DateTime.MinValue is
        /// passed through unchanged in both directions, so the unset value round-trips as is.
        /// </summary>
        public virtual DateTime LastModifiedDate {
            get { DateTime dt = GetRowValue<DateTime>("LastModifiedDate", true); return (dt == DateTime.MinValue ? dt : dt.ToLocalTime()); }
            // Convert.ChangeType from DateTime to DateTime returns the same value. A value of
            // unspecified kind is treated as local by ToUniversalTime.
            set { DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", (dt == DateTime.MinValue ? dt : dt.ToUniversalTime()), true); }
        }

        public RelTypeofVaccineTypeofVaccineElementRelation RelTypeofVaccineTypeofVaccineElementTypeofVaccineElement {
            get { return _RelTypeofVaccineTypeofVaccineElementTypeofVaccineElement; }
        }

        /// <summary>
        /// Checks propName against each of the eight column names in turn. Any other name returns
        /// false instead of throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName) { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate { return  propName == "TypeofVaccineElementUid" ? Row["TypeofVaccineElementUid"] == DBNull.Value : propName == "ExternalID" ? Row["ExternalID"] == DBNull.Value : propName == "Inactive" ? Row["Inactive"] == DBNull.Value : propName == "Name" ? Row["Name"] == DBNull.Value : propName == "UserDefined" ? Row["UserDefined"] == DBNull.Value : propName == "Notes" ? Row["Notes"] == DBNull.Value : propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value : propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value : false; }); }

        /// <summary>
        /// Checks only the key and UserDefined, and does so without taking the table lock. The
        /// constructor's defaults make a newly created row complete.
        /// </summary>
        public override bool IsComplete { get { return Row["TypeofVaccineElementUid"] != DBNull.Value && Row["UserDefined"] != DBNull.Value; } }

        /// <summary>
        /// For nullable columns, DBNull becomes null so callers can tell an empty column from a
        /// default value. The two Guid columns return their typed getters directly, and unknown
        /// names are passed to the base class.
        /// </summary>
        public override object GetProperty(string propName) { switch(propName) {
            case "TypeofVaccineElementUid":
                return TypeofVaccineElementUid;
            case "ExternalID":
                return (Row["ExternalID"] == DBNull.Value ? null : ExternalID);
            case "Inactive":
                return (Row["Inactive"] == DBNull.Value ? null : (object)Inactive);
            case "Name":
                return (Row["Name"] == DBNull.Value ? null : Name);
            case "UserDefined":
                return (Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined);
            case "Notes":
                return (Row["Notes"] == DBNull.Value ? null : Notes);
            case "LastModifiedByUid":
                return LastModifiedByUid;
            case "LastModifiedDate":
                return (Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate);
            default:
                return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// A null value writes DBNull straight into the row under the write lock, bypassing the
        /// typed setter. Any other value is converted with Convert.ChangeType, which throws for
        /// incompatible input. For example, "5" for UserDefined becomes (short)5, while 40000
        /// throws OverflowException.
        /// </summary>
        public override void SetProperty(string propName, object value) { switch(propName) {
            case "TypeofVaccineElementUid":
                // Null becomes Guid.Empty. Other values must already be a Guid, because
                // Convert.ChangeType cannot turn a string into a Guid.
                TypeofVaccineElementUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value),typeof(Guid));
                break;
            case "ExternalID":
                if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["ExternalID"] = DBNull.Value; }); }
                else { ExternalID = (string)Convert.ChangeType(value,typeof(string)); }
                break;
            case "Inactive":
                if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Inactive"] = DBNull.Value; }); }
                else { Inactive = (bool)Convert.ChangeType(value,typeof(bool)); }
                break;
            case "Name":
                if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Name"] = DBNull.Value; }); }
                else { Name = (string)Convert.ChangeType(value,typeof(string)); }
                break;
            case "UserDefined":
                if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["UserDefined"] = DBNull.Value; }); }
                else { UserDefined = (short)Convert.ChangeType(value,typeof(short)); }
                break;
            case "Notes":
                if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Notes"] = DBNull.Value; }); }
                else { Notes = (string)Convert.ChangeType(value,typeof(string)); }
                break;
            case "LastModifiedByUid":
                // As with the key, null is stored as Guid.Empty rather than DBNull.
                LastModifiedByUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value),typeof(Guid));
                break;
            case "LastModifiedDate":
                // A non-null value goes through the LastModifiedDate setter, so it is converted to
                // UTC before it is stored.
                if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["LastModifiedDate"] = DBNull.Value; }); }
                else { LastModifiedDate = (DateTime)Convert.ChangeType(value,typeof(DateTime)); }
                break;
            default:
                base.SetProperty(propName, value);
                break;
            }
        }
    }

    /// <summary>
    /// A typed wrapper over ObjectRelationBase for sets of ListTypeofVaccineElement objects. Each
    /// getter creates a fresh list from the factory and lets the base class copy the related
    /// objects into it.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListTypeofVaccineElementRelation : ObjectRelationBase<ListTypeofVaccineElement> {
        public ListTypeofVaccineElementRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}

        public ListTypeofVaccineElementRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

        /// <summary>
        /// The returned list is a read-only copy, so adding to or removing from it does not change
        /// the relation.
        /// </summary>
        public IEntityObjectList<ListTypeofVaccineElement> GetReadOnlyList() {
            IEntityObjectList<ListTypeofVaccineElement> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListTypeofVaccineElement>();
            base.CopyToListAndMakeReadOnly(aList);
            return aList;
        }

        /// <summary>
        /// Sorts the copy on one property in the given direction, leaving the relation's own order
        /// untouched.
        /// </summary>
        public IEntityObjectList<ListTypeofVaccineElement> GetSortedList(string propName, SortDirection dir) {
            IEntityObjectList<ListTypeofVaccineElement> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListTypeofVaccineElement>();
            base.CopyToListAndSort(aList, propName, dir);
            return aList;
        }

        /// <summary>
        /// Sorts on several properties, with propertyNames giving their order of precedence.
        /// </summary>
        public IEntityObjectList<ListTypeofVaccineElement> GetSortedList(string[] propertyNames, SortDirection dir) {
            IEntityObjectList<ListTypeofVaccineElement> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListTypeofVaccineElement>();
            base.CopyToListAndSort(aList, propertyNames, dir);
            return aList;
        }

        /// <summary>
        /// Sorting follows the supplied non-generic IComparer.
        /// </summary>
        public IEntityObjectList<ListTypeofVaccineElement> GetSortedList(System.Collections.IComparer comparer) {
            IEntityObjectList<ListTypeofVaccineElement> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListTypeofVaccineElement>();
            base.CopyToListAndSort(aList, comparer);
            return aList;
        }

        /// <summary>
        /// Hides the base Find and casts its result to the typed list interface.
        /// </summary>
        public new IEntityObjectList<ListTypeofVaccineElement> Find(string qualifierFormat, params object[] parameters) {
            return (IEntityObjectList<ListTypeofVaccineElement>)base.Find(qualifierFormat, parameters);
        }
    }

    /// <summary>
    /// Each key lookup wraps the single Guid into a one-element array, matching the map's single
    /// primary key column.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListTypeofVaccineElementFactory : ObjectFactoryTable<ListTypeofVaccineElement> {
        public ListTypeofVaccineElementFactory(ObjectContext context) : base(context) {}

        public ListTypeofVaccineElement CreateObject(Guid pkvalue) {
            return base.CreateObject(new object[]{pkvalue});
        }

        /// <summary>
        /// Delegates to ReloadObject, so the object's data is loaded again for that key.
        /// </summary>
        public ListTypeofVaccineElement ReplaceObject(Guid arg0) {
            return base.ReloadObject(new object[]{arg0});
        }

        public ListTypeofVaccineElement FindObject(Guid arg0) {
            return base.FindObject(new object[] { arg0});
        }

        public new IEntityObjectList<ListTypeofVaccineElement> Find(Qualifier q) {
            return base.Find(q);
        }

        /// <summary>
        /// Builds a Qualifier from the format string and its parameters, then runs the base Find
        /// with it.
        /// </summary>
        public IEntityObjectList<ListTypeofVaccineElement> Find(string qualifierFormat, params object[] parameters) {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// Runs the named stored procedure with args and casts the result to the typed list.
        /// </summary>
        public IEntityObjectList<ListTypeofVaccineElement> FetchEntityList(string sSPName, params object[] args) {
            return (IEntityObjectList<ListTypeofVaccineElement>)base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<ListTypeofVaccineElement> FindAllObjects() {
            return (IEntityObjectList<ListTypeofVaccineElement>)base.FindAllObjects();
        }

        /// <summary>
        /// Goes through the context rather than the factory's base class.
        /// </summary>
        public IEntityObjectList<ListTypeofVaccineElement> ReplaceEntityList(string sSPName, params object[] args) {
            return (IEntityObjectList<ListTypeofVaccineElement>)base.Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Like Find, but the base class is also passed limit to cap the number of results.
        /// </summary>
        public IEntityObjectList<ListTypeofVaccineElement> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListTypeofVaccineElement>)base.FindWithLimit(limit, q);
        }
    }

    /// <summary>
    /// Metadata only. All arrays are static and shared by every instance.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListTypeofVaccineElementMap : EntityMap {
        private static readonly string[] pkcolumns = new string[]{"TypeofVaccineElementUid"};
        /// <summary>
        /// Columns and attributes list the same eight names in the same order. HasColumn scans
        /// columns.
        /// </summary>
        private static readonly string[] columns = new string[]{"TypeofVaccineElementUid", "ExternalID", "Inactive", "Name", "UserDefined", "Notes", "LastModifiedByUid", "LastModifiedDate"};
        private static readonly string[] attributes = new string[]{"TypeofVaccineElementUid", "ExternalID", "Inactive", "Name", "UserDefined", "Notes", "LastModifiedByUid", "LastModifiedDate"};
        /// <summary>
        /// This relation name must match both the key in GetRelationInfos and the name used in the
        /// entity constructor.
        /// </summary>
        private static readonly string[] relations = new string[]{"RelTypeofVaccineTypeofVaccineElementTypeofVaccineElement"};
        private static readonly string[] uniqueindexes = new string[]{};
        
        private static readonly string[] largeProperties = new string[]{};
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// A null input gives an empty list rather than null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
            EntityObjectList<ListTypeofVaccineElement> aList = new EntityObjectList<ListTypeofVaccineElement>();
            if(list != null) {
                aList.AddRange(list);
            }
            return aList;
        }

        public override Type ObjectType { get { return typeof(ListTypeofVaccineElement); } }
        public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListTypeofVaccineElement>); } }
        public override string TableName { get { return "ListTypeofVaccineElement"; } }
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        public override string[] Columns { get { return columns; } }
        public override string[] Attributes { get { return attributes; } }
        public override string[] Relations { get { return relations; } }
        
        public override string[] LargeProperties { get { return largeProperties; } }
        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps; } }
        public override bool IsView { get { return false; } }
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return ""; } }
        public override string ClassMapColumn { get { return null; } }
        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        /// <summary>
        /// Returns null for every name, matching the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            return null;
        }

        public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

        /// <summary>
        /// The Hashtable has capacity 1 because there is a single relation. Its parent and child
        /// columns are both TypeofVaccineElementUid, and both rules are None.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos() {
            System.Collections.IDictionary dictionary = new Hashtable(1);
            dictionary.Add("RelTypeofVaccineTypeofVaccineElementTypeofVaccineElement", new RelationInfo(Factory,typeof(ListTypeofVaccineElement),typeof(RelTypeofVaccineTypeofVaccineElement),"TypeofVaccineElementUid","TypeofVaccineElementUid",System.Data.Rule.None,System.Data.Rule.None));
            return dictionary;
        }

    	/// <summary>
    	/// New objects get a freshly generated Guid key.
    	/// </summary>
    	public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
        }
        /// <summary>
        /// Setting PrimaryKey in ADO.NET also makes the key column non-nullable and unique.
        /// UserDefined and LastModifiedDate keep the DataColumn default of AllowDBNull true.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table) {
            var dataCol = table.Columns.Add("TypeofVaccineElementUid", typeof(Guid));
            dataCol.Unique = true;
            dataCol = table.Columns.Add("ExternalID", typeof(string));
            dataCol.AllowDBNull = true;
            dataCol = table.Columns.Add("Inactive", typeof(bool));
            dataCol.AllowDBNull = true;
            dataCol = table.Columns.Add("Name", typeof(string));
            dataCol.AllowDBNull = true;
            dataCol = table.Columns.Add("UserDefined", typeof(short));
            dataCol = table.Columns.Add("Notes", typeof(string));
            dataCol.AllowDBNull = true;
            dataCol = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            dataCol.AllowDBNull = true;
            dataCol = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            table.PrimaryKey = new DataColumn[]{ table.Columns["TypeofVaccineElementUid"]};
        }

        /// <summary>
        /// The relation is added only if it is not already present and the child table is already
        /// in the DataSet. If the child table is added later, this method must run again to create
        /// the link.
        /// </summary>
        protected override void WriteRelations(DataTable table) {
            if (table.DataSet.Relations["ListTypeofVaccineElement*RelTypeofVaccineTypeofVaccineElement.TypeofVaccineElementUid"] == null && table.DataSet.Tables.Contains("RelTypeofVaccineTypeofVaccineElement")) {
            	DataRelation dataRelation = table.DataSet.Relations.Add("ListTypeofVaccineElement*RelTypeofVaccineTypeofVaccineElement.TypeofVaccineElementUid", table.DataSet.Tables["ListTypeofVaccineElement"].Columns["TypeofVaccineElementUid"], table.DataSet.Tables["RelTypeofVaccineTypeofVaccineElement"].Columns["TypeofVaccineElementUid"]);
                	// With both rules set to None, updating or deleting a parent row takes no
                	// action on its child rows.
                	dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                	dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            	}
        	}

        /// <summary>
        /// A linear scan of the eight column names using ordinal string equality.
        /// </summary>
        public override bool HasColumn(string propName) {
            foreach(string aProp in columns) {
                if(aProp == propName) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Only three columns are required: the key, UserDefined and LastModifiedDate. The
        /// constructor gives each of them a default.
        /// </summary>
        public override bool IsRequired(string propName) {
            switch(propName) {
                case "TypeofVaccineElementUid":
                    return true;
                case "UserDefined":
                    return true;
                case "LastModifiedDate":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Reports no column as hidden.
        /// </summary>
        public override bool IsHidden(string propName) {
            switch(propName) {
                default:
                    return false;
            }
        }

        /// <summary>
        /// Reports no column as large, matching the empty largeProperties array.
        /// </summary>
        public override bool IsLargeProperty(string propName) {
            switch(propName) {
                default:
                    return false;
            }
        }

        /// <summary>
        /// ExternalID is limited to 25 characters and Name to 100. Every other name returns -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            switch(propName) {
                case "ExternalID":
                    return 25;
                case "Name":
                    return 100;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// No column defines a scale, so every name returns -1.
        /// </summary>
        public override int GetPropertyScale(string propName) {
            switch(propName) {
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Only UserDefined has a precision, 3, which matches its TINYINT type. Every other name
        /// returns -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName) {
            switch(propName) {
                case "UserDefined":
                    return 3;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// LastModifiedDate is marked Local, which matches its getter returning local time. Every
        /// other name reports Utc.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            switch(propName) {
                case "LastModifiedDate":
                    return DateTimeBehavior.Local;
                default:
                    return DateTimeBehavior.Utc;
            }
        }

        /// <summary>
        /// Returns the SQL column type for each of the eight columns. Unlike GetPropertyType, an
        /// unknown name throws ApplicationException instead of deferring to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            switch(propName) {
                case "TypeofVaccineElementUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalID":
                    return "VARCHAR";
                case "Inactive":
                    return "BIT";
                case "Name":
                    return "VARCHAR";
                case "UserDefined":
                    return "TINYINT";
                case "Notes":
                    return "TEXT";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Returns the CLR type for each of the eight columns, matching the types WriteBasicSchema
        /// gives them. Unknown names are resolved by the base class.
        /// </summary>
        public override Type GetPropertyType(string propName) {
            switch(propName) {
                case "TypeofVaccineElementUid":
                    return typeof(Guid);
                case "ExternalID":
                    return typeof(string);
                case "Inactive":
                    return typeof(bool);
                case "Name":
                    return typeof(string);
                case "UserDefined":
                    return typeof(short);
                case "Notes":
                    return typeof(string);
                case "LastModifiedByUid":
                    return typeof(Guid);
                case "LastModifiedDate":
                    return typeof(DateTime);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// No property maps to a relation, so every name returns null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            switch(propName) {
                default:
                    return null;
            }
        }

        /// <summary>
        /// Throws ApplicationException for every name, since no property defines an XML root name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            switch(propName) {
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }
    }
}
