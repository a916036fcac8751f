/*
 * Maps one ReplicationSettings row held in a System.Data.DataRow to typed properties, and adds a
 * relation wrapper and a factory that return typed objects and lists for the same entity. The
 * typed properties read and write their columns through the base class's GetRowValue and
 * SetRowValue. The nullable variants and the name-keyed GetProperty and SetProperty test for
 * DBNull or write it directly, and otherwise delegate to the typed properties. Direct row access
 * in the constructor, the nullable properties, IsDBNullValue and the null branches of SetProperty
 * runs inside the context's EntityObjectLock, keyed by emap.TableName. The two date columns are
 * kept in UTC in the row and returned in local time.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Base entity for the ReplicationSettings table. The boolean, integer, date, decimal, real and
	/// big-integer value columns each also get a ...Null twin, which maps DBNull to null.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ReplicationSettingsBase : EntityObject<ReplicationSettings>
	{
		/// <summary>
		/// Does anything only for newly created objects (IsCreated). Under the table's write lock
		/// it fills each of four columns that is still DBNull with a default, and keeps any value
		/// already in the row.
		/// </summary>
		public ReplicationSettingsBase(System.Data.DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			if (IsCreated)
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (Row["ReplicationSettingsUid"] == System.DBNull.Value)
						Row["ReplicationSettingsUid"] = Guid.NewGuid();
					if (Row["Inactive"] == System.DBNull.Value)
						Row["Inactive"] = false;
					if (Row["UserDefined"] == System.DBNull.Value)
						Row["UserDefined"] = 1;
					// The default time is written as UtcNow directly, which matches the UTC form
					// the LastModifiedDate setter stores. Name gets no default, so IsComplete
					// stays false until Name is assigned.
					if (Row["LastModifiedDate"] == System.DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
				});
		}

		/// <summary>
		/// Primary key column. The constructor seeds it with a new Guid for created objects, and
		/// SetProperty turns a null into Guid.Empty.
		/// </summary>
		public virtual System.Guid ReplicationSettingsUid
		{
			get
			{
				return GetRowValue<System.Guid>("ReplicationSettingsUid", false);
			}
			set
			{
				SetRowValue("ReplicationSettingsUid", value, true);
			}
		}

		public virtual string Name
		{
			get
			{
				return GetRowValue<string>("Name", true);
			}
			set
			{
				SetRowValue("Name", value, true);
			}
		}

		public virtual string StringValue
		{
			get
			{
				return GetRowValue<string>("StringValue", false);
			}
			set
			{
				SetRowValue("StringValue", value, false);
			}
		}

		public virtual System.Guid GuidValue
		{
			get
			{
				return GetRowValue<System.Guid>("GuidValue", false);
			}
			set
			{
				SetRowValue("GuidValue", value, false);
			}
		}

		public virtual bool BoolValue
		{
			get
			{
				return GetRowValue<bool>("BoolValue", false);
			}
			set
			{
				SetRowValue("BoolValue", value, false);
			}
		}

		/// <summary>
		/// The getter reads the column under the read lock and returns null for DBNull, otherwise
		/// the BoolValue getter's result. The setter writes DBNull for null and otherwise forwards
		/// to BoolValue, so non-null writes take the same SetRowValue path as the plain property.
		/// </summary>
		public virtual bool? BoolValueNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => { var v = Row["BoolValue"];
						return v == System.DBNull.Value ? (bool?)null : BoolValue; });
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					() => { if (value == null)
						Row["BoolValue"] = System.DBNull.Value; else BoolValue = value.Value; });
			}
		}

		public virtual int IntegerValue
		{
			get
			{
				return GetRowValue<int>("IntegerValue", false);
			}
			set
			{
				SetRowValue("IntegerValue", value, false);
			}
		}

		/// <summary>
		/// Same DBNull-to-null pattern as BoolValueNull, applied to the IntegerValue column.
		/// </summary>
		public virtual int? IntegerValueNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => { var v = Row["IntegerValue"];
						return v == System.DBNull.Value ? (int?)null : IntegerValue; });
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					() => { if (value == null)
						Row["IntegerValue"] = System.DBNull.Value; else IntegerValue = value.Value; });
			}
		}

		public virtual System.DateTime DateTimeValue
		{
			get
			{            
				// DateTime.MinValue is returned unconverted, so an unset value stays MinValue
				// instead of being shifted by the zone offset. Any other stored value is converted
				// to local time; for example, 08:00 stored reads back as 10:00 in a UTC+2 zone.
				DateTime dt = GetRowValue<System.DateTime>("DateTimeValue", false); 
				return dt == DateTime.MinValue ? dt : dt.ToLocalTime(); 
			}
			set
			{ 
				// Convert.ChangeType leaves a DateTime as it is. The next line stores it as UTC
				// unless it is MinValue: a Local or Unspecified value is treated as local time, so
				// 10:00 at UTC+2 is stored as 08:00, and a Utc-kind value is stored unchanged.
				DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue("DateTimeValue", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), false); 
			}
		}

		/// <summary>
		/// Non-null reads and writes go through DateTimeValue, so the UTC/local conversion applies
		/// here too, while null maps to DBNull.
		/// </summary>
		public virtual System.DateTime? DateTimeValueNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => { var v = Row["DateTimeValue"];
						return v == System.DBNull.Value ? (DateTime?)null : DateTimeValue; });
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					() => { if (value == null)
						Row["DateTimeValue"] = System.DBNull.Value; else DateTimeValue = value.Value; });
			}
		}

		public virtual decimal DecimalValue
		{
			get
			{
				return GetRowValue<decimal>("DecimalValue", false);
			}
			set
			{
				SetRowValue("DecimalValue", value, false);
			}
		}

		/// <summary>
		/// Same DBNull-to-null pattern as BoolValueNull, for the DecimalValue column.
		/// </summary>
		public virtual decimal? DecimalValueNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => { var v = Row["DecimalValue"];
						return v == System.DBNull.Value ? (decimal?)null : DecimalValue; });
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					() => { if (value == null)
						Row["DecimalValue"] = System.DBNull.Value; else DecimalValue = value.Value; });
			}
		}

		public virtual double RealValue
		{
			get
			{
				return GetRowValue<double>("RealValue", false);
			}
			set
			{
				SetRowValue("RealValue", value, false);
			}
		}

		/// <summary>
		/// Same DBNull-to-null pattern as BoolValueNull, for the RealValue column.
		/// </summary>
		public virtual double? RealValueNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => { var v = Row["RealValue"];
						return v == System.DBNull.Value ? (double?)null : RealValue; });
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					() => { if (value == null)
						Row["RealValue"] = System.DBNull.Value; else RealValue = value.Value; });
			}
		}

		/// <summary>
		/// Has no ...Null twin. GetProperty returns null for a DBNull column, and SetProperty
		/// writes DBNull for a null input.
		/// </summary>
		public virtual byte[] BinaryValue
		{
			get
			{
				return GetRowValue<byte[]>("BinaryValue", false);
			}
			set
			{
				SetRowValue("BinaryValue", value, false);
			}
		}

		public virtual string XMLValue
		{
			get
			{
				return GetRowValue<string>("XMLValue", false);
			}
			set
			{
				SetRowValue("XMLValue", value, false);
			}
		}

		public virtual long BigIntValue
		{
			get
			{
				return GetRowValue<long>("BigIntValue", false);
			}
			set
			{
				SetRowValue("BigIntValue", value, false);
			}
		}

		/// <summary>
		/// Same DBNull-to-null pattern as BoolValueNull, for the BigIntValue column.
		/// </summary>
		public virtual long? BigIntValueNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => { var v = Row["BigIntValue"];
						return v == System.DBNull.Value ? (long?)null : BigIntValue; });
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					() => { if (value == null)
						Row["BigIntValue"] = System.DBNull.Value; else BigIntValue = value.Value; });
			}
		}

		/// <summary>
		/// One of the four columns IsComplete requires. New objects default to false.
		/// </summary>
		public virtual bool Inactive
		{
			get
			{
				return GetRowValue<bool>("Inactive", true);
			}
			set
			{
				SetRowValue("Inactive", value, true);
			}
		}

		/// <summary>
		/// Column stored as short, and also required by IsComplete. New objects default to 1.
		/// SetProperty throws OverflowException for inputs outside the short range, such as 40000.
		/// </summary>
		public virtual short UserDefined
		{
			get
			{
				return GetRowValue<short>("UserDefined", true);
			}
			set
			{
				SetRowValue("UserDefined", value, true);
			}
		}

		public virtual System.DateTime LastModifiedDate
		{
			get
			{            
				// Same MinValue and UTC/local handling as DateTimeValue, so the constructor's
				// UtcNow default is read back in local time.
				DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true); 
				return dt == DateTime.MinValue ? dt : dt.ToLocalTime(); 
			}
			set
			{ 
				DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true); 
			}
		}

		/// <summary>
		/// Guid column with no null form: GetProperty returns it without a DBNull check, and
		/// SetProperty replaces null with Guid.Empty.
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue("LastModifiedByUid", value, false);
			}
		}


		/// <summary>
		/// Check if a particular property has DBNull value
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// Looks up the column by property name under the read lock. A name not listed,
			// including a misspelled one, returns false instead of going to the base class, so an
			// unknown name looks the same as a non-null column.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
				() => { switch (propName) {
				case "ReplicationSettingsUid" : return Row["ReplicationSettingsUid"] == DBNull.Value;
				case "Name" : return Row["Name"] == DBNull.Value;
				case "StringValue" : return Row["StringValue"] == DBNull.Value;
				case "GuidValue" : return Row["GuidValue"] == DBNull.Value;
				case "BoolValue" : return Row["BoolValue"] == DBNull.Value;
				case "IntegerValue" : return Row["IntegerValue"] == DBNull.Value;
				case "DateTimeValue" : return Row["DateTimeValue"] == DBNull.Value;
				case "DecimalValue" : return Row["DecimalValue"] == DBNull.Value;
				case "RealValue" : return Row["RealValue"] == DBNull.Value;
				case "BinaryValue" : return Row["BinaryValue"] == DBNull.Value;
				case "XMLValue" : return Row["XMLValue"] == DBNull.Value;
				case "BigIntValue" : return Row["BigIntValue"] == DBNull.Value;
				case "Inactive" : return Row["Inactive"] == DBNull.Value;
				case "UserDefined" : return Row["UserDefined"] == DBNull.Value;
				case "LastModifiedDate" : return Row["LastModifiedDate"] == DBNull.Value;
				case "LastModifiedByUid" : return Row["LastModifiedByUid"] == DBNull.Value;
			default: return false;
		} });
		}

		/// <summary>
		/// Check if all the mandatory properties has proper values
		/// </summary>
		public override bool IsComplete
		{
			// Requires the four columns the constructor treats as mandatory. The constructor seeds
			// only three of them, so a created object becomes complete once Name is assigned.
			get { return Row["ReplicationSettingsUid"] != DBNull.Value &&
				Row["Name"] != DBNull.Value &&
				Row["Inactive"] != DBNull.Value &&
				Row["UserDefined"] != DBNull.Value
			;
		} }

		/// <summary>
		/// Generic property getter
		/// </summary>
		public override object GetProperty(string propName)
		{
			// Columns that can hold DBNull are tested first, so a missing value comes back as
			// null. The three Guid columns skip that test and return the typed getter's result.
			// Names not matched fall through to base.GetProperty.
			switch (propName) {
				case "ReplicationSettingsUid":
					return ReplicationSettingsUid;
				case "Name":
					if (Row[ "Name" ] == DBNull.Value) return null;
					return Name;
				case "StringValue":
					if (Row[ "StringValue" ] == DBNull.Value) return null;
					return StringValue;
				case "GuidValue":
					return GuidValue;
				case "BoolValue":
					if (Row[ "BoolValue" ] == DBNull.Value) return null;
					return BoolValue;
				case "IntegerValue":
					if (Row[ "IntegerValue" ] == DBNull.Value) return null;
					return IntegerValue;
				case "DateTimeValue":
					if (Row[ "DateTimeValue" ] == DBNull.Value) return null;
					return DateTimeValue;
				case "DecimalValue":
					if (Row[ "DecimalValue" ] == DBNull.Value) return null;
					return DecimalValue;
				case "RealValue":
					if (Row[ "RealValue" ] == DBNull.Value) return null;
					return RealValue;
				case "BinaryValue":
					if (Row[ "BinaryValue" ] == DBNull.Value) return null;
					return BinaryValue;
				case "XMLValue":
					if (Row[ "XMLValue" ] == DBNull.Value) return null;
					return XMLValue;
				case "BigIntValue":
					if (Row[ "BigIntValue" ] == DBNull.Value) return null;
					return BigIntValue;
				case "Inactive":
					if (Row[ "Inactive" ] == DBNull.Value) return null;
					return Inactive;
				case "UserDefined":
					if (Row[ "UserDefined" ] == DBNull.Value) return null;
					return UserDefined;
				case "LastModifiedDate":
					if (Row[ "LastModifiedDate" ] == DBNull.Value) return null;
					return LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				default : return base.GetProperty(propName); }
		}

		/// <summary>
		/// Generic property setter
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			// Each case converts value to the column type with Convert.ChangeType before calling
			// the typed setter. For example, the string "42" stores 42 in IntegerValue, while
			// "abc" throws FormatException. A null input writes DBNull under the write lock and
			// bypasses the typed setter.
			switch (propName) {
				case "ReplicationSettingsUid":
					// Guid is not IConvertible, so Convert.ChangeType succeeds only when value is
					// already a Guid. A null input becomes Guid.Empty rather than DBNull.
					ReplicationSettingsUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "Name":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[ "Name" ] = DBNull.Value);
					else Name = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "StringValue":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[ "StringValue" ] = DBNull.Value);
					else StringValue = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "GuidValue":
					GuidValue = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "BoolValue":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[ "BoolValue" ] = DBNull.Value);
					else BoolValue = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "IntegerValue":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[ "IntegerValue" ] = DBNull.Value);
					else IntegerValue = (int)Convert.ChangeType(value, typeof(int));
					break;
				case "DateTimeValue":
					// A non-null value still passes through the DateTimeValue setter, so it is
					// stored as UTC.
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[ "DateTimeValue" ] = DBNull.Value);
					else DateTimeValue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "DecimalValue":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[ "DecimalValue" ] = DBNull.Value);
					else DecimalValue = (decimal)Convert.ChangeType(value, typeof(decimal));
					break;
				case "RealValue":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[ "RealValue" ] = DBNull.Value);
					else RealValue = (double)Convert.ChangeType(value, typeof(double));
					break;
				// byte[] is not IConvertible, so Convert.ChangeType succeeds only when value is
				// already a byte array.
				case "BinaryValue":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[ "BinaryValue" ] = DBNull.Value);
					else BinaryValue = (byte[])Convert.ChangeType(value, typeof(byte[]));
					break;
				case "XMLValue":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[ "XMLValue" ] = DBNull.Value);
					else XMLValue = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "BigIntValue":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[ "BigIntValue" ] = DBNull.Value);
					else BigIntValue = (long)Convert.ChangeType(value, typeof(long));
					break;
				case "Inactive":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[ "Inactive" ] = DBNull.Value);
					else Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "UserDefined":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[ "UserDefined" ] = DBNull.Value);
					else UserDefined = (short)Convert.ChangeType(value, typeof(short));
					break;
				case "LastModifiedDate":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row[ "LastModifiedDate" ] = DBNull.Value);
					else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				// Unknown property names go to the base class rather than being ignored.
				default : base.SetProperty(propName, value); break; }
		}
	}


	/// <summary>
	/// Implementation of relation class corresponding to table ReplicationSettings
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ReplicationSettingsRelation : ObjectRelationBase<ReplicationSettings>
	{
		/// <summary>
		/// Both arguments, the owning object and the relation name, go straight to
		/// ObjectRelationBase.
		/// </summary>
		public ReplicationSettingsRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{ }

		/// <summary>
		/// Also passes the System.Data.Rule update and delete rules to the base relation.
		/// </summary>
		public ReplicationSettingsRelation(IEntityObject eo, string aRelation,
			System.Data.Rule updateRule,
			System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{ }

		/// <summary>
		/// Creates a new empty list from the entity map factory, copies the relation's objects into
		/// it and marks it read-only. Each call returns a separate list.
		/// </summary>
		public IEntityObjectList<ReplicationSettings> GetReadOnlyList()
		{
			var list = (IEntityObjectList<ReplicationSettings>)ObjectContext.EntityMapFactory.CreateEntityList<ReplicationSettings>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Copies the related objects into a new list, sorted by one property in the given
		/// direction.
		/// </summary>
		public IEntityObjectList<ReplicationSettings> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			var list = (IEntityObjectList<ReplicationSettings>)ObjectContext.EntityMapFactory.CreateEntityList<ReplicationSettings>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Same as the single-name overload, but sorts by several property names in order.
		/// </summary>
		public IEntityObjectList<ReplicationSettings> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			var list = (IEntityObjectList<ReplicationSettings>)ObjectContext.EntityMapFactory.CreateEntityList<ReplicationSettings>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Copies the related objects into a new list ordered by the caller's comparer.
		/// </summary>
		public IEntityObjectList<ReplicationSettings> GetSortedList(System.Collections.IComparer comparer)
		{
			var list = (IEntityObjectList<ReplicationSettings>)ObjectContext.EntityMapFactory.CreateEntityList<ReplicationSettings>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Hides the base Find and casts its result to the typed list, so callers need no cast.
		/// </summary>
		public new IEntityObjectList<ReplicationSettings> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ReplicationSettings>)base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// Typed front for ObjectFactoryTable. Each method forwards to the base class or the context
	/// and casts the result to ReplicationSettings or its list type.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ReplicationSettingsFactory : ObjectFactoryTable<ReplicationSettings>
	{
		public ReplicationSettingsFactory(ObjectContext context)
			: base(context)
		{
		}

		/// <summary>
		/// Creates an object with the given primary key through the base factory.
		/// </summary>
		public new ReplicationSettings CreateObject(System.Guid pkvalue)
		{
			return (ReplicationSettings)base.CreateObject(pkvalue);
		}
		/// <summary>
		/// Forwards the key to base.ReloadObject.
		/// </summary>
		public new ReplicationSettings ReplaceObject(System.Guid arg0)
		{
			return (ReplicationSettings)base.ReloadObject(arg0);
		}

		/// <summary>
		/// Looks up an object by primary key through base.FindObject.
		/// </summary>
		public new ReplicationSettings FindObject(System.Guid arg0)
		{
			return (ReplicationSettings)base.FindObject(arg0);
		}

		/// <summary>
		/// Runs an already built Qualifier through base.Find.
		/// </summary>
		public IEntityObjectList<ReplicationSettings> Find(Neo.Core.Qualifier q)
		{
		return (IEntityObjectList<ReplicationSettings>)base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and parameters with Qualifier.Format, then
		/// runs the same query as Find(Qualifier).
		/// </summary>
		public IEntityObjectList<ReplicationSettings> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ReplicationSettings>)base.Find(q);
		}

 		/// <summary>
 		/// Runs the stored procedure sSPName with args through base.FindStoredProcedure.
 		/// </summary>
 		public IEntityObjectList<ReplicationSettings> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ReplicationSettings>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Returns every object the base factory finds for this table.
		/// </summary>
		public IEntityObjectList<ReplicationSettings> FindAllObjects()
	    {
			return (IEntityObjectList<ReplicationSettings>)base.FindAllObjects();
        }
 
		/// <summary>
		/// Unlike FetchEntityList, goes through Context.ReplaceEntityList rather than the factory
		/// base.
		/// </summary>
		public IEntityObjectList<ReplicationSettings> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ReplicationSettings>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Passes limit, together with the formatted qualifier, to base.FindWithLimit.
		/// </summary>
		public IEntityObjectList<ReplicationSettings> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ReplicationSettings>)base.FindWithLimit(limit, q);
		}

	}

}
