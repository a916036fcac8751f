/*
 * Holds one ListRxWorkflowStatus row, exposes its eight columns as typed properties, and carries a
 * relation to RelVisitMedication rows. For a newly created object, the constructor fills missing
 * key and default values under a write lock on the table and then registers the relation.
 * GetProperty and SetProperty route access by name through the typed properties, turning DBNull
 * into null on reads and null back into DBNull or Guid.Empty on writes. LastModifiedDate is kept
 * in UTC in the row and shown in local time.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
	/// Base entity class for the ListRxWorkflowStatus table.
    /// </summary>
	[ExcludeFromCodeCoverage]
    public class ListRxWorkflowStatusBase : EntityObject<ListRxWorkflowStatus>
    {
		/// <summary>
		/// Built once in the constructor and registered with the base class; the
		/// RelVisitMedicationRxWorkflowStatus property returns this same instance.
		/// </summary>
		private readonly RelVisitMedicationRelation _RelVisitMedicationRxWorkflowStatus;

		#region Constructors
        public ListRxWorkflowStatusBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Defaults are filled only for new objects, and only into columns that are still
            // DBNull, so values already in the row are kept. For example, a new row with Name set
            // but no key gets a fresh Guid, Inactive false, UserDefined 1 and the current UTC
            // time, while Name stays as it is.
            if (this.IsCreated)
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                    delegate()
                    {
                        if (this.Row["RxWorkflowStatusUid"] == DBNull.Value) this.Row["RxWorkflowStatusUid"] = Guid.NewGuid();
                        if (this.Row["Inactive"] == DBNull.Value) this.Row["Inactive"] = false;
                        if (this.Row["UserDefined"] == DBNull.Value) this.Row["UserDefined"] = (short)1;
                        if (this.Row["LastModifiedDate"] == DBNull.Value) this.Row["LastModifiedDate"] = DateTime.UtcNow;
                    });
            }
			this._RelVisitMedicationRxWorkflowStatus = new RelVisitMedicationRelation(this, "RelVisitMedicationRxWorkflowStatus", Rule.None, Rule.None);
			// This name must match the entity map's relation, because GetRelationInfo finds the
			// relation info by this string.
			this.AddRelation<RelVisitMedication>("RelVisitMedicationRxWorkflowStatus", this.EntityMap.GetRelationInfo("RelVisitMedicationRxWorkflowStatus"), _RelVisitMedicationRxWorkflowStatus);
        }
        #endregion
	
        #region Properties

		#region RxWorkflowStatusUid
		public virtual Guid RxWorkflowStatusUid
		{
			get { return GetRowValue<Guid>("RxWorkflowStatusUid", false); }
			set { SetRowValue<Guid>("RxWorkflowStatusUid", value, true); }
		}
		#endregion

		#region ExternalID
		public virtual string ExternalID
		{
			get { return GetRowValue<string>("ExternalID", false); }
			set { SetRowValue<string>("ExternalID", value, false); }
		}
		#endregion

		#region Inactive
		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive", true); }
			set { SetRowValue<bool>("Inactive", value, true); }
		}
		#endregion

		#region Name
		public virtual string Name
		{
			get { return GetRowValue<string>("Name", true); }
			set { SetRowValue<string>("Name", value, true); }
		}
		#endregion

		#region Notes
		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes", false); }
			set { SetRowValue<string>("Notes", value, false); }
		}
		#endregion

		#region UserDefined
		public virtual short UserDefined
		{
			get { return GetRowValue<short>("UserDefined", true); }
			set { SetRowValue<short>("UserDefined", value, true); }
		}
		#endregion

		#region LastModifiedByUid
		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}
		#endregion

		#region LastModifiedDate
		public virtual DateTime LastModifiedDate
		{
			// The row stores UTC, and the getter converts it to local time. DateTime.MinValue is
			// returned unchanged.
			get { DateTime value = GetRowValue<DateTime>("LastModifiedDate", true); return value == DateTime.MinValue ? value : value.ToLocalTime(); }
			// Converts to UTC before storing, again leaving DateTime.MinValue as it is. For
			// example, with the machine at UTC+2, a local 10:00 is stored as 08:00 and read back
			// as 10:00; a value whose Kind is already Utc is stored without a shift.
			set { DateTime param_value = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", param_value == DateTime.MinValue ? param_value : param_value.ToUniversalTime(), true); }
		}
		#endregion


        #endregion

		#region Relations
		public RelVisitMedicationRelation RelVisitMedicationRxWorkflowStatus
		{
			get { return this._RelVisitMedicationRxWorkflowStatus; }
		}
		#endregion

        #region IsDBNullValue
        /// <summary>
        /// Reads under the table's read lock. Unknown names return false rather than being passed
        /// to the base class.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName,
                delegate()
                {
                    switch (propName)
                    {
                        case "RxWorkflowStatusUid": return this.Row["RxWorkflowStatusUid"] == DBNull.Value;
                        case "ExternalID": return this.Row["ExternalID"] == DBNull.Value;
                        case "Inactive": return this.Row["Inactive"] == DBNull.Value;
                        case "Name": return this.Row["Name"] == DBNull.Value;
                        case "Notes": return this.Row["Notes"] == DBNull.Value;
                        case "UserDefined": return this.Row["UserDefined"] == DBNull.Value;
                        case "LastModifiedByUid": return this.Row["LastModifiedByUid"] == DBNull.Value;
                        case "LastModifiedDate": return this.Row["LastModifiedDate"] == DBNull.Value;
                    }
                    return false;
                });
        }
        #endregion
        #region IsComplete
        /// <summary>
        /// Four columns must be non-null for the object to count as complete: the key, Inactive,
        /// Name and UserDefined. ExternalID, Notes, LastModifiedByUid and LastModifiedDate may be
        /// DBNull.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                if (this.Row["RxWorkflowStatusUid"] == DBNull.Value) return false;
                if (this.Row["Inactive"] == DBNull.Value) return false;
                if (this.Row["Name"] == DBNull.Value) return false;
                if (this.Row["UserDefined"] == DBNull.Value) return false;
                return true;
            }
        }
        #endregion

        #region GetProperty
        /// <summary>
        /// Nullable columns return null when the row holds DBNull, so callers can tell an unset
        /// value from a default. RxWorkflowStatusUid and LastModifiedByUid skip that check and
        /// return whatever their getters produce. Unknown names go to the base class.
        /// </summary>
        public override object GetProperty(string propName) 
		{
			switch (propName)
			{				
				case "RxWorkflowStatusUid": return RxWorkflowStatusUid;
				case "ExternalID": return this.Row["ExternalID"] == DBNull.Value ? (object) null : this.ExternalID;
				case "Inactive": return this.Row["Inactive"] == DBNull.Value ? (object) null : this.Inactive;
				case "Name": return this.Row["Name"] == DBNull.Value ? (object) null : this.Name;
				case "Notes": return this.Row["Notes"] == DBNull.Value ? (object) null : this.Notes;
				case "UserDefined": return this.Row["UserDefined"] == DBNull.Value ? (object) null : this.UserDefined;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": return this.Row["LastModifiedDate"] == DBNull.Value ? (object) null : this.LastModifiedDate;
                default: return base.GetProperty(propName);
			}
        }
        #endregion
        #region SetProperty
        /// <summary>
        /// A null value writes DBNull straight into the row under the write lock, bypassing the
        /// property setter. The two Guid columns are the exception: they take Guid.Empty through
        /// their setters instead. Non-null values pass through Convert.ChangeType, so a Guid column
        /// needs an actual Guid, because Convert.ChangeType does not parse a string into one.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
				case "RxWorkflowStatusUid": this.RxWorkflowStatusUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				case "ExternalID": if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return base.Row["ExternalID"] = DBNull.Value; }); else this.ExternalID = (String) Convert.ChangeType(value, typeof(String)); break;
				case "Inactive": if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return base.Row["Inactive"] = DBNull.Value; }); else this.Inactive = (Boolean) Convert.ChangeType(value, typeof(Boolean)); break;
				case "Name": if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return base.Row["Name"] = DBNull.Value; }); else this.Name = (String) Convert.ChangeType(value, typeof(String)); break;
				case "Notes": if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return base.Row["Notes"] = DBNull.Value; }); else this.Notes = (String) Convert.ChangeType(value, typeof(String)); break;
				case "UserDefined": if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return base.Row["UserDefined"] = DBNull.Value; }); else this.UserDefined = (Int16) Convert.ChangeType(value, typeof(Int16)); break;
				case "LastModifiedByUid": this.LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				// A null stores DBNull directly, while a non-null value goes through the
				// LastModifiedDate setter and is therefore converted to UTC.
				case "LastModifiedDate": if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return base.Row["LastModifiedDate"] = DBNull.Value; }); else this.LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime)); break;
                default: base.SetProperty(propName, value); break;
            }
        }
        #endregion
	}
}
