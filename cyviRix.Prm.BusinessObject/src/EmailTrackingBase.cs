/*
 * Wraps one row of the EmailTracking table as a typed entity. Each column is a property, and the
 * Neo framework can also reach each one by name through GetProperty, SetProperty and
 * IsDBNullValue. Typed getters and setters go through GetRowValue and SetRowValue, but the by-name
 * methods handle null themselves. A null string or date becomes DBNull under the context's write
 * lock for the table, and a null Guid becomes Guid.Empty. LastModifiedDate is stored in UTC and
 * read back in local time. The constructor stamps a missing LastModifiedDate on created rows and
 * registers two child relations, whose names must match those in EmailTrackingMap.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using Neo.Core.Util;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class EmailTrackingBase : EntityObject<EmailTracking>
    {
		#region Constructors
		/// <summary>
		/// Runs once for each wrapped row. The date default is written first, and then the two
		/// relations are built. Each relation name must equal a key that
		/// EmailTrackingMap.GetRelationInfos adds, because EntityMap.GetRelationInfo is looked up
		/// by that name.
		/// </summary>
		public EmailTrackingBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) 
		{
			
			// Only rows flagged as created get a default, so a row loaded from storage keeps its
			// DBNull date. The stamp is written in UTC to match what the LastModifiedDate setter
			// stores, so the getter later shows it in local time.
			if(this.IsCreated) 
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// A value already in the row is kept, so only an empty date is stamped, and
					// the write lock on the table name guards the change.
					if(Row["LastModifiedDate"] == DBNull.Value)
					Row["LastModifiedDate"] = DateTime.UtcNow;
				});

			} 

			// The Cascade delete rule mirrors the EmailResponse relation in EmailTrackingMap. The
			// EmailStatus relation below uses Rule.None for both rules, also as in the map.
			_EmailResponseEmailTracking = new EmailResponseRelation(this, "EmailResponseEmailTracking", Rule.None, Rule.Cascade); 
			this.AddRelation<EmailResponse>("EmailResponseEmailTracking", EntityMap.GetRelationInfo("EmailResponseEmailTracking"), _EmailResponseEmailTracking);
			_EmailStatusEmailTracking = new EmailStatusRelation(this, "EmailStatusEmailTracking", Rule.None, Rule.None); 
			this.AddRelation<EmailStatus>("EmailStatusEmailTracking", EntityMap.GetRelationInfo("EmailStatusEmailTracking"), _EmailStatusEmailTracking);
						
		}
		#endregion // Constructors
				
		#region Properties
		
#region EmailTrackingUid
		/// <summary>
		/// Primary key column. SetProperty turns a null value into Guid.Empty before this setter
		/// runs.
		/// </summary>
		public virtual System.Guid EmailTrackingUid
		{ 
			get 
			{

				return GetRowValue< System.Guid>("EmailTrackingUid", false);
			}
			set 
			{ 
				SetRowValue<System.Guid>("EmailTrackingUid", value,true);
			}
		}
#endregion // EmailTrackingUid
		
#region ListenerAqn
		public virtual string ListenerAqn
		{ 
			get 
			{

				return GetRowValue<string>("ListenerAqn", true);
			}
			set 
			{ 
				SetRowValue<string>("ListenerAqn", value,true);
			}
		}
#endregion // ListenerAqn
		
#region ListenerArgs
		public virtual string ListenerArgs
		{ 
			get 
			{

				return GetRowValue<string>("ListenerArgs", true);
			}
			set 
			{ 
				SetRowValue<string>("ListenerArgs", value,true);
			}
		}
#endregion // ListenerArgs
		
#region SubjectExtract
		public virtual string SubjectExtract
		{ 
			get 
			{

				return GetRowValue<string>("SubjectExtract", false);
			}
			set 
			{ 
				SetRowValue<string>("SubjectExtract", value,false);
			}
		}
#endregion // SubjectExtract
		
#region BodyExtract
		public virtual string BodyExtract
		{ 
			get 
			{

				return GetRowValue<string>("BodyExtract", false);
			}
			set 
			{ 
				SetRowValue<string>("BodyExtract", value,false);
			}
		}
#endregion // BodyExtract
		
#region RequestContent
		public virtual string RequestContent
		{ 
			get 
			{

				return GetRowValue<string>("RequestContent", true);
			}
			set 
			{ 
				SetRowValue<string>("RequestContent", value,true);
			}
		}
#endregion // RequestContent
		
#region EmailName
		public virtual string EmailName
		{ 
			get 
			{

				return GetRowValue<string>("EmailName", false);
			}
			set 
			{ 
				SetRowValue<string>("EmailName", value,false);
			}
		}
#endregion // EmailName
		
#region EmailAddress
		public virtual string EmailAddress
		{ 
			get 
			{

				return GetRowValue<string>("EmailAddress", true);
			}
			set 
			{ 
				SetRowValue<string>("EmailAddress", value,true);
			}
		}
#endregion // EmailAddress
		
#region LastModifiedByUid
		public virtual System.Guid LastModifiedByUid
		{ 
			get 
			{

				return GetRowValue< System.Guid>("LastModifiedByUid", false);
			}
			set 
			{ 
				SetRowValue<System.Guid>("LastModifiedByUid", value,false);
			}
		}
#endregion // LastModifiedByUid
		
#region LastModifiedDate
		/// <summary>
		/// The row holds UTC and this getter converts it to local time. For example, a stored 12:00
		/// reads as 14:00 on a machine at UTC+2. DateTime.MinValue is returned untouched, so it
		/// stays MinValue rather than being shifted by the offset.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{ 
			get 
			{
				System.DateTime result = GetRowValue<System.DateTime>("LastModifiedDate", true);
				if (result == System.DateTime.MinValue) {
					return result;
				}
				return result.ToLocalTime();
			}
			set 
			{ 
				// The value is already a DateTime, so ChangeType returns it unchanged.
				// ToUniversalTime treats Local and Unspecified values as local time and leaves Utc
				// values alone, so a value read from the getter and written back is stored
				// unchanged. MinValue is stored as given.
				System.DateTime v = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				
				SetRowValue<System.DateTime>("LastModifiedDate", (v == System.DateTime.MinValue) ? v : v.ToUniversalTime(), true);
			}
		}
#endregion // LastModifiedDate
		#endregion // Properties
		
		#region Children Accessors		
		/// <summary>
		/// Assigned once in the constructor and readonly, so the accessor returns the same relation
		/// object for the entity's whole life.
		/// </summary>
		private readonly EmailResponseRelation _EmailResponseEmailTracking;
		public EmailResponseRelation EmailResponseEmailTracking
		{
	     	get	{	return _EmailResponseEmailTracking;}
	    }
		private readonly EmailStatusRelation _EmailStatusEmailTracking;
		public EmailStatusRelation EmailStatusEmailTracking
		{
	     	get	{	return _EmailStatusEmailTracking;}
	    }
		#endregion // Children Accessors
		
		#region PropertyGet/Set methods required by the Neo.Framework.EntityObject and Neo.Core.IEntityObject
		/// <summary>
		/// Checks the column under the table's read lock. Names not listed, relation names
		/// included, return false instead of throwing, so a misspelt name reads as not null.
		/// </summary>
		public override bool IsDBNullValue(string propName) 
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				
				switch(propName) 
				{
					
				case "EmailTrackingUid": 
				    return Row["EmailTrackingUid"] == DBNull.Value;	
					
						
				case "ListenerAqn": 
				    return Row["ListenerAqn"] == DBNull.Value;	
					
						
				case "ListenerArgs": 
				    return Row["ListenerArgs"] == DBNull.Value;	
					
						
				case "SubjectExtract": 
				    return Row["SubjectExtract"] == DBNull.Value;	
					
						
				case "BodyExtract": 
				    return Row["BodyExtract"] == DBNull.Value;	
					
						
				case "RequestContent": 
				    return Row["RequestContent"] == DBNull.Value;	
					
						
				case "EmailName": 
				    return Row["EmailName"] == DBNull.Value;	
					
						
				case "EmailAddress": 
				    return Row["EmailAddress"] == DBNull.Value;	
					
						
				case "LastModifiedByUid": 
				    return Row["LastModifiedByUid"] == DBNull.Value;	
					
						
				case "LastModifiedDate": 
				    return Row["LastModifiedDate"] == DBNull.Value;	
				
					
				default:
					return false;
				}
				
			});
		}
		
		/// <summary>
		/// True only when the key, ListenerAqn, ListenerArgs, RequestContent and EmailAddress all
		/// hold a value. SubjectExtract, BodyExtract, EmailName and LastModifiedByUid may stay
		/// DBNull. LastModifiedDate is not checked here, although EmailTrackingMap.IsRequired lists
		/// it; for created rows the constructor fills it.
		/// </summary>
		public override bool IsComplete
		{
			get 
			{
								
				return	!(Row["EmailTrackingUid"] == DBNull.Value) && 
				!(Row["ListenerAqn"] == DBNull.Value) && 
				!(Row["ListenerArgs"] == DBNull.Value) && 
				!(Row["RequestContent"] == DBNull.Value) && 
				!(Row["EmailAddress"] == DBNull.Value);
			}
		}

		
			
		/// <summary>
		/// Nullable string and date columns return null for DBNull instead of calling the typed
		/// getter, while the two Guid columns call their getter directly. The date is boxed to
		/// object so the conditional can mix null with a DateTime, and it comes back in local time.
		/// Unknown names go to base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName) 
		{
			switch(propName) 
			{
				
				case "EmailTrackingUid" :
					return EmailTrackingUid;
					
							
				case "ListenerAqn" :
					return Row["ListenerAqn"] == DBNull.Value ? null : ListenerAqn;
					
							
				case "ListenerArgs" :
					return Row["ListenerArgs"] == DBNull.Value ? null : ListenerArgs;
					
							
				case "SubjectExtract" :
					return Row["SubjectExtract"] == DBNull.Value ? null : SubjectExtract;
					
							
				case "BodyExtract" :
					return Row["BodyExtract"] == DBNull.Value ? null : BodyExtract;
					
							
				case "RequestContent" :
					return Row["RequestContent"] == DBNull.Value ? null : RequestContent;
					
							
				case "EmailName" :
					return Row["EmailName"] == DBNull.Value ? null : EmailName;
					
							
				case "EmailAddress" :
					return Row["EmailAddress"] == DBNull.Value ? null : EmailAddress;
					
							
				case "LastModifiedByUid" :
					return LastModifiedByUid;
					
							
				case "LastModifiedDate" :
					return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
					
				
				default:
					return base.GetProperty(propName);
			}
		}
		
		/// <summary>
		/// Non-null values are converted with Convert.ChangeType, which throws when no conversion
		/// exists; a Guid column, for instance, needs a Guid or an IConvertible that yields one.
		/// For string and date columns, null skips the typed setter and writes DBNull directly. For
		/// the two Guid columns, null becomes Guid.Empty instead.
		/// </summary>
		public override void SetProperty(string propName, object value) 
		{
			switch(propName) 
			{
				
				case "EmailTrackingUid":
					EmailTrackingUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
					
							
				case "ListenerAqn":
					if(value == null)
					{
						// The generic overload needs a result, so the lambda returns the value of
						// the assignment, DBNull.Value, which is then discarded.
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
						{
							return Row["ListenerAqn"] = DBNull.Value;
						});
					} 
					else 
					{
						ListenerAqn = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
					
							
				case "ListenerArgs":
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
						{
							return Row["ListenerArgs"] = DBNull.Value;
						});
					} 
					else 
					{
						ListenerArgs = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
					
							
				case "SubjectExtract":
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
						{
							return Row["SubjectExtract"] = DBNull.Value;
						});
					} 
					else 
					{
						SubjectExtract = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
					
							
				case "BodyExtract":
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
						{
							return Row["BodyExtract"] = DBNull.Value;
						});
					} 
					else 
					{
						BodyExtract = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
					
							
				case "RequestContent":
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
						{
							return Row["RequestContent"] = DBNull.Value;
						});
					} 
					else 
					{
						RequestContent = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
					
							
				case "EmailName":
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
						{
							return Row["EmailName"] = DBNull.Value;
						});
					} 
					else 
					{
						EmailName = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
					
							
				case "EmailAddress":
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
						{
							return Row["EmailAddress"] = DBNull.Value;
						});
					} 
					else 
					{
						EmailAddress = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
					
							
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
					
							
				case "LastModifiedDate":
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
						{
							return Row["LastModifiedDate"] = DBNull.Value;
						});
					} 
					else 
					{
						// Going through the property keeps the UTC conversion, so a local 14:00 at
						// UTC+2 is stored as 12:00.
						LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					}
					break;
					
				// Names not listed above, such as relation or base-class properties, are handled
				// by base.SetProperty.
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	 	#endregion
    }
}
