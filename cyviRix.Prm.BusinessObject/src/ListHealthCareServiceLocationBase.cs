/*
 * Wraps one DataRow of the health-care service location table as a typed entity with ten column
 * properties and two child relations. The constructor fills defaults into a newly created row
 * under the context's write lock, then sets up the PatientProcedureHistory and VisitProcedure
 * relations for every instance. The typed properties read and write through GetRowValue and
 * SetRowValue. GetProperty and SetProperty give access by name, mapping DBNull to null and back,
 * and take the write lock themselves only when they store DBNull directly. LastModifiedDate is
 * stored in UTC and read back in local time.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Reflection;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using Framework = Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The base class for ListHealthCareServiceLocation.  DO NOT CHANGE THIS CLASS.
	/// If the class files is out of date then delete it and run Agent Builder again.
	/// If you must extend the functionality of this class then put those changes in
	/// the auto-generated override class ListHealthCareServiceLocation.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListHealthCareServiceLocationBase : EntityObject<ListHealthCareServiceLocation>
	{
		/// <summary>
		/// These read-only handles are created once in the constructor, registered with the base
		/// through AddRelation, and returned by the two relation properties.
		/// </summary>
		readonly PatientProcedureHistoryRelation _PatientProcedureHistoryHealthCareServiceLocation;
		readonly VisitProcedureRelation _VisitProcedureHealthCareServiceLocation;

		/// <summary>
		/// This constructor should need to only be called when a new record needs to be
		/// inserted into the database.  To get a hold of a persisted instance use the
		/// ListHealthCareServiceLocationFactory.FindObject() static methods.
		/// </summary>
		public ListHealthCareServiceLocationBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults apply only to newly created rows, and only to columns that are still
			// DBNull. Values the caller put into the row before construction are kept, and loaded
			// rows are left untouched.
			if (this.IsCreated)
			{
				// Set defaults on new object
				EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, this.EntityMap.TableName, delegate
				{
					if (base.Row["HealthCareServiceLocationUid"] == DBNull.Value)
					{
						// A fresh Guid fills the key before insert, so IsComplete can become true
						// once Name, Code and CodeSystem are set.
						base.Row["HealthCareServiceLocationUid"] = System.Guid.NewGuid();
					}
					if (base.Row["Inactive"] == DBNull.Value)
					{
						base.Row["Inactive"] = false;
					}
					if (base.Row["UserDefined"] == DBNull.Value)
					{
						// A row created here starts with UserDefined set to 1 and Inactive set to
						// false.
						base.Row["UserDefined"] = (short)1;
					}
					if (base.Row["LastModifiedDate"] == DBNull.Value)
					{
						// The default is stored as UTC, the same form the LastModifiedDate setter
						// writes.
						base.Row["LastModifiedDate"] = System.DateTime.UtcNow;
					}
				});
			}

			// Create all of the relations for this to begin with
			_PatientProcedureHistoryHealthCareServiceLocation = new PatientProcedureHistoryRelation(this, "PatientProcedureHistoryHealthCareServiceLocation", Rule.None, Rule.SetNull);
			AddRelation("PatientProcedureHistoryHealthCareServiceLocation", base.EntityMap.GetRelationInfo("PatientProcedureHistoryHealthCareServiceLocation"), _PatientProcedureHistoryHealthCareServiceLocation);
			_VisitProcedureHealthCareServiceLocation = new VisitProcedureRelation(this, "VisitProcedureHealthCareServiceLocation", Rule.None, Rule.SetNull);
			AddRelation("VisitProcedureHealthCareServiceLocation", base.EntityMap.GetRelationInfo("VisitProcedureHealthCareServiceLocation"), _VisitProcedureHealthCareServiceLocation);
		}

		public virtual System.Guid HealthCareServiceLocationUid
		{
			get { return GetRowValue<System.Guid>("HealthCareServiceLocationUid", false); }
			set { SetRowValue<System.Guid>("HealthCareServiceLocationUid", value, true); }
		}

		public virtual string ExternalID
		{
			get { return GetRowValue<string>("ExternalID", false); }
			set { SetRowValue<string>("ExternalID", value, false); }
		}

		public virtual string Name
		{
			get { return GetRowValue<string>("Name", true); }
			set { SetRowValue<string>("Name", value, true); }
		}

		public virtual string Code
		{
			get { return GetRowValue<string>("Code", true); }
			set { SetRowValue<string>("Code", value, true); }
		}

		public virtual string CodeSystem
		{
			get { return GetRowValue<string>("CodeSystem", true); }
			set { SetRowValue<string>("CodeSystem", value, true); }
		}

		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes", false); }
			set { SetRowValue<string>("Notes", value, false); }
		}

		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive", true); }
			set { SetRowValue<bool>("Inactive", value, true); }
		}

		public virtual short UserDefined
		{
			get { return GetRowValue<short>("UserDefined", true); }
			set { SetRowValue<short>("UserDefined", value, true); }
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
				System.DateTime updateTime = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// DateTime.MinValue marks an unset date and is returned unconverted, so the
				// sentinel stays recognisable. For example, a stored 12:00 UTC reads back as 14:00
				// on a machine at UTC+2.
				if (updateTime != DateTime.MinValue) updateTime = updateTime.ToLocalTime();
				return updateTime;
			}
			set
			{
				// ToUniversalTime treats Local and Unspecified values as local time and leaves Utc
				// values as they are. So 14:00 local at UTC+2 is stored as 12:00, and MinValue is
				// stored unchanged.
				DateTime newValue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				if (newValue != DateTime.MinValue) newValue = newValue.ToUniversalTime();
				SetRowValue<System.DateTime>("LastModifiedDate", newValue, true);
			}
		}

		public PatientProcedureHistoryRelation PatientProcedureHistoryHealthCareServiceLocation
		{
			get
			{
				return _PatientProcedureHistoryHealthCareServiceLocation;
			}
		}

		public VisitProcedureRelation VisitProcedureHealthCareServiceLocation
		{
			get
			{
				return _VisitProcedureHealthCareServiceLocation;
			}
		}

		public override bool IsDBNullValue(string propName)
		{
			// Runs under the table's read lock. An unknown name returns false rather than an
			// error, so a misspelled name looks like a non-null column.
			return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, this.EntityMap.TableName, delegate
			{
				switch (propName)
				{
					case "HealthCareServiceLocationUid":
						return base.Row["HealthCareServiceLocationUid"] == DBNull.Value;
					case "ExternalID":
						return base.Row["ExternalID"] == DBNull.Value;
					case "Name":
						return base.Row["Name"] == DBNull.Value;
					case "Code":
						return base.Row["Code"] == DBNull.Value;
					case "CodeSystem":
						return base.Row["CodeSystem"] == DBNull.Value;
					case "Notes":
						return base.Row["Notes"] == DBNull.Value;
					case "Inactive":
						return base.Row["Inactive"] == DBNull.Value;
					case "UserDefined":
						return base.Row["UserDefined"] == DBNull.Value;
					case "LastModifiedByUid":
						return base.Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate":
						return base.Row["LastModifiedDate"] == DBNull.Value;
					default:
						return false;
				}
			});
		}

		public override bool IsComplete	
		{
			get
			{
				// Six columns must be non-null, while ExternalID, Notes, LastModifiedByUid and
				// LastModifiedDate may stay empty. The constructor defaults cover the key,
				// Inactive and UserDefined, which leaves Name, Code and CodeSystem for the caller
				// to set.
				return base.Row["HealthCareServiceLocationUid"] != DBNull.Value &&
					   base.Row["Name"] != DBNull.Value &&
					   base.Row["Code"] != DBNull.Value &&
					   base.Row["CodeSystem"] != DBNull.Value &&
					   base.Row["Inactive"] != DBNull.Value &&
					   base.Row["UserDefined"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Given a valid property name this will return it's value as an object type.  If the name is not
		/// valid then an ObjectPropertyException will be thrown.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "HealthCareServiceLocationUid":
					// The two Guid columns are read through their typed getters with no DBNull
					// check. Every other column returns null for DBNull.
					return HealthCareServiceLocationUid;
				case "ExternalID":
					// Checking for DBNull first returns null instead of calling the typed getter
					// on an empty column.
					if (base.Row["ExternalID"] == DBNull.Value)
						return null;
					else
					{
						return ExternalID;
					}
				case "Name":
					if (base.Row["Name"] == DBNull.Value)
						return null;
					else
					{
						return Name;
					}
				case "Code":
					if (base.Row["Code"] == DBNull.Value)
						return null;
					else
					{
						return Code;
					}
				case "CodeSystem":
					if (base.Row["CodeSystem"] == DBNull.Value)
						return null;
					else
					{
						return CodeSystem;
					}
				case "Notes":
					if (base.Row["Notes"] == DBNull.Value)
						return null;
					else
					{
						return Notes;
					}
				case "Inactive":
					if (base.Row["Inactive"] == DBNull.Value)
						return null;
					else
					{
						return Inactive;
					}
				case "UserDefined":
					if (base.Row["UserDefined"] == DBNull.Value)
						return null;
					else
					{
						return UserDefined;
					}
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					if (base.Row["LastModifiedDate"] == DBNull.Value)
						return null;
					else
					{
						// Reading through the property means the value comes back in local time.
						return LastModifiedDate;
					}
				default:
					// Unknown names are handed to the base class.
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Given a valid property name this will set it's value given an object type.  If the
		/// name is not valid or the object type is incompatable then an ObjectPropertyException 
		/// will be thrown.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "HealthCareServiceLocationUid":
					// A null value becomes Guid.Empty, so this path never stores DBNull in the key
					// column. Convert.ChangeType passes a Guid through unchanged but throws
					// InvalidCastException for a Guid given as a string.
					HealthCareServiceLocationUid = (System.Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "ExternalID":
					// A null value is written as DBNull straight into the row under the write
					// lock, bypassing the ExternalID setter. Any other value goes through
					// Convert.ChangeType and then the setter.
					if (value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, this.EntityMap.TableName, delegate
						{
							return base.Row["ExternalID"] = DBNull.Value;
						});
					}
					else
					{
						ExternalID = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Name":
					if (value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, this.EntityMap.TableName, delegate
						{
							return base.Row["Name"] = DBNull.Value;
						});
					}
					else
					{
						Name = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Code":
					if (value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, this.EntityMap.TableName, delegate
						{
							return base.Row["Code"] = DBNull.Value;
						});
					}
					else
					{
						Code = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "CodeSystem":
					if (value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, this.EntityMap.TableName, delegate
						{
							return base.Row["CodeSystem"] = DBNull.Value;
						});
					}
					else
					{
						CodeSystem = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Notes":
					if (value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, this.EntityMap.TableName, delegate
						{
							return base.Row["Notes"] = DBNull.Value;
						});
					}
					else
					{
						Notes = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Inactive":
					if (value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, this.EntityMap.TableName, delegate
						{
							return base.Row["Inactive"] = DBNull.Value;
						});
					}
					else
					{
						Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					}
					break;
				case "UserDefined":
					if (value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, this.EntityMap.TableName, delegate
						{
							return base.Row["UserDefined"] = DBNull.Value;
						});
					}
					else
					{
						// Convert.ChangeType parses and range-checks the value. For example, "5"
						// becomes 5, "abc" throws FormatException, and 70000 throws
						// OverflowException.
						UserDefined = (short)Convert.ChangeType(value, typeof(short));
					}
					break;
				case "LastModifiedByUid":
					// As with the key, null becomes Guid.Empty, so SetProperty cannot clear
					// LastModifiedByUid to DBNull.
					LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					if (value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, this.EntityMap.TableName, delegate
						{
							return base.Row["LastModifiedDate"] = DBNull.Value;
						});
					}
					else
					{
						// Assigning through the setter converts the value to UTC before it is
						// stored.
						LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					}
					break;
				default:
					// Any other name goes to the base class.
					base.SetProperty(propName, value);
					break;
			}
		}
	}
}
