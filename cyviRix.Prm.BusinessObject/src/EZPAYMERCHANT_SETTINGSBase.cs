/*
 * Maps one row of the EZPAYMERCHANT_SETTINGS table onto typed properties, reading and writing the
 * underlying DataRow through the base class's GetRowValue and SetRowValue helpers. When the entity
 * is newly created, the constructor fills columns that are still DBNull with defaults. The typed
 * properties serve normal code, while IsDBNullValue, GetProperty and SetProperty give access by
 * name and keep a DBNull column apart from a default value such as 0 or false. Direct Row access
 * is wrapped in read or write locks from the context's EntityObjectLock keyed by emap.TableName,
 * so the row is shared state guarded per table. LastModifiedDate is kept in UTC in the row and
 * returned in local time. Column names appear as string literals in each accessor and in all three
 * switch methods, so adding or renaming a column means editing each of those places.
 */
using System;
using System.Data;
using System.Reflection;
using System.Diagnostics.CodeAnalysis;

using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Object representation of the "[EZPAYMERCHANT_SETTINGS]" table
    /// </summary>
        [ExcludeFromCodeCoverage]
    public class EZPAYMERCHANT_SETTINGSBase : EntityObject<EZPAYMERCHANT_SETTINGS>
    {
        /// <summary>
        /// <para>Initializes a new instance of EZPAYMERCHANT_SETTINGSBase using a DataRow containing values and an ObjectContext
        /// containing the underlying database connection and object cache.</para>
        /// </summary>
        /// <param name="aRow">A DataRow containing the values mapped from the database.</param>
        /// <param name="aContext">Thread-shared ObjectContext containing database connection, cache, and other thread-shared items.</param>
        public EZPAYMERCHANT_SETTINGSBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
            // Defaults are applied only when IsCreated is true. A row handed in with IsCreated
            // false keeps its DBNull columns as they are, and IsComplete then reports on them as
            // loaded.
            if(IsCreated)
            {
                // All six checks run under one write lock keyed by emap.TableName, so no other
                // locked reader or writer on the same table sees the row half-defaulted. Each
                // column is filled only if it is still DBNull, so values already placed in aRow
                // take precedence over these defaults.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // A fresh Guid per new row gives the primary key a value before any save.
                    // MERCH_REC is not defaulted here, so IsComplete on a new entity stays false
                    // until MERCH_REC is set.
                    if( Row["MerchantSettingsUid"] == DBNull.Value )
                        Row["MerchantSettingsUid"] = Guid.NewGuid();
                    // DOES_ACH and DOES_GIFT default to false, matching their documented column
                    // default of 0. On a new row, DOES_ACHNull and DOES_GIFTNull therefore read
                    // false rather than null.
                    if( Row["DOES_ACH"] == DBNull.Value )
                        Row["DOES_ACH"] = false;
                    if( Row["DOES_GIFT"] == DBNull.Value )
                        Row["DOES_GIFT"] = false;
                    // UserDefined gets 1 to match its documented default. It is written through
                    // the row indexer as an int literal, while the property reads it as Int16.
                    if( Row["UserDefined"] == DBNull.Value )
                        Row["UserDefined"] = 1;
                    // The timestamp is written in UTC directly to the row, the same form the
                    // LastModifiedDate setter stores. The getter converts it to local time on
                    // read.
                    if( Row["LastModifiedDate"] == DBNull.Value )
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                    // Inactive defaults to false, so a new entity counts as active and already
                    // satisfies the Inactive part of IsComplete.
                    if( Row["Inactive"] == DBNull.Value )
                        Row["Inactive"] = false;
                });
            }
        }

        /// <summary>
        /// <para>Gets or sets the MerchantSettingsUid column value.</para>
        ///</summary>
        /// <value>
        /// <para>No description provided by source.</para>
        ///</value>
        /// <remarks>
        /// <para>Default value = NEWID()</para>
        /// <para>This is a primary key field and cannot be null.</para>
        /// </remarks>
        public virtual System.Guid MerchantSettingsUid
        {
            // GetProperty returns this value without a DBNull check, so a row whose key is DBNull
            // is read through GetRowValue rather than reported as null.
            get { return GetRowValue<System.Guid>("MerchantSettingsUid", false); }
            set { SetRowValue<System.Guid>("MerchantSettingsUid", value, true); }
        }


        /// <summary>
        /// <para>Gets or sets the MERCH_REC column value.</para>
        ///</summary>
        /// <value>
        /// <para>No description provided by source.</para>
        ///</value>
        /// <remarks>
        /// <para>This field cannot be null.</para>
        /// </remarks>
        public virtual int MERCH_REC
        {
            // The flag passed to both helpers is true here, as it is for the other columns
            // documented as not null (UserDefined, LastModifiedDate, Inactive). The nullable text
            // columns pass false.
            get { return GetRowValue<int>("MERCH_REC", true); }
            set { SetRowValue<int>("MERCH_REC", value, true); }
        }


        /// <summary>
        /// <para>Gets or sets the CLIENTNUM column value.</para>
        ///</summary>
        /// <value>
        /// <para>No description provided by source.</para>
        ///</value>
        public virtual String CLIENTNUM
        {
            // Nullable text column with no default. To store DBNull rather than a value, call
            // SetProperty with null; GetProperty and IsDBNullValue then report that state.
            get { return GetRowValue<String>("CLIENTNUM", false); }
            set { SetRowValue<String>("CLIENTNUM", value, false); }
        }


        /// <summary>
        /// <para>Gets or sets the MERCHNUMBER column value.</para>
        ///</summary>
        /// <value>
        /// <para>No description provided by source.</para>
        ///</value>
        public virtual String MERCHNUMBER
        {
            get { return GetRowValue<String>("MERCHNUMBER", false); }
            set { SetRowValue<String>("MERCHNUMBER", value, false); }
        }


        /// <summary>
        /// <para>Gets or sets the MERCHDESCR column value.</para>
        ///</summary>
        /// <value>
        /// <para>No description provided by source.</para>
        ///</value>
        public virtual String MERCHDESCR
        {
            get { return GetRowValue<String>("MERCHDESCR", false); }
            set { SetRowValue<String>("MERCHDESCR", value, false); }
        }


        /// <summary>
        /// <para>Gets or sets the USERNAME column value.</para>
        ///</summary>
        /// <value>
        /// <para>No description provided by source.</para>
        ///</value>
        public virtual String USERNAME
        {
            get { return GetRowValue<String>("USERNAME", false); }
            set { SetRowValue<String>("USERNAME", value, false); }
        }


        /// <summary>
        /// <para>Gets or sets the PASSWORD column value.</para>
        ///</summary>
        /// <value>
        /// <para>No description provided by source.</para>
        ///</value>
        public virtual String PASSWORD
        {
            get { return GetRowValue<String>("PASSWORD", false); }
            set { SetRowValue<String>("PASSWORD", value, false); }
        }


        /// <summary>
        /// <para>Gets or sets the INDUSTRYCODE column value.</para>
        ///</summary>
        /// <value>
        /// <para>No description provided by source.</para>
        ///</value>
        public virtual String INDUSTRYCODE
        {
            get { return GetRowValue<String>("INDUSTRYCODE", false); }
            set { SetRowValue<String>("INDUSTRYCODE", value, false); }
        }


        /// <summary>
        /// <para>Gets or sets the TERMINALID column value.</para>
        ///</summary>
        /// <value>
        /// <para>No description provided by source.</para>
        ///</value>
        public virtual String TERMINALID
        {
            get { return GetRowValue<String>("TERMINALID", false); }
            set { SetRowValue<String>("TERMINALID", value, false); }
        }


        /// <summary>
        /// <para>Gets or sets the REGKEY column value.</para>
        ///</summary>
        /// <value>
        /// <para>No description provided by source.</para>
        ///</value>
        public virtual String REGKEY
        {
            get { return GetRowValue<String>("REGKEY", false); }
            set { SetRowValue<String>("REGKEY", value, false); }
        }


        /// <summary>
        /// <para>Gets or sets the MID column value.</para>
        ///</summary>
        /// <value>
        /// <para>No description provided by source.</para>
        ///</value>
        public virtual String MID
        {
            // MID, MIDVIMC, MIDDS and MIDAE are four independent nullable string columns. Nothing
            // in this class links them or checks them against each other.
            get { return GetRowValue<String>("MID", false); }
            set { SetRowValue<String>("MID", value, false); }
        }


        /// <summary>
        /// <para>Gets or sets the MIDVIMC column value.</para>
        ///</summary>
        /// <value>
        /// <para>No description provided by source.</para>
        ///</value>
        public virtual String MIDVIMC
        {
            get { return GetRowValue<String>("MIDVIMC", false); }
            set { SetRowValue<String>("MIDVIMC", value, false); }
        }


        /// <summary>
        /// <para>Gets or sets the MIDDS column value.</para>
        ///</summary>
        /// <value>
        /// <para>No description provided by source.</para>
        ///</value>
        public virtual String MIDDS
        {
            get { return GetRowValue<String>("MIDDS", false); }
            set { SetRowValue<String>("MIDDS", value, false); }
        }


        /// <summary>
        /// <para>Gets or sets the MIDAE column value.</para>
        ///</summary>
        /// <value>
        /// <para>No description provided by source.</para>
        ///</value>
        public virtual String MIDAE
        {
            get { return GetRowValue<String>("MIDAE", false); }
            set { SetRowValue<String>("MIDAE", value, false); }
        }


        /// <summary>
        /// <para>Gets or sets the BANKID column value.</para>
        ///</summary>
        /// <value>
        /// <para>No description provided by source.</para>
        ///</value>
        public virtual String BANKID
        {
            // Like the other text columns, BANKID has no default and stays DBNull on a new row
            // until assigned.
            get { return GetRowValue<String>("BANKID", false); }
            set { SetRowValue<String>("BANKID", value, false); }
        }


        /// <summary>
        /// <para>Gets or sets the DOES_ACH column value.</para>
        ///</summary>
        /// <value>
        /// <para>No description provided by source.</para>
        ///</value>
        /// <remarks>
        /// <para>Default value = 0</para>
        /// </remarks>
        public virtual bool DOES_ACH
        {
            // The plain bool view cannot express DBNull. DOES_ACHNull below exposes the same
            // column and uses null for DBNull.
            get { return GetRowValue<bool>("DOES_ACH", false); }
            set { SetRowValue<bool>("DOES_ACH", value, false); }
        }

        /// <summary>
        /// <para>Gets or sets the DOES_ACH column value.</para>
        ///</summary>
        /// <value>
        /// <para>No description provided by source.</para>
        ///</value>
        public virtual bool? DOES_ACHNull
        {
            get
            {
                // The getter takes the read lock and returns null when the column is DBNull.
                // Otherwise it reads through the DOES_ACH property, so both views share one
                // conversion path. Example: a new row defaulted by the constructor yields false,
                // while a row whose column was cleared yields null.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = this.Row["DOES_ACH"];
                    if(v == DBNull.Value)
                        return null;
                    else
                        return (bool?)DOES_ACH;
                });
            }
            set
            {
                // Under the write lock, null writes DBNull straight into the row without going
                // through SetRowValue. A value goes through the DOES_ACH setter, so assigning true
                // here and then reading DOES_ACH gives true.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if(value == null)
                        this.Row["DOES_ACH"] = DBNull.Value;
                    else
                        DOES_ACH = value.Value;
                });
            }

        }


        /// <summary>
        /// <para>Gets or sets the ACH_USERNAME column value.</para>
        ///</summary>
        /// <value>
        /// <para>No description provided by source.</para>
        ///</value>
        public virtual String ACH_USERNAME
        {
            // ACH_USERNAME and ACH_PASSWORD are stored independently of DOES_ACH. This class
            // neither requires them when the flag is true nor clears them when it turns false.
            get { return GetRowValue<String>("ACH_USERNAME", false); }
            set { SetRowValue<String>("ACH_USERNAME", value, false); }
        }


        /// <summary>
        /// <para>Gets or sets the ACH_PASSWORD column value.</para>
        ///</summary>
        /// <value>
        /// <para>No description provided by source.</para>
        ///</value>
        public virtual String ACH_PASSWORD
        {
            get { return GetRowValue<String>("ACH_PASSWORD", false); }
            set { SetRowValue<String>("ACH_PASSWORD", value, false); }
        }


        /// <summary>
        /// <para>Gets or sets the DOES_GIFT column value.</para>
        ///</summary>
        /// <value>
        /// <para>No description provided by source.</para>
        ///</value>
        /// <remarks>
        /// <para>Default value = 0</para>
        /// </remarks>
        public virtual bool DOES_GIFT
        {
            get { return GetRowValue<bool>("DOES_GIFT", false); }
            set { SetRowValue<bool>("DOES_GIFT", value, false); }
        }

        /// <summary>
        /// <para>Gets or sets the DOES_GIFT column value.</para>
        ///</summary>
        /// <value>
        /// <para>No description provided by source.</para>
        ///</value>
        public virtual bool? DOES_GIFTNull
        {
            get
            {
                // Same three-state pattern as DOES_ACHNull, applied to DOES_GIFT: DBNull maps to
                // null on read, and null on write clears the column to DBNull under the write
                // lock.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = this.Row["DOES_GIFT"];
                    if(v == DBNull.Value)
                        return null;
                    else
                        return (bool?)DOES_GIFT;
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if(value == null)
                        this.Row["DOES_GIFT"] = DBNull.Value;
                    else
                        DOES_GIFT = value.Value;
                });
            }

        }


        /// <summary>
        /// <para>Gets or sets the GIFT_USERNAME column value.</para>
        ///</summary>
        /// <value>
        /// <para>No description provided by source.</para>
        ///</value>
        public virtual String GIFT_USERNAME
        {
            // GIFT_USERNAME and GIFT_PASSWORD are stored independently of DOES_GIFT, with no check
            // tying them to the flag.
            get { return GetRowValue<String>("GIFT_USERNAME", false); }
            set { SetRowValue<String>("GIFT_USERNAME", value, false); }
        }


        /// <summary>
        /// <para>Gets or sets the GIFT_PASSWORD column value.</para>
        ///</summary>
        /// <value>
        /// <para>No description provided by source.</para>
        ///</value>
        public virtual String GIFT_PASSWORD
        {
            get { return GetRowValue<String>("GIFT_PASSWORD", false); }
            set { SetRowValue<String>("GIFT_PASSWORD", value, false); }
        }


        /// <summary>
        /// <para>Gets or sets the UserDefined column value.</para>
        ///</summary>
        /// <value>
        /// <para>No description provided by source.</para>
        ///</value>
        /// <remarks>
        /// <para>Default value = 1</para>
        /// <para>This field cannot be null.</para>
        /// </remarks>
        public virtual System.Int16 UserDefined
        {
            // Typed as Int16, so SetProperty converts with Convert.ChangeType to Int16. A value
            // outside -32768..32767, such as 70000, throws OverflowException there before anything
            // is written.
            get { return GetRowValue<System.Int16>("UserDefined", true); }
            set { SetRowValue<System.Int16>("UserDefined", value, true); }
        }


        /// <summary>
        /// <para>Gets or sets the LastModifiedDate column value.</para>
        ///</summary>
        /// <value>
        /// <para>No description provided by source.</para>
        ///</value>
        /// <remarks>
        /// <para>Default value = GETUTCDATE()</para>
        /// <para>This field cannot be null.</para>
        /// </remarks>
        public virtual System.DateTime LastModifiedDate
        {
            // Example: ToLocalTime treats a row value with Kind Unspecified as UTC. So a stored
            // 10:00 is returned as 12:00 on a machine at UTC+2.
            get
            {
                // get value from data source                                        
                System.DateTime _rValue = GetRowValue<System.DateTime>("LastModifiedDate", true);
                            
                // if datavalue represents minimum date time then just return original value, else return date in local timezone
                // to prevent out ot range exceptions
                if (_rValue == System.DateTime.MinValue)
                    return _rValue;
                else
                    return _rValue.ToLocalTime(); 
                }
            set
            {
                // Convert.ChangeType from DateTime to DateTime returns the same value, so _dt
                // equals value. ToUniversalTime treats a Local or Unspecified value as local time,
                // so 12:00 at UTC+2 is stored as 10:00 and reads back as 12:00 through the getter.
                // DateTime.MinValue is kept as is in both directions, so it reads back equal.
                DateTime _dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                // if data represents minimum date time then just store the value, else convert it to utc to store 
                // to prevent out ot range exceptions
                if (_dt == System.DateTime.MinValue)
                    SetRowValue<System.DateTime>("LastModifiedDate", _dt, true);
                else
                    SetRowValue<System.DateTime>("LastModifiedDate", _dt.ToUniversalTime(), true);
                        
                }
        }


        /// <summary>
        /// <para>Gets or sets the LastModifiedByUid column value.</para>
        ///</summary>
        /// <value>
        /// <para>No description provided by source.</para>
        ///</value>
        public virtual System.Guid LastModifiedByUid
        {
            // GetProperty returns this value without a DBNull check, and SetProperty turns null
            // into Guid.Empty. Through the name-based methods this column therefore never comes
            // back as null and is never cleared to DBNull.
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }


        /// <summary>
        /// <para>Gets or sets the ExternalID column value.</para>
        ///</summary>
        /// <value>
        /// <para>No description provided by source.</para>
        ///</value>
        public virtual String ExternalID
        {
            // Nullable text column with no default; it stays DBNull on a new row until assigned.
            get { return GetRowValue<String>("ExternalID", false); }
            set { SetRowValue<String>("ExternalID", value, false); }
        }


        /// <summary>
        /// <para>Gets or sets the Inactive column value.</para>
        ///</summary>
        /// <value>
        /// <para>No description provided by source.</para>
        ///</value>
        /// <remarks>
        /// <para>Default value = 0</para>
        /// <para>This field cannot be null.</para>
        /// </remarks>
        public virtual bool Inactive
        {
            // The constructor defaults this to false on creation, and IsComplete requires it to be
            // non-DBNull.
            get { return GetRowValue<bool>("Inactive", true); }
            set { SetRowValue<bool>("Inactive", value, true); }
        }


        
        /// <summary>
        /// Reports whether the named column currently holds DBNull, reading under the table's read
        /// lock. The switch matches names case-sensitively, so "mid" does not match the MID case
        /// and falls through to false.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    switch (propName)        
                    {
                        // Each case indexes Row by the same literal as its label. A column added
                        // to the table needs its own case here, or it will always report false.
                        case "MerchantSettingsUid" : return Row["MerchantSettingsUid"] == DBNull.Value;
                        case "MERCH_REC" : return Row["MERCH_REC"] == DBNull.Value;
                        case "CLIENTNUM" : return Row["CLIENTNUM"] == DBNull.Value;
                        case "MERCHNUMBER" : return Row["MERCHNUMBER"] == DBNull.Value;
                        case "MERCHDESCR" : return Row["MERCHDESCR"] == DBNull.Value;
                        case "USERNAME" : return Row["USERNAME"] == DBNull.Value;
                        case "PASSWORD" : return Row["PASSWORD"] == DBNull.Value;
                        case "INDUSTRYCODE" : return Row["INDUSTRYCODE"] == DBNull.Value;
                        case "TERMINALID" : return Row["TERMINALID"] == DBNull.Value;
                        case "REGKEY" : return Row["REGKEY"] == DBNull.Value;
                        case "MID" : return Row["MID"] == DBNull.Value;
                        case "MIDVIMC" : return Row["MIDVIMC"] == DBNull.Value;
                        case "MIDDS" : return Row["MIDDS"] == DBNull.Value;
                        case "MIDAE" : return Row["MIDAE"] == DBNull.Value;
                        case "BANKID" : return Row["BANKID"] == DBNull.Value;
                        case "DOES_ACH" : return Row["DOES_ACH"] == DBNull.Value;
                        case "ACH_USERNAME" : return Row["ACH_USERNAME"] == DBNull.Value;
                        case "ACH_PASSWORD" : return Row["ACH_PASSWORD"] == DBNull.Value;
                        case "DOES_GIFT" : return Row["DOES_GIFT"] == DBNull.Value;
                        case "GIFT_USERNAME" : return Row["GIFT_USERNAME"] == DBNull.Value;
                        case "GIFT_PASSWORD" : return Row["GIFT_PASSWORD"] == DBNull.Value;
                        case "UserDefined" : return Row["UserDefined"] == DBNull.Value;
                        case "LastModifiedDate" : return Row["LastModifiedDate"] == DBNull.Value;
                        case "LastModifiedByUid" : return Row["LastModifiedByUid"] == DBNull.Value;
                        case "ExternalID" : return Row["ExternalID"] == DBNull.Value;
                        case "Inactive" : return Row["Inactive"] == DBNull.Value;
                    }
                    // Unknown names return false here and are not passed to the base class.
                    // GetProperty and SetProperty, by contrast, delegate names they do not handle
                    // to base.
                    return false;
                });
        }

        /// <summary>
        /// Returns true if all required values are present
        /// </summary>
        public override bool IsComplete
        {
            get 
            {
                // True only when MerchantSettingsUid, MERCH_REC, UserDefined and Inactive are all
                // non-DBNull. For an entity built with IsCreated true, the constructor has already
                // filled three of these, so the result depends on MERCH_REC alone. The text
                // columns and the two DOES_ flags do not affect the result.
                return (Row["MerchantSettingsUid"] != DBNull.Value && Row["MERCH_REC"] != DBNull.Value && Row["UserDefined"] != DBNull.Value && Row["Inactive"] != DBNull.Value);
            }
        }

        /// <summary>
        /// Returns the column value boxed as object, or null when the column holds DBNull, so
        /// callers can tell an unset column from a default. Example: MERCH_REC holding DBNull
        /// yields null, while MERCH_REC holding 0 yields a boxed 0.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)        
            {
                // The key has no DBNull check and goes straight to the typed getter.
                case "MerchantSettingsUid":
                    return MerchantSettingsUid;
                case "MERCH_REC":
                {
                    // The DBNull check runs before the typed getter, so GetRowValue is never asked
                    // to turn DBNull into an int.
                    if (Row["MERCH_REC"] == System.DBNull.Value) return null;
                    return MERCH_REC;
                }
                case "CLIENTNUM":
                {
                    if (Row["CLIENTNUM"] == System.DBNull.Value) return null;
                    return CLIENTNUM;
                }
                case "MERCHNUMBER":
                {
                    if (Row["MERCHNUMBER"] == System.DBNull.Value) return null;
                    return MERCHNUMBER;
                }
                case "MERCHDESCR":
                {
                    if (Row["MERCHDESCR"] == System.DBNull.Value) return null;
                    return MERCHDESCR;
                }
                case "USERNAME":
                {
                    if (Row["USERNAME"] == System.DBNull.Value) return null;
                    return USERNAME;
                }
                case "PASSWORD":
                {
                    if (Row["PASSWORD"] == System.DBNull.Value) return null;
                    return PASSWORD;
                }
                case "INDUSTRYCODE":
                {
                    if (Row["INDUSTRYCODE"] == System.DBNull.Value) return null;
                    return INDUSTRYCODE;
                }
                case "TERMINALID":
                {
                    if (Row["TERMINALID"] == System.DBNull.Value) return null;
                    return TERMINALID;
                }
                case "REGKEY":
                {
                    if (Row["REGKEY"] == System.DBNull.Value) return null;
                    return REGKEY;
                }
                case "MID":
                {
                    if (Row["MID"] == System.DBNull.Value) return null;
                    return MID;
                }
                case "MIDVIMC":
                {
                    if (Row["MIDVIMC"] == System.DBNull.Value) return null;
                    return MIDVIMC;
                }
                case "MIDDS":
                {
                    if (Row["MIDDS"] == System.DBNull.Value) return null;
                    return MIDDS;
                }
                case "MIDAE":
                {
                    if (Row["MIDAE"] == System.DBNull.Value) return null;
                    return MIDAE;
                }
                case "BANKID":
                {
                    if (Row["BANKID"] == System.DBNull.Value) return null;
                    return BANKID;
                }
                case "DOES_ACH":
                {
                    // Checked before DOES_ACH is read, so a cleared flag comes back as null here
                    // rather than as false.
                    if (Row["DOES_ACH"] == System.DBNull.Value) return null;
                    return DOES_ACH;
                }
                case "ACH_USERNAME":
                {
                    if (Row["ACH_USERNAME"] == System.DBNull.Value) return null;
                    return ACH_USERNAME;
                }
                case "ACH_PASSWORD":
                {
                    if (Row["ACH_PASSWORD"] == System.DBNull.Value) return null;
                    return ACH_PASSWORD;
                }
                case "DOES_GIFT":
                {
                    if (Row["DOES_GIFT"] == System.DBNull.Value) return null;
                    return DOES_GIFT;
                }
                case "GIFT_USERNAME":
                {
                    if (Row["GIFT_USERNAME"] == System.DBNull.Value) return null;
                    return GIFT_USERNAME;
                }
                case "GIFT_PASSWORD":
                {
                    if (Row["GIFT_PASSWORD"] == System.DBNull.Value) return null;
                    return GIFT_PASSWORD;
                }
                case "UserDefined":
                {
                    // UserDefined comes back boxed as Int16, not int, so a caller that unboxes it
                    // as int gets an InvalidCastException.
                    if (Row["UserDefined"] == System.DBNull.Value) return null;
                    return UserDefined;
                }
                case "LastModifiedDate":
                {
                    // The DBNull check comes first because the typed getter converts to local
                    // time. A stored value is returned in local time, not in the UTC form held in
                    // the row.
                    if (Row["LastModifiedDate"] == System.DBNull.Value) return null;
                    return LastModifiedDate;
                }
                // Like the key, this Guid column has no DBNull check and is returned through the
                // typed getter as is.
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "ExternalID":
                {
                    if (Row["ExternalID"] == System.DBNull.Value) return null;
                    return ExternalID;
                }
                case "Inactive":
                {
                    if (Row["Inactive"] == System.DBNull.Value) return null;
                    return Inactive;
                }
                default:
                    // Names not listed are delegated to base.GetProperty. A misspelled column name
                    // therefore gets whatever the base returns instead of null from this switch.
                    return base.GetProperty(propName);
                }
        }

        /// <summary>
        /// Writes a value by column name. Null clears a nullable column to DBNull under the write
        /// lock; any other value is converted with Convert.ChangeType and assigned through the
        /// typed property. Example: SetProperty("MERCH_REC", "42") stores 42, while "abc" throws
        /// FormatException before the row changes.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)        
            {
                case "MerchantSettingsUid":
                    // Null becomes Guid.Empty rather than DBNull, so the key cannot be cleared
                    // this way. Convert.ChangeType returns a Guid argument unchanged, but a Guid
                    // passed as a string throws InvalidCastException, because the conversion does
                    // not parse strings into Guid.
                    MerchantSettingsUid = (Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "MERCH_REC":
                {
                    // Clearing happens inside the write lock by assigning DBNull to Row directly,
                    // the same way the constructor and the nullable flag setters touch the row. A
                    // non-null value goes through the typed setter instead.
                    if (value == null ) 
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["MERCH_REC"] = System.DBNull.Value; });
                    else
                        MERCH_REC = (Int32)Convert.ChangeType(value, typeof(Int32));
                    break;
                }
                case "CLIENTNUM":
                {
                    // Converting to String uses the value's own conversion, so an int 5 is stored
                    // as "5". Null is caught first and clears the column rather than storing an
                    // empty string.
                    if (value == null ) 
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["CLIENTNUM"] = System.DBNull.Value; });
                    else
                        CLIENTNUM = (String)Convert.ChangeType(value, typeof(String));
                    break;
                }
                case "MERCHNUMBER":
                {
                    if (value == null ) 
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["MERCHNUMBER"] = System.DBNull.Value; });
                    else
                        MERCHNUMBER = (String)Convert.ChangeType(value, typeof(String));
                    break;
                }
                case "MERCHDESCR":
                {
                    if (value == null ) 
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["MERCHDESCR"] = System.DBNull.Value; });
                    else
                        MERCHDESCR = (String)Convert.ChangeType(value, typeof(String));
                    break;
                }
                case "USERNAME":
                {
                    if (value == null ) 
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["USERNAME"] = System.DBNull.Value; });
                    else
                        USERNAME = (String)Convert.ChangeType(value, typeof(String));
                    break;
                }
                case "PASSWORD":
                {
                    if (value == null ) 
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["PASSWORD"] = System.DBNull.Value; });
                    else
                        PASSWORD = (String)Convert.ChangeType(value, typeof(String));
                    break;
                }
                case "INDUSTRYCODE":
                {
                    if (value == null ) 
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["INDUSTRYCODE"] = System.DBNull.Value; });
                    else
                        INDUSTRYCODE = (String)Convert.ChangeType(value, typeof(String));
                    break;
                }
                case "TERMINALID":
                {
                    if (value == null ) 
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["TERMINALID"] = System.DBNull.Value; });
                    else
                        TERMINALID = (String)Convert.ChangeType(value, typeof(String));
                    break;
                }
                case "REGKEY":
                {
                    if (value == null ) 
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["REGKEY"] = System.DBNull.Value; });
                    else
                        REGKEY = (String)Convert.ChangeType(value, typeof(String));
                    break;
                }
                case "MID":
                {
                    if (value == null ) 
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["MID"] = System.DBNull.Value; });
                    else
                        MID = (String)Convert.ChangeType(value, typeof(String));
                    break;
                }
                case "MIDVIMC":
                {
                    if (value == null ) 
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["MIDVIMC"] = System.DBNull.Value; });
                    else
                        MIDVIMC = (String)Convert.ChangeType(value, typeof(String));
                    break;
                }
                case "MIDDS":
                {
                    if (value == null ) 
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["MIDDS"] = System.DBNull.Value; });
                    else
                        MIDDS = (String)Convert.ChangeType(value, typeof(String));
                    break;
                }
                case "MIDAE":
                {
                    if (value == null ) 
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["MIDAE"] = System.DBNull.Value; });
                    else
                        MIDAE = (String)Convert.ChangeType(value, typeof(String));
                    break;
                }
                case "BANKID":
                {
                    if (value == null ) 
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["BANKID"] = System.DBNull.Value; });
                    else
                        BANKID = (String)Convert.ChangeType(value, typeof(String));
                    break;
                }
                case "DOES_ACH":
                {
                    // A Boolean conversion accepts the strings "True" and "False" in any case, and
                    // numbers, where any nonzero value gives true. The string "1" throws
                    // FormatException.
                    if (value == null ) 
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["DOES_ACH"] = System.DBNull.Value; });
                    else
                        DOES_ACH = (Boolean)Convert.ChangeType(value, typeof(Boolean));
                    break;
                }
                case "ACH_USERNAME":
                {
                    if (value == null ) 
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ACH_USERNAME"] = System.DBNull.Value; });
                    else
                        ACH_USERNAME = (String)Convert.ChangeType(value, typeof(String));
                    break;
                }
                case "ACH_PASSWORD":
                {
                    if (value == null ) 
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ACH_PASSWORD"] = System.DBNull.Value; });
                    else
                        ACH_PASSWORD = (String)Convert.ChangeType(value, typeof(String));
                    break;
                }
                case "DOES_GIFT":
                {
                    if (value == null ) 
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["DOES_GIFT"] = System.DBNull.Value; });
                    else
                        DOES_GIFT = (Boolean)Convert.ChangeType(value, typeof(Boolean));
                    break;
                }
                case "GIFT_USERNAME":
                {
                    if (value == null ) 
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["GIFT_USERNAME"] = System.DBNull.Value; });
                    else
                        GIFT_USERNAME = (String)Convert.ChangeType(value, typeof(String));
                    break;
                }
                case "GIFT_PASSWORD":
                {
                    if (value == null ) 
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["GIFT_PASSWORD"] = System.DBNull.Value; });
                    else
                        GIFT_PASSWORD = (String)Convert.ChangeType(value, typeof(String));
                    break;
                }
                case "UserDefined":
                {
                    // Null clears UserDefined to DBNull, which makes IsComplete false even though
                    // the constructor had given it 1.
                    if (value == null ) 
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["UserDefined"] = System.DBNull.Value; });
                    else
                        UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16));
                    break;
                }
                case "LastModifiedDate":
                {
                    // A non-null value passes through the LastModifiedDate setter and is converted
                    // to UTC before it reaches the row. Null clears the column to DBNull, which
                    // GetProperty then reports as null.
                    if (value == null ) 
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = System.DBNull.Value; });
                    else
                        LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
                }
                case "LastModifiedByUid":
                    // As with the key, null becomes Guid.Empty, so this method never clears
                    // LastModifiedByUid to DBNull.
                    LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "ExternalID":
                {
                    if (value == null ) 
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ExternalID"] = System.DBNull.Value; });
                    else
                        ExternalID = (String)Convert.ChangeType(value, typeof(String));
                    break;
                }
                case "Inactive":
                {
                    // Null clears Inactive to DBNull, which IsComplete treats as a missing
                    // required value.
                    if (value == null ) 
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Inactive"] = System.DBNull.Value; });
                    else
                        Inactive = (Boolean)Convert.ChangeType(value, typeof(Boolean));
                    break;
                }
                default:
                    // Unrecognised names are passed to base.SetProperty rather than ignored, so a
                    // misspelled column name reaches the base class and has no effect on this row.
                    base.SetProperty(propName, value);
                    break;
            }
        }


		
    }
}
