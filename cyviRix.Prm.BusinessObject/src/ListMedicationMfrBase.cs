/*
 * Wraps one DataRow of the ListMedicationMfr table as a typed entity, exposes each column as a
 * property and links to MedicationSIG rows through one relation. Typed properties go through
 * GetRowValue and SetRowValue. The lock-guarded paths touch Row directly under the context's lock
 * for the table named by emap.TableName. When a new object is created, the constructor fills the
 * key and defaulted columns, then registers the relation. GetProperty and SetProperty give access
 * by property name, turning DBNull into null on reads and null into DBNull on writes.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region ListMedicationMfrBase
	[ExcludeFromCodeCoverage]
	public class ListMedicationMfrBase : EntityObject<ListMedicationMfr>
	{
		/// <summary>
		/// Set once in the constructor and returned by the MedicationSIGMedicationMfr property.
		/// </summary>
		private readonly MedicationSIGRelation _MedicationSIGMedicationMfr;
		
		public ListMedicationMfrBase(DataRow aRow, ObjectContext aContext) :
			base(aRow, aContext)
		{
			// Only when IsCreated is true, empty columns get defaults under the table's write
			// lock. Values already present are kept, so a key the caller has set survives.
			// Example: a blank row gets a new Guid key, DisplayOrder 0, UserDefined 1 and Inactive
			// false.
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{		
					if (Row["MedicationMfrUid"] == DBNull.Value) Row["MedicationMfrUid"] = Guid.NewGuid();
					if (Row["DisplayOrder"] == DBNull.Value) Row["DisplayOrder"] = 0;
					if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = 1;
					if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
				});
			}
			// The relation name passed here must also resolve through emap.GetRelationInfo.
			// Updates and deletes on this object use Rule.None for related rows.
			_MedicationSIGMedicationMfr = new MedicationSIGRelation(this, "MedicationSIGMedicationMfr", Rule.None, Rule.None);
			AddRelation<MedicationSIG>("MedicationSIGMedicationMfr", emap.GetRelationInfo("MedicationSIGMedicationMfr"), _MedicationSIGMedicationMfr);
		}

		// Getters and Setters
		public virtual Guid MedicationMfrUid
		{
			get { return GetRowValue<Guid>("MedicationMfrUid", false); }
			set { SetRowValue("MedicationMfrUid", value); }
		}
		
		public virtual string ExternalID
		{
			get { return GetRowValue<string>("ExternalID", false); }
			set { SetRowValue("ExternalID", value, false); }
		}
		
		public virtual string Name
		{
			get { return GetRowValue<string>("Name"); }
			set { SetRowValue("Name", value); }
		}
		
		public virtual Int16 DisplayOrder
		{
			get { return GetRowValue<Int16>("DisplayOrder"); }
			set { SetRowValue("DisplayOrder", value); }
		}
		
		public virtual Int16 UserDefined
		{
			get { return GetRowValue<Int16>("UserDefined"); }
			set { SetRowValue("UserDefined", value); }
		}
		
		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive"); }
			set { SetRowValue("Inactive", value); }
		}
		
		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes", false); }
			set { SetRowValue("Notes", value, false); }
		}
		
		public virtual DateTime LastModifiedDate
		{
			// The stored value is treated as UTC and returned as local time. DateTime.MinValue
			// passes through unchanged in both directions, so an unset date is not shifted by the
			// local offset. Example: at UTC+2, setting 12:00 local stores 10:00, and reading it
			// back gives 12:00.
			get { var val = GetRowValue<DateTime>("LastModifiedDate"); return val==DateTime.MinValue ? val : val.ToLocalTime(); }
			set { var val=(DateTime) Convert.ChangeType(value, typeof(DateTime)); SetRowValue("LastModifiedDate", val==DateTime.MinValue ? val : val.ToUniversalTime()); }
		}
		
		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue("LastModifiedByUid", value, false); }
		}
		
		public MedicationSIGRelation MedicationSIGMedicationMfr
		{
			get { return _MedicationSIGMedicationMfr; }
		}
		
		public override bool IsDBNullValue(string propName)
		{
			// Runs under the table's read lock. Names not listed return false rather than throw.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			{
				switch (propName)
				{
					case "MedicationMfrUid":
						return Row["MedicationMfrUid"]==DBNull.Value;
					case "ExternalID":
						return Row["ExternalID"]==DBNull.Value;
					case "Name":
						return Row["Name"]==DBNull.Value;
					case "DisplayOrder":
						return Row["DisplayOrder"]==DBNull.Value;
					case "UserDefined":
						return Row["UserDefined"]==DBNull.Value;
					case "Inactive":
						return Row["Inactive"]==DBNull.Value;
					case "Notes":
						return Row["Notes"]==DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"]==DBNull.Value;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"]==DBNull.Value;
					default:
						return false;
				}
			});
		}

		public override bool IsComplete
		{
			get
			{
				// True when the five listed columns are non-null. ExternalID, Notes,
				// LastModifiedDate and LastModifiedByUid may be null. Unlike IsDBNullValue, this
				// reads Row without taking the lock.
				return
					Row["MedicationMfrUid"] != DBNull.Value &&
					Row["Name"] != DBNull.Value &&
					Row["DisplayOrder"] != DBNull.Value &&
					Row["UserDefined"] != DBNull.Value &&
					Row["Inactive"] != DBNull.Value;
			}
		}

		public override object GetProperty(string propName)
		{
			// For most columns, DBNull becomes null. MedicationMfrUid and LastModifiedByUid are
			// always read through their typed getters. Unknown names go to the base class.
			switch (propName)
			{
				case "MedicationMfrUid":
					return MedicationMfrUid;
				case "ExternalID":
					return Row["ExternalID"] == DBNull.Value ? null : (object)ExternalID;
				case "Name":
					return Row["Name"] == DBNull.Value ? null : (object)Name;
				case "DisplayOrder":
					return Row["DisplayOrder"] == DBNull.Value ? null : (object)DisplayOrder;
				case "UserDefined":
					return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
				case "Inactive":
					return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
				case "Notes":
					return Row["Notes"] == DBNull.Value ? null : (object)Notes;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				default:
					return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, object value)
		{
			// A null value writes DBNull straight to the row under the write lock, skipping the
			// typed setter. Any other value is converted with Convert.ChangeType, which throws on
			// bad input. Example: "abc" for DisplayOrder throws FormatException, and 40000
			// overflows Int16 and throws OverflowException.
			switch (propName)
			{
				case "MedicationMfrUid":
					// Null becomes Guid.Empty, not DBNull. A Guid passes through unchanged, but a
					// string is not converted to Guid by Convert.ChangeType and throws
					// InvalidCastException.
					MedicationMfrUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "ExternalID":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
					else
						ExternalID = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Name":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
					else
						Name = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "DisplayOrder":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DisplayOrder"] = DBNull.Value);
					else
						DisplayOrder = (Int16)Convert.ChangeType(value, typeof(Int16));
					break;
				case "UserDefined":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
					else
						UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16));
					break;
				case "Inactive":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
					else
						Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "Notes":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
					else
						Notes = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "LastModifiedDate":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					else
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}
	#endregion
}
