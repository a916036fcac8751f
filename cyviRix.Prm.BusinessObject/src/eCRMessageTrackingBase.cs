/*
 * Holds one eCRMessageTracking row and exposes its columns as typed properties over a DataRow that
 * belongs to an ObjectContext. Reads and writes go either through GetRowValue and SetRowValue or
 * through the context's EntityObjectLock, whose read and write locks are keyed by the table name
 * from the entity map. When a row is newly created, the constructor fills in the key and two
 * timestamps. Date columns are stored in UTC and returned in local time, and each date column has
 * a nullable twin property that maps null to DBNull. GetProperty, SetProperty and IsDBNullValue
 * give name-based access to the same columns for generic framework code.
 */
#region Using Directives

using System;
using System.Data;
using System.Security.Cryptography;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

#endregion

namespace cyviRix.Prm.BusinessObject {
	///<summary>
	/// There are no comments for cyviRix.Prm.BusinessObject.eCRMessageTrackingBase in the schema.
	///</summary>
	#region Entity Class [eCRMessageTracking]
	
	[ExcludeFromCodeCoverage]
	public class eCRMessageTrackingBase : EntityObject<eCRMessageTracking>{

		#region Constructors and Factories
		
		/// <summary>
		///  Constructor
		/// </summary>
		public eCRMessageTrackingBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
			
