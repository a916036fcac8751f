/*
 * Base entity for RelObservationViewOptionResultStatus rows. Each typed property reads or writes
 * one column of the underlying DataRow through GetRowValue and SetRowValue, and direct Row access
 * is wrapped in the context's read or write lock keyed by the map's table name. A newly created
 * row gets defaults in the constructor, and every instance registers the ObservationViewOption
 * relation. GetProperty and SetProperty dispatch by column name to the typed properties, turning
 * DBNull into null on reads and null into DBNull or Guid.Empty on writes, and pass other names to
 * the base entity. LastModifiedDate is kept in UTC in the row and returned in local time.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;

using Neo.Framework;
using cyviRix;

namespace cyviRix.Prm.BusinessObject
{
    // Class: RelObservationViewOptionResultStatus

    [ExcludeFromCodeCoverage]
    public class RelObservationViewOptionResultStatusBase : Neo.Framework.EntityObject<RelObservationViewOptionResultStatus>
    {

        /// <summary>
        /// The base constructor binds the entity to aRow and aContext. For a newly created entity
        /// only, empty columns are filled under the write lock: new Guids for both Guid columns, 0
        /// for DisplayOrder, false for Inactive and the current UTC time for LastModifiedDate.
        /// Columns that already hold a value are left alone, and ResultStatusID and
        /// LastModifiedByUid get no default.
        /// </summary>
        public RelObservationViewOptionResultStatusBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            if (IsCreated)
            {
                // The lock key is the map's table name, the same key every locked accessor in this
                // class uses.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // Set default values                
                    if (Row["RelObservationViewOptionResultStatusUid"] == System.DBNull.Value) Row["RelObservationViewOptionResultStatusUid"] = System.Guid.NewGuid();
                    if (Row["ObservationViewOptionUid"] == System.DBNull.Value) Row["ObservationViewOptionUid"] = System.Guid.NewGuid();
                    if (Row["DisplayOrder"] == System.DBNull.Value) Row["DisplayOrder"] = 0;
                    if (Row["Inactive"] == System.DBNull.Value) Row["Inactive"] = false;
                if (Row["LastModifiedDate"] == System.DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                    
                });            
                
            }
            // Runs for both loaded and newly created rows, so the ObservationViewOption relation
            // is registered however the object was built.
            AddRelation("ObservationViewOption", EntityMap.GetRelationInfo("ObservationViewOption"));
        }

        #region "Properties"
        

		/// <summary>
        /// Gets and Sets the RelObservationViewOptionResultStatusUid property.
        /// Display Name: RelObservationViewOptionResultStatus Uid
        /// </summary>
		public virtual System.Guid RelObservationViewOptionResultStatusUid
        {
            get
            {
                return GetRowValue<System.Guid>("RelObservationViewOptionResultStatusUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("RelObservationViewOptionResultStatusUid", value, true);
            }
        }

		/// <summary>
        /// Gets and Sets the ObservationViewOptionUid property.
        /// Display Name: Observation View Option Uid
        /// </summary>
		public virtual System.Guid ObservationViewOptionUid
        {
            get
            {
                return GetRowValue<System.Guid>("ObservationViewOptionUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("ObservationViewOptionUid", value, true);
            }
        }

		/// <summary>
        /// Gets and Sets the ResultStatusID property.
        /// Display Name: Result Status ID
        /// </summary>
		public virtual System.Int16 ResultStatusID
        {
            get
            {
                return GetRowValue<System.Int16>("ResultStatusID", false);
            }
            set
            {
                SetRowValue<System.Int16>("ResultStatusID", value, false);
            }
        }

        /// <summary>
        /// Gets and sets the ResultStatusID property. 
        /// </summary>
        public virtual System.Nullable<System.Int16> ResultStatusIDNull
        {
            // Reads the cell under the read lock. DBNull yields null; otherwise the Int16 comes
            // from the ResultStatusID getter.
            get 
            {
                System.Object value;
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>
                {
                    value = Row["ResultStatusID"];
                    if (value == System.DBNull.Value)
                    {
                        return null;
                    }
                    return (System.Nullable<System.Int16>)ResultStatusID;
                });
            }
            // Under the write lock, null writes DBNull straight into the row, and any other value
            // goes through the ResultStatusID setter.
            set 
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
                {
                    if (value == null)
                    {                    
                        Row["ResultStatusID"] = System.DBNull.Value;
                    }
                    else
                    {
                        ResultStatusID = (System.Int16)value;
                    }
                });
            }
        }

		/// <summary>
        /// Gets and Sets the DisplayOrder property.
        /// Display Name: Displayorder
        /// </summary>
		public virtual System.Int32 DisplayOrder
        {
            get
            {
                return GetRowValue<System.Int32>("DisplayOrder", true);
            }
            set
            {
                SetRowValue<System.Int32>("DisplayOrder", value, true);
            }
        }

		/// <summary>
        /// Gets and Sets the Inactive property.
        /// Display Name: Inactive
        /// </summary>
		public virtual System.Boolean Inactive
        {
            get
            {
                return GetRowValue<System.Boolean>("Inactive", true);
            }
            set
            {
                SetRowValue<System.Boolean>("Inactive", value, true);
            }
        }

		/// <summary>
        /// Gets and Sets the LastModifiedByUid property.
        /// Display Name: Last Modified By Uid
        /// </summary>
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

		/// <summary>
        /// Gets and Sets the LastModifiedDate property.
        /// Display Name: Last Modified Date
        /// </summary>
		public virtual System.DateTime LastModifiedDate
        {
            // The row holds UTC, and any value other than DateTime.MinValue is converted to local
            // time. For example, 08:00 UTC reads back as 10:00 on a machine at UTC+2.
            // DateTime.MinValue is returned without conversion.
            get
            {
                DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
                if (dt != DateTime.MinValue)
                {
                    return dt.ToLocalTime();
                }
                return dt;
            }
            // Stores UTC. A local 10:00 at UTC+2 is saved as 08:00. A value of Kind Utc keeps its
            // time, a value of Kind Unspecified is treated as local by ToUniversalTime, and
            // DateTime.MinValue is stored as it is.
            set
            {
                DateTime dt = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                SetRowValue<System.DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : (dt.ToUniversalTime()), true);
            }
        }
#endregion // Properties

#region "Relationships"


		/// <summary>
        /// Gets and Sets the related ListObservationViewOption object.
		/// This is a one-to-one relationship between ObservationViewOptionUid and ObservationViewOptionUid
        /// </summary>
        public virtual ListObservationViewOption ObservationViewOption
        {
            // Reads the foreign key under the read lock, then looks up the related object outside
            // the lock. A DBNull key returns null without a lookup.
            get
            {
                object relUid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>
                {
                    return Row["ObservationViewOptionUid"];
                });             
                if ( relUid != DBNull.Value )
                {
                    return (ListObservationViewOption)GetRelatedObject("ListObservationViewOption", relUid);
                }
                return null;
            }
            // SetRelatedObject receives the column names for both sides; here both are
            // ObservationViewOptionUid.
            set
            {
                SetRelatedObject(value, "ObservationViewOptionUid", "ObservationViewOptionUid");
            }
        }


        /// <summary>
        /// Gets or Sets the related ListObservationViewOption object (Preferred Mode).
        /// This is a one-to-one relationship between ObservationViewOptionUid and ObservationViewOptionUid.
        /// The related ListObservationViewOption object is retrieved with Preferred Load Mode.
        /// </summary>
        public virtual ListObservationViewOption ObservationViewOptionPreferred
        {
            // Unlike ObservationViewOption, the whole lookup runs inside the read lock and goes
            // through the context with Preferred load rules. A DBNull key returns null.
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=> 
                {
                    object uid = Row["ObservationViewOptionUid"];
                    if ( uid != DBNull.Value ) 
                    {
                        return this.Context.GetObjectFromTable<ListObservationViewOption>(uid, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });                
            }
            set
            {
                SetRelatedObject(value, "ObservationViewOptionUid", "ObservationViewOptionUid");
            }
        }
#endregion

        #region "Util & Member Functions"

        /// <summary>
        /// Under the read lock, returns true only when propName is one of the seven column names
        /// and that cell holds DBNull. A column that holds a value, or any other name such as
        /// ObservationViewOption, returns false, and the base class is not consulted.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    default:
                        if (propName == "RelObservationViewOptionResultStatusUid")
                        {
                            if (Row["RelObservationViewOptionResultStatusUid"] == System.DBNull.Value)
                            {
                                return true;
                            }
                            break;
                        }
                        else if (propName == "ObservationViewOptionUid")
                        {
                            if (Row["ObservationViewOptionUid"] == System.DBNull.Value)
                            {
                                return true;
                            }
                            break;
                        }
                        else if (propName == "ResultStatusID")
                        {
                            if (Row["ResultStatusID"] == System.DBNull.Value)
                            {
                                return true;
                            }
                            break;
                        }
                        else if (propName == "DisplayOrder")
                        {
                            if (Row["DisplayOrder"] == System.DBNull.Value)
                            {
                                return true;
                            }
                            break;
                        }
                        else if (propName == "Inactive")
                        {
                            if (Row["Inactive"] == System.DBNull.Value)
                            {
                                return true;
                            }
                            break;
                        }
                        else if (propName == "LastModifiedByUid")
                        {
                            if (Row["LastModifiedByUid"] == System.DBNull.Value)
                            {
                                return true;
                            }
                            break;
                        }
                        else if (propName == "LastModifiedDate")
                        {
                            if (Row["LastModifiedDate"] == System.DBNull.Value)
                            {
                                return true;
                            }
                            break;
                        }                        
                        break;
                }
                return false;
            });            
        }

        /// <summary>
        /// Complete means the key, ObservationViewOptionUid, DisplayOrder and Inactive all hold
        /// values; ResultStatusID, LastModifiedByUid and LastModifiedDate are not checked. A newly
        /// created row passes at once because the constructor fills all four.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                if (Row["RelObservationViewOptionResultStatusUid"] == System.DBNull.Value) return false;
                if (Row["ObservationViewOptionUid"] == System.DBNull.Value) return false;
                if (Row["DisplayOrder"] == System.DBNull.Value) return false;
                if (Row["Inactive"] == System.DBNull.Value) return false;
                return true;
            }
        }

        /// <summary>
        /// For ResultStatusID, DisplayOrder, Inactive and LastModifiedDate, a DBNull cell is
        /// returned as null rather than a boxed default. The three Guid columns are read through
        /// their properties without that check. LastModifiedDate comes back in local time,
        /// ObservationViewOption returns the related object, and other names go to the base entity.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "RelObservationViewOptionResultStatusUid":
                    return RelObservationViewOptionResultStatusUid;
                case "ObservationViewOptionUid":
                    return ObservationViewOptionUid;
                case "ResultStatusID":
                    if (Row["ResultStatusID"] == System.DBNull.Value)
                    {
                        return null;
                    }
                    return ResultStatusID;
                case "DisplayOrder":
                    if (Row["DisplayOrder"] == System.DBNull.Value)
                    {
                        return null;
                    }
                    return DisplayOrder;
                case "Inactive":
                    if (Row["Inactive"] == System.DBNull.Value)
                    {
                        return null;
                    }
                    return Inactive;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "LastModifiedDate":
                    if (Row["LastModifiedDate"] == System.DBNull.Value)
                    {
                        return null;
                    }
                    return LastModifiedDate;
                case "ObservationViewOption":
                    return ObservationViewOption;
                default:
                    break;
            }
            return base.GetProperty(propName);
        }

        /// <summary>
        /// Non-null values are converted with Convert.ChangeType before assignment through the
        /// typed property. For example, the string "5" for DisplayOrder becomes 5, while a number
        /// outside the Int16 range for ResultStatusID throws OverflowException.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "RelObservationViewOptionResultStatusUid":
                    // For the three Guid columns, null becomes Guid.Empty rather than DBNull.
                    RelObservationViewOptionResultStatusUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "ObservationViewOptionUid":
                    ObservationViewOptionUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "ResultStatusID":
                    // For the other columns, null writes DBNull directly under the write lock,
                    // bypassing the typed setter.
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            return Row["ResultStatusID"] = System.DBNull.Value;
                        });
                    }
                    else
                    {
                        ResultStatusID = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    }
                    break;
                case "DisplayOrder":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            return Row["DisplayOrder"] = System.DBNull.Value;
                        });
                    }
                    else
                    {
                        DisplayOrder = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
                    }
                    break;
                case "Inactive":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            return Row["Inactive"] = System.DBNull.Value;
                        });
                    }
                    else
                    {
                        Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                    }
                    break;
                case "LastModifiedByUid":
                    LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "LastModifiedDate":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            return Row["LastModifiedDate"] = System.DBNull.Value;
                        });
                    }
                    else
                    {
                        LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    }
                    break;
                // Names not listed here, including ObservationViewOption, are handled by the base
                // entity.
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }

        #endregion // Util & Member Functions

    } // Class: RelObservationViewOptionResultStatus
}
