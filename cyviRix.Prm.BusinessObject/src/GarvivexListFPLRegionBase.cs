/*
 * Wraps one DataRow of the region table as a typed entity: each property reads or writes its
 * column through GetRowValue and SetRowValue. When a row is newly created, the constructor fills
 * defaults under the context's write lock for this table. It then registers one relation to
 * schedule rows under the name the map also uses. GetProperty and SetProperty give string-keyed
 * access to the same columns, turning DBNull into null on the way out and null into DBNull on the
 * way in. The two Guid columns are the exception: they never yield null and store Guid.Empty for
 * null. IsDBNullValue and IsComplete report which columns are still unset.
 */
using System;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class GarvivexListFPLRegionBase: EntityObject<GarvivexListFPLRegion>
	{
		private readonly GarvivexListFPLScheduleRelation _GarvivexListFPLScheduleFPLRegion;
		#region Constructors

		public GarvivexListFPLRegionBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults apply only to newly created rows and only to columns still DBNull, so
			// values already placed in the row are kept; UserDefined defaults to 1 stored as a
			// short to match its Int16 column.
			if (IsCreated)
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
				if (Row["FPLRegionUid"] == System.DBNull.Value)
					Row["FPLRegionUid"] = System.Guid.NewGuid();
				if (Row["Inactive"] == System.DBNull.Value)
					Row["Inactive"] = false;
				if (Row["UserDefined"] == System.DBNull.Value)
					Row["UserDefined"] = (short)(1);
				if (Row["LastModifiedDate"] == System.DBNull.Value)
					Row["LastModifiedDate"] = DateTime.UtcNow;});
			}
			// The relation name must equal the key in the map's GetRelationInfos, because
			// AddRelation looks up its RelationInfo by this string.
			_GarvivexListFPLScheduleFPLRegion = new GarvivexListFPLScheduleRelation(this, "GarvivexListFPLScheduleFPLRegion", Rule.None, Rule.None);
			AddRelation<GarvivexListFPLSchedule>("GarvivexListFPLScheduleFPLRegion", EntityMap.GetRelationInfo("GarvivexListFPLScheduleFPLRegion"), _GarvivexListFPLScheduleFPLRegion);
		}
		#endregion

		#region Properties

		//type: UNIQUEIDENTIFIER  Required: Y
		public virtual System.Guid FPLRegionUid
		{
			get
			{
				return GetRowValue<System.Guid>("FPLRegionUid", false);
			}
			set
			{
				SetRowValue("FPLRegionUid", value);
			}
		}

		//type: VARCHAR  Required: N
		public virtual string ExternalID
		{
			get
			{
				return GetRowValue<string>("ExternalID", false);
			}
			set
			{
				SetRowValue("ExternalID", value, false);
			}
		}

		//type: BIT  Required: Y
		public virtual bool Inactive
		{
			get
			{
				return GetRowValue<bool>("Inactive", true);
			}
			set
			{
				SetRowValue("Inactive", value);
			}
		}

		//type: VARCHAR  Required: Y
		public virtual string Name
		{
			get
			{
				return GetRowValue<string>("Name", true);
			}
			set
			{
				SetRowValue("Name", value);
			}
		}

		//type: TEXT  Required: N
		public virtual string Notes
		{
			get
			{
				return GetRowValue<string>("Notes", false);
			}
			set
			{
				SetRowValue("Notes", value, false);
			}
		}

		//type: TINYINT  Required: Y
		public virtual short UserDefined
		{
			get
			{
				return GetRowValue<short>("UserDefined", true);
			}
			set
			{
				SetRowValue("UserDefined", value);
			}
		}

		//type: UNIQUEIDENTIFIER  Required: N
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

		//type: DATETIME  Required: Y
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				System.DateTime _timeValue = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// The stored value is UTC and is returned in local time; for example, 12:00 stored
				// in a UTC+2 zone reads back as 14:00. DateTime.MinValue is returned as-is, so
				// that marker is not shifted by the zone offset.
				return _timeValue == DateTime.MinValue ? _timeValue : _timeValue.ToLocalTime();
			}
			set
			{
				System.DateTime _timeValue = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// Local input is stored as UTC, so 14:00 set in a UTC+2 zone is stored as 12:00. A
				// value whose Kind is already Utc is left as it is, and MinValue is kept
				// unchanged, as in the getter.
				SetRowValue("LastModifiedDate", _timeValue == DateTime.MinValue ? _timeValue : _timeValue.ToUniversalTime());
			}
		}

		public GarvivexListFPLScheduleRelation GarvivexListFPLScheduleFPLRegion
		{
			get
			{
				return _GarvivexListFPLScheduleFPLRegion;
			}
		}


		/// <summary>
		/// The check runs under the table's read lock. A name not in the list returns false instead
		/// of throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
			switch(propName)
			{
				case "FPLRegionUid":
					return this.Row["FPLRegionUid"] == System.DBNull.Value;
				case "ExternalID":
					return this.Row["ExternalID"] == System.DBNull.Value;
				case "Inactive":
					return this.Row["Inactive"] == System.DBNull.Value;
				case "Name":
					return this.Row["Name"] == System.DBNull.Value;
				case "Notes":
					return this.Row["Notes"] == System.DBNull.Value;
				case "UserDefined":
					return this.Row["UserDefined"] == System.DBNull.Value;
				case "LastModifiedByUid":
					return this.Row["LastModifiedByUid"] == System.DBNull.Value;
				case "LastModifiedDate":
					return this.Row["LastModifiedDate"] == System.DBNull.Value;
			}
			return false; });
		}

		public override bool IsComplete
		{
			get
			{
				// Only these four columns must be non-null for the row to count as complete.
				return
				Row["FPLRegionUid"] != System.DBNull.Value  &&
				Row["Inactive"] != System.DBNull.Value  &&
				Row["Name"] != System.DBNull.Value  &&
				Row["UserDefined"] != System.DBNull.Value 
				;
			}
		}


		/// <summary>
		/// Nullable columns report DBNull as null. The two Guid columns skip that check and go
		/// straight through their getters. Names not listed here fall through to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "FPLRegionUid":
					return FPLRegionUid;
				case "ExternalID":
					return (Row["ExternalID"] == System.DBNull.Value ? null : ExternalID);
				case "Inactive":
					return (Row["Inactive"] == System.DBNull.Value ? null : (object)Inactive);
				case "Name":
					return (Row["Name"] == System.DBNull.Value ? null : Name);
				case "Notes":
					return (Row["Notes"] == System.DBNull.Value ? null : Notes);
				case "UserDefined":
					return (Row["UserDefined"] == System.DBNull.Value ? null : (object)UserDefined);
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					// This goes through the property getter, so the caller receives local time
					// rather than the stored UTC value.
					return (Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)LastModifiedDate);
			}
				return base.GetProperty(propName);
		}


		/// <summary>
		/// A null value writes DBNull straight into the row under the write lock and bypasses the
		/// typed setter. Any other value is converted with Convert.ChangeType and assigned through
		/// the property; for example, the string "1" becomes (short)1 for UserDefined.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "FPLRegionUid":
					// Null becomes Guid.Empty here, so this column never ends up DBNull through
					// this method.
					FPLRegionUid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "ExternalID":
					if(value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["ExternalID"] = System.DBNull.Value;}); 
						else
						ExternalID = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Inactive":
					if(value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["Inactive"] = System.DBNull.Value;}); 
						else
						Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "Name":
					if(value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["Name"] = System.DBNull.Value;}); 
						else
						Name = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Notes":
					if(value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["Notes"] = System.DBNull.Value;}); 
						else
						Notes = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "UserDefined":
					if(value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["UserDefined"] = System.DBNull.Value;}); 
						else
						UserDefined = (short)Convert.ChangeType(value, typeof(short));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					if(value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["LastModifiedDate"] = System.DBNull.Value;}); 
						else
						LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;
				default:
					// Unknown property names are handed to the base implementation.
					base.SetProperty(propName, value);
					break;
			}
		}
		#endregion
	} // end of GarvivexListFPLRegionBase
}