            // Defaults apply only to newly created rows, not to rows loaded from storage, and only
            // to cells that are still DBNull, so values supplied earlier are kept. DateUpdated
            // gets no default.
            if (IsCreated)
            {
				// All three defaults are written inside one write lock keyed by the table name.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() =>{

				if(Row["eCRUid"] == DBNull.Value)
					   Row["eCRUid"] = Guid.NewGuid();
					
				// Timestamps default to DateTime.UtcNow, which matches the UTC form the date
				// setters store.
				if(Row["DateAdded"] == DBNull.Value)
					   Row["DateAdded"] = DateTime.UtcNow;
					
				if(Row["LastModifiedDate"] == DBNull.Value)
					   Row["LastModifiedDate"] = DateTime.UtcNow;
					});
			}

		}

		#endregion Constructors and Factories

		#region Properties
		#region Columns 

		///<summary>
		/// There are no comments for eCRUid in the schema.
		///</summary>
		public virtual System.Guid eCRUid {
			get {
				return GetRowValue<System.Guid>("eCRUid");
			}
			set {
				// Unlike the other setters, the key setter passes an extra true argument to
				// SetRowValue.
				SetRowValue<System.Guid>("eCRUid", value, true);
			}
		}

		///<summary>
		/// There are no comments for ObjectUid in the schema.
		///</summary>
		public virtual System.Guid ObjectUid {
			get {
				return GetRowValue<System.Guid>("ObjectUid");
			}
			set {
				SetRowValue<System.Guid>("ObjectUid", value);
			}
		}

		///<summary>
		/// There are no comments for SourceTable in the schema.
		///</summary>
		public virtual System.String SourceTable {
			get {
				return GetRowValue<System.String>("SourceTable");
			}
			set {
				SetRowValue<System.String>("SourceTable", value);
			}
		}

		///<summary>
		/// There are no comments for RawMessage in the schema.
		///</summary>
		public virtual System.String RawMessage {
			get {
				return GetRowValue<System.String>("RawMessage");
			}
			set {
				SetRowValue<System.String>("RawMessage", value);
			}
		}

		///<summary>
		/// There are no comments for DateAdded in the schema.
		///</summary>
		public virtual System.DateTime DateAdded {
			get {
				DateTime retVal = GetRowValue<System.DateTime>("DateAdded");
				// DateTime.MinValue passes through unconverted, so it stays recognizable as the
				// empty value. Any other stored value goes through ToLocalTime; in a UTC+2 zone,
				// for example, a stored 08:00 is returned as 10:00.
				return retVal == DateTime.MinValue ? retVal : retVal.ToLocalTime();
			}
			set {
				DateTime valueUtc = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// This is the reverse of the getter: a value other than MinValue is converted with
				// ToUniversalTime before storage. Setting 10:00 local in a UTC+2 zone therefore
				// stores 08:00, while a value already of DateTimeKind.Utc is left unchanged.
				SetRowValue<System.DateTime>("DateAdded", valueUtc == DateTime.MinValue ? valueUtc : valueUtc.ToUniversalTime());
			}
		}

		///<summary>
		/// There are no comments for DateAdded in the schema.
		///</summary>
        public virtual System.Nullable<System.DateTime> DateAddedNull
        {
            // Reads the raw cell under the table's read lock. DBNull becomes null; otherwise the
            // value comes through the DateAdded getter and is therefore in local time.
            get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() =>{
                object value = Row["DateAdded"];
                return (value == DBNull.Value ? default(System.Nullable<System.DateTime>) : (System.Nullable<System.DateTime>) DateAdded );
            });}
            set { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>{ 
                // Null writes DBNull directly. A value goes through the DateAdded setter, so it is
                // converted to UTC like any other write.
                if(!value.HasValue){
                    Row["DateAdded"] = DBNull.Value;
                }
                else{
                    DateAdded = value.Value;
                }
            });}
        }
		
        ///<summary>
		/// There are no comments for DateUpdated in the schema.
		///</summary>
		public virtual System.DateTime DateUpdated {
			get {
				DateTime retVal = GetRowValue<System.DateTime>("DateUpdated");
				// Same MinValue pass-through and local-time conversion as DateAdded.
				return retVal == DateTime.MinValue ? retVal : retVal.ToLocalTime();
			}
			set {
				DateTime valueUtc = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// Same UTC conversion on write as DateAdded.
				SetRowValue<System.DateTime>("DateUpdated", valueUtc == DateTime.MinValue ? valueUtc : valueUtc.ToUniversalTime());
			}
		}

		///<summary>
		/// There are no comments for DateUpdated in the schema.
		///</summary>
        public virtual System.Nullable<System.DateTime> DateUpdatedNull
        {
            // Same null mapping under the read lock as DateAddedNull, with non-null values in
            // local time.
            get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() =>{
                object value = Row["DateUpdated"];
                return (value == DBNull.Value ? default(System.Nullable<System.DateTime>) : (System.Nullable<System.DateTime>) DateUpdated );
            });}
            set { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>{ 
                // Null clears the cell, and a value is routed through DateUpdated so it is stored
                // in UTC.
                if(!value.HasValue){
                    Row["DateUpdated"] = DBNull.Value;
                }
                else{
                    DateUpdated = value.Value;
                }
            });}
        }
		
        ///<summary>
		/// There are no comments for LastModifiedDate in the schema.
		///</summary>
		public virtual System.DateTime LastModifiedDate {
			get {
				DateTime retVal = GetRowValue<System.DateTime>("LastModifiedDate");
				// Same MinValue pass-through and local-time conversion as DateAdded.
				return retVal == DateTime.MinValue ? retVal : retVal.ToLocalTime();
			}
			set {
				DateTime valueUtc = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// Same UTC conversion on write as DateAdded.
				SetRowValue<System.DateTime>("LastModifiedDate", valueUtc == DateTime.MinValue ? valueUtc : valueUtc.ToUniversalTime());
			}
		}

		///<summary>
		/// There are no comments for LastModifiedDate in the schema.
		///</summary>
        public virtual System.Nullable<System.DateTime> LastModifiedDateNull
        {
            // Same null mapping under the read lock as DateAddedNull.
            get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() =>{
                object value = Row["LastModifiedDate"];
                return (value == DBNull.Value ? default(System.Nullable<System.DateTime>) : (System.Nullable<System.DateTime>) LastModifiedDate );
            });}
            set { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>{ 
                // Null clears the cell, and a value is routed through LastModifiedDate so it is
                // stored in UTC.
                if(!value.HasValue){
                    Row["LastModifiedDate"] = DBNull.Value;
                }
                else{
                    LastModifiedDate = value.Value;
                }
            });}
        }
		
        ///<summary>
		/// There are no comments for LastModifiedUid in the schema.
		///</summary>
		public virtual System.Guid LastModifiedUid {
			get {
				return GetRowValue<System.Guid>("LastModifiedUid");
			}
			set {
				SetRowValue<System.Guid>("LastModifiedUid", value);
			}
		}

		#endregion Columns

		#region References

		
		
		#endregion References
		#region BackReferences
		
		#endregion BackReferences
		#region LinkReferences
		
		#endregion LinkReferences
		#region UsingReferences
		
		#endregion UsingReferences

		#region EntityObject Methods


    	public override bool IsDBNullValue(string propName)
    	{
    		// Checks the raw cell under the table's read lock. A name that is not one of the eight
    		// columns returns false rather than throwing.
    		return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() =>{
    			switch(propName) {

				case "eCRUid": return Row["eCRUid"] == DBNull.Value;

				case "ObjectUid": return Row["ObjectUid"] == DBNull.Value;

				case "SourceTable": return Row["SourceTable"] == DBNull.Value;

				case "RawMessage": return Row["RawMessage"] == DBNull.Value;

				case "DateAdded": return Row["DateAdded"] == DBNull.Value;

				case "DateUpdated": return Row["DateUpdated"] == DBNull.Value;

				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;

				case "LastModifiedUid": return Row["LastModifiedUid"] == DBNull.Value;

				default: break;
    			}

    			return false;
    			});
    	}


		public override bool IsComplete {
			get {
				// The entity counts as complete once its key eCRUid is set, even if every other
				// column is still DBNull.
				return !(this.Row["eCRUid"] == DBNull.Value);
			}	
		}

		#region GetProperty, SetProperty

		public override Object GetProperty(string propName)
		{
			switch(propName) {
				// The Guid columns are returned through their properties with no DBNull check,
				// while the string and date columns below return null for DBNull.
				case "eCRUid": return this.eCRUid;

				case "ObjectUid": return this.ObjectUid;

				case "SourceTable": return this.Row["SourceTable"] == DBNull.Value ? null : this.SourceTable;

				case "RawMessage": return this.Row["RawMessage"] == DBNull.Value ? null : this.RawMessage;

				// The date is boxed from the property, so it comes back in local time.
				case "DateAdded": return this.Row["DateAdded"] == DBNull.Value ? null : ((object)this.DateAdded);

				case "DateUpdated": return this.Row["DateUpdated"] == DBNull.Value ? null : ((object)this.DateUpdated);

				case "LastModifiedDate": return this.Row["LastModifiedDate"] == DBNull.Value ? null : ((object)this.LastModifiedDate);

				case "LastModifiedUid": return this.LastModifiedUid;

				// Names not listed here are handed to the base class.
				default: return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, Object value)
		{
			switch(propName) {
				case "eCRUid":
					// A null key is stored as Guid.Empty, not DBNull. A Guid value passes through
					// Convert.ChangeType unchanged; a value of any other type must be convertible,
					// or the call throws.
					this.eCRUid = (value == null) ? Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
					break;

				case "ObjectUid":
					this.ObjectUid = (value == null) ? Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
					break;

				case "SourceTable":
					if(value == null) { 
						// A null string clears the cell to DBNull under the write lock instead of
						// going through the property setter.
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() =>{ return this.Row["SourceTable"] = DBNull.Value;});
					} else {
						// Non-string values are converted with Convert.ChangeType, so an int 42 is
						// stored as "42".
						this.SourceTable = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;

				case "RawMessage":
					if(value == null) { 
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() =>{ return this.Row["RawMessage"] = DBNull.Value;});
					} else {
						this.RawMessage = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;

				case "DateAdded":
					if(value == null) { 
						// A null date clears the cell to DBNull under the write lock, skipping the
						// UTC conversion.
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() =>{ return this.Row["DateAdded"] = DBNull.Value;});
		} else {
					// A non-null value is converted to DateTime, and the DateAdded setter then
					// stores it as UTC.
					this.DateAdded = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    }
					break;

				case "DateUpdated":
					if(value == null) { 
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() =>{ return this.Row["DateUpdated"] = DBNull.Value;});
		} else {
					this.DateUpdated = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    }
					break;

				case "LastModifiedDate":
					if(value == null) { 
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() =>{ return this.Row["LastModifiedDate"] = DBNull.Value;});
		} else {
					this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    }
					break;

				case "LastModifiedUid":
					// As with the key, a null LastModifiedUid becomes Guid.Empty, even though the
					// map lets this column hold DBNull.
					this.LastModifiedUid = (value == null) ? Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
					break;

				default:
					// Unknown names go to the base class.
					base.SetProperty(propName, value);
					break;
			}
		}
		#endregion GetProperty, SetProperty
		#endregion EntityObject Methods

		
		#endregion Properties



	}
	#endregion
}
