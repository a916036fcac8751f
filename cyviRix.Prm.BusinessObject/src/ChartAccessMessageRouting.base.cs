/*
 * Wraps one DataRow of the ChartAccessMessageRouting table as an entity with typed properties,
 * relation navigation and a name-keyed property bag. Scalar properties read and write columns
 * through GetRowValue and SetRowValue. Relation getters read the foreign-key column under the
 * context's read lock, keyed by the map's table name, then resolve the related object. Writes done
 * directly on Row take the matching write lock. LastModifiedDate is stored in UTC and exposed in
 * local time. GetProperty and SetProperty dispatch on the property name and route each known name
 * through the typed properties.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using Neo.Core.Annotations;

namespace cyviRix.Prm.BusinessObject
{
	#region ChartAccessMessageRoutingBase
	[ExcludeFromCodeCoverage]
	public class ChartAccessMessageRoutingBase : EntityObject<ChartAccessMessageRouting>
	{
		/// <summary>
		/// The lock work runs only for rows the framework flags as newly created, so rows loaded
		/// from storage keep their stored LastModifiedDate. Each new row gets a UTC timestamp only
		/// if the column is still DBNull, so a value set before construction is kept. The three
		/// relation names must match the keys built in the map's GetRelationInfos and its Relations
		/// array.
		/// </summary>
		public ChartAccessMessageRoutingBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (this.IsCreated)
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (Row["LastModifiedDate"] == DBNull.Value)
					{
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}
				});
			}
			// Registration happens after the timestamp step and for every row, whether it was
			// created or loaded.
			this.AddRelation("UserGroup", this.EntityMap.GetRelationInfo("UserGroup"));
			this.AddRelation("PracticeSettings", this.EntityMap.GetRelationInfo("PracticeSettings"));
			this.AddRelation("User", this.EntityMap.GetRelationInfo("User"));
		}

		#region ChartAccessMessageRoutingUid

		/// <summary>
		/// Primary key column; the map declares it unique and makes it the DataTable primary key,
		/// so a new row needs a distinct Guid here.
		/// </summary>
		[FieldInfo(Label="Uid", NullDisplay=NullDisplay.DisplayEmpty, Format=null, Searchable=false, Sortable=false, ValidationRules=ValidationRules.None, Lists=null, DataSources=null, AccessLevel=AccessLevel.Public, DefaultValue=null, RequiredLevel=RequiredLevel.SystemRequired)]
		[NoDefaultValue]	
		public virtual Guid ChartAccessMessageRoutingUid
		{
			[DebuggerStepThrough()]
			get
			{
				return GetRowValue<Guid>("ChartAccessMessageRoutingUid", false);
			}
			set
			{
				SetRowValue<Guid>("ChartAccessMessageRoutingUid", value, true);
			}
		}
		#endregion
		
		#region PracticeSettingsUid

		/// <summary>
		/// Required both here and in the map's IsRequired, and IsComplete checks it together with
		/// the primary key.
		/// </summary>
		[FieldInfo(Label="PracticeSettings", NullDisplay=NullDisplay.DisplayEmpty, Format=null, Searchable=true, Sortable=true, ValidationRules=ValidationRules.Required, Lists=null, DataSources=null, AccessLevel=AccessLevel.Public, DefaultValue=null, RequiredLevel=RequiredLevel.SystemRequired)]
		[NoDefaultValue]	
		public virtual Guid PracticeSettingsUid
		{
			[DebuggerStepThrough()]
			get
			{
				return GetRowValue<Guid>("PracticeSettingsUid", false);
			}
			set
			{
				SetRowValue<Guid>("PracticeSettingsUid", value, true);
			}
		}
		#endregion
		
		#region UserUid

		/// <summary>
		/// Nullable column: the map sets AllowDBNull on UserUid and leaves it out of IsRequired, so
		/// a routing row may have no user.
		/// </summary>
		[FieldInfo(Label="User", NullDisplay=NullDisplay.DisplayEmpty, Format=null, Searchable=true, Sortable=true, ValidationRules=ValidationRules.None, Lists=null, DataSources=null, AccessLevel=AccessLevel.Public, DefaultValue=null, RequiredLevel=RequiredLevel.SystemRequired)]
		[NoDefaultValue]	
		public virtual Guid UserUid
		{
			[DebuggerStepThrough()]
			get
			{
				return GetRowValue<Guid>("UserUid", false);
			}
			set
			{
				SetRowValue<Guid>("UserUid", value, false);
			}
		}
		#endregion
		#region UserGroupUid

		[FieldInfo(Label="UserGroup", NullDisplay=NullDisplay.DisplayEmpty, Format=null, Searchable=true, Sortable=true, ValidationRules=ValidationRules.None, Lists=null, DataSources=null, AccessLevel=AccessLevel.Public, DefaultValue=null, RequiredLevel=RequiredLevel.SystemRequired)]
		[NoDefaultValue]	
		public virtual Guid UserGroupUid
		{
			[DebuggerStepThrough()]
			get
			{
				return GetRowValue<Guid>("UserGroupUid", false);
			}
			set
			{
				SetRowValue<Guid>("UserGroupUid", value, false);
			}
		}
		#endregion
		#region LastModifiedDate

		/// <summary>
		/// Stored as UTC in the row. The getter converts to local time and the setter converts
		/// back, so code that writes Row["LastModifiedDate"] directly must supply a UTC value.
		/// </summary>
		[FieldInfo(Label="LastModifiedDate", NullDisplay=NullDisplay.DisplayEmpty, Format=null, Searchable=true, Sortable=true, ValidationRules=ValidationRules.Required, Lists=null, DataSources=null, AccessLevel=AccessLevel.Public, DefaultValue=null, RequiredLevel=RequiredLevel.SystemRequired)]
		[NoDefaultValue]	
		public virtual DateTime LastModifiedDate
		{
			[DebuggerStepThrough()]
			get
			{
				DateTime dt = GetRowValue<DateTime>("LastModifiedDate", true);
				// DateTime.MinValue is returned without conversion, so callers can compare it
				// against the sentinel. Any other value is shifted: a stored 12:00 UTC read on a
				// UTC+2 machine returns 14:00.
				if (dt == DateTime.MinValue) return dt;
				return dt.ToLocalTime();
			}
			set
			{
				DateTime dtUniversal = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				// ToUniversalTime treats a value of Unspecified kind as local, so 14:00 on a UTC+2
				// machine is stored as 12:00. MinValue is written as-is, which keeps the sentinel
				// symmetric with the getter.
				if (dtUniversal != DateTime.MinValue) dtUniversal = dtUniversal.ToUniversalTime();
				SetRowValue<DateTime>("LastModifiedDate", dtUniversal, true);
			}
		}
		#endregion
		#region LastModifiedByUid

		[FieldInfo(Label="LastModifiedBy", NullDisplay=NullDisplay.DisplayEmpty, Format=null, Searchable=true, Sortable=true, ValidationRules=ValidationRules.Required, Lists=null, DataSources=null, AccessLevel=AccessLevel.Public, DefaultValue=null, RequiredLevel=RequiredLevel.System)]
		[NoDefaultValue]	
		public virtual Guid LastModifiedByUid
		{
			[DebuggerStepThrough()]
			get
			{
				return GetRowValue<Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<Guid>("LastModifiedByUid", value, true);
			}
		}
		#endregion
		//Relationship
		public virtual ListUserGroup UserGroup
		{
			[DebuggerStepThrough()]
			get
			{
				// Only the column read runs under the read lock; the related-object lookup happens
				// after the lock is released. A DBNull key yields null without any lookup.
				object objUid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["UserGroupUid"]);
				if (objUid != DBNull.Value)
				{
					return (ListUserGroup) GetRelatedObject("ListUserGroup", objUid);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "UserGroupUid", "UserGroupUid");
			}
		}

		/// <summary>
		/// Unlike UserGroup, the whole lookup runs inside the read lock and asks the context
		/// directly with the Preferred load rule. The setter is the same as UserGroup's.
		/// </summary>
		public virtual ListUserGroup UserGroupPreferred
		{
			[DebuggerStepThrough()]
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					var objUid = Row["UserGroupUid"];
					if (objUid != DBNull.Value)
					{
						return this.Context.GetObjectFromTable<ListUserGroup>(objUid, ObjectContext.LoadRules.Preferred|ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "UserGroupUid", "UserGroupUid");
			}
		}
		public virtual PracticeSettings PracticeSettings
		{
			[DebuggerStepThrough()]
			get
			{
				object objUid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PracticeSettingsUid"]);
				if (objUid != DBNull.Value)
				{
					return (PracticeSettings) GetRelatedObject("PracticeSettings", objUid);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "PracticeSettingsUid", "PracticeSettingsUid");
			}
		}

		public virtual PracticeSettings PracticeSettingsPreferred
		{
			[DebuggerStepThrough()]
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					var objUid = Row["PracticeSettingsUid"];
					if (objUid != DBNull.Value)
					{
						return this.Context.GetObjectFromTable<PracticeSettings>(objUid, ObjectContext.LoadRules.Preferred|ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "PracticeSettingsUid", "PracticeSettingsUid");
			}
		}
		/// <summary>
		/// Unlike the other two relations, the local column UserUid is matched against PersonUid on
		/// the related UserPRM, so the setter passes those two different column names.
		/// </summary>
		public virtual UserPRM User
		{
			[DebuggerStepThrough()]
			get
			{
				object objUid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["UserUid"]);
				if (objUid != DBNull.Value)
				{
					return (UserPRM) GetRelatedObject("UserPRM", objUid);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "UserUid", "PersonUid");
			}
		}

		public virtual UserPRM UserPreferred
		{
			[DebuggerStepThrough()]
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					var objUid = Row["UserUid"];
					if (objUid != DBNull.Value)
					{
						return this.Context.GetObjectFromTable<UserPRM>(objUid, ObjectContext.LoadRules.Preferred|ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "UserUid", "PersonUid");
			}
		}

		/// <summary>
		/// Each check runs under the read lock. A name that is not one of the six columns returns
		/// false instead of reaching the base class, so relation names such as "User" also report
		/// false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				switch (propName)
				{
					case "ChartAccessMessageRoutingUid" : return Row["ChartAccessMessageRoutingUid"] == DBNull.Value;
					case "PracticeSettingsUid" : return Row["PracticeSettingsUid"] == DBNull.Value;
					case "UserUid" : return Row["UserUid"] == DBNull.Value;
					case "UserGroupUid" : return Row["UserGroupUid"] == DBNull.Value;
					case "LastModifiedDate" : return Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid" : return Row["LastModifiedByUid"] == DBNull.Value;
					default : return false;
				}
			});
		}
		/// <summary>
		/// Only the primary key and PracticeSettingsUid decide completeness. A row with DBNull in
		/// UserUid, UserGroupUid or the LastModified columns still counts as complete.
		/// </summary>
		public override bool IsComplete
		{
			[DebuggerStepThrough()]
			get { return Row["ChartAccessMessageRoutingUid"]!= DBNull.Value && Row["PracticeSettingsUid"]!= DBNull.Value; }
		}
		//Property bag
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "ChartAccessMessageRoutingUid": return this.ChartAccessMessageRoutingUid;
				case "PracticeSettingsUid": return this.PracticeSettingsUid;
				case "UserUid": return this.UserUid;
				case "UserGroupUid": return this.UserGroupUid;
				// A DBNull date comes back as null instead of going through the getter. For a set
				// date the getter's local-time value is returned, boxed.
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object) this.LastModifiedDate;
				case "LastModifiedByUid": return this.LastModifiedByUid;
				case "UserGroup": return this.UserGroup;
				case "PracticeSettings": return this.PracticeSettings;
				case "User": return this.User;
			}
			// Names not listed here, including the Preferred relation variants, are left to the
			// base class.
			return base.GetProperty(propName);
		}

		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				// A null value becomes Guid.Empty rather than DBNull, so clearing a Guid through
				// the property bag writes an empty Guid. A boxed Guid passes through
				// Convert.ChangeType unchanged.
				case "ChartAccessMessageRoutingUid": this.ChartAccessMessageRoutingUid = (Guid) Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid)); break;
				case "PracticeSettingsUid": this.PracticeSettingsUid = (Guid) Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid)); break;
				case "UserUid": this.UserUid = (Guid) Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid)); break;
				case "UserGroupUid": this.UserGroupUid = (Guid) Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid)); break;
				// Null clears the column to DBNull directly under the write lock, bypassing the
				// setter; a non-null value goes through the setter's UTC conversion.
				case "LastModifiedDate": if (value == null)
					this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); 
				else
					this.LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime)); break;
				case "LastModifiedByUid": this.LastModifiedByUid = (Guid) Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid)); break;
				// Unknown names, including the relation names that GetProperty handles, go to the
				// base implementation.
				default : base.SetProperty(propName, value); break;
			}
		}
	}
	#endregion
}
