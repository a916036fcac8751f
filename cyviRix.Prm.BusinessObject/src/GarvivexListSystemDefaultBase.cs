/*
 * Wraps one GarvivexListSystemDefault DataRow as a typed entity, plus a relation wrapper that
 * copies related objects into new typed lists and a factory that creates or finds such objects by
 * Guid key, qualifier or stored procedure. Typed properties read and write through GetRowValue and
 * SetRowValue, while direct Row access is done inside Context.EntityObjectLock read or write locks
 * taken with the table name. A newly created row gets defaults in the constructor before use.
 * GetProperty and SetProperty translate between property names and the typed accessors, mapping
 * DBNull to null and back. LastModifiedDate is stored in UTC and exposed in local time.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;

    using Neo.Core;
    using Neo.Framework;

    // This class defines the structures and values of GarvivexListSystemDefault.

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class GarvivexListSystemDefaultBase : EntityObject<GarvivexListSystemDefault>
    {
        /// <summary>
        /// When IsCreated is true, columns still DBNull receive defaults under a write lock, so
        /// values already in the row are kept; for example, a new row with Inactive already true
        /// stays true, while a DBNull UserDefined becomes 1. Loaded rows are left untouched. The
        /// SFCorporation relation is registered in both cases.
        /// </summary>
        public GarvivexListSystemDefaultBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            if (IsCreated)
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (Row["SystemDefaultUid"] == DBNull.Value)
                    {
                        Row["SystemDefaultUid"] = Guid.NewGuid();
                    }
                    if (Row["Inactive"] == DBNull.Value)
                    {
                        Row["Inactive"] = false;
                    }
                    if (Row["AllowInputOnNotFedQualified"] == DBNull.Value)
                    {
                        Row["AllowInputOnNotFedQualified"] = false;
                    }
                    if (Row["DefaultFirstSlidingFeeClass"] == DBNull.Value)
                    {
                        Row["DefaultFirstSlidingFeeClass"] = false;
                    }
                    if (Row["UserDefined"] == DBNull.Value)
                    {
                        Row["UserDefined"] = (Int16)1;
                    }
                    if (Row["LastModifiedDate"] == DBNull.Value)
                    {
                        // Stored as UTC to match the LastModifiedDate setter, which converts
                        // values to universal time before writing.
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                    }
                });
            }

            AddRelation("SFCorporation", EntityMap.GetRelationInfo("SFCorporation"));
        }

        public virtual Guid SystemDefaultUid
        {
            get => GetRowValue<System.Guid>("SystemDefaultUid", false);
            set => SetRowValue("SystemDefaultUid", value, true);
        }

        public virtual string ExternalID
        {
            get => GetRowValue<String>("ExternalID", false);
            set => SetRowValue("ExternalID", value, false);
        }

        public virtual Boolean Inactive
        {
            get => GetRowValue<Boolean>("Inactive", true);
            set => SetRowValue("Inactive", value, true);
        }

        public virtual String Name
        {
            get => GetRowValue<String>("Name", true);
            set => SetRowValue("Name", value, true);
        }

        public virtual String Notes
        {
            get => GetRowValue<String>("Notes", false);
            set => SetRowValue("Notes", value, false);
        }

        public virtual Guid SFCorporationUid
        {
            get => GetRowValue<System.Guid>("SFCorporationUid", false);
            set => SetRowValue("SFCorporationUid", value, false);
        }

        public virtual Boolean AllowInputOnNotFedQualified
        {
            get => GetRowValue<Boolean>("AllowInputOnNotFedQualified", true);
            set => SetRowValue("AllowInputOnNotFedQualified", value, true);
        }

        public virtual Boolean DefaultFirstSlidingFeeClass
        {
            get => GetRowValue<Boolean>("DefaultFirstSlidingFeeClass", true);
            set => SetRowValue("DefaultFirstSlidingFeeClass", value, true);
        }

        public virtual Int16 UserDefined
        {
            get => GetRowValue<Int16>("UserDefined", true);
            set => SetRowValue("UserDefined", value, true);
        }

        public virtual Guid LastModifiedByUid
        {
            get => GetRowValue<System.Guid>("LastModifiedByUid", false);
            set => SetRowValue("LastModifiedByUid", value, false);
        }

        /// <summary>
        /// The row holds UTC and the getter converts to local time; DateTime.MinValue passes
        /// through unchanged so it is not shifted by the zone offset. For example, a stored 12:00
        /// reads as 07:00 in a zone five hours behind UTC.
        /// </summary>
        public virtual DateTime LastModifiedDate
        {
            get
            {
                DateTime retval = GetRowValue<DateTime>("LastModifiedDate", true);
                return (retval == DateTime.MinValue ? retval : retval.ToLocalTime());
            }
            // The reverse of the getter: a value of unspecified or local kind is treated as local
            // by ToUniversalTime, so 07:00 in that zone is stored as 12:00, and MinValue is stored
            // as is.
            set
            {
                DateTime v = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue("LastModifiedDate", (v == DateTime.MinValue ? v : v.ToUniversalTime()), true);
            }
        }

        /// <summary>
        /// Reads the foreign key under a read lock, then resolves the object outside it; a DBNull
        /// key gives null. A key of Guid.Empty is not DBNull, so it goes to the lookup. The setter
        /// writes the related object's CorporationUid into SFCorporationUid.
        /// </summary>
        public virtual InsuranceCarrier SFCorporation
        {
            get
            {
                object fkValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>  Row["SFCorporationUid"]);

                if (fkValue != DBNull.Value)
                {
                    return (InsuranceCarrier)GetRelatedObject("InsuranceCarrier", fkValue);
                }
                else
                {
                    return null;
                }
            }
            set
            {
                SetRelatedObject(value, "SFCorporationUid", "CorporationUid");
            }
        }

        /// <summary>
        /// Unlike SFCorporation, this getter only consults objects already in the context, using
        /// LoadRules.Preferred. It does not fetch from the database and can return null even when the
        /// key is set.
        /// </summary>
        public virtual InsuranceCarrier SFCorporationPreferred
        {
            get
            {
                // The key read and the context lookup both run inside one read lock; the setter
                // behaves the same as the SFCorporation setter.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object fkValue = Row["SFCorporationUid"];
                    if (fkValue != DBNull.Value)
                    {
                        return (InsuranceCarrier)Context.GetObjectFromTable<InsuranceCarrier>(fkValue, ObjectContext.LoadRules.Preferred);
                    }
                    else
                    {
                        return null;
                    }
                });
            }
            set
            {
                SetRelatedObject(value, "SFCorporationUid", "CorporationUid");
            }
        }

        /// <summary>
        /// Checks DBNull only for the eleven column names; any other name, such as SFCorporation or
        /// a misspelled column, returns false rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
           return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => (propName == "SystemDefaultUid"
                 ? Row["SystemDefaultUid"] == DBNull.Value
                 : propName == "ExternalID"
                 ? Row["ExternalID"] == DBNull.Value
                 : propName == "Inactive"
                 ? Row["Inactive"] == DBNull.Value
                 : propName == "Name"
                 ? Row["Name"] == DBNull.Value
                 : propName == "Notes"
                 ? Row["Notes"] == DBNull.Value
                 : propName == "SFCorporationUid"
                 ? Row["SFCorporationUid"] == DBNull.Value
                 : propName == "AllowInputOnNotFedQualified"
                 ? Row["AllowInputOnNotFedQualified"] == DBNull.Value
                 : propName == "DefaultFirstSlidingFeeClass"
                 ? Row["DefaultFirstSlidingFeeClass"] == DBNull.Value
                 : propName == "UserDefined"
                 ? Row["UserDefined"] == DBNull.Value
                 : propName == "LastModifiedByUid"
                 ? Row["LastModifiedByUid"] == DBNull.Value
                 : propName == "LastModifiedDate"
                 ? Row["LastModifiedDate"] == DBNull.Value
                 : false));
        }

        /// <summary>
        /// Only six columns must be non-null; ExternalID, Notes, SFCorporationUid,
        /// LastModifiedByUid and LastModifiedDate may be DBNull. After the constructor's defaults,
        /// a new object is incomplete only because Name is still DBNull, until Name is set.
        /// </summary>
        public override bool IsComplete =>
            Row["SystemDefaultUid"] != DBNull.Value
            && Row["Inactive"] != DBNull.Value
            && Row["Name"] != DBNull.Value
            && Row["AllowInputOnNotFedQualified"] != DBNull.Value
            && Row["DefaultFirstSlidingFeeClass"] != DBNull.Value
            && Row["UserDefined"] != DBNull.Value;

        /// <summary>
        /// Nullable columns return null for DBNull instead of calling the typed getter. The three
        /// Guid properties go straight to their getters, so their DBNull result is whatever
        /// GetRowValue yields. SFCorporation returns the related object, and unknown names go to
        /// the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "SystemDefaultUid":
                    return SystemDefaultUid;
                case "ExternalID":
                    return Row["ExternalID"] == DBNull.Value ? (object)null : ExternalID;
                case "Inactive":
                    return Row["Inactive"] == DBNull.Value ? (object)null : Inactive;
                case "Name":
                    return Row["Name"] == DBNull.Value ? (object)null : Name;
                case "Notes":
                    return Row["Notes"] == DBNull.Value ? (object)null : Notes;
                case "SFCorporationUid":
                    return SFCorporationUid;
                case "AllowInputOnNotFedQualified":
                    return Row["AllowInputOnNotFedQualified"] == DBNull.Value ? (object)null : AllowInputOnNotFedQualified;
                case "DefaultFirstSlidingFeeClass":
                    return Row["DefaultFirstSlidingFeeClass"] == DBNull.Value ? (object)null : DefaultFirstSlidingFeeClass;
                case "UserDefined":
                    return Row["UserDefined"] == DBNull.Value ? (object)null : UserDefined;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "LastModifiedDate":
                    return Row["LastModifiedDate"] == DBNull.Value ? (object)null : LastModifiedDate;

                case "SFCorporation":
                    return SFCorporation;

                default:
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// A null value writes DBNull directly under a write lock, bypassing the typed setter; for
        /// the three Guid properties null becomes Guid.Empty and is stored as a real value instead.
        /// Other values pass through Convert.ChangeType: "1" for UserDefined becomes Int16 1, 40000
        /// overflows with OverflowException and "abc" throws FormatException. A string for a Guid
        /// property throws InvalidCastException, so callers must pass a Guid.
        /// </summary>
        public override void SetProperty(string propName, object value)
        { 
            switch (propName)
            {
                case "SystemDefaultUid":
                    SystemDefaultUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid));
                    break;
                case "ExternalID":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
                    else ExternalID = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "Inactive":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
                    else Inactive = (Boolean)Convert.ChangeType(value, typeof(Boolean));
                    break;
                case "Name":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
                    else Name = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "Notes":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
                    else Notes = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "SFCorporationUid":
                    SFCorporationUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid));
                    break;
                case "AllowInputOnNotFedQualified":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AllowInputOnNotFedQualified"] = DBNull.Value);
                    else AllowInputOnNotFedQualified = (Boolean)Convert.ChangeType(value, typeof(Boolean));
                    break;
                case "DefaultFirstSlidingFeeClass":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DefaultFirstSlidingFeeClass"] = DBNull.Value);
                    else DefaultFirstSlidingFeeClass = (Boolean)Convert.ChangeType(value, typeof(Boolean));
                    break;
                case "UserDefined":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
                    else UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16));
                    break;
                case "LastModifiedByUid":
                    LastModifiedByUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid));
                    break;
                case "LastModifiedDate":
                    // A non-null value goes through the LastModifiedDate setter so the UTC
                    // conversion applies; null bypasses it.
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                    else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }
    } // GarvivexListSystemDefaultBase

    // This class defines the relation methods of GarvivexListSystemDefault, which
    //   retrieve object(s) with a foreign key relation.

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class GarvivexListSystemDefaultRelation : ObjectRelationBase<GarvivexListSystemDefault>
    {
        public GarvivexListSystemDefaultRelation(
            IEntityObject eo,
            string aRelation)
            : base(eo, aRelation)
        {
        }

        public GarvivexListSystemDefaultRelation(
            IEntityObject eo,
            string aRelation,
            Rule updateRule,
            Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Each call builds a new typed list from the entity map factory, copies the related
        /// objects into it and marks it read-only, so the relation itself is unchanged; the sorted
        /// variants below copy and then sort by one or more property names or by a comparer.
        /// </summary>
        public IEntityObjectList<GarvivexListSystemDefault> GetReadOnlyList()
        {
            IEntityObjectList<GarvivexListSystemDefault> newList = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListSystemDefault>();
            CopyToListAndMakeReadOnly(newList);
            return newList;
        }

        public IEntityObjectList<GarvivexListSystemDefault> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<GarvivexListSystemDefault> newList = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListSystemDefault>();
            CopyToListAndSort(newList, propName, dir);
            return newList;
        }

        public IEntityObjectList<GarvivexListSystemDefault> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<GarvivexListSystemDefault> newList = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListSystemDefault>();
            CopyToListAndSort(newList, propertyNames, dir);
            return newList;
        }

        public IEntityObjectList<GarvivexListSystemDefault> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<GarvivexListSystemDefault> newList = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListSystemDefault>();
            CopyToListAndSort(newList, comparer);
            return newList;
        }

        /// <summary>
        /// Hides the base Find with a typed version; the cast assumes the base returns a list of
        /// GarvivexListSystemDefault.
        /// </summary>
        public new IEntityObjectList<GarvivexListSystemDefault> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<GarvivexListSystemDefault>)base.Find(qualifierFormat, parameters);
        }

    } // GarvivexListSystemDefaultRelation

    // This class defines the factory methods of GarvivexListSystemDefault, which
    //   retrieve or create object(s) of this type.

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class GarvivexListSystemDefaultFactory : ObjectFactoryTable<GarvivexListSystemDefault>
    {
        public GarvivexListSystemDefaultFactory(ObjectContext context) : base(context)
        {
        }

        /// <summary>
        /// The single Guid is wrapped in a one-element key array, matching the one-column primary
        /// key.
        /// </summary>
        public GarvivexListSystemDefault CreateObject(Guid pkvalue)
        {
            return base.CreateObject(new object[] { pkvalue });
        }

        /// <summary>
        /// Reloads the object with this key through ReloadObject, replacing its current state.
        /// </summary>
        public GarvivexListSystemDefault ReplaceObject(Guid arg0)
        {
            return base.ReloadObject(new object[] { arg0 });
        }

        public GarvivexListSystemDefault FindObject(System.Guid arg0)
        {
            return base.FindObject(arg0);
        }

        public IEntityObjectList<GarvivexListSystemDefault> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// The format string and parameters become a Qualifier first; FindWithLimit below does the
        /// same before capping the number of results.
        /// </summary>
        public IEntityObjectList<GarvivexListSystemDefault> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier formattedQualifier = Qualifier.Format(qualifierFormat, parameters);

            return base.Find(formattedQualifier);
        }

        public IEntityObjectList<GarvivexListSystemDefault> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<GarvivexListSystemDefault>)base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<GarvivexListSystemDefault> FindAllObjects()
        {
            return (IEntityObjectList<GarvivexListSystemDefault>)base.FindAllObjects();
        }

        /// <summary>
        /// Unlike FetchEntityList, which uses the factory's stored procedure lookup, this goes
        /// through Context.ReplaceEntityList.
        /// </summary>
        public IEntityObjectList<GarvivexListSystemDefault> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<GarvivexListSystemDefault>)Context.ReplaceEntityList(sSPName, args);
        }

        public IEntityObjectList<GarvivexListSystemDefault> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier formattedQualifier = Qualifier.Format(qualifierFormat, parameters);

            return  (IEntityObjectList<GarvivexListSystemDefault>)base.FindWithLimit(limit, formattedQualifier);
        }

    } // GarvivexListSystemDefaultFactory
} // cyviRix.Prm.BusinessObject
