/*
 * Exposes one data-table row as a typed occupation entity, reading and writing each column through
 * GetRowValue and SetRowValue. When the row is newly created, the constructor fills the empty key,
 * flag, timestamp and UserDefined cells under a write lock keyed on emap.TableName, then registers
 * the PersonEmployerOccupation child relation. The string-keyed GetProperty, SetProperty and
 * IsDBNullValue map each column name to its typed property or raw row cell, turning DBNull into
 * null and back, and pass unknown names to the base class. LastModifiedDate is kept in UTC in the
 * row and shown in local time.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This is object class is used to create entity list that maps with the database table.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListOccupationBase : EntityObject<ListOccupation>
	{

		/// <summary>
		/// Defaults are applied before the relation is registered, and only to cells that are still
		/// DBNull, so values already placed in a new row are kept.
		/// </summary>
		public ListOccupationBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Rows loaded from storage skip the defaults, so their stored values, nulls included,
			// are left as read.
			if (this.IsCreated)
			{
				// The write lock keyed by table name guards these row writes against other threads
				// using the same context lock.
				base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// A fresh Guid gives a new row its primary key, and the Inactive default of
					// false means new occupations start active.
					if (base.Row["OccupationUid"] == System.DBNull.Value)
						base.Row["OccupationUid"] = System.Guid.NewGuid();
					if (base.Row["Inactive"] == System.DBNull.Value)
						base.Row["Inactive"] = false;
					// The timestamp comes from DateTime.UtcNow, matching the UTC form the
					// LastModifiedDate setter writes.
					if (base.Row["LastModifiedDate"] == System.DBNull.Value)
						base.Row["LastModifiedDate"] = System.DateTime.UtcNow;
					if (base.Row["UserDefined"] == System.DBNull.Value)
						base.Row["UserDefined"] = 1;
				});

			}

			// Rule.None is passed for both the update and delete rules, and the same relation
			// object is then registered under the name looked up in the entity map.
			_PersonEmployerOccupation = new PersonEmployerRelation(this, "PersonEmployerOccupation", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation("PersonEmployerOccupation", base.EntityMap.GetRelationInfo("PersonEmployerOccupation"), _PersonEmployerOccupation);

		}
		#region Generated Properties
		
		/// <summary>
		/// Identifier of the occupation.
		/// </summary>
		public virtual System.Guid OccupationUid
		{
			get
			{
				return GetRowValue<System.Guid>("OccupationUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("OccupationUid", value, true);
			}
		}

		/// <summary>
		/// External ID of the record.
		/// </summary>
		public virtual string ExternalID
		{
			get
			{
				return GetRowValue<string>("ExternalID", false);
			}
			set
			{
				SetRowValue<string>("ExternalID", value, false);
			}
		}

		/// <summary>
		/// Indicates whether the occupation record is Active or In Active. Value of TRUE indicates record is active, value of FALSE indicates record is in active.
		/// </summary>
		public virtual bool Inactive
		{
			get
			{
				return GetRowValue<bool>("Inactive", true);
			}
			set
			{
				SetRowValue<bool>("Inactive", value, true);
			}
		}

		/// <summary>
		/// Name of the occupation.
		/// </summary>
		public virtual string Name
		{
			get
			{
				return GetRowValue<string>("Name", true);
			}
			set
			{
				SetRowValue<string>("Name", value, true);
			}
		}

		/// <summary>
		/// Occupation code. Not required unless the client requires its storage.
		/// </summary>
		public virtual string OccupationCode
		{
			get
			{
				return GetRowValue<string>("OccupationCode", false);
			}
			set
			{
				SetRowValue<string>("OccupationCode", value, false);
			}
		}

		/// <summary>
		/// General notes regarding the occupation
		/// </summary>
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

		/// <summary>
		/// Last user who changed the record.
		/// </summary>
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

		/// <summary>
		/// Timestamp indicating when the occupation record is updated/modified last.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// The row holds UTC, so in a UTC+2 zone a stored 10:00 comes back as 12:00;
				// DateTime.MinValue is returned unchanged so it is not shifted by the offset.
				DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
				if(dt != DateTime.MinValue)
					return dt.ToLocalTime();
				else
					return dt;
			}
			set
			{
				// The value is converted to UTC before storing, so a local 12:00 in a UTC+2 zone
				// is written as 10:00; MinValue is stored as is, and a value already of Utc kind
				// is not shifted by ToUniversalTime.
				var propValue = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", propValue == DateTime.MinValue ? propValue : propValue.ToUniversalTime(), true);
			}
		}

		/// <summary>
		/// Indicates whether the record has been user defined or is inbuilt with the system. Value '0' indicates system defined, value '1' indicates user defined.
		/// </summary>
		public virtual System.Int16 UserDefined
		{
			get
			{
				return GetRowValue<System.Int16>("UserDefined", true);
			}
			set
			{
				SetRowValue<System.Int16>("UserDefined", value, true);
			}
		}

		#region Extended Properties


		private readonly PersonEmployerRelation _PersonEmployerOccupation;
		/// <summary>
		/// Default instantiation retrieves all child objects matching this relation.
		/// </summary>
		public PersonEmployerRelation PersonEmployerOccupation
		{
			get { return _PersonEmployerOccupation; }
		}
			


		#endregion
		#endregion
		#region Serialization Support
		/// <summary>
		/// Returns whether the given property has a null value.
		/// </summary>
		/// <param name="propName">Property name.</param>
		/// <returns>True/False.</returns>
		public override bool IsDBNullValue(string propName)
		{
			// Each known name checks its own cell under a read lock; a name matching none of the
			// nine columns falls into the last clause and yields false, so an unknown name is
			// never reported as null.
			return base.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				return
							propName == "OccupationUid" ? base.Row["OccupationUid"] == System.DBNull.Value :
							propName == "ExternalID" ? base.Row["ExternalID"] == System.DBNull.Value :
							propName == "Inactive" ? base.Row["Inactive"] == System.DBNull.Value :
							propName == "Name" ? base.Row["Name"] == System.DBNull.Value :
							propName == "OccupationCode" ? base.Row["OccupationCode"] == System.DBNull.Value :
							propName == "Notes" ? base.Row["Notes"] == System.DBNull.Value :
							propName == "LastModifiedByUid" ? base.Row["LastModifiedByUid"] == System.DBNull.Value :
							propName == "LastModifiedDate" ? base.Row["LastModifiedDate"] == System.DBNull.Value :
							(propName == "UserDefined") && (base.Row["UserDefined"] == System.DBNull.Value)
;
			});
		}

		/// <summary>
		/// True only when OccupationUid, Inactive, Name and UserDefined all hold a value; the other
		/// five columns may be DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return
					base.Row["OccupationUid"] != System.DBNull.Value &&
					 base.Row["Inactive"] != System.DBNull.Value &&
					 base.Row["Name"] != System.DBNull.Value &&
					 base.Row["UserDefined"] != System.DBNull.Value ;
			}
		}
		/// <summary>
		/// Nullable columns return null instead of reading a DBNull cell through the typed getter,
		/// while OccupationUid and LastModifiedByUid go through their getters without that check;
		/// names not listed here go to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "OccupationUid": return OccupationUid;
				case "ExternalID": return base.Row["ExternalID"] == System.DBNull.Value ? null : (object)ExternalID;
				case "Inactive": return base.Row["Inactive"] == System.DBNull.Value ? null : (object)Inactive;
				case "Name": return base.Row["Name"] == System.DBNull.Value ? null : (object)Name;
				case "OccupationCode": return base.Row["OccupationCode"] == System.DBNull.Value ? null : (object)OccupationCode;
				case "Notes": return base.Row["Notes"] == System.DBNull.Value ? null : (object)Notes;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": return base.Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)LastModifiedDate;
				case "UserDefined": return base.Row["UserDefined"] == System.DBNull.Value ? null : (object)UserDefined;
				default: return base.GetProperty(propName);
			}
		}
		/// <summary>
		/// A null value writes DBNull straight into the row under the write lock, bypassing the
		/// typed setter, except for the two Guid columns, where null becomes Guid.Empty. Other
		/// values pass through Convert.ChangeType, so the string "1" becomes Int16 1 for
		/// UserDefined, while 40000 throws OverflowException because it exceeds Int16.MaxValue.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "OccupationUid": OccupationUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case "ExternalID": if (value == null) base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["ExternalID"] =System.DBNull.Value); else ExternalID = (string)Convert.ChangeType(value, typeof(string)); break;
				case "Inactive": if (value == null) base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["Inactive"] =System.DBNull.Value); else Inactive = (bool)Convert.ChangeType(value, typeof(bool)); break;
				case "Name": if (value == null) base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["Name"] =System.DBNull.Value); else Name = (string)Convert.ChangeType(value, typeof(string)); break;
				case "OccupationCode": if (value == null) base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["OccupationCode"] =System.DBNull.Value); else OccupationCode = (string)Convert.ChangeType(value, typeof(string)); break;
				case "Notes": if (value == null) base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["Notes"] =System.DBNull.Value); else Notes = (string)Convert.ChangeType(value, typeof(string)); break;
				case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				// A non-null date goes through the LastModifiedDate setter and so is stored in
				// UTC.
				case "LastModifiedDate": if (value == null) base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["LastModifiedDate"] =System.DBNull.Value); else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime)); break;
				case "UserDefined": if (value == null) base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["UserDefined"] =System.DBNull.Value); else UserDefined = (Int16)Convert.ChangeType(value, typeof(System.Int16)); break;
				default: base.SetProperty(propName, value); break;
			}
		}

		#endregion
	}
}
