namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using cyviRix;
    using cyviRix.Prm.BusinessObject;
    using Neo;
    using Neo.Core;
    using Neo.Framework;

    /// <summary>
    /// There are no comments for ReleRxWSPharmacyClearinghouseLogin in the schema.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ReleRxWSPharmacyClearinghouseLoginBase : EntityObject<ReleRxWSPharmacyClearinghouseLogin>
    {
        /// <summary>
        /// Creates a new ReleRxWSPharmacyClearinghouseLoginBase object.
        /// </summary>
        /// <param name="row">The DataRow object to represent.</param>
        /// <param name="context">The context the object is tied to.</param>
        public ReleRxWSPharmacyClearinghouseLoginBase(DataRow row, Neo.Core.ObjectContext context) :
            base(row, context)
        {
            // Defaults are filled only for rows created in this context. Rows loaded from storage
            // keep whatever they hold, including DBNull.
            if (this.IsCreated)
            {
                // The defaults are written under the table's write lock so that no reader sees the
                // row half-initialised.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
                {
                    // Init BC columns
                    
                    if (this.Row["ReleRxWSPharmacyClearinghouseLoginUid"] == System.DBNull.Value)
                    { 
                        // A key is generated only when the caller has not already put one in the
                        // row, so a Uid assigned before construction is kept.
                        this.Row["ReleRxWSPharmacyClearinghouseLoginUid"] = Guid.NewGuid();
                    }
                    
                    // This is filled only when empty, like the key, so a creation time supplied by
                    // the caller wins over the clock.
                    if (this.Row["LastModifiedDate"] == System.DBNull.Value)
                    { 
                        // The column is stored in UTC. The LastModifiedDate getter converts it
                        // back to local time on read.
                        this.Row["LastModifiedDate"] = DateTime.UtcNow;
                    }
                    
                });
            }

            // Relations are registered for every instance, new or loaded, so the relation
            // properties below can resolve through the entity map by these names.
            this.AddRelation("eRxWSPharmacyClearinghouse", this.EntityMap.GetRelationInfo("eRxWSPharmacyClearinghouse"));
            // Rule.None is passed for both update and delete, so changes to or removal of this
            // object are not cascaded through this relation.
            this.AddRelation<ReleRxWSPharmacyClearinghouseLogin>("ReleRxWSPharmacyClearinghouseLogin", this.EntityMap.GetRelationInfo("ReleRxWSPharmacyClearinghouseLogin"), new ObjectRelationBase<ReleRxWSPharmacyClearinghouseLogin>(this, "ReleRxWSPharmacyClearinghouseLogin", Rule.None, Rule.None));
            // This second self relation uses the same row key as the one above. The
            // ReleRxWSPharmacyClearinghouseLoginReleRxWSPharmacyClearinghouseLogin property
            // resolves it from the inverse side.
            this.AddRelation<ReleRxWSPharmacyClearinghouseLogin>("ReleRxWSPharmacyClearinghouseLoginReleRxWSPharmacyClearinghouseLogin", this.EntityMap.GetRelationInfo("ReleRxWSPharmacyClearinghouseLoginReleRxWSPharmacyClearinghouseLogin"), new ObjectRelationBase<ReleRxWSPharmacyClearinghouseLogin>(this, "ReleRxWSPharmacyClearinghouseLoginReleRxWSPharmacyClearinghouseLogin", Rule.None, Rule.None));
        }

        #region ReleRxWSPharmacyClearinghouseLoginUid

        /// <summary>
        /// There are no comments for PropertyDefinition in the schema.
        /// </summary>
        public virtual System.Guid ReleRxWSPharmacyClearinghouseLoginUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("ReleRxWSPharmacyClearinghouseLoginUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("ReleRxWSPharmacyClearinghouseLoginUid", value, true);
            }
        }
        #endregion
        #region eRxWSPharmacyClearinghouseUid

        /// <summary>
        /// There are no comments for PropertyDefinition in the schema.
        /// </summary>
        public virtual System.Guid eRxWSPharmacyClearinghouseUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("eRxWSPharmacyClearinghouseUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("eRxWSPharmacyClearinghouseUid", value, false);
            }
        }
        #endregion
        #region Name

        /// <summary>
        /// There are no comments for PropertyDefinition in the schema.
        /// </summary>
        public virtual string Name
        {
            get
            {
                return this.GetRowValue<string>("Name", true);
            }
            set
            {
                this.SetRowValue<string>("Name", value, true);
            }
        }
        #endregion
        #region TestMode

        /// <summary>
        /// There are no comments for PropertyDefinition in the schema.
        /// </summary>
        public virtual bool TestMode
        {
            get
            {
                return this.GetRowValue<bool>("TestMode", true);
            }
            set
            {
                this.SetRowValue<bool>("TestMode", value, true);
            }
        }
        #endregion
        #region URL

        /// <summary>
        /// There are no comments for PropertyDefinition in the schema.
        /// </summary>
        public virtual string URL
        {
            get
            {
                return this.GetRowValue<string>("URL", false);
            }
            set
            {
                this.SetRowValue<string>("URL", value, false);
            }
        }
        #endregion
        #region ParticipantID

        /// <summary>
        /// There are no comments for PropertyDefinition in the schema.
        /// </summary>
        public virtual string ParticipantID
        {
            get
            {
                return this.GetRowValue<string>("ParticipantID", false);
            }
            set
            {
                this.SetRowValue<string>("ParticipantID", value, false);
            }
        }
        #endregion
        #region Password

        /// <summary>
        /// There are no comments for PropertyDefinition in the schema.
        /// </summary>
        public virtual string Password
        {
            get
            {
                return this.GetRowValue<string>("Password", false);
            }
            set
            {
                this.SetRowValue<string>("Password", value, false);
            }
        }
        #endregion
        #region HTTPUsername

        /// <summary>
        /// There are no comments for PropertyDefinition in the schema.
        /// </summary>
        public virtual string HTTPUsername
        {
            get
            {
                return this.GetRowValue<string>("HTTPUsername", false);
            }
            set
            {
                this.SetRowValue<string>("HTTPUsername", value, false);
            }
        }
        #endregion
        #region HTTPPassword

        /// <summary>
        /// There are no comments for PropertyDefinition in the schema.
        /// </summary>
        public virtual string HTTPPassword
        {
            get
            {
                return this.GetRowValue<string>("HTTPPassword", false);
            }
            set
            {
                this.SetRowValue<string>("HTTPPassword", value, false);
            }
        }
        #endregion
        #region Account

        /// <summary>
        /// There are no comments for PropertyDefinition in the schema.
        /// </summary>
        public virtual string Account
        {
            get
            {
                return this.GetRowValue<string>("Account", false);
            }
            set
            {
                this.SetRowValue<string>("Account", value, false);
            }
        }
        #endregion
        #region AccountID

        /// <summary>
        /// There are no comments for PropertyDefinition in the schema.
        /// </summary>
        public virtual string AccountID
        {
            get
            {
                return this.GetRowValue<string>("AccountID", false);
            }
            set
            {
                this.SetRowValue<string>("AccountID", value, false);
            }
        }
        #endregion
        #region DeactivatePortal

        /// <summary>
        /// There are no comments for PropertyDefinition in the schema.
        /// </summary>
        public virtual string DeactivatePortal
        {
            get
            {
                return this.GetRowValue<string>("DeactivatePortal", false);
            }
            set
            {
                this.SetRowValue<string>("DeactivatePortal", value, false);
            }
        }
        #endregion
        #region DeactivatePortalID

        /// <summary>
        /// There are no comments for PropertyDefinition in the schema.
        /// </summary>
        public virtual string DeactivatePortalID
        {
            get
            {
                return this.GetRowValue<string>("DeactivatePortalID", false);
            }
            set
            {
                this.SetRowValue<string>("DeactivatePortalID", value, false);
            }
        }
        #endregion
        #region Portal

        /// <summary>
        /// There are no comments for PropertyDefinition in the schema.
        /// </summary>
        public virtual string Portal
        {
            get
            {
                return this.GetRowValue<string>("Portal", false);
            }
            set
            {
                this.SetRowValue<string>("Portal", value, false);
            }
        }
        #endregion
        #region PortalID

        /// <summary>
        /// There are no comments for PropertyDefinition in the schema.
        /// </summary>
        public virtual string PortalID
        {
            get
            {
                return this.GetRowValue<string>("PortalID", false);
            }
            set
            {
                this.SetRowValue<string>("PortalID", value, false);
            }
        }
        #endregion
        #region DataProviderID

        /// <summary>
        /// There are no comments for PropertyDefinition in the schema.
        /// </summary>
        public virtual string DataProviderID
        {
            get
            {
                return this.GetRowValue<string>("DataProviderID", false);
            }
            set
            {
                this.SetRowValue<string>("DataProviderID", value, false);
            }
        }
        #endregion
        #region DataProviderUserName

        /// <summary>
        /// There are no comments for PropertyDefinition in the schema.
        /// </summary>
        public virtual string DataProviderUserName
        {
            get
            {
                return this.GetRowValue<string>("DataProviderUserName", false);
            }
            set
            {
                this.SetRowValue<string>("DataProviderUserName", value, false);
            }
        }
        #endregion
        #region DataProviderPassword

        /// <summary>
        /// There are no comments for PropertyDefinition in the schema.
        /// </summary>
        public virtual string DataProviderPassword
        {
            get
            {
                return this.GetRowValue<string>("DataProviderPassword", false);
            }
            set
            {
                this.SetRowValue<string>("DataProviderPassword", value, false);
            }
        }
        #endregion
        #region LastModifiedDate

        /// <summary>
        /// There are no comments for PropertyDefinition in the schema.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                // The row holds UTC. See the setter below.
                DateTime temp = this.GetRowValue<DateTime>("LastModifiedDate", true);
                // DateTime.MinValue stands for "no date" and is returned unconverted. Shifting it
                // to local time could move it below MinValue on a machine east of UTC, and callers
                // comparing against MinValue would then miss it.
                if (temp == DateTime.MinValue)
                    return temp;
                else
                return temp.ToLocalTime();
            }
            set
            {
                // The conversion step is kept so that the path matches SetProperty, which passes
                // values of other types through Convert.ChangeType.
                DateTime temp = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                // Values are stored in UTC, apart from the MinValue marker, which is stored as is.
                // For example, 10:00 local at UTC+2 is stored as 08:00 and read back as 10:00 on
                // the same machine. A value whose Kind is already Utc is not shifted again.
                this.SetRowValue<DateTime>("LastModifiedDate", (temp == DateTime.MinValue? temp :temp.ToUniversalTime()), true);
            }
        }
        #endregion
        #region LastModifiedByUid

        /// <summary>
        /// There are no comments for PropertyDefinition in the schema.
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }
        #endregion
        // implement relation properties
        #region eRxWSPharmacyClearinghouse

        /// <summary>
        /// There are no comments for Relation in the schema.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ListeRxWSPharmacyClearinghouse eRxWSPharmacyClearinghouse
        {
            get
            {
                // Only the raw foreign key is read under the lock. The related object is fetched
                // after the lock is released.
                object temp = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => this.Row["eRxWSPharmacyClearinghouseUid"]);
			    // A DBNull key means there is no linked clearinghouse, and null is returned
			    // instead of attempting a lookup.
			    if (temp != System.DBNull.Value)
                    return (ListeRxWSPharmacyClearinghouse)GetRelatedObject("ListeRxWSPharmacyClearinghouse", temp);
				else
					return null;
            }
            set
            {
                // The related object's key is copied into eRxWSPharmacyClearinghouseUid, so
                // assigning through this property also changes that Guid property.
                this.SetRelatedObject(value, "eRxWSPharmacyClearinghouseUid", "eRxWSPharmacyClearinghouseUid");
            }
        }

        /// <summary>
        /// Get the preferred version relation. If you're not getting the results you expected, verify
        /// that you have properly configured the TableView in the schema to return row limited results
        /// by defining an ORDER BY clause and setting isRowLimited="true".
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ListeRxWSPharmacyClearinghouse eRxWSPharmacyClearinghousePreferred
        {
            get
            {
                // Unlike the plain relation getter, the lookup runs inside the read lock, and the
                // object is loaded with the PreferredVersion rule instead of the relation cache.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object FKValue = this.Row["eRxWSPharmacyClearinghouseUid"];
                    if (FKValue != System.DBNull.Value)
                        return this.Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListeRxWSPharmacyClearinghouse>(FKValue, ObjectContext.LoadRules.Preferred);
                    else
                        return null;
                });
            }
            set
            {
                // The setter is the same as the one on eRxWSPharmacyClearinghouse. Assigning
                // either property updates the same foreign key column.
                this.SetRelatedObject(value, "eRxWSPharmacyClearinghouseUid", "eRxWSPharmacyClearinghouseUid");
            }
        }
        #endregion
        #region ReleRxWSPharmacyClearinghouseLogin

        /// <summary>
        /// There are no comments for Relation in the schema.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ReleRxWSPharmacyClearinghouseLogin ReleRxWSPharmacyClearinghouseLogin
        {
            get
            {
                // This relation is keyed on the object's own Uid column, not on a separate foreign
                // key.
                object temp = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => this.Row["ReleRxWSPharmacyClearinghouseLoginUid"]);
			    if (temp != System.DBNull.Value)
                    return (ReleRxWSPharmacyClearinghouseLogin)GetRelatedObject("ReleRxWSPharmacyClearinghouseLogin", temp);
				else
					return null;
            }
            set
            {
                // Assigning here writes the related object's key into this row's own Uid column,
                // which is the primary identity of this object.
                this.SetRelatedObject(value, "ReleRxWSPharmacyClearinghouseLoginUid", "ReleRxWSPharmacyClearinghouseLoginUid");
            }
        }

        /// <summary>
        /// Get the preferred version relation. If you're not getting the results you expected, verify
        /// that you have properly configured the TableView in the schema to return row limited results
        /// by defining an ORDER BY clause and setting isRowLimited="true".
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ReleRxWSPharmacyClearinghouseLogin ReleRxWSPharmacyClearinghouseLoginPreferred
        {
            get
            {
                // The key is read and the object is loaded under a single read lock, with the
                // PreferredVersion rule.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object FKValue = this.Row["ReleRxWSPharmacyClearinghouseLoginUid"];
                    if (FKValue != System.DBNull.Value)
                        return this.Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ReleRxWSPharmacyClearinghouseLogin>(FKValue, ObjectContext.LoadRules.Preferred);
                    else
                        return null;
                });
            }
            set
            {
                this.SetRelatedObject(value, "ReleRxWSPharmacyClearinghouseLoginUid", "ReleRxWSPharmacyClearinghouseLoginUid");
            }
        }
        #endregion
        #region ReleRxWSPharmacyClearinghouseLoginReleRxWSPharmacyClearinghouseLogin

        /// <summary>
        /// There are no comments for Relation in the schema.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ReleRxWSPharmacyClearinghouseLogin ReleRxWSPharmacyClearinghouseLoginReleRxWSPharmacyClearinghouseLogin
        {
            get
            {
                // This reads the same Uid column as ReleRxWSPharmacyClearinghouseLogin, but the
                // lookup goes through the inverse side of the relation.
                object temp = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => this.Row["ReleRxWSPharmacyClearinghouseLoginUid"]);
			    if (temp != System.DBNull.Value)
                    return (ReleRxWSPharmacyClearinghouseLogin)GetInverseRelatedObject("ReleRxWSPharmacyClearinghouseLogin", temp);
				else
					return null;
            }
            set
            {
                // This setter writes the same Uid column as the other two self relation setters.
                this.SetRelatedObject(value, "ReleRxWSPharmacyClearinghouseLoginUid", "ReleRxWSPharmacyClearinghouseLoginUid");
            }
        }

        /// <summary>
        /// Get the preferred version relation. If you're not getting the results you expected, verify
        /// that you have properly configured the TableView in the schema to return row limited results
        /// by defining an ORDER BY clause and setting isRowLimited="true".
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ReleRxWSPharmacyClearinghouseLogin ReleRxWSPharmacyClearinghouseLoginReleRxWSPharmacyClearinghouseLoginPreferred
        {
            get
            {
                // The lookup is the same as in ReleRxWSPharmacyClearinghouseLoginPreferred, so
                // both preferred properties return the same object for the same key.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object FKValue = this.Row["ReleRxWSPharmacyClearinghouseLoginUid"];
                    if (FKValue != System.DBNull.Value)
                        return this.Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ReleRxWSPharmacyClearinghouseLogin>(FKValue, ObjectContext.LoadRules.Preferred);
                    else
                        return null;
                });
            }
            set
            {
                this.SetRelatedObject(value, "ReleRxWSPharmacyClearinghouseLoginUid", "ReleRxWSPharmacyClearinghouseLoginUid");
            }
        }
        #endregion
        /// <summary>
        /// Returns whether the property identified by the passed in value is
        /// DBNull.
        /// </summary>
        /// <param name="propName">The UniqueKey of the property to check.</param>
        /// <returns>Boolean value determining whether the property's value is
        /// DBNull.</returns>
        public override bool IsDBNullValue(string propName)
        {
            // The check runs under the table read lock so that it does not observe a row being
            // written by SetProperty or the constructor.
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                // Names must match the column keys exactly, since comparison is case-sensitive.
                switch (propName)
                { 
                    case "ReleRxWSPharmacyClearinghouseLoginUid":
                        return (this.Row["ReleRxWSPharmacyClearinghouseLoginUid"] == System.DBNull.Value);
                    case "eRxWSPharmacyClearinghouseUid":
                        return (this.Row["eRxWSPharmacyClearinghouseUid"] == System.DBNull.Value);
                    case "Name":
                        return (this.Row["Name"] == System.DBNull.Value);
                    case "TestMode":
                        return (this.Row["TestMode"] == System.DBNull.Value);
                    case "URL":
                        return (this.Row["URL"] == System.DBNull.Value);
                    case "ParticipantID":
                        return (this.Row["ParticipantID"] == System.DBNull.Value);
                    case "Password":
                        return (this.Row["Password"] == System.DBNull.Value);
                    case "HTTPUsername":
                        return (this.Row["HTTPUsername"] == System.DBNull.Value);
                    case "HTTPPassword":
                        return (this.Row["HTTPPassword"] == System.DBNull.Value);
                    case "Account":
                        return (this.Row["Account"] == System.DBNull.Value);
                    case "AccountID":
                        return (this.Row["AccountID"] == System.DBNull.Value);
                    case "DeactivatePortal":
                        return (this.Row["DeactivatePortal"] == System.DBNull.Value);
                    case "DeactivatePortalID":
                        return (this.Row["DeactivatePortalID"] == System.DBNull.Value);
                    case "Portal":
                        return (this.Row["Portal"] == System.DBNull.Value);
                    case "PortalID":
                        return (this.Row["PortalID"] == System.DBNull.Value);
                    case "DataProviderID":
                        return (this.Row["DataProviderID"] == System.DBNull.Value);
                    case "DataProviderUserName":
                        return (this.Row["DataProviderUserName"] == System.DBNull.Value);
                    case "DataProviderPassword":
                        return (this.Row["DataProviderPassword"] == System.DBNull.Value);
                    case "LastModifiedDate":
                        return (this.Row["LastModifiedDate"] == System.DBNull.Value);
                    case "LastModifiedByUid":
                        return (this.Row["LastModifiedByUid"] == System.DBNull.Value);
                }
                // Any name not listed, including relation names and misspellings, reports false.
                // Unlike GetProperty and SetProperty, the call is not passed to the base class.
                return false;
            });
        }

        /// <summary>
        /// Check to see if the business object complete and has no dbnull values required.
        /// </summary>
        /// <value>Boolean value determining whether if the object is complete.</value>
        public override bool IsComplete
        {
            get
            {
                // Only the key, Name and TestMode are required. Every other column, credentials
                // included, may stay DBNull and the object still counts as complete.
                return 
                    (this.Row["ReleRxWSPharmacyClearinghouseLoginUid"] != System.DBNull.Value) &&
                    (this.Row["Name"] != System.DBNull.Value) &&
                    (this.Row["TestMode"] != System.DBNull.Value);
            }
        }

        /// <summary>
        /// Returns a value for a property. A better choice for accessing properties
        /// without knowing the type until runtime.
        /// </summary>
        /// <param name="propName">The key of the property to get.</param>
        public override object GetProperty(string propName)
        {
            // This reads outside the table lock, whereas IsDBNullValue takes the read lock.
            switch (propName)
            {
                case "ReleRxWSPharmacyClearinghouseLoginUid":
                    // The Guid columns are returned without a DBNull check, so the result is
                    // always a Guid and never null.
                    return this.ReleRxWSPharmacyClearinghouseLoginUid;
                case "eRxWSPharmacyClearinghouseUid":
                    return this.eRxWSPharmacyClearinghouseUid;
                case "Name":
                    // A DBNull column is returned as null rather than passed to the typed getter.
                    // For TestMode this keeps "unset" distinct from false.
                    if (this.Row["Name"] == System.DBNull.Value)
                        return null;
                    else
                    return this.Name;
                case "TestMode":
                    if (this.Row["TestMode"] == System.DBNull.Value)
                        return null;
                    else
                    return this.TestMode;
                case "URL":
                    if (this.Row["URL"] == System.DBNull.Value)
                        return null;
                    else
                    return this.URL;
                case "ParticipantID":
                    if (this.Row["ParticipantID"] == System.DBNull.Value)
                        return null;
                    else
                    return this.ParticipantID;
                case "Password":
                    if (this.Row["Password"] == System.DBNull.Value)
                        return null;
                    else
                    return this.Password;
                case "HTTPUsername":
                    if (this.Row["HTTPUsername"] == System.DBNull.Value)
                        return null;
                    else
                    return this.HTTPUsername;
                case "HTTPPassword":
                    if (this.Row["HTTPPassword"] == System.DBNull.Value)
                        return null;
                    else
                    return this.HTTPPassword;
                case "Account":
                    if (this.Row["Account"] == System.DBNull.Value)
                        return null;
                    else
                    return this.Account;
                case "AccountID":
                    if (this.Row["AccountID"] == System.DBNull.Value)
                        return null;
                    else
                    return this.AccountID;
                case "DeactivatePortal":
                    if (this.Row["DeactivatePortal"] == System.DBNull.Value)
                        return null;
                    else
                    return this.DeactivatePortal;
                case "DeactivatePortalID":
                    if (this.Row["DeactivatePortalID"] == System.DBNull.Value)
                        return null;
                    else
                    return this.DeactivatePortalID;
                case "Portal":
                    if (this.Row["Portal"] == System.DBNull.Value)
                        return null;
                    else
                    return this.Portal;
                case "PortalID":
                    if (this.Row["PortalID"] == System.DBNull.Value)
                        return null;
                    else
                    return this.PortalID;
                case "DataProviderID":
                    if (this.Row["DataProviderID"] == System.DBNull.Value)
                        return null;
                    else
                    return this.DataProviderID;
                case "DataProviderUserName":
                    if (this.Row["DataProviderUserName"] == System.DBNull.Value)
                        return null;
                    else
                    return this.DataProviderUserName;
                case "DataProviderPassword":
                    if (this.Row["DataProviderPassword"] == System.DBNull.Value)
                        return null;
                    else
                    return this.DataProviderPassword;
                case "LastModifiedDate":
                    // The null check is made on the raw column. Otherwise the getter converts the
                    // value to local time, with MinValue left as is.
                    if (this.Row["LastModifiedDate"] == System.DBNull.Value)
                        return null;
                    else
                    return this.LastModifiedDate;
                case "LastModifiedByUid":
                    // Like the other Guid columns, this one has no null branch.
                    return this.LastModifiedByUid;
                case "eRxWSPharmacyClearinghouse":
                    // Relation names are served here as well as column names, so callers can read
                    // related objects by key.
                    return this.eRxWSPharmacyClearinghouse;
                case "ReleRxWSPharmacyClearinghouseLogin":
                    return this.ReleRxWSPharmacyClearinghouseLogin;
                case "ReleRxWSPharmacyClearinghouseLoginReleRxWSPharmacyClearinghouseLogin":
                    return this.ReleRxWSPharmacyClearinghouseLoginReleRxWSPharmacyClearinghouseLogin;
                default:
                    // Unknown names fall through to the base class instead of returning null.
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Sets a value for a property. A better choice for settings properties
        /// without knowing the type until runtime.
        /// </summary>
        /// <param name="propName">The key of the property to set.</param>
        /// <param name="value">The value to set the property to.</param>
        public override void SetProperty(string propName, object value)
        {
            // Each known name is converted and then routed through its typed setter, so the typed
            // setter's rules (for example UTC storage of the date) still apply.
            switch (propName)
            {
                case "ReleRxWSPharmacyClearinghouseLoginUid":
                    // For Guid columns, null becomes Guid.Empty rather than DBNull, so these
                    // columns cannot be cleared through this method.
                    this.ReleRxWSPharmacyClearinghouseLoginUid = (System.Guid)Convert.ChangeType((value == null ? Guid.Empty: value), typeof(System.Guid));
                    // Convert.ChangeType throws for a value that cannot be converted to Guid. A
                    // Guid string is not parsed by it.
                    break;
                case "eRxWSPharmacyClearinghouseUid":
                    this.eRxWSPharmacyClearinghouseUid = (System.Guid)Convert.ChangeType((value == null ? Guid.Empty: value), typeof(System.Guid));
                    break;
                case "Name":
                    // For a null value the column is set to DBNull directly under the write lock,
                    // bypassing the typed setter.
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Name"] = DBNull.Value);
                    else
                    this.Name = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "TestMode":
                    // Null clears TestMode to DBNull. That makes the object incomplete by
                    // IsComplete, which is different from setting false.
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["TestMode"] = DBNull.Value);
                    else
                    this.TestMode = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                    break;
                case "URL":
                    // Clearing an optional column to DBNull leaves IsComplete unaffected.
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["URL"] = DBNull.Value);
                    else
                    this.URL = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "ParticipantID":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["ParticipantID"] = DBNull.Value);
                    else
                    this.ParticipantID = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "Password":
                    // This has the same null handling as the other string columns. There is no
                    // special treatment for credential columns.
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Password"] = DBNull.Value);
                    else
                    this.Password = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "HTTPUsername":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["HTTPUsername"] = DBNull.Value);
                    else
                    this.HTTPUsername = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "HTTPPassword":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["HTTPPassword"] = DBNull.Value);
                    else
                    this.HTTPPassword = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "Account":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Account"] = DBNull.Value);
                    else
                    this.Account = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "AccountID":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["AccountID"] = DBNull.Value);
                    else
                    this.AccountID = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "DeactivatePortal":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["DeactivatePortal"] = DBNull.Value);
                    else
                    this.DeactivatePortal = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "DeactivatePortalID":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["DeactivatePortalID"] = DBNull.Value);
                    else
                    this.DeactivatePortalID = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "Portal":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Portal"] = DBNull.Value);
                    else
                    this.Portal = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "PortalID":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["PortalID"] = DBNull.Value);
                    else
                    this.PortalID = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "DataProviderID":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["DataProviderID"] = DBNull.Value);
                    else
                    this.DataProviderID = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "DataProviderUserName":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["DataProviderUserName"] = DBNull.Value);
                    else
                    this.DataProviderUserName = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "DataProviderPassword":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["DataProviderPassword"] = DBNull.Value);
                    else
                    this.DataProviderPassword = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "LastModifiedDate":
                    // Null clears the column to DBNull, so GetProperty returns null and
                    // IsDBNullValue reports true.
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["LastModifiedDate"] = DBNull.Value);
                    else
                    this.LastModifiedDate = ((DateTime)Convert.ChangeType(value, typeof(System.DateTime))).ToUniversalTime();
                    break;
                case "LastModifiedByUid":
                    // Null becomes Guid.Empty, like the other Guid columns.
                    this.LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null ? Guid.Empty: value), typeof(System.Guid));
                    break;
                default:
                    // Names not handled here, including the relation names, are passed to the base
                    // class.
                    base.SetProperty(propName, value);
                    break;
            }
        }

    }

    /// <summary>
    /// Represents a collection of ReleRxWSPharmacyClearinghouseLogin objects.
    /// There are no comments for ReleRxWSPharmacyClearinghouseLogin in the schema.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ReleRxWSPharmacyClearinghouseLoginRelation : ObjectRelationBase<ReleRxWSPharmacyClearinghouseLogin>
    {
        /// <summary>
        /// Creates a new ReleRxWSPharmacyClearinghouseLoginRelation object.
        /// </summary>
        /// <param name="eo">The entity object to set the relation on.</param>
        /// <param name="aRelation">The unique key of the relation.</param>
        public ReleRxWSPharmacyClearinghouseLoginRelation(IEntityObject eo, string aRelation) :
            base(eo, aRelation)
        {
        }

        /// <summary>
        /// Creates a new ReleRxWSPharmacyClearinghouseLoginRelation object.
        /// </summary>
        /// <param name="eo">The entity object to set the relation on.</param>
        /// <param name="aRelation">The unique key of the relation.</param>
        /// <param name="updateRule">Action to apply when this relation's table has an update.</param>
		/// <param name="deleteRule">Action to apply when this relation's table has a delete.</param>
        public ReleRxWSPharmacyClearinghouseLoginRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) :
            base(eo, aRelation, updateRule, deleteRule)
        {
        }

		// <summary>
        // This method is used when you need read only access to the collection and do not want to incur
		// performance penalties associated with building a sorted, filtered list for the collection.
        // </summary>
        // <returns>Object collection.</returns>
        public IEntityObjectList<ReleRxWSPharmacyClearinghouseLogin> GetReadOnlyList()
        {
            // A new list is built on every call, filled from this relation and then made
            // read-only, so changes to the relation afterwards are not reflected in it.
            IEntityObjectList<ReleRxWSPharmacyClearinghouseLogin> entityObjectList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ReleRxWSPharmacyClearinghouseLogin>();
            // The copy is made read-only, so callers cannot add or remove items through the
            // returned list.
            base.CopyToListAndMakeReadOnly(entityObjectList);
            return entityObjectList;
        }

        // <summary>
        // This is the method used to get the sorted version of the list. This method builds 
        // the collection each time you call it - 
        // if you don't need sorting consider GetReadOnlyList!.
        // </summary>
        // <param name="propName">The unique key of the property to sort by.</param>
        // <param name="dir">The direction, Ascending or Descending</param>
        // <returns>Object collection.</returns>
        public IEntityObjectList<ReleRxWSPharmacyClearinghouseLogin> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            // A fresh list is built and sorted on every call. The sort cost is paid each time.
            IEntityObjectList<ReleRxWSPharmacyClearinghouseLogin> entityObjectList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ReleRxWSPharmacyClearinghouseLogin>();
            // The sort key is a property name as understood by the entity map, matching the names
            // used by GetProperty.
            base.CopyToListAndSort(entityObjectList, propName, dir);
            return entityObjectList;
        }

        // <summary>
        // This is the method used to get the sorted version of the list. This method builds 
        // the collection each time you call it - 
        // if you don't need sorting consider GetReadOnlyList!.
        // </summary>
        // <param name="propertyNames">The unique keys of the properties to sort by.</param>
        // <param name="dir">The direction, Ascending or Descending</param>
        // <returns>Object collection.</returns>
        public IEntityObjectList<ReleRxWSPharmacyClearinghouseLogin> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<ReleRxWSPharmacyClearinghouseLogin> entityObjectList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ReleRxWSPharmacyClearinghouseLogin>();
            // Every name in propertyNames is sorted in the same direction, since one SortDirection
            // applies to all of them.
            base.CopyToListAndSort(entityObjectList, propertyNames, dir);
            return entityObjectList;
        }

        // <summary>
        // This is the method used to get the sorted version of the list. This method builds 
        // the collection each time you call it - 
        // if you don't need sorting consider GetReadOnlyList!.
        // </summary>
        // <param name="comparer">The comparer used to compare objects</param>
        // <returns>Object collection.</returns>
        public IEntityObjectList<ReleRxWSPharmacyClearinghouseLogin> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ReleRxWSPharmacyClearinghouseLogin> entityObjectList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ReleRxWSPharmacyClearinghouseLogin>();
            // The caller's comparer decides the order. No property name is involved.
            base.CopyToListAndSort(entityObjectList, comparer);
            return entityObjectList;
        }

        // <summary>
        // Finds matching ReleRxWSPharmacyClearinghouseLogin records using a passed in format of a linq where clause and optional params.
        // </summary>
        // <param name="qualifierFormat">The standard dynamic linq where clause.</param>
        // <param name="parameters">Optional parameters for the where clause.</param>
        // <returns>Filterable collection of ReleRxWSPharmacyClearinghouseLogin objects</returns>
        public IEntityObjectList<ReleRxWSPharmacyClearinghouseLogin> Find(string qualifierFormat, params object[] parameters)
        {
            // The base result is cast to the typed list. The where clause and parameters are
            // passed through unchanged.
            return (IEntityObjectList<ReleRxWSPharmacyClearinghouseLogin>)base.Find(qualifierFormat, parameters);
        }

    }

}
