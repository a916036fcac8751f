/*
 * Exposes one row of the audit view as read-only typed properties, each reading its column through
 * GetRowValue from the row and context given to the constructor. ChangeDate and LastModifiedDate
 * turn a stored value into local time but leave DateTime.MinValue as it is. IsDBNullValue and
 * InactiveNull check for DBNull under the context's read lock, keyed by the map's table name;
 * IsComplete and GetProperty read the row directly. The column names used here have to match the
 * names ViewAuditMap lists.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Xml.XPath;
    using Neo.Core;
    using Neo.Framework;
    using Newtonsoft.Json;
    using cyviRix.Prm.BusinessObject;
    using System.Diagnostics.CodeAnalysis;
    
    /// <summary>
    /// Read-only typed access to one audit row; properties have getters only because the view is
    /// not written.
    /// </summary>
    [ExcludeFromCodeCoverage()]
	public class ViewAuditBase : EntityObject<ViewAudit>
    {
        public ViewAuditBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
			// Reading IsCreated during construction; the local value itself is not used.
			var isCreated = IsCreated;
        }

		/// <summary>
		/// Key column of the view, which the map's schema makes the unique primary key; GetProperty
		/// returns it without a DBNull check.
		/// </summary>
		public virtual Guid AuditUid
		{
			get
			{
				return GetRowValue<Guid>("AuditUid", false);
			}
		}

		public virtual string Type
		{
			get
			{
				return GetRowValue<string>("Type", true);
			}
		}

		/// <summary>
		/// Reads the row's own TableName column, a value stored per audit row. It is unrelated to
		/// the map's TableName ("ViewAudit"), which emap.TableName supplies as the lock key below.
		/// </summary>
		public virtual string TableName
		{
			get
			{
				return GetRowValue<string>("TableName", false);
			}
		}

		/// <summary>
		/// ViewAuditMap allows DBNull here, yet the property is a plain Guid, so
		/// IsDBNullValue("RowPrimaryUid") is the way to tell a missing value apart. The same holds
		/// for UserUid and PatientUid.
		/// </summary>
		public virtual Guid RowPrimaryUid
		{
			get
			{
				return GetRowValue<Guid>("RowPrimaryUid", false);
			}
		}

		/// <summary>
		/// Changes is a TEXT column, for which the map reports no size limit.
		/// </summary>
		public virtual string Changes
		{
			get
			{
				return GetRowValue<string>("Changes", false);
			}
		}

		public virtual string Workstation
		{
			get
			{
				return GetRowValue<string>("Workstation", true);
			}
		}

		public virtual Guid UserUid
		{
			get
			{
				return GetRowValue<Guid>("UserUid", false);
			}
		}

		public virtual System.DateTime ChangeDate
		{
			get
			{
				// DBNull comes back as DateTime.MinValue, which is returned as is so it is not
				// shifted by the local offset; any other value is stored as UTC and converted to
				// local time.
				var dt = GetRowValue<DateTime>("ChangeDate", true);
				return dt == System.DateTime.MinValue 
                    ? dt 
                    : dt.ToLocalTime();
			}
		}

		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// Same conversion as ChangeDate. For a value whose Kind is Utc or Unspecified,
				// 12:00 read on a machine at UTC+2 comes back as 14:00; ToLocalTime returns a
				// value of Kind Local unchanged.
				var dt = GetRowValue<DateTime>("LastModifiedDate", true);
				return dt == System.DateTime.MinValue 
                    ? dt 
                    : dt.ToLocalTime();
			}
		}

		/// <summary>
		/// Plain bool with no DBNull check; a caller that must know whether the column is empty
		/// uses InactiveNull instead.
		/// </summary>
		public virtual Boolean Inactive
		{
			get
			{
				return GetRowValue<Boolean>("Inactive", false);
			}
		}

		/// <summary>
		/// Distinguishes a missing Inactive value (null) from false; the DBNull check and the read
		/// happen under one read lock on this view.
		/// </summary>
		public virtual Boolean? InactiveNull
		{
			get
			{
                // The lock key is emap.TableName, the same key IsDBNullValue uses, so both DBNull
                // checks on this object run under one lock name.
                return Context.EntityObjectLock.PerformUsingReadLock<Boolean?>(emap.TableName, () => {
                    object obj = Row["Inactive"];
                    if (obj == System.DBNull.Value) return null;
				    // Only reached when the column holds a value, so the Inactive getter here
				    // never sees DBNull.
				    return Inactive; });
			}
		}

		public virtual string UserName
		{
			get
			{
				return GetRowValue<string>("UserName", false);
			}
		}

		public virtual Guid PatientUid
		{
			get
			{
				return GetRowValue<Guid>("PatientUid", false);
			}
		}

		public virtual string PatientName
		{
			get
			{
				return GetRowValue<string>("PatientName", false);
			}
		}

		public virtual string ExternalID
		{
			get
			{
				return GetRowValue<string>("ExternalID", false);
			}
		}

		public virtual string Description
		{
			get
			{
				return GetRowValue<string>("Description", false);
			}
		}

		public virtual string Source
		{
			get
			{
				return GetRowValue<string>("Source", false);
			}
		}

		public override bool IsDBNullValue(string propName)
		{
            // All DBNull checks run under the read lock for this view; unknown property names
            // return false instead of throwing.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                // Names are compared exactly, so "auditUid" falls through to false, just as a name
                // that is not a column does.
                switch (propName)
                {
                    case "AuditUid": 
                        return Row["AuditUid"] == System.DBNull.Value;
                    case "Type": 
                        return Row["Type"] == System.DBNull.Value;
                    case "TableName": 
                        return Row["TableName"] == System.DBNull.Value;
                    case "RowPrimaryUid": 
                        return Row["RowPrimaryUid"] == System.DBNull.Value;
                    case "Changes": 
                        return Row["Changes"] == System.DBNull.Value;
                    case "Workstation": 
                        return Row["Workstation"] == System.DBNull.Value;
                    case "UserUid": 
                        return Row["UserUid"] == System.DBNull.Value;
                    case "ChangeDate": 
                        return Row["ChangeDate"] == System.DBNull.Value;
                    case "LastModifiedDate": 
                        return Row["LastModifiedDate"] == System.DBNull.Value;
                    case "Inactive": 
                        return Row["Inactive"] == System.DBNull.Value;
                    case "UserName": 
                        return Row["UserName"] == System.DBNull.Value;
                    case "PatientUid": 
                        return Row["PatientUid"] == System.DBNull.Value;
                    case "PatientName": 
                        return Row["PatientName"] == System.DBNull.Value;
                    case "ExternalID": 
                        return Row["ExternalID"] == System.DBNull.Value;
                    case "Description": 
                        return Row["Description"] == System.DBNull.Value;
                    case "Source": 
                        return Row["Source"] == System.DBNull.Value;
                } 
                return false; 
                });
		}

        /// <summary>
        /// Unlike IsDBNullValue, these reads are not wrapped in the read lock. For example, a row
        /// whose Workstation is DBNull makes this false even if every other column is set.
        /// </summary>
        public override bool IsComplete
        {
			get
			{
				// Only these four columns decide completeness; LastModifiedDate is required by the
				// map but not checked here.
				return Row["AuditUid"] != System.DBNull.Value && Row["Type"] != System.DBNull.Value && Row["Workstation"] != System.DBNull.Value && Row["ChangeDate"] != System.DBNull.Value;
			}
        }

		public override object GetProperty(string propName)
		{
			// Nullable columns return null for DBNull before the typed getter is called; Guid
			// columns return their getter value directly.
			switch (propName)
			{
				case "AuditUid":
					return AuditUid;
				case "Type":
					if (Row["Type"] == System.DBNull.Value) return null;
					return Type;
				case "TableName":
					if (Row["TableName"] == System.DBNull.Value) return null;
					return TableName;
				// RowPrimaryUid, UserUid and PatientUid may be DBNull according to the map. They
				// are still returned without the null check that the string, date and bool cases
				// use.
				case "RowPrimaryUid":
					return RowPrimaryUid;
				case "Changes":
					if (Row["Changes"] == System.DBNull.Value) return null;
					return Changes;
				case "Workstation":
					if (Row["Workstation"] == System.DBNull.Value) return null;
					return Workstation;
				case "UserUid":
					return UserUid;
				case "ChangeDate":
					if (Row["ChangeDate"] == System.DBNull.Value) return null;
					// The boxed value is the local-time result of the ChangeDate getter, not the
					// raw stored value.
					return ChangeDate;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == System.DBNull.Value) return null;
					return LastModifiedDate;
				case "Inactive":
					if (Row["Inactive"] == System.DBNull.Value) return null;
					return Inactive;
				case "UserName":
					if (Row["UserName"] == System.DBNull.Value) return null;
					return UserName;
				case "PatientUid":
					return PatientUid;
				case "PatientName":
					if (Row["PatientName"] == System.DBNull.Value) return null;
					return PatientName;
				case "ExternalID":
					if (Row["ExternalID"] == System.DBNull.Value) return null;
					return ExternalID;
				case "Description":
					if (Row["Description"] == System.DBNull.Value) return null;
					return Description;
				case "Source":
					if (Row["Source"] == System.DBNull.Value) return null;
					return Source;
				default:
					// Any name outside the sixteen columns is handed to the base class.
					return base.GetProperty(propName);
			}
		}
    }
}
