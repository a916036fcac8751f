/*
 * Wraps one row of the ListClientMachine table as a typed entity. Each typed property reads or
 * writes a named column through GetRowValue and SetRowValue. The string-keyed GetProperty,
 * SetProperty and IsDBNullValue reach those same columns by name. A newly created object gets
 * defaults for its key, its Inactive flag and LastModifiedDate when these are still DBNull.
 * LastModifiedDate is kept in UTC in the row and returned in local time by the property. Direct
 * row writes and DBNull checks run inside the context's EntityObjectLock, with the mapped table
 * name as the key.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Framework;

    /// <summary>
    /// There are no comments for ListClientMachineBase in the schema.
    /// </summary>
    /// <remarks>
    /// This object is an instance of cyviRix.Prm.BusinessObject.ListClientMachine, documented further in <see cref="ListClientMachine" />.
    /// </remarks>
    /// <seealso cref="ListClientMachine" />
    [ExcludeFromCodeCoverage()]
    public class ListClientMachineBase : EntityObject<ListClientMachine>
    {
        /// <summary>
        /// Creates an instance of the type <see cref="ListClientMachine" />.
        /// </summary>
        /// <param name="aRow">An untyped data row from the broader object context data set.</param>
        /// <param name="aContext">An object context to access shared resources.</param>
        /// <remarks>
        /// The constructor provided with this EO type should never be used directly or even from within custom business logic.
        /// </remarks>
        public ListClientMachineBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : 
                base(aRow, aContext)
        {
            // Defaults are applied only to newly created objects; a row loaded from storage keeps
            // the values it already has, including DBNull.
            if (this.IsCreated)
            {
                // All three DBNull tests and their assignments run inside a single write lock for
                // this table name, not a separate lock for each column.
                EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, ()=>
                {
                    // A key that is already present is kept; only a DBNull key gets a fresh Guid.
                    if ((this.Row["ClientMachineUid"] == System.DBNull.Value))
                    {
                        this.Row["ClientMachineUid"] = System.Guid.NewGuid();
                    }
                    
                    // New machines start active, and a non-null Inactive also satisfies the
                    // IsComplete check for that column.
                    if ((this.Row["Inactive"] == System.DBNull.Value))
                    {
                        this.Row["Inactive"] = false;
                    }
                    
                    if ((this.Row["LastModifiedDate"] == System.DBNull.Value))
                    {
                        // The value is stored in UTC to match the LastModifiedDate getter, which
                        // converts it back to local time on read.
                        this.Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    }
                });
            }
        }
        
        ///<summary>
        ///There are no comments for ClientMachineUid in the schema.
        ///</summary>
        public virtual System.Guid ClientMachineUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("ClientMachineUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("ClientMachineUid", value, true);
            }
        }
        
        ///<summary>
        ///There are no comments for External_ID in the schema.
        ///</summary>
        public virtual string ExternalID
        {
            // Optional column: the map allows DBNull here and limits it to 25 characters.
            // GetProperty returns null rather than calling this getter when the row holds DBNull.
            get
            {
                return this.GetRowValue<string>("ExternalID", false);
            }
            set
            {
                this.SetRowValue<string>("ExternalID", value, false);
            }
        }
        
        ///<summary>
        ///There are no comments for Name in the schema.
        ///</summary>
        public virtual string Name
        {
            // Required column with a 50-character limit in the map; IsComplete is false while it
            // is DBNull.
            get
            {
                return this.GetRowValue<string>("Name", true);
            }
            set
            {
                this.SetRowValue<string>("Name", value, true);
            }
        }
        
        ///<summary>
        ///There are no comments for URL in the schema.
        ///</summary>
        public virtual string URL
        {
            // Required column; the map puts the unique index IX_URL on this column alone and
            // limits it to 255 characters.
            get
            {
                return this.GetRowValue<string>("URL", true);
            }
            set
            {
                this.SetRowValue<string>("URL", value, true);
            }
        }
        
        ///<summary>
        ///There are no comments for Notes in the schema.
        ///</summary>
        public virtual string Notes
        {
            // Optional column that the map types as TEXT, with no size limit recorded (-1).
            get
            {
                return this.GetRowValue<string>("Notes", false);
            }
            set
            {
                this.SetRowValue<string>("Notes", value, false);
            }
        }
        
        ///<summary>
        ///There are no comments for Inactive in the schema.
        ///</summary>
        public virtual bool Inactive
        {
            // For new rows the constructor sets this flag to false when it is DBNull.
            get
            {
                return this.GetRowValue<bool>("Inactive", true);
            }
            set
            {
                this.SetRowValue<bool>("Inactive", value, true);
            }
        }
        
        ///<summary>
        ///There are no comments for LastModifiedByUid in the schema.
        ///</summary>
        public virtual System.Guid LastModifiedByUid
        {
            // Optional Guid column. Unlike the other nullable columns, SetProperty turns a null
            // into Guid.Empty here instead of writing DBNull, and GetProperty never returns null
            // for it.
            get
            {
                return this.GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }
        
        ///<summary>
        ///There are no comments for LastModifiedDate in the schema.
        ///</summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                System.DateTime dtm = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
                // DateTime.MinValue is returned unconverted, so MinValue stays MinValue on both
                // read and write.
                if ((dtm == System.DateTime.MinValue))
                {
                    return dtm;
                }
                // The stored UTC value is converted to local time; a stored 10:00 read in a UTC+2
                // zone gives 12:00.
                return dtm.ToLocalTime();
            }
            set
            {
                // ChangeType on a DateTime returns the same value. ToUniversalTime treats a Local
                // or Unspecified Kind as local time, so 12:00 entered in a UTC+2 zone is stored as
                // 10:00, while a Utc value is stored unchanged.
                System.DateTime dtm = ((System.DateTime)(Convert.ChangeType(value, typeof(System.DateTime))));
                this.SetRowValue<System.DateTime>("LastModifiedDate", (dtm == System.DateTime.MinValue ? dtm : dtm.ToUniversalTime()), true);
            }
        }
        
        /// <summary>
        /// Tests one named column for DBNull inside a read lock for this table name. The names are
        /// tested in turn, and the last test uses &amp;&amp;, so a name outside the eight columns
        /// returns false without touching the row.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, ()=>
            {
                return ((propName == "ClientMachineUid") ? (this.Row["ClientMachineUid"] == System.DBNull.Value) : ((propName == "ExternalID") ? (this.Row["ExternalID"] == System.DBNull.Value) : ((propName == "Name") ? (this.Row["Name"] == System.DBNull.Value) : ((propName == "URL") ? (this.Row["URL"] == System.DBNull.Value) : ((propName == "Notes") ? (this.Row["Notes"] == System.DBNull.Value) : ((propName == "Inactive") ? (this.Row["Inactive"] == System.DBNull.Value) : ((propName == "LastModifiedByUid") ? (this.Row["LastModifiedByUid"] == System.DBNull.Value) : ((propName == "LastModifiedDate") && (this.Row["LastModifiedDate"] == System.DBNull.Value)))))))));
            });
        }
        
        /// <summary>
        /// True only when ClientMachineUid, Name, URL and Inactive all hold a value; the other four
        /// columns are not tested. Unlike IsDBNullValue, it reads the row without taking the lock.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return (this.Row["ClientMachineUid"] != System.DBNull.Value) && (this.Row["Name"] != System.DBNull.Value) && (this.Row["URL"] != System.DBNull.Value) && (this.Row["Inactive"] != System.DBNull.Value);
            }
        }
        
        /// <summary>
        /// Returns a column's value boxed as object, by property name, and gives null for a DBNull
        /// column so callers never see DBNull. ClientMachineUid and LastModifiedByUid skip the
        /// DBNull test and go straight to their typed getters.
        /// </summary>
        public override object GetProperty(string propName)
        {
            string str = propName;
            if ((str == "ClientMachineUid"))
            {
                return this.ClientMachineUid;
            }
            else
            {
                if ((str == "ExternalID"))
                {
                    if ((this.Row["ExternalID"] == System.DBNull.Value))
                    {
                        return null;
                    }
                    return this.ExternalID;
                }
                else
                {
                    if ((str == "Name"))
                    {
                        if ((this.Row["Name"] == System.DBNull.Value))
                        {
                            return null;
                        }
                        return this.Name;
                    }
                    else
                    {
                        if ((str == "URL"))
                        {
                            if ((this.Row["URL"] == System.DBNull.Value))
                            {
                                return null;
                            }
                            return this.URL;
                        }
                        else
                        {
                            if ((str == "Notes"))
                            {
                                if ((this.Row["Notes"] == System.DBNull.Value))
                                {
                                    return null;
                                }
                                return this.Notes;
                            }
                            else
                            {
                                if ((str == "Inactive"))
                                {
                                    if ((this.Row["Inactive"] == System.DBNull.Value))
                                    {
                                        return null;
                                    }
                                    return this.Inactive;
                                }
                                else
                                {
                                    if ((str == "LastModifiedByUid"))
                                    {
                                        return this.LastModifiedByUid;
                                    }
                                    else
                                    {
                                        if ((str == "LastModifiedDate"))
                                        {
                                            if ((this.Row["LastModifiedDate"] == System.DBNull.Value))
                                            {
                                                return null;
                                            }
                                            return this.LastModifiedDate;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Reached only when propName matches none of the eight columns.
            return base.GetProperty(propName);
        }
        
        /// <summary>
        /// Name-based setter for generic callers. A null for a nullable column writes DBNull
        /// straight into the row under the write lock and returns, bypassing the typed setter. A
        /// non-null value is converted with Convert.ChangeType and assigned through the typed
        /// property.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            string str = propName;
            if ((str == "ClientMachineUid"))
            {
                // Null becomes Guid.Empty before conversion, so this path never writes DBNull to
                // the key; a value that is already a Guid passes through ChangeType unchanged.
                this.ClientMachineUid = ((System.Guid)(Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid))));
            }
            else
            {
                if ((str == "ExternalID"))
                {
                    if ((value == null))
                    {
                        EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, ()=>this.Row["ExternalID"] = System.DBNull.Value);
                        return;
                    }
                    this.ExternalID = ((string)(Convert.ChangeType(value, typeof(string))));
                }
                else
                {
                    if ((str == "Name"))
                    {
                        if ((value == null))
                        {
                            EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, ()=>this.Row["Name"] = System.DBNull.Value);
                            return;
                        }
                        this.Name = ((string)(Convert.ChangeType(value, typeof(string))));
                    }
                    else
                    {
                        if ((str == "URL"))
                        {
                            if ((value == null))
                            {
                                EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, ()=>this.Row["URL"] = System.DBNull.Value);
                                return;
                            }
                            this.URL = ((string)(Convert.ChangeType(value, typeof(string))));
                        }
                        else
                        {
                            if ((str == "Notes"))
                            {
                                if ((value == null))
                                {
                                    EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, ()=>this.Row["Notes"] = System.DBNull.Value);
                                    return;
                                }
                                this.Notes = ((string)(Convert.ChangeType(value, typeof(string))));
                            }
                            else
                            {
                                if ((str == "Inactive"))
                                {
                                    if ((value == null))
                                    {
                                        EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, ()=>this.Row["Inactive"] = System.DBNull.Value);
                                        return;
                                    }
                                    // ChangeType accepts a bool or a number here, so 1 gives true
                                    // and 0 gives false; a string must read "true" or "false".
                                    this.Inactive = ((bool)(Convert.ChangeType(value, typeof(bool))));
                                }
                                else
                                {
                                    if ((str == "LastModifiedByUid"))
                                    {
                                        // As with the key, null is stored as Guid.Empty rather
                                        // than DBNull.
                                        this.LastModifiedByUid = ((System.Guid)(Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid))));
                                    }
                                    else
                                    {
                                        if ((str == "LastModifiedDate"))
                                        {
                                            if ((value == null))
                                            {
                                                EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, ()=>this.Row["LastModifiedDate"] = System.DBNull.Value);
                                                return;
                                            }
                                            // This goes through the typed setter, so the value is
                                            // converted to UTC before it is stored.
                                            this.LastModifiedDate = (System.DateTime)(Convert.ChangeType(value, typeof(System.DateTime)));
                                        }
                                        else
                                        {
                                            // Names outside this entity's columns are left to the
                                            // base class.
                                            base.SetProperty(propName, value);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
