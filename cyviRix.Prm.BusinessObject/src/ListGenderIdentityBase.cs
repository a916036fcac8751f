/*
This code file contains the ListGenderIdentityBase class which extends EntityObject.
*/
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using Neo.Core;
	using Neo.Framework;
	using Neo.Core.Util;
		
		
	/// <summary>
	/// Object Base class that provides the core logic for ListGenderIdentity.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]	
	public class ListGenderIdentityBase: EntityObject<ListGenderIdentity>
	{
		private readonly PersonRelation _PersonGenderIdentity;
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="aRow">DataRow instance</param>		
		/// <param name="aContext">Context instance that should be used. </param>
		public ListGenderIdentityBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are filled only for newly created rows, never for rows loaded from the
			// store, and only where the column is still DBNull so caller-supplied values win.
			if (this.IsCreated)
			{
				// Row writes go through the per-table write lock shared by the context, so
				// concurrent access to rows of this table is serialized.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new Action(() =>
				{
					if(Row["GenderIdentityUid"] == DBNull.Value) Row["GenderIdentityUid"] = Guid.NewGuid();
				
					if(Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
				
					// UserDefined defaults to 1 on new rows; database-seeded entries therefore
					// need it set explicitly.
					if(Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = 1;
				
					// Stored in UTC; the LastModifiedDate getter converts back to local time.
					if(Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				}));
			}
			
			// The relation is built after defaults so it sees a populated GenderIdentityUid key;
			// both update and delete rules are None.
			_PersonGenderIdentity = new PersonRelation(this, "PersonGenderIdentity", Rule.None, Rule.None);
		    this.AddRelation<Person>("PersonGenderIdentity", this.EntityMap.GetRelationInfo("PersonGenderIdentity"), _PersonGenderIdentity); 
           
					
		}
				
		
			
		/// <summary>
		/// Gets or sets the GenderIdentityUid field.
		/// </summary>		
		/// <remarks>
		/// This field is mapped to the  'GenderIdentityUid' column.
		/// The table name for this field is ListGenderIdentity.
		/// It is required.  
		/// Max Length=16.
		/// </remarks>
		public virtual System.Guid GenderIdentityUid
		{
			get{	
				return this.GetRowValue<System.Guid>("GenderIdentityUid",false);
			}
			
			set{
				this.SetRowValue<System.Guid>("GenderIdentityUid",value,true);
				}			
								
		}
					
		
			
		/// <summary>
		/// Gets or sets the ExternalID field.
		/// </summary>		
		/// <remarks>
		/// This field is mapped to the  'ExternalID' column.
		/// The table name for this field is ListGenderIdentity.		
		/// Max Length=25.
		/// </remarks>
		public virtual System.String ExternalID
		{
			get{	
				return this.GetRowValue<System.String>("ExternalID",false);
			}
			
			set{
				this.SetRowValue<System.String>("ExternalID",value,false);
				}			
								
		}
					
		
			
		/// <summary>
		/// Gets or sets the Inactive field.
		/// </summary>		
		/// <remarks>
		/// This field is mapped to the  'Inactive' column.
		/// The table name for this field is ListGenderIdentity.
		/// It is required.  
		/// </remarks>
		public virtual System.Boolean Inactive
		{
			get{	
				return this.GetRowValue<System.Boolean>("Inactive",true);
			}
			
			set{
				this.SetRowValue<System.Boolean>("Inactive",value,true);
				}			
								
		}
					
		
			
		/// <summary>
		/// Gets or sets the Name field.
		/// </summary>		
		/// <remarks>
		/// This field is mapped to the  'Name' column.
		/// The table name for this field is ListGenderIdentity.
		/// It is required.  
		/// Max Length=50.
		/// </remarks>
		public virtual System.String Name
		{
			get{	
				return this.GetRowValue<System.String>("Name",true);
			}
			
			set{
				this.SetRowValue<System.String>("Name",value,true);
				}			
								
		}
					
		
			
		/// <summary>
		/// Gets or sets the ANSICode field.
		/// </summary>		
		/// <remarks>
		/// This field is mapped to the  'ANSICode' column.
		/// The table name for this field is ListGenderIdentity.		
		/// Max Length=3.
		/// </remarks>
		public virtual System.String ANSICode
		{
			get{	
				return this.GetRowValue<System.String>("ANSICode",false);
			}
			
			set{
				this.SetRowValue<System.String>("ANSICode",value,false);
				}			
								
		}
					
		
			
		/// <summary>
		/// Gets or sets the Notes field.
		/// </summary>		
		/// <remarks>
		/// This field is mapped to the  'Notes' column.
		/// The table name for this field is ListGenderIdentity.		
		/// </remarks>
		public virtual System.String Notes
		{
			get{	
				return this.GetRowValue<System.String>("Notes",false);
			}
			
			set{
				this.SetRowValue<System.String>("Notes",value,false);
				}			
								
		}
					
		
			
		/// <summary>
		/// Gets or sets the UserDefined field.
		/// </summary>		
		/// <remarks>
		/// This field is mapped to the  'UserDefined' column.
		/// The table name for this field is ListGenderIdentity.
		/// It is required.  
		/// Max Length=1.
		/// </remarks>
		public virtual System.Int16 UserDefined
		{
			get{	
				return this.GetRowValue<System.Int16>("UserDefined",true);
			}
			
			set{
				this.SetRowValue<System.Int16>("UserDefined",value,true);
				}			
								
		}
					
		
			
		/// <summary>
		/// Gets or sets the LastModifiedByUid field.
		/// </summary>		
		/// <remarks>
		/// This field is mapped to the  'LastModifiedByUid' column.
		/// The table name for this field is ListGenderIdentity.		
		/// Max Length=16.
		/// </remarks>
		public virtual System.Guid LastModifiedByUid
		{
			get{	
				return this.GetRowValue<System.Guid>("LastModifiedByUid",false);
			}
			
			set{
				this.SetRowValue<System.Guid>("LastModifiedByUid",value,false);
				}			
								
		}
					
		
			
		/// <summary>
		/// Gets or sets the LastModifiedDate field.
		/// </summary>		
		/// <remarks>
		/// This field is mapped to the  'LastModifiedDate' column.
		/// The table name for this field is ListGenderIdentity.
		/// It is required.  
		/// </remarks>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				DateTime result = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
				// DateTime.MinValue is passed through unconverted so an unset date stays MinValue
				// instead of shifting by the local offset.
				if(result == DateTime.MinValue) return result;
				return result.ToLocalTime();
			}
			
			set
			{
				// ToUniversalTime treats Unspecified kinds as local, so a value already in UTC
				// must carry DateTimeKind.Utc or it will be shifted twice.
				DateTime dbValue = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				this.SetRowValue<System.DateTime>("LastModifiedDate", (dbValue == DateTime.MinValue) ? dbValue : dbValue.ToUniversalTime(), true);
            }
								
		}
					
		
			
		/// <summary>
		/// Gets or sets the conceptId field.
		/// </summary>		
		/// <remarks>
		/// This field is mapped to the  'conceptId' column.
		/// The table name for this field is ListGenderIdentity.		
		/// Max Length=200.
		/// </remarks>
		public virtual System.String conceptId
		{
			get{	
				return this.GetRowValue<System.String>("conceptId",false);
			}
			
			set{
				this.SetRowValue<System.String>("conceptId",value,false);
				}			
								
		}
		
		
		
		/// <summary>
		/// Retrieves the relation object for PersonGenderIdentity
		/// </summary>		
		public PersonRelation PersonGenderIdentity
		{			
			get{ return _PersonGenderIdentity; }
		}
		
					
		/// <summary>
		/// Determines whether the specific property on this object is null.
		/// </summary>
		/// <param name="propName">Name of the property in the object.</param>
		/// <returns>True if the property is null, false if it has a value</returns>
		public override bool IsDBNullValue(string propName)
		{
			// Read under the shared per-table lock; unknown property names report false rather
			// than throwing.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch(propName)
				{
				
					case "GenderIdentityUid": 
						return Row["GenderIdentityUid"] == DBNull.Value;				
					case "ExternalID": 
						return Row["ExternalID"] == DBNull.Value;				
					case "Inactive": 
						return Row["Inactive"] == DBNull.Value;				
					case "Name": 
						return Row["Name"] == DBNull.Value;				
					case "ANSICode": 
						return Row["ANSICode"] == DBNull.Value;				
					case "Notes": 
						return Row["Notes"] == DBNull.Value;				
					case "UserDefined": 
						return Row["UserDefined"] == DBNull.Value;				
					case "LastModifiedByUid": 
						return Row["LastModifiedByUid"] == DBNull.Value;				
					case "LastModifiedDate": 
						return Row["LastModifiedDate"] == DBNull.Value;				
					case "conceptId": 
						return Row["conceptId"] == DBNull.Value;				
				}
				return false;
			});
		}
					
		///<summary>
		/// This field indicates whether all the required properties have values.
		/// Only required properties are checked, if an non required property does have a value this does NOT try to account for 
		/// those properties.  If all the required values do not have a value this method will still return false.
		/// This properties takes into account identity columns.  Identity columns do not have to be set
		/// to have the object considered complete.
		///</summary>
		///<value>True if all the required properties have values, False if not.</value>
		public override bool IsComplete
		{
			get
			{ 
				// Only four required columns are checked; LastModifiedDate is required but not
				// included, and it is defaulted on creation anyway.
				return
				!(	
					Row["GenderIdentityUid"] == DBNull.Value 						
				||	
					Row["Inactive"] == DBNull.Value 						
				||	
					Row["Name"] == DBNull.Value 						
				||	
					Row["UserDefined"] == DBNull.Value 						
				)
				  
;
			}
		}
				
		/// <summary>
		/// Does a generic get based on a string column.
		/// </summary>
		/// <param name="propName">Name of the property in the object.</param>
		/// <returns>The value for this property in this object</returns>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				
				case "GenderIdentityUid":
					// Guid columns return their value directly, so a DBNull GenderIdentityUid or
					// LastModifiedByUid is not reported as null here.
					return this.GenderIdentityUid;
				
				case "ExternalID":
					if(Row["ExternalID"] == DBNull.Value) return null;
					return this.ExternalID;
				
				case "Inactive":
					if(Row["Inactive"] == DBNull.Value) return null;
					return this.Inactive;
				
				case "Name":
					if(Row["Name"] == DBNull.Value) return null;
					return this.Name;
				
				case "ANSICode":
					if(Row["ANSICode"] == DBNull.Value) return null;
					return this.ANSICode;
				
				case "Notes":
					if(Row["Notes"] == DBNull.Value) return null;
					return this.Notes;
				
				case "UserDefined":
					if(Row["UserDefined"] == DBNull.Value) return null;
					return this.UserDefined;
				
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				
				case "LastModifiedDate":
					if(Row["LastModifiedDate"] == DBNull.Value) return null;
					// Returns local time, because the property getter converts from the stored UTC
					// value.
					return this.LastModifiedDate;
				
				case "conceptId":
					if(Row["conceptId"] == DBNull.Value) return null;
					return this.conceptId;
				
			}
			return base.GetProperty(propName);
		}
		
		/// <summary>
		/// Does a generic set based on a string column.
		/// </summary>
		/// <param name="propName">Name of the property in the object.</param>
		/// <param name="value">Value to set.</param>
		public override void SetProperty(string propName, object value)					
		{
			switch(propName)
			{
				
				case "GenderIdentityUid":
    				// Null becomes Guid.Empty rather than DBNull for the two Guid columns.
    				this.GenderIdentityUid = (System.Guid) Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(System.Guid));
					break;
				
				case "ExternalID":
					// Null writes DBNull directly under the write lock and returns, bypassing the
					// typed setter.
					if(value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => Row["ExternalID"] = DBNull.Value); return; }
					this.ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				
				case "Inactive":
					if(value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => Row["Inactive"] = DBNull.Value); return; }
					this.Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				
				case "Name":
					if(value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => Row["Name"] = DBNull.Value); return; }
					this.Name = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				
				case "ANSICode":
					if(value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => Row["ANSICode"] = DBNull.Value); return; }
					this.ANSICode = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				
				case "Notes":
					if(value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => Row["Notes"] = DBNull.Value); return; }
					this.Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				
				case "UserDefined":
					if(value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => Row["UserDefined"] = DBNull.Value); return; }
					this.UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					break;
				
				case "LastModifiedByUid":
    				this.LastModifiedByUid = (System.Guid) Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(System.Guid));
					break;
				
				case "LastModifiedDate":
					if(value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => Row["LastModifiedDate"] = DBNull.Value); return; }
					this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;
				
				case "conceptId":
					if(value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => Row["conceptId"] = DBNull.Value); return; }
					this.conceptId = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				
				default:
					// Unknown names are delegated so base-class and relation properties can still
					// be set by name.
					base.SetProperty(propName, value);
					break;
			}
		}
	}
}
