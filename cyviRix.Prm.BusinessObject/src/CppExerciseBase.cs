/*
 * Wraps one DataRow of the CppExercise table in typed properties that read and write columns
 * through GetRowValue and SetRowValue. The CppUid and ExerciseUid columns serve as keys to the
 * related ListCpp and ListExercise objects. When a row is newly created, the constructor fills
 * default values under the context's write lock for this table, and the relation getters and
 * IsDBNullValue read the row under the matching read lock. GetProperty and SetProperty give access
 * by property name: database nulls come back as null, and a null input is written as DBNull or as
 * Guid.Empty depending on the column. LastModifiedDate is kept in UTC in the row and returned in
 * local time.
 */
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Business object class for "CppExercise" table.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]	
	public class CppExerciseBase : Neo.Framework.EntityObject<CppExercise>
	{
		#region Constructors

		/// <summary>
		/// Default constructor used when creating a new CppExercise. 
		/// </summary>
		public CppExerciseBase (global::System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are applied only to newly created objects; rows loaded from the database
			// keep their stored values, including DBNull.
			if(IsCreated)
			{
				// All four defaults are written inside one write-lock call on this table's lock.
				Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					// Each default fills a column only while it is DBNull, so a value already
					// placed in the row is kept.
					if(Row["CppExerciseUid"] == global::System.DBNull.Value)
					{
						Row["CppExerciseUid"] = global::System.Guid.NewGuid();
					}
					if(Row["DisplayOrder"] == global::System.DBNull.Value)
					{
						Row["DisplayOrder"] = (int)0;
					}
					if(Row["UserDefined"] == global::System.DBNull.Value)
					{
						Row["UserDefined"] = (short)1;
					}
					if(Row["LastModifiedDate"] == global::System.DBNull.Value)
					{
						// Stored as UTC, which matches what the LastModifiedDate setter writes and
						// what its getter expects to convert back to local time.
						Row["LastModifiedDate"] = global::System.DateTime.UtcNow;
					}
				});
			}
			
			// These relation names must match the keys that the entity map's relation info
			// provides. They are registered for every instance, whether new or loaded.
			AddRelation("Cpp", EntityMap.GetRelationInfo("Cpp"));
			AddRelation("Exercise", EntityMap.GetRelationInfo("Exercise"));
		}
		
		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the CppExerciseUid value.
		/// </summary>
		public virtual global::System.Guid CppExerciseUid
		{
			get
			{
				return GetRowValue<global::System.Guid>("CppExerciseUid", false);
			}
			set
			{
				// The third flag is true on the same columns that CppExerciseMap.IsRequired
				// reports as required; Name and LastModifiedByUid pass false.
				SetRowValue<global::System.Guid>("CppExerciseUid", value, true);
			}
		}
		
		/// <summary>
		/// Gets or sets the CppUid value.
		/// </summary>
		public virtual global::System.Guid CppUid
		{
			get
			{
				return GetRowValue<global::System.Guid>("CppUid", false);
			}
			set
			{
				SetRowValue<global::System.Guid>("CppUid", value, true);
			}
		}
		
		/// <summary>
		/// Gets or sets the ExerciseUid value.
		/// </summary>
		public virtual global::System.Guid ExerciseUid
		{
			get
			{
				return GetRowValue<global::System.Guid>("ExerciseUid", false);
			}
			set
			{
				SetRowValue<global::System.Guid>("ExerciseUid", value, true);
			}
		}
		
		/// <summary>
		/// Gets or sets the Name value.
		/// </summary>
		public virtual string Name
		{
			get
			{
				return GetRowValue<string>("Name", false);
			}
			set
			{
				SetRowValue<string>("Name", value, false);
			}
		}
		
		/// <summary>
		/// Gets or sets the DisplayOrder value.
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
		/// Gets or sets the UserDefined value.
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
		/// Gets or sets the LastModifiedByUid value.
		/// </summary>
		public virtual global::System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<global::System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<global::System.Guid>("LastModifiedByUid", value, false);
			}
		}
		
		/// <summary>
		/// Gets or sets the LastModifiedDate value.
		/// </summary>
		public virtual global::System.DateTime LastModifiedDate
		{
			get
			{
				var dtValue = GetRowValue<global::System.DateTime>("LastModifiedDate", true);
				// DateTime.MinValue is passed through unconverted so that an unset date does not
				// shift by the local offset. For example, a stored 10:00 UTC read on a UTC+2
				// machine returns 12:00.
				return dtValue == global::System.DateTime.MinValue ? dtValue : dtValue.ToLocalTime();
			}
			set
			{
				var dtValue = (global::System.DateTime)global::System.Convert.ChangeType(value, typeof(global::System.DateTime));
				// The value is converted to UTC before it is stored, with MinValue kept as is. For
				// example, 12:00 local at UTC+2 is stored as 10:00; a value of Unspecified kind is
				// treated as local by ToUniversalTime.
				SetRowValue<global::System.DateTime>("LastModifiedDate", dtValue == global::System.DateTime.MinValue ? dtValue : dtValue.ToUniversalTime(), true);
			}
		}
		
		/// <summary>
		/// Gets "Cpp" related ListCpp object.
		/// </summary>
		public virtual global::cyviRix.Prm.BusinessObject.ListCpp Cpp
		{
			get
			{
				// Only the raw column read happens inside the read lock; the GetRelatedObject
				// lookup runs after the lock is released.
				var value = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					return Row["CppUid"];
				});
				// A DBNull key returns null without attempting a lookup.
				if (value != global::System.DBNull.Value)
					return (global::cyviRix.Prm.BusinessObject.ListCpp)GetRelatedObject("ListCpp", value);
				else
					return null;
			}
			set
			{
				// This setter and the CppPreferred setter make the same SetRelatedObject call, so
				// assigning through either one has the same effect.
				SetRelatedObject(value, "CppUid", "CppUid");
			}
		}
		
		/// <summary>
		/// Gets the preferred "Cpp" related ListCpp object.
		/// </summary>
		public virtual global::cyviRix.Prm.BusinessObject.ListCpp CppPreferred
		{
			get
			{
				// Unlike Cpp, the whole lookup runs inside the read lock and fetches the object by
				// key through the context's table lookup instead of through GetRelatedObject.
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					var value = Row["CppUid"];
					if (value != global::System.DBNull.Value)
						return Context.GetObjectFromTable<global::cyviRix.Prm.BusinessObject.ListCpp>(value);
					else
						return null;
				});
			}
			set
			{
				SetRelatedObject(value, "CppUid", "CppUid");
			}
		}
		
		/// <summary>
		/// Gets "Exercise" related ListExercise object.
		/// </summary>
		public virtual global::cyviRix.Prm.BusinessObject.ListExercise Exercise
		{
			get
			{
				// Same pattern as Cpp: the key is read under the lock, and the related object is
				// resolved outside it.
				var value = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					return Row["ExerciseUid"];
				});
				if (value != global::System.DBNull.Value)
					return (global::cyviRix.Prm.BusinessObject.ListExercise)GetRelatedObject("ListExercise", value);
				else
					return null;
			}
			set
			{
				SetRelatedObject(value, "ExerciseUid", "ExerciseUid");
			}
		}
		
		/// <summary>
		/// Gets the preferred "Exercise" related ListExercise object.
		/// </summary>
		public virtual global::cyviRix.Prm.BusinessObject.ListExercise ExercisePreferred
		{
			get
			{
				// Same pattern as CppPreferred: both the key read and the table lookup happen
				// while the read lock is held.
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					var value = Row["ExerciseUid"];
					if (value != global::System.DBNull.Value)
						return Context.GetObjectFromTable<global::cyviRix.Prm.BusinessObject.ListExercise>(value);
					else
						return null;
				});
			}
			set
			{
				SetRelatedObject(value, "ExerciseUid", "ExerciseUid");
			}
		}
		
		#endregion

		#region Public Methods

		/// <summary>
		/// Returns true if value of the given property is null or database null.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, ()=>
			{
				// Any name not listed falls through to false, so a misspelled property name reads
				// as not null.
				switch(propName)
				{
					case "CppExerciseUid":
						return (Row["CppExerciseUid"] == global::System.DBNull.Value);
					case "CppUid":
						return (Row["CppUid"] == global::System.DBNull.Value);
					case "ExerciseUid":
						return (Row["ExerciseUid"] == global::System.DBNull.Value);
					case "Name":
						return (Row["Name"] == global::System.DBNull.Value);
					case "DisplayOrder":
						return (Row["DisplayOrder"] == global::System.DBNull.Value);
					case "UserDefined":
						return (Row["UserDefined"] == global::System.DBNull.Value);
					case "LastModifiedByUid":
						return (Row["LastModifiedByUid"] == global::System.DBNull.Value);
					case "LastModifiedDate":
						return (Row["LastModifiedDate"] == global::System.DBNull.Value);
				}
				
				return false;
			});
		}

		/// <summary>
		/// Returns true if all required properties have values.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// Only these five columns are checked; Name, LastModifiedByUid and
				// LastModifiedDate can be DBNull and the result is still true.
				return 
				Row["CppExerciseUid"] != global::System.DBNull.Value &&
				Row["CppUid"] != global::System.DBNull.Value &&
				Row["ExerciseUid"] != global::System.DBNull.Value &&
				Row["DisplayOrder"] != global::System.DBNull.Value &&
				Row["UserDefined"] != global::System.DBNull.Value;
			}
		}
		
		/// <summary>
		/// Gets the value of the given property.
		/// </summary>
		/// <param name="propName">The property name.</param>
		/// <returns>Returns the current value of the property with the given name if it exists, otherwise null.</returns>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				// The Guid cases return the property value directly, with none of the
				// DBNull-to-null mapping that the other column cases apply.
				case "CppExerciseUid":
					return CppExerciseUid;
				case "CppUid":
					return CppUid;
				case "ExerciseUid":
					return ExerciseUid;
				case "Name":
					// DBNull is mapped to null before the getter is called, so a caller can tell
					// an empty column apart from a default value such as 0.
					return Row["Name"] == global::System.DBNull.Value ? null : (object)Name;
				case "DisplayOrder":
					return Row["DisplayOrder"] == global::System.DBNull.Value ? null : (object)DisplayOrder;
				case "UserDefined":
					return Row["UserDefined"] == global::System.DBNull.Value ? null : (object)UserDefined;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == global::System.DBNull.Value ? null : (object)LastModifiedDate;
				case "Cpp":
					return Cpp;
				case "Exercise":
					return Exercise;
			}
			// Names not handled here, including unknown ones, are passed to the base class.
			return base.GetProperty(propName);
		}

		/// <summary>
		/// Sets the value of the given property.
		/// </summary>
		/// <param name="propName">The property name.</param>
		/// <param name="value">The property value.</param>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "CppExerciseUid":
					// A null input becomes Guid.Empty rather than DBNull, so these Guid columns
					// cannot be cleared this way. For example, SetProperty("CppUid", null) stores
					// Guid.Empty, and IsDBNullValue("CppUid") then returns false.
					CppExerciseUid = (global::System.Guid)global::System.Convert.ChangeType(value == null ? global::System.Guid.Empty : value, typeof(global::System.Guid));
					break;
				case "CppUid":
					CppUid = (global::System.Guid)global::System.Convert.ChangeType(value == null ? global::System.Guid.Empty : value, typeof(global::System.Guid));
					break;
				case "ExerciseUid":
					ExerciseUid = (global::System.Guid)global::System.Convert.ChangeType(value == null ? global::System.Guid.Empty : value, typeof(global::System.Guid));
					break;
				case "Name":
					// A null input writes DBNull straight into the row under the write lock,
					// bypassing the typed setter and its flag.
					if(value == null)
                    {
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { return Row["Name"] = global::System.DBNull.Value; });
						break;
                    }
					Name = (string)global::System.Convert.ChangeType(value, typeof(string));
					break;
				case "DisplayOrder":
					if(value == null)
                    {
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { return Row["DisplayOrder"] = global::System.DBNull.Value; });
						break;
                    }
					// Convert.ChangeType accepts any convertible input; for example, the string
					// "5" or a long 5 becomes the int 5. A value outside the int range throws
					// OverflowException.
					DisplayOrder = (int)global::System.Convert.ChangeType(value, typeof(int));
					break;
				case "UserDefined":
					if(value == null)
                    {
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { return Row["UserDefined"] = global::System.DBNull.Value; });
						break;
                    }
					// The value must fit in a short (-32768 to 32767), otherwise Convert throws.
					UserDefined = (short)global::System.Convert.ChangeType(value, typeof(short));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (global::System.Guid)global::System.Convert.ChangeType(value == null ? global::System.Guid.Empty : value, typeof(global::System.Guid));
					break;
				case "LastModifiedDate":
					if(value == null)
                    {
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { return Row["LastModifiedDate"] = global::System.DBNull.Value; });
						break;
                    }
					// This goes through the LastModifiedDate setter, so a local time is converted
					// to UTC before it is stored.
					LastModifiedDate = (global::System.DateTime)global::System.Convert.ChangeType(value, typeof(global::System.DateTime));
					break;
				default:
					// Unknown names are delegated to the base class's SetProperty.
					base.SetProperty(propName, value);
					break;
			}
		}
		#endregion
	}
}
