using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
    ///  A ListOptionTypeBase object is the base for a row in the " ListOptionType " table.
    ///  
	///  The primary key for this object is the combination of " OptionTypeUid ".
	/// 
	/// <seealso cref="ListOptionType" />
	/// </summary>	
	[ExcludeFromCodeCoverage]
	public class ListOptionTypeBase : EntityObject<ListOptionType>
	{
		/// <summary>
		/// Constructor for the EntityObject hierarchy.  
		/// </summary>
		/// <param name="aRow">This must already have been created by the concrete constructor.</param>
		/// <param name="aContext"></param>
        public ListOptionTypeBase( DataRow aRow, ObjectContext aContext )
            : base( aRow, aContext )
        {
			// Defaults are filled only for newly created rows, and only where a value is still
			// DBNull. Values the caller has already set are kept.
			if ( this.IsCreated)
			{
				
				// Row writes happen under the table's write lock, the same lock the generic
				// setters use.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if (this.Row["OptionTypeUid"] == System.DBNull.Value)
				{
					this.Row["OptionTypeUid"] = System.Guid.NewGuid ();
								      }
				if (this.Row["Inactive"] == System.DBNull.Value)
				{
					this.Row["Inactive"] = false;
								      }
				if (this.Row["LastModifiedDate"] == System.DBNull.Value)
				{
					// The stored value is UTC. The LastModifiedDate getter converts it to local
					// time.
					this.Row["LastModifiedDate"] = System.DateTime.UtcNow;
				}
				if (this.Row["UserDefined"] == System.DBNull.Value)
				{
					// A new row defaults to 1, user-defined, as opposed to 0 for a system item.
					this.Row["UserDefined"] = 1;
				}
				    });
			}
		}

		#region Primary Key 
		/// <summary>
		/// This method is used to get the optionTypeUid for the row
		/// Details:
		///  Primary Key, Not Null
		/// </summary>        
		public virtual System.Guid OptionTypeUid 
		{
			get 
			{
				return GetRowValue<System.Guid>("OptionTypeUid", false);
			}
			set 
			{
				SetRowValue<System.Guid>("OptionTypeUid", value);
			}
		}

		#endregion
 
 
        #region Attributes
		/// <summary>
		/// This method is used to get the name for the row
		/// Details:
		///  Type:System.String, Nullable:False
		///  A varchar(50) field.Not Null 
		/// </summary>        
		public virtual  System.String Name 
		{
			get 
			{
				return GetRowValue<System.String>("Name", true);
			}
			set 
			{
				SetRowValue<System.String>("Name", value);
			}
		}
		/// <summary>
		/// This method is used to get the externalID for the row
		/// Details:
		///  Type:System.String, Nullable:True
		///  A varchar(15) field.
		/// </summary>        
		public virtual  System.String ExternalID 
		{
			get 
			{
				return GetRowValue<System.String>("ExternalID", false);
			}
			set 
			{
				SetRowValue<System.String>("ExternalID", value, false);
			}
		}
		/// <summary>
		/// This method is used to get the ANSICode for the row
		/// Details:
		///  Type:System.String, Nullable:True
		///  A varchar(10) field.
		/// </summary>        
		public virtual  System.String ANSICode 
		{
			get 
			{
				return GetRowValue<System.String>("ANSICode", false);
			}
			set 
			{
				SetRowValue<System.String>("ANSICode", value, false);
			}
		}
		/// <summary>
		/// This method is used to get the notes for the row
		/// Details:
		///  Type:System.String, Nullable:True
		///  A text field.
		/// </summary>        
		public virtual  System.String Notes 
		{
			get 
			{
				return GetRowValue<System.String>("Notes", false);
			}
			set 
			{
				SetRowValue<System.String>("Notes", value, false);
			}
		}
		/// <summary>
		/// This method is used to get the inactive for the row
		/// Details:
		///  Type:System.Boolean, Nullable:False
		///  A bit field.Not Null 
		/// </summary>        
		public virtual  System.Boolean Inactive 
		{
			get 
			{
				return GetRowValue<System.Boolean>("Inactive", true);
			}
			set 
			{
				SetRowValue<System.Boolean>("Inactive", value);
			}
		}
		/// <summary>
		/// This method is used to get the lastModifiedDate for the row
		/// Details:
		///  Type:System.DateTime, Nullable:False
		///  Indicates the date the record was last modified (UTC)
		///  A datetime field.A datetime field.Timestamp Date Field
		/// </summary>        
		public virtual  System.DateTime LastModifiedDate 
		{
			get 
			{
				System.DateTime tmp = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// MinValue is passed through without conversion, so an unset date stays MinValue
				// instead of shifting by the time zone offset.
				return (tmp == System.DateTime.MinValue? tmp : tmp.ToLocalTime());
			}
			set 
			{
				// The setter reverses the getter: local time is converted to UTC for storage, and
				// MinValue is kept as is.
				System.DateTime temp = (System.DateTime) System.Convert.ChangeType(value,typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", (temp == System.DateTime.MinValue? temp : temp.ToUniversalTime()));
			}
		}
		/// <summary>
		/// This method is used to get the lastModifiedByUid for the row
		/// Details:
		///  Type:System.Guid, Nullable:True
		///  Refers to the individual who last modified the record
		///  A uniqueidentifier field.
		/// </summary>        
		public virtual  System.Guid LastModifiedByUid 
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
		/// This method is used to get the userDefined for the row
		/// Details:
		///  Type:System.Int16, Nullable:False
		///  For user-defines items; 0 = System item; 1 = user-defined item
		///  A tinyint field.Not Null 
		/// </summary>        
		public virtual  System.Int16 UserDefined 
		{
			get 
			{
				return GetRowValue<System.Int16>("UserDefined", true);
			}
			set 
			{
				SetRowValue<System.Int16>("UserDefined", value);
			}
		}
       #endregion 
       #region Relations
		#endregion
	#region utility methods
	public override bool IsDBNullValue(string propName)
	{
	    // True only when propName is a known column whose value is DBNull. Any other name gives
	    // false.
	    return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>
			{
			return ((propName == "OptionTypeUid" && Row["OptionTypeUid"] == System.DBNull.Value)
			  || (propName == "Name" && Row["Name"] == System.DBNull.Value)
			  || (propName == "ExternalID" && Row["ExternalID"] == System.DBNull.Value)
			  || (propName == "ANSICode" && Row["ANSICode"] == System.DBNull.Value)
			  || (propName == "Notes" && Row["Notes"] == System.DBNull.Value)
			  || (propName == "Inactive" && Row["Inactive"] == System.DBNull.Value)
			  || (propName == "LastModifiedDate" && Row["LastModifiedDate"] == System.DBNull.Value)
			  || (propName == "LastModifiedByUid" && Row["LastModifiedByUid"] == System.DBNull.Value)
			  || (propName == "UserDefined" && Row["UserDefined"] == System.DBNull.Value) 
			  );
					});
	
	}

	public override bool IsComplete 
	{
		get
		{
			// Checks only the non-null columns that have no default to supply them, apart from the
			// Guid key.
			return (Row["OptionTypeUid"] != System.DBNull.Value
			  && Row["Name"] != System.DBNull.Value
			  && Row["Inactive"] != System.DBNull.Value
			  && Row["UserDefined"] != System.DBNull.Value);
		} 
	}

	/// <summary>
	///		Used to generically retrieve the value of a property,
	///		with null returned in place of a DbNull value.
    ///     PropName in this case would be the enum name for the column type.
	/// </summary>
	/// <param name="propName">Name of the property being retrieved</param>
	/// <returns>Value of the property</returns>
    public override object GetProperty(string propName)
    {
		switch (propName)
		{
			
			// Guid properties are returned directly, so a DBNull key or LastModifiedByUid comes
			// back as whatever GetRowValue yields, not null.
			case "OptionTypeUid":
				return this.OptionTypeUid;
			case "Name":
				return (Row["Name"] == System.DBNull.Value)?null:(object)this.Name;
			case "ExternalID":
				return (Row["ExternalID"] == System.DBNull.Value)?null:(object)this.ExternalID;
			case "ANSICode":
				return (Row["ANSICode"] == System.DBNull.Value)?null:(object)this.ANSICode;
			case "Notes":
				return (Row["Notes"] == System.DBNull.Value)?null:(object)this.Notes;
			case "Inactive":
				return (Row["Inactive"] == System.DBNull.Value)?null:(object)this.Inactive;
			case "LastModifiedDate":
				return (Row["LastModifiedDate"] == System.DBNull.Value)?null:(object)this.LastModifiedDate;
			case "LastModifiedByUid":
				return this.LastModifiedByUid;
			case "UserDefined":
				return (Row["UserDefined"] == System.DBNull.Value)?null:(object)this.UserDefined;

            default:
                 return base.GetProperty(propName);
        }
    }

	/// <summary>
	/// 
	///		Generically sets a property, with a cast.  Note that DbNull.Value and 
	///		null are interpreted identically.
    ///     PropName in this case would be the enum name for the column type.
	/// </summary>
	/// <param name="propName">Name of the property to be updated</param>
	/// <param name="value">Value of the property</param>
	public override void SetProperty(string propName, object value)
	{ 
		switch (propName) 
		{
			
			case "OptionTypeUid" :
				// Null becomes Guid.Empty instead of DBNull, unlike the nullable string columns.
				this.OptionTypeUid = (System.Guid)System.Convert.ChangeType(value == null? System.Guid.Empty: value,typeof(System.Guid));
				break;
			case "Name" :
				if(value == null)
					this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["Name"] = System.DBNull.Value;} );
				else
					this.Name = (System.String)System.Convert.ChangeType(value,typeof(System.String));
				break;
			case "ExternalID" :
				if(value == null)
					this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["ExternalID"] = System.DBNull.Value;} );
				else
					this.ExternalID = (System.String)System.Convert.ChangeType(value,typeof(System.String));
				break;
			case "ANSICode" :
				if(value == null)
					this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["ANSICode"] = System.DBNull.Value;} );
				else
					this.ANSICode = (System.String)System.Convert.ChangeType(value,typeof(System.String));
				break;
			case "Notes" :
				if(value == null)
					this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["Notes"] = System.DBNull.Value;} );
				else
					this.Notes = (System.String)System.Convert.ChangeType(value,typeof(System.String));
				break;
			case "Inactive" :
				if(value == null)
					this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["Inactive"] = System.DBNull.Value;} );
				else
					this.Inactive = (System.Boolean)System.Convert.ChangeType(value,typeof(System.Boolean));
				break;
			case "LastModifiedDate" :
				if(value == null)
					this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["LastModifiedDate"] = System.DBNull.Value;} );
				else
				{
					this.LastModifiedDate = (System.DateTime)System.Convert.ChangeType(value,typeof(System.DateTime));
				}
				break;
			case "LastModifiedByUid" :
				// Null is stored as Guid.Empty, not DBNull, even though the column allows nulls.
				this.LastModifiedByUid = (System.Guid)System.Convert.ChangeType(value == null? System.Guid.Empty: value,typeof(System.Guid));
				break;
			case "UserDefined" :
				if(value == null)
					this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["UserDefined"] = System.DBNull.Value;} );
				else
					this.UserDefined = (System.Int16)System.Convert.ChangeType(value,typeof(System.Int16));
				break;
			default:
				base.SetProperty(propName, value);
			break;
		}
	}
	#endregion
    }
}
