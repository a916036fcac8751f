/*
 * Maps rows of the RelProcedurePanelProcedure table onto typed entity objects for the Neo
 * framework. Each row links one procedure to one procedure panel, and carries a display order, an
 * inactive flag, a UserDefined value and last-modified data. The entity class reads and writes its
 * DataRow through typed properties and resolves the two foreign keys to ListProcedure and
 * ListProcedurePanel objects. The constructor, relation getters, null checks and clears wrap their
 * row access in the context's per-table read or write lock. The relation class and the factory
 * return typed lists and single objects keyed by the Guid primary key. The map supplies the schema
 * facts the framework asks for: columns, key, unique index, SQL types, precisions and DataSet
 * relations.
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
    /// Base BusinessObject for the RelProcedurePanelProcedure table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RelProcedurePanelProcedureBase : EntityObject<RelProcedurePanelProcedure>
    {
        /// <summary>
        /// Builds the entity over an existing DataRow. When IsCreated is true, it fills defaults
        /// under the table's write lock. It then registers both relations, whether or not the row
        /// is new.
        /// </summary>
        public RelProcedurePanelProcedureBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Defaults are written only for newly created objects, and only into columns that are
            // still DBNull. A value the creator already set, such as a DisplayOrder of 3, is kept.
            if (IsCreated)
            {
                // The write lock is keyed by the table name, so it serialises these writes with
                // the other locked row accesses on the same table in this context.
                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, new Action(() =>
                {
                    if (Row["RelProcedurePanelProcedureUid"] == DBNull.Value)
                        Row["RelProcedurePanelProcedureUid"] = Guid.NewGuid();
                    if (Row["DisplayOrder"] == DBNull.Value)
                        Row["DisplayOrder"] = 0;
                    if (Row["Inactive"] == DBNull.Value)
                        Row["Inactive"] = false;
                    // UserDefined defaults to 1, while DisplayOrder defaults to 0 and Inactive
                    // defaults to false.
                    if (Row["UserDefined"] == DBNull.Value)
                        Row["UserDefined"] = 1;
                    // The default timestamp is stored in UTC. This matches the LastModifiedDate
                    // setter, which also stores UTC, and the map's Utc date-time behavior.
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                }));
            }
            // The relation names registered here must match the keys built in the map's
            // GetRelationInfos, because EntityMap.GetRelationInfo looks them up by name.
            AddRelation("Procedure", EntityMap.GetRelationInfo("Procedure"));
            AddRelation("ProcedurePanel", EntityMap.GetRelationInfo("ProcedurePanel"));
        }

        public virtual Guid RelProcedurePanelProcedureUid
        {
            get { return GetRowValue<Guid>("RelProcedurePanelProcedureUid", false); }
            // Every setter passes true as the third argument except LastModifiedByUid's, so that
            // column is written with a different flag.
            set { SetRowValue<Guid>("RelProcedurePanelProcedureUid", value, true); }
        }

        public virtual Guid ProcedureUid
        {
            get { return GetRowValue<Guid>("ProcedureUid", false); }
            set { SetRowValue<Guid>("ProcedureUid", value, true); }
        }

        public virtual Guid ProcedurePanelUid
        {
            get { return GetRowValue<Guid>("ProcedurePanelUid", false); }
            set { SetRowValue<Guid>("ProcedurePanelUid", value, true); }
        }

        public virtual short DisplayOrder
        {
            // DisplayOrder, Inactive, UserDefined and LastModifiedDate are read with true as the
            // second argument, while the Guid columns pass false. GetProperty checks these same
            // four columns for DBNull before reading them.
            get { return GetRowValue<short>("DisplayOrder", true); }
            set { SetRowValue<short>("DisplayOrder", value, true); }
        }

        public virtual bool Inactive
        {
            get { return GetRowValue<bool>("Inactive", true); }
            set { SetRowValue<bool>("Inactive", value, true); }
        }

        public virtual short UserDefined
        {
            get { return GetRowValue<short>("UserDefined", true); }
            set { SetRowValue<short>("UserDefined", value, true); }
        }

        public virtual Guid LastModifiedByUid
        {
            get { return GetRowValue<Guid>("LastModifiedByUid", false); }
            set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
        }

        /// <summary>
        /// Keeps UTC in the row and local time in the object. For example, in a UTC+2 zone, setting
        /// 14:00 local stores 12:00, and reading returns 14:00 again.
        /// </summary>
        public virtual DateTime LastModifiedDate
        {
            get
            {
                DateTime stored = GetRowValue<DateTime>("LastModifiedDate", true);
                // DateTime.MinValue is passed through unconverted, so the unset value survives a
                // round trip instead of being shifted by the local offset.
                return stored == DateTime.MinValue ? stored : stored.ToLocalTime();
            }
            set
            {
                // ToUniversalTime treats a value of Kind Unspecified as local time and leaves a
                // value of Kind Utc as it is. Callers should therefore pass either local or UTC
                // values, not unmarked UTC values.
                SetRowValue<DateTime>("LastModifiedDate", value == DateTime.MinValue ? value : value.ToUniversalTime(), true);
            }
        }

        /// <summary>
        /// Only the foreign key is read under the read lock. The related ListProcedure is then
        /// fetched through GetRelatedObject outside it. A DBNull key yields null rather than a
        /// lookup.
        /// </summary>
        public virtual ListProcedure Procedure
        {
            get
            {
                object key = EntityObjectLockExtension.PerformUsingReadLock<object>(Context.EntityObjectLock, emap.TableName, () => Row["ProcedureUid"]);
                return key != DBNull.Value ? (ListProcedure)GetRelatedObject("ListProcedure", key) : null;
            }
            // Writing the relation sets ProcedureUid from the given object's ProcedureUid. The
            // Preferred property below shares this exact setter.
            set { SetRelatedObject(value, "ProcedureUid", "ProcedureUid"); }
        }

        /// <summary>
        /// Unlike Procedure, both the key read and the lookup run inside the read lock. The lookup
        /// goes to Context.GetObjectFromTable with LoadRules.Preferred, not to GetRelatedObject.
        /// </summary>
        public virtual ListProcedure ProcedurePreferred
        {
            get
            {
                return EntityObjectLockExtension.PerformUsingReadLock<ListProcedure>(Context.EntityObjectLock, emap.TableName, () =>
                {
                    object key = Row["ProcedureUid"];
                    return key != DBNull.Value
                        ? Context.GetObjectFromTable<ListProcedure>(key, ObjectContext.LoadRules.Preferred)
                        : null;
                });
            }
            set { SetRelatedObject(value, "ProcedureUid", "ProcedureUid"); }
        }

        /// <summary>
        /// Same pattern as Procedure, but it uses the ProcedurePanelUid key and resolves to a
        /// ListProcedurePanel.
        /// </summary>
        public virtual ListProcedurePanel ProcedurePanel
        {
            get
            {
                object key = EntityObjectLockExtension.PerformUsingReadLock<object>(Context.EntityObjectLock, emap.TableName, () => Row["ProcedurePanelUid"]);
                return key != DBNull.Value ? (ListProcedurePanel)GetRelatedObject("ListProcedurePanel", key) : null;
            }
            set { SetRelatedObject(value, "ProcedurePanelUid", "ProcedurePanelUid"); }
        }

        /// <summary>
        /// Panel counterpart of ProcedurePreferred: it loads the panel with the Preferred rule
        /// while holding the table read lock.
        /// </summary>
        public virtual ListProcedurePanel ProcedurePanelPreferred
        {
            get
            {
                return EntityObjectLockExtension.PerformUsingReadLock<ListProcedurePanel>(Context.EntityObjectLock, emap.TableName, () =>
                {
                    object key = Row["ProcedurePanelUid"];
                    return key != DBNull.Value
                        ? Context.GetObjectFromTable<ListProcedurePanel>(key, ObjectContext.LoadRules.Preferred)
                        : null;
                });
            }
            set { SetRelatedObject(value, "ProcedurePanelUid", "ProcedurePanelUid"); }
        }

        /// <summary>
        /// Reports whether a mapped column is DBNull, under the read lock. Any name outside the
        /// eight columns, including the relation names, returns false instead of throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return EntityObjectLockExtension.PerformUsingReadLock<bool>(Context.EntityObjectLock, emap.TableName, () =>
            {
                switch (propName)
                {
                    case "RelProcedurePanelProcedureUid":
                    case "ProcedureUid":
                    case "ProcedurePanelUid":
                    case "DisplayOrder":
                    case "Inactive":
                    case "UserDefined":
                    case "LastModifiedByUid":
                    case "LastModifiedDate":
                        return Row[propName] == DBNull.Value;
                    default:
                        return false;
                }
            });
        }

        /// <summary>
        /// True only when the six columns checked here are non-null. LastModifiedByUid and
        /// LastModifiedDate do not affect the result, even though IsRequired lists
        /// LastModifiedDate.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return Row["RelProcedurePanelProcedureUid"] != DBNull.Value
                    && Row["ProcedureUid"] != DBNull.Value
                    && Row["ProcedurePanelUid"] != DBNull.Value
                    && Row["DisplayOrder"] != DBNull.Value
                    && Row["Inactive"] != DBNull.Value
                    && Row["UserDefined"] != DBNull.Value;
            }
        }

        /// <summary>
        /// Name-based getter used by generic framework code. Nullable value columns return null for
        /// DBNull, so callers can tell unset from 0 or false. The Guid columns go straight to their
        /// typed properties.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "RelProcedurePanelProcedureUid":
                    return RelProcedurePanelProcedureUid;
                case "ProcedureUid":
                    return ProcedureUid;
                case "ProcedurePanelUid":
                    return ProcedurePanelUid;
                case "DisplayOrder":
                    // Without this check, a DBNull DisplayOrder would surface as whatever the
                    // typed getter produces, and callers could not tell it from a stored value.
                    if (Row["DisplayOrder"] == DBNull.Value)
                        return null;
                    return DisplayOrder;
                case "Inactive":
                    if (Row["Inactive"] == DBNull.Value)
                        return null;
                    return Inactive;
                case "UserDefined":
                    if (Row["UserDefined"] == DBNull.Value)
                        return null;
                    return UserDefined;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "LastModifiedDate":
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        return null;
                    return LastModifiedDate;
                case "Procedure":
                    return Procedure;
                case "ProcedurePanel":
                    return ProcedurePanel;
                default:
                    // Names this class does not handle, such as the Preferred relation properties,
                    // fall through to the base implementation.
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Name-based setter. Values are converted with Convert.ChangeType before going through the
        /// typed properties, so conversion failures surface as exceptions here.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "RelProcedurePanelProcedureUid":
                    // A null Guid becomes Guid.Empty rather than DBNull. A Guid value passes
                    // through, but any other type, including a string, makes Convert.ChangeType
                    // throw InvalidCastException.
                    RelProcedurePanelProcedureUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    return;
                case "ProcedureUid":
                    ProcedureUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    return;
                case "ProcedurePanelUid":
                    ProcedurePanelUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    return;
                case "DisplayOrder":
                    // For value columns, null clears the column to DBNull through ClearRowValue
                    // instead of converting a default.
                    if (value == null)
                    {
                        ClearRowValue("DisplayOrder");
                        return;
                    }
                    // Convert.ChangeType accepts any IConvertible source: the string "7" becomes
                    // 7, while an int of 70000 throws OverflowException because it exceeds short's
                    // range.
                    DisplayOrder = (short)Convert.ChangeType(value, typeof(short));
                    return;
                case "Inactive":
                    if (value == null)
                    {
                        ClearRowValue("Inactive");
                        return;
                    }
                    // Conversion to bool follows Convert rules: "True" or any nonzero number gives
                    // true, and 0 gives false.
                    Inactive = (bool)Convert.ChangeType(value, typeof(bool));
                    return;
                case "UserDefined":
                    if (value == null)
                    {
                        ClearRowValue("UserDefined");
                        return;
                    }
                    // UserDefined is held as a short, but its SQL type is TINYINT. A value that
                    // fits in short but not in 0 to 255 converts here without error.
                    UserDefined = (short)Convert.ChangeType(value, typeof(short));
                    return;
                case "LastModifiedByUid":
                    LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    return;
                case "LastModifiedDate":
                    if (value == null)
                    {
                        ClearRowValue("LastModifiedDate");
                        return;
                    }
                    // The converted value goes through the LastModifiedDate setter, so it is
                    // turned into UTC before storage.
                    LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    return;
                default:
                    base.SetProperty(propName, value);
                    return;
            }
        }

        /// <summary>
        /// Writes DBNull directly under the table's write lock, bypassing SetRowValue and, for
        /// LastModifiedDate, the UTC conversion.
        /// </summary>
        private void ClearRowValue(string columnName)
        {
            EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () => Row[columnName] = DBNull.Value);
        }
    }

    /// <summary>
    /// Relation collection of RelProcedurePanelProcedure objects
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RelProcedurePanelProcedureRelation : ObjectRelationBase<RelProcedurePanelProcedure>
    {
        /// <summary>
        /// Typed collection of RelProcedurePanelProcedure objects reached through a named relation
        /// on the owning entity eo.
        /// </summary>
        public RelProcedurePanelProcedureRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        /// <summary>
        /// This overload also passes the update and delete rules to the base relation.
        /// </summary>
        public RelProcedurePanelProcedureRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Each call creates a new list from the factory and copies the current members into it
        /// before making it read-only. Later changes to the relation do not show up in a list
        /// already returned.
        /// </summary>
        public IEntityObjectList<RelProcedurePanelProcedure> GetReadOnlyList()
        {
            IEntityObjectList<RelProcedurePanelProcedure> list = ObjectContext.EntityMapFactory.CreateEntityList<RelProcedurePanelProcedure>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Copies the members into a new list and sorts it by one property in the given direction.
        /// The relation itself is left unsorted.
        /// </summary>
        public IEntityObjectList<RelProcedurePanelProcedure> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<RelProcedurePanelProcedure> list = ObjectContext.EntityMapFactory.CreateEntityList<RelProcedurePanelProcedure>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Sorts a fresh copy by several properties in the given direction.
        /// </summary>
        public IEntityObjectList<RelProcedurePanelProcedure> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<RelProcedurePanelProcedure> list = ObjectContext.EntityMapFactory.CreateEntityList<RelProcedurePanelProcedure>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Sorts a fresh copy with a caller-supplied non-generic IComparer.
        /// </summary>
        public IEntityObjectList<RelProcedurePanelProcedure> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<RelProcedurePanelProcedure> list = ObjectContext.EntityMapFactory.CreateEntityList<RelProcedurePanelProcedure>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Filters the relation with a qualifier format string and parameters, casting the base
        /// result to the typed list interface.
        /// </summary>
        public IEntityObjectList<RelProcedurePanelProcedure> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<RelProcedurePanelProcedure>)base.Find(qualifierFormat, parameters);
        }
    }

    /// <summary>
    /// Factory for RelProcedurePanelProcedure objects
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RelProcedurePanelProcedureFactory : ObjectFactoryTable<RelProcedurePanelProcedure>
    {
        /// <summary>
        /// Typed factory over the table; every call delegates to ObjectFactoryTable with the
        /// context given here.
        /// </summary>
        public RelProcedurePanelProcedureFactory(ObjectContext context) : base(context)
        {
        }

        /// <summary>
        /// The single Guid is wrapped in a one-element array because the key has exactly one
        /// column, RelProcedurePanelProcedureUid.
        /// </summary>
        public RelProcedurePanelProcedure CreateObject(Guid pkvalue)
        {
            return base.CreateObject(new object[] { pkvalue });
        }

        /// <summary>
        /// Delegates to ReloadObject with the key, rather than to a plain lookup.
        /// </summary>
        public RelProcedurePanelProcedure ReplaceObject(Guid pkvalue)
        {
            return ReloadObject(new object[] { pkvalue });
        }

        /// <summary>
        /// Looks up one object by its Guid key through the base FindObject.
        /// </summary>
        public RelProcedurePanelProcedure FindObject(Guid pkvalue)
        {
            return base.FindObject(new object[] { pkvalue });
        }

        public IEntityObjectList<RelProcedurePanelProcedure> Find(Qualifier q)
        {
            return base.Find(q);
        }

        public IEntityObjectList<RelProcedurePanelProcedure> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and parameters are turned into a Qualifier before the base search
            // runs.
            Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(qualifier);
        }

        public IEntityObjectList<RelProcedurePanelProcedure> FetchEntityList(string sSPName, params object[] args)
        {
            // Runs the named stored procedure with the given arguments and casts the untyped
            // result to the typed list.
            return (IEntityObjectList<RelProcedurePanelProcedure>)FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Hides the base FindAllObjects so callers get the typed list interface instead of the
        /// untyped one.
        /// </summary>
        public new IEntityObjectList<RelProcedurePanelProcedure> FindAllObjects()
        {
            return (IEntityObjectList<RelProcedurePanelProcedure>)base.FindAllObjects();
        }

        public IEntityObjectList<RelProcedurePanelProcedure> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Delegates to Context.ReplaceEntityList rather than to this factory's own base
            // methods.
            return (IEntityObjectList<RelProcedurePanelProcedure>)Context.ReplaceEntityList(sSPName, args);
        }

        public IEntityObjectList<RelProcedurePanelProcedure> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
            // The limit is passed to the base FindWithLimit together with the formatted qualifier.
            return (IEntityObjectList<RelProcedurePanelProcedure>)base.FindWithLimit(limit, qualifier);
        }
    }

    /// <summary>
    /// Entity map for the RelProcedurePanelProcedure table
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RelProcedurePanelProcedureMap : EntityMap
    {
        /// <summary>
        /// The schema arrays are static and read-only, so every map instance hands out the same
        /// arrays. A caller that modifies a returned array changes it for all users.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "RelProcedurePanelProcedureUid" };
        /// <summary>
        /// Columns and attributes hold the same eight names in the same order, so each property
        /// name is also its column name.
        /// </summary>
        private static readonly string[] columns = new string[] { "RelProcedurePanelProcedureUid", "ProcedureUid", "ProcedurePanelUid", "DisplayOrder", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
        private static readonly string[] attributes = new string[] { "RelProcedurePanelProcedureUid", "ProcedureUid", "ProcedurePanelUid", "DisplayOrder", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
        private static readonly string[] relations = new string[] { "Procedure", "ProcedurePanel" };
        /// <summary>
        /// The index name is the only key GetUniqueIndexColumns recognises.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] { "IX_ProcedurePanel_Procedure" };
        private static readonly string[] largeProperties = new string[0];
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// No class maps are declared, and ClassMapColumn is also null.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        public RelProcedurePanelProcedureMap()
        {
        }

        /// <summary>
        /// A null input yields an empty list. Otherwise every entity in the sequence is appended in
        /// order.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<RelProcedurePanelProcedure> result = new EntityObjectList<RelProcedurePanelProcedure>();
            if (list != null)
            {
                result.AddRange(list);
            }
            return result;
        }

        public override Type ObjectType
        {
            get { return typeof(RelProcedurePanelProcedure); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<RelProcedurePanelProcedure>); }
        }

        public override string TableName
        {
            get { return "RelProcedurePanelProcedure"; }
        }

        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        public override string[] Columns
        {
            get { return columns; }
        }

        public override string[] Attributes
        {
            get { return attributes; }
        }

        public override string[] Relations
        {
            get { return relations; }
        }

        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }

        public override bool IsView
        {
            get { return false; }
        }

        public override bool IsUDFView
        {
            get { return false; }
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

        public override string ClassMapColumn
        {
            get { return null; }
        }

        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        /// <summary>
        /// The unique index covers the pair ProcedureUid and ProcedurePanelUid, so a given
        /// procedure can appear at most once in a given panel. Any other index name returns null.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            if (uniqueIndex == "IX_ProcedurePanel_Procedure")
            {
                return new string[] { "ProcedureUid", "ProcedurePanelUid" };
            }
            return null;
        }

        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        /// <summary>
        /// Builds a new table on each call with two entries keyed by the relation names the entity
        /// constructor registers. Each entry joins the same-named key column in the parent and in
        /// this table.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary relationInfos = new Hashtable(2);
            relationInfos.Add("Procedure", new RelationInfo(Factory, typeof(ListProcedure), typeof(RelProcedurePanelProcedure), "ProcedureUid", "ProcedureUid"));
            relationInfos.Add("ProcedurePanel", new RelationInfo(Factory, typeof(ListProcedurePanel), typeof(RelProcedurePanelProcedure), "ProcedurePanelUid", "ProcedurePanelUid"));
            return relationInfos;
        }

        public override IPkInitializer GetPkInitializer()
        {
            // New rows get their primary key from NewGuidPkInitializer. The entity constructor
            // also assigns Guid.NewGuid when the key is still DBNull.
            return new NewGuidPkInitializer();
        }

        protected override void WriteBasicSchema(DataTable table)
        {
            // Column types mirror the property types: Guid, short, bool and DateTime. The short
            // type is used for both SMALLINT and TINYINT.
            DataColumn column = table.Columns.Add("RelProcedurePanelProcedureUid", typeof(Guid));
            column.Unique = true;
            table.Columns.Add("ProcedureUid", typeof(Guid));
            table.Columns.Add("ProcedurePanelUid", typeof(Guid));
            table.Columns.Add("DisplayOrder", typeof(short));
            table.Columns.Add("Inactive", typeof(bool));
            table.Columns.Add("UserDefined", typeof(short));
            column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            // LastModifiedByUid is the only column this method marks nullable explicitly, matching
            // its absence from IsRequired.
            column.AllowDBNull = true;
            table.Columns.Add("LastModifiedDate", typeof(DateTime));
            // Making the key column the primary key also makes it non-nullable in the DataTable
            // and lets rows be found by key.
            table.PrimaryKey = new DataColumn[] { table.Columns["RelProcedurePanelProcedureUid"] };
        }

        /// <summary>
        /// Adds the two parent-child DataSet relations, named in the form Parent*Child.Column, but
        /// only once. Each is added only when its parent table is already loaded into the same
        /// DataSet.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation relation;
            // Checking the name first avoids the exception that a second Add with the same
            // relation name would raise when the schema is written again.
            if (table.DataSet.Relations["ListProcedure*RelProcedurePanelProcedure.ProcedureUid"] == null && table.DataSet.Tables.Contains("ListProcedure"))
            {
                relation = table.DataSet.Relations.Add("ListProcedure*RelProcedurePanelProcedure.ProcedureUid", table.DataSet.Tables["ListProcedure"].Columns["ProcedureUid"], table.DataSet.Tables["RelProcedurePanelProcedure"].Columns["ProcedureUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                // With Cascade, deleting a ListProcedure row in the DataSet also deletes its link
                // rows. With UpdateRule None, a changed parent key is not copied to the children.
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if (table.DataSet.Relations["ListProcedurePanel*RelProcedurePanelProcedure.ProcedurePanelUid"] == null && table.DataSet.Tables.Contains("ListProcedurePanel"))
            {
                relation = table.DataSet.Relations.Add("ListProcedurePanel*RelProcedurePanelProcedure.ProcedurePanelUid", table.DataSet.Tables["ListProcedurePanel"].Columns["ProcedurePanelUid"], table.DataSet.Tables["RelProcedurePanelProcedure"].Columns["ProcedurePanelUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
        }

        /// <summary>
        /// Linear, case-sensitive scan of the eight column names. Relation names such as Procedure
        /// return false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string column in columns)
            {
                if (column == propName)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Seven of the eight columns are required. Only LastModifiedByUid, which WriteBasicSchema
        /// allows to be null, is optional.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "RelProcedurePanelProcedureUid":
                case "ProcedureUid":
                case "ProcedurePanelUid":
                case "DisplayOrder":
                case "Inactive":
                case "UserDefined":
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
        /// No property declares a maximum size or scale; -1 is returned for every name.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            return -1;
        }

        public override int GetPropertyScale(string propName)
        {
            return -1;
        }

        /// <summary>
        /// Precision is the digit count of the type's range: SMALLINT tops out at 32767, which is 5
        /// digits, and TINYINT at 255, which is 3 digits. All other names return -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "DisplayOrder":
                    return 5;
                case "UserDefined":
                    return 3;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Utc for LastModifiedDate matches the entity's practice of storing UTC and returning
        /// local time. Every other property reports None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            if (propName == "LastModifiedDate")
            {
                return DateTimeBehavior.Utc;
            }
            return DateTimeBehavior.None;
        }

        /// <summary>
        /// Returns the SQL Server type name for each column. An unknown name throws
        /// ApplicationException, whereas GetPropertyType defers unknown names to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "RelProcedurePanelProcedureUid":
                case "ProcedureUid":
                case "ProcedurePanelUid":
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "DisplayOrder":
                    return "SMALLINT";
                case "Inactive":
                    return "BIT";
                case "UserDefined":
                    return "TINYINT";
                case "LastModifiedDate":
                    return "DATETIME";
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// The .NET type returned for each column matches the DataColumn type declared in
        /// WriteBasicSchema.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "RelProcedurePanelProcedureUid":
                case "ProcedureUid":
                case "ProcedurePanelUid":
                case "LastModifiedByUid":
                    return typeof(Guid);
                case "DisplayOrder":
                case "UserDefined":
                    return typeof(short);
                case "Inactive":
                    return typeof(bool);
                case "LastModifiedDate":
                    return typeof(DateTime);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Keyed by foreign-key column name rather than relation name. Each call builds a new
        /// RelationInfo with the same arguments as GetRelationInfos, and any other name returns
        /// null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            if (propName == "ProcedureUid")
            {
                return new RelationInfo(Factory, typeof(ListProcedure), typeof(RelProcedurePanelProcedure), "ProcedureUid", "ProcedureUid");
            }
            if (propName == "ProcedurePanelUid")
            {
                return new RelationInfo(Factory, typeof(ListProcedurePanel), typeof(RelProcedurePanelProcedure), "ProcedurePanelUid", "ProcedurePanelUid");
            }
            return null;
        }

        /// <summary>
        /// No property has an XML root name, so every call throws ApplicationException naming the
        /// requested property.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }
    }
}
