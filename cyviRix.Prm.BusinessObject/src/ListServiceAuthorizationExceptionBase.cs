/*
 * Serves as the base entity for a ListServiceAuthorizationException, wrapping one DataRow owned by
 * an ObjectContext. The constructor fills defaults into a newly created row under the context's
 * per-table write lock, then wires the relation to SuperbillUB objects. Typed properties read and
 * write columns through GetRowValue and SetRowValue, with LastModifiedDate stored in UTC and shown
 * in local time. GetProperty and SetProperty give name-based access that maps null to and from
 * DBNull, falling back to the base class for other names. IsDBNullValue and the null branches of
 * SetProperty take the lock keyed on emap.TableName, so all instances of the same table share that
 * lock.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Framework;

	
	[ExcludeFromCodeCoverage]
    public class ListServiceAuthorizationExceptionBase : EntityObject<ListServiceAuthorizationException>
    {
		/// <summary>
		/// Left out of serialization; assigned once in the constructor and exposed through
		/// SuperbillUBServiceAuthorizationException.
		/// </summary>
		[NonSerialized] 
		private readonly SuperbillUBRelation _SuperbillUBServiceAuthorizationException;
		
		/// <summary>
		/// Default (assigning) Constructor
		/// </summary>
		public ListServiceAuthorizationExceptionBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are applied only to newly created rows, and only to columns still DBNull,
			// so values already supplied in the row are kept.
			if (IsCreated)
			{			

				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (Row["ServiceAuthorizationExceptionUid"] == DBNull.Value) Row["ServiceAuthorizationExceptionUid"] = System.Guid.NewGuid();
					if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
					if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = 1;
					// Stored as UTC, which the LastModifiedDate getter converts to local time on
					// read.
					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = System.DateTime.UtcNow;
				});
			
			}
			

			// Created after the defaults so the key is set. The relation name must match the key
			// the entity map uses in GetRelationInfo.
			_SuperbillUBServiceAuthorizationException = new SuperbillUBRelation(this, "SuperbillUBServiceAuthorizationException", Rule.None, Rule.None);
			AddRelation<SuperbillUB>("SuperbillUBServiceAuthorizationException", EntityMap.GetRelationInfo("SuperbillUBServiceAuthorizationException"), _SuperbillUBServiceAuthorizationException);
		}
		
		public virtual System.Guid ServiceAuthorizationExceptionUid
		{
			get
			{
				return GetRowValue<System.Guid>("ServiceAuthorizationExceptionUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ServiceAuthorizationExceptionUid", value, true);
			}
		}

		public virtual string ExternalID
		{
			get
			{				
				return GetRowValue<string>("ExternalID", false);
			}
			set
			{
				SetRowValue<string>("ExternalID", value, false);
			}
		}

		public virtual bool Inactive
		{
			get
			{
				return GetRowValue<bool>("Inactive", true);
			}
			set
			{
				SetRowValue<bool>("Inactive", value, true);
			}
		}

		public virtual string Name
		{
			get
			{				
				return GetRowValue<string>("Name", true);
			}
			set
			{
				SetRowValue<string>("Name", value, true);
			}
		}

		public virtual string ANSICode
		{
			get
			{				
				return GetRowValue<string>("ANSICode", false);
			}
			set
			{
				SetRowValue<string>("ANSICode", value, false);
			}
		}

		public virtual string Notes
		{
			get
			{				
				return GetRowValue<string>("Notes", false);
			}
			set
			{
				SetRowValue<string>("Notes", value, false);
			}
		}

		public virtual short UserDefined
		{
			get
			{
				return GetRowValue<short>("UserDefined", true);
			}
			set
			{
				SetRowValue<short>("UserDefined", value, true);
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

		public virtual DateTime LastModifiedDate
		{
			get
			{
				var value = GetRowValue<DateTime>("LastModifiedDate", true);
				// DateTime.MinValue is passed through unchanged instead of being shifted by the
				// time zone. For example, a stored 12:00 read on a UTC+2 machine returns 14:00.
				return value == DateTime.MinValue ? value : value.ToLocalTime();
			}
			set
			{
				// Convert.ChangeType from DateTime to DateTime returns the same value; the step
				// only normalises the type.
				var val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// The value is stored in UTC unless it is MinValue. A local 14:00 on a UTC+2
				// machine is stored as 12:00, so a round trip through the getter gives 14:00 back.
				SetRowValue<DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
			}
		}
		
		public SuperbillUBRelation SuperbillUBServiceAuthorizationException
		{
			get
			{
				return _SuperbillUBServiceAuthorizationException;
			}
		}
		
		#region Overrides for Get/Set
		/// <summary>
		/// Reads under the table's read lock and returns false for names not listed.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			bool isNull = false;
			this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "ServiceAuthorizationExceptionUid": isNull = Row["ServiceAuthorizationExceptionUid"] == DBNull.Value; break;
					case "ExternalID": isNull = Row["ExternalID"] == DBNull.Value; break;
					case "Inactive": isNull = Row["Inactive"] == DBNull.Value; break;
					case "Name": isNull = Row["Name"] == DBNull.Value; break;
					case "ANSICode": isNull = Row["ANSICode"] == DBNull.Value; break;
					case "Notes": isNull = Row["Notes"] == DBNull.Value; break;
					case "UserDefined": isNull = Row["UserDefined"] == DBNull.Value; break;
					case "LastModifiedByUid": isNull = Row["LastModifiedByUid"] == DBNull.Value; break;
					case "LastModifiedDate": isNull = Row["LastModifiedDate"] == DBNull.Value; break;
				}
			});
			return isNull;
		}
		
		public override bool IsComplete
		{
			get 
			{
				// Only four columns are checked, so a row whose LastModifiedDate, ExternalID,
				// ANSICode, Notes or LastModifiedByUid is DBNull still counts as complete.
				return Row["ServiceAuthorizationExceptionUid"] != DBNull.Value
				 && Row["Inactive"] != DBNull.Value
				 && Row["Name"] != DBNull.Value
				 && Row["UserDefined"] != DBNull.Value
				;
			}
		}

		/// <summary>
		/// Nullable columns give null when the row holds DBNull. ServiceAuthorizationExceptionUid
		/// and LastModifiedByUid are returned through their getters without that check.
		/// </summary>
		public override object GetProperty(string propName)
		{					
			switch (propName)
			{
				case "ServiceAuthorizationExceptionUid":return ServiceAuthorizationExceptionUid;
				case "ExternalID":return Row["ExternalID"] == DBNull.Value ? null : (object)ExternalID;
				case "Inactive":return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
				case "Name":return Row["Name"] == DBNull.Value ? null : (object)Name;
				case "ANSICode":return Row["ANSICode"] == DBNull.Value ? null : (object)ANSICode;
				case "Notes":return Row["Notes"] == DBNull.Value ? null : (object)Notes;
				case "UserDefined":return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
				case "LastModifiedByUid": return this.LastModifiedByUid;
				case "LastModifiedDate":return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
			}
			return base.GetProperty(propName);
		} 
		
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
			
				case "ServiceAuthorizationExceptionUid": 
					// A null value becomes Guid.Empty rather than DBNull; LastModifiedByUid is
					// handled the same way.
					ServiceAuthorizationExceptionUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "ExternalID": 
					if (value == null)
					{
						// A null value writes DBNull straight into the row under the write lock,
						// skipping the typed setter; the other nullable cases follow the same
						// pattern.
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ExternalID"] = DBNull.Value; });
					}
					else
						ExternalID = (string)Convert.ChangeType(value, typeof(string));
				break;
				case "Inactive": 
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Inactive"] = DBNull.Value; });
					}
					else
						Inactive = (bool)Convert.ChangeType(value, typeof(bool));
				break;
				case "Name": 
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Name"] = DBNull.Value; });
					}
					else
						Name = (string)Convert.ChangeType(value, typeof(string));
				break;
				case "ANSICode": 
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ANSICode"] = DBNull.Value; });
					}
					else
						ANSICode = (string)Convert.ChangeType(value, typeof(string));
				break;
				case "Notes": 
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Notes"] = DBNull.Value; });
					}
					else
						Notes = (string)Convert.ChangeType(value, typeof(string));
				break;
				case "UserDefined": 
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["UserDefined"] = DBNull.Value; });
					}
					else
						UserDefined = (short)Convert.ChangeType(value, typeof(short));
				break;
				case "LastModifiedByUid": 
					LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "LastModifiedDate": 
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; });
					}
					else
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				break;
			
				// Names not handled here are passed to the base class.
				default: base.SetProperty(propName, value); break;
			}
		}
		#endregion
	}
}
