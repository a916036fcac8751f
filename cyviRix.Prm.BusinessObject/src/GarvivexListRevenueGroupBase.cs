/*
 * Wraps one DataRow of the revenue group table as a typed entity. The constructor gives a newly
 * created row its defaults under the table's write lock, then builds the four relation objects and
 * registers each with the base class. Typed properties read and write row columns through
 * GetRowValue and SetRowValue. GetProperty, SetProperty and IsDBNullValue give access by column
 * name and translate between null and DBNull. LastModifiedDate is kept in UTC in the row and
 * returned in local time.
 */
using System;
using System.Data;

using System.Diagnostics.CodeAnalysis;
using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class GarvivexListRevenueGroupBase : EntityObject<GarvivexListRevenueGroup>
	{
		public GarvivexListRevenueGroupBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Only newly created rows get defaults, and each column is filled only while it is
			// still DBNull, so values the caller has already put in the row are kept.
			if (IsCreated )
			{
				// The lock is keyed by the table name from the map, the same key that
				// IsDBNullValue and the null branches of SetProperty use.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// Creating a fresh Guid here means a new row already has its key before it is
					// saved; the map's primary key is this single column.
					if (aRow["RevenueGroupUid"] == DBNull.Value) aRow["RevenueGroupUid"] = Guid.NewGuid();
					if (aRow["Inactive"] == DBNull.Value) aRow["Inactive"] = false;
					if (aRow["UserDefined"] == DBNull.Value) aRow["UserDefined"] = 1;
				});
			}
			// Each relation name is used three times: for the relation object, as the AddRelation
			// key, and for the lookup in the map's GetRelationInfos. All three strings must match
			// the map's entries exactly. Both the update rule and the delete rule are Rule.None.
			_GarvivexFeeScheduleFeeRevenueGroup = new GarvivexFeeScheduleFeeRelation(this, "GarvivexFeeScheduleFeeRevenueGroup", Rule.None, Rule.None);
			AddRelation("GarvivexFeeScheduleFeeRevenueGroup", base.EntityMap.GetRelationInfo("GarvivexFeeScheduleFeeRevenueGroup"), _GarvivexFeeScheduleFeeRevenueGroup);
			// The payor plan set range table is linked twice, once through its From column and
			// once through its To column, so there are two relation objects of the same type.
			_GarvivexListPayorPlanSetRangeFrRevenueGroup = new GarvivexListPayorPlanSetRangeRelation(this, "GarvivexListPayorPlanSetRangeFrRevenueGroup", Rule.None, Rule.None);
			AddRelation("GarvivexListPayorPlanSetRangeFrRevenueGroup", base.EntityMap.GetRelationInfo("GarvivexListPayorPlanSetRangeFrRevenueGroup"), _GarvivexListPayorPlanSetRangeFrRevenueGroup);
			_GarvivexListPayorPlanSetRangeToRevenueGroup = new GarvivexListPayorPlanSetRangeRelation(this, "GarvivexListPayorPlanSetRangeToRevenueGroup", Rule.None, Rule.None);
			AddRelation("GarvivexListPayorPlanSetRangeToRevenueGroup", base.EntityMap.GetRelationInfo("GarvivexListPayorPlanSetRangeToRevenueGroup"), _GarvivexListPayorPlanSetRangeToRevenueGroup);
			_GarvivexSuperbillProcedureRevenueGroup = new GarvivexSuperbillProcedureRelation(this, "GarvivexSuperbillProcedureRevenueGroup", Rule.None, Rule.None);
			AddRelation("GarvivexSuperbillProcedureRevenueGroup", base.EntityMap.GetRelationInfo("GarvivexSuperbillProcedureRevenueGroup"), _GarvivexSuperbillProcedureRevenueGroup);
		}

		public virtual Guid RevenueGroupUid
		{
			get { return GetRowValue<Guid>("RevenueGroupUid", false); }
			set { SetRowValue<Guid>("RevenueGroupUid", value, true); }
		}
		public virtual string ExternalID
		{
			get { return GetRowValue<string>("ExternalID", false); }
			set { SetRowValue<string>("ExternalID", value, false); }
		}
		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive", true); }
			set { SetRowValue<bool>("Inactive", value, true); }
		}
		public virtual string Name
		{
			get { return GetRowValue<string>("Name", true); }
			set { SetRowValue<string>("Name", value, true); }
		}
		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes", false); }
			set { SetRowValue<string>("Notes", value, false); }
		}
		public virtual short UserDefined
		{
			get { return GetRowValue<short>("UserDefined", true); }
			set { SetRowValue<short>("UserDefined", value, true); }
		}
		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}
		public virtual DateTime LastModifiedDate
		{
			// The row holds UTC. DateTime.MinValue is passed through unchanged so the "no date"
			// value is not shifted. For example, 14:00 stored, read in a UTC+2 zone, returns
			// 16:00.
			get { DateTime date = GetRowValue<DateTime>("LastModifiedDate", true); return (date == DateTime.MinValue) ? date : date.ToLocalTime(); }
			// The value is converted to UTC before it is stored, again leaving MinValue as it is.
			// A DateTime whose Kind is Unspecified is treated as local by ToUniversalTime, so
			// 16:00 at UTC+2 is stored as 14:00.
			set { DateTime date = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", ( date == DateTime.MinValue ) ? date : date.ToUniversalTime(), true); }
		}

		/// <summary>
		/// These fields are readonly and are assigned only in the constructor, so each entity keeps
		/// the same relation objects for its whole life.
		/// </summary>
		private readonly GarvivexFeeScheduleFeeRelation _GarvivexFeeScheduleFeeRevenueGroup;
		private readonly GarvivexListPayorPlanSetRangeRelation _GarvivexListPayorPlanSetRangeFrRevenueGroup;
		private readonly GarvivexListPayorPlanSetRangeRelation _GarvivexListPayorPlanSetRangeToRevenueGroup;
		private readonly GarvivexSuperbillProcedureRelation  _GarvivexSuperbillProcedureRevenueGroup;
		public GarvivexFeeScheduleFeeRelation GarvivexFeeScheduleFeeRevenueGroup { get { return _GarvivexFeeScheduleFeeRevenueGroup; } }
		public GarvivexListPayorPlanSetRangeRelation GarvivexListPayorPlanSetRangeFrRevenueGroup { get { return _GarvivexListPayorPlanSetRangeFrRevenueGroup; } }
		public GarvivexListPayorPlanSetRangeRelation GarvivexListPayorPlanSetRangeToRevenueGroup { get { return _GarvivexListPayorPlanSetRangeToRevenueGroup; } }
		public GarvivexSuperbillProcedureRelation GarvivexSuperbillProcedureRevenueGroup { get { return _GarvivexSuperbillProcedureRevenueGroup; } }

		/// <summary>
		/// The check runs under the table's read lock. Names that match none of the eight columns
		/// return false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				return propName switch
				{
				"RevenueGroupUid" => Row["RevenueGroupUid"] == DBNull.Value,
				"ExternalID" => Row["ExternalID"] == DBNull.Value,
				"Inactive" => Row["Inactive"] == DBNull.Value,
				"Name" => Row["Name"] == DBNull.Value,
				"Notes" => Row["Notes"] == DBNull.Value,
				"UserDefined" => Row["UserDefined"] == DBNull.Value,
				"LastModifiedByUid" => Row["LastModifiedByUid"] == DBNull.Value,
				"LastModifiedDate" => Row["LastModifiedDate"] == DBNull.Value,
				_ => false,
				};
			});
		}
		/// <summary>
		/// Four columns are tested. The constructor defaults three of them for a new row, so a new
		/// row becomes complete once Name is set.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				if (Row["RevenueGroupUid"] == DBNull.Value) return false;
				if (Row["Inactive"] == DBNull.Value) return false;
				if (Row["Name"] == DBNull.Value) return false;
				if (Row["UserDefined"] == DBNull.Value) return false;
				return true;
			}
		}
		/// <summary>
		/// Most columns return null when the row holds DBNull. RevenueGroupUid and
		/// LastModifiedByUid have no such check and go straight to their typed getters. Unknown
		/// names fall through to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "RevenueGroupUid": return RevenueGroupUid;
				case "ExternalID": return (Row["ExternalID"] == DBNull.Value) ? null : ExternalID; 
				case "Inactive": return (Row["Inactive"] == DBNull.Value) ? null : Inactive; 
				case "Name": return (Row["Name"] == DBNull.Value) ? null : Name; 
				case "Notes": return (Row["Notes"] == DBNull.Value) ? null : Notes; 
				case "UserDefined": return (Row["UserDefined"] == DBNull.Value) ? null : UserDefined; 
				case "LastModifiedByUid": return LastModifiedByUid; 
				case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value) ? null : LastModifiedDate; 
			}
			return base.GetProperty(propName);
		}
		/// <summary>
		/// For most columns, null writes DBNull directly under the write lock and skips the typed
		/// setter. Other values go through Convert.ChangeType and then the setter.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				// For the two Guid columns, null becomes Guid.Empty instead of DBNull. Guid does
				// not implement IConvertible, so Convert.ChangeType accepts only a value that is
				// already a Guid.
				case "RevenueGroupUid": RevenueGroupUid = (Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid)); break;
				case "ExternalID":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ExternalID"] = DBNull.Value; });
					else ExternalID = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Inactive":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Inactive"] = DBNull.Value; });
					else Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "Name":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Name"] = DBNull.Value; });
					else Name = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Notes":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Notes"] = DBNull.Value; });
					else Notes = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "UserDefined":
					// Converting to short throws OverflowException outside -32768..32767; for
					// example, 40000 fails here, before the setter is reached.
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["UserDefined"] = DBNull.Value; });
					else UserDefined = (short)Convert.ChangeType(value, typeof(short));
					break;
				case "LastModifiedByUid": LastModifiedByUid = (Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid)); break;
				case "LastModifiedDate":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; });
					else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				// Names not handled here are passed to the base class unchanged.
				default:
				{
					base.SetProperty(propName, value);
					break;
				}
			}
		}
	}
}
