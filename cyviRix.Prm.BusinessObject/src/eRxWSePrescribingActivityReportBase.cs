namespace cyviRix.Prm.BusinessObject
{
    using System.Diagnostics.CodeAnalysis;
    using System;
    using System.Collections;
    using System.Data;

    using Neo.Core;
    using Neo.Framework;

    /// <summary>
    /// Flat file information for an Electronic Prescribing event.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class eRxWSePrescribingActivityReportBase : EntityObject<eRxWSePrescribingActivityReport>
    {
        /// <summary>
        /// Initializes a new instance of the eRxWSePrescribingActivityReportBase class 
        /// </summary>
        public eRxWSePrescribingActivityReportBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Defaults are filled only for newly created rows, and only where the column is still
            // DBNull. Values already supplied by the caller or loaded from the database are kept.
            if (IsCreated)
            {
                // The row is written under the table's write lock so concurrent readers of this
                // table never see a partly defaulted row.
                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
                {
                    // A fresh key is generated when none was given. This keeps the primary key
                    // column non-null, which IsComplete requires.
                    if (Row["eRxWSePrescribingActivityReportUid"] == DBNull.Value)
                        Row["eRxWSePrescribingActivityReportUid"] = System.Guid.NewGuid();
                    // Processed defaults to false because it is one of the mandatory columns
                    // checked by IsComplete.
                    if (Row["Processed"] == DBNull.Value)
                        Row["Processed"] = false;
                    // The default is taken as UtcNow and written straight to the row, bypassing
                    // the property setter, because the row stores UTC.
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }
            // Both relations are registered for every instance, whether created or loaded, so the
            // related-object properties below can resolve them by name.
            AddRelation("eRxWSClinicCenter", EntityMap.GetRelationInfo("eRxWSClinicCenter"));
            AddRelation("eRxWSPharmacyClearinghouse", EntityMap.GetRelationInfo("eRxWSPharmacyClearinghouse"));
        }

        public virtual System.Guid eRxWSePrescribingActivityReportUid
        {
            get
            {
                return GetRowValue<System.Guid>("eRxWSePrescribingActivityReportUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("eRxWSePrescribingActivityReportUid", value, true);
            }
        }

        public virtual System.Guid eRxWSClinicCenterUid
        {
            get
            {
                return GetRowValue<System.Guid>("eRxWSClinicCenterUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("eRxWSClinicCenterUid", value, true);
            }
        }

        public virtual System.Guid eRxWSPharmacyClearinghouseUid
        {
            get
            {
                return GetRowValue<System.Guid>("eRxWSPharmacyClearinghouseUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("eRxWSPharmacyClearinghouseUid", value, true);
            }
        }

        public virtual string MessageID
        {
            get
            {
                return GetRowValue<string>("MessageID", false);
            }
            set
            {
                SetRowValue<string>("MessageID", value, false);
            }
        }

        public virtual string MessageXML
        {
            get
            {
                return GetRowValue<string>("MessageXML", true);
            }
            set
            {
                SetRowValue<string>("MessageXML", value, true);
            }
        }

        public virtual System.DateTime ReceivedDateTime
        {
            get
            {
                DateTime val = GetRowValue<DateTime>("ReceivedDateTime", true);
                // Values are kept in UTC in the row and converted to local time on read.
                // DateTime.MinValue is passed through unchanged, so an unset column does not shift
                // by the local offset and stays comparable to MinValue.
                return (val == DateTime.MinValue ? val : val.ToLocalTime());
            }
            set
            {
                DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                // Only non-MinValue times are converted to UTC before storage, which mirrors the
                // getter. Convert.ChangeType lets the same pattern serve any value convertible to
                // DateTime.
                SetRowValue<DateTime>("ReceivedDateTime", (val == DateTime.MinValue ? val : val.ToUniversalTime()), true);
            }
        }

        public virtual bool Successful
        {
            get
            {
                return GetRowValue<bool>("Successful", false);
            }
            set
            {
                SetRowValue<bool>("Successful", value, false);
            }
        }

        /// <summary>
        /// Null if not yet given any value. Will write to database unless explicitly set to Null.
        /// </summary>
        public virtual System.Nullable<bool> SuccessfulNull
        {
            get
            {
                return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
                {
                    object v = Row["Successful"];
                    // The null check reads the raw row under the read lock. A DBNull column yields
                    // null here, while the plain Successful getter would give a non-null bool.
                    return v == DBNull.Value ? default(Nullable<bool>) : Successful;
                });
            }
            set
            {
                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
                {
                    // A null value writes DBNull directly. Any other value goes through the
                    // Successful setter, so both paths stay inside one write lock.
                    if (!value.HasValue) Row["Successful"] = System.DBNull.Value;
                    else Successful = value.Value;
                });
            }
        }

        public virtual bool Processed
        {
            get
            {
                return GetRowValue<bool>("Processed", true);
            }
            set
            {
                SetRowValue<bool>("Processed", value, true);
            }
        }

        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                DateTime val = GetRowValue<DateTime>("LastModifiedDate", true);
                // Same rule as ReceivedDateTime: the row holds UTC and MinValue is returned as is,
                // so a default value never turns into a time near year 1 shifted by the offset.
                return (val == DateTime.MinValue ? val : val.ToLocalTime());
            }
            set
            {
                DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                // Stores UTC, except for MinValue, so reading it back through the getter gives the
                // same local time that was set.
                SetRowValue<DateTime>("LastModifiedDate", (val == DateTime.MinValue ? val : val.ToUniversalTime()), true);
            }
        }

        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                return GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }

        public virtual ListeRxWSClinicCenter eRxWSClinicCenter
        {
            get
            {
                // Only the foreign key read is done under the lock. The related object is looked
                // up after the lock is released.
                object fkval = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
                {
                    return Row["eRxWSClinicCenterUid"];
                });
                // A DBNull key yields null instead of a lookup, so an unlinked report has no
                // clinic center.
                return (fkval != DBNull.Value ? (ListeRxWSClinicCenter)GetRelatedObject("ListeRxWSClinicCenter", fkval) : null);
            }
            set
            {
                SetRelatedObject(value, "eRxWSClinicCenterUid", "eRxWSClinicCenterUid");
            }
        }

        /// <summary>
        ///  Gives the added control over deciding how to load the object when accessing it from a query versus the standard table.
        /// </summary>
        public virtual ListeRxWSClinicCenter eRxWSClinicCenterPreferred
        {
            get
            {
                return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
                {
                    object fkval = Row["eRxWSClinicCenterUid"];
                    // Unlike eRxWSClinicCenter, this loads through the context table with the
                    // Preferred load rule, and it does so while still holding the read lock.
                    return (fkval != DBNull.Value ? Context.GetObjectFromTable<ListeRxWSClinicCenter>(fkval, ObjectContext.LoadRules.Preferred) : null);
                });
            }
            set
            {
                SetRelatedObject(value, "eRxWSClinicCenterUid", "eRxWSClinicCenterUid");
            }
        }

        public virtual ListeRxWSPharmacyClearinghouse eRxWSPharmacyClearinghouse
        {
            get
            {
                // Only the foreign key read is done under the lock. The lookup by key follows
                // outside it.
                object fkval = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
                {
                    return Row["eRxWSPharmacyClearinghouseUid"];
                });
                // A DBNull key yields null, so no lookup is made for an unlinked clearinghouse.
                return (fkval != DBNull.Value ? (ListeRxWSPharmacyClearinghouse)GetRelatedObject("ListeRxWSPharmacyClearinghouse", fkval) : null);
            }
            set
            {
                SetRelatedObject(value, "eRxWSPharmacyClearinghouseUid", "eRxWSPharmacyClearinghouseUid");
            }
        }

        /// <summary>
        ///  Gives the added control over deciding how to load the object when accessing it from a query versus the standard table.
        /// </summary>
        public virtual ListeRxWSPharmacyClearinghouse eRxWSPharmacyClearinghousePreferred
        {
            get
            {
                return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
                {
                    object fkval = Row["eRxWSPharmacyClearinghouseUid"];
                    // Loads with the Preferred load rule inside the read lock. It yields null when
                    // the key column is DBNull.
                    return (fkval != DBNull.Value ? Context.GetObjectFromTable<ListeRxWSPharmacyClearinghouse>(fkval, ObjectContext.LoadRules.Preferred) : null);
                });
            }
            set
            {
                SetRelatedObject(value, "eRxWSPharmacyClearinghouseUid", "eRxWSPharmacyClearinghouseUid");
            }
        }

        /// <summary>
        /// Gets a value indicating if a specific field has no value or is null
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // This returns true only for a known property whose column is DBNull. Unknown names
            // always give false and are not passed to the base class.
            return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
            {
                return
                    (propName == "eRxWSePrescribingActivityReportUid" && Row["eRxWSePrescribingActivityReportUid"] == DBNull.Value) ||
                    (propName == "eRxWSClinicCenterUid" && Row["eRxWSClinicCenterUid"] == DBNull.Value) ||
                    (propName == "eRxWSPharmacyClearinghouseUid" && Row["eRxWSPharmacyClearinghouseUid"] == DBNull.Value) ||
                    (propName == "MessageID" && Row["MessageID"] == DBNull.Value) ||
                    (propName == "MessageXML" && Row["MessageXML"] == DBNull.Value) ||
                    (propName == "ReceivedDateTime" && Row["ReceivedDateTime"] == DBNull.Value) ||
                    (propName == "Successful" && Row["Successful"] == DBNull.Value) ||
                    (propName == "Processed" && Row["Processed"] == DBNull.Value) ||
                    (propName == "LastModifiedDate" && Row["LastModifiedDate"] == DBNull.Value) ||
                    (propName == "LastModifiedByUid" && Row["LastModifiedByUid"] == DBNull.Value);
            });
        }

        /// <summary>
        ///  Returns true if all mandatory fields of the object have been set.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // The mandatory set is the key, both foreign keys, MessageXML, ReceivedDateTime
                // and Processed. MessageID, Successful and the last-modified fields may stay
                // DBNull. The row is read here without taking the lock.
                return
            Row["eRxWSePrescribingActivityReportUid"] != DBNull.Value &&
            Row["eRxWSClinicCenterUid"] != DBNull.Value &&
            Row["eRxWSPharmacyClearinghouseUid"] != DBNull.Value &&
            Row["MessageXML"] != DBNull.Value &&
            Row["ReceivedDateTime"] != DBNull.Value &&
            Row["Processed"] != DBNull.Value;
            }
        }

        /// <summary>
        /// Get the property value given the name of the property. This is the polymorphic accessor.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "eRxWSePrescribingActivityReportUid":
                    // Guid columns are returned through their typed getters without a DBNull
                    // check, unlike the nullable columns below.
                    return eRxWSePrescribingActivityReportUid;
                case "eRxWSClinicCenterUid":
                    return eRxWSClinicCenterUid;
                case "eRxWSPharmacyClearinghouseUid":
                    return eRxWSPharmacyClearinghouseUid;
                case "MessageID":
                    // Nullable columns return null when DBNull, so callers can tell an unset value
                    // from a default such as false or MinValue.
                    return Row["MessageID"] == DBNull.Value ? default(string) : MessageID;
                case "MessageXML":
                    return Row["MessageXML"] == DBNull.Value ? default(string) : MessageXML;
                case "ReceivedDateTime":
                    return Row["ReceivedDateTime"] == DBNull.Value ? null : (object)ReceivedDateTime;
                case "Successful":
                    return Row["Successful"] == DBNull.Value ? null : (object)Successful;
                case "Processed":
                    return Row["Processed"] == DBNull.Value ? null : (object)Processed;
                case "LastModifiedDate":
                    return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "eRxWSClinicCenter":
                    return eRxWSClinicCenter;
                case "eRxWSPharmacyClearinghouse":
                    return eRxWSPharmacyClearinghouse;
            }

            // Names not handled here, such as relation names the base class knows, are left to the
            // base class.
            return base.GetProperty(propName);
        }

        /// <summary>
        /// Set the property value given the name of the property. This is the polymorphic mutator.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "eRxWSePrescribingActivityReportUid":
                    // A null value becomes Guid.Empty rather than DBNull, so Guid columns can
                    // never be cleared to DBNull through this method.
                    eRxWSePrescribingActivityReportUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "eRxWSClinicCenterUid":
                    eRxWSClinicCenterUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "eRxWSPharmacyClearinghouseUid":
                    eRxWSPharmacyClearinghouseUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "MessageID":
                    // Null clears the column to DBNull under the write lock instead of calling the
                    // typed setter, which could not represent a missing value.
                    if (value == null) EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () => { return Row["MessageID"] = DBNull.Value; });
                    else MessageID = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "MessageXML":
                    if (value == null) EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () => { return Row["MessageXML"] = DBNull.Value; });
                    else MessageXML = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "ReceivedDateTime":
                    if (value == null) EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () => { return Row["ReceivedDateTime"] = DBNull.Value; });
                    else ReceivedDateTime = ((DateTime)Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime();
                    break;
                case "Successful":
                    // Null leaves Successful as DBNull, which SuccessfulNull then reports as null.
                    if (value == null) EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () => { return Row["Successful"] = DBNull.Value; });
                    else Successful = (bool)Convert.ChangeType(value, typeof(bool));
                    break;
                case "Processed":
                    // Clearing Processed to DBNull makes IsComplete false until it is set again.
                    if (value == null) EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () => { return Row["Processed"] = DBNull.Value; });
                    else Processed = (bool)Convert.ChangeType(value, typeof(bool));
                    break;
                case "LastModifiedDate":
                    if (value == null) EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; });
                    else LastModifiedDate = ((DateTime)Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime();
                    break;
                case "LastModifiedByUid":
                    // As with the other Guid columns, null is stored as Guid.Empty.
                    LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                // There are no set properties for eRxWSClinicCenter
                // There are no set properties for eRxWSPharmacyClearinghouse
                default:
                    // Relation properties and unknown names fall through to the base class,
                    // because no setters are defined here for the related objects.
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }

    /// <summary>
    /// Flat file information for an Electronic Prescribing event.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class eRxWSePrescribingActivityReportRelation : ObjectRelationBase<eRxWSePrescribingActivityReport>
    {
        /// <summary>
        ///  Constructor will be called when creating a new relation.
        /// </summary>
        public eRxWSePrescribingActivityReportRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
 
        /// <summary>
        ///  Constructor will be called when fetching a relation.
        /// </summary>
        public eRxWSePrescribingActivityReportRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

        /// <summary>
        ///  Make an attached list of eRxWSePrescribingActivityReport.  Attached lists trigger off of other actions in the system to keep them synchronized.
        /// </summary>
        /// The readonly list of eRxWSePrescribingActivityReport.
        public IEntityObjectList<eRxWSePrescribingActivityReport> GetReadOnlyList()
        {
            // A new empty list comes from the entity map factory, and the relation's current
            // members are copied into it. Later changes to the returned list therefore do not
            // alter the relation through this object.
            IEntityObjectList<eRxWSePrescribingActivityReport> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<eRxWSePrescribingActivityReport>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        ///  Get the properties of this relationship sorted based on the property name specified.
        /// </summary>
        /// The sorted list of eRxWSePrescribingActivityReport.
        public IEntityObjectList<eRxWSePrescribingActivityReport> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<eRxWSePrescribingActivityReport> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<eRxWSePrescribingActivityReport>();
            // This sorts a copy of the relation's members by one property name in the given
            // direction.
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        ///  Get the properties of this relationship sorted based on the property names specified.
        /// </summary>
        /// The sorted list of eRxWSePrescribingActivityReport.
        public IEntityObjectList<eRxWSePrescribingActivityReport> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<eRxWSePrescribingActivityReport> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<eRxWSePrescribingActivityReport>();
            // This sorts a copy by several property names, all in the same direction.
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        ///  Get the properties of this relationship sorted based on the comparer specified.
        /// </summary>
        /// The sorted list of eRxWSePrescribingActivityReport.
        public IEntityObjectList<eRxWSePrescribingActivityReport> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<eRxWSePrescribingActivityReport> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<eRxWSePrescribingActivityReport>();
            // The comparer decides the order of the copied list.
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        ///  Get the relationships that match a query.
        /// </summary>
        /// The list of eRxWSePrescribingActivityReports matching query.
        public IEntityObjectList<eRxWSePrescribingActivityReport> Find(string qualifierFormat, params object[] parameters)
        {
            // The base result is cast to the typed list. The base class is expected to return a
            // list of this entity type.
            return (IEntityObjectList<eRxWSePrescribingActivityReport>)base.Find(qualifierFormat, parameters);
        }
    }

    /// <summary>
    /// Factory for generating and finding eRxWSePrescribingActivityReport.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class eRxWSePrescribingActivityReportFactory : ObjectFactoryTable<eRxWSePrescribingActivityReport>
    {
        /// <summary>
        ///  Constructor for the factory.  Usually called only from ObjectContext.
        /// </summary>
        public eRxWSePrescribingActivityReportFactory(Neo.Core.ObjectContext context) : base(context) { }

        /// <summary>
        ///  This is the primary key that can be used as an argument to CreateObject to
        ///  cause it to create a new eRxWSePrescribingActivityReport.
        /// </summary>
        public eRxWSePrescribingActivityReport CreateObject(System.Guid pkvalue)
        {
            // The key is wrapped in an array because the base factory takes composite keys as
            // object arrays.
            return CreateObject(new object[] { pkvalue });
        }
        /// <summary>
        ///  This is the primary key that can be used as an argument to FindObject to
        ///  cause it to find a eRxWSePrescribingActivityReport.
        /// </summary>
        public eRxWSePrescribingActivityReport ReplaceObject(System.Guid arg0)
        {
            // Despite its name, this calls ReloadObject for the given key.
            return ReloadObject(new object[] { arg0 });
        }
        /// <summary>
        ///  This is the primary key that can be used as an argument to FindObject to
        ///  cause it to find a eRxWSePrescribingActivityReport.
        /// </summary>
        public eRxWSePrescribingActivityReport FindObject(System.Guid arg0)
        {
            // The single Guid is wrapped into the key array the base lookup expects.
            return FindObject(new object[] { arg0 });
        }

        /// <summary>
        ///  Executes a Qualifier and returns the list of eRxWSePrescribingActivityReport that match the query. This
        ///  implementation of Find will get at most the number of rows specified in queryDescription.Limit.
        /// <param name="q">A Qualifier created for searching eRxWSePrescribingActivityReport.</param>
        /// </summary>
        /// The read only list of eRxWSePrescribingActivityReport types of objects, if any matched the Qualifier.
        public Neo.Core.IEntityObjectList<eRxWSePrescribingActivityReport> Find(Qualifier q)
        {
            return base.Find(q);
        }
        /// <summary>
        ///  Executes a Qualifier and returns the list of eRxWSePrescribingActivityReport that match the query. This
        ///  implementation of Find will get at most the number of rows specified in queryDescription.Limit.
        /// <param name="qualifierFormat">A format string describing where clause of search criteria used to find the set of objects.</param>
        /// <param name="parameters">The parameters of the format string.</param>
        /// </summary>
        /// The read only list of eRxWSePrescribingActivityReport types of objects, if any matched the Qualifier format string and the specified parameters.
        public Neo.Core.IEntityObjectList<eRxWSePrescribingActivityReport> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and parameters are turned into a Qualifier before the base Find is
            // called.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        ///  Returns the list of eRxWSePrescribingActivityReport that match a call to the specified stored procedure.
        /// <param name="sSPName">The name of the stored procedure to execute.</param>
        /// <param name="args">The arguments to pass to the stored procedure.</param>
        /// </summary>
        /// The readonly list of eRxWSePrescribingActivityReport types of objects, if any matched the stored procedure call.
        public Neo.Core.IEntityObjectList<eRxWSePrescribingActivityReport> FetchEntityList(string sSPName, params object[] args)
        {
            // The stored procedure's result is cast to the typed list.
            return (IEntityObjectList<eRxWSePrescribingActivityReport>)base.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        ///  Executes a Qualifier across all eleemnts and returns the list of eRxWSePrescribingActivityReport that match the query. This
        ///  implementation of Find will get at most the number of rows specified in queryDescription.Limit.
        /// </summary>
        public Neo.Core.IEntityObjectList<eRxWSePrescribingActivityReport> FindAllObjects()
        {
            return (IEntityObjectList<eRxWSePrescribingActivityReport>)base.FindAllObjects();
        }

        /// <summary>
        ///  Executes the specified stored procedure with the specified arguments and returns the list of eRxWSePrescribingActivityReport objects created
        ///  based on that call.  This type of list will never be written to the database when SaveAll is called, although it
        ///  may cause updates to occur if you call one of its mutators.  This version of the call flushes the cache before calling the stored procedure.
        /// <param name="sSPName">The name of the stored procedure to execute.</param>
        /// <param name="args">The arguments to pass to the stored procedure.</param>
        /// </summary>
        /// The list of eRxWSePrescribingActivityReport objects matched by the parameters of the stored procedure call.
        public Neo.Core.IEntityObjectList<eRxWSePrescribingActivityReport> ReplaceEntityList(string sSPName, params object[] args)
        {
            // This goes through the context rather than the factory, which flushes the cache
            // before the procedure runs.
            return (IEntityObjectList<eRxWSePrescribingActivityReport>)base.Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        ///  Executes a Qualifier and returns the list of eRxWSePrescribingActivityReport that match the query. This
        ///  implementation of Find will get at most the number of rows specified in queryDescription.Limit.
        /// <param name="limit">The limit on the number of eRxWSePrescribingActivityReport that should be selected for this query.</param>
        /// <param name="qualifierFormat">A format string describing where clause of search criteria used to find the set of objects.</param>
        /// <param name="parameters">The parameters of the format string.</param>
        /// </summary>
        /// The read only list of eRxWSePrescribingActivityReport types of objects, if any matched the Qualifier format string and the specified parameters.
        public Neo.Core.IEntityObjectList<eRxWSePrescribingActivityReport> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // The qualifier is built first. The limit caps how many rows the base query returns.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<eRxWSePrescribingActivityReport>)base.FindWithLimit(limit, q);
        }
    }
}
