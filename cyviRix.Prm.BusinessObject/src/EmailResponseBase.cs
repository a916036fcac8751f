/*
 * Typed wrapper over one DataRow of the EmailResponse entity, linked to EmailTracking through
 * EmailTrackingUid. Scalar properties map to row columns. Date columns are kept in UTC in the row
 * and exposed in local time. The EmailTracking properties resolve the foreign key to a related
 * object. Direct row reads and writes here run under the context's EntityObjectLock, keyed by the
 * map's table name. GetProperty and SetProperty give name-based access that turns DBNull into null
 * and back.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class EmailResponseBase : Neo.Framework.EntityObject<EmailResponse>
	{	
		public EmailResponseBase(DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext)
		{	
			// Only newly created objects get default timestamps; loaded rows keep their values.
			// Both defaults are UTC, which matches how the date setters store values.
			if (IsCreated)
			{	
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					if(Row["CreatedDateTime"] == DBNull.Value)
					{
						Row["CreatedDateTime"] = DateTime.UtcNow;
					}
					if(Row["LastModifiedDate"] == DBNull.Value)
					{
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}
				});
			}
			
			// Registers the EmailTracking relation under the name that the EmailTracking getter
			// later passes to GetRelatedObject.
			AddRelation("EmailTracking", emap.GetRelationInfo("EmailTracking"));
		}

		public virtual System.Guid EmailResponseUid
		{
			get 
					{
						return GetRowValue<System.Guid>("EmailResponseUid", false);
					}
					set
					{
						SetRowValue<System.Guid>("EmailResponseUid", value);
					}
		}

		public virtual System.Guid EmailTrackingUid
		{
			get 
					{
						return GetRowValue<System.Guid>("EmailTrackingUid", false);
					}
					set
					{
						SetRowValue<System.Guid>("EmailTrackingUid", value);
					}
		}

		public virtual System.String ResponseContent
		{
			get 
					{
						return GetRowValue<string>("ResponseContent",true);
					}
					set
					{
						SetRowValue<System.String>("ResponseContent", value);
					}
		}

		public virtual System.DateTime CreatedDateTime
		{
			get 
					{
						
					    // The row holds UTC and the getter returns local time. DateTime.MinValue
					    // passes through unconverted in both directions, so an unset value is
					    // never shifted. Example: in a UTC+2 zone, setting 10:00 local stores
					    // 08:00, and reading it back returns 10:00.
					    DateTime dt = GetRowValue<System.DateTime>("CreatedDateTime",true);						
						return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
					}
					set
					{
						var dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
						SetRowValue<System.DateTime>("CreatedDateTime",  (dt == DateTime.MinValue ? dt : dt.ToUniversalTime()));
					}
		}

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

		public virtual System.DateTime LastModifiedDate
		{
			get 
					{
						
					    // Same UTC-to-local handling as CreatedDateTime.
					    DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate",true);						
						return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
					}
					set
					{
						var dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
						SetRowValue<System.DateTime>("LastModifiedDate",  (dt == DateTime.MinValue ? dt : dt.ToUniversalTime()));
					}
		}


		public virtual cyviRix.Prm.BusinessObject.EmailTracking EmailTracking
		{
			get{
				// Reads the foreign key under the read lock, then resolves the object after the
				// lock is released. DBNull gives null.
				var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=> Row["EmailTrackingUid"]);
                
				if (value != DBNull.Value)
                	return (cyviRix.Prm.BusinessObject.EmailTracking)GetRelatedObject("EmailTracking",value);
				else
					return null;
					}
			// Both EmailTracking setters hand the object to SetRelatedObject, with
			// EmailTrackingUid as the key column on both sides.
			set
			{SetRelatedObject(value, "EmailTrackingUid", "EmailTrackingUid");}
		}

		public virtual cyviRix.Prm.BusinessObject.EmailTracking EmailTrackingPreferred
		{				
			get
			{
				// Unlike EmailTracking, the lookup runs inside the read lock and goes through the
				// context with LoadRules.Preferred.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{	
					var value = Row["EmailTrackingUid"];
                    
					if (value != DBNull.Value)
						return Context.GetObjectFromTable<EmailTracking>(value, ObjectContext.LoadRules.Preferred);
					else
						return null;
				});
			}
			set
			{SetRelatedObject(value, "EmailTrackingUid", "EmailTrackingUid");}
		}


		public override bool IsDBNullValue(string propName)
		{
			// Checks the raw row under the read lock. Unknown names return false rather than
			// throwing.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "EmailResponseUid": return Row["EmailResponseUid"] == DBNull.Value;
					case "EmailTrackingUid": return Row["EmailTrackingUid"] == DBNull.Value;
					case "ResponseContent": return Row["ResponseContent"] == DBNull.Value;
					case "CreatedDateTime": return Row["CreatedDateTime"] == DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
					default: return false;
				}
			});
		}

		public override bool IsComplete
		{
			get
			{
				// Complete once the key, the foreign key, the content and the creation date are
				// all non-null. LastModifiedByUid and LastModifiedDate are not needed.
				return
					Row["EmailResponseUid"] != DBNull.Value &&
					Row["EmailTrackingUid"] != DBNull.Value &&
					Row["ResponseContent"] != DBNull.Value &&
					Row["CreatedDateTime"] != DBNull.Value;
			}
		}

		public override object GetProperty(string propName)
		{
			// Nullable columns return null for DBNull instead of a default value. Guid columns
			// return their property directly. Names not listed, EmailTracking aside, go to the
			// base.
			switch (propName)
			{
		
				case "EmailResponseUid": return this.EmailResponseUid;
			
				case "EmailTrackingUid": return this.EmailTrackingUid;
			
				case "ResponseContent": return Row["ResponseContent"] == DBNull.Value ? null:  this.ResponseContent;
			
				case "CreatedDateTime": return Row["CreatedDateTime"] == DBNull.Value ? null:  (object)this.CreatedDateTime;
			
				case "LastModifiedByUid": return this.LastModifiedByUid;
			
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null:  (object)this.LastModifiedDate;
			

				case "EmailTracking": return this.EmailTracking;
			

				default: return base.GetProperty(propName);
			}
		}
		
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				// null becomes Guid.Empty, not DBNull. A non-null value must already be a Guid,
				// because Convert.ChangeType does not parse strings into Guid.
				case "EmailResponseUid": this.EmailResponseUid = value == null ? System.Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid)); break;
				case "EmailTrackingUid": this.EmailTrackingUid = value == null ? System.Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid)); break;
				case "ResponseContent": 
					// null writes DBNull under the write lock and returns early, skipping the
					// typed setter and its conversion.
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ResponseContent"] = DBNull.Value);
						return;
					}
					this.ResponseContent = (System.String)Convert.ChangeType(value, typeof(System.String)); 
					break;
				case "CreatedDateTime": 
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CreatedDateTime"] = DBNull.Value);
						return;
					}
					// Goes through the property setter, so the value is converted to UTC before it
					// is stored.
					this.CreatedDateTime = (DateTime)Convert.ChangeType(value, typeof(DateTime)); 
					break;
				case "LastModifiedByUid": this.LastModifiedByUid = value == null ? System.Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid)); break;
				case "LastModifiedDate": 
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
						return;
					}
					this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); 
					break;
				// Names not listed above, including EmailTracking, go to the base.
				default: base.SetProperty(propName, value); break;
			}
		}
	}
}
