/*
 * Wraps one DataRow of the HL7IdMap table as a typed entity that holds a partner key, a MapType,
 * an ExternalId and an InternalUid. The typed properties read and write the row through
 * GetRowValue and SetRowValue. The nullable, relation and string-keyed accessors touch the row
 * directly inside read or write locks on the context's EntityObjectLock, keyed by the table name.
 * The row keeps LastModifiedDate in UTC and the property shows it in local time. GetProperty and
 * SetProperty route string property names to the same typed accessors and turn null into DBNull
 * for string and date columns.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class HL7IdMapBase : EntityObject<HL7IdMap>
	{
		
		///<summary>
		/// Basic constructor. Takes a DataRow from an EntityObjectTable and an ObjectContext
		/// </summary>
		public HL7IdMapBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Runs only for a newly created object, under the table write lock, and fills only
			// columns that are still DBNull, so a key or date already placed in the row is kept.
			if (this.IsCreated)
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (base.Row["HL7IdMapUid"] == DBNull.Value)
						base.Row["HL7IdMapUid"] = Guid.NewGuid();
					if (base.Row["LastModifiedDate"] == DBNull.Value)
						base.Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			// Registers the HL7Partner relation from the relation info the entity map holds for
			// that name, linking this row's HL7PartnerUid to the partner's HL7PartnerUid.
			AddRelation("HL7Partner", EntityMap.GetRelationInfo("HL7Partner"));		}
		
		public virtual System.Guid HL7IdMapUid
		{
			get
			{
				return GetRowValue<System.Guid>("HL7IdMapUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("HL7IdMapUid", value, true);
			}
		}

		public virtual System.Guid HL7PartnerUid
		{
			get
			{
				return GetRowValue<System.Guid>("HL7PartnerUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("HL7PartnerUid", value, true);
			}
		}

		public virtual string MapType
		{
			get
			{
				return GetRowValue<string>("MapType", true);
			}
			set
			{
				SetRowValue<string>("MapType", value, true);
			}
		}

		public virtual string ExternalId
		{
			get
			{
				return GetRowValue<string>("ExternalId", true);
			}
			set
			{
				SetRowValue<string>("ExternalId", value, true);
			}
		}

		public virtual System.Guid InternalUid
		{
			get
			{
				return GetRowValue<System.Guid>("InternalUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("InternalUid", value, true);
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
				DateTime result = GetRowValue<System.DateTime>("LastModifiedDate", false);
				// DateTime.MinValue passes through unconverted, so an unset value stays MinValue.
				// Any other stored value is treated as UTC and shown in local time; for example, a
				// stored 08:00 reads as 10:00 in a UTC+2 zone.
				return result == DateTime.MinValue ? result : result.ToLocalTime();
	        }
	        set
	        {
				DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// Mirrors the getter: local input is stored as UTC, so 10:00 local in a UTC+2 zone
				// becomes 08:00, and MinValue is stored as is.
				SetRowValue<System.DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : ((DateTime) val).ToUniversalTime(), false);
	        }
	    }
		
	    public virtual System.Nullable<DateTime> LastModifiedDateNull
	    {
	        get
	        {
	            object temp;
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					temp = base.Row["LastModifiedDate"];
					// DBNull is checked under the read lock before going through LastModifiedDate,
					// so a missing date yields null rather than a converted default.
					if(temp == DBNull.Value) return null;
					return (System.DateTime?)LastModifiedDate;
				} );
	        }
	        set
	        {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// A null value writes DBNull straight into the row, while a real value goes
					// through the LastModifiedDate setter so it is still converted to UTC.
					if (!value.HasValue) base.Row["LastModifiedDate"] = DBNull.Value;
					else LastModifiedDate = value.Value;
				} );
	        }
	    }
	    public virtual HL7Partner HL7Partner
	    {
	        get
	        {
				// Only the foreign key read is locked; the partner is resolved by GetRelatedObject
				// after the lock is released, and a DBNull key gives null.
				object temp = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return base.Row["HL7PartnerUid"];
				} );
                if(temp != DBNull.Value) return (HL7Partner)GetRelatedObject("HL7Partner", temp);
	            return null;
	        }
	        set
	        {
	            SetRelatedObject(value, "HL7PartnerUid", "HL7PartnerUid");
	        }
	    }

	    public virtual HL7Partner HL7PartnerPreferred
	    {
	        get
	        {
				// Unlike HL7Partner, the partner is loaded inside the read lock straight from the
				// context with LoadRules.Preferred; both setters update the same HL7PartnerUid
				// column.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object temp = base.Row["HL7PartnerUid"];
					return temp != DBNull.Value ? Context.GetObjectFromTable<HL7Partner>(temp, ObjectContext.LoadRules.Preferred) : null;
				} );
	        }
	        set
	        {
	            SetRelatedObject(value, "HL7PartnerUid", "HL7PartnerUid");
	        }
	    }

		///<summary>
		/// Determines if the value return by the DataRow, is a DBNull or not.
		/// </summary>
		///<param name="propName">The property to test</param>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "HL7IdMapUid":
						return base.Row["HL7IdMapUid"] == DBNull.Value;
					case "HL7PartnerUid":
						return base.Row["HL7PartnerUid"] == DBNull.Value;
					case "MapType":
						return base.Row["MapType"] == DBNull.Value;
					case "ExternalId":
						return base.Row["ExternalId"] == DBNull.Value;
					case "InternalUid":
						return base.Row["InternalUid"] == DBNull.Value;
					case "LastModifiedByUid":
						return base.Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate":
						return base.Row["LastModifiedDate"] == DBNull.Value;
					// Names that are not columns of this table report false rather than throwing.
					default:
						return false;
				}
			} );
		}

		///<summary>
		/// Determines if the object is complete--that all required properties are not null.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// The five columns checked here match those that HL7IdMapMap.IsRequired marks as
				// required; LastModifiedByUid and LastModifiedDate may stay DBNull.
				return base.Row["HL7IdMapUid"] != DBNull.Value &&
					base.Row["HL7PartnerUid"] != DBNull.Value &&
					base.Row["MapType"] != DBNull.Value &&
					base.Row["ExternalId"] != DBNull.Value &&
					base.Row["InternalUid"] != DBNull.Value;
			}
		}

		///<summary>
		/// Public method for accessing the property values using the string equivalent names
		///</summary>
		///<param name="propName">The name of the property to be retrieved</param>
		///<example>
		///string s = (string)SomeObject.GetProperty("SomePropertyName");
		///</example>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "HL7IdMapUid": return HL7IdMapUid;
				case "HL7PartnerUid": return HL7PartnerUid;
				// String and date columns return null for DBNull, while the Guid columns are
				// returned through their typed getters without a DBNull check.
				case "MapType": return ((base.Row["MapType"]) == (DBNull.Value)) ? null : MapType;
				case "ExternalId": return ((base.Row["ExternalId"]) == (DBNull.Value)) ? null : ExternalId;
				case "InternalUid": return InternalUid;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": return ((base.Row["LastModifiedDate"]) == (DBNull.Value)) ? null : (object)LastModifiedDate;
				// The relation name is also accepted and returns the partner object, or null when
				// HL7PartnerUid is DBNull.
				case "HL7Partner": return this.HL7Partner;
				default:
					return base.GetProperty(propName);
			}
		}
		
		///<summary>
		/// Public method for setting the property values using the string equivalent names
		///</summary>
		///<param name="propName">The name of the property to be retrieved</param>
		///<param name="value">The value of the property to set</param>
		///<example>
		///SomeObject.SetProperty("SomePropertyName", "Some Value");
		///</example>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "HL7IdMapUid":
					// Null becomes Guid.Empty, so a Guid column gets an empty Guid rather than
					// DBNull. A non-null value must already be a Guid, because Convert.ChangeType
					// cannot turn other types into Guid and throws InvalidCastException.
					HL7IdMapUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					break;
				case "HL7PartnerUid":
					HL7PartnerUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					break;
				case "MapType":
					// Null writes DBNull directly under the write lock and bypasses the typed
					// setter. Any other value is first converted to a string, so the number 5 is
					// stored as "5".
					if(value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return (base.Row["MapType"] = DBNull.Value); });
					else MapType = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "ExternalId":
					if(value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return (base.Row["ExternalId"] = DBNull.Value); });
					else ExternalId = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "InternalUid":
					InternalUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					// A string value is parsed by Convert.ChangeType using the current culture
					// before the LastModifiedDate setter converts it to UTC.
					if(value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return (base.Row["LastModifiedDate"] = DBNull.Value); });
					else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				default:
					// Unknown names fall through to the base class, as in GetProperty.
					base.SetProperty(propName, value);
					break;
			}
		}
	}
}
