/*
 * Defines the base entity for one product-parameter row, wrapping an ADO.NET DataRow held by an
 * ObjectContext. A new row gets defaults in the constructor, and the row is linked to its
 * RelDpnGroupOrderAction relation. Typed properties read and write columns through GetRowValue and
 * SetRowValue. The Nullable wrappers and the name-keyed GetProperty/SetProperty pair map DBNull to
 * and from C# null, taking the context's per-table read or write lock around direct Row access.
 * Date-time columns are stored in UTC and returned in local time.
 */
namespace cyviRix.Prm.BusinessObject
{
	#region System using directives
	using System;
	using System.Data;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using cyviRix.Prm.BusinessObject;
	#endregion System using directives


    /// <summary>
    /// ProductParameterBase type implementation. 
    /// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListProductParameterBase:EntityObject<ListProductParameter>
	{
		#region EntityObject Overides

		/// <summary>
		/// Constructs a new ListProductParameter object based on the data row and object context.
		/// </summary>
		public ListProductParameterBase(DataRow aRow, ObjectContext aContext):base(aRow, aContext)
		{
			// Defaults are applied only when the entity is newly created, so a row loaded from the
			// database keeps its stored values, nulls included.
			if(IsCreated)
			{
				#region Default Values
			// The write lock is keyed by the table name, so every entity of this table shares the
			// same lock while defaults are filled in.
			this.Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, delegate 
			{
				// Each default is written only if the column is still DBNull, so a value already
				// placed in the row before construction is kept.
				if(Row["ProductParameterUid"] == DBNull.Value)
						Row["ProductParameterUid"] = System.Guid.NewGuid();
				if(Row["Inactive"] == DBNull.Value)
						Row["Inactive"] = (bool) false;
				if(Row["UserDefined"] == DBNull.Value)
						Row["UserDefined"] = (short) 1;
				// The stamp is taken in UTC, matching the UTC storage that the LastModifiedDate
				// setter uses; the getter turns it back to local time.
				if(Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = System.DateTime.UtcNow;
			});
				#endregion
			}

				// The relation is built on every construction, not only for new rows, because the
				// readonly field must be set in the constructor.
				_RelDpnGroupOrderActionProductParameter = new RelDpnGroupOrderActionRelation(this, @"RelDpnGroupOrderActionProductParameter", Rule.None, Rule.None);
				// Registers the relation under the same name the entity map uses, so the map's
				// RelationInfo and this object stay paired.
				this.AddRelation(@"RelDpnGroupOrderActionProductParameter", EntityMap.GetRelationInfo(@"RelDpnGroupOrderActionProductParameter"),_RelDpnGroupOrderActionProductParameter);
		}			
		#endregion
		#region Attributes

		/// <summary>
		/// Gets or sets the ProductParameterUid value
		/// </summary>
		public virtual Guid ProductParameterUid
		{
			get
			{
				return this.GetRowValue<Guid>(@"ProductParameterUid", false);
			}
			set
			{
				SetRowValue<Guid>(@"ProductParameterUid", value,true);
			}
		}
		/// <summary>
		/// Gets or sets the ParameterName value
		/// </summary>
		public virtual string ParameterName
		{
			get
			{
				// Reads and writes of ParameterName pass true as the last flag, as do Inactive,
				// UserDefined, LastModifiedDate and ProductParameterUid's setter; the optional
				// value columns leave the flag off.
				return GetRowValue<string>(@"ParameterName", true);
			}
			set
			{
				SetRowValue<string>(@"ParameterName", value,true);
			}
		}
		/// <summary>
		/// Gets or sets the StringValue value
		/// </summary>
		public virtual string StringValue
		{
			get
			{
				return GetRowValue<string>(@"StringValue", false);
			}
			set
			{
				SetRowValue<string>(@"StringValue", value);
			}
		}
		/// <summary>
		/// Gets or sets the GuidValue value
		/// </summary>
		public virtual Guid GuidValue
		{
			get
			{
				return this.GetRowValue<Guid>(@"GuidValue", false);
			}
			set
			{
				SetRowValue<Guid>(@"GuidValue", value);
			}
		}
		/// <summary>
		/// Gets or sets the BoolValue value
		/// </summary>
		public virtual bool BoolValue
		{
			get
			{
				return GetRowValue<bool>(@"BoolValue", false);
			}
			set
			{
				SetRowValue<bool>(@"BoolValue", value);
			}
		}

		/// <summary>
		/// Gets or sets the BoolValueNull value
		/// </summary>
		public virtual bool? BoolValueNull
		{
			get
			{
				// Returns null when the column is DBNull; otherwise it goes through BoolValue, so
				// the typed getter's handling still applies.
				return this.Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, delegate {
				if (Row["BoolValue"] == DBNull.Value)
					return (bool?) null;
				else
					return BoolValue;});
			}
			set
			{
				// Null clears the column to DBNull directly; any other value is stored through
				// BoolValue's setter.
				this.Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, delegate {
				if (value == null)
					Row["BoolValue"] = DBNull.Value;
				else
					BoolValue = value.Value;
			});
			}
		}

		/// <summary>
		/// Gets or sets the IntegerValue value
		/// </summary>
		public virtual System.Int32 IntegerValue
		{
			get
			{
				return this.GetRowValue<System.Int32>(@"IntegerValue", false);
			}
			set
			{
				SetRowValue<System.Int32>(@"IntegerValue", value);
			}
		}

		/// <summary>
		/// Gets or sets the IntegerValueNull value
		/// </summary>
		public virtual System.Int32? IntegerValueNull
		{
			get
			{
				// Same null mapping as BoolValueNull, for the integer column.
				return this.Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, delegate {
				if (Row["IntegerValue"] == DBNull.Value)
					return (System.Int32?) null;
				else
					return IntegerValue;});
			}
			set
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, delegate {
				if (value == null)
					Row["IntegerValue"] = DBNull.Value;
				else
					IntegerValue = value.Value;
			});
			}
		}
		/// <summary>
		/// Gets or sets the DateValue value
		/// </summary>
		public virtual Neo.Core.NeoDate DateValue
		{
			get
			{
				return this.GetRowValue<NeoDate>(@"DateValue", false);
			}
			set
			{
				// Only the wrapped DateTime is stored, so the row column holds a plain DateTime,
				// and GetRowValue rebuilds a NeoDate on read.
				SetRowValue<NeoDate>(@"DateValue", value.DateTime);
			}
		}
		/// <summary>
		/// Gets or sets the DateTimeValue value
		/// </summary>
		public virtual System.DateTime DateTimeValue
		{
			get
			{
				DateTime dt = this.GetRowValue<System.DateTime>(@"DateTimeValue", false);
				// The stored value is treated as UTC and shown in local time, and
				// DateTime.MinValue is returned unchanged. In a UTC+2 zone, a stored 08:00 reads
				// back as 10:00.
				return  (dt == System.DateTime.MinValue ? dt : dt.ToLocalTime());
			}
			set
			{
				// The value is already a DateTime, so ChangeType returns it as is. ToUniversalTime
				// then treats a value of unspecified kind as local, so 10:00 set in a UTC+2 zone
				// is stored as 08:00.
				DateTime dt = (System.DateTime)Convert.ChangeType(value,typeof(System.DateTime));
				// MinValue is not converted, so an unset date stays the same sentinel in both
				// directions rather than being shifted by the zone offset.
				SetRowValue<System.DateTime>(@"DateTimeValue", (dt == System.DateTime.MinValue ? dt: dt.ToUniversalTime()));
			}
		}

		/// <summary>
		/// Gets or sets the DateTimeValueNull value
		/// </summary>
		public virtual System.DateTime? DateTimeValueNull
		{
			get
			{
				// Null maps to DBNull both ways; a value goes through DateTimeValue, so the
				// UTC/local conversion still applies.
				return this.Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, delegate {
				if (Row["DateTimeValue"] == DBNull.Value)
					return (System.DateTime?) null;
				else
					return DateTimeValue;});
			}
			set
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, delegate {
				if (value == null)
					Row["DateTimeValue"] = DBNull.Value;
				else
					DateTimeValue = value.Value;
			});
			}
		}

		/// <summary>
		/// Gets or sets the DecimalValue value
		/// </summary>
		public virtual System.Decimal DecimalValue
		{
			get
			{
				return this.GetRowValue<System.Decimal>(@"DecimalValue", false);
			}
			set
			{
				SetRowValue<System.Decimal>(@"DecimalValue", value);
			}
		}

		/// <summary>
		/// Gets or sets the DecimalValueNull value
		/// </summary>
		public virtual System.Decimal? DecimalValueNull
		{
			get
			{
				// Same null mapping as the other Nullable wrappers, for the decimal column.
				return this.Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, delegate {
				if (Row["DecimalValue"] == DBNull.Value)
					return (System.Decimal?) null;
				else
					return DecimalValue;});
			}
			set
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, delegate {
				if (value == null)
					Row["DecimalValue"] = DBNull.Value;
				else
					DecimalValue = value.Value;
			});
			}
		}
		/// <summary>
		/// Gets or sets the RealValue value
		/// </summary>
		public virtual System.Double RealValue
		{
			get
			{
				return this.GetRowValue<System.Double>(@"RealValue", false);
			}
			set
			{
				SetRowValue<System.Double>(@"RealValue", value);
			}
		}

		/// <summary>
		/// Gets or sets the RealValueNull value
		/// </summary>
		public virtual System.Double? RealValueNull
		{
			get
			{
				// Same null mapping as the other Nullable wrappers, for the double column.
				return this.Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, delegate {
				if (Row["RealValue"] == DBNull.Value)
					return (System.Double?) null;
				else
					return RealValue;});
			}
			set
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, delegate {
				if (value == null)
					Row["RealValue"] = DBNull.Value;
				else
					RealValue = value.Value;
			});
			}
		}
		/// <summary>
		/// Gets or sets the BinaryValue value
		/// </summary>
		public virtual System.Byte[] BinaryValue
		{
			get
			{
				return this.GetRowValue<System.Byte[]>(@"BinaryValue", false);
			}
			set
			{
				SetRowValue<System.Byte[]>(@"BinaryValue", value);
			}
		}
		/// <summary>
		/// Gets or sets the XMLValue value
		/// </summary>
		public virtual string XMLValue
		{
			get
			{
				return GetRowValue<string>(@"XMLValue", false);
			}
			set
			{
				SetRowValue<string>(@"XMLValue", value);
			}
		}
		/// <summary>
		/// Gets or sets the Inactive value
		/// </summary>
		public virtual bool Inactive
		{
			get
			{
				return GetRowValue<bool>(@"Inactive", true);
			}
			set
			{
				SetRowValue<bool>(@"Inactive", value,true);
			}
		}
		/// <summary>
		/// Gets or sets the UserDefined value
		/// </summary>
		public virtual short UserDefined
		{
			get
			{
				return GetRowValue<short>(@"UserDefined", true);
			}
			set
			{
				SetRowValue<short>(@"UserDefined", value,true);
			}
		}
		/// <summary>
		/// Gets or sets the LastModifiedDate value
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				DateTime dt = GetRowValue<System.DateTime>(@"LastModifiedDate", true);
				// Uses the same UTC-stored, local-returned rule as DateTimeValue, with MinValue
				// kept as is.
				return  (dt == System.DateTime.MinValue ? dt : dt.ToLocalTime());
		}
			set
			{
				DateTime dt = (System.DateTime)Convert.ChangeType(value,typeof(System.DateTime));
				// Converts local input to UTC before storing; MinValue passes through unchanged.
				SetRowValue<System.DateTime>(@"LastModifiedDate", (dt == System.DateTime.MinValue ? dt : dt.ToUniversalTime()),true);
			}
		}
		/// <summary>
		/// Gets or sets the LastModifiedByUid value
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return this.GetRowValue<System.Guid>(@"LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<System.Guid>(@"LastModifiedByUid", value);
			}
		}

		#endregion Attributes


		#region Relations

		/// <summary>
		/// Readonly, so the relation object assigned in the constructor is the one every caller of
		/// the property sees.
		/// </summary>
		private readonly RelDpnGroupOrderActionRelation _RelDpnGroupOrderActionProductParameter;

		/// <summary>
		/// Gets the RelDpnGroupOrderActionProductParameter relation
		/// </summary>
		public RelDpnGroupOrderActionRelation RelDpnGroupOrderActionProductParameter{get { return _RelDpnGroupOrderActionProductParameter; }}
		#endregion
		/// <summary>
		/// Reports whether the named column holds DBNull, under the table's read lock; a name not
		/// in the switch returns false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, delegate 
			{
				switch(propName)
				{
				case @"ProductParameterUid":
					return Row["ProductParameterUid"] == DBNull.Value;
				case @"ParameterName":
					return Row["ParameterName"] == DBNull.Value;
				case @"StringValue":
					return Row["StringValue"] == DBNull.Value;
				case @"GuidValue":
					return Row["GuidValue"] == DBNull.Value;
				case @"BoolValue":
					return Row["BoolValue"] == DBNull.Value;
				case @"IntegerValue":
					return Row["IntegerValue"] == DBNull.Value;
				case @"DateValue":
					return Row["DateValue"] == DBNull.Value;
				case @"DateTimeValue":
					return Row["DateTimeValue"] == DBNull.Value;
				case @"DecimalValue":
					return Row["DecimalValue"] == DBNull.Value;
				case @"RealValue":
					return Row["RealValue"] == DBNull.Value;
				case @"BinaryValue":
					return Row["BinaryValue"] == DBNull.Value;
				case @"XMLValue":
					return Row["XMLValue"] == DBNull.Value;
				case @"Inactive":
					return Row["Inactive"] == DBNull.Value;
				case @"UserDefined":
					return Row["UserDefined"] == DBNull.Value;
				case @"LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value;
				case @"LastModifiedByUid":
					return Row["LastModifiedByUid"] == DBNull.Value;
				}
				return false;
			});
		}

		/// <summary>
		/// True only when the four columns ProductParameterUid, ParameterName, Inactive and
		/// UserDefined are non-null; LastModifiedDate and the value columns are not checked.
		/// </summary>
		public override bool IsComplete
		{
			get 
			{ 
				return Row["ProductParameterUid"] != DBNull.Value 
 && Row["ParameterName"] != DBNull.Value 
 && Row["Inactive"] != DBNull.Value 
 && Row["UserDefined"] != DBNull.Value 
 ;
			}
		}
		



		/// <summary>
		/// Gets an attribute's or relation's value by the mapped name
		/// </summary>
		/// <param name="propName">the ame of the attribute or relation to set</param>
		/// <returns>the value of the property</returns>
		public override object GetProperty(string propName)
		{
			// Columns found to be DBNull come back as null instead of going through the typed
			// getter. Names not matched here are passed to the base class.
			switch(propName)
			{
				// The three Guid columns (ProductParameterUid, GuidValue, LastModifiedByUid) have
				// no DBNull check here and go straight to the typed getter.
				case @"ProductParameterUid":
				return ProductParameterUid;
				case @"ParameterName":
				if(Row["ParameterName"] == DBNull.Value)
					return null;
				return ParameterName;
				case @"StringValue":
				if(Row["StringValue"] == DBNull.Value)
					return null;
				return StringValue;
				case @"GuidValue":
				return GuidValue;
				case @"BoolValue":
				if(Row["BoolValue"] == DBNull.Value)
					return null;
				return BoolValue;
				case @"IntegerValue":
				if(Row["IntegerValue"] == DBNull.Value)
					return null;
				return IntegerValue;
				case @"DateValue":
				if(Row["DateValue"] == DBNull.Value)
					return null;
				return DateValue;
				case @"DateTimeValue":
				if(Row["DateTimeValue"] == DBNull.Value)
					return null;
				return DateTimeValue;
				case @"DecimalValue":
				if(Row["DecimalValue"] == DBNull.Value)
					return null;
				return DecimalValue;
				case @"RealValue":
				if(Row["RealValue"] == DBNull.Value)
					return null;
				return RealValue;
				case @"BinaryValue":
				if(Row["BinaryValue"] == DBNull.Value)
					return null;
				return BinaryValue;
				case @"XMLValue":
				if(Row["XMLValue"] == DBNull.Value)
					return null;
				return XMLValue;
				case @"Inactive":
				if(Row["Inactive"] == DBNull.Value)
					return null;
				return Inactive;
				case @"UserDefined":
				if(Row["UserDefined"] == DBNull.Value)
					return null;
				return UserDefined;
				case @"LastModifiedDate":
				if(Row["LastModifiedDate"] == DBNull.Value)
					return null;
				return LastModifiedDate;
				case @"LastModifiedByUid":
				return LastModifiedByUid;
			}
			// Names not handled above, such as the relation name, are resolved by the base entity.
			return base.GetProperty(propName);
		}
		/// <summary>
		/// Sets an attribute or relation's value by the mapped name
		/// </summary>
		/// <param name="propName">the name of the attribute or relation to set</param>
		/// <param name="value">the value to which to set the property</param>
		public override void SetProperty(string propName, object value)
		{
			
			// Each case converts the untyped value with Convert.ChangeType and assigns it through
			// the typed property, or writes DBNull for null. The case then returns, so only
			// unmatched names reach the base call.
			switch(propName)
			{
				case @"ProductParameterUid":
				// Null becomes Guid.Empty rather than DBNull for the Guid columns. Guid is not
				// IConvertible, so a Guid passes through, while any other type, such as a string,
				// makes ChangeType throw InvalidCastException.
				ProductParameterUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
				return ;
				case @"ParameterName":
					if (value == null)
					{
			// The direct Row write is wrapped in the table's write lock, as the Nullable setters
			// do.
			this.Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, delegate 
			{
					return Row["ParameterName"] = DBNull.Value;
			});
					}
					else
						ParameterName = (string)Convert.ChangeType(value, typeof(string));
				return ;
				case @"StringValue":
					if (value == null)
					{
			this.Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, delegate 
			{
					return Row["StringValue"] = DBNull.Value;
			});
					}
					else
						StringValue = (string)Convert.ChangeType(value, typeof(string));
				return ;
				case @"GuidValue":
				GuidValue = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
				return ;
				case @"BoolValue":
					if (value == null)
					{
			this.Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, delegate 
			{
					return Row["BoolValue"] = DBNull.Value;
			});
					}
					else
						BoolValue = (bool)Convert.ChangeType(value, typeof(bool));
				return ;
				case @"IntegerValue":
					if (value == null)
					{
			this.Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, delegate 
			{
					return Row["IntegerValue"] = DBNull.Value;
			});
					}
					else
						IntegerValue = (int)Convert.ChangeType(value, typeof(int));
				return ;
				case @"DateValue":
					if (value == null)
					{
			this.Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, delegate 
			{
					return Row["DateValue"] = DBNull.Value;
			});
					}
					else
						DateValue = new NeoDate(value);
				return ;
				case @"DateTimeValue":
					if (value == null)
					{
			this.Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, delegate 
			{
					return Row["DateTimeValue"] = DBNull.Value;
			});
					}
					else
						DateTimeValue = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				return ;
				case @"DecimalValue":
					if (value == null)
					{
			this.Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, delegate 
			{
					return Row["DecimalValue"] = DBNull.Value;
			});
					}
					else
						DecimalValue = (decimal)Convert.ChangeType(value, typeof(decimal));
				return ;
				case @"RealValue":
					if (value == null)
					{
			this.Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, delegate 
			{
					return Row["RealValue"] = DBNull.Value;
			});
					}
					else
						RealValue = (double)Convert.ChangeType(value, typeof(double));
				return ;
				case @"BinaryValue":
					if (value == null)
					{
			this.Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, delegate 
			{
					return Row["BinaryValue"] = DBNull.Value;
			});
					}
					else
						BinaryValue = (byte[])Convert.ChangeType(value, typeof(byte[]));
				return ;
				case @"XMLValue":
					if (value == null)
					{
			this.Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, delegate 
			{
					return Row["XMLValue"] = DBNull.Value;
			});
					}
					else
						XMLValue = (string)Convert.ChangeType(value, typeof(string));
				return ;
				case @"Inactive":
					if (value == null)
					{
			this.Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, delegate 
			{
					return Row["Inactive"] = DBNull.Value;
			});
					}
					else
						Inactive = (bool)Convert.ChangeType(value, typeof(bool));
				return ;
				case @"UserDefined":
					if (value == null)
					{
			this.Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, delegate 
			{
					return Row["UserDefined"] = DBNull.Value;
			});
					}
					else
						UserDefined = (short)Convert.ChangeType(value, typeof(short));
				return ;
				case @"LastModifiedDate":
					if (value == null)
					{
			this.Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, delegate 
			{
					return Row["LastModifiedDate"] = DBNull.Value;
			});
					}
					else
						LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				return ;
				case @"LastModifiedByUid":
				// As with the other Guid columns, null is stored as Guid.Empty, not DBNull.
				LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
				return ;
			}
			// Only names that match no case reach the base class, which handles the remaining
			// properties.
			base.SetProperty(propName,value);
		}
		
	}
}
