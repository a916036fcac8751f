/*
 * Wraps one DataRow of the ListEMBullet table as a typed entity. Each property reads or writes a
 * named column through GetRowValue and SetRowValue. The string-keyed GetProperty, SetProperty and
 * IsDBNullValue map property names onto the same columns and pass unknown names to the base class.
 * For a newly created row, the constructor fills four columns with defaults under the table's
 * write lock, and then builds the relation to key-component bullets.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
	public class ListEMBulletBase : EntityObject<ListEMBullet>
	{
		public ListEMBulletBase(DataRow aRow, ObjectContext aContext) 
            : base(aRow, aContext)            
		{
			// Defaults are applied only when IsCreated is true, and each one only where the column
			// is still DBNull, so values already in the row are kept.
			if(IsCreated)
			{
				// The row is written under the write lock keyed by the table name. IsDBNullValue
				// reads under the same table's read lock, and SetProperty takes this write lock
				// when it clears a column.
				this.Context.EntityObjectLock.PerformUsingWriteLock(
					emap.TableName,
					() =>
					{
			            if (Row["EMBulletUid"] == DBNull.Value)
			            	Row["EMBulletUid"] = Guid.NewGuid();
			            if (Row["Inactive"] == DBNull.Value)
			            	Row["Inactive"] = false;
			            if (Row["LastModifiedDate"] == DBNull.Value)
			            	Row["LastModifiedDate"] = DateTime.UtcNow;
			            if (Row["UserDefined"] == DBNull.Value)
			            	Row["UserDefined"] = 1;
					});

			}

			// The same name string is used for the relation object and for the EntityMap lookup,
			// so both refer to one relation entry.
			_RelEMKeyComponentBulletEMBullet = new RelEMKeyComponentBulletRelation(this, "RelEMKeyComponentBulletEMBullet", Rule.None, Rule.None);
			AddRelation("RelEMKeyComponentBulletEMBullet", EntityMap.GetRelationInfo("RelEMKeyComponentBulletEMBullet"), _RelEMKeyComponentBulletEMBullet);
		}

		public virtual Guid EMBulletUid
		{
			get { return GetRowValue<Guid>("EMBulletUid", false); }
			set { SetRowValue("EMBulletUid", value, true);}
		}

		public virtual string ExternalID
		{
			get { return GetRowValue<string>("ExternalID", false); }
			set { SetRowValue("ExternalID", value, false);}
		}

		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive", true); }
			set { SetRowValue("Inactive", value, true);}
		}

		public virtual string Name
		{
			get { return GetRowValue<string>("Name", true); }
			set { SetRowValue("Name", value, true);}
		}

		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes", false); }
			set { SetRowValue("Notes", value, false);}
		}

		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue("LastModifiedByUid", value, false);}
		}

		public virtual DateTime LastModifiedDate
		{
			get { //Returned data row values are not in local time.  The generated code should do the conversion before returning.
				DateTime dt = GetRowValue <DateTime>("LastModifiedDate", true);
				// MinValue is returned untouched so that an unset date is not shifted by the
				// time-zone offset; otherwise a stored 12:00 UTC reads as 14:00 on a machine at
				// UTC+2.
				return (dt == DateTime.MinValue ? dt : dt.ToLocalTime());}
			set
			{  //DateTime values are converted to GMT before storing the value.
				DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// MinValue is stored as is. Other values go through ToUniversalTime, which treats
				// Local or Unspecified kinds as local time, so 14:00 entered at UTC+2 is stored as
				// 12:00; a value already of Utc kind is stored unchanged.
				SetRowValue("LastModifiedDate", (dt == DateTime.MinValue ? dt : dt.ToUniversalTime()), true);}
		}

		public virtual Int16 UserDefined
		{
			get { return GetRowValue<Int16>("UserDefined", true); }
			set { SetRowValue("UserDefined", value, true);}
		}

		// Relation Members
		private readonly RelEMKeyComponentBulletRelation _RelEMKeyComponentBulletEMBullet;
		
		public RelEMKeyComponentBulletRelation RelEMKeyComponentBulletEMBullet
		{
			get {return _RelEMKeyComponentBulletEMBullet;}
		}

		/// <summary>
		/// Reads under the table's read lock; a name outside the eight columns returns false rather
		/// than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(
					emap.TableName,
					() =>
					{
						switch(propName)
						{
							case "EMBulletUid":
								return Row["EMBulletUid"] == DBNull.Value;
							case "ExternalID":
								return Row["ExternalID"] == DBNull.Value;
							case "Inactive":
								return Row["Inactive"] == DBNull.Value;
							case "Name":
								return Row["Name"] == DBNull.Value;
							case "Notes":
								return Row["Notes"] == DBNull.Value;
							case "LastModifiedByUid":
								return Row["LastModifiedByUid"] == DBNull.Value;
							case "LastModifiedDate":
								return Row["LastModifiedDate"] == DBNull.Value;
							case "UserDefined":
								return Row["UserDefined"] == DBNull.Value;
						}
						return false;
					});
		}

		/// <summary>
		/// True only when EMBulletUid, Inactive, Name and UserDefined all hold values; the other
		/// columns may stay DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get	
			{
                return Row["EMBulletUid"] != DBNull.Value
					&& Row["Inactive"] != DBNull.Value
					&& Row["Name"] != DBNull.Value
					&& Row["UserDefined"] != DBNull.Value;
 
			}
		}

		/// <summary>
		/// Nullable columns return null for DBNull, so callers can tell an empty column from a
		/// default value. EMBulletUid and LastModifiedByUid come straight from their typed getters.
		/// </summary>
		public override Object GetProperty(string propName)
		{
			
            switch(propName)
			{
				case "EMBulletUid":
					return EMBulletUid;
				case "ExternalID":
					return Row["ExternalID"] == DBNull.Value ? null : ExternalID;
				case "Inactive":
					return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
				case "Name":
					return Row["Name"] == DBNull.Value ? null : Name;
				case "Notes":
					return Row["Notes"] == DBNull.Value ? null : Notes;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
				case "UserDefined":
					return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
			}
			return base.GetProperty(propName);
		}

		public override void SetProperty(string propName, object value)
		{
			
			switch(propName)
			{
				case "EMBulletUid":
					// A null value becomes Guid.Empty before conversion, so this column is never
					// set to DBNull here; the same holds for LastModifiedByUid.
					EMBulletUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "ExternalID":
					// Null writes DBNull directly under the write lock, bypassing the typed
					// setter; any other value goes through Convert.ChangeType and the property
					// setter.
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							() => Row["ExternalID"] = DBNull.Value);
					else
						ExternalID = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Inactive":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							() => Row["Inactive"] = DBNull.Value);
					else
						Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "Name":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							() => Row["Name"] = DBNull.Value);
					else
						Name = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Notes":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							() => Row["Notes"] = DBNull.Value);
					else
						Notes = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "LastModifiedDate":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							() => Row["LastModifiedDate"] = DBNull.Value);
					else
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "UserDefined":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							() => Row["UserDefined"] = DBNull.Value);
					else
						UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16));
					break;
				default: 
					base.SetProperty(propName, value);		
					break;
			}
		}
	}
}
