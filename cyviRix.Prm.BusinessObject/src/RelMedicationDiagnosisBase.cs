using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;



namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This object represents the properties and methods of a RelMedicationDiagnosis.
	/// </summary>
	[ExcludeFromCodeCoverage]
    public class RelMedicationDiagnosisBase : Neo.Framework.EntityObject<RelMedicationDiagnosis>
	{ 
	    /// <summary>
	    /// Wraps one row of the RelMedicationDiagnosis table; the row and its context are owned by
	    /// the base entity, so every read and write here goes through the row under the table lock.
	    /// </summary>
	    public RelMedicationDiagnosisBase (DataRow aRow , ObjectContext aContext ): base(aRow, aContext)
		{
			// Defaults are filled only for newly created rows, so a row loaded from the database
			// keeps its stored values, nulls included.
			if (this.IsCreated) {
				// The defaults are written under the table write lock so no reader sees a
				// half-initialised row.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// Each default is set only while the column is still DBNull, so values the
					// caller or the key initializer already supplied are kept.
					if (this.Row["RelMedicationDiagnosisUid"] == DBNull.Value) { Row["RelMedicationDiagnosisUid"] = Guid.NewGuid();  }
					// DisplayOrder, Inactive and IsDelete are required by IsComplete, so a new row
					// would count as incomplete without these defaults.
					if (this.Row["DisplayOrder"] == DBNull.Value) { Row["DisplayOrder"] = 0; }
					if (this.Row["Inactive"] == DBNull.Value) { Row["Inactive"] = false; }
					if (this.Row["IsDelete"] == DBNull.Value) { Row["IsDelete"] = false; }
					// Stored in UTC; the LastModifiedDate getter converts back to local time.
					if (this.Row["LastModifiedDate"] == DBNull.Value) { Row["LastModifiedDate"] = DateTime.UtcNow; }
				});
			}

			// Registers the relation by the name the map uses in GetRelationInfos; the
			// MedicationSIG property looks it up by the same string.
			this.AddRelation("MedicationSIG", this.EntityMap.GetRelationInfo("MedicationSIG"));

 		}
		
		#region Public Properties

		/// <summary>
		/// Used to store the value of the RelMedicationDiagnosisUid property.
		/// </summary>
        public virtual System.Guid RelMedicationDiagnosisUid { get { return this.GetRowValue<System.Guid>("RelMedicationDiagnosisUid", false); }
            // The primary key is written with the flag set to true, while the foreign key and the
            // free-text columns pass false.
            set { this.SetRowValue<System.Guid>("RelMedicationDiagnosisUid", value, true); }
        }
		/// <summary>
		/// Used to relate a record from the MedicationSIG table to this entity object.
		/// </summary>
        public virtual System.Guid MedicationSIGUid { get { return this.GetRowValue<System.Guid>("MedicationSIGUid", false); }
            // Setting only the key does not load the related MedicationSIG; the navigation
            // property resolves it on the next read.
            set { this.SetRowValue<System.Guid>("MedicationSIGUid", value, false); }
        }
		/// <summary>
		/// Used to store the value of the Code9 property.
		/// </summary>
        public virtual string Code9 { get { return this.GetRowValue<String>("Code9", false); }
            // The map caps Code9 and Code10 at 25 characters and CodeDescription at 255.
            set { this.SetRowValue<String>("Code9", value, false); }
        }
		/// <summary>
		/// Used to store the value of the Code10 property.
		/// </summary>
        public virtual string Code10 { get { return this.GetRowValue<String>("Code10", false); }
            set { this.SetRowValue<String>("Code10", value, false); }
        }
		/// <summary>
		/// Used to store the value of the CodeDescription property.
		/// </summary>
        public virtual string CodeDescription { get { return this.GetRowValue<String>("CodeDescription", false); }
            set { this.SetRowValue<String>("CodeDescription", value, false); }
        }
		/// <summary>
		/// Used to store the value of the DisplayOrder property.
		/// </summary>
        public virtual int DisplayOrder { get { return this.GetRowValue<Int32>("DisplayOrder", true); }
            set { this.SetRowValue<Int32>("DisplayOrder", value, true); }
        }
		/// <summary>
		/// Used to store the value of the SnomedCTConceptId property.
		/// </summary>
        public virtual long SnomedCTConceptId { get { return this.GetRowValue<Int64>("SnomedCTConceptId", false); }
            // Reading this property on a DBNull row is not a way to find out whether the value is
            // missing; use SnomedCTConceptIdNull or IsDBNullValue for that.
            set { this.SetRowValue<Int64>("SnomedCTConceptId", value, false); }
        }
        /// <summary>
        /// Used to store the value of the SnomedCTConceptId property.
        /// </summary>
        public virtual long? SnomedCTConceptIdNull {
		    // Checks for DBNull inside the read lock before reading, so a missing concept id comes
		    // back as null instead of going through the non-nullable getter.
		    get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { object o = Row["SnomedCTConceptId"]; if (o == DBNull.Value) return default(long?); else return (long?)SnomedCTConceptId; }); }
		    // Assigning null writes DBNull straight to the row, because the long setter has no way
		    // to hold a missing value.
		    set { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (value==null) Row["SnomedCTConceptId"] = DBNull.Value; else SnomedCTConceptId = (long)value; }); }
		}
		/// <summary>
		/// Used to store the value of the Inactive property.
		/// </summary>
        public virtual bool Inactive { get { return this.GetRowValue<Boolean>("Inactive", true); }
            set { this.SetRowValue<Boolean>("Inactive", value, true); }
        }
		/// <summary>
		/// Used to store the value of the IsDelete property.
		/// </summary>
        public virtual bool IsDelete { get { return this.GetRowValue<Boolean>("IsDelete", true); }
            set { this.SetRowValue<Boolean>("IsDelete", value, true); }
        }
		/// <summary>
		/// Used to store the value of the LastModifiedByUid property.
		/// </summary>
        public virtual System.Guid LastModifiedByUid { get { return this.GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { this.SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }
		/// <summary>
		/// Used to store the value of the LastModifiedDate property.
		/// </summary>
        public virtual DateTime LastModifiedDate { 
		    // DateTime.MinValue is passed back unchanged, because converting it to local time
		    // could shift it outside the valid range.
		    get { DateTime datetime = (DateTime)this.GetRowValue<DateTime>("LastModifiedDate", true); if ( datetime != DateTime.MinValue ) return datetime.ToLocalTime(); else return datetime; }
		    // Stored in UTC with MinValue kept as it is; for example, 10:00 local at UTC+2 is
		    // stored as 08:00.
		    set { DateTime newValue = (DateTime)Convert.ChangeType(value, typeof(DateTime)); this.SetRowValue<DateTime>("LastModifiedDate", newValue == DateTime.MinValue ? newValue : newValue.ToUniversalTime(), true); }
		}
		/// <summary>
		/// Used to relate a record from the MedicationSIG table to this entity object.
		/// </summary>
		public virtual MedicationSIG MedicationSIG {
    		get {
    			// Only the key is read under the lock; the related object is fetched after the
    			// lock is released.
    			object value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["MedicationSIGUid"]; });
                // A DBNull key returns null instead of making a lookup.
                if ( value != DBNull.Value ) return (MedicationSIG)GetRelatedObject("MedicationSIG", value);
                else return null;
            }
    		set {
    			SetRelatedObject(value, "MedicationSIGUid", "MedicationSIGUid");
 			}
		}

		/// <summary>
		/// Unlike MedicationSIG, this resolves the row directly from the context table and does not
		/// use the registered relation.
		/// </summary>
		public virtual MedicationSIG MedicationSIGPreferred {
			get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { object value = Row["MedicationSIGUid"]; if ( value != DBNull.Value ) return Context.GetObjectFromTable<MedicationSIG>(value); else return null; }); }
			set { SetRelatedObject(value, "MedicationSIGUid", "MedicationSIGUid"); }
		}

		#endregion Public Properties

		/// <summary>
		/// Reports whether a column holds DBNull; a name it does not know returns false, not an
		/// exception.
		/// </summary>
		public override bool IsDBNullValue(string propName) { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {   
		   switch(propName) { 
   		       case "RelMedicationDiagnosisUid": return Row["RelMedicationDiagnosisUid"] == DBNull.Value;
   		       case "MedicationSIGUid": return Row["MedicationSIGUid"] == DBNull.Value;
   		       case "Code9": return Row["Code9"] == DBNull.Value;
   		       case "Code10": return Row["Code10"] == DBNull.Value;
   		       case "CodeDescription": return Row["CodeDescription"] == DBNull.Value;
   		       case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value;
   		       case "SnomedCTConceptId": return Row["SnomedCTConceptId"] == DBNull.Value;
   		       case "Inactive": return Row["Inactive"] == DBNull.Value;
   		       case "IsDelete": return Row["IsDelete"] == DBNull.Value;
   		       case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
   		       case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
 		   }   
		   return false; 
		}); }

		/// <summary>
		/// Returns true if the required values in the record are set.
		/// </summary>
		public override bool IsComplete {
            // LastModifiedDate is left out here even though the map marks it as required, so a row
            // can be complete while its date is still DBNull.
            get { return Row["RelMedicationDiagnosisUid"] != DBNull.Value && Row["DisplayOrder"] != DBNull.Value && Row["Inactive"] != DBNull.Value && Row["IsDelete"] != DBNull.Value; }
		}

		/// <summary>
		/// This method provides access to the properties of this object based on the attribute name.
		/// </summary>
		/// <param name="propName">A valid property name for this object.</param>
		/// <returns>Value of the given property.</returns>
        public override object GetProperty(string propName) { 

		    // Nullable columns return null for DBNull; the Guid columns always return a value, and
		    // that value is Guid.Empty for an unset row.
		    switch(propName) { 
   		       case "RelMedicationDiagnosisUid": return this.RelMedicationDiagnosisUid;
   		       case "MedicationSIGUid": return this.MedicationSIGUid;
   		       case "Code9": return (this.Row["Code9"] == DBNull.Value) ? null : (object)this.Code9;
   		       case "Code10": return (this.Row["Code10"] == DBNull.Value) ? null : (object)this.Code10;
   		       case "CodeDescription": return (this.Row["CodeDescription"] == DBNull.Value) ? null : (object)this.CodeDescription;
   		       case "DisplayOrder": return (this.Row["DisplayOrder"] == DBNull.Value) ? null : (object)this.DisplayOrder;
   		       case "SnomedCTConceptId": return (this.Row["SnomedCTConceptId"] == DBNull.Value) ? null : (object)this.SnomedCTConceptId;
   		       case "Inactive": return (this.Row["Inactive"] == DBNull.Value) ? null : (object)this.Inactive;
   		       case "IsDelete": return (this.Row["IsDelete"] == DBNull.Value) ? null : (object)this.IsDelete;
   		       case "LastModifiedByUid": return this.LastModifiedByUid;
   		       case "LastModifiedDate": return (this.Row["LastModifiedDate"] == DBNull.Value) ? null : (object)this.LastModifiedDate;
 			case "MedicationSIG": return this.MedicationSIG;
 		} 

 		// Names not listed here fall through to the base entity.
 		return base.GetProperty(propName); 
 		 
	    } 
		/// <summary>
		/// This method allows you to set the value of any property on this object.
		/// </summary>
		/// <param name="propName">A valid property of this object.</param>
		/// <param name="value">Value to be assigned.  If value is null then the property will be set to database null value.</param>
        public override void SetProperty(string propName, object value) { 
 
		    // A null value clears the nullable columns to DBNull, but sets the Guid columns to
		    // Guid.Empty, which is not the same as a null key.
		    switch(propName) { 
   		       case "RelMedicationDiagnosisUid": this.RelMedicationDiagnosisUid = (value==null) ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid)); break;
   		       case "MedicationSIGUid": this.MedicationSIGUid = (value==null) ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid)); break;
   		       case "Code9": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["Code9"] = DBNull.Value; }); } else this.Code9 = (string)Convert.ChangeType(value, typeof(string)); break;
   		       case "Code10": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["Code10"] = DBNull.Value; }); } else this.Code10 = (string)Convert.ChangeType(value, typeof(string)); break;
   		       case "CodeDescription": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["CodeDescription"] = DBNull.Value; }); } else this.CodeDescription = (string)Convert.ChangeType(value, typeof(string)); break;
   		       case "DisplayOrder": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["DisplayOrder"] = DBNull.Value; }); } else this.DisplayOrder = (int)Convert.ChangeType(value, typeof(int)); break;
   		       case "SnomedCTConceptId": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["SnomedCTConceptId"] = DBNull.Value; }); } else this.SnomedCTConceptId = (long)Convert.ChangeType(value, typeof(long)); break;
   		       case "Inactive": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["Inactive"] = DBNull.Value; }); } else this.Inactive = (bool)Convert.ChangeType(value, typeof(bool)); break;
   		       case "IsDelete": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["IsDelete"] = DBNull.Value; }); } else this.IsDelete = (bool)Convert.ChangeType(value, typeof(bool)); break;
   		       case "LastModifiedByUid": this.LastModifiedByUid = (value==null) ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid)); break;
   		       case "LastModifiedDate": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; }); } else this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;
 			// Names not matched here are passed on to the base entity.
 			default: base.SetProperty(propName, value); break;
 		}

        }
		
	}
}
