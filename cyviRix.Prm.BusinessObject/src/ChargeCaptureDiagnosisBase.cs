/*
 * Exposes one row of a DataTable as a typed diagnosis entry that belongs to a parent
 * charge-capture record. For a newly created row, the constructor fills defaults under the table's
 * write lock and then registers the ChargeCapture relation that the parent getters use. Typed
 * properties read and write columns through GetRowValue and SetRowValue. Date columns are held in
 * UTC and handed out in local time, and DateTime.MinValue passes through unchanged both ways.
 * GetProperty and SetProperty give access by name: DBNull becomes null on the way out and null
 * becomes DBNull on the way in, except the Guid columns. Any other name goes to the base class.
 */
using System;
using System.Data;
using Neo.Core.Util;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ChargeCaptureDiagnosisBase : EntityObject<ChargeCaptureDiagnosis>
	{
		/// <summary>
		/// Only rows flagged IsCreated get defaults, so rows loaded from storage keep what they
		/// hold. Each default replaces only DBNull, so values the caller has already put in the row
		/// survive.
		/// </summary>
		public ChargeCaptureDiagnosisBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) 
		{
		if(IsCreated)
			{
				// The lock is keyed by table name, so these writes are serialized with the reads
				// and writes that the other accessors on this table make under the same key.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					if(Row["ChargeCaptureDiagnosisUid"] == DBNull.Value) Row["ChargeCaptureDiagnosisUid"] = Guid.NewGuid();
					// Giving DisplayOrder a default means a new row passes that check in
					// IsComplete without the caller setting it.
					if(Row["DisplayOrder"] == DBNull.Value) Row["DisplayOrder"] = 0;
					// UtcNow keeps the default consistent with the LastModifiedDate setter, which
					// stores values converted to UTC.
					if(Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			// The name registered here is the one the ChargeCapture getter passes to
			// GetRelatedObject, so it must match a relation known to the entity map.
			AddRelation("ChargeCapture", base.EntityMap.GetRelationInfo("ChargeCapture"));
			
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
		public virtual Guid ChargeCaptureDiagnosisUid 
		{
			get
			{
				return GetRowValue<Guid>("ChargeCaptureDiagnosisUid", false);
			}
			
			set
			{
				SetRowValue<Guid>("ChargeCaptureDiagnosisUid", value, true);
			}
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
		public virtual Guid ChargeCaptureUid 
		{
			get
			{
				return GetRowValue<Guid>("ChargeCaptureUid", false);
			}
			
			set
			{
				SetRowValue<Guid>("ChargeCaptureUid", value, true);
			}
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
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
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
		public virtual string Code9 
		{
			get
			{
				return GetRowValue<string>("Code9", false);
			}
			
			set
			{
				SetRowValue<string>("Code9", value, false);
			}
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
		public virtual string Code10 
		{
			get
			{
				return GetRowValue<string>("Code10", false);
			}
			
			set
			{
				SetRowValue<string>("Code10", value, false);
			}
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
		public virtual string CodeDescription 
		{
			get
			{
				return GetRowValue<string>("CodeDescription", false);
			}
			
			set
			{
				SetRowValue<string>("CodeDescription", value, false);
			}
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
		public virtual DateTime LastModifiedDate 
		{
			get
			{
				DateTime dt = GetRowValue<DateTime>("LastModifiedDate", true);
				// To deal with Min Date swap. To deal with missing the last value after local time conversion.
				return dt != DateTime.MinValue ? dt.ToLocalTime() : dt;
			}
			
			set
			{
				DateTime dt2 = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// ToUniversalTime treats Local or Unspecified values as local time. So 16:00 set
				// in a zone at UTC+2 is stored as 14:00, and reading it back through the getter
				// returns 16:00 again. MinValue is stored as is.
				SetRowValue<DateTime>("LastModifiedDate", dt2 == DateTime.MinValue ? dt2 : dt2.ToUniversalTime(), true);
			}
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
		public virtual Guid LastModifiedByUid 
		{
			get
			{
				return GetRowValue<Guid>("LastModifiedByUid", false);
			}
			
			set
			{
				SetRowValue<Guid>("LastModifiedByUid", value, false);
			}
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
		public virtual DateTime DateApplied 
		{
			get
			{
				DateTime dt = GetRowValue<DateTime>("DateApplied", false);
				// To deal with Min Date swap. To deal with missing the last value after local time conversion.
				return dt != DateTime.MinValue ? dt.ToLocalTime() : dt;
			}
			
			set
			{
				DateTime dt2 = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("DateApplied", dt2 == DateTime.MinValue ? dt2 : dt2.ToUniversalTime(), false);
			}
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
		public virtual DateTime? DateAppliedNull 
		{
			get
			{
				// A DBNull column yields null here, so the value is not conflated with MinValue. A
				// present value goes through DateApplied, so it comes back in local time just as
				// from that property.
				return Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(emap.TableName, 
					() => 
					{
						var v = Row["DateApplied"];
						if (v == DBNull.Value) return null;
						else return this.DateApplied;
					});
			}
			
			set
			{
				// Null clears the column to DBNull. Any other value goes through the DateApplied
				// setter, so it is stored in UTC.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					() => 
					{
						if (value == null) Row["DateApplied"] = DBNull.Value;
						else DateApplied = (DateTime)value;
					});
			}
		}
		
		/// <summary>
		/// Returns the <see cref="ChargeCapture"/> object that is 
		/// related to the current <see cref="ChargeCaptureDiagnosis"/>
		/// object in the LogicalDatabase as specified in the
		/// <see cref="ObjectContext"/> by the relation of <see cref="EntityMap"/>.
		/// </summary>
		/// <remarks>
		/// This Property returns an Object of type ChargeCapture
		/// This property will only return the top object in the object graph.
		/// </remarks>
		/// <seealso cref="ObjectContext"/>
		/// <seealso cref="EntityMap"/>
		public virtual ChargeCapture ChargeCapture
		{
			get
			{
			// Only the foreign-key read happens inside the read lock; resolving the parent object
			// happens after the lock is released.
			object v = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => 
				{
					return Row["ChargeCaptureUid"];
				});
			// An empty foreign key gives null without a lookup. Otherwise the key value is
			// resolved through the relation registered in the constructor.
			if(v != DBNull.Value) return (ChargeCapture)GetRelatedObject("ChargeCapture", v);
			return null;
			}
			
			set
			{
				// Both column names are ChargeCaptureUid, because the parent's key column and this
				// row's foreign-key column share that name.
				SetRelatedObject(value, "ChargeCaptureUid", "ChargeCaptureUid");
			}
		}
		
		/// <summary>
		/// Returns the <see cref="ChargeCapture"/> object that is 
		/// related to the current <see cref="ChargeCaptureDiagnosis"/>
		/// object in the LogicalDatabase as specified in the
		/// <see cref="ObjectContext"/> by the relation of <see cref="EntityMap"/>.
		/// </summary>
		/// <remarks>
		/// This Property returns an Object of type ChargeCapture
		/// This property will return the highest level of the object
		/// in the object graph.  For example if you retrieved the child
		/// using a SQL Query this property will return the parent in the
		/// Object graph.  If The Object graph does not have an parent
		/// it will return the object itself.
		/// </remarks>
		/// <seealso cref="ObjectContext"/>
		/// <seealso cref="EntityMap"/>
		public virtual ChargeCapture ChargeCapturePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<ChargeCapture>(emap.TableName, 
	 				() => 
					{
						object v = Row["ChargeCaptureUid"];
						if(v != DBNull.Value) 
						{
							// This getter loads through the context with LoadRules.Preferred
							// rather than through the registered relation, which is what sets it
							// apart from ChargeCapture.
							return this.Context.GetObjectFromTable<ChargeCapture>(v, ObjectContext.LoadRules.Preferred);
						}
						// An empty foreign key gives null, the default for a reference type.
						return default(ChargeCapture);
					});
			}			
			set
			{
				SetRelatedObject(value, "ChargeCaptureUid", "ChargeCaptureUid");
			}
		}

		/// <summary>
		/// An unrecognised name returns false rather than throwing, so false does not prove that
		/// the name is a column.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, 
				() => 
				{
			switch(propName)
			{
				case "ChargeCaptureDiagnosisUid" : return Row["ChargeCaptureDiagnosisUid"] == DBNull.Value;
				case "ChargeCaptureUid" : return Row["ChargeCaptureUid"] == DBNull.Value;
				case "DisplayOrder" : return Row["DisplayOrder"] == DBNull.Value;
				case "Code9" : return Row["Code9"] == DBNull.Value;
				case "Code10" : return Row["Code10"] == DBNull.Value;
				case "CodeDescription" : return Row["CodeDescription"] == DBNull.Value;
				case "LastModifiedDate" : return Row["LastModifiedDate"] == DBNull.Value;
				case "LastModifiedByUid" : return Row["LastModifiedByUid"] == DBNull.Value;
				case "DateApplied" : return Row["DateApplied"] == DBNull.Value;
				default : return false;
			}
				});
		}

		/// <summary>
		/// Only the identifier, the parent key and DisplayOrder must be present; codes, description
		/// and dates may stay empty. The constructor fills the identifier and DisplayOrder for
		/// created rows, so on a fresh row only ChargeCaptureUid usually remains to be set.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				if(Row["ChargeCaptureDiagnosisUid"] == DBNull.Value) return false;
				if(Row["ChargeCaptureUid"] == DBNull.Value) return false;
				if(Row["DisplayOrder"] == DBNull.Value) return false;
				return true;
			}
		}

		/// <summary>
		/// Nullable columns are checked for DBNull first, so callers get null instead of a default
		/// value. The Guid columns are returned straight from their getters, and "ChargeCapture"
		/// returns the related parent object.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "ChargeCaptureDiagnosisUid": return ChargeCaptureDiagnosisUid;
				case "ChargeCaptureUid": return ChargeCaptureUid;
				// For example, an empty DisplayOrder column gives null here, not the 0 an int
				// would default to.
				case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value ? (int?)null : (int?)DisplayOrder;
				case "Code9": return Row["Code9"] == DBNull.Value ? (string)null : (string)Code9;
				case "Code10": return Row["Code10"] == DBNull.Value ? (string)null : (string)Code10;
				case "CodeDescription": return Row["CodeDescription"] == DBNull.Value ? (string)null : (string)CodeDescription;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? (DateTime?)null : (DateTime?)LastModifiedDate;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "DateApplied": return Row["DateApplied"] == DBNull.Value ? (DateTime?)null : (DateTime?)DateApplied;
				case "ChargeCapture": return ChargeCapture;
				default: return base.GetProperty(propName);
			}
		}
		
		/// <summary>
		/// Values are converted with Convert.ChangeType before the typed setters run. For example,
		/// the string "3" for DisplayOrder becomes 3, while "abc" throws a FormatException.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				// Null becomes Guid.Empty, not DBNull. Guid does not implement IConvertible, so
				// Convert.ChangeType accepts only an actual Guid here, and a Guid written as a
				// string throws InvalidCastException.
				case "ChargeCaptureDiagnosisUid" : ChargeCaptureDiagnosisUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				case "ChargeCaptureUid" : ChargeCaptureUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				case "DisplayOrder" : 
					// Null is written as DBNull directly under the write lock, bypassing the typed
					// setter. A later IsDBNullValue("DisplayOrder") then returns true.
					if( value == null ) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["DisplayOrder"] = DBNull.Value); 
					else DisplayOrder = (int)Convert.ChangeType(value, typeof(int)); 
					break;
				case "Code9" : 
					if( value == null ) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["Code9"] = DBNull.Value); 
					else Code9 = (string)Convert.ChangeType(value, typeof(string)); 
					break;
				case "Code10" : 
					if( value == null ) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["Code10"] = DBNull.Value); 
					else Code10 = (string)Convert.ChangeType(value, typeof(string)); 
					break;
				case "CodeDescription" : 
					if( value == null ) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["CodeDescription"] = DBNull.Value); 
					else CodeDescription = (string)Convert.ChangeType(value, typeof(string)); 
					break;
				case "LastModifiedDate" : 
					// A non-null value goes through the LastModifiedDate setter, so it is stored
					// converted to UTC.
					if( value == null ) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); 
					else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); 
					break;
				// As with the other Guid columns, null stores Guid.Empty, so IsDBNullValue still
				// reports false for this column afterwards.
				case "LastModifiedByUid" : LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				case "DateApplied" : 
					if( value == null ) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["DateApplied"] = DBNull.Value); 
					else DateApplied = (DateTime)Convert.ChangeType(value, typeof(DateTime)); 
					break;
				// Names not handled here, including "ChargeCapture", go to the base
				// implementation.
				default: base.SetProperty(propName, value); break;
			}
		}
	}
}
