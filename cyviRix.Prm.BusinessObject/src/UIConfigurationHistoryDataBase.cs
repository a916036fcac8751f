/*
 * Wraps one row of the UIConfigurationHistoryData table as an entity. Typed properties read and
 * write named columns through GetRowValue and SetRowValue. GetProperty and SetProperty give access
 * by name, turning DBNull into null on reads and null into DBNull or Guid.Empty on writes. For a
 * row created for insert, the constructor fills missing defaults under the context's write lock
 * for this table, then registers the parent relation to UIConfigurationHistory. LastModifiedDate
 * is stored as UTC in the row and exposed in local time.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;

	using Neo.Core;
	using Neo.Core.Util;

	using Neo.Framework;
	
	
	
	/// <summary>
	///	Class which represents a record in the UIConfigurationHistoryData
	/// table in the database.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]	
	public class UIConfigurationHistoryDataBase : EntityObject<UIConfigurationHistoryData>
	{
		/// <summary>
		/// Built once in the constructor and registered with the base class under the same relation
		/// name the property exposes.
		/// </summary>
		private readonly UIConfigurationHistoryRelation _UIConfigurationHistoryUIConfigurationHistoryData;

		public UIConfigurationHistoryDataBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow,aContext)
		{			
			//	assign default values
			if (this.IsCreated) //for insert
			{
				// Defaults apply only to rows being created, and only to columns that are still
				// DBNull, so values already placed in the row survive. The writes run inside the
				// same per-table lock that IsDBNullValue reads under and that SetProperty uses
				// when it nulls a column.
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					if(Row["UIConfigurationHistoryDataUid"] == System.DBNull.Value)
						Row["UIConfigurationHistoryDataUid"] = System.Guid.NewGuid();
					if(Row["UserDefined"] == System.DBNull.Value)
						Row["UserDefined"] = (System.Int16)1;
					if(Row["LastModifiedDate"] == System.DBNull.Value)
						Row["LastModifiedDate"] = System.DateTime.UtcNow;
					
				});
			}

			//	create the relations
			
			_UIConfigurationHistoryUIConfigurationHistoryData = new UIConfigurationHistoryRelation(this, "UIConfigurationHistoryUIConfigurationHistoryData", System.Data.Rule.None, System.Data.Rule.Cascade);
			// The relation info is looked up by the same name string used to register it, so the
			// two strings must match; the relation carries update rule None and delete rule
			// Cascade.
			AddRelation<UIConfigurationHistory>("UIConfigurationHistoryUIConfigurationHistoryData", EntityMap.GetRelationInfo("UIConfigurationHistoryUIConfigurationHistoryData"), _UIConfigurationHistoryUIConfigurationHistoryData);
		}
		
		#region Column Properties
		public virtual System.Guid UIConfigurationHistoryDataUid 
		{
			get
			{
				return GetRowValue<System.Guid>("UIConfigurationHistoryDataUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("UIConfigurationHistoryDataUid", value, true);
			}
		}

		public virtual string Data 
		{
			get
			{
				return GetRowValue<string>("Data", false);
			}
			set
			{
				SetRowValue<string>("Data", value, false);
			}
		}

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

		public virtual System.DateTime LastModifiedDate 
		{
			get
			{
				var retVal = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// DateTime.MinValue passes through unconverted, so an unset date does not shift
				// with the time zone. Otherwise a stored 12:00 UTC read at UTC+2 comes back as
				// 14:00 local.
				return retVal == System.DateTime.MinValue ? retVal : retVal.ToLocalTime();
			}
			set
			{
				var actualValue = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
				// Mirrors the getter. A local or unspecified-kind 14:00 at UTC+2 is stored as
				// 12:00, a value already of UTC kind is stored unchanged, and MinValue is stored
				// as is.
				SetRowValue<System.DateTime>("LastModifiedDate", actualValue == System.DateTime.MinValue ? actualValue : actualValue.ToUniversalTime(), true);
			}
		}

		#endregion
		
		#region Parent Properties

		public UIConfigurationHistoryRelation UIConfigurationHistoryUIConfigurationHistoryData
		{
			get { return _UIConfigurationHistoryUIConfigurationHistoryData; }
		}

		#endregion

		#region Misc Public Methods

		public override bool IsDBNullValue(string propName) 
		{
			// Answers from the raw row under the read lock; a name not listed here yields false
			// rather than going to the base class.
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
			{
				switch(propName)
				{ 
					case "UIConfigurationHistoryDataUid":
						return Row["UIConfigurationHistoryDataUid"] == System.DBNull.Value;
					case "Data":
						return Row["Data"] == System.DBNull.Value;
					case "UserDefined":
						return Row["UserDefined"] == System.DBNull.Value;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == System.DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == System.DBNull.Value;

					default: return false;
				}
			});
		}


		public override bool IsComplete
		{
			get 
			{
				// Only the key and UserDefined are checked, so DBNull in Data, LastModifiedByUid
				// or LastModifiedDate still counts as complete.
				if( Row["UIConfigurationHistoryDataUid"] == System.DBNull.Value) return false; //NOT NULL field
				if( Row["UserDefined"] == System.DBNull.Value) return false; //NOT NULL field

				return true;
			}
		}
		#endregion
	
		#region Property Setters/Getters

		public override object GetProperty(string propName)
		{
			switch(propName)
			{ 
				case "UIConfigurationHistoryDataUid":
					return this.UIConfigurationHistoryDataUid;
				case "Data":
					// Data, UserDefined and LastModifiedDate return null for DBNull; the two Guid
					// properties are returned through their typed getters with no such check.
					if (Row["Data"] == System.DBNull.Value) return null;
					else  return this.Data;

				case "UserDefined":
					if (Row["UserDefined"] == System.DBNull.Value) return null;
					else  return this.UserDefined;

				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == System.DBNull.Value) return null;
					else  return this.LastModifiedDate;

				default:
					return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{ 
				case "UIConfigurationHistoryDataUid":
				{ 
					// For Guid columns a null value is stored as Guid.Empty through the typed
					// setter, not as DBNull.
					if (value == null) {
					  this.UIConfigurationHistoryDataUid = (System.Guid)System.Convert.ChangeType(System.Guid.Empty, typeof(System.Guid));
					}
					else{
					this.UIConfigurationHistoryDataUid = (System.Guid)System.Convert.ChangeType(value, typeof(System.Guid));
					}
					break;
				}
				case "Data":
				{ 
					if (value == null) {
						// For this column and the other DBNull-mapped ones, null is written
						// straight into the row under the write lock, bypassing the typed setter.
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["Data"] = System.DBNull.Value);
						break;
					}
					this.Data = (string)System.Convert.ChangeType(value, typeof(string));
					break;
				}
				case "UserDefined":
				{ 
					if (value == null) {
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["UserDefined"] = System.DBNull.Value);
						break;
					}
					this.UserDefined = (System.Int16)System.Convert.ChangeType(value, typeof(System.Int16));
					break;
				}
				case "LastModifiedByUid":
				{ 
					if (value == null) {
					  this.LastModifiedByUid = (System.Guid)System.Convert.ChangeType(System.Guid.Empty, typeof(System.Guid));
					}
					else{
					this.LastModifiedByUid = (System.Guid)System.Convert.ChangeType(value, typeof(System.Guid));
					}
					break;
				}
				case "LastModifiedDate":
				{ 
					if (value == null) {
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value);
						break;
					}
					// A non-null value goes through the property setter, so the UTC conversion and
					// the MinValue rule apply.
					this.LastModifiedDate = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
					break;
				}
				default:
					// Names not handled above are passed to the base class.
					base.SetProperty(propName, value);
					break;
			}
		}
		#endregion
	}
}
