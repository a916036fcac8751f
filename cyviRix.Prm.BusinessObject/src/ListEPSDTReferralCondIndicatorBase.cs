using System;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    #region EO
    /// <summary>
    ///		This table consists of a list of EPSDT and Family Planning Services Referral Condition Code Indicators.
    ///	</summary>
    [ExcludeFromCodeCoverage]
    public class ListEPSDTReferralCondIndicatorBase : EntityObject<ListEPSDTReferralCondIndicator>
    {
        private readonly SuperbillRelation _SuperbillEPSDTReferralCondIndicator1;
        private readonly SuperbillRelation _SuperbillEPSDTReferralCondIndicator2;
        private readonly SuperbillRelation _SuperbillEPSDTReferralCondIndicator3;
        private readonly SuperbillRelation _SuperbillEPSDTReferralCondIndicator4;

        /// <summary>
        /// Creates a new instance of the ListEPSDTReferralCondIndicatorBase class.
        /// </summary>
        public ListEPSDTReferralCondIndicatorBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
            // Defaults are filled only for a newly created row, and only where the column is still
            // DBNull, so a value the caller already put in the row is kept. Rows loaded from the
            // database skip this block.
            if (this.IsCreated)
            {
                // The defaults are written under the table's write lock because they change the
                // shared DataRow. Other access to the row in this file goes through the same
                // EntityObjectLock.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                           {
                               if (Row["EPSDTReferralCondIndicatorUid"] == System.DBNull.Value)
                                   Row["EPSDTReferralCondIndicatorUid"] = System.Guid.NewGuid();

                               if (Row["Inactive"] == System.DBNull.Value)
                                   Row["Inactive"] = false;

                               if (Row["UserDefined"] == System.DBNull.Value)
                                   Row["UserDefined"] = 1;

                               if (Row["LastModifiedDate"] == System.DBNull.Value)
                                   Row["LastModifiedDate"] = System.DateTime.UtcNow;

                           });
            }
            // Each of the four relations is built and then registered under the same name used in
            // GetRelationInfos and in the map's static relations array. If one name differs,
            // GetRelationInfo cannot find the matching entry.
            _SuperbillEPSDTReferralCondIndicator1 = new SuperbillRelation(this, "SuperbillEPSDTReferralCondIndicator1", Rule.None, Rule.None);
            this.AddRelation<Superbill>("SuperbillEPSDTReferralCondIndicator1", this.EntityMap.GetRelationInfo("SuperbillEPSDTReferralCondIndicator1"), _SuperbillEPSDTReferralCondIndicator1);
            _SuperbillEPSDTReferralCondIndicator2 = new SuperbillRelation(this, "SuperbillEPSDTReferralCondIndicator2", Rule.None, Rule.None);
            this.AddRelation<Superbill>("SuperbillEPSDTReferralCondIndicator2", this.EntityMap.GetRelationInfo("SuperbillEPSDTReferralCondIndicator2"), _SuperbillEPSDTReferralCondIndicator2);
            _SuperbillEPSDTReferralCondIndicator3 = new SuperbillRelation(this, "SuperbillEPSDTReferralCondIndicator3", Rule.None, Rule.None);
            this.AddRelation<Superbill>("SuperbillEPSDTReferralCondIndicator3", this.EntityMap.GetRelationInfo("SuperbillEPSDTReferralCondIndicator3"), _SuperbillEPSDTReferralCondIndicator3);
            _SuperbillEPSDTReferralCondIndicator4 = new SuperbillRelation(this, "SuperbillEPSDTReferralCondIndicator4", Rule.None, Rule.None);
            this.AddRelation<Superbill>("SuperbillEPSDTReferralCondIndicator4", this.EntityMap.GetRelationInfo("SuperbillEPSDTReferralCondIndicator4"), _SuperbillEPSDTReferralCondIndicator4);

        }

        #region Properties

        /// <summary>
        /// <br/><b>Data Type:	</b> uniqueidentifier
        /// <br/><b>Required:	</b> Yes
        /// <br/><b>Allow Null:	</b> No
        ///	</summary>
        public virtual System.Guid EPSDTReferralCondIndicatorUid
        {
            get { return GetRowValue<System.Guid>("EPSDTReferralCondIndicatorUid", false); }
            set { SetRowValue<System.Guid>("EPSDTReferralCondIndicatorUid", value, true); }
        }

        public virtual System.String ExternalID
        {
            get { return GetRowValue<System.String>("ExternalID", false); }
            set { SetRowValue<System.String>("ExternalID", value, false); }
        }

        /// <summary>
        /// This property indicates whether the item has been marked as inactive.
        /// <br/><b>Data Type:	</b> bit
        /// <br/><b>Required:	</b> Yes
        /// <br/><b>Allow Null:	</b> No
        ///	</summary>
        public virtual System.Boolean Inactive
        {
            get { return GetRowValue<System.Boolean>("Inactive", true); }
            set { SetRowValue<System.Boolean>("Inactive", value, true); }
        }

        /// <summary>
        /// This property is found in many tables to identify the value.  For example, this could be in the Ethnicity table.
        /// <br/><b>Data Type:	</b> string(50)
        /// <br/><b>Required:	</b> Yes
        /// <br/><b>Allow Null:	</b> No
        ///	</summary>
        public virtual System.String Name
        {
            get { return GetRowValue<System.String>("Name", true); }
            set { SetRowValue<System.String>("Name", value, true); }
        }

        public virtual System.String Notes
        {
            get { return GetRowValue<System.String>("Notes", false); }
            set { SetRowValue<System.String>("Notes", value, false); }
        }

        public virtual System.Int16 UserDefined
        {
            get { return GetRowValue<System.Int16>("UserDefined", true); }
            set { SetRowValue<System.Int16>("UserDefined", value, true); }
        }

        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }

        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                // The row holds this value in UTC, and the getter returns it in local time.
                // DateTime.MinValue is passed through unchanged so it stays recognisable as "no
                // date". Converting it could shift it outside the representable range.
                var val = GetRowValue<System.DateTime>("LastModifiedDate", true);
                return (val.Equals(System.DateTime.MinValue)) ? val : val.ToLocalTime();
            }
            set
            {
                // The incoming value is converted to UTC before it is stored, unless it is
                // DateTime.MinValue. For example, 10:00 local at UTC+2 is stored as 08:00, and the
                // getter returns 10:00 again.
                System.DateTime val = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                SetRowValue<System.DateTime>("LastModifiedDate", (val.Equals(System.DateTime.MinValue)) ? val : val.ToUniversalTime(), true);
            }
        }
        #endregion

        public SuperbillRelation SuperbillEPSDTReferralCondIndicator1
        {
            get { return _SuperbillEPSDTReferralCondIndicator1; }
        }

        public SuperbillRelation SuperbillEPSDTReferralCondIndicator2
        {
            get { return _SuperbillEPSDTReferralCondIndicator2; }
        }

        public SuperbillRelation SuperbillEPSDTReferralCondIndicator3
        {
            get { return _SuperbillEPSDTReferralCondIndicator3; }
        }

        public SuperbillRelation SuperbillEPSDTReferralCondIndicator4
        {
            get { return _SuperbillEPSDTReferralCondIndicator4; }
        }
        /// <summary>
        /// Indicates whether the specified property is NULL.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // Reads the row under the table's read lock. A property name not listed returns false
            // rather than throwing, so a misspelt name looks like a non-null value.
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "EPSDTReferralCondIndicatorUid": return Row["EPSDTReferralCondIndicatorUid"] == System.DBNull.Value;
                    case "ExternalID": return Row["ExternalID"] == System.DBNull.Value;
                    case "Inactive": return Row["Inactive"] == System.DBNull.Value;
                    case "Name": return Row["Name"] == System.DBNull.Value;
                    case "Notes": return Row["Notes"] == System.DBNull.Value;
                    case "UserDefined": return Row["UserDefined"] == System.DBNull.Value;
                    case "LastModifiedByUid": return Row["LastModifiedByUid"] == System.DBNull.Value;
                    case "LastModifiedDate": return Row["LastModifiedDate"] == System.DBNull.Value;

                }
                return false;
            });
        }
        /// <summary>
        /// Indicates whether the business object has the information considered 
        /// to be complete.  It is up to the application to decide what properties
        /// are required and which ones are not.  For example, for the Doctor 
        /// Table, the application may define these two requirements because some 
        /// doctors may not be contact-able: AmaID and Contact.OfficeNumber 
        /// <br/>
        /// Note that the value returned by this property is only valid when used 
        /// in the actual user-interface.  For example, when using code, this 
        /// property may return FALSE because the application might have set up a
        /// default of "0" for some required value and it is only set when using 
        /// the actual user-interface of the application.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // IsComplete checks only the Uid, Inactive, Name and UserDefined columns for
                // DBNull. It does not check LastModifiedDate, although IsRequired lists that
                // column as required.
                return Row["EPSDTReferralCondIndicatorUid"] != System.DBNull.Value && 
                    Row["Inactive"] != System.DBNull.Value && 
                    Row["Name"] != System.DBNull.Value && 
                    Row["UserDefined"] != System.DBNull.Value;
            }
        }

        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                // The Uid is returned through its typed property without a DBNull check, so it
                // never comes back as null here.
                case "EPSDTReferralCondIndicatorUid": return EPSDTReferralCondIndicatorUid;
                // Nullable columns are returned as null when the row holds DBNull, and as the
                // boxed typed value otherwise.
                case "ExternalID": return Row["ExternalID"] == System.DBNull.Value ? null : (object)ExternalID;
                case "Inactive": return Row["Inactive"] == System.DBNull.Value ? null : (object)Inactive;
                case "Name": return Row["Name"] == System.DBNull.Value ? null : (object)Name;
                case "Notes": return Row["Notes"] == System.DBNull.Value ? null : (object)Notes;
                case "UserDefined": return Row["UserDefined"] == System.DBNull.Value ? null : (object)UserDefined;
                // LastModifiedByUid, like the primary key, is returned without a DBNull check,
                // unlike the other nullable columns.
                case "LastModifiedByUid": return LastModifiedByUid;
                case "LastModifiedDate": return Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)LastModifiedDate;

            }
            // Names this class does not know about are passed to the base class.
            return base.GetProperty(propName);
        }

        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                // A null value becomes Guid.Empty rather than DBNull, so the key column is never
                // cleared through SetProperty.
                case "EPSDTReferralCondIndicatorUid": EPSDTReferralCondIndicatorUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); break;
                case "ExternalID":
                    // A null value writes DBNull straight into the row under the write lock,
                    // bypassing the typed setter. Any other value goes through Convert.ChangeType,
                    // which throws if the value cannot be converted.
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ExternalID"] = DBNull.Value; });
                    else
                        ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "Inactive":
                    // Null writes DBNull even though Inactive is a required, non-null column.
                    // Afterwards, IsComplete returns false for the record.
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Inactive"] = DBNull.Value; });
                    else
                        Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                    break;
                case "Name":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Name"] = DBNull.Value; });
                    else
                        Name = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "Notes":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Notes"] = DBNull.Value; });
                    else
                        Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "UserDefined":
                    // A non-null value must fit in Int16, or Convert.ChangeType throws an
                    // OverflowException.
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["UserDefined"] = DBNull.Value; });
                    else
                        UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                // As with the primary key, a null value becomes Guid.Empty instead of DBNull.
                case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); break;
                case "LastModifiedDate":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; });
                    else
                        LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    break;
                // Names not handled here go to the base class.
                default: base.SetProperty(propName, value); break;

            }
        }
    }
    #endregion

    #region Relation
    /// <summary>
    /// Summary description for ListEPSDTReferralCondIndicatorRelation.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListEPSDTReferralCondIndicatorRelation : ObjectRelationBase<ListEPSDTReferralCondIndicator>
    {
        #region Constructors
        /// <summary>
        /// Create an instance of ListEPSDTReferralCondIndicatorRelation.
        /// </summary>
        /// <param name="eo">The owner of this relation instance.</param>
        /// <param name="aRelation">The relation name.</param>
        public ListEPSDTReferralCondIndicatorRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        { }

        /// <summary>
        /// The update and delete rules are passed to the base relation unchanged. The Superbill
        /// relations in this file are all built with Rule.None.
        /// </summary>
        public ListEPSDTReferralCondIndicatorRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        { }

        #endregion

        #region Known convenience accessors

        /// <summary>
        /// Returns a read-only collection of ListEPSDTReferralCondIndicator typed objects that belongs to this relation.
        /// <br/>The items in the returned collection are READ-ONLY.
        /// </summary>
        public IEntityObjectList<ListEPSDTReferralCondIndicator> GetReadOnlyList()
        {
            // Creates an empty typed list and fills it with read-only copies of the related items,
            // so changes made through the returned items do not reach the context.
            IEntityObjectList<ListEPSDTReferralCondIndicator> list = ObjectContext.EntityMapFactory.CreateEntityList<ListEPSDTReferralCondIndicator>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Returns a list of ListEPSDTReferralCondIndicator entities via convenience accessors for this relation.  The returned list is sorted.
        /// </summary>
        /// <param name="propName"></param>
        /// <param name="dir"></param>
        /// <returns></returns>
        public IEntityObjectList<ListEPSDTReferralCondIndicator> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ListEPSDTReferralCondIndicator> list = ObjectContext.EntityMapFactory.CreateEntityList<ListEPSDTReferralCondIndicator>();
            // Sorts by a single property name. The name should be one of the map's Attributes.
            CopyToListAndSort(list, propName, dir);
            return list;
        }
        /// <summary>
        /// Returns a list of ListEPSDTReferralCondIndicator entities via convenience accessors for this relation.  The returned list is sorted.
        /// </summary>
        /// <param name="propertyNames"></param>
        /// <param name="dir"></param>
        /// <returns></returns>
        public IEntityObjectList<ListEPSDTReferralCondIndicator> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ListEPSDTReferralCondIndicator> list = ObjectContext.EntityMapFactory.CreateEntityList<ListEPSDTReferralCondIndicator>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Returns a sorted list of ListEPSDTReferralCondIndicator entities via convenience accessors for this relation.
        /// </summary>
        /// <param name="comparer"></param>
        /// <returns></returns>
        public IEntityObjectList<ListEPSDTReferralCondIndicator> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<ListEPSDTReferralCondIndicator> list = ObjectContext.EntityMapFactory.CreateEntityList<ListEPSDTReferralCondIndicator>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Find ListEPSDTReferralCondIndicator objects using the supplied parameters.
        /// </summary>
        /// <param name="qualifierFormat"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public IEntityObjectList<ListEPSDTReferralCondIndicator> Find(string qualifierFormat, params object[] parameters)
        {
            // The base Find returns an untyped list. The cast assumes that the list the base
            // builds for this relation is the typed ListEPSDTReferralCondIndicator list.
            return (IEntityObjectList<ListEPSDTReferralCondIndicator>)base.Find(qualifierFormat, parameters);
        }

        #endregion
    }
    #endregion

    #region Factory
    /// <summary>
    /// EO Factory implementation that creates Neo.Framework.EntityObject 
    /// instances.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListEPSDTReferralCondIndicatorFactory : ObjectFactoryTable<ListEPSDTReferralCondIndicator>
    {
        public ListEPSDTReferralCondIndicatorFactory(ObjectContext context)
            : base(context)
        {
        }
        public ListEPSDTReferralCondIndicator CreateObject(System.Guid pkvalue)
        {

            // The primary key is a single Guid column, so it is wrapped in a one-element array to
            // match the base's composite-key signature.
            return base.CreateObject(new object[] { pkvalue });
        }
        public ListEPSDTReferralCondIndicator ReplaceObject(System.Guid arg0)
        {

            // ReplaceObject calls ReloadObject on the base with the same one-element key.
            return base.ReloadObject(new object[] { arg0 });
        }
        public ListEPSDTReferralCondIndicator FindObject(System.Guid arg0)
        {

            return base.FindObject(new object[] { arg0 });
        }
        public IEntityObjectList<ListEPSDTReferralCondIndicator> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }
        public IEntityObjectList<ListEPSDTReferralCondIndicator> Find(string qualifierFormat, params object[] parameters)
        {
            // The qualifier string is formatted with the supplied parameters before the search. An
            // error in the format surfaces from Qualifier.Format.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        public IEntityObjectList<ListEPSDTReferralCondIndicator> FetchEntityList(string sSPName, params object[] args)
        {
            // Runs the named stored procedure through the base, and casts the result to the typed
            // list.
            return (IEntityObjectList<ListEPSDTReferralCondIndicator>)base.FindStoredProcedure(sSPName, args);
        }
        public IEntityObjectList<ListEPSDTReferralCondIndicator> FindAllObjects()
        {
            return (IEntityObjectList<ListEPSDTReferralCondIndicator>)base.FindAllObjects();
        }
        public IEntityObjectList<ListEPSDTReferralCondIndicator> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the context's ReplaceEntityList rather than through this factory's
            // base.
            return (IEntityObjectList<ListEPSDTReferralCondIndicator>)base.Context.ReplaceEntityList(sSPName, args);
        }
        public IEntityObjectList<ListEPSDTReferralCondIndicator> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // Same as Find, but the limit is handed to the base FindWithLimit.
            return (IEntityObjectList<ListEPSDTReferralCondIndicator>)base.FindWithLimit(limit, q);
        }

    }
    #endregion

    #region Table Map
    /// <summary>
    /// Holds the table layout, column rules and relation metadata for
    /// ListEPSDTReferralCondIndicator. The columns, attributes and relations arrays, and every
    /// switch on a property name, must list the same names. A column added in one place and not the
    /// others is treated as unknown elsewhere.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListEPSDTReferralCondIndicatorMap : EntityMap
    {
        /// <summary>
        /// Create an EntityObjectList instance <see cref="EntityObjectList{T}"/>.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ListEPSDTReferralCondIndicator> el = new EntityObjectList<ListEPSDTReferralCondIndicator>();
            // A null source list gives an empty typed list rather than an exception.
            if (list != null)
                el.AddRange(list);
            return el;
        }
        /// <summary>
        /// Return the EntityObject type <see cref="EntityObject"/>.
        /// </summary>
        public override Type ObjectType { get { return typeof(ListEPSDTReferralCondIndicator); } }

        /// <summary>
        /// Return the EntityObjectList type <see cref="EntityObjectList{T}"/>.
        /// </summary>
        public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListEPSDTReferralCondIndicator>); } }

        /// <summary>
        /// Return a table name that is associated with EntityObject <see cref="EntityObject"/>.
        /// </summary>
        public override string TableName { get { return "ListEPSDTReferralCondIndicator"; } }

        /// <summary>
        /// Return a list of primary key column names that is associated with EntityObject <see cref="EntityObject"/>.
        /// </summary>
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

        /// <summary>
        /// The key is the single Guid column. Its values come from NewGuidPkInitializer and the
        /// constructor default.
        /// </summary>
        private static readonly string[] pkcolumns
            = new string[] { "EPSDTReferralCondIndicatorUid" };

        /// <summary>
        /// Return a list of column names that is associated with EntityObject <see cref="EntityObject"/>.
        /// </summary>
        public override string[] Columns { get { return columns; } }

        /// <summary>
        /// Columns and attributes list the same eight names in the same order. HasColumn relies on
        /// this array.
        /// </summary>
        private static readonly string[] columns
            = new string[] { "EPSDTReferralCondIndicatorUid", "ExternalID", "Inactive", "Name", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };

        /// <summary>
        /// Return a list of all property names that represents those columns that make up an attribute of EntityObject <see cref="EntityObject"/>.
        /// </summary>
        public override string[] Attributes { get { return attributes; } }

        private static readonly string[] attributes
            = new string[] { "EPSDTReferralCondIndicatorUid", "ExternalID", "Inactive", "Name", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };

        /// <summary>
        /// Return a list of all relations whereby this EntityObject <see cref="EntityObject"/> is a parent.
        /// </summary>
        public override string[] Relations { get { return relations; } }

        /// <summary>
        /// Filled in the static constructor. Each name must match a key added in GetRelationInfos.
        /// </summary>
        private static readonly string[] relations;

        static ListEPSDTReferralCondIndicatorMap()
        {
            relations = new string[] { "SuperbillEPSDTReferralCondIndicator1", "SuperbillEPSDTReferralCondIndicator2", "SuperbillEPSDTReferralCondIndicator3", "SuperbillEPSDTReferralCondIndicator4" };
        }
        /// <summary>
        /// The table has no unique indexes besides the primary key, so GetUniqueIndexColumns
        /// returns null for every name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] { };

        private static readonly string[] largeProperties = new string[] { };

        /// <summary>
        /// Return a list of all long property names that represents those columns that stores a large value e.g. TEXT.
        /// </summary>
        public override string[] LargeProperties { get { return largeProperties; } }

        /// <summary>
        /// Return a list of objects that contains a pair of configuration parameter value and EntityObject type <see cref="EntityObject"/>.
        /// </summary>
        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps; } }

        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

        /// <summary>
        /// Null means the table uses no class mapping, which agrees with ClassMapColumn returning
        /// null.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// Return true if the underlying table is a view otherwise false.
        /// </summary>
        public override bool IsView { get { return false; } }
        /// <summary>
        /// Return true if the underlying view has user defined fields
        /// otherwise false.
        /// </summary>
        public override bool IsUDFView { get { return false; } }
        /// <summary>
        /// Return true if the EntityObject has a custom database update 
        /// command, otherwise false.
        /// </summary>
        public override bool CustomUpdateCommand { get { return false; } }
        /// <summary>
        /// Return true if the EntityObject has a custom database insert
        /// command, otherwise false.
        /// </summary>
        public override bool CustomInsertCommand { get { return false; } }
        /// <summary>
        /// Return true if the EntityObject has a custom database delete
        /// command, otherwise false.
        /// </summary>
        public override bool CustomDeleteCommand { get { return false; } }

        /// <summary>
        /// Return a suffix for database views to avoid any name conflict.
        /// </summary>
        public override string DatabaseSuffix { get { return ""; } }

        /// <summary>
        /// Return null if the EntityObject table does not use a class mapping strategy,
        /// otherwise the name of the column that has the class map.
        /// </summary>
        public override string ClassMapColumn { get { return null; } }

        /// <summary>
        /// Return a list of index names where the index is unique.
        /// </summary>
        public override string[] UniqueIndexes { get { return uniqueindexes; } }

        /// <summary>
        /// Return a list of column names that composes a unique index.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            switch (uniqueIndex)
            {
                default: break;
            }
            // No unique index is defined, so every name falls through to null.
            return null;
        }

        /// <summary>
        /// Return a list of application defined extended properties.
        /// </summary>
        public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

        /// <summary>
        /// Return a collection of relation info.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            // Initial capacity 4 matches the four Superbill relations. Each one links this table's
            // Uid to a different EPSDTReferralCondIndicatorNUid column on Superbill.
            System.Collections.IDictionary map = new System.Collections.Hashtable(4);
            // Rule.None for update and delete here matches the rules set on the DataRelation in
            // WriteRelations and in the entity's constructor.
            map.Add("SuperbillEPSDTReferralCondIndicator1", new RelationInfo(this.Factory, typeof(ListEPSDTReferralCondIndicator), typeof(Superbill), "EPSDTReferralCondIndicatorUid", "EPSDTReferralCondIndicator1Uid", Rule.None, Rule.None));
            map.Add("SuperbillEPSDTReferralCondIndicator2", new RelationInfo(this.Factory, typeof(ListEPSDTReferralCondIndicator), typeof(Superbill), "EPSDTReferralCondIndicatorUid", "EPSDTReferralCondIndicator2Uid", Rule.None, Rule.None));
            map.Add("SuperbillEPSDTReferralCondIndicator3", new RelationInfo(this.Factory, typeof(ListEPSDTReferralCondIndicator), typeof(Superbill), "EPSDTReferralCondIndicatorUid", "EPSDTReferralCondIndicator3Uid", Rule.None, Rule.None));
            map.Add("SuperbillEPSDTReferralCondIndicator4", new RelationInfo(this.Factory, typeof(ListEPSDTReferralCondIndicator), typeof(Superbill), "EPSDTReferralCondIndicatorUid", "EPSDTReferralCondIndicator4Uid", Rule.None, Rule.None));

            return map;
        }

        /// <summary>
        /// Return a primary key initializer for EntityObject <see cref="EntityObject"/>.
        /// </summary>
        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            // New keys are fresh Guids from NewGuidPkInitializer.
            return new NewGuidPkInitializer();
        }
        /// <summary>
        /// Write the schema to a table <see href="http://msdn.microsoft.com/library/default.asp?url=/library/en-us/cpref/html/frlrfSystemDataDataSetClassTablesTopic.asp">System.Data.DataTable</see>.
        /// </summary>
        /// <param name="table"></param>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            DataColumn dataColumn;

            dataColumn = table.Columns.Add("EPSDTReferralCondIndicatorUid", typeof(System.Guid));
            // Unique is set on the key column before the primary key is assigned at the end of the
            // method.
            dataColumn.Unique = true;

            dataColumn = table.Columns.Add("ExternalID", typeof(System.String));
            // Only ExternalID, Notes and LastModifiedByUid allow DBNull in the schema. The other
            // columns are left with the DataColumn default.
            dataColumn.AllowDBNull = true;

            dataColumn = table.Columns.Add("Inactive", typeof(System.Boolean));

            dataColumn = table.Columns.Add("Name", typeof(System.String));

            dataColumn = table.Columns.Add("Notes", typeof(System.String));
            dataColumn.AllowDBNull = true;

            dataColumn = table.Columns.Add("UserDefined", typeof(System.Int16));

            dataColumn = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            dataColumn.AllowDBNull = true;

            dataColumn = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            // Assigning PrimaryKey after all columns exist makes EPSDTReferralCondIndicatorUid the
            // DataTable's key, which rows are matched by.
            table.PrimaryKey = new DataColumn[] { table.Columns["EPSDTReferralCondIndicatorUid"] };
        }
        /// <summary>
        /// Write the relationships between tables.
        /// </summary>
        protected override void WriteRelations(System.Data.DataTable table)
        {
            // Each relation is added only when it is not already in the DataSet and the Superbill
            // table is loaded. This makes the method safe to call repeatedly and a no-op without
            // Superbill. Adding an existing relation name would throw.
            if (table.DataSet.Relations["ListEPSDTReferralCondIndicator*Superbill.EPSDTReferralCondIndicator1Uid"] == null && table.DataSet.Tables.Contains("Superbill"))
            {
                DataRelation relation = table.DataSet.Relations.Add(
                          "ListEPSDTReferralCondIndicator*Superbill.EPSDTReferralCondIndicator1Uid",
                          table.DataSet.Tables["ListEPSDTReferralCondIndicator"].Columns["EPSDTReferralCondIndicatorUid"],
                          table.DataSet.Tables["Superbill"].Columns["EPSDTReferralCondIndicator1Uid"]);

                // Rule.None means that changing or deleting a referral code row does not cascade
                // to, or null out, the Superbill columns that point at it.
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            // The same guarded setup is repeated for each of the four Superbill columns, because a
            // Superbill row can reference up to four codes independently.
            if (table.DataSet.Relations["ListEPSDTReferralCondIndicator*Superbill.EPSDTReferralCondIndicator2Uid"] == null && table.DataSet.Tables.Contains("Superbill"))
            {
                DataRelation relation = table.DataSet.Relations.Add(
                          "ListEPSDTReferralCondIndicator*Superbill.EPSDTReferralCondIndicator2Uid",
                          table.DataSet.Tables["ListEPSDTReferralCondIndicator"].Columns["EPSDTReferralCondIndicatorUid"],
                          table.DataSet.Tables["Superbill"].Columns["EPSDTReferralCondIndicator2Uid"]);

                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListEPSDTReferralCondIndicator*Superbill.EPSDTReferralCondIndicator3Uid"] == null && table.DataSet.Tables.Contains("Superbill"))
            {
                DataRelation relation = table.DataSet.Relations.Add(
                          "ListEPSDTReferralCondIndicator*Superbill.EPSDTReferralCondIndicator3Uid",
                          table.DataSet.Tables["ListEPSDTReferralCondIndicator"].Columns["EPSDTReferralCondIndicatorUid"],
                          table.DataSet.Tables["Superbill"].Columns["EPSDTReferralCondIndicator3Uid"]);

                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListEPSDTReferralCondIndicator*Superbill.EPSDTReferralCondIndicator4Uid"] == null && table.DataSet.Tables.Contains("Superbill"))
            {
                DataRelation relation = table.DataSet.Relations.Add(
                          "ListEPSDTReferralCondIndicator*Superbill.EPSDTReferralCondIndicator4Uid",
                          table.DataSet.Tables["ListEPSDTReferralCondIndicator"].Columns["EPSDTReferralCondIndicatorUid"],
                          table.DataSet.Tables["Superbill"].Columns["EPSDTReferralCondIndicator4Uid"]);

                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }


        }

        /// <summary>
        /// Indicates whether the EntityObject has the specified property.
        /// </summary>
        /// <param name="propName">The property name.</param>
        /// <returns>True if the specified property exists, otherwise False.</returns>
        public override bool HasColumn(string propName)
        {
            // This is a linear, case-sensitive match against the column list. An unknown or
            // differently cased name returns false.
            foreach (string col in columns)
                if (col == propName)
                    return true;
            return false;
        }

        /// <summary>
        /// Indicates whether the specified property is required.
        /// </summary>
        /// <param name="propName">The property name.</param>
        /// <returns>True if the specified property is required, otherwise False.</returns>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                // LastModifiedDate is reported as required here, although IsComplete does not
                // check it.
                case "EPSDTReferralCondIndicatorUid": return true;
                case "Inactive": return true;
                case "Name": return true;
                case "UserDefined": return true;
                case "LastModifiedDate": return true;

                default: return false;
            }
        }
        /// <summary>
        /// Indicates whether the specified property is hidden.
        /// </summary>
        /// <param name="propName">The property name.</param>
        /// <returns>True if the specified property is hidden, otherwise False.</returns>
        public override bool IsHidden(string propName)
        {
            return false;
        }
        /// <summary>
        /// Indicates whether the specified property stores a large value.
        /// </summary>
        /// <param name="propName">The property name.</param>
        /// <returns>True if the specified property is a large property, otherwise False.</returns>   
        public override bool IsLargeProperty(string propName)
        {
            return false;
        }
        /// <summary>
        /// Return the maximum size of the specified property.
        /// </summary>
        /// <param name="propName">The property name.</param>
        /// <returns>The maximum size or -1 if the property has none.</returns>    
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                // These are character limits: 25 for ExternalID and 50 for Name. The other columns
                // return -1 for no limit. Notes is TEXT and has no size.
                case "ExternalID": return 25;
                case "Name": return 50;

                default: return -1;
            }
        }
        /// <summary>
        /// Get the Property Scale
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>      
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {

                default: return -1;
            }
        }
        /// <summary>
        /// Get the Property Precision
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>      
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                // UserDefined is a TINYINT, and its largest value, 255, has three digits, hence
                // precision 3. The Int16 property can hold values outside that range.
                case "UserDefined": return 3;

                default: return -1;
            }
        }
        /// <summary>
        /// Indicates whether the property is a DateTime and its behavior if so.
        /// </summary>
        /// <param name="propName"></param>
        /// <returns>DateTimeBehavior either None, Date or DateTime otherwise None.</returns>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                // Only LastModifiedDate carries date-and-time behaviour. It is the column
                // converted between UTC and local time.
                case "LastModifiedDate": return DateTimeBehavior.None;

                default: return DateTimeBehavior.None;
            }
        }
        /// <summary>
        /// <BR>Return the stored database type given a property name
        /// <BR>e.g. "Type" property in the "StateTypeAbbr" table has an SQL server data type of 'NVARCHAR'
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>      
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {

                case "EPSDTReferralCondIndicatorUid": return "UNIQUEIDENTIFIER";
                case "ExternalID": return "VARCHAR";
                case "Inactive": return "BIT";
                case "Name": return "VARCHAR";
                // Notes is TEXT in the database but is not listed in LargeProperties, and
                // IsLargeProperty returns false for it.
                case "Notes": return "TEXT";
                case "UserDefined": return "TINYINT";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                case "LastModifiedDate": return "DATETIME";


                // Unlike GetPropertyType, an unknown name throws here instead of falling back to
                // the base.
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }
        /// <summary>
        /// <BR>Return the Type given a property name
        /// <BR>e.g. Type property in the StateTypeAbbr EntityObject is of Type: System.String.
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>      
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {

                case "EPSDTReferralCondIndicatorUid": return typeof(System.Guid);
                case "ExternalID": return typeof(System.String);
                case "Inactive": return typeof(System.Boolean);
                case "Name": return typeof(System.String);
                case "Notes": return typeof(System.String);
                case "UserDefined": return typeof(System.Int16);
                case "LastModifiedByUid": return typeof(System.Guid);
                case "LastModifiedDate": return typeof(System.DateTime);

                // Unknown names are resolved by the base map rather than rejected.
                default: return base.GetPropertyType(propName);

            }
        }
        /// <summary>
        /// Get the RelationInfo for a property.
        /// </summary>
        /// <param name="propName">The property name.</param>
        /// <returns>An instance of RelationInfo if the property is a primary or foreign key.</returns>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            // Returns null for every property, including the key, so relations are found only
            // through GetRelationInfos.
            return null;
        }
        /// <summary>
        /// <BR>Get the XML root name for a property of the Entity. The
        /// <BR>value returned by this method will be:
        /// <BR> 1) Entity Name
        /// <BR> 2) "Root" occur one or more time(s).
        /// <BR> 3) Property name match the property else "." (dot)..
        /// <BR> 4) "Root" will be appened..
        /// <BR> Example: Entity Name "EntityObject"
        /// <BR> Property Name: "ObjectName"
        /// <BR> XML root name: "EntityObject.Root.Object.Root."
        /// </summary>
        /// <param name="propName"></param>
        /// <returns>xmlname for the specified property.</returns>      
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {

                // No property has an XML root name, so this method throws for every name passed to
                // it.
                default: throw new ApplicationException("Unable to find property " + propName);

            }
        }
    }
    #endregion


}
