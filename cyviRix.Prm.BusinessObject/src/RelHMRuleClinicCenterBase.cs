using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
	
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// BusinessObject for table "RelHMRuleClinicCenter".<br/>
	///
	/// </summary>
	[ExcludeFromCodeCoverage()]
		public class RelHMRuleClinicCenterBase :
	EntityObject<RelHMRuleClinicCenter>
	{
		private readonly 	RelHMRuleClinicCenterMsgRecipientRelation _RelHMRuleClinicCenterMsgRecipientHMRuleClinicCenter;
		private readonly 	RelHMRuleClinicCenterProviderOptOutRelation _RelHMRuleClinicCenterProviderOptOutHMRuleClinicCenter;
	


		public RelHMRuleClinicCenterBase(System.Data.DataRow aRow, ObjectContext aContext) : 
			base(aRow, aContext)
		{
			// Defaults are written only for newly created rows, never for rows loaded from the
			// database.
			if (IsCreated)
			{
				// The write lock is taken by table name, so all objects of this table share one
				// lock while defaults are filled in.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// Only empty values are replaced, so a key or date set before this point is
					// kept.
					if (Row[@"HMRuleClinicCenterUid"] == DBNull.Value)
						Row["HMRuleClinicCenterUid"] = System.Guid.NewGuid();
					if (Row[@"LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = System.DateTime.UtcNow;
				});
			}
			
			// Both child relations cascade updates and deletes, so removing this record also
			// removes its message recipients and provider opt-outs.
			_RelHMRuleClinicCenterMsgRecipientHMRuleClinicCenter = new RelHMRuleClinicCenterMsgRecipientRelation(this, "RelHMRuleClinicCenterMsgRecipientHMRuleClinicCenter", Rule.Cascade, Rule.Cascade);
			AddRelation("RelHMRuleClinicCenterMsgRecipientHMRuleClinicCenter", EntityMap.GetRelationInfo("RelHMRuleClinicCenterMsgRecipientHMRuleClinicCenter"), _RelHMRuleClinicCenterMsgRecipientHMRuleClinicCenter);
			
			_RelHMRuleClinicCenterProviderOptOutHMRuleClinicCenter = new RelHMRuleClinicCenterProviderOptOutRelation(this, "RelHMRuleClinicCenterProviderOptOutHMRuleClinicCenter", Rule.Cascade, Rule.Cascade);
			AddRelation("RelHMRuleClinicCenterProviderOptOutHMRuleClinicCenter", EntityMap.GetRelationInfo("RelHMRuleClinicCenterProviderOptOutHMRuleClinicCenter"), _RelHMRuleClinicCenterProviderOptOutHMRuleClinicCenter);
			
			// Parent relations are added without a relation object; each name must exist in the
			// entity map.
			AddRelation("ClinicCenter", EntityMap.GetRelationInfo("ClinicCenter"));
			AddRelation("HMRule", EntityMap.GetRelationInfo("HMRule"));
		}
		
		#region Properties
		
		/// <summary>Accessor for property HMRuleClinicCenterUid.</summary>
		/// <value>system.Guid value for property HMRuleClinicCenterUid.</value>
		/// <remarks>
		/// 	<para>Maps to column "RelHMRuleClinicCenter.HMRuleClinicCenterUid.HMRuleClinicCenterUid".</para>
		/// 	<para>The primary key for this table is an automatically generated new Guid</para>
		/// 
		/// </remarks>
				public virtual System.Guid HMRuleClinicCenterUid
		{
			get
			{
				return GetRowValue<System.Guid>("HMRuleClinicCenterUid");
			}
			set
			{
				SetRowValue<System.Guid>("HMRuleClinicCenterUid", value);
			}
		}
		/// <summary>Accessor for property HMRuleUid.</summary>
		/// <value>system.Guid value for property HMRuleUid.</value>
		/// <remarks>
		/// 	<para>Maps to column "RelHMRuleClinicCenter.HMRuleUid.HMRuleUid".</para>
		/// </remarks>
				public virtual System.Guid HMRuleUid
		{
			get
			{
				return GetRowValue<System.Guid>("HMRuleUid");
			}
			set
			{
				SetRowValue<System.Guid>("HMRuleUid", value);
			}
		}
		/// <summary>Accessor for property ClinicCenterUid.</summary>
		/// <value>system.Guid value for property ClinicCenterUid.</value>
		/// <remarks>
		/// 	<para>Maps to column "RelHMRuleClinicCenter.ClinicCenterUid.ClinicCenterUid".</para>
		/// </remarks>
				public virtual System.Guid ClinicCenterUid
		{
			get
			{
				return GetRowValue<System.Guid>("ClinicCenterUid");
			}
			set
			{
				SetRowValue<System.Guid>("ClinicCenterUid", value);
			}
		}
		/// <summary>Accessor for property LastModifiedByUid.</summary>
		/// <value>system.Guid value for property LastModifiedByUid.</value>
		/// <remarks>
		/// 	<para>Maps to column "RelHMRuleClinicCenter.LastModifiedByUid.LastModifiedByUid".</para>
		/// </remarks>
				public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid");
			}
			set
			{
				// The extra false argument is passed only for LastModifiedByUid, unlike the other
				// setters.
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}
		/// <summary>Accessor for property LastModifiedDate.</summary>
		/// <value>DateTime value for property LastModifiedDate.</value>
		/// <remarks>
		/// 	<para>Maps to column "RelHMRuleClinicCenter.LastModifiedDate.LastModifiedDate".</para>
		/// </remarks>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// MinValue is returned unchanged, since converting it to local time could shift it
				// below the DateTime range.
				if(dt == DateTime.MinValue) return dt;
				return dt.ToLocalTime();
			}
			set
			{
				DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// Values are stored in UTC; MinValue stays as is so it still means "unset".
				SetRowValue<System.DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime());
			}
		}
		
		#endregion
		
		#region Relationship Methods
		
		
		/// <summary>Accessor for relation parent object ClinicCenter.</summary>
		/// <value>A ListClinicCenter object representing the current ClinicCenter.</value>
				public virtual ListClinicCenter ClinicCenter
		{
			get
			{
				// Only the key read is done under the read lock; the related object is resolved
				// outside it.
				object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ClinicCenterUid"]);
				// A null key gives a null parent instead of a lookup.
				if(value != DBNull.Value)
					return (ListClinicCenter)GetRelatedObject("ListClinicCenter", value);
				else
					return null;
			}
			set
			{
				SetRelatedObject(value, "ClinicCenterUid", "ClinicCenterUid");
			}
		}
		
		/// <summary>Accessor for related object ClinicCenterPreferred.</summary>
		/// <value>ListClinicCenter object which is equivalent to the ClinicCenter property except that it uses pessimistic locking to refresh its value immediately, instead of relying on value updates.</value>
		/// <remarks>
		/// <para>Users of this method risk lock-conflicts, which will likely generate an exception. It is highly recommended to use the optimistic locking class- property "ClinicCenter" to return relation values.</para>
		///	<para>Does not maintain extended properties as a result of the nature of pessimistic locking.</para>
		///	<para>Does not load from database, meaning it will not request new data, instead relying on the database's current value for this object.</para>
		/// </remarks>
				 public virtual ListClinicCenter ClinicCenterPreferred
		{
			get
			{
				// The whole lookup runs inside the read lock, unlike ClinicCenter, which locks
				// only the key read.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object value = Row["ClinicCenterUid"];
					if(value != DBNull.Value)
						return Context.GetObjectFromTable<ListClinicCenter>(value, ObjectContext.LoadRules.Preferred);
					else
						return null;
				});
			}
			set
			{
				SetRelatedObject(value, "ClinicCenterUid", "ClinicCenterUid");
			}
		}	
		/// <summary>Accessor for relation parent object HMRule.</summary>
		/// <value>A ListHMRule object representing the current HMRule.</value>
				public virtual ListHMRule HMRule
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["HMRuleUid"]);
				if(value != DBNull.Value)
					return (ListHMRule)GetRelatedObject("ListHMRule", value);
				else
					return null;
			}
			set
			{
				SetRelatedObject(value, "HMRuleUid", "HMRuleUid");
			}
		}
		
		/// <summary>Accessor for related object HMRulePreferred.</summary>
		/// <value>ListHMRule object which is equivalent to the HMRule property except that it uses pessimistic locking to refresh its value immediately, instead of relying on value updates.</value>
		/// <remarks>
		/// <para>Users of this method risk lock-conflicts, which will likely generate an exception. It is highly recommended to use the optimistic locking class- property "HMRule" to return relation values.</para>
		///	<para>Does not maintain extended properties as a result of the nature of pessimistic locking.</para>
		///	<para>Does not load from database, meaning it will not request new data, instead relying on the database's current value for this object.</para>
		/// </remarks>
				 public virtual ListHMRule HMRulePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object value = Row["HMRuleUid"];
					if(value != DBNull.Value)
						return Context.GetObjectFromTable<ListHMRule>(value, ObjectContext.LoadRules.Preferred);
					else
						return null;
				});
			}
			set
			{
				SetRelatedObject(value, "HMRuleUid", "HMRuleUid");
			}
		}	
		/// <summary>Accessor for relation child object RelHMRuleClinicCenterMsgRecipientHMRuleClinicCenter.</summary>
		/// <value>A RelHMRuleClinicCenterMsgRecipientRelation object which represents the child relation object named RelHMRuleClinicCenterMsgRecipientHMRuleClinicCenter.</value>
				public RelHMRuleClinicCenterMsgRecipientRelation RelHMRuleClinicCenterMsgRecipientHMRuleClinicCenter
		{
			get
			{
				return _RelHMRuleClinicCenterMsgRecipientHMRuleClinicCenter;
			}
		}
		
		/// <summary>Accessor for relation child object RelHMRuleClinicCenterProviderOptOutHMRuleClinicCenter.</summary>
		/// <value>A RelHMRuleClinicCenterProviderOptOutRelation object which represents the child relation object named RelHMRuleClinicCenterProviderOptOutHMRuleClinicCenter.</value>
				public RelHMRuleClinicCenterProviderOptOutRelation RelHMRuleClinicCenterProviderOptOutHMRuleClinicCenter
		{
			get
			{
				return _RelHMRuleClinicCenterProviderOptOutHMRuleClinicCenter;
			}
		}
		#endregion
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch(propName)
				{
					case "HMRuleClinicCenterUid":
					return Row[@"HMRuleClinicCenterUid"] == DBNull.Value;
					case "HMRuleUid":
					return Row[@"HMRuleUid"] == DBNull.Value;
					case "ClinicCenterUid":
					return Row[@"ClinicCenterUid"] == DBNull.Value;
					case "LastModifiedByUid":
					return Row[@"LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate":
					return Row[@"LastModifiedDate"] == DBNull.Value;
					default:
					return false;
				}
			});
		}
		
		/// <summary>
		/// LastModifiedByUid and LastModifiedDate are not needed for an object to count as
		/// complete.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// Reads Row without the entity lock, unlike IsDBNullValue.
				return Row[@"HMRuleClinicCenterUid"] != DBNull.Value 
					&& Row[@"HMRuleUid"] != DBNull.Value 
					&& Row[@"ClinicCenterUid"] != DBNull.Value;
			}
			
		}
		/// <summary>Implementation of abstract method, from class Neo.Framework.EntityObject.</summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "HMRuleClinicCenterUid":
				return this.HMRuleClinicCenterUid;
				case "HMRuleUid":
				return this.HMRuleUid;
				case "ClinicCenterUid":
				return this.ClinicCenterUid;
				case "LastModifiedByUid":
				return this.LastModifiedByUid;
				case "LastModifiedDate":
				{
					// A DBNull date is returned as null rather than MinValue, so callers can tell
					// "unset" from a real date.
					if(Row[@"LastModifiedDate"] == DBNull.Value)
						return null;
					return this.LastModifiedDate;
				}
				case "ClinicCenter":
				return this.ClinicCenter;
				case "HMRule":
				return this.HMRule;
				default:
				return base.GetProperty(propName);
			}
		}
		
		/// <summary>Implementation of abstract method, from class Neo.Framework.EntityObject.</summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "HMRuleClinicCenterUid":
				// Null becomes Guid.Empty, so setting a key to null stores an all-empty Guid, not
				// DBNull.
				HMRuleClinicCenterUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
				case "HMRuleUid":
				HMRuleUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
				case "ClinicCenterUid":
				ClinicCenterUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
				case "LastModifiedByUid":
				LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
				case "LastModifiedDate":
				{
					// Null clears the column to DBNull directly under the write lock, bypassing
					// the property setter.
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {
							return Row["LastModifiedDate"] = DBNull.Value;
						});
						break;
					}
					LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				}
				break;
				default:
				base.SetProperty(propName, value);
				break;
			}
		}

	
	}		
}
