namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	/// <summary>
	/// Represents a typed entity object in the object context that is a row in the eRxMedicationHistoryDetail table.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class eRxMedicationHistoryDetailBase : EntityObject<eRxMedicationHistoryDetail>
	{
		/// <summary>
		/// Creates a new instance of the object.
		/// </summary>
		public eRxMedicationHistoryDetailBase(System.Data.DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
        {
			// Defaults are filled only for newly created rows, under the table's write lock, so
			// loaded rows keep their stored values. A new row starts with a fresh key and all
			// three flags set to false, which makes the flag parts of IsComplete true.
			if (IsCreated) 
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					if (Row["eRxMedicationHistoryDetailUid"] == DBNull.Value) { Row["eRxMedicationHistoryDetailUid"] = System.Guid.NewGuid(); }
					if (Row["Inactive"] == DBNull.Value) { Row["Inactive"] = false; }
					if (Row["IsDuplicate"] == DBNull.Value) { Row["IsDuplicate"] = false; }
					if (Row["IsProcessed"] == DBNull.Value) { Row["IsProcessed"] = false; }

				});
            }
			// add relations defined in schema
			AddRelation("Patient", base.EntityMap.GetRelationInfo("Patient"));
			// The relation names must match those registered in the map, or GetRelatedObject
			// cannot resolve them.
			AddRelation("RelPatientMedication", base.EntityMap.GetRelationInfo("RelPatientMedication"));
        }
    
		/// <summary>
		/// Gets or sets the value of the the eRxMedicationHistoryDetailUid column as a System.Guid.
		/// </summary>
		/// <remarks>This property is part of the primary key of the table.</remarks>
		public virtual System.Guid eRxMedicationHistoryDetailUid
		{
			get
			{
				return GetRowValue<System.Guid>("eRxMedicationHistoryDetailUid", false);
			}
			set
			{
				// The key setter passes true where PatientUid passes false; the flags and
				// MedicationXML do the same.
				SetRowValue<System.Guid>("eRxMedicationHistoryDetailUid", value, true);
			}
        }

		/// <summary>
		/// Gets or sets the value of the the PatientUid column as a System.Guid.
		/// </summary>
		public virtual System.Guid PatientUid
		{
			get
			{
				return GetRowValue<System.Guid>("PatientUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("PatientUid", value, false);
			}
        }

		/// <summary>
		/// Gets or sets the value of the the Inactive column as a System.Boolean.
		/// </summary>
		public virtual System.Boolean Inactive
		{
			get
			{
				return GetRowValue<System.Boolean>("Inactive", true);
			}
			set
			{
				SetRowValue<System.Boolean>("Inactive", value, true);
			}
        }

		/// <summary>
		/// Gets or sets the value of the the IsDuplicate column as a System.Boolean.
		/// </summary>
		public virtual System.Boolean IsDuplicate
		{
			get
			{
				return GetRowValue<System.Boolean>("IsDuplicate", true);
			}
			set
			{
				SetRowValue<System.Boolean>("IsDuplicate", value, true);
			}
        }

		/// <summary>
		/// Gets or sets the value of the the IsProcessed column as a System.Boolean.
		/// </summary>
		public virtual System.Boolean IsProcessed
		{
			get
			{
				return GetRowValue<System.Boolean>("IsProcessed", true);
			}
			set
			{
				SetRowValue<System.Boolean>("IsProcessed", value, true);
			}
        }

		/// <summary>
		/// Gets or sets the value of the the MedicationXML column as a System.String.
		/// </summary>
		/// <remarks>This property is required to be set before saving.  An exception will be thrown on SaveChanges if this property is not set.</remarks>
		public virtual System.String MedicationXML
		{
			get
			{
				return GetRowValue<System.String>("MedicationXML", true);
			}
			set
			{
				SetRowValue<System.String>("MedicationXML", value, true);
			}
        }

		/// <summary>
		/// Gets or sets the value of the the BenefitsXML column as a System.String.
		/// </summary>
		public virtual System.String BenefitsXML
		{
			get
			{
				return GetRowValue<System.String>("BenefitsXML", false);
			}
			set
			{
				SetRowValue<System.String>("BenefitsXML", value, false);
			}
        }

		/// <summary>
		/// Gets or sets the value of the the RelPatientMedicationUid column as a System.Guid.
		/// </summary>
		public virtual System.Guid RelPatientMedicationUid
		{
			get
			{
				return GetRowValue<System.Guid>("RelPatientMedicationUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("RelPatientMedicationUid", value, false);
			}
        }

		/// <summary>
		/// Gets or sets the value of the the LastModifiedByUid column as a System.Guid.
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
        }

		/// <summary>
		/// Gets or sets the value of the the LastModifiedDate column as a System.DateTime.
		///.
		/// This column should contain the local date-time value when the entity is modified so that it can be interpretted as local on load.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// DateTime.MinValue stands for an unset date and is passed through unconverted,
				// because converting it to another zone could move it out of range.
				System.DateTime result = GetRowValue<System.DateTime>("LastModifiedDate", false);
				if (result != DateTime.MinValue)
					return result.ToLocalTime();
				else
					return result;
			}
			set
			{
				// A local value is stored as universal time. For example, 10:00 local at UTC+2 is
				// stored as 08:00 and read back as 10:00.
				System.DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), false);
			}
        }

		/// <summary>
		/// Gets or sets the nullable value of the the LastModifiedDate column as a System.DateTime.
		///.
		/// This column should contain the local date-time value when the entity is modified so that it can be interpretted as local on load.
		/// </summary>
		public virtual System.Nullable<System.DateTime> LastModifiedDateNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.DateTime>>(emap.TableName, () => {
					// A DB null is returned as null instead of going through LastModifiedDate,
					// which would give DateTime.MinValue.
					object v = Row["LastModifiedDate"]; if (v == DBNull.Value) return null; return LastModifiedDate; });
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					// Null clears the column to DB null; any other value goes through the
					// LastModifiedDate setter, which converts it to universal time.
					if (value == null) { Row["LastModifiedDate"] = DBNull.Value; return; } LastModifiedDate=value.Value; });
			}
        }

		/// <summary>
		/// Gets or sets the value of the the LastDownloadedDate column as a System.DateTime.
		///.
		/// This column should contain the local date-time value when the entity is modified so that it can be interpretted as local on load.
		/// </summary>
		public virtual System.DateTime LastDownloadedDate
		{
			get
			{
				System.DateTime result = GetRowValue<System.DateTime>("LastDownloadedDate", false);
				if (result != DateTime.MinValue)
					return result.ToLocalTime();
				else
					return result;
			}
			set
			{
				System.DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<System.DateTime>("LastDownloadedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), false);
			}
        }

		/// <summary>
		/// Gets or sets the nullable value of the the LastDownloadedDate column as a Nullable System.DateTime.
		///.
		/// This column should contain the local date-time value when the entity is modified so that it can be interpretted as local on load.
		/// </summary>
		public virtual System.Nullable<System.DateTime> LastDownloadedDateNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.DateTime>>(emap.TableName, () => {
					// A DB null is returned as null here, and DateTime.MinValue otherwise stands
					// for an unset date.
					object v = Row["LastDownloadedDate"]; if (v == DBNull.Value) return null; return LastDownloadedDate; });
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					if (value == null) { Row["LastDownloadedDate"] = DBNull.Value; return; } LastDownloadedDate=value.Value; });
			}
        }

		/// <summary>
		/// Gets or sets the value of the the StructuredSIGDirection column as a System.String.
		/// </summary>
		public virtual System.String StructuredSIGDirection
		{
			get
			{
				return GetRowValue<System.String>("StructuredSIGDirection", false);
			}
			set
			{
				SetRowValue<System.String>("StructuredSIGDirection", value, false);
			}
        }

		/// <summary>
		/// Gets or sets the value of the the SigTextDirection column as a System.String.
		/// </summary>
		public virtual System.String SigTextDirection
		{
			get
			{
				return GetRowValue<System.String>("SigTextDirection", false);
			}
			set
			{
				SetRowValue<System.String>("SigTextDirection", value, false);
			}
        }
   
   
		/// <summary>
		/// Gets or sets the related Patient object from the Patient property.
		/// </summary>
		public virtual Patient Patient
		{
			get
			{
				// Only the key read happens inside the read lock; the related object is resolved
				// after the lock is released.
				object v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["PatientUid"]; });
				// No linked Patient gives null rather than a lookup with an empty key.
				if (v == DBNull.Value) return null;
				return (Patient)GetRelatedObject("Patient", v);
			}
            set
            {
				SetRelatedObject(value, "PatientUid", "PersonUid");
            }
		}
		
		/// <summary>
		/// Returns the preferred related Patient object from the Patient property.
		/// </summary>
		public virtual Patient PatientPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object v = Row["PatientUid"];
					if (v == DBNull.Value) return null;
					// Unlike Patient, this loads through the context's table with the default load
					// rules rather than the relation cache.
					return Context.GetObjectFromTable<Patient>(v, ObjectContext.LoadRules.Preferred);
				});
			}
            set
            {
				SetRelatedObject(value, "PatientUid", "PersonUid");
            }
		}

		/// <summary>
		/// Gets or sets the related RelPatientMedication object from the RelPatientMedication property.
		/// </summary>
		public virtual RelPatientMedication RelPatientMedication
		{
			get
			{
				object v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["RelPatientMedicationUid"]; });
				if (v == DBNull.Value) return null;
				return (RelPatientMedication)GetRelatedObject("RelPatientMedication", v);
			}
            set
            {
				SetRelatedObject(value, "RelPatientMedicationUid", "RelPatientMedicationUid");
            }
		}
		
		/// <summary>
		/// Returns the preferred related RelPatientMedication object from the RelPatientMedication property.
		/// </summary>
		public virtual RelPatientMedication RelPatientMedicationPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object v = Row["RelPatientMedicationUid"];
					if (v == DBNull.Value) return null;
					return Context.GetObjectFromTable<RelPatientMedication>(v, ObjectContext.LoadRules.Preferred);
				});
			}
            set
            {
				SetRelatedObject(value, "RelPatientMedicationUid", "RelPatientMedicationUid");
            }
		}
		
		/// <summary>
		/// Determines if the value of the given property name is set to DB null.
		/// </summary>
		/// <remarks>This method is useful for determining if a nullable property's value has not been loaded.</remarks>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				switch (propName)
				{
					case "eRxMedicationHistoryDetailUid":
						return Row["eRxMedicationHistoryDetailUid"] == System.DBNull.Value;
					case "PatientUid":
						return Row["PatientUid"] == System.DBNull.Value;
					case "Inactive":
						return Row["Inactive"] == System.DBNull.Value;
					case "IsDuplicate":
						return Row["IsDuplicate"] == System.DBNull.Value;
					case "IsProcessed":
						return Row["IsProcessed"] == System.DBNull.Value;
					case "MedicationXML":
						return Row["MedicationXML"] == System.DBNull.Value;
					case "BenefitsXML":
						return Row["BenefitsXML"] == System.DBNull.Value;
					case "RelPatientMedicationUid":
						return Row["RelPatientMedicationUid"] == System.DBNull.Value;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == System.DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == System.DBNull.Value;
					case "LastDownloadedDate":
						return Row["LastDownloadedDate"] == System.DBNull.Value;
					case "StructuredSIGDirection":
						return Row["StructuredSIGDirection"] == System.DBNull.Value;
					case "SigTextDirection":
						return Row["SigTextDirection"] == System.DBNull.Value;
				}
				// Unknown property names report false rather than throwing.
				return false;
			});
        }
		
		/// <summary>
		/// This property is true when all required properties are set for this entity type.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// These checks match the columns the constructor defaults, plus MedicationXML,
				// which has no default and must be set by the caller.
				if (Row["eRxMedicationHistoryDetailUid"] == System.DBNull.Value) { return false; }
				if (Row["Inactive"] == System.DBNull.Value) { return false; }
				if (Row["IsDuplicate"] == System.DBNull.Value) { return false; }
				if (Row["IsProcessed"] == System.DBNull.Value) { return false; }
				if (Row["MedicationXML"] == System.DBNull.Value) { return false; }
				
				return true;
			}
		}
		
		/// <summary>
		/// Returns a property value given a property name.
		/// </summary>
		public override object GetProperty(string propName)
		{ 
			switch (propName)
			{
				case "eRxMedicationHistoryDetailUid":
					return this.eRxMedicationHistoryDetailUid;
				case "PatientUid":
					return this.PatientUid;
				case "Inactive":
					// A DB null flag is returned as null rather than false, so callers can tell an
					// unset flag from a false one.
					if (Row["Inactive"] == DBNull.Value) return null;
					return this.Inactive;
				case "IsDuplicate":
					if (Row["IsDuplicate"] == DBNull.Value) return null;
					return this.IsDuplicate;
				case "IsProcessed":
					if (Row["IsProcessed"] == DBNull.Value) return null;
					return this.IsProcessed;
				case "MedicationXML":
					if (Row["MedicationXML"] == DBNull.Value) return null;
					return this.MedicationXML;
				case "BenefitsXML":
					if (Row["BenefitsXML"] == DBNull.Value) return null;
					return this.BenefitsXML;
				case "RelPatientMedicationUid":
					// Guid properties have no DB null check here, so an unset Guid comes back as
					// whatever GetRowValue gives for DB null.
					return this.RelPatientMedicationUid;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value) return null;
					return this.LastModifiedDate;
				case "LastDownloadedDate":
					if (Row["LastDownloadedDate"] == DBNull.Value) return null;
					return this.LastDownloadedDate;
				case "StructuredSIGDirection":
					if (Row["StructuredSIGDirection"] == DBNull.Value) return null;
					return this.StructuredSIGDirection;
				case "SigTextDirection":
					if (Row["SigTextDirection"] == DBNull.Value) return null;
					return this.SigTextDirection;
				case "Patient":
					return this.Patient;
				case "RelPatientMedication":
					return this.RelPatientMedication;
			}
			return base.GetProperty(propName);
		}

		/// <summary>
		/// Sets a property value by property name.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{ 
			switch (propName)
			{
				case "eRxMedicationHistoryDetailUid":
					// Null on a Guid property becomes Guid.Empty instead of DB null, unlike the
					// nullable columns below.
					this.eRxMedicationHistoryDetailUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "PatientUid":
					this.PatientUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "Inactive":
					// Null on a nullable column writes DB null directly under the write lock and
					// skips the typed setter.
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Inactive"] = DBNull.Value; }); break; }
					this.Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "IsDuplicate":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["IsDuplicate"] = DBNull.Value; }); break; }
					this.IsDuplicate = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "IsProcessed":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["IsProcessed"] = DBNull.Value; }); break; }
					this.IsProcessed = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "MedicationXML":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["MedicationXML"] = DBNull.Value; }); break; }
					this.MedicationXML = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "BenefitsXML":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["BenefitsXML"] = DBNull.Value; }); break; }
					this.BenefitsXML = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "RelPatientMedicationUid":
					this.RelPatientMedicationUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "LastModifiedByUid":
					this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; }); break; }
					this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;
				case "LastDownloadedDate":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastDownloadedDate"] = DBNull.Value; }); break; }
					this.LastDownloadedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;
				case "StructuredSIGDirection":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["StructuredSIGDirection"] = DBNull.Value; }); break; }
					this.StructuredSIGDirection = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "SigTextDirection":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["SigTextDirection"] = DBNull.Value; }); break; }
					this.SigTextDirection = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
			
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}
}
