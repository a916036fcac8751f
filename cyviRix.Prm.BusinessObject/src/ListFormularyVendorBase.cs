/*
 * Wraps one DataRow of a vendor table as a typed entity object. The constructor fills defaults
 * into newly created rows and builds seven child relations. Typed properties read and write row
 * columns through GetRowValue and SetRowValue. GetProperty, SetProperty and IsDBNullValue give
 * name-based, null-aware access to the same columns. Row defaults, null assignments and null
 * checks take the context's per-table lock, keyed by emap.TableName. The relation class returns
 * typed copies of related vendors, and the factory creates, finds, reloads or fetches vendors by
 * key, qualifier or stored procedure.
 */
using System;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    using System.Data;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Base entity for the vendor row; each column maps to one property, and each child relation is
    /// exposed as a fixed relation object.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListFormularyVendorBase : EntityObject<ListFormularyVendor>
    {
        /// <summary>
        /// Relation objects are built once in the constructor and never replaced, so each accessor
        /// below returns the same instance for the object's lifetime.
        /// </summary>
        private readonly FormularyAlternativesOrgRelation _FormularyAlternativesOrgFormularyVendor;
        private readonly FormularyCopayOrgRelation _FormularyCopayOrgFormularyVendor;
        private readonly FormularyCoverageOrgRelation _FormularyCoverageOrgFormularyVendor;
        private readonly FormularyOrgRelation _FormularyOrgFormularyVendor;
        private readonly ListFormularyIdentifierRelation _ListFormularyIdentifierFormularyVendor;
        private readonly ListFormularyProdCostIndexRelation _ListFormularyProdCostIndexFormularyVendor;
        private readonly ListFormularyProdFormuStatRelation _ListFormularyProdFormuStatFormularyVendor;
        public ListFormularyVendorBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Defaults are filled only for newly created rows; rows loaded from storage keep their
            // stored values, including nulls.
            if (IsCreated)
            {
                // The defaults are written under the table's write lock so that other users of the
                // same table lock never see a half-filled row.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // Each default fills only a DBNull column, so a key or value the caller
                    // already put in the row is kept. A new row with no key gets a fresh Guid
                    // here.
                    if (Row["FormularyVendorUid"] == DBNull.Value) Row["FormularyVendorUid"] = Guid.NewGuid(); // default value for columns with AutoGen false and no AutoGenSeed
                    if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false; // default value for columns with AutoGen false and no AutoGenSeed
                    if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = true; // default value for columns with AutoGen false and no AutoGenSeed
                    // Stored as UTC, matching the LastModifiedDate setter, which converts to
                    // universal time before writing.
                    if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow; // default value for columns with AutoGen false and no AutoGenSeed
                });
            }
            // Each relation object is paired with the entity map's relation info of the same name;
            // both rules are Rule.None for every relation here.
            _FormularyAlternativesOrgFormularyVendor = new FormularyAlternativesOrgRelation(this, "FormularyAlternativesOrgFormularyVendor", Rule.None, Rule.None);
            AddRelation<FormularyAlternativesOrg>("FormularyAlternativesOrgFormularyVendor", this.EntityMap.GetRelationInfo("FormularyAlternativesOrgFormularyVendor"), _FormularyAlternativesOrgFormularyVendor);
            _FormularyCopayOrgFormularyVendor = new FormularyCopayOrgRelation(this, "FormularyCopayOrgFormularyVendor", Rule.None, Rule.None);
            AddRelation<FormularyCopayOrg>("FormularyCopayOrgFormularyVendor", this.EntityMap.GetRelationInfo("FormularyCopayOrgFormularyVendor"), _FormularyCopayOrgFormularyVendor);
            _FormularyCoverageOrgFormularyVendor = new FormularyCoverageOrgRelation(this, "FormularyCoverageOrgFormularyVendor", Rule.None, Rule.None);
            AddRelation<FormularyCoverageOrg>("FormularyCoverageOrgFormularyVendor", this.EntityMap.GetRelationInfo("FormularyCoverageOrgFormularyVendor"), _FormularyCoverageOrgFormularyVendor);
            _FormularyOrgFormularyVendor = new FormularyOrgRelation(this, "FormularyOrgFormularyVendor", Rule.None, Rule.None);
            AddRelation<FormularyOrg>("FormularyOrgFormularyVendor", this.EntityMap.GetRelationInfo("FormularyOrgFormularyVendor"), _FormularyOrgFormularyVendor);
            _ListFormularyIdentifierFormularyVendor = new ListFormularyIdentifierRelation(this, "ListFormularyIdentifierFormularyVendor", Rule.None, Rule.None);
            AddRelation<ListFormularyIdentifier>("ListFormularyIdentifierFormularyVendor", this.EntityMap.GetRelationInfo("ListFormularyIdentifierFormularyVendor"), _ListFormularyIdentifierFormularyVendor);
            _ListFormularyProdCostIndexFormularyVendor = new ListFormularyProdCostIndexRelation(this, "ListFormularyProdCostIndexFormularyVendor", Rule.None, Rule.None);
            AddRelation<ListFormularyProdCostIndex>("ListFormularyProdCostIndexFormularyVendor", this.EntityMap.GetRelationInfo("ListFormularyProdCostIndexFormularyVendor"), _ListFormularyProdCostIndexFormularyVendor);
            _ListFormularyProdFormuStatFormularyVendor = new ListFormularyProdFormuStatRelation(this, "ListFormularyProdFormuStatFormularyVendor", Rule.None, Rule.None);
            AddRelation<ListFormularyProdFormuStat>("ListFormularyProdFormuStatFormularyVendor", this.EntityMap.GetRelationInfo("ListFormularyProdFormuStatFormularyVendor"), _ListFormularyProdFormuStatFormularyVendor);
        }

        #region GENERATED:String
        /// <summary>
        /// The flag passed to SetRowValue differs by column: FormularyVendorUid, Inactive, Name,
        /// UserDefined and LastModifiedDate pass true, and the others pass false.
        /// </summary>
        public virtual Guid FormularyVendorUid
        {
            get => GetRowValue<Guid>("FormularyVendorUid", false);
            set => SetRowValue<Guid>("FormularyVendorUid", value, true);
        }

        public virtual string ExternalID
        {
            get => GetRowValue<string>("ExternalID", false);
            set => SetRowValue<string>("ExternalID", value, false);
        }

        public virtual bool Inactive
        {
            get => GetRowValue<bool>("Inactive", true);
            set => SetRowValue<bool>("Inactive", value, true);
        }

        public virtual string Name
        {
            get => GetRowValue<string>("Name", true);
            set => SetRowValue<string>("Name", value, true);
        }

        public virtual bool UserDefined
        {
            get => GetRowValue<bool>("UserDefined", true);
            set => SetRowValue<bool>("UserDefined", value, true);
        }

        public virtual string Notes
        {
            get => GetRowValue<string>("Notes", false);
            set => SetRowValue<string>("Notes", value, false);
        }

        public virtual Guid LastModifiedByUid
        {
            get => GetRowValue<Guid>("LastModifiedByUid", false);
            set => SetRowValue<Guid>("LastModifiedByUid", value, false);
        }

        /// <summary>
        /// The column holds UTC and the property shows local time. In a UTC+2 zone, setting 10:00
        /// local stores 08:00, and reading gives back 10:00 local.
        /// </summary>
        public virtual DateTime LastModifiedDate
        {
            get
            {
                var retVal = GetRowValue<DateTime>("LastModifiedDate", true);
                // DateTime.MinValue is returned unconverted, so an unset value still reads as
                // MinValue rather than being shifted by the local offset.
                return retVal == DateTime.MinValue ? retVal : retVal.ToLocalTime();
            }
            set
            {
                // Convert.ToDateTime returns a DateTime argument unchanged; MinValue is then
                // stored as-is, and any other value is converted to UTC.
                var temp = Convert.ToDateTime(value);
                SetRowValue<DateTime>("LastModifiedDate", temp == DateTime.MinValue ? temp : temp.ToUniversalTime(), true);
            }
        }

        /// <summary>
        /// The relation accessors only return the instances built in the constructor; they hold no
        /// state of their own.
        /// </summary>
        public FormularyAlternativesOrgRelation FormularyAlternativesOrgFormularyVendor
        {
            get => _FormularyAlternativesOrgFormularyVendor;
        }

        public FormularyCopayOrgRelation FormularyCopayOrgFormularyVendor
        {
            get => _FormularyCopayOrgFormularyVendor;
        }

        public FormularyCoverageOrgRelation FormularyCoverageOrgFormularyVendor
        {
            get => _FormularyCoverageOrgFormularyVendor;
        }

        public FormularyOrgRelation FormularyOrgFormularyVendor
        {
            get => _FormularyOrgFormularyVendor;
        }

        public ListFormularyIdentifierRelation ListFormularyIdentifierFormularyVendor
        {
            get => _ListFormularyIdentifierFormularyVendor;
        }

        public ListFormularyProdCostIndexRelation ListFormularyProdCostIndexFormularyVendor
        {
            get => _ListFormularyProdCostIndexFormularyVendor;
        }

        public ListFormularyProdFormuStatRelation ListFormularyProdFormuStatFormularyVendor
        {
            get => _ListFormularyProdFormuStatFormularyVendor;
        }

        /// <summary>
        /// Tells whether a named column holds DBNull, reading the row under the table's read lock.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "FormularyVendorUid":
                        return Row["FormularyVendorUid"] == DBNull.Value;
                    case "ExternalID":
                        return Row["ExternalID"] == DBNull.Value;
                    case "Inactive":
                        return Row["Inactive"] == DBNull.Value;
                    case "Name":
                        return Row["Name"] == DBNull.Value;
                    case "UserDefined":
                        return Row["UserDefined"] == DBNull.Value;
                    case "Notes":
                        return Row["Notes"] == DBNull.Value;
                    case "LastModifiedByUid":
                        return Row["LastModifiedByUid"] == DBNull.Value;
                    case "LastModifiedDate":
                        return Row["LastModifiedDate"] == DBNull.Value;
                    default:
                        // An unknown property name returns false instead of throwing, so a
                        // misspelled name reads as "not null".
                        return false;
                }
            });
        }

        /// <summary>
        /// True only when FormularyVendorUid, Inactive, Name and UserDefined all hold values;
        /// ExternalID, Notes, LastModifiedByUid and LastModifiedDate may stay DBNull.
        /// </summary>
        public override bool IsComplete => 
            Row["FormularyVendorUid"] != DBNull.Value &&
            Row["Inactive"] != DBNull.Value &&
            Row["Name"] != DBNull.Value &&
            Row["UserDefined"] != DBNull.Value;

        /// <summary>
        /// Gives the column value boxed as object. Nullable columns return null for DBNull instead
        /// of a typed default, and unknown names fall through to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                // Unlike most columns, FormularyVendorUid and LastModifiedByUid skip the DBNull
                // check and return whatever the typed getter yields.
                case "FormularyVendorUid": return FormularyVendorUid;
                case "ExternalID": return Row["ExternalID"] == DBNull.Value ? null : ExternalID;
                // The (object) cast lets the conditional combine null with a boxed bool; without
                // it the expression would not compile.
                case "Inactive": return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
                case "Name": return Row["Name"] == DBNull.Value ? null : Name;
                case "UserDefined": return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
                case "Notes": return Row["Notes"] == DBNull.Value ? null : Notes;
                case "LastModifiedByUid": return LastModifiedByUid;
                case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
                default:
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Sets a column by name from an untyped value. A null clears most columns to DBNull under
        /// the write lock, bypassing the typed setter. Other values pass through Convert.ChangeType
        /// and then the typed setter.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                // A null becomes Guid.Empty rather than DBNull. Convert.ChangeType accepts a Guid
                // as-is but throws InvalidCastException for a Guid in string form, because Guid
                // does not implement IConvertible.
                case "FormularyVendorUid": FormularyVendorUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
                case "ExternalID": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value); } else { ExternalID = (string)Convert.ChangeType(value, typeof(string)); } break;
                // A string such as "True" converts to true; a string Boolean.Parse rejects, such
                // as "1", makes Convert.ChangeType throw FormatException.
                case "Inactive": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value); } else { Inactive = (bool)Convert.ChangeType(value, typeof(bool)); } break;
                case "Name": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value); } else { Name = (string)Convert.ChangeType(value, typeof(string)); } break;
                case "UserDefined": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value); } else { UserDefined = (bool)Convert.ChangeType(value, typeof(bool)); } break;
                case "Notes": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value); } else { Notes = (string)Convert.ChangeType(value, typeof(string)); } break;
                case "LastModifiedByUid": LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
                // A non-null value goes through the LastModifiedDate setter, so it is converted to
                // UTC before storage, the same as a direct assignment.
                case "LastModifiedDate": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); } else { LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); } break;
                default:
                    // Names not handled here go to the base class, which may cover properties
                    // defined there.
                    base.SetProperty(propName, value);
                    break;
            }
        }
        #endregion
    }

    /// <summary>
    /// Typed view of a set of related vendor objects; each method returns a new list from the
    /// context's entity map factory, not the relation's own storage.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListFormularyVendorRelation : ObjectRelationBase<ListFormularyVendor>
    {
        public ListFormularyVendorRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
        public ListFormularyVendorRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

        /// <summary>
        /// The returned list is a read-only copy; adding to or removing from the relation
        /// afterwards does not change it.
        /// </summary>
        public IEntityObjectList<ListFormularyVendor> GetReadOnlyList()
        {
            var ret = ObjectContext.EntityMapFactory.CreateEntityList<ListFormularyVendor>();
            CopyToListAndMakeReadOnly(ret);
            return ret;
        }

        /// <summary>
        /// Sorts a copy by one property name in the given direction; the relation's own order is
        /// left unchanged.
        /// </summary>
        public IEntityObjectList<ListFormularyVendor> GetSortedList(string propName, SortDirection dir)
        {
            var ret = ObjectContext.EntityMapFactory.CreateEntityList<ListFormularyVendor>();
            CopyToListAndSort(ret, propName, dir);
            return ret;
        }

        /// <summary>
        /// Same as the single-name overload, but sorts by several property names.
        /// </summary>
        public IEntityObjectList<ListFormularyVendor> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            var ret = ObjectContext.EntityMapFactory.CreateEntityList<ListFormularyVendor>();
            CopyToListAndSort(ret, propertyNames, dir);
            return ret;
        }

        /// <summary>
        /// Sorts the copy with a caller-supplied comparer in place of property names.
        /// </summary>
        public IEntityObjectList<ListFormularyVendor> GetSortedList(System.Collections.IComparer comparer)
        {
            var ret = ObjectContext.EntityMapFactory.CreateEntityList<ListFormularyVendor>();
            CopyToListAndSort(ret, comparer);
            return ret;
        }

        /// <summary>
        /// Hides the base Find to return a typed list; the "as" cast yields null instead of
        /// throwing when the base result is not a vendor list.
        /// </summary>
        public new IEntityObjectList<ListFormularyVendor> Find(string qualifierFormat, params object[] parameters)
        {
            return base.Find(qualifierFormat, parameters) as IEntityObjectList<ListFormularyVendor>;
        }
    }

    /// <summary>
    /// Entry point for loading and creating vendor objects in one ObjectContext; every method
    /// delegates to ObjectFactoryTable or the context and casts the result to the vendor type.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListFormularyVendorFactory : ObjectFactoryTable<ListFormularyVendor>
    {
        public ListFormularyVendorFactory(ObjectContext context) : base(context) { }
        /// <summary>
        /// Creates a new vendor with the given primary key; the constructor then fills the other
        /// defaults, because the key column is no longer DBNull.
        /// </summary>
        public ListFormularyVendor CreateObject(Guid pkvalue) => base.CreateObject(pkvalue);
        /// <summary>
        /// Despite its name, this calls ReloadObject for the given key.
        /// </summary>
        public ListFormularyVendor ReplaceObject(Guid arg0) => base.ReloadObject(arg0);
        public ListFormularyVendor FindObject(Guid arg0) => base.FindObject(arg0);
        public IEntityObjectList<ListFormularyVendor> Find(Qualifier q) => base.Find(q) as IEntityObjectList<ListFormularyVendor>;
        /// <summary>
        /// Builds a Qualifier from the format string and parameters, then runs the same typed Find
        /// as the Qualifier overload.
        /// </summary>
        public IEntityObjectList<ListFormularyVendor> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q) as IEntityObjectList<ListFormularyVendor>;
        }

        /// <summary>
        /// Runs the named stored procedure with the given arguments and casts the rows it returns
        /// to a vendor list.
        /// </summary>
        public IEntityObjectList<ListFormularyVendor> FetchEntityList(string sSPName, params object[] args)
            => base.FindStoredProcedure(sSPName, args) as IEntityObjectList<ListFormularyVendor>;

        public IEntityObjectList<ListFormularyVendor> FindAllObjects() => base.FindAllObjects() as IEntityObjectList<ListFormularyVendor>;
        /// <summary>
        /// Unlike the other methods, this goes through the context rather than the base factory.
        /// </summary>
        public IEntityObjectList<ListFormularyVendor> ReplaceEntityList(string sSPName, params object[] args) => Context.ReplaceEntityList(sSPName, args) as IEntityObjectList<ListFormularyVendor>;

        /// <summary>
        /// Formats the qualifier the same way Find does, then passes the row limit to the base
        /// FindWithLimit.
        /// </summary>
        public IEntityObjectList<ListFormularyVendor> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.FindWithLimit(limit, q) as IEntityObjectList<ListFormularyVendor>;
        }
    }
}
