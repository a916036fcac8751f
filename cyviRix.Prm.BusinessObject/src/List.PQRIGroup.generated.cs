/*
 * Wraps one ListPQRIGroup table row as an entity object. The typed properties read and write row
 * columns through GetRowValue and SetRowValue, and GetProperty and SetProperty give the same
 * access by column name, mapping DBNull to and from null. When a new row is created, the
 * constructor fills defaults for unset columns under the context's write lock, then builds and
 * registers three named child relations. IsDBNullValue and the null paths of SetProperty touch the
 * row directly inside the table's read or write lock. LastModifiedDate is held in UTC in the row
 * and handed out as local time.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject 
{
	[ExcludeFromCodeCoverage]	
	public class ListPQRIGroupBase : EntityObject<ListPQRIGroup> 
	{
		/// <summary>
		/// Each relation object is built once in the constructor and only exposed through the
		/// read-only properties below.
		/// </summary>
		readonly InsuranceCarrierRelation _InsuranceCarrierPQRIGroup;
		readonly RelPQRIMeasurePQRIGroupRelation _RelPQRIMeasurePQRIGroupPQRIGroup;
		readonly ScheduledPQRIUpdateRelation _ScheduledPQRIUpdatePQRIGroup;

		public ListPQRIGroupBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults apply only to newly created rows, and only where a column is still DBNull,
			// so a value already placed in the row is kept.
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
					if (Row["PQRIGroupUid"] == System.DBNull.Value) { Row["PQRIGroupUid"] = System.Guid.NewGuid(); }
					if (Row["Inactive"] == System.DBNull.Value) { Row["Inactive"] = false; }
					if (Row["LastModifiedDate"] == System.DBNull.Value) { Row["LastModifiedDate"] = System.DateTime.UtcNow; }
					// The value is cast to Int16 to match the column's System.Int16 type.
					if (Row["UserDefined"] == System.DBNull.Value) { Row["UserDefined"] = (Int16)1; }
					return; });
			}
			_InsuranceCarrierPQRIGroup = new InsuranceCarrierRelation(this, "InsuranceCarrierPQRIGroup", Rule.None, Rule.None);
			AddRelation<InsuranceCarrier>("InsuranceCarrierPQRIGroup", EntityMap.GetRelationInfo("InsuranceCarrierPQRIGroup"), _InsuranceCarrierPQRIGroup);
			_RelPQRIMeasurePQRIGroupPQRIGroup = new RelPQRIMeasurePQRIGroupRelation(this, "RelPQRIMeasurePQRIGroupPQRIGroup", Rule.None, Rule.None);
			AddRelation<RelPQRIMeasurePQRIGroup>("RelPQRIMeasurePQRIGroupPQRIGroup", EntityMap.GetRelationInfo("RelPQRIMeasurePQRIGroupPQRIGroup"), _RelPQRIMeasurePQRIGroupPQRIGroup);
			// Only this relation uses Cascade for both update and delete rules, matching the
			// RelationInfo and DataRelation settings in ListPQRIGroupMap.
			_ScheduledPQRIUpdatePQRIGroup = new ScheduledPQRIUpdateRelation(this, "ScheduledPQRIUpdatePQRIGroup", Rule.Cascade, Rule.Cascade);
			AddRelation<ScheduledPQRIUpdate>("ScheduledPQRIUpdatePQRIGroup", EntityMap.GetRelationInfo("ScheduledPQRIUpdatePQRIGroup"), _ScheduledPQRIUpdatePQRIGroup);
		}

		// --- Class properties ----

		public virtual System.Guid PQRIGroupUid
		{
			get { return GetRowValue<System.Guid>("PQRIGroupUid", false); } 
			set { SetRowValue<System.Guid>("PQRIGroupUid", value, true); }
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

		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); } 
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		public virtual System.DateTime LastModifiedDate
		{
			get 
            { 
                // DateTime.MinValue acts as the unset sentinel and is returned without conversion.
                // Otherwise a value stored as 12:00 UTC reads back as 14:00 on a machine two hours
                // ahead of UTC.
                System.DateTime ret = GetRowValue<System.DateTime>("LastModifiedDate", true); 
                if (ret != DateTime.MinValue)
                {
                    return ret.ToLocalTime();
                }
                return ret;
            }
			set 
            { 
                System.DateTime newValue = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                // MinValue is stored unchanged; any other value goes through ToUniversalTime,
                // which treats a Local or Unspecified kind as local time and leaves a Utc kind as
                // it is.
                SetRowValue<System.DateTime>("LastModifiedDate", (newValue == DateTime.MinValue ? newValue : newValue.ToUniversalTime()), true);
            }
		}

		public virtual short UserDefined
		{
			get { return GetRowValue<short>("UserDefined", true); } 
			set { SetRowValue<short>("UserDefined", value, true); }
		}

		// --- Child relation properties ----

			public InsuranceCarrierRelation InsuranceCarrierPQRIGroup
			{
				get { return _InsuranceCarrierPQRIGroup; }
			}

			public RelPQRIMeasurePQRIGroupRelation RelPQRIMeasurePQRIGroupPQRIGroup
			{
				get { return _RelPQRIMeasurePQRIGroupPQRIGroup; }
			}

			public ScheduledPQRIUpdateRelation ScheduledPQRIUpdatePQRIGroup
			{
				get { return _ScheduledPQRIUpdatePQRIGroup; }
			}

		// --- Internal properties ---
		
		public override bool IsDBNullValue(string propName)
		{
			// The switch runs inside the table's read lock; an unknown property name returns false
			// rather than throwing.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate { return propName switch
					{
						"PQRIGroupUid" => Row["PQRIGroupUid"] == System.DBNull.Value,
						"ExternalID" => Row["ExternalID"] == System.DBNull.Value,
						"Inactive" => Row["Inactive"] == System.DBNull.Value,
						"Name" => Row["Name"] == System.DBNull.Value,
						"Notes" => Row["Notes"] == System.DBNull.Value,
						"LastModifiedByUid" => Row["LastModifiedByUid"] == System.DBNull.Value,
						"LastModifiedDate" => Row["LastModifiedDate"] == System.DBNull.Value,
						"UserDefined" => Row["UserDefined"] == System.DBNull.Value,
						_ => false
					}; });
		}
		
		public override bool IsComplete
		{
			get {
				 // The row counts as complete when only these four columns are non-null; the other
				 // columns may stay DBNull.
				 return 
					Row["PQRIGroupUid"] != System.DBNull.Value &&
					Row["Inactive"] != System.DBNull.Value &&
					Row["Name"] != System.DBNull.Value &&
					Row["UserDefined"] != System.DBNull.Value; }
		}
		
		/// <summary>
		/// Returns null for a DBNull column so callers can tell unset from a default value.
		/// PQRIGroupUid and LastModifiedByUid go straight to the typed getter without that check,
		/// and unknown names fall through to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "PQRIGroupUid":
					return PQRIGroupUid;
				case "ExternalID":
					if (Row["ExternalID"] == System.DBNull.Value) { return null; }
					else { return ExternalID; }
				case "Inactive":
					if (Row["Inactive"] == System.DBNull.Value) { return null; }
					else { return Inactive; }
				case "Name":
					if (Row["Name"] == System.DBNull.Value) { return null; }
					else { return Name; }
				case "Notes":
					if (Row["Notes"] == System.DBNull.Value) { return null; }
					else { return Notes; }
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == System.DBNull.Value) { return null; }
					else { return LastModifiedDate; }
				case "UserDefined":
					if (Row["UserDefined"] == System.DBNull.Value) { return null; }
					else { return UserDefined; }
			}
			return base.GetProperty(propName);
		}
		
		/// <summary>
		/// A null value writes DBNull straight into the row under the write lock and bypasses the
		/// typed setter. Any other value is converted with Convert.ChangeType, so the string "1"
		/// given for UserDefined becomes (short)1, and a value that cannot be converted throws.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "PQRIGroupUid":
					// Null becomes Guid.Empty, never DBNull. Convert.ChangeType only succeeds here
					// when the value is already a Guid, since it cannot convert other types to
					// Guid.
					PQRIGroupUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					return;
				case "ExternalID":
					if (value == null) {  Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["ExternalID"] = System.DBNull.Value; }); return; }
					ExternalID = (String)Convert.ChangeType(value, typeof(System.String));
					return;
				case "Inactive":
					if (value == null) {  Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["Inactive"] = System.DBNull.Value; }); return; }
					Inactive = (Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					return;
				case "Name":
					if (value == null) {  Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["Name"] = System.DBNull.Value; }); return; }
					Name = (String)Convert.ChangeType(value, typeof(System.String));
					return;
				case "Notes":
					if (value == null) {  Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["Notes"] = System.DBNull.Value; }); return; }
					Notes = (String)Convert.ChangeType(value, typeof(System.String));
					return;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					return;
				case "LastModifiedDate":
					if (value == null) {  Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["LastModifiedDate"] = System.DBNull.Value; }); return; }
					// Routed through the LastModifiedDate setter so the UTC conversion applies.
					LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					return;
				case "UserDefined":
					if (value == null) {  Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["UserDefined"] = System.DBNull.Value; }); return; }
					UserDefined = (Int16)Convert.ChangeType(value, typeof(System.Int16));
					return;
			}
			// Names not handled above are passed to the base class.
			base.SetProperty(propName, value);
		}
	}
}
