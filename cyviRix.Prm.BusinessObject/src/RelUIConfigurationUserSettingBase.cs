/*
 * Wraps one DataRow linking a UI configuration to a user setting and exposes its columns as typed
 * properties. The constructor fills defaults for new rows under a write lock keyed by the table
 * name, then registers the two relations for both new and loaded rows. Property getters and
 * setters go through GetRowValue and SetRowValue, and LastModifiedDate is held in UTC but returned
 * as local time. GetProperty and SetProperty dispatch by name to those accessors. For DisplayOrder
 * and LastModifiedDate only, they map a null value to and from DBNull.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Runtime.InteropServices;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data.SqlClient;

namespace cyviRix.Prm.BusinessObject
{
	//Automatically generated class please do not modify
	[ExcludeFromCodeCoverage]
	[SuppressMessage("Microsoft.Maintainability", "CA1506")]
	public class RelUIConfigurationUserSettingBase : EntityObject<RelUIConfigurationUserSetting>
	{
		/// <summary>
		/// Defaults are applied only when IsCreated is set, and each one only if its column is
		/// still DBNull, so values already placed in the row are kept. The AddRelation calls below
		/// run for every instance.
		/// </summary>
		public RelUIConfigurationUserSettingBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{
				// Set defaults for new object
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					if (Row["RelUIConfigurationUserSettingUid"] == DBNull.Value) Row["RelUIConfigurationUserSettingUid"] = Guid.NewGuid();
					if (Row["DisplayOrder"] == DBNull.Value) Row["DisplayOrder"] = 0;
					// Stored as UTC, matching the LastModifiedDate setter, which converts to UTC
					// before writing.
					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			AddRelation("UIConfiguration", base.EntityMap.GetRelationInfo("UIConfiguration"));
			AddRelation("UserSetting", base.EntityMap.GetRelationInfo("UserSetting"));
		}

		#region Property accessors

		public virtual Guid RelUIConfigurationUserSettingUid
		{
			get { return GetRowValue<Guid>("RelUIConfigurationUserSettingUid", false); }
			set { SetRowValue<Guid>("RelUIConfigurationUserSettingUid", value, true); }
		}

		public virtual Guid UIConfigurationUid
		{
			get { return GetRowValue<Guid>("UIConfigurationUid", false); }
			set { SetRowValue<Guid>("UIConfigurationUid", value, true); }
		}

		public virtual Guid UserSettingUid
		{
			get { return GetRowValue<Guid>("UserSettingUid", false); }
			set { SetRowValue<Guid>("UserSettingUid", value, true); }
		}

		public virtual int DisplayOrder
		{
			get { return GetRowValue<int>("DisplayOrder", true); }
			set { SetRowValue<int>("DisplayOrder", value, true); }
		}

		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}

		public virtual DateTime LastModifiedDate
		{
			// The getter converts the stored UTC value to local time, while the setter converts to
			// UTC before storing. DateTime.MinValue passes through both unchanged, so an unset
			// value is never shifted. For example, with a UTC+2 clock, setting 12:00 local stores
			// 10:00, and reading it back gives 12:00.
			get { var curr = GetRowValue<DateTime>("LastModifiedDate", true); if (curr != DateTime.MinValue) { return curr.ToLocalTime(); } return curr; }
			set { var chg = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", (chg != DateTime.MinValue ? chg.ToUniversalTime() : chg) , true); }
		}
		#endregion

		#region Object references

		public virtual ListUIConfiguration UIConfiguration 
		{
			// The foreign key is read under the read lock, but the related object is resolved
			// after the lock is released; a DBNull key yields null.
			get { var guid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["UIConfigurationUid"]);
					return guid != DBNull.Value ? (ListUIConfiguration)GetRelatedObject("ListUIConfiguration", guid) : null; }
			set { SetRelatedObject(value, "UIConfigurationUid", "UIConfigurationUid"); }
		}

		public virtual ListUIConfiguration UIConfigurationPreferred
		{
			// Unlike UIConfiguration, the lookup through Context with the Preferred rule runs
			// inside the read lock. The setter is the same as UIConfiguration's.
			get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var guid = Row["UIConfigurationUid"]; return guid != DBNull.Value ? Context.GetObjectFromTable<ListUIConfiguration>(guid, ObjectContext.LoadRules.Preferred) : default; }); }
			set { SetRelatedObject(value, "UIConfigurationUid", "UIConfigurationUid"); }
		}

		public virtual ListUserSetting UserSetting 
		{
			get { var guid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["UserSettingUid"]);
					return guid != DBNull.Value ? (ListUserSetting)GetRelatedObject("ListUserSetting", guid) : null; }
			set { SetRelatedObject(value, "UserSettingUid", "UserSettingUid"); }
		}

		public virtual ListUserSetting UserSettingPreferred
		{
			get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var guid = Row["UserSettingUid"]; return guid != DBNull.Value ? Context.GetObjectFromTable<ListUserSetting>(guid, ObjectContext.LoadRules.Preferred) : default; }); }
			set { SetRelatedObject(value, "UserSettingUid", "UserSettingUid"); }
		}

		#endregion

		/// <summary>
		/// Each check runs under the table's read lock; an unknown name reports false instead of
		/// throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			{
				switch (propName)
				{
					case "RelUIConfigurationUserSettingUid": return Row["RelUIConfigurationUserSettingUid"] == DBNull.Value;
					case "UIConfigurationUid": return Row["UIConfigurationUid"] == DBNull.Value;
					case "UserSettingUid": return Row["UserSettingUid"] == DBNull.Value;
					case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
					default: return false;
				}
			});
		}

		/// <summary>
		/// Requires the key, both foreign keys and DisplayOrder; the two LastModified columns are
		/// not checked.
		/// </summary>
		public override bool IsComplete
		{
			get { return (Row["RelUIConfigurationUserSettingUid"] != DBNull.Value) && (Row["UIConfigurationUid"] != DBNull.Value) && (Row["UserSettingUid"] != DBNull.Value) && (Row["DisplayOrder"] != DBNull.Value); }
		}

		#region Property support

		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "RelUIConfigurationUserSettingUid": return RelUIConfigurationUserSettingUid;
				case "UIConfigurationUid": return UIConfigurationUid;
				case "UserSettingUid": return UserSettingUid;
				// A DBNull column returns null rather than 0, so callers can tell a missing order
				// from a zero one. The Guid cases return the accessor value without this check.
				case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value ? (object)null : DisplayOrder;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? (object)null : LastModifiedDate;
				case "UIConfiguration": return UIConfiguration;
				case "UserSetting": return UserSetting;
				default: return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				// A null value becomes Guid.Empty, so this path never writes DBNull into a Guid
				// column.
				case "RelUIConfigurationUserSettingUid": RelUIConfigurationUserSettingUid = (Guid)Convert.ChangeType(value != null ? value : Guid.Empty, typeof(Guid)); break;
				case "UIConfigurationUid": UIConfigurationUid = (Guid)Convert.ChangeType(value != null ? value : Guid.Empty, typeof(Guid)); break;
				case "UserSettingUid": UserSettingUid = (Guid)Convert.ChangeType(value != null ? value : Guid.Empty, typeof(Guid)); break;
				// A null value writes DBNull straight into the row under the write lock, bypassing
				// the accessor; anything else is converted to int first.
				case "DisplayOrder": if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DisplayOrder"] = DBNull.Value); else DisplayOrder = (int)Convert.ChangeType(value, typeof(int)); break;
				case "LastModifiedByUid": LastModifiedByUid = (Guid)Convert.ChangeType(value != null ? value : Guid.Empty, typeof(Guid)); break;
				case "LastModifiedDate": if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;
				default: base.SetProperty(propName, value); break;
			}
		}
		#endregion
	}
}
