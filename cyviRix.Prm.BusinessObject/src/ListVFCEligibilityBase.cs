/*
 * Wraps one DataRow of VFC eligibility data as a business object, giving typed, lock-guarded
 * access to its columns and its links to immunization history and vaccine defaults. A newly
 * created row gets its required columns filled with defaults when the object is built. The two
 * relation objects are also built and registered there. Typed properties read and write the row
 * through GetRowValue and SetRowValue. The name-based IsDBNullValue, GetProperty and SetProperty
 * add null handling on top of these and hand unknown names to the base class. LastModifiedDate is
 * kept in UTC in the row and shown as local time.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Xml.Serialization;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;


    /// <summary>
	/// Business Object base class ListVFCEligibility
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class ListVFCEligibilityBase : EntityObject<ListVFCEligibility>
	{
		/// <summary>
		/// Built once in the constructor and then exposed as-is, so callers share a single relation
		/// instance per entity for its whole lifetime.
		/// </summary>
		private readonly ImmunizationHistoryRelation _ImmunizationHistoryVFCEligibility;
		private readonly TypeofVaccineDefaultRelation _TypeofVaccineDefaultVFCEligibility;


#region "EntityObject methods"

		/// <summary>
		/// Column defaults are applied before the relations are registered, so a new row already
		/// has its Guid key when the relation objects are created.
		/// </summary>
		public ListVFCEligibilityBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Defaults apply only to newly created rows, and only to columns still holding DBNull.
			// A caller that already set, for example, VFCEligibilityUid before this point keeps
			// that value.
			if(IsCreated)
			{
				// The write lock is keyed by table name, so all rows of this table share it while
				// these columns are filled.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if(Row["VFCEligibilityUid"] == DBNull.Value)
						Row["VFCEligibilityUid"] = Guid.NewGuid();
					if(Row["Inactive"] == DBNull.Value)
						Row["Inactive"] = false;
					// UserDefined starts as 1 for new rows, and Inactive starts as false, so new
					// entries are active.
					if(Row["UserDefined"] == DBNull.Value)
						Row["UserDefined"] = 1;
					// Stored as UtcNow rather than Now, matching the UTC-in-row convention that
					// the LastModifiedDate property converts from and to.
					if(Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			// Both relations use Rule.None for update and delete. The relation info is looked up
			// by the same name string that the relation object is given.
			_ImmunizationHistoryVFCEligibility = new ImmunizationHistoryRelation(this, "ImmunizationHistoryVFCEligibility", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation<ImmunizationHistory>("ImmunizationHistoryVFCEligibility", EntityMap.GetRelationInfo("ImmunizationHistoryVFCEligibility"), _ImmunizationHistoryVFCEligibility);
			_TypeofVaccineDefaultVFCEligibility = new TypeofVaccineDefaultRelation(this, "TypeofVaccineDefaultVFCEligibility", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation<TypeofVaccineDefault>("TypeofVaccineDefaultVFCEligibility", EntityMap.GetRelationInfo("TypeofVaccineDefaultVFCEligibility"), _TypeofVaccineDefaultVFCEligibility);
		}

		public virtual Guid VFCEligibilityUid
		{
			get { return this.GetRowValue<Guid>("VFCEligibilityUid", false); }
			set { this.SetRowValue<Guid>("VFCEligibilityUid", value, true); }
		}
		public virtual string ExternalID
		{
			get { return this.GetRowValue<string>("ExternalID", false); }
			set { this.SetRowValue<string>("ExternalID", value, false); }
		}
		public virtual string Name
		{
			get { return this.GetRowValue<string>("Name", true); }
			set { this.SetRowValue<string>("Name", value, true); }
		}
		public virtual string Description
		{
			get { return this.GetRowValue<string>("Description", false); }
			set { this.SetRowValue<string>("Description", value, false); }
		}
		public virtual string Notes
		{
			get { return this.GetRowValue<string>("Notes", false); }
			set { this.SetRowValue<string>("Notes", value, false); }
		}
		public virtual bool Inactive
		{
			get { return this.GetRowValue<bool>("Inactive", true); }
			set { this.SetRowValue<bool>("Inactive", value, true); }
		}
		public virtual short UserDefined
		{
			get { return this.GetRowValue<short>("UserDefined", true); }
			set { this.SetRowValue<short>("UserDefined", value, true); }
		}
		public virtual DateTime LastModifiedDate
		{
			// DateTime.MinValue is passed through unchanged as an empty marker. Any other value is
			// converted from UTC: on a machine at UTC+2, a stored 08:00 reads back as 10:00.
			get { DateTime utc = this.GetRowValue<DateTime>("LastModifiedDate", true); return (utc == DateTime.MinValue ? utc : utc.ToLocalTime()); }
			// This mirrors the getter. A value of 10:00 set on a UTC+2 machine is stored as 08:00.
			// A value whose Kind is Unspecified is treated as local by ToUniversalTime.
			set { DateTime local =((DateTime)Convert.ChangeType(value,typeof(DateTime))); this.SetRowValue<DateTime>("LastModifiedDate", (local == DateTime.MinValue ? local : local.ToUniversalTime()), true); }
		}
		public virtual Guid LastModifiedByUid
		{
			get { return this.GetRowValue<Guid>("LastModifiedByUid", false); }
			set { this.SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}

		public ImmunizationHistoryRelation ImmunizationHistoryVFCEligibility
		{
			get { return _ImmunizationHistoryVFCEligibility; }
		}
		public TypeofVaccineDefaultRelation TypeofVaccineDefaultVFCEligibility
		{
			get { return _TypeofVaccineDefaultVFCEligibility; }
		}

		/// <summary>
		/// Returns whether the given property is null.
		/// </summary>
		/// <param name="propName">Property name</param>
		/// <returns></returns>
		public override bool IsDBNullValue(string propName)
		{
			// Runs under the shared read lock for this table. Any name that is not one of the nine
			// columns reports false rather than throwing.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch(propName)
				{
					case "VFCEligibilityUid": return Row["VFCEligibilityUid"] == DBNull.Value;
					case "ExternalID": return Row["ExternalID"] == DBNull.Value;
					case "Name": return Row["Name"] == DBNull.Value;
					case "Description": return Row["Description"] == DBNull.Value;
					case "Notes": return Row["Notes"] == DBNull.Value;
					case "Inactive": return Row["Inactive"] == DBNull.Value;
					case "UserDefined": return Row["UserDefined"] == DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
				case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
				}
				return false;
			});
		}
		
		/// <summary>
		/// Returns whether the row is complete. 
		/// </summary>
		public override bool IsComplete
		{
			// Only VFCEligibilityUid, Name, Inactive and UserDefined are checked. LastModifiedDate
			// and the optional text and Guid columns do not affect completeness.
			get { return (Row["VFCEligibilityUid"] != DBNull.Value  && Row["Name"] != DBNull.Value  && Row["Inactive"] != DBNull.Value  && Row["UserDefined"] != DBNull.Value); }
		}

		/// <summary>
		/// Returns an object (property by property)
		/// </summary>
		/// <param name="propName">Property name</param>
		/// <returns></returns>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "VFCEligibilityUid": return VFCEligibilityUid;
				// Columns that can be empty return null when the row holds DBNull. Value types are
				// boxed, so callers get either null or a bool, short or DateTime.
				case "ExternalID": return (Row["ExternalID"] == DBNull.Value ? null : ExternalID);
				case "Name": return (Row["Name"] == DBNull.Value ? null : Name);
				case "Description": return (Row["Description"] == DBNull.Value ? null : Description);
				case "Notes": return (Row["Notes"] == DBNull.Value ? null : Notes);
				case "Inactive": return (Row["Inactive"] == DBNull.Value ? null : (object)Inactive);
				case "UserDefined": return (Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined);
				case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate);
				// The two Guid columns have no DBNull check and are returned straight from the
				// property.
				case "LastModifiedByUid": return LastModifiedByUid;
			default: return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Sets the given property
		/// </summary>
		/// <remarks>With columns that are non-nullable (such as enum types, dates, decimals, ints, shorts, etc) setting the property to null will change the value to the initializeed value (generally all 0s). Guids are an exception. Guids will take it literal with the Guid.Empty value.</remarks>
		/// <param name="propName">Property name</param>
		/// <param name="value">Value to set (will automatically cast if possible)</param>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				// For the Guid columns, null becomes Guid.Empty rather than DBNull. A string such
				// as a Guid literal is converted by Convert.ChangeType, which throws if it cannot
				// convert.
				case "VFCEligibilityUid": VFCEligibilityUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value),typeof(Guid)); break;
				case "ExternalID":
					// Null writes DBNull straight into the row under the write lock and bypasses
					// the typed setter. Non-null values are converted first, so 5 becomes "5".
					if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value); }
					else { ExternalID = (string)Convert.ChangeType(value,typeof(string)); };
					break;
				case "Name":
					if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value); }
					else { Name = (string)Convert.ChangeType(value,typeof(string)); };
					break;
				case "Description":
					if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Description"] = DBNull.Value); }
					else { Description = (string)Convert.ChangeType(value,typeof(string)); };
					break;
				case "Notes":
					if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value); }
					else { Notes = (string)Convert.ChangeType(value,typeof(string)); };
					break;
				case "Inactive":
					if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value); }
					else { Inactive = (bool)Convert.ChangeType(value,typeof(bool)); };
					break;
				case "UserDefined":
					if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value); }
					else { UserDefined = (short)Convert.ChangeType(value,typeof(short)); };
					break;
				case "LastModifiedDate":
					if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); }
					else { LastModifiedDate = (DateTime)Convert.ChangeType(value,typeof(DateTime)); };
					break;
				case "LastModifiedByUid": LastModifiedByUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value),typeof(Guid)); break;
				// Names not listed here are passed to the base class unchanged.
				default: base.SetProperty(propName, value); break;
			}
		}
#endregion	
	}
}
