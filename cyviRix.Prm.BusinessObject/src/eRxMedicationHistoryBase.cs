using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Business entity representing the 'eRxMedicationHistory' 
	/// IEntityObject interface.
	/// </summary>
	/// <remarks>
	/// Represents a generated base class that wraps a DataRow.  The structure
	/// of the DataRow are defined in the corresponding ItemMap.  Each generated
	/// IObjectBase will have a corresponding IObjectMap, that defines the
	/// properties, attributes, columns, and relations that are used to contruct the
	/// object.
	/// </remarks>
	[ExcludeFromCodeCoverage]
	public class eRxMedicationHistoryBase : EntityObject<eRxMedicationHistory>
	{
		public eRxMedicationHistoryBase(DataRow aRow, ObjectContext aContext)
			: base (aRow, aContext)
		{
			if(IsCreated)
			{
				// Defaults are filled in only for a newly created row, and only where the field is
				// still DBNull. This keeps values supplied before construction. The write is done
				// under the table-wide write lock.
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,
					delegate
					{
						// This is a newly created row.
						if( Row["eRxMedicationHistoryUid"] == DBNull.Value)
							Row["eRxMedicationHistoryUid"] = Guid.NewGuid();

						// A new record starts with ProcessStatus 0.
						if( Row["ProcessStatus"] == DBNull.Value)
							Row["ProcessStatus"] = 0;

						// Stored as UTC; the LastModifiedDate property converts it to local time
						// on read.
						if( Row["LastModifiedDate"] == DBNull.Value)
							Row["LastModifiedDate"] = DateTime.UtcNow;

					});
			}

			// The Patient relation is registered for both new and loaded rows, since the Patient
			// property depends on it.
			AddRelation("Patient", this.EntityMap.GetRelationInfo("Patient"));
		}

		#region Properties

		/// <summary>
		/// eRxMedicationHistoryUid Property.
		/// </summary>
		public virtual Guid eRxMedicationHistoryUid
		{
			get
			{
				return GetRowValue<Guid>("eRxMedicationHistoryUid", false);
			}
			set
			{
				SetRowValue<Guid>("eRxMedicationHistoryUid", value, true);
			}
		}

		/// <summary>
		/// PatientUid Property.
		/// </summary>
		public virtual Guid PatientUid
		{
			get
			{
				return GetRowValue<Guid>("PatientUid", false);
			}
			set
			{
				SetRowValue<Guid>("PatientUid", value, true);
			}
		}

		/// <summary>
		/// ProcessStatus Property.
		/// </summary>
		public virtual short ProcessStatus
		{
			get
			{
				return GetRowValue<short>("ProcessStatus", true);
			}
			set
			{
				SetRowValue<short>("ProcessStatus", value, true);
			}
		}

		/// <summary>
		/// MedicationXML Property.
		/// </summary>
		public virtual string MedicationXML
		{
			get
			{
				return GetRowValue<string>("MedicationXML", true);
			}
			set
			{
				SetRowValue<string>("MedicationXML", value, true);
			}
		}

		/// <summary>
		/// LastModifiedDate Property should be a local time.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get
			{
				DateTime val = GetRowValue<DateTime>("LastModifiedDate", true);
				
				// DateTime.MinValue is passed through unconverted so the "unset" value does not
				// shift by the time-zone offset. For example, a stored 10:00 UTC reads as 12:00 at
				// UTC+2.
				if (val == DateTime.MinValue) 
					return val;
				else
					return val.ToLocalTime();
			}
			set
			{
				DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime)); 
				// Local input is stored as UTC; MinValue is stored as is.
				SetRowValue<DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
			}
		}

		/// <summary>
		/// LastModifiedByUid Property.
		/// </summary>
		public virtual Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<Guid>("LastModifiedByUid", value, false);
			}
		}

		/// <summary>
		/// LastDownloadedDate Property should be a local time.
		/// </summary>
		public virtual DateTime LastDownloadedDate
		{
			get
			{
				DateTime val = GetRowValue<DateTime>("LastDownloadedDate", false);
				
				// Same MinValue rule as LastModifiedDate. A DBNull column should be read through
				// LastDownloadedDateNull instead.
				if (val == DateTime.MinValue) 
					return val;
				else
					return val.ToLocalTime();
			}
			set
			{
				DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime)); 
				SetRowValue<DateTime>("LastDownloadedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), false);
			}
		}

		/// <summary>
		/// LastDownloadedDate Property (Nullable) should be a local time.
		/// </summary>
		public virtual DateTime? LastDownloadedDateNull
		{
			get
			{
				object valObj;

				// The DBNull test and the read run under one read lock, so null means the column
				// really holds DBNull.
				return EntityObjectLockExtension.PerformUsingReadLock<DateTime?>(Context.EntityObjectLock, emap.TableName,
					delegate
					{
						valObj = Row["LastDownloadedDate"];

						if (valObj == DBNull.Value)
							return null;
						else
							return LastDownloadedDate;
					});
			}
			set
			{
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,
					delegate
					{
						// Null clears the column to DBNull. Other values go through
						// LastDownloadedDate, so they are stored as UTC.
						if (value == null)
							Row["LastDownloadedDate"] = DBNull.Value;
						else
							LastDownloadedDate = value.Value;
					});
			}
		}

		#endregion

		#region Item Relations

		/// <summary>
		/// Item that relates back to Patient.
		/// </summary>
		public virtual Patient Patient
		{
			get
			{
				// Only the key read is locked; the related Patient is fetched after the lock is
				// released.
				object val = EntityObjectLockExtension.PerformUsingReadLock<object>(Context.EntityObjectLock, emap.TableName,
					delegate
						{
							return Row["PatientUid"];
						});
				if (val != DBNull.Value )
				{
					return (Patient)GetRelatedObject("Patient", val);
				}
				else
				{
					return null;
				}
			}
			set
			{
				// PatientUid on this row is set from the assigned patient's PersonUid.
				SetRelatedObject(value, "PatientUid", "PersonUid");
			}
		}

		public virtual Patient PatientPreferred
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<Patient>(Context.EntityObjectLock, emap.TableName,
					delegate
						{
							object val = Row["PatientUid"];
							if (val != DBNull.Value )
							{
								// Unlike Patient, the whole lookup runs inside the read lock and
								// uses PreferEntity load rules.
								return Context.GetObjectFromTable<Patient>(val, ObjectContext.LoadRules.Preferred);
							}
							else
							{
								return null;
							}
						}); 
			}
			set
			{
				SetRelatedObject(value, "PatientUid", "PersonUid");
			}
		}

		#endregion

		#region IEntityObject Members

		/// <summary>
		/// Determines if a value on the underlying DataRow is DBNull.
		/// </summary>
		/// <param name="propName">The property to check.</param>
		/// <returns>True if the value is DBNull False otherwise.</returns>
		public override bool IsDBNullValue(string propName)
		{
			// Unknown property names return false rather than throwing.
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName,
				delegate
				{
					switch (propName)
					{
						case "eRxMedicationHistoryUid" :
							return Row["eRxMedicationHistoryUid"] == DBNull.Value;
						case "PatientUid" :
							return Row["PatientUid"] == DBNull.Value;
						case "ProcessStatus" :
							return Row["ProcessStatus"] == DBNull.Value;
						case "MedicationXML" :
							return Row["MedicationXML"] == DBNull.Value;
						case "LastModifiedDate" :
							return Row["LastModifiedDate"] == DBNull.Value;
						case "LastModifiedByUid" :
							return Row["LastModifiedByUid"] == DBNull.Value;
						case "LastDownloadedDate" :
							return Row["LastDownloadedDate"] == DBNull.Value;
						default :
							return false;
					}
				});
		}

		public override bool IsComplete
		{
			get
			{
				// Completeness needs only the key, the patient, the status and the XML. The
				// LastModified and LastDownloaded fields may be null. This check reads the row
				// without taking the lock.
				return (Row["eRxMedicationHistoryUid"] != DBNull.Value &&
					Row["PatientUid"] != DBNull.Value &&
					Row["ProcessStatus"] != DBNull.Value &&
					Row["MedicationXML"] != DBNull.Value
				);
			}
		}
		/// <summary>
		/// Retrieves the property from the object given a string value value.
		/// </summary>
		/// <param name="propName">String representation of property.</param>
		/// <returns>Property.</returns>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "eRxMedicationHistoryUid" :
						return eRxMedicationHistoryUid;
				case "PatientUid" :
						return PatientUid;
				case "ProcessStatus" :
						// Nullable columns return null for DBNull instead of a default value such
						// as 0 or MinValue.
						if (Row["ProcessStatus"] == DBNull.Value)
							return null;
						return ProcessStatus;
				case "MedicationXML" :
						if (Row["MedicationXML"] == DBNull.Value)
							return null;
						return MedicationXML;
				case "LastModifiedDate" :
						if (Row["LastModifiedDate"] == DBNull.Value)
							return null;
						return LastModifiedDate;
				case "LastModifiedByUid" :
						return LastModifiedByUid;
				case "LastDownloadedDate" :
						if (Row["LastDownloadedDate"] == DBNull.Value)
							return null;
						return LastDownloadedDate;
				case "Patient" :
					return Patient;
				default :
						return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Sets the property on an object to the specified value.  This method
		/// should be used when setting a property by name (instead of using the appropriate object's property).
		/// </summary>
		/// <param name="propName">String representation of property.</param>
		/// <param name="value">Value to set.</param>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "eRxMedicationHistoryUid" :
					// Null becomes Guid.Empty, not DBNull, for Guid columns.
					eRxMedicationHistoryUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "PatientUid" :
					PatientUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "ProcessStatus" :
					// Null clears the column to DBNull under the write lock. Other values are
					// converted to short, so an out-of-range number throws OverflowException.
					if (value == null)
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,
							() => Row["ProcessStatus"] = DBNull.Value);
					else
						ProcessStatus = (short)Convert.ChangeType(value, typeof(short));
					break;
				case "MedicationXML" :
					if (value == null)
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,
							() => Row["MedicationXML"] = DBNull.Value);
					else
						MedicationXML = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "LastModifiedDate" :
					if (value == null)
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,
							() => Row["LastModifiedDate"] = DBNull.Value);
					else
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "LastModifiedByUid" :
					LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "LastDownloadedDate" :
					if (value == null)
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,
							() => Row["LastDownloadedDate"] = DBNull.Value);
					else
						LastDownloadedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				default :
					// Names not handled here, including Patient, go to the base class.
					base.SetProperty(propName, value);
					break;
			}
		}
		#endregion
	}
}
