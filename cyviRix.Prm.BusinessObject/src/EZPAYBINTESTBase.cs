/*
 * Wraps one DataRow of a table as a typed entity, where each column has a property that reads and
 * writes the row through GetRowValue and SetRowValue. The four integer columns BINLO, BINHI, LEN
 * and ENABLED also get a nullable twin that maps DBNull to null. On a newly created row, the
 * constructor fills BinTestUid, UserDefined and LastModifiedDate with defaults. Name-based access
 * goes through GetProperty, SetProperty and IsDBNullValue, which switch on the column name; the
 * first two pass unknown names to the base class. Multi-step row access runs inside the context's
 * read or write lock keyed by the table name, so a DBNull check and the read or write after it
 * happen while that lock is held.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Entity base for EZPAYBINTEST rows; all column access goes through the inherited Row, Context
    /// and emap members.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class EZPAYBINTESTBase : EntityObject<EZPAYBINTEST>
    {
        /// <summary>
        /// Defaults are applied only when IsCreated is true, so rows that are not newly created
        /// keep their values. Each default fills a column only while it is still DBNull, so a value
        /// already in the row wins. RECNO gets no default, so a new empty row stays incomplete (see
        /// IsComplete) until RECNO is set.
        /// </summary>
        public EZPAYBINTESTBase(System.Data.DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            if (IsCreated)
            {
                // All three checks and writes run inside one write lock on the table name, so the
                // group of defaults is applied as a unit.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                    {
                        if (Row["BinTestUid"] == System.DBNull.Value)
                            Row["BinTestUid"] = System.Guid.NewGuid ();
                        if (Row["UserDefined"] == System.DBNull.Value)
                            Row["UserDefined"] = (short)1;
                        if (Row["LastModifiedDate"] == System.DBNull.Value)
                            Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    }
                );
            }
        }

        public virtual System.Guid BinTestUid 
		{
            get { return GetRowValue<System.Guid>("BinTestUid",false); }
            set { SetRowValue("BinTestUid", value,true); }
        }


        public virtual int RECNO 
		{
            get { return GetRowValue<int>("RECNO",true); }
            set { SetRowValue("RECNO", value,true); }
        }


        public virtual int BINLO 
		{
            get { return GetRowValue<int>("BINLO",false); }
            set { SetRowValue("BINLO", value,false); }
        }

        ///<summary>
        ///Nullable Property
        ///</summary>
        public virtual int? BINLONull
        {
            // Reads under the read lock so the DBNull test and the typed read see the same cell. A
            // DBNull cell yields null, so callers can tell a missing value apart from a stored
            // number.
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, () =>
                    {
                        var v = Row["BINLO"];
                        if (v == DBNull.Value)
                            return(null);
                        // Delegates to BINLO so the non-null case uses the same GetRowValue
                        // conversion as the plain property.
                        return(BINLO);
                    }
                );
            }
            set
            {
                // Null writes DBNull straight into the row, while a real value goes through the
                // BINLO setter and therefore SetRowValue. Example: setting BINLONull to null
                // leaves the cell DBNull, and a later BINLONull read returns null.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                    {
                        if (!value.HasValue)
                            Row["BINLO"] = DBNull.Value;
                        else
                            BINLO = value.Value;
                    }
                );
            }
        }


        public virtual int BINHI 
		{
            get { return GetRowValue<int>("BINHI",false); }
            set { SetRowValue("BINHI", value,false); }
        }

        ///<summary>
        ///Nullable Property
        ///</summary>
        public virtual int? BINHINull
        {
            // Same read-locked DBNull-to-null mapping as BINLONull, applied to BINHI.
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, () =>
                    {
                        var v = Row["BINHI"];
                        if (v == DBNull.Value)
                            return(null);
                        return(BINHI);
                    }
                );
            }
            set
            {
                // Null clears the cell to DBNull; any other value is written through the BINHI
                // setter.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                    {
                        if (!value.HasValue)
                            Row["BINHI"] = DBNull.Value;
                        else
                            BINHI = value.Value;
                    }
                );
            }
        }


        public virtual string CARDTYPE 
		{
            get { return GetRowValue<string>("CARDTYPE",false); }
            set { SetRowValue("CARDTYPE", value,false); }
        }


        public virtual int LEN 
		{
            get { return GetRowValue<int>("LEN",false); }
            set { SetRowValue("LEN", value,false); }
        }

        ///<summary>
        ///Nullable Property
        ///</summary>
        public virtual int? LENNull
        {
            get
            {
                // Same read-locked DBNull-to-null mapping as BINLONull, applied to LEN.
                return this.Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, () =>
                    {
                        var v = Row["LEN"];
                        if (v == DBNull.Value)
                            return(null);
                        return(LEN);
                    }
                );
            }
            set
            {
                // Null clears LEN to DBNull; any other value goes through the LEN setter.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                    {
                        if (!value.HasValue)
                            Row["LEN"] = DBNull.Value;
                        else
                            LEN = value.Value;
                    }
                );
            }
        }


        public virtual string CATEGORY 
		{
            get { return GetRowValue<string>("CATEGORY",false); }
            set { SetRowValue("CATEGORY", value,false); }
        }


        public virtual int ENABLED 
		{
            get { return GetRowValue<int>("ENABLED",false); }
            set { SetRowValue("ENABLED", value,false); }
        }

        ///<summary>
        ///Nullable Property
        ///</summary>
        public virtual int? ENABLEDNull
        {
            get
            {
                // Same read-locked DBNull-to-null mapping as BINLONull, applied to ENABLED.
                return this.Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, () =>
                    {
                        var v = Row["ENABLED"];
                        if (v == DBNull.Value)
                            return(null);
                        return(ENABLED);
                    }
                );
            }
            set
            {
                // Null clears ENABLED to DBNull; any other value goes through the ENABLED setter.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                    {
                        if (!value.HasValue)
                            Row["ENABLED"] = DBNull.Value;
                        else
                            ENABLED = value.Value;
                    }
                );
            }
        }


        /// <summary>
        /// The constructor sets this to 1 on a created row, and IsComplete requires it to hold a
        /// value.
        /// </summary>
        public virtual short UserDefined 
		{
            get { return GetRowValue<short>("UserDefined",true); }
            set { SetRowValue("UserDefined", value,true); }
        }


        public virtual System.DateTime LastModifiedDate 
		{
            // The column holds UTC and the getter returns ToLocalTime of it, except that
            // DateTime.MinValue is returned unconverted so the empty sentinel is not shifted by
            // the zone offset. Example: a stored 12:00 of Kind Utc or Unspecified, read at UTC+2,
            // returns 14:00.
            get { System.DateTime tempvalue =  GetRowValue<System.DateTime>("LastModifiedDate", true); return (tempvalue == System.DateTime.MinValue) ? tempvalue : tempvalue.ToLocalTime(); }
            // Reverses the getter with ToUniversalTime, again passing MinValue through. A Local or
            // Unspecified 14:00 at UTC+2 is stored as 12:00, and a value already of Kind Utc is
            // stored unchanged.
            set { System.DateTime tempvalue = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue("LastModifiedDate", (tempvalue == System.DateTime.MinValue) ? tempvalue : tempvalue.ToUniversalTime(),true); }
        }


        public virtual System.Guid LastModifiedByUid 
		{
            get { return GetRowValue<System.Guid>("LastModifiedByUid",false); }
            set { SetRowValue("LastModifiedByUid", value,false); }
        }

		
   

        ///<summary>
        ///Returns a boolean value indicating whether the specified property on this EntityObject contains a valid value.
        ///</summary>
        public override bool IsDBNullValue(string propName)
        {
            // Answers from the row under a read lock and returns true when the cell is DBNull. A
            // name not in the list returns false instead of reaching the base class, so an unknown
            // or misspelled name reads as holding a value.
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                switch (propName) 
				{
                    case "BinTestUid":
                        return Row["BinTestUid"] == DBNull.Value;
                    case "RECNO":
                        return Row["RECNO"] == DBNull.Value;
                    case "BINLO":
                        return Row["BINLO"] == DBNull.Value;
                    case "BINHI":
                        return Row["BINHI"] == DBNull.Value;
                    case "CARDTYPE":
                        return Row["CARDTYPE"] == DBNull.Value;
                    case "LEN":
                        return Row["LEN"] == DBNull.Value;
                    case "CATEGORY":
                        return Row["CATEGORY"] == DBNull.Value;
                    case "ENABLED":
                        return Row["ENABLED"] == DBNull.Value;
                    case "UserDefined":
                        return Row["UserDefined"] == DBNull.Value;
                    case "LastModifiedDate":
                        return Row["LastModifiedDate"] == DBNull.Value;
                    case "LastModifiedByUid":
                        return Row["LastModifiedByUid"] == DBNull.Value;
                    default:
                        return false;
                }
            });
        }
		
        
        public override bool IsComplete
        {
            get
            {
                // The row counts as complete only when BinTestUid, RECNO and UserDefined all hold
                // values; every other column may stay DBNull. A new row created empty still lacks
                // RECNO after the constructor's defaults.
                return !(Row["BinTestUid"] == DBNull.Value ||Row["RECNO"] == DBNull.Value ||Row["UserDefined"] == DBNull.Value );
            }
        }
        
        /// <summary>
        /// Returns null for a DBNull cell, so callers get either a boxed value or null and never
        /// DBNull itself.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName) 
			{
                case "BinTestUid":
                    // BinTestUid and LastModifiedByUid skip the DBNull check and return whatever
                    // their getters produce.
                    return BinTestUid;
                case "RECNO":
                    return Row["RECNO"] == DBNull.Value?(object)null:RECNO;
                case "BINLO":
                    return Row["BINLO"] == DBNull.Value?(object)null:BINLO;
                case "BINHI":
                    return Row["BINHI"] == DBNull.Value?(object)null:BINHI;
                case "CARDTYPE":
                    return Row["CARDTYPE"] == DBNull.Value?(object)null:CARDTYPE;
                case "LEN":
                    return Row["LEN"] == DBNull.Value?(object)null:LEN;
                case "CATEGORY":
                    return Row["CATEGORY"] == DBNull.Value?(object)null:CATEGORY;
                case "ENABLED":
                    return Row["ENABLED"] == DBNull.Value?(object)null:ENABLED;
                case "UserDefined":
                    return Row["UserDefined"] == DBNull.Value?(object)null:UserDefined;
                case "LastModifiedDate":
                    return Row["LastModifiedDate"] == DBNull.Value?(object)null:LastModifiedDate;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                default:
                    // Names this class does not own are resolved by the base implementation.
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Converts the incoming object with Convert.ChangeType before assigning through the typed
        /// property. A compatible value such as the string "42" or the long 42 lands as the int 42.
        /// An unparsable string throws FormatException, and an out-of-range number throws
        /// OverflowException.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName) 
			{
                case "BinTestUid":
                    // Null becomes Guid.Empty rather than DBNull. Convert.ChangeType passes a
                    // value that is already a Guid straight through and throws
                    // InvalidCastException for any other type, including a string.
                    BinTestUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "RECNO":
                    // Null bypasses the typed setter and writes DBNull under the write lock; this
                    // is how this method clears a column.
                    if (value == null)
                    {
				        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					        return Row["RECNO"] = System.DBNull.Value;
				        });
                    }
                    else
                    {
                        RECNO = (int)Convert.ChangeType(value, typeof(int));
                    }
                    break;
                case "BINLO":
                    if (value == null)
                    {
				        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					        return Row["BINLO"] = System.DBNull.Value;
				        });
                    }
                    else
                    {
                        BINLO = (int)Convert.ChangeType(value, typeof(int));
                    }
                    break;
                case "BINHI":
                    if (value == null)
                    {
				        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					        return Row["BINHI"] = System.DBNull.Value;
				        });
                    }
                    else
                    {
                        BINHI = (int)Convert.ChangeType(value, typeof(int));
                    }
                    break;
                case "CARDTYPE":
                    if (value == null)
                    {
				        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					        return Row["CARDTYPE"] = System.DBNull.Value;
				        });
                    }
                    else
                    {
                        CARDTYPE = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                case "LEN":
                    if (value == null)
                    {
				        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					        return Row["LEN"] = System.DBNull.Value;
				        });
                    }
                    else
                    {
                        LEN = (int)Convert.ChangeType(value, typeof(int));
                    }
                    break;
                case "CATEGORY":
                    if (value == null)
                    {
				        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					        return Row["CATEGORY"] = System.DBNull.Value;
				        });
                    }
                    else
                    {
                        CATEGORY = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                case "ENABLED":
                    if (value == null)
                    {
				        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					        return Row["ENABLED"] = System.DBNull.Value;
				        });
                    }
                    else
                    {
                        ENABLED = (int)Convert.ChangeType(value, typeof(int));
                    }
                    break;
                case "UserDefined":
                    if (value == null)
                    {
				        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					        return Row["UserDefined"] = System.DBNull.Value;
				        });
                    }
                    else
                    {
                        // The target is short, so a number outside -32768 to 32767 throws
                        // OverflowException.
                        UserDefined = (short)Convert.ChangeType(value, typeof(short));
                    }
                    break;
                case "LastModifiedDate":
                    if (value == null)
                    {
				        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					        return Row["LastModifiedDate"] = System.DBNull.Value;
				        });
                    }
                    else
                    {
                        // Goes through the LastModifiedDate setter, so the value is converted to
                        // UTC before it is stored.
                        LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    }
                    break;
                case "LastModifiedByUid":
                    // As with BinTestUid, null yields Guid.Empty, so this method never sets this
                    // column to DBNull.
                    LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                default:
                    // Unknown names go to the base class, mirroring GetProperty.
                    base.SetProperty(propName, value);
                    break;
            }
        }




   }


}
