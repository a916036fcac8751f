using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Data;
using System.Collections.Generic;
using System.Collections.Specialized;

using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    ///     Generated base class for EZPAYERROR_CODES entity objects.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class EZPAYERROR_CODESBase : EntityObject<EZPAYERROR_CODES>
    {
        #region START-DO-NOT-EDIT

        /// <summary>
        ///     Constructor to use when creating a new object
        /// </summary>
        public EZPAYERROR_CODESBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            // Defaults are filled only for newly created rows, so rows loaded from the database
            // keep their stored values, including nulls.
            if (IsCreated)
            {
                // The row is written under the table's write lock, so defaults are not applied
                // while another thread reads or writes rows of the same table.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // The key is filled only when it is still empty, so a key supplied through
                    // CreateObject(pkvalue) or the Pk initializer is kept.
                    if (Row["ErrorCodesUid"] == System.DBNull.Value)
                    {
                        Row["ErrorCodesUid"] = System.Guid.NewGuid();
                    }

                    if (Row["UserDefined"] == System.DBNull.Value)
                    {
                        // New records default to UserDefined = 1. The schema precision is 3 and
                        // the source type is TINYINT, so valid values run from 0 to 255 even
                        // though the CLR type is short.
                        Row["UserDefined"] = 1;
                    }

                    if (Row["LastModifiedDate"] == System.DBNull.Value)
                    {
                        // The creation time is stored in UTC because LastModifiedDate reads the
                        // row as UTC and converts it to local time.
                        Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    }
                });
            }
        }

        /// <summary>
        /// Gets/Sets ErrorCodesUid
        /// </summary>
        public virtual System.Guid ErrorCodesUid
        {
            // The getter's second argument is false for the key and true for ERROR_CODE,
            // UserDefined and LastModifiedDate; those three are also the required columns in
            // IsRequired.
            get { return GetRowValue<System.Guid>("ErrorCodesUid", false); }
            set { SetRowValue<System.Guid>("ErrorCodesUid", value, true); }
        }

        /// <summary>
        /// Gets/Sets ERROR_CODE
        /// </summary>
        public virtual string ERROR_CODE
        {
            get { return GetRowValue<string>("ERROR_CODE", true); }
            set { SetRowValue<string>("ERROR_CODE", value, true); }
        }

        /// <summary>
        /// Gets/Sets MESSAGE
        /// </summary>
        public virtual string MESSAGE
        {
            get { return GetRowValue<string>("MESSAGE", false); }
            set { SetRowValue<string>("MESSAGE", value, false); }
        }

        /// <summary>
        /// Gets/Sets EXPLANATION
        /// </summary>
        public virtual string EXPLANATION
        {
            get { return GetRowValue<string>("EXPLANATION", false); }
            set { SetRowValue<string>("EXPLANATION", value, false); }
        }

        /// <summary>
        /// Gets/Sets UserDefined
        /// </summary>
        public virtual short UserDefined
        {
            // The column is TINYINT with precision 3, so values set outside 0..255 may be rejected
            // when saved.
            get { return GetRowValue<short>("UserDefined", true); }
            set { SetRowValue<short>("UserDefined", value, true); }
        }

        /// <summary>
        /// Gets/Sets LastModifiedDate
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            // DateTime.MinValue is the unset sentinel and is returned unconverted; converting it
            // to local time could shift it before MinValue or change a value that callers compare
            // against MinValue.
            get { var value = GetRowValue<System.DateTime>("LastModifiedDate", true); return value == DateTime.MinValue ? value : value.ToLocalTime(); }
            set
            {
                // ChangeType on a value that is already a DateTime returns the same value; the
                // conversion keeps the setter's shape shared with SetProperty.
                var val = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
                // The row always holds UTC, matching the UTC behaviour declared for this column in
                // the map. MinValue is stored as is so the unset sentinel survives the round trip.
                SetRowValue<System.DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
            }
        }

        /// <summary>
        /// Gets/Sets LastModifiedByUid
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }





        /// <summary>
        /// Returns true if property has a database null value
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        public override bool IsDBNullValue(string propName)
        {
            // The read lock keeps the row stable while it is checked for DBNull. An unknown
            // property name returns false rather than throwing.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                if (propName == "ErrorCodesUid")
                    return (Row["ErrorCodesUid"] == System.DBNull.Value);
                if (propName == "ERROR_CODE")
                    return (Row["ERROR_CODE"] == System.DBNull.Value);
                if (propName == "MESSAGE")
                    return (Row["MESSAGE"] == System.DBNull.Value);
                if (propName == "EXPLANATION")
                    return (Row["EXPLANATION"] == System.DBNull.Value);
                if (propName == "UserDefined")
                    return (Row["UserDefined"] == System.DBNull.Value);
                if (propName == "LastModifiedDate")
                    return (Row["LastModifiedDate"] == System.DBNull.Value);
                if (propName == "LastModifiedByUid")
                    return (Row["LastModifiedByUid"] == System.DBNull.Value);
                return false;
            });
        }

        /// <summary>
        /// Returns true if the object is complete
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // Only the key, ERROR_CODE and UserDefined are checked here. LastModifiedDate is
                // required in IsRequired but gets a default on create, so it is left out. The row
                // is read without the table lock, unlike IsDBNullValue.
                return (Row["ErrorCodesUid"] != System.DBNull.Value &&
                        Row["ERROR_CODE"] != System.DBNull.Value &&
                        Row["UserDefined"] != System.DBNull.Value &&
                        true);
            }
        }

        #endregion END-DO-NOT-EDIT

        /// <summary>
        ///     Generic property get method, e.g. value = Get("PropertyName");
        /// </summary>
        /// <remarks>This is the supported method of retrieving values from the object's
        /// internal data structures. The available values for propName are listed in the .map file.</remarks>
        /// <overloads> Has three method overloads
        /// </overloads>
        /// <param name="propName"> string propName: the desired property name</param>
        /// <returns>Value of object property mapping to field propName.</returns>
        public override object GetProperty(string propName)
        {
            // The nullable columns return null for DBNull instead of a typed default, so callers
            // can tell a missing value from 0, MinValue or an empty string.
            switch (propName)
            {
                case "ErrorCodesUid":
                    // The Guid columns have no DBNull check and always return the typed getter's
                    // result, even for LastModifiedByUid, which allows DBNull.
                    return ErrorCodesUid;
                case "ERROR_CODE":
                    if (Row["ERROR_CODE"] == System.DBNull.Value) return null;
                    return ERROR_CODE;
                case "MESSAGE":
                    if (Row["MESSAGE"] == System.DBNull.Value) return null;
                    return MESSAGE;
                case "EXPLANATION":
                    if (Row["EXPLANATION"] == System.DBNull.Value) return null;
                    return EXPLANATION;
                case "UserDefined":
                    if (Row["UserDefined"] == System.DBNull.Value) return null;
                    return UserDefined;
                case "LastModifiedDate":
                    if (Row["LastModifiedDate"] == System.DBNull.Value) return null;
                    // The value returned here is already converted to local time by the property
                    // getter.
                    return LastModifiedDate;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                default:
                    // Unknown names go to the base class, which may resolve inherited or computed
                    // properties.
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        ///     Generic property set method, e.g. Set("PropertyName","Hello");
        /// </summary>
        /// <remarks>This is the supported method of setting values into the object's internal data structures.
        /// The available values for propName are listed in the .map file.</remarks>
        /// <overloads> Has three method overloads
        /// </overloads>
        /// <param name="propName"> string propName: the desired property name</param>
        /// <param name="value">value to be set</param>
        public override void SetProperty(string propName, object value)

        {
            switch (propName)
            {
                case "ErrorCodesUid":
                    // A null key becomes Guid.Empty rather than DBNull, so the required key column
                    // never holds a database null through this path.
                    ErrorCodesUid = (System.Guid)System.Convert.ChangeType((value == null ? System.Guid.Empty : value),
                        typeof(System.Guid));
                    break;
                case "ERROR_CODE":
                    if (value == null)
                    {
                        // A null string writes DBNull directly under the write lock rather than
                        // through the property setter, so the column becomes a database null
                        // instead of an empty string.
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ERROR_CODE"] = System.DBNull.Value);
                    }
                    else
                    {
                        ERROR_CODE = (string)System.Convert.ChangeType(value, typeof(string));
                    }

                    break;
                case "MESSAGE":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["MESSAGE"] = System.DBNull.Value);
                    }
                    else
                    {
                        MESSAGE = (string)System.Convert.ChangeType(value, typeof(string));
                    }

                    break;
                case "EXPLANATION":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["EXPLANATION"] = System.DBNull.Value);
                    }
                    else
                    {
                        EXPLANATION = (string)System.Convert.ChangeType(value, typeof(string));
                    }

                    break;
                case "UserDefined":
                    if (value == null)
                    {
                        // UserDefined is required, so setting it to null leaves the object
                        // incomplete until a value is assigned again.
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = System.DBNull.Value);
                    }
                    else
                    {
                        // The value is converted with ChangeType, so a number that does not fit in
                        // a short throws OverflowException. A short such as 300 converts but lies
                        // outside the TINYINT range.
                        UserDefined = (short)System.Convert.ChangeType(value, typeof(short));
                    }

                    break;
                case "LastModifiedDate":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value);
                    }
                    else
                    {
                        LastModifiedDate = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
                    }

                    break;
                case "LastModifiedByUid":
                    // A null value is stored as Guid.Empty, not DBNull, even though the column
                    // allows nulls.
                    LastModifiedByUid =
                        (System.Guid)
                        System.Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
                    break;
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }

    /// <summary>
    ///     EZPAYERROR_CODESRelation
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class EZPAYERROR_CODESRelation : ObjectRelationBase<EZPAYERROR_CODES>
    {
        /// <summary>
        ///     EZPAYERROR_CODESRelations
        /// </summary>
        public EZPAYERROR_CODESRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        /// <summary>
        ///     EZPAYERROR_CODESRelations
        /// </summary>
        public EZPAYERROR_CODESRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }



        /// <summary>
        ///     Gets the related EZPAYERROR_CODES objects in read only mode
        /// </summary>
        public IEntityObjectList<EZPAYERROR_CODES> GetReadOnlyList()
        {
            var tmp = ObjectContext.EntityMapFactory.CreateEntityList<EZPAYERROR_CODES>();
            // The copied list is made read-only, so it can be handed out without exposing the
            // relation's own collection to changes.
            CopyToListAndMakeReadOnly(tmp);
            return tmp;
        }

        /// <summary>
        ///     Gets the related EZPAYERROR_CODES objects sorted by the specified property
        /// </summary>
        public IEntityObjectList<EZPAYERROR_CODES> GetSortedList(string propName, SortDirection dir)
        {
            var tmp = ObjectContext.EntityMapFactory.CreateEntityList<EZPAYERROR_CODES>();
            // Sorting is done on a fresh list, which leaves the order of the relation's own
            // collection unchanged.
            CopyToListAndSort(tmp, propName, dir);
            return tmp;
        }

        /// <summary>
        ///     Gets the related EZPAYERROR_CODES objects sorted by the specified properties
        /// </summary>
        public IEntityObjectList<EZPAYERROR_CODES> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            var tmp = ObjectContext.EntityMapFactory.CreateEntityList<EZPAYERROR_CODES>();
            CopyToListAndSort(tmp, propertyNames, dir);
            return tmp;
        }

        /// <summary>
        ///     Gets the related EZPAYERROR_CODES objects using a custom object comparer
        /// </summary>
        public IEntityObjectList<EZPAYERROR_CODES> GetSortedList(IComparer comparer)
        {
            var tmp = ObjectContext.EntityMapFactory.CreateEntityList<EZPAYERROR_CODES>();
            CopyToListAndSort(tmp, comparer);
            return tmp;
        }

        /// <summary>
        ///     Gets a subset of related EZPAYERROR_CODES objects
        /// </summary>
        public new IEntityObjectList<EZPAYERROR_CODES> Find(string qualifierFormat, params object[] parameters)
        {
            // The cast relies on the base Find building its list through this entity's map, which
            // creates an EntityObjectList of EZPAYERROR_CODES.
            return (IEntityObjectList<EZPAYERROR_CODES>)base.Find(qualifierFormat, parameters);
        }
    }

    /// <summary>
    ///     EZPAYERROR_CODESFactory
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class EZPAYERROR_CODESFactory : ObjectFactoryTable<EZPAYERROR_CODES>
    {
        /// <summary>
        ///     CTOR
        /// </summary>
        public EZPAYERROR_CODESFactory(ObjectContext context)
            : base(context)
        {
        }

        /// <summary>
        ///     Creates a new EZPAYERROR_CODES and returns it.
        /// </summary>
        public EZPAYERROR_CODES CreateObject(System.Guid pkvalue)
        {
            // The table has a single-column primary key, so the key array holds exactly one value.
            return base.CreateObject(new object[]
                {
                    pkvalue
                });
        }

        /// <summary>
        ///     Replaces a EZPAYERROR_CODES in the cache and returns it.
        /// </summary>
        public EZPAYERROR_CODES ReplaceObject(System.Guid arg0)
        {
            // Reloading replaces any cached instance with the stored record, so unsaved changes to
            // the cached copy are discarded.
            return base.ReloadObject(new object[]
                {
                    arg0
                });
        }

        /// <summary>
        ///     Finds a EZPAYERROR_CODES and returns it.
        /// </summary>
        public new EZPAYERROR_CODES FindObject(System.Guid arg0)
        {
            return base.FindObject(arg0);
        }

        /// <summary>
        ///     Locates all EZPAYERROR_CODESs that conform to the query expression
        /// </summary>
        public new IEntityObjectList<EZPAYERROR_CODES> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        ///     Formats the qualifier expression and then executes it. Returns a list of all EZPAYERROR_CODES objects that match.
        /// </summary>
        public IEntityObjectList<EZPAYERROR_CODES> Find(string qualifierFormat, params object[] parameters)
        {
            // The parameters are bound through Qualifier.Format rather than joined into the text
            // by the caller.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return Find(q);
        }

        /// <summary>
        ///     Executes the specified stored procedure and returns the resulting EZPAYERROR_CODES objects
        /// </summary>
        public IEntityObjectList<EZPAYERROR_CODES> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<EZPAYERROR_CODES>)this.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        ///     Returns all EZPAYERROR_CODES objects
        /// </summary>
        public new IEntityObjectList<EZPAYERROR_CODES> FindAllObjects()
        {
            return (IEntityObjectList<EZPAYERROR_CODES>)base.FindAllObjects();
        }

        /// <summary>
        ///     Executes the specified stored procedure and replaces the cached EZPAYERROR_CODES objects with the results
        /// </summary>
        public new IEntityObjectList<EZPAYERROR_CODES> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<EZPAYERROR_CODES>)this.Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        ///     Limits the result set count for the specified query expression to the first N objects returned by the query.
        /// </summary>
        public IEntityObjectList<EZPAYERROR_CODES> FindWithLimit(int limit, string qualifierFormat,
            params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // This calls the base FindWithLimit overload that takes a Qualifier, not this method
            // again.
            return (IEntityObjectList<EZPAYERROR_CODES>)this.FindWithLimit(limit, q);
        }
    }

    /// <summary>
    ///     EZPAYERROR_CODESMap
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class EZPAYERROR_CODESMap : EntityMap
    {
        /// <summary>
        ///     Creates an ObjectList contaning EZPAYERROR_CODES objects
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<EZPAYERROR_CODES> newlist = new EntityObjectList<EZPAYERROR_CODES>();
            // A null source gives an empty list rather than an exception.
            if (list != null)
                newlist.AddRange(list);
            return newlist;
        }

        #region METADATA-RELATED

        /// <summary>
        /// This is the same single key column as in WriteBasicSchema and CreateObject. Changing it
        /// means changing all three places.
        /// </summary>
        private static readonly string[] pkcolumns = new[]
            {
                "ErrorCodesUid"
            };

        /// <summary>
        /// The columns array and the attributes array list the same names in the same order.
        /// Property names match column names one to one.
        /// </summary>
        private static readonly string[] columns = new[]
            {
                "ErrorCodesUid", "ERROR_CODE", "MESSAGE", "EXPLANATION", "UserDefined", "LastModifiedDate",
                "LastModifiedByUid"
            };

        private static readonly string[] attributes = new[]
            {
                "ErrorCodesUid", "ERROR_CODE", "MESSAGE", "EXPLANATION", "UserDefined", "LastModifiedDate",
                "LastModifiedByUid"
            };

        private static readonly string[] relations = new string[]
            {
            };

        private static readonly string[] uniqueindexes = new string[]
            {
            };

        private static readonly string[] largeProperties = new string[]
            {
            };

        private static readonly StringDictionary extendedProperties = new StringDictionary();

        /// <summary>
        /// A null value means there are no class maps, and ClassMapColumn is null as well, so one
        /// CLR type covers every row.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
        ///     CLR Type of entity object
        /// </summary>
        public override Type ObjectType
        {
            get { return typeof(EZPAYERROR_CODES); }
        }

        /// <summary>
        ///     CLR Type of collection object
        /// </summary>
        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<EZPAYERROR_CODES>); }
        }

        /// <summary>
        ///     Name of database table for persistence
        /// </summary>
        public override string TableName
        {
            get { return "EZPAYERROR_CODES"; }
        }

        /// <summary>
        ///     Returns the database columns corresponding to the primary key attributes
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        /// <summary>
        ///     Returns the list of all database columns for persistence
        /// </summary>
        public override string[] Columns
        {
            get { return columns; }
        }

        /// <summary>
        ///     Returns the list of attributes of the object.
        /// </summary>
        public override string[] Attributes
        {
            get { return attributes; }
        }

        /// <summary>
        ///     Returns the list of relations of the object.
        /// </summary>
        public override string[] Relations
        {
            get { return relations; }
        }

        /// <summary>
        ///     Returns the list of unstructured text properties of the object.
        /// </summary>
        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        /// <summary>
        ///     Returns the list of class map indicator values and corresponding types of the object.
        /// </summary>
        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }

        /// <summary>
        ///     Indicates that the database element for persistence is a view
        /// </summary>
        public override bool IsView
        {
            get { return false; }
        }

        /// <summary>
        ///     Indicates that the database element for persistence is a UDF view
        /// </summary>
        public override bool IsUDFView
        {
            get { return false; }
        }

        /// <summary>
        ///     Indicates that update is accomplished by using an existing stored procedure
        /// </summary>
        public override bool CustomUpdateCommand
        {
            get { return false; }
        }

        /// <summary>
        ///     Indicates that insert is accomplished by using an existing stored procedure
        /// </summary>
        public override bool CustomInsertCommand
        {
            get { return false; }
        }

        /// <summary>
        ///     Indicates that delete is accomplished by using an existing stored procedure
        /// </summary>
        public override bool CustomDeleteCommand
        {
            get { return false; }
        }

        /// <summary>
        ///     Database name suffix
        /// </summary>
        public override string DatabaseSuffix
        {
            get { return ""; }
        }

        /// <summary>
        ///     Returns the name of the class mapping column
        /// </summary>
        public override string ClassMapColumn
        {
            get { return null; }
        }

        /// <summary>
        ///     List of all unique index names
        /// </summary>
        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        /// <summary>
        ///     Returns the list of database columns corresponding to the specified unique index name
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            switch (uniqueIndex)
            {
                default:
                    return null;
            }
        }

        /// <summary>
        ///     Returns the dictionary of extended properties
        /// </summary>
        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }


        /// <summary>
        ///     Returns the dictionary of of relation names and associated information.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            var info = new Hashtable();

            return info;
        }

        /// <summary>
        ///     Returns the primary key intializer to use when objects are created
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            // New keys come from a new Guid. The constructor also fills a key only when it is
            // still missing.
            return new NewGuidPkInitializer();
        }

        #endregion METADATA-RELATED

        #region BASIC-SCHEMA

        /// <summary>
        ///     Adds column definitions to the table for any column not requiring input normalization
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            var col = table.Columns.Add("ErrorCodesUid", typeof(System.Guid));
            // The Unique setting matches the primary key set at the end of this method.
            col.Unique = true;
            // ERROR_CODE and UserDefined keep the DataColumn default, which allows null. The
            // required check is done by IsComplete and IsRequired, not by the DataTable.
            col = table.Columns.Add("ERROR_CODE", typeof(string));
            col = table.Columns.Add("MESSAGE", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("EXPLANATION", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("UserDefined", typeof(short));
            col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            col.AllowDBNull = true;

            var columns = new DataColumn[1];
            columns[0] = table.Columns["ErrorCodesUid"];
            // The primary key is set after all columns are added, because it refers to a column of
            // this table.
            table.PrimaryKey = columns;
        }

        #endregion BASIC-SCHEMA

        #region COLUMN-RELATED

        /// <summary>
        ///     Returns true if the specified column exists in the table
        /// </summary>
        public override bool HasColumn(string propName)
        {
            switch (propName)
            {
                case "ErrorCodesUid":
                    return true;
                case "ERROR_CODE":
                    return true;
                case "MESSAGE":
                    return true;
                case "EXPLANATION":
                    return true;
                case "UserDefined":
                    return true;
                case "LastModifiedDate":
                    return true;
                case "LastModifiedByUid":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        ///     Returns true if the specified column is required
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "ErrorCodesUid":
                    return true;
                case "ERROR_CODE":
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
        ///     Returns true if the specified column is hidden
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
        ///     Returns true if the specified column is a large property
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
        ///     Returns the string-based maximum size constraint of the specified column
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "ERROR_CODE":
                    // The NCHAR sizes give a fixed length, so stored values may come back padded
                    // with spaces up to 3, 100 or 255 characters.
                    return 3;
                case "MESSAGE":
                    return 100;
                case "EXPLANATION":
                    return 255;
                default:
                    return -1;
            }
        }

        /// <summary>
        ///     Returns the scale size constraint of the specified column
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                default:
                    return -1;
            }
        }

        /// <summary>
        ///     Returns the precision size constraint of the specified column
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "UserDefined":
                    // For UserDefined, the precision value means digits, so 3 digits matches the
                    // TINYINT range of 0 to 255.
                    return 3;
                default:
                    return -1;
            }
        }

        /// <summary>
        ///     Returns the date/time behavior of the specified column
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate":
                    // Only LastModifiedDate is stored in UTC. Any other date column would be
                    // treated as local time.
                    return DateTimeBehavior.Utc;
                default:
                    return DateTimeBehavior.Local;
            }
        }

        /// <summary>
        ///     Returns the source type property name of the specified column
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "ErrorCodesUid":
                    return "UNIQUEIDENTIFIER";
                case "ERROR_CODE":
                    return "NCHAR";
                case "MESSAGE":
                    return "NCHAR";
                case "EXPLANATION":
                    return "NCHAR";
                case "UserDefined":
                    return "TINYINT";
                case "LastModifiedDate":
                    return "DATETIME";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                default:
                    // Unknown names throw an exception here, while GetPropertyType defers to the
                    // base class and HasColumn returns false.
                    throw new System.ApplicationException("Unable to find property " + propName);
            }
        }


        /// <summary>
        /// Returns the CLR Type of the specified attribute
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "ErrorCodesUid":
                    return typeof(System.Guid);
                case "ERROR_CODE":
                    return typeof(string);
                case "MESSAGE":
                    return typeof(string);
                case "EXPLANATION":
                    return typeof(string);
                case "UserDefined":
                    return typeof(short);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                default:
                    return base.GetPropertyType(propName);
            }
        }


        /// <summary>
        ///     Returns the relationship info for the mapped property (pretty much used to deduce pk relationship)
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
        ///     Signals the property mapped to expect XML data, value is root element name
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
                default:
                    // No property holds XML, so every name throws an exception, including names
                    // that are valid.
                    throw new System.ApplicationException("Unable to find property " + propName);
            }
        }

        #endregion COLUMN-RELATED
    }
}
