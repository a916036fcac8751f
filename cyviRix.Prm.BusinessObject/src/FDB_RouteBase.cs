/*
 * Exposes one FDB_Route row as a read-only entity, with one getter per column and no setters. Each
 * getter reads its column by name through GetRowValue on the DataRow that the base class holds.
 * IsDBNullValue and GetProperty look at the raw Row for DBNull, so callers can tell an absent
 * value from a typed default. rtidNull and IsDBNullValue do their reads inside the context's read
 * lock keyed by emap.TableName. GetProperty and IsComplete read Row without taking that lock.
 * Column names here must match the names that FDB_RouteMap declares and writes into the DataTable
 * schema.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Base entity object for FDB_Route.
    /// This table is used to Route information from GeneriSource 2003
    /// Do not modify this class directly, all changes will be overwritten with the next compile.
    /// Override the derived class instead!
    /// </summary>	
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class FDB_RouteBase : EntityObject<FDB_Route>
    {		
	

    	
	
        /// <summary>
        /// The row and context go to the base class, and every getter below reads through its Row
        /// and Context. The IsCreated block adds no initialisation of its own.
        /// </summary>
        public FDB_RouteBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {   
    		
            if (IsCreated)
            {
            	
            }
        }	
        
		/// <summary>
        /// The RouteUid. System generated unique identifier. Primary Key. 
        /// </summary>	
        public virtual Guid RouteUid
        {
            get
            {
                // The string key must match an entry in the map's column list and in
                // WriteBasicSchema, or the lookup has no column to read.
                return (Guid)GetRowValue<Guid>("RouteUid");
            }
        }
        /// <summary>
        /// The rtid. Internal FDB Route Number. 
        /// </summary>	
        public virtual int rtid
        {
            get
            {
                return (int)GetRowValue<int>("rtid");
            }
        }
        /// <summary>
        /// Gives null when the rtid column holds DBNull, and the typed rtid value otherwise. This
        /// lets callers tell a missing route number from whatever rtid yields for a null column.
        /// </summary>
        public virtual int? rtidNull
        {
            get
            {
                // The DBNull test and the read of rtid run inside the same read lock, keyed by
                // emap.TableName.
                return Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName,
                    () =>
                    {
                        object oldval1 = Row["rtid"];
                        if (DBNull.Value == oldval1)
                        {
                            return null;
                        }
                        else
                        {
                            // Goes back through the rtid getter, so the non-null value comes from
                            // GetRowValue like every other property.
                            return rtid;
                        }
                    });
            }
        }
        /// <summary>
        /// The description1. Route Name. 
        /// </summary>	
        public virtual string description1
        {
            get
            {
                return (string)GetRowValue<string>("description1");
            }
        }
        /// <summary>
        /// The description2. Used for all occurrences of Intravenous. 
        /// </summary>	
        public virtual string description2
        {
            get
            {
                return (string)GetRowValue<string>("description2");
            }
        }
        /// <summary>
        /// The description3. Used for Buccal, Ophthalmic, Topical, Intracameral, and Mucosal. 
        /// </summary>	
        public virtual string description3
        {
            get
            {
                return (string)GetRowValue<string>("description3");
            }
        }
        /// <summary>
        /// The description4. Used for Intraperitoneal, Subcutaneous and Intramuscular. 
        /// </summary>	
        public virtual string description4
        {
            get
            {
                return (string)GetRowValue<string>("description4");
            }
        }
        /// <summary>
        /// The description5. Used for Oral, Enteral and Nasogastric Tube. 
        /// </summary>	
        public virtual string description5
        {
            get
            {
                return (string)GetRowValue<string>("description5");
            }
        }
        /// <summary>
        /// The description6. The Route description for all other occurrences not listed in the other route descriptions above. 
        /// </summary>	
        public virtual string description6
        {
            get
            {
                return (string)GetRowValue<string>("description6");
            }
        }
        /// <summary>
        /// The abbrev. Route's Abbreviation. 
        /// </summary>	
        public virtual string abbrev
        {
            get
            {
                return (string)GetRowValue<string>("abbrev");
            }
        }
        /// <summary>
        /// The ExternalID. External system identifier. 
        /// </summary>	
        public virtual string ExternalID
        {
            get
            {
                return (string)GetRowValue<string>("ExternalID");
            }
        }
        /// <summary>
        /// The Notes. Notes text. 
        /// </summary>	
        public virtual string Notes
        {
            get
            {
                return (string)GetRowValue<string>("Notes");
            }
        }
        /// <summary>
        /// The Inactive. Inactive Flag. 
        /// </summary>	
        public virtual bool Inactive
        {
            get
            {
                // Inactive, LastModifiedDate and UserDefined are the columns read with the extra
                // true argument; the map's IsRequired also marks all three as required.
                return (bool)GetRowValue<bool>("Inactive", true);
            }
        }
        /// <summary>
        /// The LastModifiedDate. Last modified date. 
        /// </summary>	
        public virtual DateTime LastModifiedDate
        {
            get
            {
                DateTime dt = (DateTime)GetRowValue<DateTime>("LastModifiedDate", true);
                // DateTime.MinValue is handed back unchanged, so a caller can still compare the
                // result against MinValue.
                if (dt != DateTime.MinValue)
                {
                    // ToLocalTime treats a value of Unspecified kind as UTC. For example, a stored
                    // 12:00 read on a UTC+2 machine comes back as 14:00. The map reports
                    // DateTimeBehavior.None for this column.
                    return dt.ToLocalTime();
                }
                return dt;
            }
        }
        /// <summary>
        /// The LastModifiedByUid. Foreign key reference to User who last modified the object 
        /// </summary>	
        public virtual Guid LastModifiedByUid
        {
            get
            {
                return (Guid)GetRowValue<Guid>("LastModifiedByUid");
            }
        }
        /// <summary>
        /// The UserDefined. UserDefined 
        /// </summary>	
        public virtual short UserDefined
        {
            get
            {
                return (short)GetRowValue<short>("UserDefined", true);
            }
        }

        /// <summary>
        /// Checks the raw row under the table's read lock. Any name outside the fifteen cases,
        /// including a misspelt one, yields false, so false does not prove the column holds a
        /// value.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName,
                () =>
                {
                    switch(propName)
                    {
                        case "RouteUid":
                            return Row["RouteUid"] == DBNull.Value;
                        case "rtid":
                            return Row["rtid"] == DBNull.Value;
                        case "description1":
                            return Row["description1"] == DBNull.Value;
                        case "description2":
                            return Row["description2"] == DBNull.Value;
                        case "description3":
                            return Row["description3"] == DBNull.Value;
                        case "description4":
                            return Row["description4"] == DBNull.Value;
                        case "description5":
                            return Row["description5"] == DBNull.Value;
                        case "description6":
                            return Row["description6"] == DBNull.Value;
                        case "abbrev":
                            return Row["abbrev"] == DBNull.Value;
                        case "ExternalID":
                            return Row["ExternalID"] == DBNull.Value;
                        case "Notes":
                            return Row["Notes"] == DBNull.Value;
                        case "Inactive":
                            return Row["Inactive"] == DBNull.Value;
                        case "LastModifiedDate":
                            return Row["LastModifiedDate"] == DBNull.Value;
                        case "LastModifiedByUid":
                            return Row["LastModifiedByUid"] == DBNull.Value;
                        case "UserDefined":
                            return Row["UserDefined"] == DBNull.Value;
                        default:
                            return false;
                    }
            });
        }

        public override bool IsComplete
        {
            get
            {
                // Tests only these three columns, and without taking the read lock. For example, a
                // row with RouteUid set but Inactive null is not complete.
                return 
                    Row["RouteUid"] != DBNull.Value && 
                    Row["Inactive"] != DBNull.Value && 
                    Row["UserDefined"] != DBNull.Value;
            }
        } 
   		
        /// <summary>
        /// Boxes the typed value, or returns null where the column holds DBNull, so callers see
        /// null rather than a typed default. RouteUid and LastModifiedByUid are returned without
        /// that DBNull test.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch(propName)
            {
                case "RouteUid":
                    return RouteUid;
                case "rtid":
                    if (Row["rtid"] == DBNull.Value)
                    {
                        return null;
                    }
                    return rtid;
                case "description1":
                    if (Row["description1"] == DBNull.Value)
                    {
                        return null;
                    }
                    return description1;
                case "description2":
                    if (Row["description2"] == DBNull.Value)
                    {
                        return null;
                    }
                    return description2;
                case "description3":
                    if (Row["description3"] == DBNull.Value)
                    {
                        return null;
                    }
                    return description3;
                case "description4":
                    if (Row["description4"] == DBNull.Value)
                    {
                        return null;
                    }
                    return description4;
                case "description5":
                    if (Row["description5"] == DBNull.Value)
                    {
                        return null;
                    }
                    return description5;
                case "description6":
                    if (Row["description6"] == DBNull.Value)
                    {
                        return null;
                    }
                    return description6;
                case "abbrev":
                    if (Row["abbrev"] == DBNull.Value)
                    {
                        return null;
                    }
                    return abbrev;
                case "ExternalID":
                    if (Row["ExternalID"] == DBNull.Value)
                    {
                        return null;
                    }
                    return ExternalID;
                case "Notes":
                    if (Row["Notes"] == DBNull.Value)
                    {
                        return null;
                    }
                    return Notes;
                case "Inactive":
                    if (Row["Inactive"] == DBNull.Value)
                    {
                        return null;
                    }
                    return Inactive;
                case "LastModifiedDate":
                    if (Row["LastModifiedDate"] == DBNull.Value)
                    {
                        return null;
                    }
                    // The value returned here has already gone through the local-time conversion
                    // in the getter, not the raw stored value.
                    return LastModifiedDate;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "UserDefined":
                    if (Row["UserDefined"] == DBNull.Value)
                    {
                        return null;
                    }
                    return UserDefined;
                default:
                    // Names outside this entity's fifteen columns are resolved by the base class.
                    return base.GetProperty(propName);                    
            }
        }        
    }
}
