/*
 * Exposes one DataRow of the ERAServicePaymentInfoError table as typed properties: its own
 * identifier, a parent identifier, error text, a last-modified timestamp and an optional sequence
 * number. The constructor fills a missing key and timestamp on newly created rows and registers
 * the parent relation that the relation properties later look up. Typed accessors go through
 * GetRowValue and SetRowValue, while the name-based GetProperty, SetProperty and IsDBNullValue
 * dispatch on the same column names and map DBNull to null. Code that touches Row directly runs
 * inside EntityObjectLock calls keyed by the table name.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	///		Base generated class to store properties for underlying ERAServicePaymentInfoError object.
	///		Developers should not change the code in here as it may be regenerated.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
	public class ERAServicePaymentInfoErrorBase : EntityObject<ERAServicePaymentInfoError>
	{
		public ERAServicePaymentInfoErrorBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Set any global values
			if (IsCreated)
			{
				// This runs only when IsCreated is true, and a column that already holds a value
				// is not overwritten, so a key or timestamp set beforehand is kept.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
					if (this.Row["ERAServicePaymentInfoErrorUid"] == System.DBNull.Value) this.Row["ERAServicePaymentInfoErrorUid"] = System.Guid.NewGuid();
					// The default timestamp is stored in UTC, the same form the LastModifiedDate
					// setter writes.
					if (this.Row["LastModifiedDate"] == System.DBNull.Value) this.Row["LastModifiedDate"] = System.DateTime.UtcNow;

					// The constructor discards this value; the delegate needs some return type.
					return Guid.Empty;
				});
			}

			// Add relation
			this.AddRelation("ERAServicePaymentInfo", emap.GetRelationInfo("ERAServicePaymentInfo"));
		}

		// Property ERAServicePaymentInfoErrorUid
		public virtual System.Guid ERAServicePaymentInfoErrorUid
		{
			get
			{
				return GetRowValue<System.Guid>("ERAServicePaymentInfoErrorUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ERAServicePaymentInfoErrorUid", value, true);
			}
		}

		// Property ERAServicePaymentInfoUid
		public virtual System.Guid ERAServicePaymentInfoUid
		{
			get
			{
				return GetRowValue<System.Guid>("ERAServicePaymentInfoUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ERAServicePaymentInfoUid", value, true);
			}
		}

		// Property ErrorText
		public virtual string ErrorText
		{
			get
			{
				return GetRowValue<string>("ErrorText", true);
			}
			set
			{
				SetRowValue<string>("ErrorText", value, true);
			}
		}

		// Property LastModifiedDate
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				System.DateTime value = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// The stored value is UTC. MinValue is returned unconverted, so an unset timestamp
				// is not shifted by the local offset.
				return value == DateTime.MinValue ? value : value.ToLocalTime();
			}
			set
			{
				System.DateTime value2 = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// Any value other than MinValue is converted to UTC before it is stored. For
				// example, a local 10:00 at UTC+2 is stored as 08:00, and the getter turns it back
				// into 10:00.
				SetRowValue<System.DateTime>("LastModifiedDate", value2 == DateTime.MinValue ? value2 : value2.ToUniversalTime(), true);
			}
		}

		// Property Sequence
		public virtual long Sequence
		{
			get
			{
				return GetRowValue<long>("Sequence", false);
			}
			set
			{
				SetRowValue<long>("Sequence", value, false);
			}
		}

		// Property SequenceNull
		public virtual long? SequenceNull
		{
			get
			{
				// The raw cell is checked first, so a DBNull column yields null instead of going
				// through the non-nullable Sequence getter.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				{
					object tempValue = this.Row["Sequence"];
					if (tempValue == System.DBNull.Value) return null;
					return (long?) Sequence;
				});
			}
			set
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
					// Null writes DBNull straight to the row, because the long-typed Sequence
					// setter cannot express an absent value.
					if (value == null)
					{
						this.Row["Sequence"] = System.DBNull.Value;
					} 
					else
					{
						Sequence = (long) value;
					}
				});
			}
		}

		// Parent relation ERAServicePaymentInfo
		public virtual ERAServicePaymentInfo ERAServicePaymentInfo
		{
			get
			{
				// Only the key read happens inside the read-lock call. A DBNull key returns null
				// without calling GetRelatedObject.
				object tempValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				{
					return Row["ERAServicePaymentInfoUid"];
				});
				if (tempValue != System.DBNull.Value)
				{
					return (ERAServicePaymentInfo)GetRelatedObject("ERAServicePaymentInfo", tempValue);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "ERAServicePaymentInfoUid", "ERAServicePaymentInfoUid");
			}
		}

		// Parent as preferred relation ERAServicePaymentInfo
		public virtual ERAServicePaymentInfo ERAServicePaymentInfoPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				{
					object tempValue = Row["ERAServicePaymentInfoUid"];
					if (tempValue != System.DBNull.Value)
					{
						// This loads the parent through the context table with the ForceReload and
						// Preferred rules, rather than through GetRelatedObject, and it does so
						// inside the read-lock delegate.
						return Context.GetObjectFromTable<ERAServicePaymentInfo>(tempValue, ObjectContext.LoadRules.ForceReload | ObjectContext.LoadRules.Preferred);
					}
					return (ERAServicePaymentInfo) null;
				});
			}
			set
			{
				SetRelatedObject(value, "ERAServicePaymentInfoUid", "ERAServicePaymentInfoUid");
			}
		}

		// Make sure we implement IsDBNullValue
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
			{
				// Any name not listed here returns false; the base class is not consulted.
				return 
					propName == "ERAServicePaymentInfoErrorUid" ? Row["ERAServicePaymentInfoErrorUid"] == System.DBNull.Value : 
					propName == "ERAServicePaymentInfoUid" ? Row["ERAServicePaymentInfoUid"] == System.DBNull.Value : 
					propName == "ErrorText" ? Row["ErrorText"] == System.DBNull.Value : 
					propName == "LastModifiedDate" ? Row["LastModifiedDate"] == System.DBNull.Value : 
					propName == "Sequence" ? Row["Sequence"] == System.DBNull.Value :
					false;
			});
		}

		// Complete property
		public override bool IsComplete
		{
			get
			{
				// Completeness needs the key, the parent key and ErrorText. LastModifiedDate and
				// Sequence are not checked here, although the map's IsRequired also lists
				// LastModifiedDate.
				return 
					Row["ERAServicePaymentInfoErrorUid"] != System.DBNull.Value && 
					Row["ERAServicePaymentInfoUid"] != System.DBNull.Value && 
					Row["ErrorText"] != System.DBNull.Value;
			}
		}

		// Generic GetProperty method.
		public override object GetProperty(string propName)
		{
			// The Guid columns are returned as they are. The other columns return null when they
			// hold DBNull, the relation name returns the parent object, and any other name goes to
			// the base implementation.
			return
				propName == "ERAServicePaymentInfoErrorUid" ? ERAServicePaymentInfoErrorUid :
				propName == "ERAServicePaymentInfoUid" ? ERAServicePaymentInfoUid :
				propName == "ErrorText" ? !IsDBNullValue("ErrorText") ? ErrorText : null :
				propName == "LastModifiedDate" ? !IsDBNullValue("LastModifiedDate") ? (object) LastModifiedDate : null :
				propName == "Sequence" ? !IsDBNullValue("Sequence") ? (object) Sequence : null :
				propName == "ERAServicePaymentInfo" ? this.ERAServicePaymentInfo :
				base.GetProperty(propName);
		}

		// Generic SetProperty method.
		public override void SetProperty(string propName, object value)
		{
			// For a Guid column, null becomes Guid.Empty. For the other columns, null writes
			// DBNull to the row without calling the typed setter. Other values pass through
			// Convert.ChangeType, so the string "5" sets Sequence to 5.
			if (propName == "ERAServicePaymentInfoErrorUid")
				ERAServicePaymentInfoErrorUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
			else 
			if (propName == "ERAServicePaymentInfoUid")
				ERAServicePaymentInfoUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
			else 
			if (propName == "ErrorText")
				if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return this.Row["ErrorText"] = DBNull.Value; });
				else
				ErrorText = (string) Convert.ChangeType(value, typeof(string));
			else 
			if (propName == "LastModifiedDate")
				if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return this.Row["LastModifiedDate"] = DBNull.Value; });
				else
				LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
			else 
			if (propName == "Sequence")
				if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return this.Row["Sequence"] = DBNull.Value; });
				else
				Sequence = (long) Convert.ChangeType(value, typeof(long));
			else base.SetProperty(propName, value);
		}
	}
}
