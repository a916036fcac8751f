using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	///   Code for both Base and Child level for entity object RelObservationViewOptionProvider.
	/// IMPORTANT NOTE: This file gets over written.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelObservationViewOptionProviderBase : Neo.Framework.EntityObject<RelObservationViewOptionProvider>
	{
		/// <summary>
		/// Constructor that takes a DataRow and a reference to the context in which it lives.
		/// </summary>
		public RelObservationViewOptionProviderBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext)
		{

            // Defaults are filled only for newly created rows, so values loaded from the database
            // are never overwritten.
            if (this.IsCreated)
            {
                // The write lock on the table name serializes these row writes with other readers
                // and writers of the same table.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                    {
                        // A Guid is generated only when the key is still DBNull, so a key already
                        // set by the pk initializer is kept.
                        if (aRow["RelObservationViewOptionProviderUid"] == DBNull.Value)
                            aRow["RelObservationViewOptionProviderUid"] = System.Guid.NewGuid();
                        // A new row gets a random ObservationViewOptionUid that refers to no
                        // existing option until the caller assigns the real one.
                        if (aRow["ObservationViewOptionUid"] == DBNull.Value)
                            aRow["ObservationViewOptionUid"] = System.Guid.NewGuid();
                        if (aRow["DisplayOrder"] == DBNull.Value)
                            aRow["DisplayOrder"] = 0;
                        if (aRow["Inactive"] == DBNull.Value)
                            aRow["Inactive"] = false;
                        // Stored in UTC, matching the ToUniversalTime conversion in the
                        // LastModifiedDate setter.
                        if (aRow["LastModifiedDate"] == DBNull.Value)
                            aRow["LastModifiedDate"] = System.DateTime.UtcNow;
                    }
                );
            }
            // Registered after defaults are set so both relations see a fully populated row.
            AddRelation("ObservationViewOption", base.EntityMap.GetRelationInfo("ObservationViewOption"));
			AddRelation("Provider", base.EntityMap.GetRelationInfo("Provider"));
		}

		/// <summary>
        /// Property getter/setter for RelObservationViewOptionProviderUid
		/// </summary>
		public virtual System.Guid RelObservationViewOptionProviderUid
		{
			get 
			{
                return GetRowValue<System.Guid>("RelObservationViewOptionProviderUid", false);
			}				
			set 
			{
                SetRowValue<System.Guid>("RelObservationViewOptionProviderUid", value, true);
			}	
		}

		/// <summary>
        /// Property getter/setter for ObservationViewOptionUid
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
        /// Property getter/setter for ProviderUid
		/// </summary>
		public virtual System.Guid ProviderUid
		{
			get 
			{
                return GetRowValue<System.Guid>("ProviderUid", false);
			}				
			set 
			{
                SetRowValue<System.Guid>("ProviderUid", value, false);
			}	
		}

		/// <summary>
        /// Property getter/setter for DisplayOrder
		/// </summary>
		public virtual int DisplayOrder
		{
			get 
			{
                return GetRowValue<int>("DisplayOrder",true);
			}				
			set 
			{
                SetRowValue<int>("DisplayOrder", value, true);
			}	
		}

		/// <summary>
        /// Property getter/setter for Inactive
		/// </summary>
		public virtual bool Inactive
		{
			get 
			{
                return GetRowValue<bool>("Inactive",true);
			}				
			set 
			{
                SetRowValue<bool>("Inactive", value, true);
			}	
		}

		/// <summary>
        /// Property getter/setter for LastModifiedBy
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
        /// Property getter/setter for LastModifiedDate
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get 
			{
                DateTime storage = GetRowValue<System.DateTime>("LastModifiedDate",true);
				// MinValue is passed through unchanged, because converting it to local time can
				// shift it below the representable range.
				return (storage != DateTime.MinValue) ? storage.ToLocalTime() : storage;
			}				
			set 
			{
                DateTime newValue = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                // Values are stored as UTC; for example 14:00 local at UTC+2 is stored as 12:00,
                // and MinValue is stored as is.
                SetRowValue<System.DateTime>("LastModifiedDate", newValue == DateTime.MinValue ? newValue : newValue.ToUniversalTime(), true);
			}	
		}

		/// <summary>
        /// Get/set for ListObservationViewOption given ObservationViewOptionUid (link/foreign key).
		/// </summary>
		public virtual ListObservationViewOption ObservationViewOption
		{
			get 
			{
                // Only the raw key read is done under the read lock; the related object lookup
                // runs outside it.
                object relkey = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => this.Row["ObservationViewOptionUid"]);
                if (relkey != DBNull.Value)
				    return (ListObservationViewOption)GetRelatedObject("ListObservationViewOption", relkey);
			return null;
			}
			set 
			{
				base.SetRelatedObject((Neo.Core.IEntityObject)value, "ObservationViewOptionUid", "ObservationViewOptionUid");
			}	
		}// Preferred casing version (Note: if you already have a property or class named this, then this version will not be generated.)
		public virtual ListObservationViewOption ObservationViewOptionPreferred
		{
			get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object keyReference = this.Row["ObservationViewOptionUid"];
                    return (keyReference != DBNull.Value) ? Context.GetObjectFromTable<ListObservationViewOption>(keyReference) : null;
                });
			}			
			set 
			{
				SetRelatedObject((Neo.Core.IEntityObject)value, "ObservationViewOptionUid", "ObservationViewOptionUid");
			}	
		}

		/// <summary>
        /// Get/set for Provider given ProviderUid (link/foreign key).
		/// </summary>
		public virtual Provider Provider
		{
			get 
			{
                object relkey = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => this.Row["ProviderUid"]);
                if (relkey != DBNull.Value)
				    return (Provider)GetRelatedObject("Provider", relkey);
			return null;
			}
			set 
			{
				// ProviderUid in this row is matched against PersonUid on Provider, not a
				// ProviderUid column.
				base.SetRelatedObject((Neo.Core.IEntityObject)value, "ProviderUid", "PersonUid");
			}	
		}// Preferred casing version (Note: if you already have a property or class named this, then this version will not be generated.)
		public virtual Provider ProviderPreferred
		{
			get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object keyReference = this.Row["ProviderUid"];
                    return (keyReference != DBNull.Value) ? Context.GetObjectFromTable<Provider>(keyReference) : null;
                });
			}			
			set 
			{
				SetRelatedObject((Neo.Core.IEntityObject)value, "ProviderUid", "PersonUid");
			}	
		}

		/// <summary>
		///  Used for marking properties as DBNull, ie empty.
		/// </summary>
		/// <param name="propName">Name of the property to check if null or not.</param>
		/// <returns>Returns a bool indicating if the property is dbnull or not.</returns>
		public override bool IsDBNullValue(string propName)
		{
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
		    {
    			switch (propName)
    			{
    				case "RelObservationViewOptionProviderUid":
    				    return this.Row["RelObservationViewOptionProviderUid"] == DBNull.Value;
    				case "ObservationViewOptionUid":
    				    return this.Row["ObservationViewOptionUid"] == DBNull.Value;
    				case "ProviderUid":
    				    return this.Row["ProviderUid"] == DBNull.Value;
    				case "DisplayOrder":
    				    return this.Row["DisplayOrder"] == DBNull.Value;
    				case "Inactive":
    				    return this.Row["Inactive"] == DBNull.Value;
    				case "LastModifiedByUid":
    				    return this.Row["LastModifiedByUid"] == DBNull.Value;
    				case "LastModifiedDate":
    				    return this.Row["LastModifiedDate"] == DBNull.Value;
    				default:
    					return false;
    			}
            });
		}
		
		/// <summary>
		///  Tests to see if all required properties in this row are not null.
		/// </summary>
		/// <returns>Returns a bool indicating true if all required properties are populated or false if not.</returns>
		public override bool IsComplete
		{
			get
			{
				// ProviderUid, LastModifiedByUid and LastModifiedDate are not checked, so a row
				// missing them still counts as complete.
				return this.Row["RelObservationViewOptionProviderUid"] != DBNull.Value && this.Row["ObservationViewOptionUid"] != DBNull.Value && this.Row["DisplayOrder"] != DBNull.Value && this.Row["Inactive"] != DBNull.Value;
			}
		}

		/// <summary>
		///  Gets the value of a column in this row.
		/// </summary>
		/// <param name="propName">Name of the property to get the value for.</param>
		/// <returns>Returns an object of type type indicated by the propName in question.  NOTE: THIS CAN RETURN A NULL VALUE.</returns>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "RelObservationViewOptionProviderUid":
				    return RelObservationViewOptionProviderUid;
				case "ObservationViewOptionUid":
				    return ObservationViewOptionUid;
				case "ProviderUid":
				    return ProviderUid;
				case "DisplayOrder":
                    // DBNull comes back as null instead of the typed default, so callers can tell
                    // an unset 0 from a stored 0.
                    return this.Row["DisplayOrder"] == DBNull.Value ? null : (object) DisplayOrder;
                case "Inactive":
                    return this.Row["Inactive"] == DBNull.Value ? null : (object) Inactive;
				case "LastModifiedByUid":
				    return LastModifiedByUid;
				case "LastModifiedDate":
				    return this.Row["LastModifiedDate"] == DBNull.Value ? null : (object) LastModifiedDate;
				case "ObservationViewOption":
				    return ObservationViewOption;
				case "Provider":
				    return Provider;
                default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		///  Sets the value of a column in this row.
		/// </summary>
		/// <param name="propName">Name of the property to set the value for.</param>
		/// <param name="value">New value to be set.</param>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "RelObservationViewOptionProviderUid":
				    // A null value becomes Guid.Empty rather than DBNull, so Guid columns are
				    // never reset to null through this path.
				    RelObservationViewOptionProviderUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				    break;
				case "ObservationViewOptionUid":
				    ObservationViewOptionUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				    break;
				case "ProviderUid":
				    ProviderUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				    break;
				case "DisplayOrder":
				    // Null writes DBNull directly under the write lock, since the int property
				    // cannot hold null.
				    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["DisplayOrder"] = System.DBNull.Value);
                    else
				        DisplayOrder = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
				    break;
				case "Inactive":
				    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Inactive"] = System.DBNull.Value);
                    else
				        Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				    break;
				case "LastModifiedByUid":
				    LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				    break;
				case "LastModifiedDate":
				    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["LastModifiedDate"] = System.DBNull.Value);
                    else
				        LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				    break;
				default:
					base.SetProperty(propName, value);
					break;
			}
        }
	}
}
