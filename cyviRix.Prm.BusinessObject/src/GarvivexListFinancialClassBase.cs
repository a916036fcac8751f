namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Reflection;
	using Neo.Framework;
	using Neo.Core;
	using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// Represents the GarvivexListFinancialClassBase object.  Each instance of this table map to a row in the GarvivexListFinancialClass table.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class GarvivexListFinancialClassBase: EntityObject<GarvivexListFinancialClass>
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public GarvivexListFinancialClassBase(System.Data.DataRow  aRow, ObjectContext aContext):base(aRow,aContext)
		{
			// Defaults are filled only for newly created rows; rows loaded from the database keep
			// whatever values they hold.
			if (IsCreated)
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// Each default is applied only where the column is still DBNull, so values
					// already set by the caller or by the key initializer are kept.
					if (Row["FinancialClassUid"] == DBNull.Value)
						Row["FinancialClassUid"] = Guid.NewGuid();
					if (Row["Inactive"] == DBNull.Value)
						Row["Inactive"] = false;
					if (Row["UserDefined"] == DBNull.Value)
						Row["UserDefined"] = 1;
					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow; 
				});
		}

		#region Columns

		/// <summary>
		/// This property represents the value of the FinancialClassUid column in the GarvivexListFinancialClass table.  Values of this data type are of type Guid.
		/// </summary>
		public virtual System.Guid  FinancialClassUid
		{
			get
			{
				// The second argument tells GetRowValue whether the column is required; the Guid
				// columns pass false here.
				return GetRowValue<System.Guid>("FinancialClassUid", false);
			}

			set
			{
				// The setter flag for the key is true, even though the getter passes false.
				SetRowValue<System.Guid>("FinancialClassUid", value , true);
			}

		}

		/// <summary>
		/// This property represents the value of the ExternalID column in the GarvivexListFinancialClass table.  Values of this data type are of type String.
		/// </summary>
		public virtual System.String  ExternalID
		{
			get
			{
				return GetRowValue<System.String>("ExternalID", false);
			}

			set
			{
				SetRowValue<System.String>("ExternalID", value , false);
			}

		}

		/// <summary>
		/// This property represents the value of the Inactive column in the GarvivexListFinancialClass table.  Values of this data type are of type Boolean.
		/// </summary>
		public virtual System.Boolean  Inactive
		{
			get
			{
				return GetRowValue<System.Boolean>("Inactive", true);
			}

			set
			{
				SetRowValue<System.Boolean>("Inactive", value , true);
			}

		}

		/// <summary>
		/// This property represents the value of the Name column in the GarvivexListFinancialClass table.  Values of this data type are of type String.
		/// </summary>
		public virtual System.String  Name
		{
			get
			{
				return GetRowValue<System.String>("Name", true);
			}

			set
			{
				SetRowValue<System.String>("Name", value , true);
			}

		}

		/// <summary>
		/// This property represents the value of the Notes column in the GarvivexListFinancialClass table.  Values of this data type are of type String.
		/// </summary>
		public virtual System.String  Notes
		{
			get
			{
				return GetRowValue<System.String>("Notes", false);
			}

			set
			{
				SetRowValue<System.String>("Notes", value , false);
			}

		}

		/// <summary>
		/// This property represents the value of the UserDefined column in the GarvivexListFinancialClass table.  Values of this data type are of type Int16.
		/// </summary>
		public virtual System.Int16  UserDefined
		{
			get
			{
				return GetRowValue<System.Int16>("UserDefined", true);
			}

			set
			{
				SetRowValue<System.Int16>("UserDefined", value , true);
			}

		}

		/// <summary>
		/// This property represents the value of the LastModifiedByUid column in the GarvivexListFinancialClass table.  Values of this data type are of type Guid.
		/// </summary>
		public virtual System.Guid  LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}

			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value , false);
			}

		}

		/// <summary>
		/// This property represents the value of the LastModifiedDate column in the GarvivexListFinancialClass table.  Values of this data type are of type DateTime.
		/// </summary>
		public virtual System.DateTime  LastModifiedDate
		{
			get
			{
				// The stored value is UTC and is converted to local time on read.
				// DateTime.MinValue is returned unchanged, so an unset date stays recognisable;
				// for example, a stored 14:00 UTC reads as 15:00 in a zone one hour ahead of UTC.
				System.DateTime val = GetRowValue<System.DateTime>("LastModifiedDate", true);
				if (val != DateTime.MinValue)
				{
				return val.ToLocalTime();
				}
				else
				{
					return val;
				}
			}

			set
			{
				// Local input is converted to UTC before storage; MinValue is stored as-is so it
				// still means "no date".
				System.DateTime val = (DateTime)(System.Convert.ChangeType(value, typeof(System.DateTime)));
                SetRowValue<System.DateTime>("LastModifiedDate",val == DateTime.MinValue ? val: val.ToUniversalTime() , true);
			}
		}

		#endregion
		#region Overrides


		/// <summary>
		/// Returns true if a property is null in the database.
		/// </summary>
		/// <param name="propName">name of a property</param>
		/// <returns>True if a value is null, false otherwise.</returns>
		public override bool IsDBNullValue(string propName)
		{
			// The row is read under the table's read lock; any name not listed here returns false
			// instead of throwing.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				propName == "FinancialClassUid" ? Row["FinancialClassUid"] == DBNull.Value : 
				propName == "ExternalID" ? Row["ExternalID"] == DBNull.Value : 
				propName == "Inactive" ? Row["Inactive"] == DBNull.Value : 
				propName == "Name" ? Row["Name"] == DBNull.Value : 
				propName == "Notes" ? Row["Notes"] == DBNull.Value : 
				propName == "UserDefined" ? Row["UserDefined"] == DBNull.Value : 
				propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value : 
				propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value : 
				false);
		}

		/// <summary>
		/// Returns whether or not this object contains all of its required fields.
		/// </summary>
		/// <value>True if this object contains all of its required fields.</value>
		public override bool IsComplete
		{
			get
			{
				// LastModifiedDate is left out of this check even though IsRequired lists it,
				// because new rows always receive a default value for it.
				return Row["FinancialClassUid"] != DBNull.Value &&
						Row["Inactive"] != DBNull.Value &&
						Row["Name"] != DBNull.Value &&
						Row["UserDefined"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Retrieves an object by it's string property name.
		/// <seealso cref="SetProperty"/>
		/// </summary>
		/// <param name="propName">property name</param>
		/// <exception cref="ApplicationException">if the propName does not exist</exception>
		/// <exception cref="ApplicationException">when the property has been marked as hidden in the database</exception>
		/// <returns>property value</returns>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "FinancialClassUid":
					// The Guid columns return their typed value directly rather than null when the
					// row holds DBNull.
					return this.FinancialClassUid;			
				case "ExternalID":
					// A DBNull column comes back as null instead of the typed default, so callers
					// can tell a missing value from an empty or zero one.
					return Row["ExternalID"] == DBNull.Value ? null : (object) this.ExternalID;			
				case "Inactive":
					return Row["Inactive"] == DBNull.Value ? null : (object) this.Inactive;			
				case "Name":
					return Row["Name"] == DBNull.Value ? null : (object) this.Name;			
				case "Notes":
					return Row["Notes"] == DBNull.Value ? null : (object) this.Notes;			
				case "UserDefined":
					return Row["UserDefined"] == DBNull.Value ? null : (object) this.UserDefined;			
				case "LastModifiedByUid":
					return this.LastModifiedByUid;			
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value ? null : (object) this.LastModifiedDate;			
				default:
			        return base.GetProperty(propName);			

			}
		}

		/// <summary>
		/// Sets the property and invokes any business rules for the property.  Null values are allowed.
		/// <seealso cref="GetProperty"/>
		/// </summary>
		/// <param name="propName">property name</param>
		/// <param name="value">new value</param>
		/// <remarks>When dealing with types that are not strings, this method will still allow string representations for the value.  
		/// integers will be parsed, dates, will try to use the ToString() method to convert it back.
		/// </remarks>
		/// <exception cref="ApplicationException">if the propName does not exist</exception>
		/// <exception cref="ApplicationException">when the property has been marked as hidden in the database</exception>
		public override void SetProperty(string propName, object  @value)
		{
			switch (propName)
			{
				case "FinancialClassUid":
							// A null value becomes Guid.Empty instead of DBNull, so the key column
							// is never set to null through this path.
							this.FinancialClassUid = (Guid)Convert.ChangeType (value == null ? Guid.Empty : @value, typeof(Guid));	
					break;
				case "ExternalID":
                    if (@value == null)
                    {
                        // Null is written as DBNull under the table write lock, which bypasses the
                        // property setter and its flags.
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
                    }
					else
					{			
						this.ExternalID = (String)Convert.ChangeType (@value, typeof(String));	
					}
					break;
				case "Inactive":
                    if (@value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
                    }
					else
					{			
						this.Inactive = (Boolean)Convert.ChangeType (@value, typeof(Boolean));	
					}
					break;
				case "Name":
                    if (@value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
                    }
					else
					{			
						this.Name = (String)Convert.ChangeType (@value, typeof(String));	
					}
					break;
				case "Notes":
                    if (@value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
                    }
					else
					{			
						this.Notes = (String)Convert.ChangeType (@value, typeof(String));	
					}
					break;
				case "UserDefined":
                    if (@value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
                    }
					else
					{			
						// Convert.ChangeType throws OverflowException for numbers outside the
						// Int16 range, and FormatException for strings that do not parse.
						this.UserDefined = (Int16)Convert.ChangeType (@value, typeof(Int16));	
					}
					break;
				case "LastModifiedByUid":
							// A null value becomes Guid.Empty rather than DBNull, even though this
							// column allows DBNull in the schema.
							this.LastModifiedByUid = (Guid)Convert.ChangeType (value == null ? Guid.Empty : @value, typeof(Guid));	
					break;
				case "LastModifiedDate":
                    if (@value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                    }
					else
					{			
						// The value is converted to UTC here and the setter converts again.
						// ToUniversalTime treats a Utc-kind value as already UTC, but a Local or
						// Unspecified value is shifted once here.
						this.LastModifiedDate = ((DateTime)Convert.ChangeType (@value, typeof(DateTime))).ToUniversalTime();	
					}
					break;
				default:
					base.SetProperty (propName, @value);
					break;

			}
		}
		#endregion
	}
}
