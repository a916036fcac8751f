/*
 * Wraps one IcMessageQueue DataRow as a typed entity. Each property reads and writes its column
 * through GetRowValue and SetRowValue. The name-keyed methods GetProperty, SetProperty and
 * IsDBNullValue translate between property names and those accessors. Direct Row access is done
 * inside Context.EntityObjectLock read or write locks keyed by the table name. The two date
 * columns are stored in UTC and exposed in local time. IcMessageQueueRelation turns a relation
 * into typed, copied lists. IcMessageQueueFactory creates, reloads and finds queue entries by
 * their single Guid key or by qualifier strings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
#pragma warning disable 1591
    [ExcludeFromCodeCoverage]
	public class IcMessageQueueBase: EntityObject<IcMessageQueue>
	{		
		/// <summary>
		/// For a newly created object only, any column still DBNull gets a default under one write
		/// lock: EntityType 0, both flags false, SentCount 0 and LastModifiedDate as the current
		/// UTC time. Values already in the row are left alone. The date is written raw, already in
		/// UTC, so it skips the setter's conversion.
		/// </summary>
		public IcMessageQueueBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			if (IsCreated)
			{
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
    				if(Row["EntityType"] == DBNull.Value) { Row["EntityType"] = (System.Int16)0; }
    				if(Row["IsAccepted"] == DBNull.Value) { Row["IsAccepted"] = false; }
    				if(Row["IsSent"] == DBNull.Value) { Row["IsSent"] = false; }
    				if(Row["SentCount"] == DBNull.Value) { Row["SentCount"] = (System.Int16)0; }
    				if(Row["LastModifiedDate"] == DBNull.Value) { Row["LastModifiedDate"] = DateTime.UtcNow; }
                });
			}
		}
		

		
    						
		public virtual System.Guid IcMessageQueueUid
		{
			get
			{
				return GetRowValue<System.Guid>("IcMessageQueueUid", false);
			}

			set
			{
                SetRowValue<System.Guid>("IcMessageQueueUid", value, true);
			}
		}

								
		public virtual System.String DiagnosticDetails
		{
			get
			{
				return GetRowValue<System.String>("DiagnosticDetails", false);
			}

			set
			{
                SetRowValue<System.String>("DiagnosticDetails", value, false);
			}
		}

								
		public virtual System.String EntityId
		{
			get
			{
				return GetRowValue<System.String>("EntityId", true);
			}

			set
			{
                SetRowValue<System.String>("EntityId", value, true);
			}
		}

								
		public virtual System.Int16 EntityType
		{
			get
			{
				return GetRowValue<System.Int16>("EntityType", true);
			}

			set
			{
                SetRowValue<System.Int16>("EntityType", value, true);
			}
		}

								
		public virtual System.Boolean IsAccepted
		{
			get
			{
				return GetRowValue<System.Boolean>("IsAccepted", true);
			}

			set
			{
                SetRowValue<System.Boolean>("IsAccepted", value, true);
			}
		}

								
		public virtual System.Boolean IsSent
		{
			get
			{
				return GetRowValue<System.Boolean>("IsSent", true);
			}

			set
			{
                SetRowValue<System.Boolean>("IsSent", value, true);
			}
		}

								
		/// <summary>
		/// The row holds UTC and the getter returns local time. For example, with the local zone at
		/// UTC+2, a stored 10:00 reads as 12:00. DateTime.MinValue passes through unconverted, so
		/// that marker is not shifted by the zone offset.
		/// </summary>
		public virtual System.DateTime SentDate
		{
			get
			{
                DateTime retVal = GetRowValue<System.DateTime>("SentDate", false);
                return retVal == DateTime.MinValue ? retVal : retVal.ToLocalTime();
			}

			// A DateTime of Unspecified kind is treated as local by ToUniversalTime. At UTC+2,
			// assigning 12:00 stores 10:00, which the getter turns back into 12:00.
			set
			{
                System.DateTime v = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                SetRowValue<System.DateTime>("SentDate", (v == DateTime.MinValue) ? v : v.ToUniversalTime(), false);
			}
		}

								
		/// <summary>
		/// Nullable Property SentDate
		/// </summary>
		public virtual System.Nullable<System.DateTime> SentDateNull
		{
			// This returns null when the column is DBNull; otherwise it returns the local-time
			// value from SentDate, read while holding the read lock.
			get
			{
				object val;
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					val = Row["SentDate"];
					return val == DBNull.Value ? (System.Nullable<System.DateTime>) null : SentDate;
				});
			}

			// A null value writes DBNull directly. A real value goes through SentDate, so the same
			// UTC conversion and MinValue rule apply.
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (value == null)
					{
						Row["SentDate"] = DBNull.Value;
					}
					else
					{
						SentDate = value.Value;
					}
				});
			}
		}						
		public virtual System.String UpdateContent
		{
			get
			{
				return GetRowValue<System.String>("UpdateContent", false);
			}

			set
			{
                SetRowValue<System.String>("UpdateContent", value, false);
			}
		}

								
		public virtual System.Int16 SentCount
		{
			get
			{
				return GetRowValue<System.Int16>("SentCount", true);
			}

			set
			{
                SetRowValue<System.Int16>("SentCount", value, true);
			}
		}

								
		/// <summary>
		/// Here the HTTP status is held as a string, unlike the Int32 HttpStatusCode column of
		/// IcMessageLog.
		/// </summary>
		public virtual System.String HttpStatusCode
		{
			get
			{
				return GetRowValue<System.String>("HttpStatusCode", false);
			}

			set
			{
                SetRowValue<System.String>("HttpStatusCode", value, false);
			}
		}

								
		public virtual System.String SendResponseResultType
		{
			get
			{
				return GetRowValue<System.String>("SendResponseResultType", false);
			}

			set
			{
                SetRowValue<System.String>("SendResponseResultType", value, false);
			}
		}

								
		public virtual System.String Error
		{
			get
			{
				return GetRowValue<System.String>("Error", false);
			}

			set
			{
                SetRowValue<System.String>("Error", value, false);
			}
		}

								
		/// <summary>
		/// This uses the same UTC-in-row, local-out rule as SentDate; the constructor's default is
		/// already UTC, so it reads back as local now.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
                DateTime retVal = GetRowValue<System.DateTime>("LastModifiedDate", true);
                return retVal == DateTime.MinValue ? retVal : retVal.ToLocalTime();
			}

			set
			{
                System.DateTime v = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                SetRowValue<System.DateTime>("LastModifiedDate", (v == DateTime.MinValue) ? v : v.ToUniversalTime(), true);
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

 				
				
		/// <summary>
		/// This checks the raw column under a read lock. Any name not listed returns false, not the
		/// base result, so an unknown name looks non-null.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
			switch(propName)
			{

			case "IcMessageQueueUid":
				 return Row["IcMessageQueueUid"] == DBNull.Value;

			case "DiagnosticDetails":
				 return Row["DiagnosticDetails"] == DBNull.Value;

			case "EntityId":
				 return Row["EntityId"] == DBNull.Value;

			case "EntityType":
				 return Row["EntityType"] == DBNull.Value;

			case "IsAccepted":
				 return Row["IsAccepted"] == DBNull.Value;

			case "IsSent":
				 return Row["IsSent"] == DBNull.Value;

			case "SentDate":
				 return Row["SentDate"] == DBNull.Value;

			case "UpdateContent":
				 return Row["UpdateContent"] == DBNull.Value;

			case "SentCount":
				 return Row["SentCount"] == DBNull.Value;

			case "HttpStatusCode":
				 return Row["HttpStatusCode"] == DBNull.Value;

			case "SendResponseResultType":
				 return Row["SendResponseResultType"] == DBNull.Value;

			case "Error":
				 return Row["Error"] == DBNull.Value;

			case "LastModifiedDate":
				 return Row["LastModifiedDate"] == DBNull.Value;

			case "LastModifiedByUid":
				 return Row["LastModifiedByUid"] == DBNull.Value;
			default : return false;
			}
            });
		}


		/// <summary>
		/// An entity is complete when six columns are non-null: the key, EntityId, EntityType,
		/// IsAccepted, IsSent and SentCount. The constructor defaults fill four of these, so a new
		/// object mainly needs the key and EntityId.
		/// </summary>
		public override bool IsComplete
		{
            get
            {
			if(Row["IcMessageQueueUid"] == DBNull.Value) { return false; }
			if(Row["EntityId"] == DBNull.Value) { return false; }
			if(Row["EntityType"] == DBNull.Value) { return false; }
			if(Row["IsAccepted"] == DBNull.Value) { return false; }
			if(Row["IsSent"] == DBNull.Value) { return false; }
			if(Row["SentCount"] == DBNull.Value) { return false; }
			return true;
            }
        }
		/// <summary>
		/// A DBNull column comes back as null instead of a default value, and other values are
		/// boxed from the typed getter, so dates return in local time. The two Guid properties are
		/// returned without that DBNull check. Unknown names go to the base class.
		/// </summary>
		public override object GetProperty(string propName) 
		{
			switch(propName)
			{

			case "IcMessageQueueUid":
				return IcMessageQueueUid;

			case "DiagnosticDetails":
				return Row["DiagnosticDetails"] == DBNull.Value ? null : (object)DiagnosticDetails;

			case "EntityId":
				return Row["EntityId"] == DBNull.Value ? null : (object)EntityId;

			case "EntityType":
				return Row["EntityType"] == DBNull.Value ? null : (object)EntityType;

			case "IsAccepted":
				return Row["IsAccepted"] == DBNull.Value ? null : (object)IsAccepted;

			case "IsSent":
				return Row["IsSent"] == DBNull.Value ? null : (object)IsSent;

			case "SentDate":
				return Row["SentDate"] == DBNull.Value ? null : (object)SentDate;

			case "UpdateContent":
				return Row["UpdateContent"] == DBNull.Value ? null : (object)UpdateContent;

			case "SentCount":
				return Row["SentCount"] == DBNull.Value ? null : (object)SentCount;

			case "HttpStatusCode":
				return Row["HttpStatusCode"] == DBNull.Value ? null : (object)HttpStatusCode;

			case "SendResponseResultType":
				return Row["SendResponseResultType"] == DBNull.Value ? null : (object)SendResponseResultType;

			case "Error":
				return Row["Error"] == DBNull.Value ? null : (object)Error;

			case "LastModifiedDate":
				return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;

			case "LastModifiedByUid":
				return LastModifiedByUid;
			default : return base.GetProperty(propName);
			}
		}
						

		/// <summary>
		/// A null value writes DBNull under a write lock and skips the typed setter. Any other
		/// value is converted with Convert.ChangeType first, so "7" for SentCount becomes the Int16
		/// 7, and 40000 throws OverflowException.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{		
			switch(propName)
			{

			case "IcMessageQueueUid":
				// For this key, null becomes Guid.Empty instead of DBNull, and the same rule holds
				// for LastModifiedByUid.
				IcMessageQueueUid = (System.Guid)Convert.ChangeType(value == null? Guid.Empty : value, typeof(System.Guid));
				break;

			case "DiagnosticDetails":
				if (value == null)
				{
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DiagnosticDetails"] = DBNull.Value);
				}
				else
				{
					DiagnosticDetails = (System.String)Convert.ChangeType(value, typeof(System.String));
				}
				break;

			case "EntityId":
				if (value == null)
				{
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["EntityId"] = DBNull.Value);
				}
				else
				{
					EntityId = (System.String)Convert.ChangeType(value, typeof(System.String));
				}
				break;

			case "EntityType":
				if (value == null)
				{
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["EntityType"] = DBNull.Value);
				}
				else
				{
					EntityType = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
				}
				break;

			case "IsAccepted":
				if (value == null)
				{
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["IsAccepted"] = DBNull.Value);
				}
				else
				{
					IsAccepted = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				}
				break;

			case "IsSent":
				if (value == null)
				{
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["IsSent"] = DBNull.Value);
				}
				else
				{
					IsSent = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				}
				break;

			case "SentDate":
				if (value == null)
				{
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SentDate"] = DBNull.Value);
				}
				else
				{
					// This goes through the SentDate setter, so a value set by name is stored in
					// UTC just like a direct assignment.
					SentDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				}
				break;

			case "UpdateContent":
				if (value == null)
				{
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UpdateContent"] = DBNull.Value);
				}
				else
				{
					UpdateContent = (System.String)Convert.ChangeType(value, typeof(System.String));
				}
				break;

			case "SentCount":
				if (value == null)
				{
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SentCount"] = DBNull.Value);
				}
				else
				{
					SentCount = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
				}
				break;

			case "HttpStatusCode":
				if (value == null)
				{
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["HttpStatusCode"] = DBNull.Value);
				}
				else
				{
					HttpStatusCode = (System.String)Convert.ChangeType(value, typeof(System.String));
				}
				break;

			case "SendResponseResultType":
				if (value == null)
				{
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SendResponseResultType"] = DBNull.Value);
				}
				else
				{
					SendResponseResultType = (System.String)Convert.ChangeType(value, typeof(System.String));
				}
				break;

			case "Error":
				if (value == null)
				{
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Error"] = DBNull.Value);
				}
				else
				{
					Error = (System.String)Convert.ChangeType(value, typeof(System.String));
				}
				break;

			case "LastModifiedDate":
				if (value == null)
				{
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
				}
				else
				{
					LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				}
				break;

			case "LastModifiedByUid":
				// As with the key, null is stored as Guid.Empty, so this column can be DBNull only
				// when set by other means.
				LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null? Guid.Empty : value, typeof(System.Guid));
				break;
			// Names not handled here are delegated to the base class.
			default : base.SetProperty(propName, value); break;
			}
		}	

	
	}
#pragma warning restore 1591

    [ExcludeFromCodeCoverage]
	public class IcMessageQueueRelation : ObjectRelationBase<IcMessageQueue>
	{		
        public IcMessageQueueRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
        }


        /// <summary>
        /// This overload also passes the update and delete rules on to the base relation.
        /// </summary>
        public IcMessageQueueRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
		{
        }		
		/// <summary>
		/// A fresh list from the map factory is filled with the related objects and then made
		/// read-only, so the relation's own contents are not exposed for changes.
		/// </summary>
		public IEntityObjectList<IcMessageQueue> GetReadOnlyList()
		{
			IEntityObjectList<IcMessageQueue> retVal = ObjectContext.EntityMapFactory.CreateEntityList<IcMessageQueue>();
			CopyToListAndMakeReadOnly(retVal);
			return retVal;
		}	
		/// <summary>
		/// This returns a sorted copy by one property, leaving the relation's order unchanged; the
		/// other overloads sort by several properties or by a comparer.
		/// </summary>
		public IEntityObjectList<IcMessageQueue> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<IcMessageQueue> retVal = ObjectContext.EntityMapFactory.CreateEntityList<IcMessageQueue>();
			CopyToListAndSort(retVal, propName, dir);
			return retVal;
		}

		public IEntityObjectList<IcMessageQueue> GetSortedList(string[] propertyNames, SortDirection dir) 
		{
			IEntityObjectList<IcMessageQueue> retVal = ObjectContext.EntityMapFactory.CreateEntityList<IcMessageQueue>();
			CopyToListAndSort(retVal, propertyNames, dir);
			return retVal;
		}


		public IEntityObjectList<IcMessageQueue> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<IcMessageQueue> retVal = ObjectContext.EntityMapFactory.CreateEntityList<IcMessageQueue>();
			CopyToListAndSort(retVal, comparer);
			return retVal;
		}

		/// <summary>
		/// This hides the base Find only to cast its result to the typed list.
		/// </summary>
		public new IEntityObjectList<IcMessageQueue> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<IcMessageQueue>)base.Find(qualifierFormat, parameters);
		}
    }

#pragma warning disable 1591

    [ExcludeFromCodeCoverage]
	public class IcMessageQueueFactory : ObjectFactoryTable<IcMessageQueue>
	{
		public IcMessageQueueFactory(ObjectContext context) : base(context)
        {
        }

        /// <summary>
        /// The Guid is wrapped in a one-element array because the table has a single key column.
        /// </summary>
        public IcMessageQueue CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[] {pkvalue});
		}
		
		/// <summary>
		/// This delegates to ReloadObject, so the object is reloaded for that key.
		/// </summary>
		public IcMessageQueue ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[] {arg0});
		}
		
		/// <summary>
		/// The cast assumes the base lookup returns an IcMessageQueue or null for this key.
		/// </summary>
		public IcMessageQueue FindObject(System.Guid arg0)
		{
			return (IcMessageQueue)(FindObject(new object[]{arg0}));
		}
		
		public IEntityObjectList<IcMessageQueue> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// The format string and parameters are combined into a Qualifier first, then the query
		/// runs like Find(Qualifier).
		/// </summary>
		public IEntityObjectList<IcMessageQueue> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		/// <summary>
		/// This runs the named stored procedure with the given arguments and casts the rows to
		/// queue entries.
		/// </summary>
		public IEntityObjectList<IcMessageQueue> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<IcMessageQueue>)base.FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<IcMessageQueue> FindAllObjects()
		{
			return (IEntityObjectList<IcMessageQueue>)base.FindAllObjects();
		}
		
		/// <summary>
		/// The work is done by the context rather than the factory, and the result is cast to the
		/// typed list.
		/// </summary>
		public IEntityObjectList<IcMessageQueue> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<IcMessageQueue>)Context.ReplaceEntityList(sSPName, args);
		}
		
		/// <summary>
		/// This works like Find(string, ...) but passes the limit to cap the number of objects
		/// returned.
		/// </summary>
		public IEntityObjectList<IcMessageQueue> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<IcMessageQueue>)base.FindWithLimit(limit, q);
		}
	}
#pragma warning restore 1591
}
