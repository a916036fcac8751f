using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{

	/// <summary>
	/// General-purpose entity object class representing the data related to
	/// the Neo database table CppDiet.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
	[ExcludeFromCodeCoverage]
	public class CppDietBase : EntityObject<CppDiet>
	{

		#region Public Constructors

		/// <summary>
		/// Constructs an uninitialized instance of CppDiet using the specified builder.
		/// </summary>
		public CppDietBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are filled only for rows created in this context; rows loaded from the
			// database keep their stored values, including nulls.
			if (IsCreated)
			{
				// Guard against sparsely assigned columns
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
				{

					// Apply default values when they are available (Sql Server only provides
					// a few limited default handling capabilities.)
					if (Row["CppDietUid"] == System.DBNull.Value) Row["CppDietUid"] = Guid.NewGuid();
					// New links start with display order 0 and UserDefined set to 1, so a caller
					// that never sets them still passes IsComplete.
					if (Row["DisplayOrder"] == System.DBNull.Value) Row["DisplayOrder"] = 0;
					if (Row["UserDefined"] == System.DBNull.Value) Row["UserDefined"] = 1;
					// The default timestamp is stored in UTC, matching the setter, which converts
					// local values to UTC before writing.
					if (Row["LastModifiedDate"] == System.DBNull.Value) Row["LastModifiedDate"] = System.DateTime.UtcNow;

				});
			}
			// Both relations are registered on every construction, whether the row is new or
			// loaded, so Cpp and Diet lookups work either way.
			AddRelation("Cpp", base.EntityMap.GetRelationInfo("Cpp"));
			AddRelation("Diet", base.EntityMap.GetRelationInfo("Diet"));
		}

		#endregion

		#region Public Class Properties

		/// <summary>
		/// Gets or sets the CppDietUid value.
		/// </summary>
		public virtual System.Guid CppDietUid
		{
			get { return GetRowValue<System.Guid>("CppDietUid", false); }
			set { SetRowValue<System.Guid>("CppDietUid", value, true); }
		}

		/// <summary>
		/// Gets or sets the CppUid value.
		/// </summary>
		public virtual System.Guid CppUid
		{
			get { return GetRowValue<System.Guid>("CppUid", false); }
			set { SetRowValue<System.Guid>("CppUid", value, true); }
		}

		/// <summary>
		/// Gets or sets the DietUid value.
		/// </summary>
		public virtual System.Guid DietUid
		{
			get { return GetRowValue<System.Guid>("DietUid", false); }
			set { SetRowValue<System.Guid>("DietUid", value, true); }
		}

		/// <summary>
		/// Gets or sets the Name value.
		/// </summary>
		public virtual System.String Name
		{
			get { return GetRowValue<System.String>("Name", false); }
			set { SetRowValue<System.String>("Name", value, false); }
		}

		/// <summary>
		/// Gets or sets the DisplayOrder value.
		/// </summary>
		public virtual System.Int32 DisplayOrder
		{
			get { return GetRowValue<System.Int32>("DisplayOrder", true); }
			set { SetRowValue<System.Int32>("DisplayOrder", value, true); }
		}

		/// <summary>
		/// Gets or sets the UserDefined value.
		/// </summary>
		public virtual System.Int16 UserDefined
		{
			get { return GetRowValue<System.Int16>("UserDefined", true); }
			set { SetRowValue<System.Int16>("UserDefined", value, true); }
		}

		/// <summary>
		/// Gets or sets the LastModifiedByUid value.
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		/// <summary>
		/// Gets or sets the LastModifiedDate value.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			// DateTime.MinValue passes through unconverted, because shifting it toward an earlier
			// time zone would fall below the representable range.
			get { var value = GetRowValue<System.DateTime>("LastModifiedDate", true); return value == DateTime.MinValue ? value : value.ToLocalTime(); }
			// The row holds UTC; for example, a local 14:00 at UTC+2 is stored as 12:00 and read
			// back as 14:00.
			set { var val = (value); SetRowValue<System.DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true); }
		}
		/// <summary>
		/// Foreign key reference to the ListCpp record determined by the CppUid field.
		/// </summary>
		/// <remarks>
		/// Get's or sets the Cpp member. Accessing the Cpp field will
		/// trigger a read of the related ListCpp. If the related ListCpp 
		/// has not been assigned, and the CppUid field is not null, this 
		/// will determine, assign, and return the related ListCpp; otherwise, the 
		/// return value is null. Assigning the Cpp field with a 
		/// ListCpp will assign the CppUid to the 
		/// related ListCpp UID (Entity Primary Key.)
		/// </remarks>
		public virtual ListCpp Cpp 
		{
			get
			{
				// Only the key read is done under the read lock; the related lookup runs after the
				// lock is released.
				var fkey = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					return Row["CppUid"];
				});
				// A null CppUid yields null without calling GetRelatedObject.
				if (!(fkey == DBNull.Value)) 
				{
					return (ListCpp)GetRelatedObject("ListCpp", fkey);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "CppUid", "CppUid");
			}
		}

		/// <summary>
		/// Foreign key reference to the ListCpp record determined by the CppUid field.
		/// </summary>
		/// <remarks>
		/// Same as the Cpp relationship, but reads the related 
		/// row from the database if it is not already present.
		/// </remarks>
		public virtual ListCpp CppPreferred 
		{
			get
			{
				// Unlike Cpp, the whole lookup runs inside the read lock and may load the ListCpp
				// row from the database.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					var fkey = Row["CppUid"];
					// LoadRules.Preferred decides where the related row is taken from; a null
					// key skips the load and returns null.
					return fkey != DBNull.Value ? Context.GetObjectFromTable<ListCpp>(fkey, ObjectContext.LoadRules.Preferred) : null;
				});
			}
			set
			{
				SetRelatedObject(value, "CppUid", "CppUid");
			}
		}

		/// <summary>
		/// Foreign key reference to the ListDiet record determined by the DietUid field.
		/// </summary>
		/// <remarks>
		/// Get's or sets the Diet member. Accessing the Diet field will
		/// trigger a read of the related ListDiet. If the related ListDiet 
		/// has not been assigned, and the DietUid field is not null, this 
		/// will determine, assign, and return the related ListDiet; otherwise, the 
		/// return value is null. Assigning the Diet field with a 
		/// ListDiet will assign the DietUid to the 
		/// related ListDiet UID (Entity Primary Key.)
		/// </remarks>
		public virtual ListDiet Diet 
		{
			get
			{
				var fkey = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					return Row["DietUid"];
				});
				if (!(fkey == DBNull.Value)) 
				{
					return (ListDiet)GetRelatedObject("ListDiet", fkey);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "DietUid", "DietUid");
			}
		}

		/// <summary>
		/// Foreign key reference to the ListDiet record determined by the DietUid field.
		/// </summary>
		/// <remarks>
		/// Same as the Diet relationship, but reads the related 
		/// row from the database if it is not already present.
		/// </remarks>
		public virtual ListDiet DietPreferred 
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					var fkey = Row["DietUid"];
					// Same as CppPreferred: a null DietUid returns null, otherwise the ListDiet is
					// fetched within the read lock.
					return fkey != DBNull.Value ? Context.GetObjectFromTable<ListDiet>(fkey, ObjectContext.LoadRules.Preferred) : null;
				});
			}
			set
			{
				SetRelatedObject(value, "DietUid", "DietUid");
			}
		}

		#endregion

		#region Protected Methods

		/// <summary>
		/// Reports a raw DBNull in the row, which the typed getters would otherwise hide behind a
		/// default value; unknown names report false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
			{
				switch (propName)
				{
					case "CppDietUid": return (Row["CppDietUid"] == System.DBNull.Value);
					case "CppUid": return (Row["CppUid"] == System.DBNull.Value);
					case "DietUid": return (Row["DietUid"] == System.DBNull.Value);
					case "Name": return (Row["Name"] == System.DBNull.Value);
					case "DisplayOrder": return (Row["DisplayOrder"] == System.DBNull.Value);
					case "UserDefined": return (Row["UserDefined"] == System.DBNull.Value);
					case "LastModifiedByUid": return (Row["LastModifiedByUid"] == System.DBNull.Value);
					case "LastModifiedDate": return (Row["LastModifiedDate"] == System.DBNull.Value);
					default: return false;
				}
			});
		}


		/// <summary>
		/// Name, LastModifiedByUid and LastModifiedDate are not checked, so a row missing any of
		/// them still counts as complete.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// These reads are not wrapped in the entity lock, unlike IsDBNullValue.
				return !(Row["CppDietUid"] == System.DBNull.Value ||
					Row["CppUid"] == System.DBNull.Value ||
					Row["DietUid"] == System.DBNull.Value ||
					Row["DisplayOrder"] == System.DBNull.Value ||
					Row["UserDefined"] == System.DBNull.Value
					);
			}
		}

		#endregion

		#region Protected Property Access Methods

		/// <summary>
		/// Gets the value of a property based on a specified property name.
		/// </summary>
		public override object GetProperty( string propName )
		{
			switch (propName)
			{
				case "CppDietUid": return CppDietUid;
				case "CppUid": return CppUid;
				case "DietUid": return DietUid;
				// Nullable columns return null for DBNull so callers can tell an unset value from
				// a default such as 0 or an empty Guid.
				case "Name": return (Row["Name"] == System.DBNull.Value) ? null : (object)Name;
				case "DisplayOrder": return (Row["DisplayOrder"] == System.DBNull.Value) ? null : (object)DisplayOrder;
				case "UserDefined": return (Row["UserDefined"] == System.DBNull.Value) ? null : (object)UserDefined;
				// LastModifiedByUid is returned through the typed getter, so a DBNull value is not
				// reported as null here.
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": return (Row["LastModifiedDate"] == System.DBNull.Value) ? null : (object)LastModifiedDate;
				case "Cpp": return Cpp;
				case "Diet": return Diet;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Sets the value of a property based on a specified property name.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				// A null value becomes Guid.Empty rather than DBNull, so Guid columns cannot be
				// cleared through SetProperty.
				case "CppDietUid": CppDietUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case "CppUid": CppUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case "DietUid": DietUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				// For nullable columns a null value writes DBNull directly under the write lock,
				// bypassing the typed setter.
				case "Name": { if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["Name"] = System.DBNull.Value; }); else Name = (System.String)Convert.ChangeType(value, typeof(System.String)); } break;
				case "DisplayOrder": { if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["DisplayOrder"] = System.DBNull.Value; }); else DisplayOrder = (System.Int32)Convert.ChangeType(value, typeof(System.Int32)); } break;
				case "UserDefined": { if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["UserDefined"] = System.DBNull.Value; }); else UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16)); } break;
				case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case "LastModifiedDate": { if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["LastModifiedDate"] = System.DBNull.Value; }); else LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); } break;
				default: base.SetProperty(propName, value); break;
			}
		}
		#endregion
	}
}
