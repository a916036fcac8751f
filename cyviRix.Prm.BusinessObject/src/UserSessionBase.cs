namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Data;
	using Neo.Framework;
	using Neo.Core;
	using System.Security.Principal;
	using System.Runtime.CompilerServices;

	/// <summary>
	/// Business Object class for UserSession.  This class provides the base implementation of the 
	/// business object for the UserSession table and UserSession components.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class UserSessionBase : EntityObject<UserSession>
	{
 		// Constructors ----------------------------------------------------------

		/// <summary>
		/// base Row constructor that gives us a hook into any new columns added since this code
		/// was last generated.  In some cases, code will be generated for columns that did not exist
		/// in the database when this code was generated.
		/// </summary>
		/// <param name="aRow">The row we are working with</param>
		/// <param name="aContext">Object context this row belongs to </param>
		public UserSessionBase(DataRow aRow, ObjectContext aContext) : base (aRow, aContext) 
		{
			// Defaults are filled only for rows newly created in this context, so rows loaded from
			// the database keep their stored key and modification date.
			if (IsCreated)
			{
				// The defaults are written under the table's write lock so that another thread
				// reading or writing the same table never sees a half-initialised row.
				Context.EntityObjectLock.PerformUsingWriteLock(
					emap.TableName,
					() => {
								// Each default is applied only when the column is still null, so a
								// key or date supplied before construction is never overwritten.
								if(Row["UserSessionUid"] == DBNull.Value)
									Row["UserSessionUid"] = Guid.NewGuid();
							if(Row["LastModifiedDate"] == DBNull.Value)
									Row["LastModifiedDate"] = DateTime.UtcNow;
					});
			}
			// The "User" relation is registered on every construction, both for new and for loaded
			// rows, because the User and UserPreferred properties resolve through it.
			AddRelation("User", base.EntityMap.GetRelationInfo("User"));
		}

		// Properties -----------------------------------------------------------

		public virtual Guid UserSessionUid
		{
			get { return GetRowValue<System.Guid>("UserSessionUid", false); }
			set { SetRowValue<System.Guid>("UserSessionUid",  value, true); }
		}

		public virtual Guid UserUid
		{
			get { return GetRowValue<System.Guid>("UserUid", false); }
			set { SetRowValue<System.Guid>("UserUid",  value, true); }
		}

		public virtual System.String ComputerName
		{
			get { return GetRowValue<System.String>("ComputerName", false); }
			set { SetRowValue<System.String>("ComputerName",  value, false); }
		}

		public virtual DateTime SessionStartDate
		{
			get
			{
				// The column holds universal time and the getter converts it to local time.
				// DateTime.MinValue is passed through unchanged, so an unset date is not shifted
				// by the local offset.
				DateTime aDateTime = GetRowValue<System.DateTime>("SessionStartDate", false);
				return (aDateTime != DateTime.MinValue ? aDateTime.ToLocalTime() : aDateTime);
			}
			set
			{
				// The setter converts to universal time before storing, which mirrors the getter.
				// A local 10:00 at UTC+2 is stored as 08:00 and read back as 10:00.
				DateTime aDateTime = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<System.DateTime>("SessionStartDate",  (aDateTime != DateTime.MinValue ? aDateTime.ToUniversalTime() : aDateTime), false);
			}
		}

		public virtual DateTime? SessionStartDateNull
		{
			get
			{
				// This returns null for a database null. A plain DateTime property cannot carry
				// that, so it would come back as DateTime.MinValue instead.
				return Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(
					emap.TableName,
					() => { // NOTE: Lamda body has brace at beginning only
				var value = Row["SessionStartDate"]; if (value == DBNull.Value) return null;
				return SessionStartDate; } );}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(
					emap.TableName,
					() => { // NOTE: Lamda body has brace at beginning only
				// A null value writes DBNull directly, because the SessionStartDate setter cannot
				// represent an absent date.
				if (!value.HasValue)
				{
					Row["SessionStartDate"] = DBNull.Value;
					return;
				}
				 // A non-null value goes through the SessionStartDate setter, so the
				 // universal-time conversion is applied in one place only.
				 SessionStartDate = value.Value; }); }
		}

		public virtual System.String SessionInfo
		{
			get { return GetRowValue<System.String>("SessionInfo", false); }
			set { SetRowValue<System.String>("SessionInfo",  value, false); }
		}

		public virtual DateTime LastModifiedDate
		{
			get
			{
				// Unlike the other fields, LastModifiedDate is read and written with the flag set
				// to true, and so are both Guid keys.
				DateTime aDateTime = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return (aDateTime != DateTime.MinValue ? aDateTime.ToLocalTime() : aDateTime);
			}
			set
			{
				DateTime aDateTime = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate",  (aDateTime != DateTime.MinValue ? aDateTime.ToUniversalTime() : aDateTime), true);
			}
		}

		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid",  value, false); }
		}

			
		/// <summary>
		/// The foreign key is read under the table's read lock. The related UserPRM is looked up by
		/// that key, and a null key gives no user.
		/// </summary>
		public virtual UserPRM User
		{ 
			get
			{
				var value = Context.EntityObjectLock.PerformUsingReadLock(
					emap.TableName,
					() => Row["UserUid"]);
				return value != DBNull.Value ? (UserPRM)GetRelatedObject("UserPRM", value) : null;
			}
			set { SetRelatedObject(value, "UserUid", "PersonUid"); }
		}

		/// <summary>
		/// This resolves the user straight from the context's UserPRM table by key, not through the
		/// registered relation, and it does so inside the read lock.
		/// </summary>
		public virtual UserPRM UserPreferred
		{ 
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(
					emap.TableName,
					() => { 
					var value = Row["UserUid"];
					return value != DBNull.Value ? Context.GetObjectFromTable<UserPRM>(value) : null;
				});
			}
			set { SetRelatedObject(value, "UserUid", "PersonUid"); }
		}

		// Inherited methods -----------------------------------------------------

		/// <summary>
		/// Return true if the value of the input property is null.
		/// </summary>
		/// <param name="propName">Name of the property to check</param>
		/// <returns>true if the value is null</returns>
		public override bool IsDBNullValue(string propName)
		{
			// Property names that are not listed report false rather than throwing, so an unknown
			// name reads as "not null".
			return Context.EntityObjectLock.PerformUsingReadLock(
				emap.TableName,
				() => {
					return propName switch
					{
						"UserSessionUid" => Row["UserSessionUid"] == DBNull.Value,
						"UserUid" => Row["UserUid"] == DBNull.Value,
						"ComputerName" => Row["ComputerName"] == DBNull.Value,
						"SessionStartDate" => Row["SessionStartDate"] == DBNull.Value,
						"SessionInfo" => Row["SessionInfo"] == DBNull.Value,
						"LastModifiedDate" => Row["LastModifiedDate"] == DBNull.Value,
						"LastModifiedByUid" => Row["LastModifiedByUid"] == DBNull.Value,
						_ => false,
					};
				} );
		}
		
		/// <summary>
		/// Determines if the object represents a valid and complete set of data
		/// for an object.
		/// </summary>
		/// <returns>true if the object is complete, false otherwise.</returns>
		public override bool IsComplete
		{
			get
			{
				// Only the primary key and the user key are required for completeness. All other
				// columns may stay null.
				return (Row["UserSessionUid"] != DBNull.Value
					&& Row["UserUid"] != DBNull.Value
					);
			}
		}

		/// <summary>
		/// This method provides access to property values by property name in string form.
		/// It needs to be fast so we resort to a switch statement instead of reflection.
		/// It also relies on the GetBaseProperty method to return a value for those properties
		/// not related to this specific entity.
		/// </summary>
		/// <param name="propName">Name of the property to return.</param>
		/// <returns>Value of the property. If the underlying database value was null
		/// then null will be returned, otherwise an object of the apprpriate
		/// type will be returned.  Related objects (1:1, 1:M) will also
		/// be returned via this method.</returns>
        
		public override object GetProperty(string propName) 
		{ 
			// Nullable columns are checked for DBNull first, so a database null comes back as null
			// rather than as a type default. Guid columns have no such check.
			switch (propName)
			{
				default: 
					return base.GetProperty(propName);
				case "UserSessionUid":
					return UserSessionUid;
				case "UserUid":
					return UserUid;
				case "ComputerName":
					if(Row["ComputerName"] == DBNull.Value)
						return null;
					return ComputerName;
				case "SessionStartDate":
					if(Row["SessionStartDate"] == DBNull.Value)
						return null;
					return SessionStartDate;
				case "SessionInfo":
					if(Row["SessionInfo"] == DBNull.Value)
						return null;
					return SessionInfo;
				case "LastModifiedDate":
					if(Row["LastModifiedDate"] == DBNull.Value)
						return null;
					return LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "User":
					return User;
			}
		}
        
		/// <summary>
		/// This method provides set access to property values by property name in string form.
		/// It needs to be fast so we resort to a switch statement instead of reflection.
		/// It also relies on the SetBaseProperty method to set the properties
		/// not related to this specific entity.
		/// </summary>
		/// <param name="propName">Name of the property to return.</param>
		/// <param name="value">value to set in the current object.</param>
		public override void SetProperty(string propName, object value) 
		{
			switch (propName)
			{
				default: 
					// Names this entity does not define are handed to the base implementation.
					base.SetProperty(propName, value);
					break;
				case "UserSessionUid": 
					// A null Guid value is stored as Guid.Empty rather than as a database null.
					UserSessionUid = (Guid)Convert.ChangeType((value ?? Guid.Empty), typeof(Guid));
					break;
				case "UserUid": 
					UserUid = (Guid)Convert.ChangeType((value ?? Guid.Empty), typeof(Guid));
					break;
				case "ComputerName": 
					// A null value writes DBNull under the table's write lock, bypassing the typed
					// setter.
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[propName] = DBNull.Value);
					else
						ComputerName = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "SessionStartDate": 
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[propName] = DBNull.Value);
					else
						SessionStartDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "SessionInfo": 
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[propName] = DBNull.Value);
					else
						SessionInfo = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "LastModifiedDate": 
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[propName] = DBNull.Value);
					else
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "LastModifiedByUid": 
					LastModifiedByUid = (Guid)Convert.ChangeType((value ?? Guid.Empty), typeof(Guid));
					break;
			}
		}
	}
}
