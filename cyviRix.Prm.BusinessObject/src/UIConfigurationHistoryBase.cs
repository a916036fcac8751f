/*
 * Wraps one System.Data.DataRow as a typed entity object with read and write access to its
 * UIConfigurationHistory columns and to the three related rows it points at. On construction, a
 * newly created row gets defaults for its key, its flags, UserDefined and its three time stamps,
 * and the three named relations are registered for every instance. Most accessors funnel through
 * GetRowValue and SetRowValue, while direct Row reads and writes are wrapped in
 * PerformUsingReadLock or PerformUsingWriteLock on the context's EntityObjectLock, keyed by the
 * table name. Date-time columns are stored in UTC and shown in local time. The name-based
 * GetProperty, SetProperty and IsDBNullValue members map string names onto the same columns, with
 * unknown names passed to the base class.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Core;
	using Neo.Framework;

	/// <summary>
	/// 	Represents a generated base business object class for UIConfigurationHistory. 
	///   This class is the one to use in most cases instead 
	///   of <see cref="UIConfigurationHistory"/>, which can be changed over time, while
	///   this generated class doesn't change. If more fine-grained structures are need, it is recommended that
	///   you inherit from this class and instead use that class instead of the EntityObject.
	/// </summary>
	/// <remarks>
	/// 	DO NOT ADD LOGIC IN THIS CLASS!
	/// </remarks>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class UIConfigurationHistoryBase : EntityObject<UIConfigurationHistory>
	{
		#region Constructor

		/// <summary>
		/// Defaults are applied only when IsCreated is true, so a row loaded from the database
		/// keeps its stored values, including nulls.
		/// </summary>
		public UIConfigurationHistoryBase(System.Data.DataRow aRow, ObjectContext aContext): base(aRow, aContext)
		{
			
			// Initialize default values.
			if(IsCreated)
			{
				// All default writes happen inside one write-lock call. Each one only fills a
				// column still holding DBNull, so values already placed in a new row are kept.
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => 
				{
					// A new row gets a fresh Guid here, so a created object always has a non-null
					// UIConfigurationHistoryUid before any other code sees it.
					if(Row["UIConfigurationHistoryUid"] == System.DBNull.Value)
						Row["UIConfigurationHistoryUid"] = System.Guid.NewGuid();
	
					if(Row["IsCurrentHistoryRow"] == System.DBNull.Value)
						Row["IsCurrentHistoryRow"] = false;
	
					if(Row["IsPublished"] == System.DBNull.Value)
						Row["IsPublished"] = false;
	
					if(Row["IsDelete"] == System.DBNull.Value)
						Row["IsDelete"] = false;
	
					// This default is written as the literal 1, while the UserDefined property
					// reads and writes the column as a short.
					if(Row["UserDefined"] == System.DBNull.Value)
						Row["UserDefined"] = 1;
	
					if(Row["Inactive"] == System.DBNull.Value)
						Row["Inactive"] = false;
	
					// CreatedDateTime, Sequence and LastModifiedDate are each seeded from a
					// separate DateTime.UtcNow call, so they can differ by a few ticks. They are
					// stored as UTC, which the date getters below convert to local time.
					if(Row["CreatedDateTime"] == System.DBNull.Value)
						Row["CreatedDateTime"] = DateTime.UtcNow;
	
					if(Row["Sequence"] == System.DBNull.Value)
						Row["Sequence"] = DateTime.UtcNow;
	
					if(Row["LastModifiedDate"] == System.DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}

			// The three relations are registered for loaded and created objects alike, after any
			// defaults are filled. Each name must match a relation known to
			// EntityMap.GetRelationInfo.
			AddRelation("UIConfiguration", EntityMap.GetRelationInfo("UIConfiguration"));
			AddRelation("UIConfigurationDataType", EntityMap.GetRelationInfo("UIConfigurationDataType"));
			AddRelation("UIConfigurationHistoryData", EntityMap.GetRelationInfo("UIConfigurationHistoryData"));
		}

		#endregion

		#region Properties

		public virtual System.Guid UIConfigurationHistoryUid 
		{
			get 
			{ 
				return GetRowValue<System.Guid>("UIConfigurationHistoryUid", false);
			}
			set 
			{
				SetRowValue<System.Guid>("UIConfigurationHistoryUid", value, true);
			}
		}

		public virtual System.Guid UIConfigurationUid 
		{
			get 
			{ 
				return GetRowValue<System.Guid>("UIConfigurationUid", false);
			}
			set 
			{
				SetRowValue<System.Guid>("UIConfigurationUid", value, true);
			}
		}

		public virtual bool IsCurrentHistoryRow 
		{
			get 
			{ 
				return GetRowValue<bool>("IsCurrentHistoryRow", true);
			}
			set 
			{
				SetRowValue<bool>("IsCurrentHistoryRow", value, true);
			}
		}

		public virtual System.Guid GroupingUid 
		{
			get 
			{ 
				return GetRowValue<System.Guid>("GroupingUid", false);
			}
			set 
			{
				SetRowValue<System.Guid>("GroupingUid", value, false);
			}
		}

		public virtual System.Guid UIConfigurationDataTypeUid 
		{
			get 
			{ 
				return GetRowValue<System.Guid>("UIConfigurationDataTypeUid", false);
			}
			set 
			{
				SetRowValue<System.Guid>("UIConfigurationDataTypeUid", value, false);
			}
		}

		public virtual System.Int16 Version 
		{
			get 
			{ 
				return GetRowValue<System.Int16>("Version", true);
			}
			set 
			{
				SetRowValue<System.Int16>("Version", value, true);
			}
		}

		public virtual System.Boolean IsPublished 
		{
			get 
			{ 
				return GetRowValue<System.Boolean>("IsPublished", true);
			}
			set 
			{
				SetRowValue<System.Boolean>("IsPublished", value, true);
			}
		}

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

		public virtual bool IsDelete 
		{
			get 
			{ 
				return GetRowValue<bool>("IsDelete", true);
			}
			set 
			{
				SetRowValue<bool>("IsDelete", value, true);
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

		/// <summary>
		/// The setter stores the NeoDate's DateTime rather than the NeoDate itself, so the column
		/// holds a plain DateTime value. No UTC conversion is done here, unlike CreatedDateTime.
		/// </summary>
		public virtual NeoDate ActiveDate
		{
			get
			{
				return GetRowValue<NeoDate>("ActiveDate", false);
			}
			set
			{
				SetRowValue<NeoDate>("ActiveDate", value.DateTime, false);
		
			}
		}

		public virtual NeoDate InactiveDate
		{
			get
			{
				return GetRowValue<NeoDate>("InactiveDate", false);
			}
			set
			{
				SetRowValue<NeoDate>("InactiveDate", value.DateTime, false);
		
			}
		}

		/// <summary>
		/// The column holds UTC and the getter returns local time. For example, in a UTC+2 zone,
		/// setting 14:00 local stores 12:00 and reads back as 14:00.
		/// </summary>
		public virtual DateTime CreatedDateTime
		{
			get
			{
				DateTime tmp = GetRowValue<DateTime>("CreatedDateTime", true);
				// DateTime.MinValue is returned unconverted so it stays recognisable as the empty
				// value instead of being shifted by the local offset.
				if(tmp == DateTime.MinValue)
					return tmp;

				return tmp.ToLocalTime();
			}
			set
			{
				// Convert.ChangeType on a DateTime returns it unchanged. ToUniversalTime then
				// treats a value whose Kind is Unspecified as local time, so such values are
				// shifted too.
				DateTime val = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// MinValue is written as-is, mirroring the getter, so a MinValue written and read
				// back is still MinValue.
				SetRowValue<DateTime>("CreatedDateTime", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
			}
		}

		/// <summary>
		/// This uses the same UTC-storage and local-read pattern as CreatedDateTime. Because the
		/// constructor seeds it with the current UTC time, a new row's Sequence reads back as its
		/// creation time in local time.
		/// </summary>
		public virtual DateTime Sequence 
		{
			get 
			{
				DateTime tmp = GetRowValue<DateTime>("Sequence", false);
				if(tmp == DateTime.MinValue)
					return tmp;

				return tmp.ToLocalTime();
			}
			set 
			{
				DateTime val = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<DateTime>("Sequence", val == DateTime.MinValue ? val : val.ToUniversalTime(), false);
			}
		}

		/// <summary>
		/// Same as <see cref="Sequence"/> property just that it allows you to assign NULL value to the property if the property supports NULL value.
		/// </summary>
		public virtual DateTime? SequenceNull 
		{
			// The getter checks the raw column under the read lock. Only when the column is
			// non-null does it go through the Sequence getter, so the UTC-to-local conversion
			// still applies.
			get 
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => 
				{
					object o = Row["Sequence"];
					// A DBNull column yields null here, whereas the Sequence property itself would
					// return whatever GetRowValue gives for an empty column.
					return (DBNull.Value == o) ? null : new DateTime?(Sequence);
				});
			}
			set 
			{
				// Null clears the column to DBNull directly. Any other value is routed through the
				// Sequence setter so it is converted to UTC the same way.
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => 
				{
					if (!value.HasValue)
					{
						Row["Sequence"] = DBNull.Value;
					}
					else
					{
						Sequence = value.Value;
					}
				});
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
		/// LastModifiedDate follows the same pattern: it is stored in UTC, read as local time, and
		/// MinValue passes through unchanged both ways.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get 
			{
				DateTime tmp = GetRowValue<DateTime>("LastModifiedDate", true);
				if(tmp == DateTime.MinValue)
					return tmp;

				return tmp.ToLocalTime();
			}
			set 
			{
				DateTime val = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
			}
		}

		/// <summary>
		/// The foreign key is read under the read lock, but the related object is fetched after the
		/// lock is released. An empty key returns null instead of calling GetRelatedObject.
		/// </summary>
		public virtual ListUIConfiguration UIConfiguration
		{
			get 
			{ 
				object value = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => 
				{
					return Row["UIConfigurationUid"];

				});
				// The fetch uses the name "ListUIConfiguration", while the relation was registered
				// as "UIConfiguration" in the constructor.
				return value != DBNull.Value ? (ListUIConfiguration)GetRelatedObject("ListUIConfiguration", value) : null;
			}
			set 
			{ 
				// Setting the related object goes through SetRelatedObject, which is given the
				// UIConfigurationUid column name twice.
				SetRelatedObject(value, "UIConfigurationUid", "UIConfigurationUid"); 
			}
		}

		/// <summary>
		/// Unlike UIConfiguration, this lookup runs inside the read lock and goes through
		/// Context.GetObjectFromTable with LoadRules.Preferred rather than GetRelatedObject. Its
		/// setter is the same.
		/// </summary>
		public virtual ListUIConfiguration UIConfigurationPreferred
		{
			get 
			{ 
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => 
				{
					object value = Row["UIConfigurationUid"];
					return value != DBNull.Value ? Context.GetObjectFromTable<ListUIConfiguration>(value, ObjectContext.LoadRules.Preferred) : null;

				});
 
			}
			set 
			{ 
				SetRelatedObject(value, "UIConfigurationUid", "UIConfigurationUid"); 
			}
		}

		/// <summary>
		/// This uses the same key-then-lookup pattern as UIConfiguration, keyed on
		/// UIConfigurationDataTypeUid. A DBNull key returns null.
		/// </summary>
		public virtual ListUIConfigurationDataType UIConfigurationDataType
		{
			get 
			{ 
				object value = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => 
				{
					return Row["UIConfigurationDataTypeUid"];

				});
				return value != DBNull.Value ? (ListUIConfigurationDataType)GetRelatedObject("ListUIConfigurationDataType", value) : null;
			}
			set 
			{ 
				SetRelatedObject(value, "UIConfigurationDataTypeUid", "UIConfigurationDataTypeUid"); 
			}
		}

		public virtual ListUIConfigurationDataType UIConfigurationDataTypePreferred
		{
			get 
			{ 
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => 
				{
					object value = Row["UIConfigurationDataTypeUid"];
					return value != DBNull.Value ? Context.GetObjectFromTable<ListUIConfigurationDataType>(value, ObjectContext.LoadRules.Preferred) : null;

				});
 
			}
			set 
			{ 
				SetRelatedObject(value, "UIConfigurationDataTypeUid", "UIConfigurationDataTypeUid"); 
			}
		}

		/// <summary>
		/// This getter reads UIConfigurationHistoryDataUid under the read lock and resolves it with
		/// GetRelatedObject afterwards. It returns null when the key column is DBNull.
		/// </summary>
		public virtual UIConfigurationHistoryData UIConfigurationHistoryData
		{
			get 
			{ 
				object value = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => 
				{
					return Row["UIConfigurationHistoryDataUid"];

				});
				return value != DBNull.Value ? (UIConfigurationHistoryData)GetRelatedObject("UIConfigurationHistoryData", value) : null;
			}
			set 
			{ 
				SetRelatedObject(value, "UIConfigurationHistoryDataUid", "UIConfigurationHistoryDataUid"); 
			}
		}

		/// <summary>
		/// This is the Preferred-rule counterpart of UIConfigurationHistoryData, resolved inside
		/// the read lock.
		/// </summary>
		public virtual UIConfigurationHistoryData UIConfigurationHistoryDataPreferred
		{
			get 
			{ 
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => 
				{
					object value = Row["UIConfigurationHistoryDataUid"];
					return value != DBNull.Value ? Context.GetObjectFromTable<UIConfigurationHistoryData>(value, ObjectContext.LoadRules.Preferred) : null;

				});
 
			}
			set 
			{ 
				SetRelatedObject(value, "UIConfigurationHistoryDataUid", "UIConfigurationHistoryDataUid"); 
			}
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Returns true if the property is null in the database.
		/// </summary>
		/// <param name="propName">Name of the property</param>
		public override bool IsDBNullValue(string propName)
		{
			// All checks run under one read lock and compare the raw column with DBNull, so they
			// bypass the typed getters.
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => 
			{
				switch (propName)
				{
					case "UIConfigurationHistoryUid": 
						return Row["UIConfigurationHistoryUid"] == DBNull.Value;

					case "UIConfigurationUid": 
						return Row["UIConfigurationUid"] == DBNull.Value;

					case "IsCurrentHistoryRow": 
						return Row["IsCurrentHistoryRow"] == DBNull.Value;

					case "GroupingUid": 
						return Row["GroupingUid"] == DBNull.Value;

					case "UIConfigurationDataTypeUid": 
						return Row["UIConfigurationDataTypeUid"] == DBNull.Value;

					case "Version": 
						return Row["Version"] == DBNull.Value;

					case "IsPublished": 
						return Row["IsPublished"] == DBNull.Value;

					case "UIConfigurationHistoryDataUid": 
						return Row["UIConfigurationHistoryDataUid"] == DBNull.Value;

					case "IsDelete": 
						return Row["IsDelete"] == DBNull.Value;

					case "UserDefined": 
						return Row["UserDefined"] == DBNull.Value;

					case "Inactive": 
						return Row["Inactive"] == DBNull.Value;

					case "ActiveDate": 
						return Row["ActiveDate"] == DBNull.Value;

					case "InactiveDate": 
						return Row["InactiveDate"] == DBNull.Value;

					case "CreatedDateTime": 
						return Row["CreatedDateTime"] == DBNull.Value;

					case "Sequence": 
						return Row["Sequence"] == DBNull.Value;

					case "LastModifiedByUid": 
						return Row["LastModifiedByUid"] == DBNull.Value;

					case "LastModifiedDate": 
						return Row["LastModifiedDate"] == DBNull.Value;

					// An unrecognised property name returns false rather than throwing, so a
					// misspelt name reads as "not null".
					default:
						return false;
				}
			});
		}

		/// <summary>
		/// Returns true if the EntityObject is complete, which means thet all non-null fields in the database has been set.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// Ten columns must be non-null for the object to count as complete. A newly
				// created row has seven of them filled by the constructor, so it stays incomplete
				// until UIConfigurationUid, Version and UIConfigurationHistoryDataUid are set.
				// GroupingUid, UIConfigurationDataTypeUid, the two NeoDate columns, Sequence,
				// LastModifiedByUid and LastModifiedDate are not checked.
				return
					Row["UIConfigurationHistoryUid"] != DBNull.Value && 
					Row["UIConfigurationUid"] != DBNull.Value && 
					Row["IsCurrentHistoryRow"] != DBNull.Value && 
					Row["Version"] != DBNull.Value && 
					Row["IsPublished"] != DBNull.Value && 
					Row["UIConfigurationHistoryDataUid"] != DBNull.Value && 
					Row["IsDelete"] != DBNull.Value && 
					Row["UserDefined"] != DBNull.Value && 
					Row["Inactive"] != DBNull.Value && 
					Row["CreatedDateTime"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Retrieves property <paramref name="propName"/> value from object without knowing class beforehand.
		/// </summary>
		/// <remarks>
		/// Nullable values are returned as null when the value in the database is DBNull.
		/// </remarks>
		/// <param name="propName">Name of the property</param>
		public override object GetProperty(string propName)
		{
			// Value-type columns are checked for DBNull first and boxed as a null Nullable in that
			// case. Guid columns are returned through their getters with no DBNull check.
			switch (propName)
			{
				case "UIConfigurationHistoryUid": 
					return UIConfigurationHistoryUid;

				case "UIConfigurationUid": 
					return UIConfigurationUid;

				case "IsCurrentHistoryRow": 
					return Row["IsCurrentHistoryRow"] == DBNull.Value ? default(System.Boolean?) : IsCurrentHistoryRow;

				case "GroupingUid": 
					return GroupingUid;

				case "UIConfigurationDataTypeUid": 
					return UIConfigurationDataTypeUid;

				case "Version": 
					return Row["Version"] == DBNull.Value ? default(System.Int16?) : Version;

				case "IsPublished": 
					return Row["IsPublished"] == DBNull.Value ? default(System.Boolean?) : IsPublished;

				case "UIConfigurationHistoryDataUid": 
					return UIConfigurationHistoryDataUid;

				case "IsDelete": 
					return Row["IsDelete"] == DBNull.Value ? default(System.Boolean?) : IsDelete;

				case "UserDefined": 
					return Row["UserDefined"] == DBNull.Value ? default(System.Int16?) : UserDefined;

				case "Inactive": 
					return Row["Inactive"] == DBNull.Value ? default(System.Boolean?) : Inactive;

				case "ActiveDate": 
					return Row["ActiveDate"] == DBNull.Value ? default(NeoDate?) : ActiveDate;

				case "InactiveDate": 
					return Row["InactiveDate"] == DBNull.Value ? default(NeoDate?) : InactiveDate;

				case "CreatedDateTime": 
					return Row["CreatedDateTime"] == DBNull.Value ? default(System.DateTime?) : CreatedDateTime;

				case "Sequence": 
					return Row["Sequence"] == DBNull.Value ? default(System.DateTime?) : Sequence;

				case "LastModifiedByUid": 
					return LastModifiedByUid;

				case "LastModifiedDate": 
					return Row["LastModifiedDate"] == DBNull.Value ? default(System.DateTime?) : LastModifiedDate;

				// Relation names resolve to the related object, or to null when the foreign key
				// column is DBNull. Any name not listed here falls through to base.GetProperty.
				case "UIConfiguration": 
					return UIConfiguration;

				case "UIConfigurationDataType": 
					return UIConfigurationDataType;

				case "UIConfigurationHistoryData": 
					return UIConfigurationHistoryData;

				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Sets property <paramref name="propName"/> to value <paramref name="value"/> without knowing the class beforehand.
		/// </summary>
		/// <param name="propName">Name of the property</param>
		/// <param name="value">New value of the property</param>
		public override void SetProperty(string propName, object value)
		{
			// Each case converts the boxed value with Convert.ChangeType and assigns it through
			// the typed property, so the property's own handling still applies, such as the UTC
			// conversion for dates. A value that cannot be converted throws.
			switch (propName)
			{
				case "UIConfigurationHistoryUid": 
					// A null Guid argument becomes Guid.Empty, not DBNull, so Guid columns cannot
					// be cleared through this method. A non-null value must already be something
					// Convert.ChangeType can turn into a Guid.
					UIConfigurationHistoryUid = (System.Guid)(Convert.ChangeType(value==null ? System.Guid.Empty : value, typeof(System.Guid)));
					break;

				case "UIConfigurationUid": 
					UIConfigurationUid = (System.Guid)(Convert.ChangeType(value==null ? System.Guid.Empty : value, typeof(System.Guid)));
					break;

				case "IsCurrentHistoryRow": 
					// For the other value-type columns, null writes DBNull straight into the row
					// under the write lock, skipping the property setter.
					if(value==null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => 
						{
							return Row["IsCurrentHistoryRow"] = DBNull.Value;
						});
					}
					else
						IsCurrentHistoryRow = (bool)(Convert.ChangeType(value, typeof(System.Boolean)));
					break;

				case "GroupingUid": 
					GroupingUid = (System.Guid)(Convert.ChangeType(value==null ? System.Guid.Empty : value, typeof(System.Guid)));
					break;

				case "UIConfigurationDataTypeUid": 
					UIConfigurationDataTypeUid = (System.Guid)(Convert.ChangeType(value==null ? System.Guid.Empty : value, typeof(System.Guid)));
					break;

				// Convert.ChangeType narrows the value, so an int 3 becomes the short 3. A value
				// outside the short range throws an OverflowException instead of being truncated.
				case "Version": 
					if(value==null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => 
						{
							return Row["Version"] = DBNull.Value;
						});
					}
					else
						Version = (System.Int16)(Convert.ChangeType(value, typeof(System.Int16)));
					break;

				case "IsPublished": 
					if(value==null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => 
						{
							return Row["IsPublished"] = DBNull.Value;
						});
					}
					else
						IsPublished = (bool)(Convert.ChangeType(value, typeof(System.Boolean)));
					break;

				case "UIConfigurationHistoryDataUid": 
					UIConfigurationHistoryDataUid = (System.Guid)(Convert.ChangeType(value==null ? System.Guid.Empty : value, typeof(System.Guid)));
					break;

				case "IsDelete": 
					if(value==null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => 
						{
							return Row["IsDelete"] = DBNull.Value;
						});
					}
					else
						IsDelete = (bool)(Convert.ChangeType(value, typeof(System.Boolean)));
					break;

				case "UserDefined": 
					if(value==null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => 
						{
							return Row["UserDefined"] = DBNull.Value;
						});
					}
					else
						UserDefined = (short)(Convert.ChangeType(value, typeof(short)));
					break;

				case "Inactive": 
					if(value==null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => 
						{
							return Row["Inactive"] = DBNull.Value;
						});
					}
					else
						Inactive = (bool)(Convert.ChangeType(value, typeof(System.Boolean)));
					break;

				// A non-null value is wrapped in a new NeoDate, and the setter then stores that
				// NeoDate's DateTime.
				case "ActiveDate": 
					if(value==null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => 
						{
							return Row["ActiveDate"] = DBNull.Value;
						});
					}
					else
						ActiveDate = new NeoDate(value);
					break;

				case "InactiveDate": 
					if(value==null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => 
						{
							return Row["InactiveDate"] = DBNull.Value;
						});
					}
					else
						InactiveDate = new NeoDate(value);
					break;

				// A non-null value goes through the CreatedDateTime setter and is stored in UTC.
				// Null writes DBNull directly.
				case "CreatedDateTime": 
					if(value==null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => 
						{
							return Row["CreatedDateTime"] = DBNull.Value;
						});
					}
					else
						CreatedDateTime = (System.DateTime)(Convert.ChangeType(value, typeof(System.DateTime)));
					break;

				case "Sequence": 
					if(value==null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => 
						{
							return Row["Sequence"] = DBNull.Value;
						});
					}
					else
						Sequence = (System.DateTime)(Convert.ChangeType(value, typeof(System.DateTime)));
					break;

				case "LastModifiedByUid": 
					LastModifiedByUid = (System.Guid)(Convert.ChangeType(value==null ? System.Guid.Empty : value, typeof(System.Guid)));
					break;

				case "LastModifiedDate": 
					if(value==null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => 
						{
							return Row["LastModifiedDate"] = DBNull.Value;
						});
					}
					else
						LastModifiedDate = (System.DateTime)(Convert.ChangeType(value, typeof(System.DateTime)));
					break;

				// Any name not handled above is passed to base.SetProperty.
				default:
					base.SetProperty(propName, value);
					break;

			}
		}

		#endregion
    }
}
