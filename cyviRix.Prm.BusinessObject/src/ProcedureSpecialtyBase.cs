/*
 * Gives typed access to one ProcedureSpecialty data row. On a newly created row, the constructor
 * fills in the key, Inactive and LastModifiedDate under the context's write lock. The properties
 * read and write columns through GetRowValue and SetRowValue, and GetProperty and SetProperty
 * route string names to them, turning DBNull into null on read and null into DBNull on write.
 * LastModifiedDate is held in UTC in the row and shown in local time, and DateTime.MinValue passes
 * through unchanged in both directions.
 */
#region ClassHeader
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Remoting.Messaging;
using System.Data;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
#endregion

namespace cyviRix.Prm.BusinessObject
{
	// Base object for ProcedureSpecialty object.  
    [ExcludeFromCodeCoverage]
	public class ProcedureSpecialtyBase : EntityObject<ProcedureSpecialty>
	{
		public ProcedureSpecialtyBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (this.IsCreated)
			{
				// Uses the write lock keyed by the table name, the same lock that IsDBNullValue
				// reads under and that the null branches of SetProperty write under.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// Initializations that don't show up in the emap as a default value.
					if (Row["ProcedureSpecialtyUid"] == System.DBNull.Value) Row["ProcedureSpecialtyUid"] = System.Guid.NewGuid();
					// Each default fills only a DBNull column, so values already in the row are
					// kept.
					if (Row["Inactive"] == System.DBNull.Value) Row["Inactive"] = false;
					// Uses UtcNow because the row holds UTC and the LastModifiedDate getter
					// converts it to local time.
					if (Row["LastModifiedDate"] == System.DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				}
				);
			}
		}

		// All Properties - provide access to entire row of dataset.
		
		public virtual Guid ProcedureSpecialtyUid
		{
			get { return GetRowValue<Guid>("ProcedureSpecialtyUid", false); }
			set { SetRowValue<Guid>("ProcedureSpecialtyUid", value, true); }
		}
		
		public virtual Int32 SpecialtyID
		{
			get { return GetRowValue<Int32>("SpecialtyID", true); }
			set { SetRowValue<Int32>("SpecialtyID", value, true); }
		}
		
		public virtual String Name
		{
			get { return GetRowValue<String>("Name", false); }
			set { SetRowValue<String>("Name", value, false); }
		}
		
		public virtual Boolean Inactive
		{
			get { return GetRowValue<Boolean>("Inactive", true); }
			set { SetRowValue<Boolean>("Inactive", value, true); }
		}
		
		public virtual DateTime LastModifiedDate
		{
			
			get
			{
				DateTime internalResult = GetRowValue<DateTime>("LastModifiedDate", true);
				// MinValue is returned as stored, so an unset date is not moved by the local
				// time-zone offset.
				return (internalResult == DateTime.MinValue) ? internalResult : internalResult.ToLocalTime();
			}
			
			set
			{
				DateTime castValue = (DateTime) Convert.ChangeType(value, typeof (DateTime));
				// Stored as UTC; for example, in a UTC+2 zone a local 14:00 is written as 12:00,
				// while MinValue is written unchanged.
				SetRowValue<DateTime>("LastModifiedDate", (castValue == DateTime.MinValue) ? castValue : castValue.ToUniversalTime(), true);
			}
		}
		
		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}
		public override bool IsDBNullValue(string propName)
		{
			// Runs under the read lock; a name not listed here returns false rather than throwing.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			{
				if (propName == "ProcedureSpecialtyUid")
					return Row["ProcedureSpecialtyUid"] == System.DBNull.Value;
				if (propName == "SpecialtyID")
					return Row["SpecialtyID"] == System.DBNull.Value;
				if (propName == "Name")
					return Row["Name"] == System.DBNull.Value;
				if (propName == "Inactive")
					return Row["Inactive"] == System.DBNull.Value;
				if (propName == "LastModifiedDate")
					return Row["LastModifiedDate"] == System.DBNull.Value;
				if (propName == "LastModifiedByUid")
					return Row["LastModifiedByUid"] == System.DBNull.Value;
				return false;
			});
		}

		public override bool IsComplete
		{
			// The row is complete once the key, SpecialtyID and Inactive are non-null; Name,
			// LastModifiedDate and LastModifiedByUid may stay DBNull. These reads take no lock.
			get { return
						Row["ProcedureSpecialtyUid"] != System.DBNull.Value &&
						Row["SpecialtyID"] != System.DBNull.Value &&
						Row["Inactive"] != System.DBNull.Value &&
						true; }
		}
		
		public override object GetProperty(String propName)
		{
			switch (propName)
			{
				case "ProcedureSpecialtyUid":
					// The two Guid properties are returned without a DBNull check, unlike the
					// others, which check the column before reading.
					return ProcedureSpecialtyUid;
				case "SpecialtyID":
					// The column is checked before the property is read, so a DBNull column gives
					// null instead of 0.
					return (Row["SpecialtyID"] == System.DBNull.Value) ? null : (object)SpecialtyID;
				case "Name":
					return (Row["Name"] == System.DBNull.Value) ? null : (object)Name;
				case "Inactive":
					return (Row["Inactive"] == System.DBNull.Value) ? null : (object)Inactive;
				case "LastModifiedDate":
					return (Row["LastModifiedDate"] == System.DBNull.Value) ? null : (object)LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
			default:
				return base.GetProperty(propName);
			}
		}
		
		public override void SetProperty(String propName, object value)
		{
			switch (propName)
			{
				case "ProcedureSpecialtyUid":
					// A null value becomes Guid.Empty, not DBNull; LastModifiedByUid below does
					// the same.
					ProcedureSpecialtyUid= (value != null) ? (Guid)Convert.ChangeType(value, typeof(System.Guid)) : (Guid)Convert.ChangeType(System.Guid.Empty, typeof(System.Guid));
					return;
				case "SpecialtyID":
					// A null value writes DBNull straight to the row under the write lock,
					// bypassing the typed setter.
					if (value != null)
						SpecialtyID= (Int32)Convert.ChangeType(value, typeof(System.Int32));
					else
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["SpecialtyID"] = System.DBNull.Value; });
					return;
				case "Name":
					if (value != null)
						Name= (String)Convert.ChangeType(value, typeof(System.String));
					else
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Name"] = System.DBNull.Value; });
					return;
				case "Inactive":
					if (value != null)
						Inactive= (Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					else
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Inactive"] = System.DBNull.Value; });
					return;
				case "LastModifiedDate":
					if (value != null)
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					else
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = System.DBNull.Value; });
					return;
				case "LastModifiedByUid":
					LastModifiedByUid= (value != null) ? (Guid)Convert.ChangeType(value, typeof(System.Guid)) : (Guid)Convert.ChangeType(System.Guid.Empty, typeof(System.Guid));
					return;
			default:
				base.SetProperty(propName, value);
				return;
			}
		}


	}
}
