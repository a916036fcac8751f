#pragma warning disable 108
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;

	using Neo.Core;
	using Neo.Framework;

	/// <summary>
	/// Stub class for table <see cref="ListCreditCard"/><br> </br>
	/// This class is automatically generated.
	/// You should not modify it!
	/// </summary>
	///
	[ExcludeFromCodeCoverage]
	public class ListCreditCardBase : EntityObject<ListCreditCard> 
	{
		
	
		/// <summary>
		/// Constructs a new object.
		/// </summary>
		public ListCreditCardBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are filled only for a freshly created row; rows loaded from the store keep
			// whatever they already hold, including DBNull.
			if (IsCreated)
			{
			// Defaults are written under the table's write lock, so other users of the same
			// context never see a half-filled new row.
			this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
				
			// A new row gets its own key here unless the caller already supplied one, for example
			// through the factory's CreateObject.
			if (aRow["CreditCardUid"] == System.DBNull.Value) {
				aRow["CreditCardUid"] = System.Guid.NewGuid(); 
			} 
			
			// Zero is the starting display order; smaller values sort first, so new entries land
			// at or near the top until renumbered.
			if (aRow["DisplayOrder"] == System.DBNull.Value) {
				aRow["DisplayOrder"] = 0; 
			} 
			
			if (aRow["Inactive"] == System.DBNull.Value) {
				aRow["Inactive"] = false; 
			} 
			
			// Stored in UTC; the LastModifiedDate getter converts to local time on read.
			if (aRow["LastModifiedDate"] == System.DBNull.Value) {
				aRow["LastModifiedDate"] = DateTime.UtcNow; 
			} 
			
			// New rows are marked 1, the value that the UserDefined doc comment gives for updated
			// or new records.
			if (aRow["UserDefined"] == System.DBNull.Value) {
				aRow["UserDefined"] = 1; 
			}
			});
			}
		}

		/// <summary>
		/// 卡片Uid	For internal use, not shown to user.
		/// <br></br>
		/// </summary>
	
		public virtual System.Guid CreditCardUid
		{
			// The false flag marks the column as optional here, unlike the required columns that
			// pass true.
			get
			{
				return GetRowValue<System.Guid>("CreditCardUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("CreditCardUid", value, true);
			}
		}

		/// <summary>
		/// 外部ID	For internal use, not shown to user.
		/// <br></br>
		/// Data Type: VARCHAR(25).
		/// <br></br>
		/// Allows null values: Yes.
		/// </summary>
	
		public virtual string ExternalId
		{
			get
			{
				// ExternalId is nullable; GetProperty checks for DBNull before calling this
				// getter.
				return GetRowValue<string>("ExternalId", false);
			}
			set
			{
				SetRowValue<string>("ExternalId", value, false);
			}
		}

		/// <summary>
		/// 卡片名称
		/// <br></br>
		/// Data Type: VARCHAR(100).
		/// </summary>
	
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

		/// <summary>
		/// 顺序	数值越小，排序越前。
		/// <br></br>
		/// </summary>
	
		public virtual int DisplayOrder
		{
			get
			{
				return GetRowValue<int>("DisplayOrder", true);
			}
			set
			{
				SetRowValue<int>("DisplayOrder", value, true);
			}
		}

		/// <summary>
		/// 无效
		/// <br></br>
		/// </summary>
	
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
		/// 最后修改者ID	For internal use, not shown to user.
		/// <br></br>
		/// Allows null values: Yes.
		/// </summary>
	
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
		/// 最后修改时间	不显示给用户，内部使用
		/// <br></br>
		/// </summary>
	
		public virtual DateTime LastModifiedDate
		{
			get
			{
				// MinValue is passed through unconverted on both get and set, so the "beginning of
				// time" marker never shifts by the local UTC offset.
				DateTime val = GetRowValue<System.DateTime>("LastModifiedDate", true);
				if ( val != DateTime.MinValue )
				  return val.ToLocalTime();
				return val;
			}
			set
			{
				DateTime val = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				// Convert.ChangeType throws for values that cannot become a DateTime; a Kind of
				// Local or Unspecified is treated as local when converted to UTC.
				SetRowValue<System.DateTime>("LastModifiedDate", (val == DateTime.MinValue ? val : val.ToUniversalTime()), true);
			}
		}

		/// <summary>
		/// 1 If updated or new record for PowerExplorer with "Allow users to customize data" feature, 0 if original data from Neo.
		/// <br></br>
		/// </summary>
	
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

		/// <summary>
		/// Returns true if the value is DBNull for different kind of IEntityObject. 
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// Reads happen under the table's read lock to match the write lock used when defaults
			// and nulls are written.
			return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate() {
			// An unknown property name yields false rather than an exception.
			return
				propName == "CreditCardUid" ? Row["CreditCardUid"]==System.DBNull.Value :
				propName == "ExternalId" ? Row["ExternalId"]==System.DBNull.Value :
				propName == "Name" ? Row["Name"]==System.DBNull.Value :
				propName == "DisplayOrder" ? Row["DisplayOrder"]==System.DBNull.Value :
				propName == "Inactive" ? Row["Inactive"]==System.DBNull.Value :
				propName == "LastModifiedByUid" ? Row["LastModifiedByUid"]==System.DBNull.Value :
				propName == "LastModifiedDate" ? Row["LastModifiedDate"]==System.DBNull.Value :
				propName == "UserDefined" ? Row["UserDefined"]==System.DBNull.Value :
				false;
			});
		}
		
		public override bool IsComplete
		{
			get 
			{ 
				// LastModifiedDate and the two optional columns are left out, so a row can count
				// as complete while LastModifiedDate is still DBNull even though the map marks it
				// as required.
				return 
					Row["CreditCardUid"] != DBNull.Value && 
					Row["Name"] != DBNull.Value && 
					Row["DisplayOrder"] != DBNull.Value && 
					Row["Inactive"] != DBNull.Value && 
					Row["UserDefined"] != DBNull.Value;
								}
		}
		/// <summary>
		/// Retrieves the value of a property given its name.<br></br>
		/// Returns <c>null</c> when the property value is a <c>null</c> db value.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{		
				case "CreditCardUid":
					
						// The Guid columns return their typed value directly without a DBNull
						// check, unlike the other columns.
						return CreditCardUid;
					case "ExternalId":
					if(Row["ExternalId"] == DBNull.Value)
					{	
						return null;
					}
					else
					{
						return ExternalId;
					}
					case "Name":
					if(Row["Name"] == DBNull.Value)
					{	
						return null;
					}
					else
					{
						return Name;
					}
					case "DisplayOrder":
					if(Row["DisplayOrder"] == DBNull.Value)
					{	
						return null;
					}
					else
					{
						return DisplayOrder;
					}
					case "Inactive":
					if(Row["Inactive"] == DBNull.Value)
					{	
						return null;
					}
					else
					{
						return Inactive;
					}
					case "LastModifiedByUid":
					
						return LastModifiedByUid;
					case "LastModifiedDate":
					if(Row["LastModifiedDate"] == DBNull.Value)
					{	
						return null;
					}
					else
					{
						return LastModifiedDate;
					}
					case "UserDefined":
					if(Row["UserDefined"] == DBNull.Value)
					{	
						return null;
					}
					else
					{
						return UserDefined;
					}
					
					default:
						// Names not declared on this table go to the base class.
						return base.GetProperty(propName);
			}
		}
		/// <summary>
		/// Sets the value of a property given its name.<br></br> 
		/// Throws an exception if the value is incompatible with the property type.<br></br>
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{	
				case "CreditCardUid":
			
					// A null value becomes Guid.Empty instead of DBNull, so a null key cannot be
					// written through this path.
					CreditCardUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid) );
					return;
			
				case "ExternalId":
					if(value == null)
					{
						// A null value writes DBNull straight to the row under the write lock,
						// skipping the typed setter, which takes a value type for most columns.
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
						return this.Row["ExternalId"] = System.DBNull.Value;
						});
						return;
					}

					ExternalId = (string)Convert.ChangeType(value, typeof(string) );
					return;
				case "Name":
					if(value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
						return this.Row["Name"] = System.DBNull.Value;
						});
						return;
					}

					Name = (string)Convert.ChangeType(value, typeof(string) );
					return;
				case "DisplayOrder":
					if(value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
						return this.Row["DisplayOrder"] = System.DBNull.Value;
						});
						return;
					}

					// Convert.ChangeType throws when the value is out of range for int or cannot
					// be parsed, for example a non-numeric string.
					DisplayOrder = (int)Convert.ChangeType(value, typeof(int) );
					return;
				case "Inactive":
					if(value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
						return this.Row["Inactive"] = System.DBNull.Value;
						});
						return;
					}

					Inactive = (bool)Convert.ChangeType(value, typeof(bool) );
					return;
				case "LastModifiedByUid":
			
					// As with the key, a null value stores Guid.Empty, so this column never
					// returns to DBNull through SetProperty.
					LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid) );
					return;
			
				case "LastModifiedDate":
					if(value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
						return this.Row["LastModifiedDate"] = System.DBNull.Value;
						});
						return;
					}

					LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(DateTime));
					return;
				case "UserDefined":
					if(value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
						return this.Row["UserDefined"] = System.DBNull.Value;
						});
						return;
					}

					// Values outside the short range throw an OverflowException from
					// Convert.ChangeType.
					UserDefined = (short)Convert.ChangeType(value, typeof(short) );
					return;
				
					default:
						base.SetProperty(propName, value);
						return;
			}
		}
	}
}
#pragma warning restore 108
