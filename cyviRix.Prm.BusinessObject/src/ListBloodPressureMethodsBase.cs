/*
 * Wraps one DataRow of the ListBloodPressureMethods table as a typed entity object. Each column is
 * read and written through the base class's GetRowValue and SetRowValue helpers. When the object
 * is built, it fills defaults for a new row under the context's write lock for the table.
 * GetProperty and SetProperty give access by property name, turning DBNull into null on the way
 * out and null into DBNull on the way in. IsDBNullValue and IsComplete report which columns are
 * still unset. The column names used here must match the ones the map class writes into the
 * DataTable schema.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;

	using Neo.Framework;
  using Neo.Core;

	[ExcludeFromCodeCoverage]
	public class ListBloodPressureMethodsBase : Neo.Framework.EntityObject<ListBloodPressureMethods> 
	{
		public ListBloodPressureMethodsBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext)
		{
			//Initialize Defaults
			if (IsCreated)
			{
				Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,
					() =>
					{
						if(Row["BloodPressureMethodsUid"] == System.DBNull.Value)
							Row["BloodPressureMethodsUid"] = System.Guid.NewGuid(); 
						if(Row["Inactive"] == DBNull.Value)
							Row["Inactive"] = false; 
						if(Row["LastModifiedDate"] == DBNull.Value)
							Row["LastModifiedDate"] = DateTime.UtcNow; 
						if(Row["UserDefined"] == DBNull.Value)
							Row["UserDefined"] = 1; 

					}
				);
			}
		}

		public virtual System.Guid BloodPressureMethodsUid
		{
			get { return GetRowValue<System.Guid>("BloodPressureMethodsUid", false); }
			// The trailing true flag on the setters is used for exactly the five columns that the
			// map's IsRequired reports as required: the key, Inactive, Name, LastModifiedDate and
			// UserDefined.
			set { SetRowValue<System.Guid>("BloodPressureMethodsUid", value, true); }
		}

		public virtual string ExternalID
		{
			get { return GetRowValue<System.String>("ExternalID", false); }
			set { SetRowValue<System.String>("ExternalID", value, false); }
		}

		public virtual bool Inactive
		{
			get { return GetRowValue<System.Boolean>("Inactive", true); }
			set { SetRowValue<System.Boolean>("Inactive", value, true); }
		}

		public virtual string Name
		{
			get { return GetRowValue<System.String>("Name", true); }
			set { SetRowValue<System.String>("Name", value, true); }
		}

		public virtual string ANSICode
		{
			get { return GetRowValue<System.String>("ANSICode", false); }
			set { SetRowValue<System.String>("ANSICode", value, false); }
		}

		public virtual string Notes
		{
			get { return GetRowValue<System.String>("Notes", false); }
			set { SetRowValue<System.String>("Notes", value, false); }
		}

		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		public virtual System.DateTime LastModifiedDate
		{
			// Convert dates to local time, and detect MinValue so we
			// can allow passing thru values like DateTime.MinValue without conversion.
			get { DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
						// A value read with Kind Unspecified is treated as UTC by ToLocalTime. For
						// example, a stored 12:00 read on a machine at UTC+2 comes back as 14:00.
						return (dt == System.DateTime.MinValue) ? dt : dt.ToLocalTime(); }

			// Convert dates to utc time and detect MinValue so we
			// can allow passing thru values like DateTime.MinValue without conversion.
			set { DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
						// Convert.ChangeType leaves a DateTime unchanged. ToUniversalTime then
						// treats Unspecified or Local input as local time, so assigning 14:00 at
						// UTC+2 writes 12:00, while a value already of Kind Utc is not shifted.
						SetRowValue<System.DateTime>("LastModifiedDate", (dt == System.DateTime.MinValue) ? dt : dt.ToUniversalTime(), true); }
		}

		public virtual short UserDefined
		{
			get { return GetRowValue<System.Int16>("UserDefined", true); }
			set { SetRowValue<System.Int16>("UserDefined", value, true); }
		}

		public override bool IsDBNullValue(string propName) 
		{
			return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName,
				() => 
				{
					// Returns true only when propName is one of the nine columns and that column
					// holds DBNull. Any other name returns false rather than throwing.
					return ( (propName == "BloodPressureMethodsUid" && Row["BloodPressureMethodsUid"] == DBNull.Value)
						|| (propName == "ExternalID" && Row["ExternalID"] == DBNull.Value)
						|| (propName == "Inactive" && Row["Inactive"] == DBNull.Value)
						|| (propName == "Name" && Row["Name"] == DBNull.Value)
						|| (propName == "ANSICode" && Row["ANSICode"] == DBNull.Value)
						|| (propName == "Notes" && Row["Notes"] == DBNull.Value)
						|| (propName == "LastModifiedByUid" && Row["LastModifiedByUid"] == DBNull.Value)
						|| (propName == "LastModifiedDate" && Row["LastModifiedDate"] == DBNull.Value)
						|| (propName == "UserDefined" && Row["UserDefined"] == DBNull.Value)
					);
				}
			);
		}

		public override bool IsComplete
		{
			get { 
				// True once the key, Inactive, Name and UserDefined all hold values. For a row
				// that went through the constructor defaults, Name is the only one of these left
				// to set.
				return ((Row["BloodPressureMethodsUid"] != DBNull.Value)
					&& (Row["Inactive"] != DBNull.Value)
					&& (Row["Name"] != DBNull.Value)
					&& (Row["UserDefined"] != DBNull.Value)
				 && (true)); 
			}
		}

		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				// The two Guid columns go straight to the typed getter. The other cases return
				// null for DBNull before calling the getter, so callers see null instead of a
				// converted default.
				case "BloodPressureMethodsUid": return this.BloodPressureMethodsUid;
				case "ExternalID": return (Row["ExternalID"] == DBNull.Value) ? null : this.ExternalID;
				case "Inactive": return (Row["Inactive"] == DBNull.Value) ? null : (object)this.Inactive;
				case "Name": return (Row["Name"] == DBNull.Value) ? null : this.Name;
				case "ANSICode": return (Row["ANSICode"] == DBNull.Value) ? null : this.ANSICode;
				case "Notes": return (Row["Notes"] == DBNull.Value) ? null : this.Notes;
				case "LastModifiedByUid": return this.LastModifiedByUid;
				case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value) ? null : (object)this.LastModifiedDate;
				case "UserDefined": return (Row["UserDefined"] == DBNull.Value) ? null : (object)this.UserDefined;
				// Names that are not columns of this table are passed to the base class.
				default: return base.GetProperty( propName );
			}
		}

    /// <summary>
    /// Sets the property value using the specified property name.
    /// </summary>
    public override void SetProperty(string propName, object value)
    {
      switch(propName)
      {
        case "BloodPressureMethodsUid": 
          // A null key becomes Guid.Empty, so this path never writes DBNull into
          // BloodPressureMethodsUid; LastModifiedByUid below is handled the same way.
          this.BloodPressureMethodsUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value ,typeof(System.Guid));
          break;
        case "ExternalID": 
          // A null value is written as DBNull straight into the row under the write lock, skipping
          // the typed setter and its conversions.
          if (value == null)
          {
            Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,
              () => 
              {
                return Row["ExternalID"] = System.DBNull.Value;
              }
            );
          }
          else
          {
            this.ExternalID = (System.String)Convert.ChangeType(value,typeof(System.String));
          }
          break;
        case "Inactive": 
          if (value == null)
          {
            Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,
              () => 
              {
                return Row["Inactive"] = System.DBNull.Value;
              }
            );
          }
          else
          {
            this.Inactive = (System.Boolean)Convert.ChangeType(value,typeof(System.Boolean));
          }
          break;
        case "Name": 
          if (value == null)
          {
            Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,
              () => 
              {
                return Row["Name"] = System.DBNull.Value;
              }
            );
          }
          else
          {
            this.Name = (System.String)Convert.ChangeType(value,typeof(System.String));
          }
          break;
        case "ANSICode": 
          if (value == null)
          {
            Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,
              () => 
              {
                return Row["ANSICode"] = System.DBNull.Value;
              }
            );
          }
          else
          {
            this.ANSICode = (System.String)Convert.ChangeType(value,typeof(System.String));
          }
          break;
        case "Notes": 
          if (value == null)
          {
            Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,
              () => 
              {
                return Row["Notes"] = System.DBNull.Value;
              }
            );
          }
          else
          {
            this.Notes = (System.String)Convert.ChangeType(value,typeof(System.String));
          }
          break;
        case "LastModifiedByUid": 
          this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value ,typeof(System.Guid));
          break;
        case "LastModifiedDate": 
          if (value == null)
          {
            Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,
              () => 
              {
                return Row["LastModifiedDate"] = System.DBNull.Value;
              }
            );
          }
          else
          {
            // A non-null value is converted to DateTime first, then goes through the property
            // setter's conversion to UTC.
            this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value,typeof(System.DateTime));
          }
          break;
        case "UserDefined": 
          if (value == null)
          {
            Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,
              () => 
              {
                return Row["UserDefined"] = System.DBNull.Value;
              }
            );
          }
          else
          {
            // Convert.ChangeType to Int16 throws OverflowException for numbers outside -32768 to
            // 32767, such as 40000.
            this.UserDefined = (System.Int16)Convert.ChangeType(value,typeof(System.Int16));
          }
          break;
        // Names not handled here go to the base class.
        default: base.SetProperty(propName, value); break;
      }
    }		
	}
}
