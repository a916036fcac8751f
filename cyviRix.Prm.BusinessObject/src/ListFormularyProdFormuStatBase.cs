/*
 * Wraps one DataRow of a formulary product status table as a typed entity, alongside a relation
 * type for collections of those entities and a factory for creating and finding them. The entity
 * constructor fills defaults into a newly created row under the context's per-table write lock,
 * then registers its relations with the base class. Typed properties read and write row columns.
 * GetProperty and SetProperty map column names onto those properties and translate between null
 * and DBNull. LastModifiedDate is stored in UTC and shown in local time. The relation and factory
 * types forward to their generic bases and cast the untyped lists they return to the entity's list
 * type.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ListFormularyProdFormuStatBase: EntityObject<ListFormularyProdFormuStat>
    {
        /// <summary>
        /// Builds the entity over an existing row and context. Defaults are applied only to rows
        /// flagged as created, and the eight relation objects are registered on every construction,
        /// so loaded rows get the same relation wiring as new ones.
        /// </summary>
        public ListFormularyProdFormuStatBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Rows loaded from storage skip this block, so their stored values, including DBNull,
            // are left untouched.
            if (IsCreated)
            {
                // The defaults are written under the context's write lock for this table name, the
                // same lock the getters, IsDBNullValue and SetProperty take. Each default is
                // written only if its column is still DBNull, so a value already present in aRow
                // is kept.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (Row["FormularyProdFormuStatUid"] == DBNull.Value)
                        Row["FormularyProdFormuStatUid"] = Guid.NewGuid();

                    if (Row["Inactive"] == DBNull.Value)
                        Row["Inactive"] = false;

                    if (Row["FormularyVendorUid"] == DBNull.Value)
                        Row["FormularyVendorUid"] = new Guid("00000000-0000-0000-0000-000000000001");

                    if (Row["PreferredSort"] == DBNull.Value)
                        Row["PreferredSort"] = 0;

                    // UserDefined is stored as 1 here and read back as a short through the
                    // UserDefined property.
                    if (Row["UserDefined"] == DBNull.Value)
                        Row["UserDefined"] = 1;

                    if (Row["LastModifiedDate"] == DBNull.Value)
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }

            // Each relation object is created and then registered with AddRelation under one name.
            // That name is also the key passed to EntityMap.GetRelationInfo, so a rename has to
            // match the entity map on both lines. Rule.None is passed as both the update rule and
            // the delete rule.
            _FormularyAlternativesNDCFormularyProdFormuStat = new FormularyAlternativesNDCRelation(this, "FormularyAlternativesNDCFormularyProdFormuStat", Rule.None, Rule.None);
            AddRelation<FormularyAlternativesNDC>("FormularyAlternativesNDCFormularyProdFormuStat", EntityMap.GetRelationInfo("FormularyAlternativesNDCFormularyProdFormuStat"), _FormularyAlternativesNDCFormularyProdFormuStat);
            _FormularyCopaySummaryFormularyProdFormuStat = new FormularyCopaySummaryRelation(this, "FormularyCopaySummaryFormularyProdFormuStat", Rule.None, Rule.None);
            AddRelation<FormularyCopaySummary>("FormularyCopaySummaryFormularyProdFormuStat", EntityMap.GetRelationInfo("FormularyCopaySummaryFormularyProdFormuStat"), _FormularyCopaySummaryFormularyProdFormuStat);
            // Five separate FormularyOrg relations are registered, one for each unlisted brand,
            // brand OTC, generic, generic OTC and supplies status. Each has its own field and
            // name.
            _FormularyOrgUnlistedBrandFormularyStatus = new FormularyOrgRelation(this, "FormularyOrgUnlistedBrandFormularyStatus", Rule.None, Rule.None);
            AddRelation<FormularyOrg>("FormularyOrgUnlistedBrandFormularyStatus", EntityMap.GetRelationInfo("FormularyOrgUnlistedBrandFormularyStatus"), _FormularyOrgUnlistedBrandFormularyStatus);
            _FormularyOrgUnlistedBrandOTCFormularyStatus = new FormularyOrgRelation(this, "FormularyOrgUnlistedBrandOTCFormularyStatus", Rule.None, Rule.None);
            AddRelation<FormularyOrg>("FormularyOrgUnlistedBrandOTCFormularyStatus", EntityMap.GetRelationInfo("FormularyOrgUnlistedBrandOTCFormularyStatus"), _FormularyOrgUnlistedBrandOTCFormularyStatus);
            _FormularyOrgUnlistedGenericFormularyStatus = new FormularyOrgRelation(this, "FormularyOrgUnlistedGenericFormularyStatus", Rule.None, Rule.None);
            AddRelation<FormularyOrg>("FormularyOrgUnlistedGenericFormularyStatus", EntityMap.GetRelationInfo("FormularyOrgUnlistedGenericFormularyStatus"), _FormularyOrgUnlistedGenericFormularyStatus);
            _FormularyOrgUnlistedGenericOTCFormularyStatus = new FormularyOrgRelation(this, "FormularyOrgUnlistedGenericOTCFormularyStatus", Rule.None, Rule.None);
            AddRelation<FormularyOrg>("FormularyOrgUnlistedGenericOTCFormularyStatus", EntityMap.GetRelationInfo("FormularyOrgUnlistedGenericOTCFormularyStatus"), _FormularyOrgUnlistedGenericOTCFormularyStatus);
            _FormularyOrgUnlistedSuppliesFormularyStatus = new FormularyOrgRelation(this, "FormularyOrgUnlistedSuppliesFormularyStatus", Rule.None, Rule.None);
            AddRelation<FormularyOrg>("FormularyOrgUnlistedSuppliesFormularyStatus", EntityMap.GetRelationInfo("FormularyOrgUnlistedSuppliesFormularyStatus"), _FormularyOrgUnlistedSuppliesFormularyStatus);
            _FormularyProductNDCFormularyProdFormuStat = new FormularyProductNDCRelation(this, "FormularyProductNDCFormularyProdFormuStat", Rule.None, Rule.None);
            AddRelation<FormularyProductNDC>("FormularyProductNDCFormularyProdFormuStat", EntityMap.GetRelationInfo("FormularyProductNDCFormularyProdFormuStat"), _FormularyProductNDCFormularyProdFormuStat);
            // The vendor relation is registered without a relation object. The vendor is reached
            // through the FormularyVendorUid column by the FormularyVendor and
            // FormularyVendorPreferred properties.
            AddRelation("FormularyVendor", EntityMap.GetRelationInfo("FormularyVendor"));
        }

        /// <summary>
        /// These fields are readonly and assigned once in the constructor. The public relation
        /// properties below return them directly.
        /// </summary>
        private readonly FormularyAlternativesNDCRelation _FormularyAlternativesNDCFormularyProdFormuStat;
        private readonly FormularyCopaySummaryRelation _FormularyCopaySummaryFormularyProdFormuStat;
        private readonly FormularyOrgRelation _FormularyOrgUnlistedBrandFormularyStatus;
        private readonly FormularyOrgRelation _FormularyOrgUnlistedBrandOTCFormularyStatus;
        private readonly FormularyOrgRelation _FormularyOrgUnlistedGenericFormularyStatus;
        private readonly FormularyOrgRelation _FormularyOrgUnlistedGenericOTCFormularyStatus;
        private readonly FormularyOrgRelation _FormularyOrgUnlistedSuppliesFormularyStatus;
        private readonly FormularyProductNDCRelation _FormularyProductNDCFormularyProdFormuStat;

        /// <summary>
        /// Primary key column. The constructor fills it with a new Guid on created rows, and
        /// CreateObject in the factory passes it as the single key value.
        /// </summary>
        public virtual Guid FormularyProdFormuStatUid
        {
            get { return GetRowValue<Guid>("FormularyProdFormuStatUid", false); }
            set { SetRowValue("FormularyProdFormuStatUid", value, true); }
        }

        public virtual string ExternalID
        {
            get { return GetRowValue<string>("ExternalID", false); }
            set { SetRowValue("ExternalID", value, false); }
        }

        public virtual bool Inactive
        {
            get { return GetRowValue<bool>("Inactive", true); }
            set { SetRowValue("Inactive", value, true); }
        }

        public virtual string Name
        {
            get { return GetRowValue<string>("Name", true); }
            set { SetRowValue("Name", value, true); }
        }

        public virtual Guid FormularyVendorUid
        {
            get { return GetRowValue<Guid>("FormularyVendorUid", false); }
            set { SetRowValue("FormularyVendorUid", value, true); }
        }

        public virtual string FormularyStatus
        {
            get { return GetRowValue<string>("FormularyStatus", false); }
            set { SetRowValue("FormularyStatus", value, false); }
        }

        public virtual int PreferredSort
        {
            get { return GetRowValue<int>("PreferredSort", true); }
            set { SetRowValue("PreferredSort", value, true); }
        }

        public virtual short UserDefined
        {
            get { return GetRowValue<short>("UserDefined", true); }
            set { SetRowValue("UserDefined", value, true); }
        }

        public virtual string Notes
        {
            get { return GetRowValue<string>("Notes", false); }
            set { SetRowValue("Notes", value, false); }
        }

        public virtual Guid LastModifiedByUid
        {
            get { return GetRowValue<Guid>("LastModifiedByUid", false); }
            set { SetRowValue("LastModifiedByUid", value, false); }
        }

        /// <summary>
        /// The stored value is UTC. The getter converts to local time and the setter converts back
        /// to UTC. DateTime.MinValue passes through both ways unchanged, so it is never shifted by
        /// the zone offset.
        /// </summary>
        public virtual DateTime LastModifiedDate
        {
            // Example: a stored 12:00 read in a UTC+2 zone returns 14:00. ToLocalTime treats a
            // value of unspecified kind as UTC.
            get { DateTime val = GetRowValue<DateTime>("LastModifiedDate", true); return val == DateTime.MinValue ? val : val.ToLocalTime(); }
            // Example: setting 14:00 of local or unspecified kind in a UTC+2 zone stores 12:00.
            // ToUniversalTime treats an unspecified kind as local.
            set { DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true); }
        }

        public virtual ListFormularyVendor FormularyVendor
        {
            // The Uid is read under the read lock, and the vendor lookup runs after that lock is
            // released. When the column is DBNull the getter returns null without a lookup. The
            // setter writes through SetRelatedObject, which keys on the FormularyVendorUid column
            // of both sides.
            get { var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["FormularyVendorUid"]); if (val != DBNull.Value) return (ListFormularyVendor)GetRelatedObject("ListFormularyVendor", val); return null; }
            set { SetRelatedObject(value, "FormularyVendorUid", "FormularyVendorUid"); }
        }

        public virtual ListFormularyVendor FormularyVendorPreferred
        {
            // Same column as FormularyVendor, but the lookup runs inside the read lock. It goes
            // through Context.GetObjectFromTable with LoadRules.Preferred instead of
            // GetRelatedObject.
            get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var val = Row["FormularyVendorUid"]; if (val != DBNull.Value) return Context.GetObjectFromTable<ListFormularyVendor>(val, ObjectContext.LoadRules.Preferred); return null; }); }
            set { SetRelatedObject(value, "FormularyVendorUid", "FormularyVendorUid"); }
        }

        public FormularyAlternativesNDCRelation FormularyAlternativesNDCFormularyProdFormuStat { get { return _FormularyAlternativesNDCFormularyProdFormuStat; } }
        public FormularyCopaySummaryRelation FormularyCopaySummaryFormularyProdFormuStat { get { return _FormularyCopaySummaryFormularyProdFormuStat; } }
        public FormularyOrgRelation FormularyOrgUnlistedBrandFormularyStatus { get { return _FormularyOrgUnlistedBrandFormularyStatus; } }
        public FormularyOrgRelation FormularyOrgUnlistedBrandOTCFormularyStatus { get { return _FormularyOrgUnlistedBrandOTCFormularyStatus; } }
        public FormularyOrgRelation FormularyOrgUnlistedGenericFormularyStatus { get { return _FormularyOrgUnlistedGenericFormularyStatus; } }
        public FormularyOrgRelation FormularyOrgUnlistedGenericOTCFormularyStatus { get { return _FormularyOrgUnlistedGenericOTCFormularyStatus; } }
        public FormularyOrgRelation FormularyOrgUnlistedSuppliesFormularyStatus { get { return _FormularyOrgUnlistedSuppliesFormularyStatus; } }
        public FormularyProductNDCRelation FormularyProductNDCFormularyProdFormuStat { get { return _FormularyProductNDCFormularyProdFormuStat; } }

        /// <summary>
        /// Reports whether the named column holds DBNull, reading under the table's read lock. A
        /// name outside the eleven listed columns, including relation names such as
        /// FormularyVendor, returns false rather than going to the base class.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "FormularyProdFormuStatUid":
                        return Row["FormularyProdFormuStatUid"] == DBNull.Value;
                    case "ExternalID":
                        return Row["ExternalID"] == DBNull.Value;
                    case "Inactive":
                        return Row["Inactive"] == DBNull.Value;
                    case "Name":
                        return Row["Name"] == DBNull.Value;
                    case "FormularyVendorUid":
                        return Row["FormularyVendorUid"] == DBNull.Value;
                    case "FormularyStatus":
                        return Row["FormularyStatus"] == DBNull.Value;
                    case "PreferredSort":
                        return Row["PreferredSort"] == DBNull.Value;
                    case "UserDefined":
                        return Row["UserDefined"] == DBNull.Value;
                    case "Notes":
                        return Row["Notes"] == DBNull.Value;
                    case "LastModifiedByUid":
                        return Row["LastModifiedByUid"] == DBNull.Value;
                    case "LastModifiedDate":
                        return Row["LastModifiedDate"] == DBNull.Value;
                    default:
                        return false;
                }
            });
        }

        /// <summary>
        /// True only when the six columns the constructor defaults or that must be set are
        /// non-null: the Uid, Inactive, Name, FormularyVendorUid, PreferredSort and UserDefined.
        /// ExternalID, FormularyStatus, Notes, LastModifiedByUid and LastModifiedDate may remain
        /// DBNull.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return Row["FormularyProdFormuStatUid"] != DBNull.Value &&
                    Row["Inactive"] != DBNull.Value &&
                    Row["Name"] != DBNull.Value &&
                    Row["FormularyVendorUid"] != DBNull.Value &&
                    Row["PreferredSort"] != DBNull.Value &&
                    Row["UserDefined"] != DBNull.Value;
            }
        }

        /// <summary>
        /// Name-based read access. Most columns return null when the row holds DBNull, instead of
        /// the typed default a property would give. The three Guid columns return their property
        /// value directly, with no DBNull check. Unknown names go to base.GetProperty.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                // No DBNull check here or for the other two Guid columns, so the result is
                // whatever the typed property returns.
                case "FormularyProdFormuStatUid":
                    return FormularyProdFormuStatUid;
                case "ExternalID":
                    if (Row["ExternalID"] == DBNull.Value)
                        return null;
                    return ExternalID;
                case "Inactive":
                    if (Row["Inactive"] == DBNull.Value)
                        return null;
                    return Inactive;
                case "Name":
                    if (Row["Name"] == DBNull.Value)
                        return null;
                    return Name;
                case "FormularyVendorUid":
                    return FormularyVendorUid;
                case "FormularyStatus":
                    if (Row["FormularyStatus"] == DBNull.Value)
                        return null;
                    return FormularyStatus;
                case "PreferredSort":
                    if (Row["PreferredSort"] == DBNull.Value)
                        return null;
                    return PreferredSort;
                case "UserDefined":
                    if (Row["UserDefined"] == DBNull.Value)
                        return null;
                    return UserDefined;
                case "Notes":
                    if (Row["Notes"] == DBNull.Value)
                        return null;
                    return Notes;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "LastModifiedDate":
                    // The null check runs before the property, so a DBNull date returns null
                    // rather than going through the local-time conversion.
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        return null;
                    return LastModifiedDate;
                // The only relation name handled here. It returns the related vendor or null, and
                // any other relation name falls to the base class.
                case "FormularyVendor": 
                    return FormularyVendor;
                default:
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Name-based write access. A null value is written as DBNull straight into the row under
        /// the table's write lock, bypassing the typed setter. A non-null value is converted with
        /// Convert.ChangeType and assigned through the property. A value that cannot be converted
        /// throws from Convert.ChangeType, and the row is left unchanged.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "FormularyProdFormuStatUid":
                    // The Guid columns never receive DBNull from here, because null becomes
                    // Guid.Empty. Convert.ChangeType cannot turn a string into a Guid, so only a
                    // value that is already a Guid gets through.
                    FormularyProdFormuStatUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                case "ExternalID":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
                    else
                        ExternalID = (string)Convert.ChangeType(value, typeof(string));
                    break;
                // Example: the string "True" converts to true. A string such as "yes" makes
                // Convert.ChangeType throw FormatException.
                case "Inactive":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
                    else
                        Inactive = (bool)Convert.ChangeType(value, typeof(bool));
                    break;
                case "Name":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
                    else
                        Name = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "FormularyVendorUid":
                    FormularyVendorUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                case "FormularyStatus":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["FormularyStatus"] = DBNull.Value);
                    else
                        FormularyStatus = (string)Convert.ChangeType(value, typeof(string));
                    break;
                // Example: the string "5" converts to 5. A long above Int32.MaxValue throws
                // OverflowException.
                case "PreferredSort":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PreferredSort"] = DBNull.Value);
                    else
                        PreferredSort = (int)Convert.ChangeType(value, typeof(int));
                    break;
                // The target is short, so a value such as 40000 throws OverflowException instead
                // of being truncated.
                case "UserDefined":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
                    else
                        UserDefined = (short)Convert.ChangeType(value, typeof(short));
                    break;
                case "Notes":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
                    else
                        Notes = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "LastModifiedByUid":
                    LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                // A converted value goes through the LastModifiedDate setter, so it is stored in
                // UTC.
                case "LastModifiedDate":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                    else
                        LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
                // Names not listed above, including FormularyVendor, go to base.SetProperty. The
                // vendor can only be set through the typed properties here.
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }

    /// <summary>
    /// A typed collection view over the entities reached through a named relation of some owner
    /// entity. Each list method creates a new list from the EntityMapFactory, fills it from the
    /// relation through a base helper, and returns it, so each call hands back its own list.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListFormularyProdFormuStatRelation: ObjectRelationBase<ListFormularyProdFormuStat>
    {
        public ListFormularyProdFormuStatRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
        /// <summary>
        /// This overload passes update and delete rules to the base. The two-argument overload
        /// leaves them to the base class.
        /// </summary>
        public ListFormularyProdFormuStatRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

        /// <summary>
        /// The returned list is made read-only by CopyToListAndMakeReadOnly.
        /// </summary>
        public IEntityObjectList<ListFormularyProdFormuStat> GetReadOnlyList()
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<ListFormularyProdFormuStat>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Sorts by one property name. The overloads below take several property names in one
        /// direction, or an IComparer.
        /// </summary>
        public IEntityObjectList<ListFormularyProdFormuStat> GetSortedList(string propName, SortDirection dir)
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<ListFormularyProdFormuStat>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        public IEntityObjectList<ListFormularyProdFormuStat> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<ListFormularyProdFormuStat>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        public IEntityObjectList<ListFormularyProdFormuStat> GetSortedList(System.Collections.IComparer comparer)
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<ListFormularyProdFormuStat>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Hides the base Find with new so callers get the typed list. The result of base.Find is
        /// cast, and an incompatible result throws InvalidCastException.
        /// </summary>
        public new IEntityObjectList<ListFormularyProdFormuStat> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ListFormularyProdFormuStat>)base.Find(qualifierFormat, parameters);
        }
    }

    /// <summary>
    /// Creates, finds and reloads these entities for one ObjectContext. Each method forwards to
    /// ObjectFactoryTable and casts untyped results to the typed list.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListFormularyProdFormuStatFactory: ObjectFactoryTable<ListFormularyProdFormuStat>
    {
        public ListFormularyProdFormuStatFactory(ObjectContext context) : base(context) { }

        /// <summary>
        /// The key is a single Guid, wrapped in a one-element array as the base class expects
        /// composite keys as object arrays.
        /// </summary>
        public ListFormularyProdFormuStat CreateObject(Guid pkvalue) { return base.CreateObject(new object[] { pkvalue }); }
        /// <summary>
        /// Delegates to ReloadObject with the key, under a name that differs from the base method.
        /// </summary>
        public ListFormularyProdFormuStat ReplaceObject(Guid arg0)
        {
            return ReloadObject(arg0);
        }

        public ListFormularyProdFormuStat FindObject(Guid arg0)
        {
            return base.FindObject(new object[] { arg0 });
        }

        /// <summary>
        /// Thin typed wrapper. The string overload below formats a Qualifier and routes here, so
        /// both forms share one lookup path.
        /// </summary>
        public IEntityObjectList<ListFormularyProdFormuStat> Find(Qualifier q)
        {
            return base.Find(q);
        }

        public IEntityObjectList<ListFormularyProdFormuStat> Find(string qualifierFormat, params object[] parameters)
        {
            // Qualifier.Format builds the qualifier from the format string and parameters before
            // any lookup runs.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return Find(q);
        }

        /// <summary>
        /// Runs the named stored procedure through FindStoredProcedure and casts the result to the
        /// typed list.
        /// </summary>
        public IEntityObjectList<ListFormularyProdFormuStat> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListFormularyProdFormuStat>)base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<ListFormularyProdFormuStat> FindAllObjects()
        {
            return (IEntityObjectList<ListFormularyProdFormuStat>)base.FindAllObjects();
        }

        /// <summary>
        /// Unlike the other methods, this goes through Context.ReplaceEntityList rather than the
        /// factory base, then casts the result.
        /// </summary>
        public IEntityObjectList<ListFormularyProdFormuStat> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListFormularyProdFormuStat>)Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Formats the qualifier the same way as Find, then calls the base FindWithLimit overload
        /// that takes a limit and a Qualifier.
        /// </summary>
        public IEntityObjectList<ListFormularyProdFormuStat> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListFormularyProdFormuStat>)FindWithLimit(limit, q);
        }
    }
}
