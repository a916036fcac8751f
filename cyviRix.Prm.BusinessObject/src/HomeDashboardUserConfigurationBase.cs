using System;

namespace cyviRix.Prm.BusinessObject
{
	using System.Diagnostics.CodeAnalysis;
	
	/// <summary>
	///HomeDashboardUserConfigurationBase Class.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class HomeDashboardUserConfigurationBase : Neo.Framework.EntityObject<HomeDashboardUserConfiguration>
	{
		/// <summary>
        /// HomeDashboardUserConfiguration Base Constructor.
		/// </summary>
		/// <param name="aRow"></param>
		/// <param name="aContext"></param>
		public HomeDashboardUserConfigurationBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are filled only for rows created in memory; rows loaded from the database
			// keep their stored values, nulls included.
			if (IsCreated)
			{
				// The write lock on the table name keeps other threads from touching the shared
				// row while defaults are filled in.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// Each default is set only when the column is still DBNull, so values passed
					// in at creation are kept.
					if (Row["HomeDashboardUserConfigurationUid"] == System.DBNull.Value)
						Row["HomeDashboardUserConfigurationUid"] = System.Guid.NewGuid();
					
					if (Row["IsPrimaryControl"] == System.DBNull.Value)
						Row["IsPrimaryControl"] = true;

					if (Row["UserDefined"] == System.DBNull.Value)
						Row["UserDefined"] = 1;

	                // Stored in UTC; the property getter converts to local time when read.
	                if (Row["LastModifiedDate"] == System.DBNull.Value)
		                Row["LastModifiedDate"] = System.DateTime.UtcNow;
				});
			}
	        
			// Registered outside the lock and for both new and loaded rows, so the UserPrm
			// relation is always available.
			AddRelation("UserPrm", EntityMap.GetRelationInfo("UserPrm"));
		}

		
		#region HomeDashboardUserConfigurationUid
        /// <summary>
        /// Gets or sets the value of the HomeDashboardUserConfigurationUid property in the HomeDashboardUserConfiguration table.
        /// </summary>
		public virtual System.Guid HomeDashboardUserConfigurationUid 
		{
            get
            {
                return GetRowValue<System.Guid>("HomeDashboardUserConfigurationUid");
            }
            set
            { 
                SetRowValue<System.Guid>("HomeDashboardUserConfigurationUid", value, true);
            }
		}
		#endregion

		#region UserPrmUid
        /// <summary>
        /// Gets or sets the value of the UserPrmUid property in the HomeDashboardUserConfiguration table.
        /// </summary>
		public virtual System.Guid UserPrmUid 
		{
            get
            {
                return GetRowValue<System.Guid>("UserPrmUid");
            }
            set
            { 
                SetRowValue<System.Guid>("UserPrmUid", value, true);
            }
		}
		#endregion

		#region TileInstanceUid
        /// <summary>
        /// Gets or sets the value of the TileInstanceUid property in the HomeDashboardUserConfiguration table.
        /// </summary>
		public virtual System.Guid TileInstanceUid 
		{
            get
            {
                return GetRowValue<System.Guid>("TileInstanceUid");
            }
            set
            { 
                SetRowValue<System.Guid>("TileInstanceUid", value, true);
            }
		}
		#endregion

		#region IsPrimaryControl
        /// <summary>
        /// Gets or sets the value of the IsPrimaryControl property in the HomeDashboardUserConfiguration table.
        /// </summary>
		public virtual bool IsPrimaryControl 
		{
            get
            {
                return GetRowValue<bool>("IsPrimaryControl", true);
            }
            set
            { 
                SetRowValue<bool>("IsPrimaryControl", value, true);
            }
		}
		#endregion

		#region TileData
        /// <summary>
        /// Gets or sets the value of the TileData property in the HomeDashboardUserConfiguration table.
        /// </summary>
		public virtual System.String TileData 
		{
            get
            {
                return GetRowValue<System.String>("TileData", true);
            }
            set
            { 
                SetRowValue<System.String>("TileData", value, true);
            }
		}
		#endregion

		#region TileTypeUid
        /// <summary>
        /// Gets or sets the value of the TileTypeUid property in the HomeDashboardUserConfiguration table.
        /// </summary>
		public virtual System.Guid TileTypeUid 
		{
            get
            {
                return GetRowValue<System.Guid>("TileTypeUid");
            }
            set
            { 
                SetRowValue<System.Guid>("TileTypeUid", value, true);
            }
		}
		#endregion

		#region UserDefined
        /// <summary>
        /// Gets or sets the value of the UserDefined property in the HomeDashboardUserConfiguration table.
        /// </summary>
		public virtual System.Int16 UserDefined 
		{
            get
            {
                return GetRowValue<System.Int16>("UserDefined", true);
            }
            set
            { 
                SetRowValue<System.Int16>("UserDefined", value, true);
            }
		}
		#endregion

		#region LastModifiedDate
        /// <summary>
        /// Gets or sets the value of the LastModifiedDate property in the HomeDashboardUserConfiguration table.
        /// </summary>
		public virtual System.DateTime LastModifiedDate 
		{
            get
            {
				var dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// MinValue is left as is, because converting it to local time could go below the
				// smallest DateTime and throw.
				return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
            }
            set
            { 
				var dt = (System.DateTime)Convert.ChangeType(value, typeof (System.DateTime));
                // Stored as UTC. A value of Kind Utc is kept as is, while Local or Unspecified is
                // shifted from local time; MinValue is stored unchanged.
                SetRowValue<System.DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
            }
		}
		#endregion

		#region LastModifiedByUid
        /// <summary>
        /// Gets or sets the value of the LastModifiedByUid property in the HomeDashboardUserConfiguration table.
        /// </summary>
		public virtual System.Guid LastModifiedByUid 
		{
            get
            {
                return GetRowValue<System.Guid>("LastModifiedByUid");
            }
            set
            { 
                // The last argument is false here, unlike every other setter, so this column is
                // written with a different flag.
                SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
		}
		#endregion

		#region UserPrm
        /// <summary>
        /// Gets or sets the value of the UserPrm Relation property.
        /// </summary>
		public virtual cyviRix.Prm.BusinessObject.UserPRM UserPrm 
		{
			get
			{
				// Only the key read is locked; the related object is fetched after the lock is
				// released.
				var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["UserPrmUid"]);
				if (val !=  System.DBNull.Value)
					return (cyviRix.Prm.BusinessObject.UserPRM) GetRelatedObject("UserPRM", val);
					
				return null;
			}   
			set
			{ 
				// Copies the user's PersonUid into UserPrmUid, so the link is keyed by PersonUid
				// and not by a UserPRM column of another name.
				SetRelatedObject(value, "UserPrmUid", "PersonUid");
			}
		}
		#endregion

        #region UserPrmPreferred
        /// <summary>
        /// Gets or sets the value of the UserPrm Relation property.
        /// </summary>
		public virtual cyviRix.Prm.BusinessObject.UserPRM UserPrmPreferred 
		{
			// Preferred Getter
			get
			{
				// Unlike UserPrm, the whole lookup runs inside the read lock and loads with the
				// Preferred load rule.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var val = Row["UserPrmUid"];
					
					if (val !=  System.DBNull.Value)
						return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.UserPRM>(val, Neo.Core.ObjectContext.LoadRules.Preferred);

					return null;
				});
			}
			// Basic Setter.
			set
			{ 
				SetRelatedObject(value, "UserPrmUid", "PersonUid");
			}
		}
		#endregion


		/// <summary>
        /// Determines whether named property is DBNull for this HomeDashboardUserConfiguration. 
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool IsDBNullValue(string propName)
		{
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			{
				
				switch (propName)
				{
					
					case "HomeDashboardUserConfigurationUid":
						return (Row["HomeDashboardUserConfigurationUid"] == System.DBNull.Value);
					case "UserPrmUid":
						return (Row["UserPrmUid"] == System.DBNull.Value);
					case "TileInstanceUid":
						return (Row["TileInstanceUid"] == System.DBNull.Value);
					case "IsPrimaryControl":
						return (Row["IsPrimaryControl"] == System.DBNull.Value);
					case "TileData":
						return (Row["TileData"] == System.DBNull.Value);
					case "TileTypeUid":
						return (Row["TileTypeUid"] == System.DBNull.Value);
					case "UserDefined":
						return (Row["UserDefined"] == System.DBNull.Value);
					case "LastModifiedDate":
						return (Row["LastModifiedDate"] == System.DBNull.Value);
					case "LastModifiedByUid":
						return (Row["LastModifiedByUid"] == System.DBNull.Value);
					default:
						// Unknown names report false rather than throwing.
						return false;
				}
			});
		}
		/// <summary>
        /// Determines whether this HomeDashboardUserConfiguration is a complete record.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", MessageId = "return", Justification = "Input from Neo CSharp framework.")]
		public override bool IsComplete
		{
			 get
			 {
			 	  // LastModifiedDate and LastModifiedByUid are left out, so a row counts as
			 	  // complete without them.
			 	  return (Row["HomeDashboardUserConfigurationUid"] != System.DBNull.Value && 
					Row["UserPrmUid"] != System.DBNull.Value && 
					Row["TileInstanceUid"] != System.DBNull.Value && 
					Row["IsPrimaryControl"] != System.DBNull.Value &&
					Row["TileData"] != System.DBNull.Value && 
					Row["TileTypeUid"] != System.DBNull.Value && 
					Row["UserDefined"] != System.DBNull.Value);
			 }
		}

		/// <summary>
        /// Gets a named property for this HomeDashboardUserConfiguration.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override object GetProperty(string propName)
		{
			
			switch (propName)
			{
				
				case "HomeDashboardUserConfigurationUid":
					return HomeDashboardUserConfigurationUid;
				case "UserPrmUid":
					return UserPrmUid;
				case "TileInstanceUid":
					return TileInstanceUid;
				case "IsPrimaryControl":
					// Nullable columns return null for DBNull instead of the typed default, which
					// could not be told apart from a stored value.
					return Row["IsPrimaryControl"] == System.DBNull.Value ? null : (object)IsPrimaryControl;
				case "TileData":
					return Row["TileData"] == System.DBNull.Value ? null : (object)TileData;
				case "TileTypeUid":
					return TileTypeUid;
				case "UserDefined":
					return Row["UserDefined"] == System.DBNull.Value ? null : (object)UserDefined;
				case "LastModifiedDate":
					// Goes through the property, so the value comes back in local time.
					return Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "UserPrm":
					return UserPrm;
				default :
					return base.GetProperty(propName);
			}
		}
	
		/// <summary>
        /// Sets a named property for this HomeDashboardUserConfiguration.
		/// </summary>
		/// <param name="propName"></param>
		/// <param name="value"></param>
		public override void SetProperty(string propName, object value)
		{
			
			switch (propName)
			{
				
				case "HomeDashboardUserConfigurationUid":
					// Null becomes Guid.Empty here, so Guid columns never get DBNull through
					// SetProperty.
					HomeDashboardUserConfigurationUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "UserPrmUid":
					UserPrmUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "TileInstanceUid":
					TileInstanceUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "IsPrimaryControl":
					// Null writes DBNull straight to the row under the write lock, skipping the
					// typed setter, which cannot take null.
					if (value == null)
						// ReSharper disable once RedundantAssignment
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["IsPrimaryControl"] = System.DBNull.Value);
					else				
						IsPrimaryControl = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "TileData":
					if (value == null)
						// ReSharper disable once RedundantAssignment
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["TileData"] = System.DBNull.Value);
					else				
						TileData = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "TileTypeUid":
					TileTypeUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "UserDefined":
					if (value == null)
						// ReSharper disable once RedundantAssignment
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = System.DBNull.Value);
					else				
						UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					break;
				case "LastModifiedDate":
					if (value == null)
						// ReSharper disable once RedundantAssignment
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value);
					else				
						LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				default :
					base.SetProperty(propName, value);
					break;
			}
		}
	}
}
