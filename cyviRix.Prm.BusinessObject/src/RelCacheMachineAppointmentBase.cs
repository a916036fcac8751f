/*
 * Defines the base class for RelCacheMachineAppointment, a row-backed entity that links a cache
 * machine to an appointment through two Guid keys, with Action, CurrentAction and audit columns.
 * When IsCreated is true, the constructor fills defaults under the context's table write lock; on
 * every construction it registers the Appointment and CacheMachine relations. Typed properties
 * read and write the DataRow through GetRowValue and SetRowValue. The nullable and navigation
 * properties read Row directly inside the table-scoped read or write lock. GetProperty and
 * SetProperty map property names to those accessors so generic code can reach each column and
 * relation by string.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject  
{
	[ExcludeFromCodeCoverage]
    public class RelCacheMachineAppointmentBase : EntityObject<RelCacheMachineAppointment>
    {
        /// <summary>
        /// Defaults apply only when IsCreated is true, and only to columns still holding DBNull, so
        /// values already in the row are kept. For example, a new row with only CacheMachineUid set
        /// gets a fresh Guid key, Action 0 and the current UTC time. All three writes happen inside
        /// one write lock on the table name.
        /// </summary>
        public RelCacheMachineAppointmentBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
            {
				if (IsCreated)
				{
					this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
					{
					
						if (Row["CacheMachineAppointmentUid"] == System.DBNull.Value) { Row["CacheMachineAppointmentUid"] = Guid.NewGuid(); }
						
						if (Row["Action"] == System.DBNull.Value) { Row["Action"] = (short)0; }
						
						// Stored in UTC; the LastModifiedDate getter converts it to local time on
						// read.
						if (Row["LastModifiedDate"] == System.DBNull.Value) { Row["LastModifiedDate"] = DateTime.UtcNow; }
						
					});
					
				}
				
                
				// Registered for both new and loaded rows, using the relation info from the entity
				// map.
				AddRelation("Appointment", base.EntityMap.GetRelationInfo("Appointment"));
				AddRelation("CacheMachine", base.EntityMap.GetRelationInfo("CacheMachine"));
            }

        
		public virtual System.Guid CacheMachineAppointmentUid
		{
			get { return GetRowValue<System.Guid>("CacheMachineAppointmentUid", false); }
			set { SetRowValue<System.Guid>("CacheMachineAppointmentUid", value, true); }
		}
		
		public virtual System.Guid CacheMachineUid
		{
			get { return GetRowValue<System.Guid>("CacheMachineUid", false); }
			set { SetRowValue<System.Guid>("CacheMachineUid", value, true); }
		}
		
		public virtual System.Guid AppointmentUid
		{
			get { return GetRowValue<System.Guid>("AppointmentUid", false); }
			set { SetRowValue<System.Guid>("AppointmentUid", value, true); }
		}
		
		public virtual System.Int16 Action
		{
			get { return GetRowValue<System.Int16>("Action", true); }
			set { SetRowValue<System.Int16>("Action", value, true); }
		}
		
		/// <summary>
		/// Plain Int16 view of a nullable column; CurrentActionNull is the accessor that maps
		/// DBNull to null.
		/// </summary>
		public virtual System.Int16 CurrentAction
		{
			get { return GetRowValue<System.Int16>("CurrentAction", false); }
			set { SetRowValue<System.Int16>("CurrentAction", value, false); }
		}
		
		/// <summary>
		/// The getter checks the raw row value for DBNull under the read lock and reads
		/// CurrentAction only when a value is present, so a null column yields null. The setter
		/// writes DBNull directly for null and sends any other value through the CurrentAction
		/// setter.
		/// </summary>
		public virtual System.Int16? CurrentActionNull
		{
			get
			{
				object objValue = null;
				return this.Context.EntityObjectLock.PerformUsingReadLock<System.Int16?>(emap.TableName, () =>
				{
					objValue = Row["CurrentAction"];
					if (objValue == System.DBNull.Value)
					{
						return null;
					}
					else
					{
						return CurrentAction;
					}
				});
			}
			set
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (value == null)
					{
						Row["CurrentAction"] = System.DBNull.Value;
					}
					else
					{
						CurrentAction = value.Value;
					}
				});
			}
		}
		
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
		
		/// <summary>
		/// Values are stored in UTC and returned in local time. For example, a Local-kind 09:00 in
		/// a UTC+2 zone is stored as 07:00 and read back as 09:00. DateTime.MinValue passes through
		/// unchanged in both directions, so that value is never shifted by the offset.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get { System.DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true); return (dt == DateTime.MinValue) ? dt : dt.ToLocalTime(); }
			set { System.DateTime dt = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", (dt == DateTime.MinValue) ? dt : dt.ToUniversalTime(), true); }
		}


										
		/// <summary>
		/// Reads the foreign key under the read lock, then loads the related Appointment through
		/// GetRelatedObject after the lock is released; DBNull gives null. The setter passes
		/// AppointmentUid as both column arguments to SetRelatedObject.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.Appointment Appointment
        {
            get
            {
				object rv = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["AppointmentUid"]; 
				});
	            if (rv != System.DBNull.Value)
	            {
	                return (cyviRix.Prm.BusinessObject.Appointment)GetRelatedObject("Appointment", rv);
	            }
	            else 
	            { 
	                return null;
	            }
            }
            set 
            {
				SetRelatedObject(value, "AppointmentUid", "AppointmentUid");
            }
        }
		
		/// <summary>
		/// Reads the same key as Appointment, but loads through GetObjectFromTable with
		/// LoadRules.Preferred, and the whole lookup runs inside the read lock.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.Appointment AppointmentPreferred
        {
            get
            {
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
	            	object rv = Row["AppointmentUid"]; 
		            if (rv != System.DBNull.Value)
		            {
		                return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.Appointment>(rv, ObjectContext.LoadRules.Preferred);
					}
					else 
					{ 
						return null;
					}
				});
            }
            set 
            {
				SetRelatedObject(value, "AppointmentUid", "AppointmentUid");
            }
        }
		
		
														
						
		/// <summary>
		/// Follows the Appointment pattern, keyed by CacheMachineUid and cast to ListCacheMachine.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListCacheMachine CacheMachine
        {
            get
            {
				object rv = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["CacheMachineUid"]; 
				});
	            if (rv != System.DBNull.Value)
	            {
	                return (cyviRix.Prm.BusinessObject.ListCacheMachine)GetRelatedObject("ListCacheMachine", rv);
	            }
	            else 
	            { 
	                return null;
	            }
            }
            set 
            {
				SetRelatedObject(value, "CacheMachineUid", "CacheMachineUid");
            }
        }
		
		/// <summary>
		/// Follows the AppointmentPreferred pattern, keyed by CacheMachineUid.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListCacheMachine CacheMachinePreferred
        {
            get
            {
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
	            	object rv = Row["CacheMachineUid"]; 
		            if (rv != System.DBNull.Value)
		            {
		                return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListCacheMachine>(rv, ObjectContext.LoadRules.Preferred);
					}
					else 
					{ 
						return null;
					}
				});
            }
            set 
            {
				SetRelatedObject(value, "CacheMachineUid", "CacheMachineUid");
            }
        }
		
		
								
		/// <summary>
		/// Reports whether the raw column holds DBNull, read under the lock; unknown names,
		/// including the two relation names, return false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
        {
	      	return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
	      	{
			
		        switch (propName)
		        {
				
					case "CacheMachineAppointmentUid":
						return (Row["CacheMachineAppointmentUid"] == System.DBNull.Value);
					
					case "CacheMachineUid":
						return (Row["CacheMachineUid"] == System.DBNull.Value);
					
					case "AppointmentUid":
						return (Row["AppointmentUid"] == System.DBNull.Value);
					
					case "Action":
						return (Row["Action"] == System.DBNull.Value);
					
					case "CurrentAction":
						return (Row["CurrentAction"] == System.DBNull.Value);
					
					case "LastModifiedByUid":
						return (Row["LastModifiedByUid"] == System.DBNull.Value);
					
					case "LastModifiedDate":
						return (Row["LastModifiedDate"] == System.DBNull.Value);
					

		            default:
						{
							return false;
						}
				}
			});
		}
		
        /// <summary>
        /// True only when the key, both foreign keys and Action are all non-null; CurrentAction,
        /// LastModifiedByUid and LastModifiedDate may still be DBNull.
        /// </summary>
        public override bool IsComplete
        {
            get
			{ 
				return Row["CacheMachineAppointmentUid"] != System.DBNull.Value && Row["CacheMachineUid"] != System.DBNull.Value && Row["AppointmentUid"] != System.DBNull.Value && Row["Action"] != System.DBNull.Value;
			}
        }
				
        
        
        
        /// <summary>
        /// Action, CurrentAction and LastModifiedDate return null for DBNull before calling the
        /// typed getter, while the Guid columns go straight to their getters. The relation names
        /// return the navigation objects.
        /// </summary>
        public override object GetProperty(string propName)
		{
		    switch (propName)
		    {
					
				case "CacheMachineAppointmentUid":
					return CacheMachineAppointmentUid; 
				
				case "CacheMachineUid":
					return CacheMachineUid; 
				
				case "AppointmentUid":
					return AppointmentUid; 
				
				case "Action":
					if (Row["Action"] == System.DBNull.Value) { return null; }
					return Action; 
				
				case "CurrentAction":
					if (Row["CurrentAction"] == System.DBNull.Value) { return null; }
					return CurrentAction; 
				
				case "LastModifiedByUid":
					return LastModifiedByUid; 
				
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == System.DBNull.Value) { return null; }
					return LastModifiedDate; 
				
				case "Appointment":
					return Appointment; 
				
				case "CacheMachine":
					return CacheMachine; 
				
				default:
					return base.GetProperty(propName);
		    }
		}

		/// <summary>
		/// Guid columns turn null into Guid.Empty, so SetProperty("AppointmentUid", null) stores an
		/// empty Guid rather than DBNull. Action, CurrentAction and LastModifiedDate instead write
		/// DBNull under the write lock when given null. Other values go through Convert.ChangeType,
		/// which throws for input it cannot convert, such as "abc" for Int16.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
		    switch (propName)
		    {

					
				case "CacheMachineAppointmentUid":
					CacheMachineAppointmentUid = (System.Guid)Convert.ChangeType(((value==null) ? System.Guid.Empty : value), typeof(System.Guid));
					break;
				
				case "CacheMachineUid":
					CacheMachineUid = (System.Guid)Convert.ChangeType(((value==null) ? System.Guid.Empty : value), typeof(System.Guid));
					break;
				
				case "AppointmentUid":
					AppointmentUid = (System.Guid)Convert.ChangeType(((value==null) ? System.Guid.Empty : value), typeof(System.Guid));
					break;
				
				case "Action":
					if (value == null)
					{
				
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
					
							return   Row["Action"] = System.DBNull.Value;
						});
					}
					else
					{
						// Convert.ChangeType accepts other numeric types, so an int 5 becomes
						// (short)5, while a value outside the Int16 range throws
						// OverflowException.
						Action = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					}
					break;
				
				case "CurrentAction":
					if (value == null)
					{
				
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
					
							return   Row["CurrentAction"] = System.DBNull.Value;
						});
					}
					else
					{
						CurrentAction = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					}
					break;
				
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid)Convert.ChangeType(((value==null) ? System.Guid.Empty : value), typeof(System.Guid));
					break;
				
				case "LastModifiedDate":
					if (value == null)
					{
				
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
					
							return   Row["LastModifiedDate"] = System.DBNull.Value;
						});
					}
					else
					{
						// Uses the LastModifiedDate setter, so the value is converted to UTC
						// before it is stored.
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					}
					break;

				// Names not handled here go to the base implementation.
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}
}
