/*
 * Typed row wrapper for a ListSystem record. Each property reads or writes one DataRow column
 * through GetRowValue and SetRowValue, while direct row access and null writes are wrapped in the
 * context's read or write lock, keyed by the table name. A newly created object gets defaults for
 * its key, flags and timestamp under the write lock, and only then are its two child relations, to
 * CCSystem and RosSystem, registered. GetProperty and SetProperty route name-based access to the
 * same typed properties, mapping DBNull to null and back. LastModifiedDate is held in UTC in the
 * row and exposed in local time.
 */
using System;
using System.Data;
using System.Reflection;
using System.Diagnostics.CodeAnalysis;

using Neo;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject 
{
	/// <summary>
	/// There are generated properties and methods for cyviRix.Prm.BusinessObject.ListSystem
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListSystemBase : EntityObject<ListSystem> 
	{
		#region ListSystemBase.General
		/// <summary>
		/// Defaults are filled only when IsCreated is true, and only for columns that are still
		/// DBNull, so values already on the row are kept.
		/// </summary>
		public ListSystemBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{
				// Initial value settings
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					if (Row["SystemUid"] == DBNull.Value) Row["SystemUid"] = Guid.NewGuid(); 
					if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false; 
					// UserDefined defaults to 1, while Inactive defaults to false.
					if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = 1; 
					// UTC is stored because the LastModifiedDate getter converts from UTC to local
					// time on every read.
					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow; 
				});
			}
			
			// Both relations join on SystemUid. CCSystem children use Rule.None for update and
			// delete, while RosSystem children are registered with Rule.Cascade as the delete
			// rule.
			AddRelation("CCSystemCCSystem", EntityMap.GetRelationInfo("CCSystemCCSystem"), new ObjectRelationBase<CCSystem>(this, "CCSystemCCSystem", System.Data.Rule.None, System.Data.Rule.None));
			AddRelation("RosSystemRosSystem", EntityMap.GetRelationInfo("RosSystemRosSystem"), new ObjectRelationBase<RosSystem>(this, "RosSystemRosSystem", System.Data.Rule.None, System.Data.Rule.Cascade));
		}
		#endregion
		
		#region ListSystemBase Properties
		#region SystemUid
		public virtual System.Guid SystemUid 
		{
			get { return GetRowValue<System.Guid>("SystemUid", false); }
			set { SetRowValue<System.Guid>("SystemUid", value, true); }
		}
		#endregion
		#region ExternalID
		public virtual string ExternalID 
		{
			get { return GetRowValue<string>("ExternalID", false); }
			set { SetRowValue<string>("ExternalID", value, false); }
		}
		#endregion
		#region Inactive
		public virtual bool Inactive 
		{
			get { return GetRowValue<bool>("Inactive", true); }
			set { SetRowValue<bool>("Inactive", value, true); }
		}
		#endregion
		#region Name
		public virtual string Name 
		{
			get { return GetRowValue<string>("Name", true); }
			set { SetRowValue<string>("Name", value, true); }
		}
		#endregion
		#region UserDefined
		public virtual short UserDefined 
		{
			get { return GetRowValue<short>("UserDefined", true); }
			set { SetRowValue<short>("UserDefined", value, true); }
		}
		#endregion
		#region Notes
		public virtual string Notes 
		{
			get { return GetRowValue<string>("Notes", false); }
			set { SetRowValue<string>("Notes", value, false); }
		}
		#endregion
		#region LastModifiedByUid
		public virtual System.Guid LastModifiedByUid 
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
		#endregion
		#region LastModifiedDate
		public virtual System.DateTime LastModifiedDate 
		{
			get 
			{ 
				// The row holds UTC, and this converts it to local time: for example, 10:00 UTC
				// read on a machine at UTC+2 returns 12:00. DateTime.MinValue is returned
				// unchanged, so an unset value is not shifted by the local offset.
				DateTime value = GetRowValue<DateTime>("LastModifiedDate", true);
				if(value != DateTime.MinValue) value = value.ToLocalTime();
				return value;
			}
			set
			{
				// ChangeType from a DateTime to DateTime returns the same value.
				DateTime value2 = (DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
				// The value is converted back to UTC before storing, again leaving MinValue
				// untouched. ToUniversalTime treats a value whose Kind is Unspecified as local
				// time.
				SetRowValue<DateTime>("LastModifiedDate", value2 == DateTime.MinValue ? value2 : value2.ToUniversalTime(), true); 
			}
		}
		#endregion
		#endregion
		#region ListSystemBase Relations
		#region CCSystemCCSystem
		/// <summary>
		/// The key is read under the read lock, and the related CCSystem is then looked up outside
		/// the lock by that SystemUid value. A DBNull key gives null.
		/// </summary>
		public virtual CCSystem CCSystemCCSystem 
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => {
					return Row["SystemUid"];
				});
				if (value != DBNull.Value) return (CCSystem)GetInverseRelatedObject("CCSystem", value);
				return null;
			}
			set { SetRelatedObject(value, "SystemUid", "CCSystemUid"); }
		}
		
		/// <summary>
		/// Unlike CCSystemCCSystem, the lookup runs inside the read lock and goes through the
		/// context table with the Preferred and ForceReload load rules.
		/// </summary>
		public virtual CCSystem CCSystemCCSystemPreferred 
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<CCSystem>(emap.TableName, () => {
					object value = Row["SystemUid"];
					if (value != DBNull.Value) return Context.GetObjectFromTable<CCSystem>(value, ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.ForceReload);
					return null;
				});
			}
			set { SetRelatedObject(value, "SystemUid", "CCSystemUid"); }
		}
		#endregion
		#region RosSystemRosSystem
		public virtual RosSystem RosSystemRosSystem 
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => {
					return Row["SystemUid"];
				});
				if (value != DBNull.Value) return (RosSystem)GetInverseRelatedObject("RosSystem", value);
				return null;
			}
			set { SetRelatedObject(value, "SystemUid", "RosSystemUid"); }
		}
		
		public virtual RosSystem RosSystemRosSystemPreferred 
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<RosSystem>(emap.TableName, () => {
					object value = Row["SystemUid"];
					if (value != DBNull.Value) return Context.GetObjectFromTable<RosSystem>(value, ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.ForceReload);
					return null;
				});
			}
			set { SetRelatedObject(value, "SystemUid", "RosSystemUid"); }
		}
		#endregion
		#endregion
		#region ListSystemBase General
		/// <summary>
		/// The DBNull checks run inside the read lock. Names that are not listed, including
		/// relation names, report false.
		/// </summary>
		public override bool IsDBNullValue(string propName) 
		{
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () => {
				switch (propName)
				{
					case "SystemUid": return Row["SystemUid"] == DBNull.Value;
					case "ExternalID": return Row["ExternalID"] == DBNull.Value;
					case "Inactive": return Row["Inactive"] == DBNull.Value;
					case "Name": return Row["Name"] == DBNull.Value;
					case "UserDefined": return Row["UserDefined"] == DBNull.Value;
					case "Notes": return Row["Notes"] == DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
				}
				return false;
			});
		}
		
		/// <summary>
		/// Completeness requires SystemUid, Inactive, Name and UserDefined to be set;
		/// LastModifiedDate and the optional columns are not checked. Name is the only one of the
		/// four that the constructor does not default, so a new object stays incomplete until Name
		/// is assigned.
		/// </summary>
		public override bool IsComplete
		{
			get 
			{
			 	return Row["SystemUid"] != DBNull.Value
			 	    && Row["Inactive"] != DBNull.Value
			 	    && Row["Name"] != DBNull.Value
			 	    && Row["UserDefined"] != DBNull.Value
			 	;
			}
		}
		#endregion
		
		#region ListSystemBase Get/Set
		/// <summary>
		/// The two Guid properties are returned through their getters with no DBNull check. The
		/// other columns return null when the row holds DBNull. LastModifiedDate comes back in
		/// local time through its getter, and relation names resolve to the related objects.
		/// </summary>
		public override object GetProperty(string propName) 
		{
			switch (propName)
			{
				case "SystemUid": return SystemUid;
				case "ExternalID": return Row["ExternalID"] == DBNull.Value ? null : (object)ExternalID;
				case "Inactive": return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
				case "Name": return Row["Name"] == DBNull.Value ? null : (object)Name;
				case "UserDefined": return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
				case "Notes": return Row["Notes"] == DBNull.Value ? null : (object)Notes;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
				case "CCSystemCCSystem": return CCSystemCCSystem;
				case "RosSystemRosSystem": return RosSystemRosSystem;
				default: return base.GetProperty(propName);
			}
		}
		
		/// <summary>
		/// For the nullable columns, a null value writes DBNull straight to the row under the write
		/// lock, bypassing the typed setter. Other values are converted with Convert.ChangeType:
		/// for example, the int 5 for UserDefined becomes the short 5, and a value outside the
		/// short range throws.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				// For the Guid properties, null is replaced with Guid.Empty rather than stored as
				// DBNull.
				case "SystemUid": SystemUid = (System.Guid)System.Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "ExternalID": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["ExternalID"] = DBNull.Value; }); } else ExternalID = (string)System.Convert.ChangeType(value, typeof(string)); break;
				case "Inactive": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["Inactive"] = DBNull.Value; }); } else Inactive = (bool)System.Convert.ChangeType(value, typeof(bool)); break;
				case "Name": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["Name"] = DBNull.Value; }); } else Name = (string)System.Convert.ChangeType(value, typeof(string)); break;
				case "UserDefined": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["UserDefined"] = DBNull.Value; }); } else UserDefined = (short)System.Convert.ChangeType(value, typeof(short)); break;
				case "Notes": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["Notes"] = DBNull.Value; }); } else Notes = (string)System.Convert.ChangeType(value, typeof(string)); break;
				case "LastModifiedByUid": LastModifiedByUid = (System.Guid)System.Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				// A non-null date goes through the LastModifiedDate setter, so it is converted to
				// UTC before storage.
				case "LastModifiedDate": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; }); } else LastModifiedDate = (DateTime)System.Convert.ChangeType(value, typeof(System.DateTime)); break;
				default: base.SetProperty(propName, value); break;
			}
		}
		#endregion
	}
}
