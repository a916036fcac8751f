/*
 * Wraps one row of the VisitExercise table as a typed entity. The constructor fills defaults into
 * newly created rows and registers the Exercise and Visit relations. Scalar properties read and
 * write row columns through GetRowValue and SetRowValue. LastModifiedDate is stored in UTC and
 * returned in local time. Relation properties read a foreign-key column under the context's read
 * lock and then resolve the related ListExercise or VisitPlan. GetProperty and SetProperty give
 * access by property name, mapping DBNull to null and back for every column except the four Guid
 * columns.
 */
using System;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class VisitExerciseBase : EntityObject<VisitExercise>
	{
		public VisitExerciseBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults apply only to newly created rows; rows loaded from existing data keep
			// whatever they hold, including DBNull.
			if (IsCreated)
			{
				// Direct Row writes in this class run inside the context's write lock, keyed by
				// the table name.
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					// Each default is written only while the column is still DBNull, so a key or
					// value already put in the row is kept rather than replaced.
					if (Row["VisitExerciseUid"] == DBNull.Value)
					{
						Row["VisitExerciseUid"] = System.Guid.NewGuid();
					}
					if (Row["DisplayOrder"] == DBNull.Value)
					{
						Row["DisplayOrder"] = 0;
					}
					if (Row["IsDelete"] == DBNull.Value)
					{
						Row["IsDelete"] = false;
					}
					if (Row["IsAddendum"] == DBNull.Value)
					{
						Row["IsAddendum"] = false;
					}
					if (Row["LastModifiedDate"] == DBNull.Value)
					{
						// The stored default is UTC; the LastModifiedDate getter converts it to
						// local time when read.
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}
				});
			}
			// These names must match the keys that VisitExerciseMap.GetRelationInfos puts in its
			// dictionary.
			AddRelation("Exercise", base.EntityMap.GetRelationInfo("Exercise"));
			AddRelation("Visit", base.EntityMap.GetRelationInfo("Visit"));
		}
		public virtual System.Guid VisitExerciseUid
		{
			get
			{
				return GetRowValue<System.Guid>("VisitExerciseUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("VisitExerciseUid", value, true); 
			}
		}
		public virtual System.Guid VisitUid
		{
			get
			{
				return GetRowValue<System.Guid>("VisitUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("VisitUid", value, true); 
			}
		}
		public virtual System.Guid ExerciseUid
		{
			get
			{
				return GetRowValue<System.Guid>("ExerciseUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ExerciseUid", value, true); 
			}
		}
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
		public virtual string Notes
		{
			get
			{
				return GetRowValue<string>("Notes", false);
			}
			set
			{
				SetRowValue<string>("Notes", value, false); 
			}
		}
		public virtual System.Int32 DisplayOrder
		{
			get
			{
				return GetRowValue<System.Int32>("DisplayOrder", true);
			}
			set
			{
				SetRowValue<System.Int32>("DisplayOrder", value, true); 
			}
		}
		public virtual System.Boolean IsDelete
		{
			get
			{
				return GetRowValue<System.Boolean>("IsDelete", true);
			}
			set
			{
				SetRowValue<System.Boolean>("IsDelete", value, true); 
			}
		}
		public virtual System.Boolean IsAddendum
		{
			get
			{
				return GetRowValue<System.Boolean>("IsAddendum", true);
			}
			set
			{
				SetRowValue<System.Boolean>("IsAddendum", value, true); 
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
				// DateTime.MinValue passes through unconverted, so an unset date is never shifted
				// by the local offset. For example, 12:00 stored with a local offset of +02:00
				// reads as 14:00.
				var prop = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return prop == DateTime.MinValue ? prop : prop.ToLocalTime();
			}
			set
			{
				var prop = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// Converts to UTC before storing, so writing local 14:00 at +02:00 stores 12:00.
				// MinValue is stored as is.
				SetRowValue<System.DateTime>("LastModifiedDate", prop == DateTime.MinValue ? prop : prop.ToUniversalTime(), true); 
			}
		}
		public virtual ListExercise Exercise
		{
			get
			{
				// Only the key read is under the read lock; the lookup runs after the lock is
				// released. A DBNull ExerciseUid gives null.
				var obj = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					return Row["ExerciseUid"];
				});
				if (obj != DBNull.Value)
				{
					return (ListExercise)GetRelatedObject("ListExercise", obj);
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject(value, "ExerciseUid", "ExerciseUid");
			}
		}
		/// <summary>
		/// Reads the same ExerciseUid as Exercise but resolves it with Context.GetObjectFromTable
		/// while still inside the read lock. Its setter makes the same call as the Exercise setter.
		/// </summary>
		public virtual ListExercise ExercisePreferred
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					var val = Row["ExerciseUid"];
					if (val != DBNull.Value)
					{
						return Context.GetObjectFromTable<ListExercise>(val);
					}
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "ExerciseUid", "ExerciseUid");
			}
		}
		public virtual VisitPlan Visit
		{
			get
			{
				// Works like Exercise but uses VisitUid and the VisitPlan type.
				var obj = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					return Row["VisitUid"];
				});
				if (obj != DBNull.Value)
				{
					return (VisitPlan)GetRelatedObject("VisitPlan", obj);
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject(value, "VisitUid", "VisitUid");
			}
		}
		/// <summary>
		/// Works like ExercisePreferred but uses VisitUid and VisitPlan.
		/// </summary>
		public virtual VisitPlan VisitPreferred
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					var val = Row["VisitUid"];
					if (val != DBNull.Value)
					{
						return Context.GetObjectFromTable<VisitPlan>(val);
					}
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "VisitUid", "VisitUid");
			}
		}
		/// <summary>
		/// Unknown names and relation names such as "Exercise" return false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
			{
				switch (propName)
				{
				case "VisitExerciseUid":
					return Row["VisitExerciseUid"] == DBNull.Value;
				case "VisitUid":
					return Row["VisitUid"] == DBNull.Value;
				case "ExerciseUid":
					return Row["ExerciseUid"] == DBNull.Value;
				case "Name":
					return Row["Name"] == DBNull.Value;
				case "Notes":
					return Row["Notes"] == DBNull.Value;
				case "DisplayOrder":
					return Row["DisplayOrder"] == DBNull.Value;
				case "IsDelete":
					return Row["IsDelete"] == DBNull.Value;
				case "IsAddendum":
					return Row["IsAddendum"] == DBNull.Value;
				case "LastModifiedByUid":
					return Row["LastModifiedByUid"] == DBNull.Value;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value;
				default:
					return false;
				}
			});
		}
		/// <summary>
		/// Checks six columns. Name, Notes, LastModifiedByUid and LastModifiedDate are not checked,
		/// even though the map lists LastModifiedDate as required.
		/// </summary>
		public override bool IsComplete { get { return Row["VisitExerciseUid"] != DBNull.Value && Row["VisitUid"] != DBNull.Value && Row["ExerciseUid"] != DBNull.Value && Row["DisplayOrder"] != DBNull.Value && Row["IsDelete"] != DBNull.Value && Row["IsAddendum"] != DBNull.Value; } }
		/// <summary>
		/// Nullable-aware columns return null for DBNull instead of a typed default. The three key
		/// Guids and LastModifiedByUid go straight through their typed getters. Relation names
		/// return the related object, and any other name goes to the base.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
			case "VisitExerciseUid":
				return VisitExerciseUid;
			case "VisitUid":
				return VisitUid;
			case "ExerciseUid":
				return ExerciseUid;
			case "Name":
				return Row["Name"] == DBNull.Value ? null : (object)Name;
			case "Notes":
				return Row["Notes"] == DBNull.Value ? null : (object)Notes;
			case "DisplayOrder":
				return Row["DisplayOrder"] == DBNull.Value ? null : (object)DisplayOrder;
			case "IsDelete":
				return Row["IsDelete"] == DBNull.Value ? null : (object)IsDelete;
			case "IsAddendum":
				return Row["IsAddendum"] == DBNull.Value ? null : (object)IsAddendum;
			case "LastModifiedByUid":
				return LastModifiedByUid;
			case "LastModifiedDate":
				return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
			case "Exercise":
				return Exercise;
			case "Visit":
				return Visit;
			default:
				return base.GetProperty(propName);
			}
		}
		/// <summary>
		/// For the Guid columns, null becomes Guid.Empty. For the other columns, null writes DBNull
		/// straight into the row under the write lock and bypasses the typed setter. Non-null
		/// values go through Convert.ChangeType, which throws for input it can't convert.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
			case "VisitExerciseUid":
				// Convert.ChangeType accepts a Guid here and throws InvalidCastException for a
				// Guid string, because string does not convert to Guid.
				VisitExerciseUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
			case "VisitUid":
				VisitUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
			case "ExerciseUid":
				ExerciseUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
			case "Name":
				if (value == null)
				{
					EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
					{
						return Row["Name"] = DBNull.Value;
					});	
				}
				else
				{
					 Name = (string)Convert.ChangeType(value, typeof(string));
				}
				break;
			case "Notes":
				if (value == null)
				{
					EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
					{
						return Row["Notes"] = DBNull.Value;
					});	
				}
				else
				{
					 Notes = (string)Convert.ChangeType(value, typeof(string));
				}
				break;
			case "DisplayOrder":
				if (value == null)
				{
					EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
					{
						return Row["DisplayOrder"] = DBNull.Value;
					});	
				}
				else
				{
					 // A long of 5 converts to 5. A value outside the Int32 range throws
					 // OverflowException, and "abc" throws FormatException.
					 DisplayOrder = (int)Convert.ChangeType(value, typeof(int));
				}
				break;
			case "IsDelete":
				if (value == null)
				{
					EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
					{
						return Row["IsDelete"] = DBNull.Value;
					});	
				}
				else
				{
					 IsDelete = (bool)Convert.ChangeType(value, typeof(bool));
				}
				break;
			case "IsAddendum":
				if (value == null)
				{
					EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
					{
						return Row["IsAddendum"] = DBNull.Value;
					});	
				}
				else
				{
					 IsAddendum = (bool)Convert.ChangeType(value, typeof(bool));
				}
				break;
			case "LastModifiedByUid":
				LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
			case "LastModifiedDate":
				if (value == null)
				{
					EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
					{
						return Row["LastModifiedDate"] = DBNull.Value;
					});	
				}
				else
				{
					 // The converted value then goes through the LastModifiedDate setter, which
					 // turns it into UTC.
					 LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				}
				break;
			default:
				base.SetProperty(propName, value);
				break;
			}
		}
	}
}
