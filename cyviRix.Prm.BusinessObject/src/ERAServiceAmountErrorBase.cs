/*
 * Wraps one DataRow of the ERAServiceAmountError table as a typed entity, exposing its five
 * columns and the parent ERAServiceAmount through properties that read and write the row. When a
 * new object is created, the constructor gives it a fresh key and a UTC LastModifiedDate. Dates
 * are kept in UTC in the row and handed out in local time. Several direct row reads and writes,
 * such as the nullable helpers, IsDBNullValue and the null assignments in SetProperty, run inside
 * the context's per-table read or write lock, keyed by the table name. The string-keyed
 * IsDBNullValue, GetProperty and SetProperty mirror the typed properties and hand unknown names to
 * the base class, except IsDBNullValue, which answers false.
 */
using System;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
[ExcludeFromCodeCoverage]
	public class ERAServiceAmountErrorBase : EntityObject<ERAServiceAmountError>
	{
		public ERAServiceAmountErrorBase(DataRow aRow, ObjectContext aContext):base(aRow, aContext)
		{
			// Defaults are filled only for new objects and only where the column is still DBNull,
			// so a key or date supplied before construction is kept.
			if(IsCreated)
			{
				
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
				{
					if(Row["ERAServiceAmountErrorUid"] == DBNull.Value)
							Row["ERAServiceAmountErrorUid"] = Guid.NewGuid();;
				
				// LastModifiedDate assigned automatically.
					if(Row["LastModifiedDate"] == DBNull.Value)
							Row["LastModifiedDate"] = DateTime.UtcNow;;
				});
			}
			// Registers the parent link under the same name that the ERAServiceAmount property
			// later passes to GetRelatedObject.
			AddRelation("ERAServiceAmount" ,base.EntityMap.GetRelationInfo("ERAServiceAmount"));
			}
		public virtual System.Guid ERAServiceAmountErrorUid
		{
			get
			{
				return GetRowValue<System.Guid>("ERAServiceAmountErrorUid", false);
			}
			set
			{
				SetRowValue("ERAServiceAmountErrorUid", value, true);
				}
		}
		public virtual System.Guid ERAServiceAmountUid
		{
			get
			{
				return GetRowValue<System.Guid>("ERAServiceAmountUid", false);
			}
			set
			{
				SetRowValue("ERAServiceAmountUid", value, true);
				}
		}
		public virtual System.String ErrorText
		{
			get
			{
				return GetRowValue<System.String>("ErrorText", true);
			}
			set
			{
				SetRowValue("ErrorText", value, true);
				}
		}
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// The row holds UTC, and DateTime.MinValue is passed through unconverted, so an
				// unset value stays MinValue instead of being shifted by the local offset.
				DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
			}
			set
			{
			// This mirrors the getter: the value is converted to UTC before it is stored, again
			// leaving MinValue untouched.
			var val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
			}
		}
		public virtual System.Int64 Sequence
		{
			get
			{
				return GetRowValue<System.Int64>("Sequence", false);
			}
			set
			{
				SetRowValue("Sequence", value, false);
				}
		}
		public virtual System.Int64? SequenceNull
		{
			get
			{
				// Gives a nullable view over Sequence: DBNull reads as null and assigning null
				// writes DBNull, while a real value goes through the Sequence setter.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var val = Row["Sequence"];
					if (val == DBNull.Value)
						return (System.Nullable<System.Int64>)null;
					else
						return (System.Nullable<System.Int64>)Sequence;
				});
			}
			set 
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
				{
					if(value == null)
						Row["Sequence"] = DBNull.Value;
					else
						Sequence = value.Value;
				});
			}
		}
		public virtual cyviRix.Prm.BusinessObject.ERAServiceAmount ERAServiceAmount 
		{
			get
			{
				// Only the foreign key is read under the lock; the parent is looked up after the
				// lock is released, and a DBNull key yields null.
				var val = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["ERAServiceAmountUid"];
				});
				if (val != DBNull.Value)
				{
					return (ERAServiceAmount)GetRelatedObject("ERAServiceAmount", val);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "ERAServiceAmountUid", "ERAServiceAmountUid");
			}
		}
		
		public virtual cyviRix.Prm.BusinessObject.ERAServiceAmount ERAServiceAmountPreferred 
		{
			get
			{
				// Uses the same key check as ERAServiceAmount, but fetches the parent from the
				// context with LoadRules.Preferred, and the whole lookup runs inside the read
				// lock.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var val = Row["ERAServiceAmountUid"];
					if (val != DBNull.Value)
					{
						return Context.GetObjectFromTable<ERAServiceAmount>(val, ObjectContext.LoadRules.Preferred);
					}
					return null;
                });
			}
			set
			{
				SetRelatedObject(value, "ERAServiceAmountUid", "ERAServiceAmountUid");
			}
		}
		
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch(propName)
				{
					case "ERAServiceAmountErrorUid":
						return Row["ERAServiceAmountErrorUid"] == DBNull.Value;
					case "ERAServiceAmountUid":
						return Row["ERAServiceAmountUid"] == DBNull.Value;
					case "ErrorText":
						return Row["ErrorText"] == DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == DBNull.Value;
					case "Sequence":
						return Row["Sequence"] == DBNull.Value;
					default:
						return false;
				}
			});
		}
		public override bool IsComplete
		{
			get
			{
				
				// ErrorText is required along with both keys; LastModifiedDate and Sequence may
				// stay DBNull and the object still counts as complete.
				if(Row["ERAServiceAmountErrorUid"] == DBNull.Value) return false;
				if(Row["ERAServiceAmountUid"] == DBNull.Value) return false;
				if(Row["ErrorText"] == DBNull.Value) return false;
				return true;
			}
		}
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "ERAServiceAmountErrorUid":
					return ERAServiceAmountErrorUid;
				case "ERAServiceAmountUid":
					return ERAServiceAmountUid;
				case "ErrorText":
					// Nullable columns are checked for DBNull first, so callers get null rather
					// than whatever the typed getter would return for an empty column.
					return Row["ErrorText"] == DBNull.Value ? null : ErrorText;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value ? null : (System.Object)LastModifiedDate;
				case "Sequence":
					return Row["Sequence"] == DBNull.Value ? null : (System.Object)Sequence;
				case "ERAServiceAmount":
					return ERAServiceAmount;
				default:
					return base.GetProperty(propName);
			}
		}
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "ERAServiceAmountErrorUid":
				// A null key becomes Guid.Empty instead of DBNull; anything other than a Guid must
				// be convertible by Convert.ChangeType.
				this.ERAServiceAmountErrorUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
				return;
				case "ERAServiceAmountUid":
				this.ERAServiceAmountUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
				return;
				case "ErrorText":
					// For nullable columns, a null writes DBNull straight into the row under the
					// write lock, bypassing the typed setter.
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> { return Row["ErrorText"] = DBNull.Value; });
						return;
					}
				this.ErrorText = (System.String)Convert.ChangeType(value, typeof(System.String));
				return;
				case "LastModifiedDate":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> { return Row["LastModifiedDate"] = DBNull.Value; });
						return;
					}
					// Goes through the LastModifiedDate setter, so the stored value is converted
					// to UTC.
					this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					return;
				case "Sequence":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> { return Row["Sequence"] = DBNull.Value; });
						return;
					}
				// Convert.ChangeType accepts string or other numeric input; for example, "42" is
				// stored as the Int64 value 42.
				this.Sequence = (System.Int64)Convert.ChangeType(value, typeof(System.Int64));
				return;
				default:
				base.SetProperty(propName, value);
				return;
			}
		}
	}
}
