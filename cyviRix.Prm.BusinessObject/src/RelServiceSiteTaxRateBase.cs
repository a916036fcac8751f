using System;
using Neo;
using Neo.Core;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelServiceSiteTaxRateBase : EntityObject<RelServiceSiteTaxRate>
    {

        #region Constructors

        public RelServiceSiteTaxRateBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {

            //Defaults
            if (IsCreated)
            {
                // The defaults are written under the table-wide write lock so that no other thread
                // reading the same table sees the row half-initialised.
                this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () =>
                {

                    // Defaults are filled only when the column is still DBNull, so a key or
                    // timestamp already supplied on the row before construction is kept. The key
                    // must be set because IsComplete depends on it.
                    if (Row["RelServiceSiteTaxRateUid"] == DBNull.Value)
                        Row["RelServiceSiteTaxRateUid"] = System.Guid.NewGuid();

                    // The default is UtcNow because the getter treats the stored value as UTC and
                    // converts it to local time.
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        Row["LastModifiedDate"] = System.DateTime.UtcNow;

                });
            }

            //Relations
            AddRelation("ServiceSite", EntityMap.GetRelationInfo("ServiceSite"));
        }

        #endregion Constructors

        #region Properties

        public virtual System.Guid RelServiceSiteTaxRateUid
        {
            get { return GetRowValue<System.Guid>("RelServiceSiteTaxRateUid", false); }
            // The third argument is true here, as it is for LastModifiedDate, while every other
            // column passes false. Both are the columns that IsRequired reports as required.
            set { SetRowValue<System.Guid>("RelServiceSiteTaxRateUid", value, true); }
        }

        public virtual System.Guid ServiceSiteUid
        {
            get { return GetRowValue<System.Guid>("ServiceSiteUid", false); }
            set { SetRowValue<System.Guid>("ServiceSiteUid", value, false); }
        }

        public virtual NeoDate EffectiveDate
        {
            get { return GetRowValue<NeoDate>("EffectiveDate", false); }
            // Only the underlying DateTime is stored, because the DataTable column is declared as
            // System.DateTime in WriteBasicSchema.
            set { SetRowValue<NeoDate>("EffectiveDate", value.DateTime, false); }
        }

        public virtual NeoDate ExpirationDate
        {
            get { return GetRowValue<NeoDate>("ExpirationDate", false); }
            set { SetRowValue<NeoDate>("ExpirationDate", value.DateTime, false); }
        }

        public virtual System.Decimal SalesTaxRate
        {
            get { return GetRowValue<System.Decimal>("SalesTaxRate", false); }
            set { SetRowValue<System.Decimal>("SalesTaxRate", value, false); }
        }

        public virtual System.Decimal? SalesTaxRateNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Decimal?>(this.EntityMap.TableName, () =>
                {
                    object val = Row["SalesTaxRate"];
                    // A DBNull column maps to null here. The plain SalesTaxRate getter cannot say
                    // "no value" and returns a decimal instead.
                    if (val == DBNull.Value)
                    { return null; }

                    return SalesTaxRate;
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () =>
                {

                    // Null clears the column straight to DBNull, because the decimal setter has no
                    // way to express "no value". Any other value goes through the typed setter,
                    // which runs inside this write lock.
                    if (value == null)
                    {
                        Row["SalesTaxRate"] = DBNull.Value;
                        return;
                    }
                    SalesTaxRate = value.Value;
                });
            }
        }

        public virtual System.Decimal HealthcareTaxRate
        {
            get { return GetRowValue<System.Decimal>("HealthcareTaxRate", false); }
            set { SetRowValue<System.Decimal>("HealthcareTaxRate", value, false); }
        }

        public virtual System.Decimal? HealthcareTaxRateNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Decimal?>(this.EntityMap.TableName, () =>
                {
                    object val = Row["HealthcareTaxRate"];
                    // A DBNull column maps to null here, which the decimal-typed HealthcareTaxRate
                    // property cannot express.
                    if (val == DBNull.Value)
                    { return null; }

                    return HealthcareTaxRate;
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () =>
                {

                    // Null writes DBNull directly, and any other value is passed on to the typed
                    // setter.
                    if (value == null)
                    {
                        Row["HealthcareTaxRate"] = DBNull.Value;
                        return;
                    }
                    HealthcareTaxRate = value.Value;
                });
            }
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
                System.DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
                // MinValue is returned unconverted because ToLocalTime on it could move it off
                // MinValue in zones ahead of UTC, and callers would no longer see it as unset. Any
                // other stored value is UTC and is shown in local time.
                if (dt != System.DateTime.MinValue)
                {
                    return dt.ToLocalTime();
                }
                else
                {
                    return dt;
                }
            }
            set
            {
                System.DateTime dt = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                // A MinValue timestamp is stored as is rather than shifted to UTC, so the "unset"
                // marker survives the round trip and the getter can recognise it again.
                SetRowValue<System.DateTime>("LastModifiedDate", (dt == System.DateTime.MinValue) ? dt : dt.ToUniversalTime(), true);
            }
        }

        /// <summary>
        /// The ServiceSite property returns a ListServiceSite object based on the current ServiceSiteUid property.
        /// ServiceSite is an optional relationship.
        /// </summary>
        public virtual ListServiceSite ServiceSite
        {
            get
            {
                // Only reading the key is done under the lock. The related lookup runs after the
                // lock is released, so it never holds this table's lock while it touches another
                // table.
                object oVal = this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, () =>
                {
                    return Row["ServiceSiteUid"];

                });
                // When ServiceSiteUid is DBNull the relation is optional and null is returned
                // without a lookup. A Guid.Empty key is not DBNull, so it still goes through
                // GetRelatedObject.
                if (oVal != DBNull.Value)
                {
                    return (ListServiceSite)GetRelatedObject("ListServiceSite", oVal);
                }
                return null;
            }
            set { SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid"); }
        }

        /// <summary>
        /// The ServiceSite property returns a ListServiceSite object based on the current ServiceSiteUid property.
        /// ServiceSite is an optional relationship.
        /// </summary>
        public virtual ListServiceSite ServiceSitePreferred
        {
            get
            {
                ListServiceSite result = null;

                // Unlike ServiceSite, this lookup runs inside the read lock and uses the Preferred
                // load rule instead of GetRelatedObject.
                this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, () =>
                {
                    object oVal = Row["ServiceSiteUid"];

                    if (oVal != DBNull.Value)
                        result = Context.GetObjectFromTable<ListServiceSite>(oVal, ObjectContext.LoadRules.Preferred);
                });

                return result;
            }
            set
            {
                SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid");
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Returns true only for a known column that holds DBNull. An unknown name also yields
        /// false, so a false result does not prove the property exists.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, () =>
            {
                switch (propName)
                {

                    case "RelServiceSiteTaxRateUid":
                        return (Row["RelServiceSiteTaxRateUid"] == DBNull.Value);

                    case "ServiceSiteUid":
                        return (Row["ServiceSiteUid"] == DBNull.Value);

                    case "EffectiveDate":
                        return (Row["EffectiveDate"] == DBNull.Value);

                    case "ExpirationDate":
                        return (Row["ExpirationDate"] == DBNull.Value);

                    case "SalesTaxRate":
                        return (Row["SalesTaxRate"] == DBNull.Value);

                    case "HealthcareTaxRate":
                        return (Row["HealthcareTaxRate"] == DBNull.Value);

                    case "LastModifiedByUid":
                        return (Row["LastModifiedByUid"] == DBNull.Value);

                    case "LastModifiedDate":
                        return (Row["LastModifiedDate"] == DBNull.Value);

                    default:
                        return false;

                }
            });
        }

        public override bool IsComplete
        {
            // An entity counts as complete once its primary key is set, whatever the other columns
            // hold. The constructor guarantees this for newly created rows.
            get { return (Row["RelServiceSiteTaxRateUid"] != DBNull.Value); }
        }

        /// <summary>
        /// Returns the value of the given property as <see langword="object"/>.
        /// </summary>
        /// <param name="propName">The property name.</param>
        /// <returns>The property value.</returns>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {

                case "RelServiceSiteTaxRateUid":
                    // Guid columns are returned through their typed getters, so these cases do not
                    // check for DBNull the way the date and rate cases do.
                    return RelServiceSiteTaxRateUid;

                case "ServiceSiteUid":
                    return ServiceSiteUid;

                case "EffectiveDate":
                    // Nullable columns are returned as null instead of a default value, so DBNull
                    // is kept distinct from zero or an empty date.
                    return Row["EffectiveDate"] == DBNull.Value ? null : (object)EffectiveDate;

                case "ExpirationDate":
                    return Row["ExpirationDate"] == DBNull.Value ? null : (object)ExpirationDate;

                case "SalesTaxRate":
                    return Row["SalesTaxRate"] == DBNull.Value ? null : (object)SalesTaxRate;

                case "HealthcareTaxRate":
                    return Row["HealthcareTaxRate"] == DBNull.Value ? null : (object)HealthcareTaxRate;

                case "LastModifiedByUid":
                    return LastModifiedByUid;

                case "LastModifiedDate":
                    return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;

                case "ServiceSite":
                    return ServiceSite;

                default:
                    return base.GetProperty(propName);
            }
        }

        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {

                case "RelServiceSiteTaxRateUid":
                    // Null becomes Guid.Empty, not DBNull, so a Guid column set to null through
                    // this path ends up not null.
                    RelServiceSiteTaxRateUid = (value == null) ? Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
                    break;

                case "ServiceSiteUid":
                    ServiceSiteUid = (value == null) ? Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
                    break;

                case "EffectiveDate":

                    // Null clears the column under the write lock. Any other value is wrapped in a
                    // NeoDate and goes through the typed setter.
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(
                            this.EntityMap.TableName, () =>
                            {
                                return Row["EffectiveDate"] = DBNull.Value;
                            });
                    else
                        EffectiveDate = new Neo.Core.NeoDate(value);
                    break;

                case "ExpirationDate":

                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(
                            this.EntityMap.TableName, () =>
                            {
                                return Row["ExpirationDate"] = DBNull.Value;
                            });
                    else
                        ExpirationDate = new Neo.Core.NeoDate(value);
                    break;

                case "SalesTaxRate":

                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(
                            this.EntityMap.TableName, () =>
                            {
                                return Row["SalesTaxRate"] = DBNull.Value;
                            });
                    else
                        SalesTaxRate = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
                    break;

                case "HealthcareTaxRate":

                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(
                            this.EntityMap.TableName, () =>
                            {
                                return Row["HealthcareTaxRate"] = DBNull.Value;
                            });
                    else
                        HealthcareTaxRate = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
                    break;

                case "LastModifiedByUid":
                    LastModifiedByUid = (value == null) ? Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
                    break;

                case "LastModifiedDate":

                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(
                            this.EntityMap.TableName, () =>
                            {
                                return Row["LastModifiedDate"] = DBNull.Value;
                            });
                    else
                        LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    break;

                default:
                    // Names not handled here, such as the ServiceSite relation, are passed on to
                    // the base class.
                    base.SetProperty(propName, value);
                    break;
            }
        }

        #endregion Methods

    }

    #region RelServiceSiteTaxRateRelation

    /// <summary>
    /// A typed list of RelServiceSiteTaxRate entities, which acts as a
    /// relation between the parent, <see cref="RelServiceSiteTaxRate"/>, and a child.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelServiceSiteTaxRateRelation : ObjectRelationBase<RelServiceSiteTaxRate>
    {
        #region Constructors

        /// <summary>
        /// A typed wrapper over the relation named by aRelation. It adds nothing beyond the base
        /// class except the casts to RelServiceSiteTaxRate lists.
        /// </summary>
        public RelServiceSiteTaxRateRelation(Neo.Core.IEntityObject eo, string aRelation) :
        base(eo, aRelation)
        {

        }

        public RelServiceSiteTaxRateRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule,
            System.Data.Rule deleteRule) :
        base(eo, aRelation, updateRule, deleteRule)
        {

        }

        #endregion Constructors

        #region Methods
        /// <summary>
        /// Returns all of the RelServiceSiteTaxRate objects that are currently related to the
        /// parent in a read-olny list.
        /// </summary>
        /// <returns>A typed read-only list of RelServiceSiteTaxRate</returns>
        /// <remarks>
        ///		<para>This method always hits the persistent storage in order to get the related
        ///		entity.  So, if the relationship has not been initialized yet and there could be more
        ///		than one related items, you should consider using this method instead of the GetList method.</para>
        ///		<para>Any changes made to objects in this list will not be saved.</para>
        ///		<para>This method triggers immediate database activity in order to build the list.</para>
        /// </remarks>
        public Neo.Core.IEntityObjectList<RelServiceSiteTaxRate> GetReadOnlyList()
        {

            // A new list is built from the entity map on each call, so callers never share or
            // change the relation's own collection.
            Neo.Core.IEntityObjectList<RelServiceSiteTaxRate> results = (Neo.Core.IEntityObjectList<RelServiceSiteTaxRate>)Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelServiceSiteTaxRate>();
            base.CopyToListAndMakeReadOnly(results);
            return results;

        }

        /// <summary>
        /// Returns all of the RelServiceSiteTaxRate objects that are currently related to the
        /// parent in a sorted list.
        /// </summary>
        /// <param name="propName">
        ///		A property name by which the list should be sorted.  The sort direction
        ///		is specified by the <see cref="Neo.Core.SortDirection"/> parameter.
        ///	</param>
        /// <param name="dir">
        ///		The direction of the sort.  May be one of the <see cref="Neo.Core.SortDirection"/> enumeration
        ///		values.
        /// </param>
        /// <returns>A typed read-olny list of RelServiceSiteTaxRate.</returns>
        /// <remarks>
        ///		<para>This method always hits the persistent storage in order to get the related
        ///		entity.  So, if the relationship has not been initialized yet and there could be more
        ///		than one related items, you should consider using this method instead of the GetList method.</para>
        ///		<para>Any changes made to objects in this list will not be saved.</para>
        ///		<para>This method triggers immediate database activity in order to build the list.</para>
        /// </remarks>
        public Neo.Core.IEntityObjectList<RelServiceSiteTaxRate> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {

            Neo.Core.IEntityObjectList<RelServiceSiteTaxRate> results = (Neo.Core.IEntityObjectList<RelServiceSiteTaxRate>)Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelServiceSiteTaxRate>();
            base.CopyToListAndSort(results, propName, dir);
            return results;
        }

        /// <summary>
        /// Returns all of the RelServiceSiteTaxRate objects that are currently related to the
        /// parent in a sorted list.
        /// </summary>
        /// <param name="propertyNames">
        ///     An array of property names by which the list should be sorted.  The sort direction
        ///		is specified by the <see cref="Neo.Core.SortDirection"/> parameter.  Note that a single
        ///		direction is used for all properties.
        ///	</param>
        /// <param name="dir">
        ///		The direction of the sort.  May be one of the <see cref="Neo.Core.SortDirection"/> enumeration
        ///		values.
        /// </param>
        /// <returns>A typed read-olny list of RelServiceSiteTaxRate</returns>
        /// <remarks>
        ///		<para>This method always hits the persistent storage in order to get the related
        ///		entity.  So, if the relationship has not been initialized yet and there could be more
        ///		than one related items, you should consider using this method instead of the GetList method.</para>
        ///		<para>Any changes made to objects in this list will not be saved.</para>
        ///		<para>This method triggers immediate database activity in order to build the list.</para>
        /// </remarks>
        public Neo.Core.IEntityObjectList<RelServiceSiteTaxRate> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<RelServiceSiteTaxRate> results = (Neo.Core.IEntityObjectList<RelServiceSiteTaxRate>)Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelServiceSiteTaxRate>();
            base.CopyToListAndSort(results, propertyNames, dir);
            return results;
        }

        /// <summary>
        /// Returns all of the RelServiceSiteTaxRate objects that are currently related to the
        /// parent in a sorted list.
        /// </summary>
        /// <param name="comparer">
        ///		A user-defined <see cref="System.Collections.IComparer"/> that will be used to order the results.
        /// </param>
        /// <returns>A typed read-olny list of RelServiceSiteTaxRate.</returns>
        /// <remarks>
        ///		<para>This method always hits the persistent storage in order to get the related
        ///		entity.  So, if the relationship has not been initialized yet and there could be more
        ///		than one related items, you should consider using this method instead of the GetList method.</para>
        ///		<para>Any changes made to objects in this list will not be saved.</para>
        ///		<para>This method triggers immediate database activity in order to build the list.</para>
        /// </remarks>
        public Neo.Core.IEntityObjectList<RelServiceSiteTaxRate> GetSortedList(System.Collections.IComparer comparer)
        {
            Neo.Core.IEntityObjectList<RelServiceSiteTaxRate> results = (Neo.Core.IEntityObjectList<RelServiceSiteTaxRate>)Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelServiceSiteTaxRate>();
            base.CopyToListAndSort(results, comparer);
            return results;
        }

        /// <summary>
        /// Finds RelServiceSiteTaxRate objects in an unloaded relation based on a qualifier.
        /// </summary>
        /// <param name="qualifierFormat">
        ///		A qualifier format string.  Note that only attributes for the RelServiceSiteTaxRate
        ///		class are allowed in the qualifier's subject.
        /// </param>
        /// <param name="parameters">
        ///		An array of parameters to use for initializing the qualifier.
        /// </param>
        /// <returns>
        ///		The typed list of RelServiceSiteTaxRate objects that matched the qualifier.  The results
        ///		will be the same as the list that is returned by the GetList method, except that the
        ///		the Find method always hits the database and builds the list each time.
        /// </returns>
        public Neo.Core.IEntityObjectList<RelServiceSiteTaxRate> Find(string qualifierFormat, params object[] parameters)
        {
            return (Neo.Core.IEntityObjectList<RelServiceSiteTaxRate>)base.Find(qualifierFormat, parameters);
        }

        #endregion Methods

    }

    #endregion RelServiceSiteTaxRateRelation

    #region RelServiceSiteTaxRateFactory

    /// <summary>
    /// The factory class for getting objects that map to the RelServiceSiteTaxRate view.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelServiceSiteTaxRateFactory : Neo.Framework.ObjectFactoryTable<RelServiceSiteTaxRate>
    {
        public RelServiceSiteTaxRateFactory(Neo.Core.ObjectContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Creates an object of type RelServiceSiteTaxRate.
        /// </summary>
        /// <param name="pkvalue">The primary key value.</param>
        /// <returns>A new RelServiceSiteTaxRate object.</returns>
        /// <remarks>
        ///		<para>If the primary key does not already exist, the new object will be in a "created" state.
        ///		That means that when context.Save() is called, a row will be inserted into the database.</para>
        ///		<para>If you attempt to create an object with a primary key for which rows already exist,
        ///		the primary key will be nulled out and the new object can only be inserted - the database
        ///		will assign a new unique primary key value.</para>
        /// </remarks>
        public RelServiceSiteTaxRate CreateObject(System.Guid pkvalue)
        {
            // The key is wrapped in an object array because the base factory takes composite keys.
            // This table's key is the single RelServiceSiteTaxRateUid column.
            return base.CreateObject(new object[] { pkvalue });
        }

        /// <summary>
        /// This method will immediately go to the database to get a new version of the object
        /// with the primary key value.
        /// </summary>
        /// <param name="arg0"></param>
        /// <returns></returns>
        public RelServiceSiteTaxRate ReplaceObject(System.Guid arg0)
        {
            // Despite its name, this method calls ReloadObject, which fetches the row again by its
            // key.
            return base.ReloadObject(new object[] { arg0 });
        }

        /// <summary>
        /// Finds an RelServiceSiteTaxRate object based on its primary key value.
        /// </summary>
        /// <param name="arg0"></param>
        /// <returns>
        ///		A typed <see cref="RelServiceSiteTaxRate"/> object that has the same primary key value as the
        ///		argument specified.  If an object with the primary key specified is not found,
        ///		a null value will be returned.
        /// </returns>
        public RelServiceSiteTaxRate FindObject(System.Guid arg0)
        {
            return base.FindObject(new object[] { arg0 });
        }

        /// <summary>
        /// Returns a list of type RelServiceSiteTaxRate based on the given
        /// qualifier.
        /// </summary>
        /// <param name="q">
        ///		A <see cref="Neo.Core.Qualifier"/> object defining the criteria used to search for
        ///		objects.  Note that only attributes for the RelServiceSiteTaxRate are allowed in the qualifier.
        /// </param>
        /// <returns>
        ///		An list of RelServiceSiteTaxRate objects.  If no objects match the criteria,
        ///		an empty list is returned.
        /// </returns>
        public Neo.Core.IEntityObjectList<RelServiceSiteTaxRate> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Returns a list of type RelServiceSiteTaxRate based on the qualifier
        /// created from the given format and parameters.
        /// </summary>
        /// <param name="qualifierFormat">
        ///		A format string to use for creating a <see cref="Neo.Core.Qualifier"/> object.
        ///		Note that only attributes for the RelServiceSiteTaxRate class are allowed in the qualifier.
        /// </param>
        /// <param name="parameters">
        ///		An array of parameters to use for initializing the qualifier.
        /// </param>
        /// <returns>
        ///		An list of RelServiceSiteTaxRate objects.  If no objects match the criteria,
        ///		an empty list is returned.
        /// </returns>
        public Neo.Core.IEntityObjectList<RelServiceSiteTaxRate> Find(string qualifierFormat, params object[] parameters)
        {
            // The qualifier is built from the format and its parameters before the lookup, so a
            // malformed format fails here before any query runs.
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        ///		Returns a list of RelServiceSiteTaxRate objects based on the result set of 
        ///		a stored procedure.  
        /// </summary>
        /// <param name="sSPName">The name of the stored procedure.</param>
        /// <param name="args">An array of arguments to pass to the stored procedure.</param>
        /// <returns>A typed list of RelServiceSiteTaxRate objects from the result of the stored procedure.</returns>
        /// <remarks>
        ///		<para>The stored procedure should return one or more rows in a format that is usable
        ///		to create objects of the specified type.</para>
        ///		<para>When dealing with stored procedures, one should remember that the list returned from the
        ///		stored procedure will take priority over any newly-edited objects in the current context.</para>
        /// </remarks>
        public Neo.Core.IEntityObjectList<RelServiceSiteTaxRate> FetchEntityList(string sSPName, params object[] args)
        {
            // Rows from the stored procedure replace same-key objects edited in the current
            // context, as the remarks above describe.
            return (Neo.Core.IEntityObjectList<RelServiceSiteTaxRate>)base.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        ///		Returns a list of all RelServiceSiteTaxRate objects that currently exist in the database.
        /// </summary>
        /// <returns>
        ///		An typed list of RelServiceSiteTaxRate objects that match the criteria.  If no objects exist,
        ///		an empty list is returned.
        ///	</returns> 
        /// <remarks>
        ///		<para>This method triggers immediate database activity in order to build the list.</para>
        ///		<para>Any changes made to the objects in the list will not be saved.</para>
        /// </remarks>
        public Neo.Core.IEntityObjectList<RelServiceSiteTaxRate> FindAllObjects()
        {
            return (Neo.Core.IEntityObjectList<RelServiceSiteTaxRate>)base.FindAllObjects();
        }

        /// <summary>
        /// Returns a list of type <see cref="RelServiceSiteTaxRate"/> based on the results of the specified stored procedure.
        /// The calling of this method will always be fetching directly from the database, bypassing current
        /// in-memory list results. This approach is useful if you need to make sure that the fetch is there
        /// to allow the protected Row object of the entities in the list to be refreshed with the fetched data.
        /// </summary>
        /// <param name="sSPName">The database stored procedure</param>
        /// <param name="args">An array of parameters to send to the stored procedure</param>
        /// <returns>A type list of RelServiceSiteTaxRate based on the results of the stored procedure</returns>
        /// <remarks>
        /// <para>This method is mainly used when dealing with combination objects or when using dynamic SQL that deals 
        /// with multiple tables. Using the <see cref="Neo.Framework.EntityMap.CreateView"/> or overriding the  <see cref="Neo.Framework.EntityMap.GetSelectCommand(Neo.Core.Qualifier)"/>
        /// display the <see cref="Neo.Core.View"/> class has a preference over the table associated with the entity.</para>
        /// <para>The view is then used when fetching to know which columns should be returned.</para>
        /// </remarks>
        /// <seealso cref="Neo.Framework.EntityMap.CreateView"/>
        /// <see cref="Neo.Framework.EntityMap.GetSelectCommand"/> <seealso cref="Neo.Core.View"/>
        public Neo.Core.IEntityObjectList<RelServiceSiteTaxRate> ReplaceEntityList(string sSPName, params object[] args)
        {
            // This goes through the context, not the factory's own lookup, so the result bypasses
            // lists already in memory and refreshes the entity rows.
            return (Neo.Core.IEntityObjectList<RelServiceSiteTaxRate>)base.Context.ReplaceEntityList(sSPName, args);
        }

        public Neo.Core.IEntityObjectList<RelServiceSiteTaxRate> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        { 
            // The limit is passed to the base class unchanged, and its meaning for zero or a
            // negative value is decided there.
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (Neo.Core.IEntityObjectList<RelServiceSiteTaxRate>)base.FindWithLimit(limit, q);
        }

    }

    #endregion RelServiceSiteTaxRateFactory

    #region RelServiceSiteTaxRateMap

    /// <summary>
    /// The EntityMap class for the RelServiceSiteTaxRate.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelServiceSiteTaxRateMap : EntityMap
    {
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // A null input gives an empty list, not null.
            EntityObjectList<RelServiceSiteTaxRate> eol = new EntityObjectList<RelServiceSiteTaxRate>();
            if (list != null)
                eol.AddRange(list);
            return eol;
        }

        public override System.Type ObjectType
        {
            get { return typeof(RelServiceSiteTaxRate); }
        }

        public override System.Type ObjectTypeList
        {
            get { return typeof(Neo.Framework.EntityObjectList<RelServiceSiteTaxRate>); }
        }

        public override string TableName
        {
            get { return "RelServiceSiteTaxRate"; }
        }

        /// <summary>
        /// This must match the primary key set in WriteBasicSchema and the one key passed by
        /// CreateObject, FindObject and ReplaceObject.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "RelServiceSiteTaxRateUid" };

        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        /// <summary>
        /// Columns and attributes share the same names and order. HasColumn checks only this array,
        /// so a column added to the schema must also be added here.
        /// </summary>
        private static readonly string[] columns = new string[] { "RelServiceSiteTaxRateUid", "ServiceSiteUid", "EffectiveDate", "ExpirationDate", "SalesTaxRate", "HealthcareTaxRate", "LastModifiedByUid", "LastModifiedDate" };

        public override string[] Columns
        {
            get { return columns; }
        }

        private static readonly string[] attributes = new string[] { "RelServiceSiteTaxRateUid", "ServiceSiteUid", "EffectiveDate", "ExpirationDate", "SalesTaxRate", "HealthcareTaxRate", "LastModifiedByUid", "LastModifiedDate" };
        public override string[] Attributes
        {
            get { return attributes; }
        }

        private static readonly string[] relations = new string[] { "ServiceSite" };

        public override string[] Relations
        {
            get { return relations; }
        }

        private static readonly string[] largeProperties = new string[] { };
        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        /// <summary>
        /// Null means this entity has no subclass mapping. ClassMapColumn is null for the same
        /// reason.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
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

        private static readonly string[] uniqueindexes = new string[] {  };

        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            //uniqueIndex is not used in generated map, but the developer
            //may override this method to provide performance benefits.

            return null;
        }

        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }


        protected override System.Collections.IDictionary GetRelationInfos()
        {
            System.Collections.IDictionary hashtable = new System.Collections.Hashtable(1);

            // The relation key must match the one registered by the constructor's AddRelation call
            // and listed in the relations array, or lookups for ServiceSite will fail.
            hashtable.Add("ServiceSite", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ListServiceSite), typeof(cyviRix.Prm.BusinessObject.RelServiceSiteTaxRate), "ServiceSiteUid", "ServiceSiteUid"));

            return hashtable;

        }

        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            // New rows get a fresh Guid as their key, the same as the default that the constructor
            // fills in.
            return new NewGuidPkInitializer();
        }

        protected override void WriteBasicSchema(System.Data.DataTable table)
        {

            // The key column is unique and is the only column that does not allow null apart from
            // LastModifiedDate, whose default AllowDBNull is left unchanged.
            DataColumn col = table.Columns.Add("RelServiceSiteTaxRateUid", typeof(System.Guid));
            col.Unique = true;
            col = table.Columns.Add("ServiceSiteUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("EffectiveDate", typeof(System.DateTime));
            col.AllowDBNull = true;
            col = table.Columns.Add("ExpirationDate", typeof(System.DateTime));
            col.AllowDBNull = true;
            col = table.Columns.Add("SalesTaxRate", typeof(System.Decimal));
            col.AllowDBNull = true;
            col = table.Columns.Add("HealthcareTaxRate", typeof(System.Decimal));
            col.AllowDBNull = true;
            col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            col.AllowDBNull = true;
            // AllowDBNull is not set here, so the DataColumn default of true applies, even though
            // IsRequired reports this column as required.
            col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            table.PrimaryKey = new DataColumn[] { table.Columns["RelServiceSiteTaxRateUid"] };
        }

        protected override void WriteRelations(System.Data.DataTable table)
        {

            //Parent Relationship: ListServiceSite by ServiceSiteUid = ServiceSiteUid

            if (table.DataSet.Relations["ListServiceSite*RelServiceSiteTaxRate.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("ListServiceSite"))
            {
                DataRelation dr = table.DataSet.Relations.Add("ListServiceSite*RelServiceSiteTaxRate.ServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["RelServiceSiteTaxRate"].Columns["ServiceSiteUid"]);
                // Rule.None means that changing or deleting a site row does not cascade to its
                // tax-rate rows inside the DataSet.
                dr.ChildKeyConstraint.UpdateRule = Rule.None;
                dr.ChildKeyConstraint.DeleteRule = Rule.None;
            }

        }

        public override bool HasColumn(string propName)
        {
            foreach (string column in columns)
            {
                if (column == propName)
                    return true;
            }

            return false;
        }

        public override bool IsRequired(string propName)
        {
            switch (propName)
            {

                // Only the key and the timestamp are required. Both are filled in by the
                // constructor for newly created rows.
                case "RelServiceSiteTaxRateUid":
                    return true;
                case "LastModifiedDate":
                    return true;
                default: return false;
            }
        }

        public override bool IsHidden(string propName)
        {
            switch (propName)
            {

                default: return false;
            }
        }

        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {

                default: return false;
            }
        }

        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {

                default: return -1;
            }
        }

        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {

                case "SalesTaxRate":
                    // Scale 3 with precision 18 means 15 integer digits and 3 decimal places. For
                    // example, 0.0725 cannot be held exactly and is stored to three places.
                    return 3;
                case "HealthcareTaxRate":
                    return 3;
                default: return -1;
            }
        }

        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {

                case "SalesTaxRate":
                    return 18;
                case "HealthcareTaxRate":
                    return 18;
                default: return -1;
            }
        }



        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate":
                    // Timestamp behaviour matches the UTC storage that the LastModifiedDate
                    // property converts to and from.
                    return Neo.Core.DateTimeBehavior.None;
                default:
                    return Neo.Core.DateTimeBehavior.None;
            }
        }

        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {

                case "RelServiceSiteTaxRateUid":
                    return "UNIQUEIDENTIFIER";
                case "ServiceSiteUid":
                    return "UNIQUEIDENTIFIER";
                case "EffectiveDate":
                    // The date columns are SQL DATE, so any time part of a NeoDate is not kept in
                    // the database.
                    return "DATE";
                case "ExpirationDate":
                    return "DATE";
                case "SalesTaxRate":
                    return "DECIMAL";
                case "HealthcareTaxRate":
                    return "DECIMAL";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                default:
                    // Unknown names throw here, while GetPropertyType passes unknown names on to
                    // the base class instead.
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        public override System.Type GetPropertyType(string propName)
        {
            switch (propName)
            {

                case "RelServiceSiteTaxRateUid":
                    return typeof(System.Guid);
                case "ServiceSiteUid":
                    return typeof(System.Guid);
                case "EffectiveDate":
                    return typeof(NeoDate);
                case "ExpirationDate":
                    return typeof(NeoDate);
                case "SalesTaxRate":
                    return typeof(System.Decimal);
                case "HealthcareTaxRate":
                    return typeof(System.Decimal);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {

                // The relation info is keyed by the foreign-key property ServiceSiteUid, not by
                // the relation name ServiceSite used elsewhere.
                case "ServiceSiteUid":
                    return new Neo.Core.Util.RelationInfo(Factory, typeof(ListServiceSite), typeof(RelServiceSiteTaxRate), "ServiceSiteUid", "ServiceSiteUid");

                default:
                    return null;
            }
        }

        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {

                default:
                    // This entity defines no XML root names, so every property name throws here.
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

    }

    #endregion RelServiceSiteTaxRateMap

}
