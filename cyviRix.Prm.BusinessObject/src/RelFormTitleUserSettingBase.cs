/*
    NOTICE: This file was machine generated, any modifications will
    be overwritten the next time it is generated.
*/

using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using RelFormTitleUserSettingSchema=cyviRix.Prm.BusinessObject.RelFormTitleUserSettingMap;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelFormTitleUserSettingBase : EntityObject<RelFormTitleUserSetting>
	{
		/// <summary>
		/// For a newly created row, fills defaults under the table's write lock. Only DBNull cells
		/// are filled, so values already in the row are kept. For example, a row created with
		/// Inactive true stays true while UserDefined becomes 1. Relations are registered for
		/// created and loaded rows alike.
		/// </summary>
		public RelFormTitleUserSettingBase(DataRow aRow, ObjectContext aContext): base(aRow, aContext)
		{
			if(IsCreated) 
			{ 
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => {
					if(Row["FormTitleUserSettingUid"] == DBNull.Value)
						Row["FormTitleUserSettingUid"] = Guid.NewGuid();
					

					if (Row["Inactive"] == DBNull.Value)
						Row["Inactive"] = false;


					if (Row["UserDefined"] == DBNull.Value)
						Row["UserDefined"] = (short)1;


					// The default timestamp is stored in UTC. The LastModifiedDate getter converts
					// it to local time.
					if(Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;


				}); 
			}
			// The relation names must match those the entity map knows, because GetRelationInfo
			// looks them up by name.
			AddRelation("FormTitle", EntityMap.GetRelationInfo("FormTitle"));
			AddRelation("UserSetting", EntityMap.GetRelationInfo("UserSetting"));
		}


		public virtual System.Guid FormTitleUserSettingUid
		{
			get { return GetRowValue<System.Guid>("FormTitleUserSettingUid", false); }
			set { SetRowValue<System.Guid>("FormTitleUserSettingUid", value, true); }
		}
		
		public virtual System.Guid FormTitleUid
		{
			get { return GetRowValue<System.Guid>("FormTitleUid", false); }
			set { SetRowValue<System.Guid>("FormTitleUid", value, true); }
		}
		
		public virtual System.Guid UserSettingUid
		{
			get { return GetRowValue<System.Guid>("UserSettingUid", false); }
			set { SetRowValue<System.Guid>("UserSettingUid", value, false); }
		}
		
		public virtual System.String Columns
		{
			get { return GetRowValue<System.String>("Columns", false); }
			set { SetRowValue<System.String>("Columns", value, false); }
		}
		
		public virtual System.Boolean Inactive
		{
			get { return GetRowValue<System.Boolean>("Inactive", true); }
			set { SetRowValue<System.Boolean>("Inactive", value, true); }
		}
		
		public virtual System.Int16 UserDefined
		{
			get { return GetRowValue<System.Int16>("UserDefined", true); }
			set { SetRowValue<System.Int16>("UserDefined", value, true); }
		}
		
		public virtual System.DateTime LastModifiedDate
		{
			// DateTime.MinValue passes through unconverted in both directions, so it is not
			// shifted by the time zone. Otherwise, a value stored as 10:00 UTC reads back as 12:00
			// on a UTC+2 machine, and setting 12:00 local stores 10:00 UTC.
			get { var temp = GetRowValue<System.DateTime>("LastModifiedDate", true); return (temp == DateTime.MinValue) ? temp : temp.ToLocalTime(); }
			set { var temp = (DateTime)Convert.ChangeType(value, typeof (DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", (temp == DateTime.MinValue) ? temp : temp.ToUniversalTime(), true); }
		}
		
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}


		
		/// <summary>
		/// Returns a ListFormTitle object from the cache with value from (table).FormTitleUid
		/// </summary>
		public virtual ListFormTitle FormTitle
		{
			// The foreign key is read under the read lock, but the related object is resolved
			// after the lock is released. A DBNull key gives null.
			get { object temp = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
			return Row["FormTitleUid"]; }); 
			if (temp != DBNull.Value) return ((ListFormTitle)GetRelatedObject("ListFormTitle", temp)); return null; }
			set { SetRelatedObject(value, "FormTitleUid", "FormTitleUid"); }
		}
		/// <summary>
		/// Returns a ListFormTitle object from the cache with preferred (RelFormTitleUserSetting).FormTitleUid
		/// </summary>
		public virtual ListFormTitle FormTitlePreferred
		{
			// Resolves the related object inside the read lock through the context with
			// LoadRules.Preferred. The setter is the same as FormTitle's.
			get { return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
			object temp = Row["FormTitleUid"]; 
			if (temp != DBNull.Value) return Context.GetObjectFromTable<ListFormTitle>(temp, ObjectContext.LoadRules.Preferred); return null; }); }
			set { SetRelatedObject(value, "FormTitleUid", "FormTitleUid"); }
		}
		
		
		/// <summary>
		/// Returns a ListUserSetting object from the cache with value from (table).UserSettingUid
		/// </summary>
		public virtual ListUserSetting UserSetting
		{
			get { object temp = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
			return Row["UserSettingUid"]; }); 
			if (temp != DBNull.Value) return ((ListUserSetting)GetRelatedObject("ListUserSetting", temp)); return null; }
			set { SetRelatedObject(value, "UserSettingUid", "UserSettingUid"); }
		}
		/// <summary>
		/// Returns a ListUserSetting object from the cache with preferred (RelFormTitleUserSetting).UserSettingUid
		/// </summary>
		public virtual ListUserSetting UserSettingPreferred
		{
			get { return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
			object temp = Row["UserSettingUid"]; 
			if (temp != DBNull.Value) return Context.GetObjectFromTable<ListUserSetting>(temp, ObjectContext.LoadRules.Preferred); return null; }); }
			set { SetRelatedObject(value, "UserSettingUid", "UserSettingUid"); }
		}
		

		/// <summary>
		/// Names outside the eight columns, such as FormTitle, return false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
			switch (propName)
			{
				case "FormTitleUserSettingUid":  return Row["FormTitleUserSettingUid"] == DBNull.Value;
				case "FormTitleUid":  return Row["FormTitleUid"] == DBNull.Value;
				case "UserSettingUid":  return Row["UserSettingUid"] == DBNull.Value;
				case "Columns":  return Row["Columns"] == DBNull.Value;
				case "Inactive":  return Row["Inactive"] == DBNull.Value;
				case "UserDefined":  return Row["UserDefined"] == DBNull.Value;
				case "LastModifiedDate":  return Row["LastModifiedDate"] == DBNull.Value;
				case "LastModifiedByUid":  return Row["LastModifiedByUid"] == DBNull.Value;
			}
			return false; });
		}

		/// <summary>
		/// Only these four columns are checked. UserSettingUid, Columns, LastModifiedDate and
		/// LastModifiedByUid may be DBNull in a complete row.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["FormTitleUserSettingUid"] != DBNull.Value && Row["FormTitleUid"] != DBNull.Value && Row["Inactive"] != DBNull.Value && Row["UserDefined"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Columns that can hold DBNull return null in that case, so callers can tell a missing
		/// value from a default. The three Guid key columns and LastModifiedByUid return their
		/// property value directly. FormTitle and UserSetting return related objects.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "FormTitleUserSettingUid" : return FormTitleUserSettingUid;
				case "FormTitleUid" : return FormTitleUid;
				case "UserSettingUid" : return UserSettingUid;
				case "Columns" :
				{
					if(Row["Columns"] == DBNull.Value)
						return null;
					return Columns;
				}
				case "Inactive" :
				{
					if(Row["Inactive"] == DBNull.Value)
						return null;
					return Inactive;
				}
				case "UserDefined" :
				{
					if(Row["UserDefined"] == DBNull.Value)
						return null;
					return UserDefined;
				}
				case "LastModifiedDate" :
				{
					if(Row["LastModifiedDate"] == DBNull.Value)
						return null;
					return LastModifiedDate;
				}
				case "LastModifiedByUid" : return LastModifiedByUid;
				case "FormTitle" : return FormTitle;
				case "UserSetting" : return UserSetting;
				
			}
			return base.GetProperty(propName);
		}

		/// <summary>
		/// Null sets a Guid property to Guid.Empty and sets any other column to DBNull under the
		/// write lock. Other values go through Convert.ChangeType, so "1" becomes Int16 1 for
		/// UserDefined and "true" becomes Boolean true for Inactive. Unknown names go to the base.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "FormTitleUserSettingUid" :
				{
					// Convert.ChangeType returns a Guid value unchanged. Because Guid does not
					// implement IConvertible, a string such as a Guid in text form throws
					// InvalidCastException here.
					FormTitleUserSettingUid = (Guid)Convert.ChangeType(value==null? Guid.Empty : value, typeof(Guid)); 
					break;
				}
				case "FormTitleUid" :
				{
					FormTitleUid = (Guid)Convert.ChangeType(value==null? Guid.Empty : value, typeof(Guid)); 
					break;
				}
				case "UserSettingUid" :
				{
					UserSettingUid = (Guid)Convert.ChangeType(value==null? Guid.Empty : value, typeof(Guid)); 
					break;
				}
				case "Columns" :
				{
					if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { object temp = Row["Columns"] = DBNull.Value; return temp; }); } else { Columns = (String)Convert.ChangeType(value, typeof(String)); }
					break;
				}
				case "Inactive" :
				{
					if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { object temp = Row["Inactive"] = DBNull.Value; return temp; }); } else { Inactive = (Boolean)Convert.ChangeType(value, typeof(Boolean)); }
					break;
				}
				case "UserDefined" :
				{
					if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { object temp = Row["UserDefined"] = DBNull.Value; return temp; }); } else { UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16)); }
					break;
				}
				case "LastModifiedDate" :
				{
					if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { object temp = Row["LastModifiedDate"] = DBNull.Value; return temp; }); } else { LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); }
					break;
				}
				case "LastModifiedByUid" :
				{
					LastModifiedByUid = (Guid)Convert.ChangeType(value==null? Guid.Empty : value, typeof(Guid)); 
					break;
				}
				default :
				{
					base.SetProperty(propName, value);
					break;
				}
			}
		}
	}
}
