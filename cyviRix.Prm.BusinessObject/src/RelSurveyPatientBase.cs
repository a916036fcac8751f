/*
 * Wraps one DataRow of the survey–patient link table as a typed entity on top of the framework's
 * EntityObject base. The constructor fills defaults for a newly created row under the context's
 * write lock, then registers two child relations and two parent lookups. Typed properties read and
 * write row cells through GetRowValue and SetRowValue, and the DateTime columns are stored in UTC
 * but read back in local time. GetProperty, SetProperty and IsDBNullValue dispatch on a column
 * name to those properties or to the raw row cells, and GetProperty and SetProperty fall back to
 * the base class for unknown names. Many members take the context's EntityObjectLock, keyed by the
 * table name, around their row access.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using System.Data;
using System.Windows.Forms;

namespace cyviRix.Prm.BusinessObject
{
	#region Region: 
    //
    // This is the Base class for RelSurveyPatient. This should always hold the fundamental code for this class. 
    // To customize your class add your code to class ' RelSurveyPatient(RelSurveyPatientBase)'.
    //

    [ExcludeFromCodeCoverage]
    public class RelSurveyPatientBase : EntityObject<RelSurveyPatient>
    {	
       /// <summary>
       /// Child relation to SurveyAttachment rows. It is built once in the constructor and is the
       /// same instance registered through AddRelation and returned by the
       /// SurveyAttachmentRelSurveyPatient property.
       /// </summary>
       private readonly SurveyAttachmentRelation _SurveyAttachmentRelSurveyPatient;	
       private readonly SurveyResponseRelation _SurveyResponseRelSurveyPatient;	
	
		/// <summary>
		/// Runs for both loaded and newly created rows. Defaults are applied only when IsCreated is
		/// true. The relations are registered for every instance, so GetRelatedObject and the
		/// relation properties work on either kind of row.
		/// </summary>
		public RelSurveyPatientBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Each default below replaces only a DBNull cell. A value already placed in the row
            // before construction is kept, and rows loaded from storage are left untouched.
            if (IsCreated)
            {
                // The defaults are written inside the table's write lock so that other lock users
                // on the same table name do not see the row half-filled.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>	                                {
					// A new row gets a fresh Guid key only if none was supplied, so a caller such
					// as a factory passing an explicit key keeps that key.
					if (Row["RelSurveyPatientUid"] == System.DBNull.Value) Row["RelSurveyPatientUid"] = System.Guid.NewGuid();
					// The default is taken with UtcNow because the EffectiveDate setter also
					// stores UTC and the getter converts back to local time.
					if (Row["EffectiveDate"] == System.DBNull.Value) Row["EffectiveDate"] = DateTime.UtcNow;
					if (Row["OneTime"] == System.DBNull.Value) Row["OneTime"] = false;
					if (Row["Completed"] == System.DBNull.Value) Row["Completed"] = false;
					if (Row["Imported"] == System.DBNull.Value) Row["Imported"] = false;
					// LastModifiedDate starts in UTC, matching its property pair like
					// EffectiveDate does.
					if (Row["LastModifiedDate"] == System.DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;});
            }

            // Rule.None and Rule.Cascade are passed in the positions that the same-shaped
            // RelSurveyPatientRelation constructor names updateRule and deleteRule. The name
            // string must match the one given to AddRelation and GetRelationInfo just below.
            _SurveyAttachmentRelSurveyPatient = new SurveyAttachmentRelation(this, "SurveyAttachmentRelSurveyPatient", System.Data.Rule.None, System.Data.Rule.Cascade);		
		
			AddRelation<SurveyAttachment>("SurveyAttachmentRelSurveyPatient", 
                                                                            EntityMap.GetRelationInfo("SurveyAttachmentRelSurveyPatient"), 
                                                                            _SurveyAttachmentRelSurveyPatient);		
		
            _SurveyResponseRelSurveyPatient = new SurveyResponseRelation(this, "SurveyResponseRelSurveyPatient", System.Data.Rule.None, System.Data.Rule.Cascade);		
		
			// Registered like the attachment relation, under the name the entity map uses for the
			// SurveyResponse child rows.
			AddRelation<SurveyResponse>("SurveyResponseRelSurveyPatient", 
                                                                            EntityMap.GetRelationInfo("SurveyResponseRelSurveyPatient"), 
                                                                            _SurveyResponseRelSurveyPatient);		
		
			// The parent links are registered with map info only and no relation object. Their
			// getters further down resolve the parent by key instead.
			AddRelation("Survey", EntityMap.GetRelationInfo("Survey"));
			AddRelation("Patient", EntityMap.GetRelationInfo("Patient"));
        }


        #region Public Properties: 
        // **
        // ** Public Properties
        // **

        public virtual System.Guid RelSurveyPatientUid
        {
			get 
			{		
                return GetRowValue<System.Guid>("RelSurveyPatientUid", false);
           }			
			set 
			{				
                SetRowValue<System.Guid>("RelSurveyPatientUid", value, true);						
			}
        }

        public virtual System.Guid SurveyUid
        {
			get 
			{		
                return GetRowValue<System.Guid>("SurveyUid", false);
           }			
			set 
			{				
                SetRowValue<System.Guid>("SurveyUid", value, true);						
			}
        }

        public virtual System.Guid PatientUid
        {
			get 
			{		
                return GetRowValue<System.Guid>("PatientUid", false);
           }			
			set 
			{				
                SetRowValue<System.Guid>("PatientUid", value, true);						
			}
        }

        public virtual System.DateTime EffectiveDate
        {
			get 
			{		
                // DateTime.MinValue is handed back unconverted so that the "no value" sentinel is
                // not shifted by the local offset. Any other value is converted from stored UTC,
                // so 12:00 UTC reads as 14:00 in a UTC+2 zone.
                DateTime dt = GetRowValue<System.DateTime>("EffectiveDate", true);
				return (dt == DateTime.MinValue ? dt : dt.ToLocalTime());
           }			
			set 
			{				
				// Convert.ChangeType on a DateTime returns the same value. ToUniversalTime then
				// treats a Local or Unspecified kind as local time and leaves a Utc kind unchanged
				// before the value is stored.
				DateTime revalue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<System.DateTime>("EffectiveDate", (revalue == DateTime.MinValue ? revalue : revalue.ToUniversalTime()), true);						
			}
        }

        /// <summary>
        /// NeoDate columns are stored from value.DateTime as is. Unlike EffectiveDate and
        /// LastModifiedDate, they get no UTC or local conversion in either direction.
        /// </summary>
        public virtual NeoDate ExpirationDate
        {
			get 
			{		
                return GetRowValue<NeoDate>("ExpirationDate", false);
           }			
			set 
			{				
                SetRowValue<NeoDate>("ExpirationDate", value.DateTime, false);						
			}
        }

        public virtual NeoDate CompletionDate
        {
			get 
			{		
                return GetRowValue<NeoDate>("CompletionDate", false);
           }			
			set 
			{				
                SetRowValue<NeoDate>("CompletionDate", value.DateTime, false);						
			}
        }

        public virtual System.Boolean OneTime
        {
			get 
			{		
                return GetRowValue<System.Boolean>("OneTime", true);
           }			
			set 
			{				
                SetRowValue<System.Boolean>("OneTime", value, true);						
			}
        }

        public virtual System.Boolean Completed
        {
			get 
			{		
                return GetRowValue<System.Boolean>("Completed", true);
           }			
			set 
			{				
                SetRowValue<System.Boolean>("Completed", value, true);						
			}
        }

        public virtual System.Boolean Imported
        {
			get 
			{		
                return GetRowValue<System.Boolean>("Imported", true);
           }			
			set 
			{				
                SetRowValue<System.Boolean>("Imported", value, true);						
			}
        }

        public virtual System.String ResponseXML
        {
			get 
			{		
                return GetRowValue<System.String>("ResponseXML", false);
           }			
			set 
			{				
                SetRowValue<System.String>("ResponseXML", value, false);						
			}
        }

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

        public virtual System.DateTime LastModifiedDate
        {
			get 
			{		
                // Same UTC-storage and local-read handling as EffectiveDate, including the
                // MinValue sentinel passing through.
                DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return (dt == DateTime.MinValue ? dt : dt.ToLocalTime());
           }			
			set 
			{				
				DateTime revalue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<System.DateTime>("LastModifiedDate", (revalue == DateTime.MinValue ? revalue : revalue.ToUniversalTime()), true);						
			}
        }

        public virtual System.DateTime LastModifiedByPatientDate
        {
			get 
			{		
                // Same conversion as the other DateTime properties. The flag passed to GetRowValue
                // and SetRowValue here is false, where EffectiveDate and LastModifiedDate pass
                // true.
                DateTime dt = GetRowValue<System.DateTime>("LastModifiedByPatientDate", false);
				return (dt == DateTime.MinValue ? dt : dt.ToLocalTime());
           }			
			set 
			{				
				DateTime revalue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<System.DateTime>("LastModifiedByPatientDate", (revalue == DateTime.MinValue ? revalue : revalue.ToUniversalTime()), false);						
			}
        }

        /// <summary>
        /// Nullable view of LastModifiedByPatientDate. A DBNull cell reads as null, and any other
        /// value goes through the DateTime property, so it comes back in local time.
        /// </summary>
        public virtual System.Nullable<DateTime> LastModifiedByPatientDateNull
        {
			get 
			{		
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {			
                    object aVal = Row["LastModifiedByPatientDate"];							
                    return aVal == System.DBNull.Value ? (System.Nullable<DateTime>)null : (System.Nullable<DateTime>)LastModifiedByPatientDate; });
           }			
			set 
			{
				 Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // Null writes DBNull straight into the cell. A value goes through the DateTime
                    // property so that it is stored in UTC.
                    if (!value.HasValue)
                        Row["LastModifiedByPatientDate"] = System.DBNull.Value;
                    else
                        LastModifiedByPatientDate = value.Value;						
				});
			}
        }

        public virtual cyviRix.Prm.BusinessObject.ListSurvey Survey
        {
			get 
			{		
                // Only the key read happens under the read lock. A DBNull key gives null, and any
                // other key is resolved through GetRelatedObject with the name "ListSurvey",
                // outside the lock.
                object result = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["SurveyUid"]);							
				if(result != System.DBNull.Value) return (cyviRix.Prm.BusinessObject.ListSurvey)GetRelatedObject("ListSurvey", result);	
				return null;			
           }			
			set 
			{				
				// Links the given object by copying its SurveyUid key into this row's SurveyUid
				// column.
				SetRelatedObject((IEntityObject)value, "SurveyUid","SurveyUid");						
			}
        }

        /// <summary>
        /// Unlike Survey, the whole lookup runs inside the read lock and fetches the ListSurvey by
        /// key from the context table through GetObjectFromTable, not through the relation.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ListSurvey SurveyPreferred
        {
			get 
			{		
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {			
                    object result = Row["SurveyUid"];							
                    return result != System.DBNull.Value ? (cyviRix.Prm.BusinessObject.ListSurvey)Context.GetObjectFromTable<ListSurvey>(result) : null; });
           }			
			set 
			{				
				SetRelatedObject((IEntityObject)value, "SurveyUid","SurveyUid");						
			}
        }

        public virtual cyviRix.Prm.BusinessObject.Patient Patient
        {
			get 
			{		
                object result = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PatientUid"]);							
				// Same pattern as Survey: read PatientUid under the lock, return null for DBNull,
				// otherwise resolve through GetRelatedObject with the name "Patient".
				if(result != System.DBNull.Value) return (cyviRix.Prm.BusinessObject.Patient)GetRelatedObject("Patient", result);	
				return null;			
           }			
			set 
			{				
				// The parent Patient's key column is PersonUid, which is copied into this row's
				// PatientUid column.
				SetRelatedObject((IEntityObject)value, "PatientUid","PersonUid");						
			}
        }

        public virtual cyviRix.Prm.BusinessObject.Patient PatientPreferred
        {
			get 
			{		
                // Looks the Patient up by key from the context table inside the read lock, like
                // SurveyPreferred.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {			
                    object result = Row["PatientUid"];							
                    return result != System.DBNull.Value ? (cyviRix.Prm.BusinessObject.Patient)Context.GetObjectFromTable<Patient>(result) : null; });
           }			
			set 
			{				
				SetRelatedObject((IEntityObject)value, "PatientUid","PersonUid");						
			}
        }

        #endregion

        /// <summary>
        /// Exposes the child relation built in the constructor. It is never null after construction
        /// because the field is readonly and always assigned there.
        /// </summary>
        public SurveyAttachmentRelation SurveyAttachmentRelSurveyPatient
        {
            get
            {
			    return _SurveyAttachmentRelSurveyPatient;
            }
        }	
		
        public SurveyResponseRelation SurveyResponseRelSurveyPatient
        {
            get
            {
			    return _SurveyResponseRelSurveyPatient;
            }
        }	
		

        /// <summary>
        /// Checks if the Prop is a DbNull value
        /// </summary>
        /// <param name="propName">Property to Test</param>        
        public override bool IsDBNullValue(string propName)
        {			
			// Checks the raw cell under the read lock. A name that is not one of the thirteen
			// listed columns returns false instead of throwing and is not passed on to the base
			// class.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
            {
                if(propName=="RelSurveyPatientUid") return(Row["RelSurveyPatientUid"] == System.DBNull.Value);
				if(propName=="SurveyUid") return(Row["SurveyUid"] == System.DBNull.Value);
				if(propName=="PatientUid") return(Row["PatientUid"] == System.DBNull.Value);
				if(propName=="EffectiveDate") return(Row["EffectiveDate"] == System.DBNull.Value);
				if(propName=="ExpirationDate") return(Row["ExpirationDate"] == System.DBNull.Value);
				if(propName=="CompletionDate") return(Row["CompletionDate"] == System.DBNull.Value);
				if(propName=="OneTime") return(Row["OneTime"] == System.DBNull.Value);
				if(propName=="Completed") return(Row["Completed"] == System.DBNull.Value);
				if(propName=="Imported") return(Row["Imported"] == System.DBNull.Value);
				if(propName=="ResponseXML") return(Row["ResponseXML"] == System.DBNull.Value);
				if(propName=="LastModifiedByUid") return(Row["LastModifiedByUid"] == System.DBNull.Value);
				if(propName=="LastModifiedDate") return(Row["LastModifiedDate"] == System.DBNull.Value);
				if(propName=="LastModifiedByPatientDate") return(Row["LastModifiedByPatientDate"] == System.DBNull.Value);

			    return false;
            });
        }

        /// <summary>
        /// Verifies if all the non-nullable properties in this class have values. 
        /// Useful for checking to see if everything needed has been loaded or
        /// filled out for an object before saving.
        /// </summary>
        public override bool IsComplete 
        {
            get 
            {  
                // Only these seven columns are required; the remaining six columns may stay
                // DBNull. A freshly created row already has defaults for the key, EffectiveDate
                // and the three flags, so SurveyUid and PatientUid are what it still lacks before
                // this returns true. These checks read the row without taking the lock.
                if(Row["RelSurveyPatientUid"] == System.DBNull.Value)return false;
				if(Row["SurveyUid"] == System.DBNull.Value)return false;
				if(Row["PatientUid"] == System.DBNull.Value)return false;
				if(Row["EffectiveDate"] == System.DBNull.Value)return false;
				if(Row["OneTime"] == System.DBNull.Value)return false;
				if(Row["Completed"] == System.DBNull.Value)return false;
				if(Row["Imported"] == System.DBNull.Value)return false;

				return true; 
            }
        }
        
        // For generated code.
        /// <summary>
        /// This method allows you to get a column value by specifying the column name
        /// This method returns the value untyped.
        /// </summary>
        /// <param name="propName">The name of the column value you are trying to fetch</param>
        /// <returns>An object with the value of the column specified in propName.</returns>
        public override object GetProperty(string propName)
        {
            // The three Guid keys and LastModifiedByUid are returned through their typed getters
            // with no DBNull check. The other columns return null for a DBNull cell, so callers
            // can tell "not set" from a default value.
            switch (propName)
            {				
				case "RelSurveyPatientUid" : return RelSurveyPatientUid;
				case "SurveyUid" : return SurveyUid;
				case "PatientUid" : return PatientUid;
				case "EffectiveDate" : return Row["EffectiveDate"] == System.DBNull.Value ? null : (object)EffectiveDate;
				case "ExpirationDate" : return Row["ExpirationDate"] == System.DBNull.Value ? null : (object)ExpirationDate;
				case "CompletionDate" : return Row["CompletionDate"] == System.DBNull.Value ? null : (object)CompletionDate;
				case "OneTime" : return Row["OneTime"] == System.DBNull.Value ? null : (object)OneTime;
				case "Completed" : return Row["Completed"] == System.DBNull.Value ? null : (object)Completed;
				case "Imported" : return Row["Imported"] == System.DBNull.Value ? null : (object)Imported;
				case "ResponseXML" : return Row["ResponseXML"] == System.DBNull.Value ? null : (object)ResponseXML;
				case "LastModifiedByUid" : return LastModifiedByUid;
				case "LastModifiedDate" : return Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)LastModifiedDate;
				case "LastModifiedByPatientDate" : return Row["LastModifiedByPatientDate"] == System.DBNull.Value ? null : (object)LastModifiedByPatientDate;
				// These names return the related entity objects, not their key values.
				case "Survey" : return Survey;
				case "Patient" : return this.Patient;
            }

            // Any name not matched above is resolved by the base class.
            return base.GetProperty (propName);
        }

        // For generated code.
        /// <summary>
        /// This method allows you to set a column value by specifying the column name
        /// </summary>
        /// <param name="propName">The name of the column value you are trying to set</param>        
        /// <param name="value">The value you are trying to set</param>                
        public override void SetProperty(string propName, object value)
        {
            // For every column except the four Guid ones, null clears the cell to DBNull directly
            // under the write lock. A non-null value is converted and goes through the typed
            // property, so DateTime values are stored in UTC; for example, "true" passed for
            // OneTime becomes the Boolean true.
            switch (propName)
            {				
				// Null becomes Guid.Empty. A Guid argument is returned unchanged by
				// Convert.ChangeType because its type already matches the target type.
				case "RelSurveyPatientUid" : RelSurveyPatientUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case "SurveyUid" : SurveyUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case "PatientUid" : PatientUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case "EffectiveDate" : 
                    // Clearing bypasses the property setter, so no UTC conversion or MinValue
                    // handling applies to the DBNull write.
                    if (value == null) 
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["EffectiveDate"] = DBNull.Value);
                    else
                        EffectiveDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
				case "ExpirationDate" : 
                    if (value == null) 
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExpirationDate"] = DBNull.Value);
                    else
                        ExpirationDate = new NeoDate(value);
                    break;
				case "CompletionDate" : 
                    if (value == null) 
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CompletionDate"] = DBNull.Value);
                    else
                        CompletionDate = new NeoDate(value);
                    break;
				case "OneTime" : 
                    if (value == null) 
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["OneTime"] = DBNull.Value);
                    else
                        OneTime = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); 
                    break;
				case "Completed" : 
                    if (value == null) 
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Completed"] = DBNull.Value);
                    else
                        Completed = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); 
                    break;
				case "Imported" : 
                    if (value == null) 
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Imported"] = DBNull.Value);
                    else
                        Imported = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); 
                    break;
				case "ResponseXML" : 
                    if (value == null) 
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ResponseXML"] = DBNull.Value);
                    else
                        ResponseXML = (System.String)Convert.ChangeType(value, typeof(System.String)); 
                    break;
				case "LastModifiedByUid" : LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case "LastModifiedDate" : 
                    if (value == null) 
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                    else
                        LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
				case "LastModifiedByPatientDate" : 
                    if (value == null) 
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedByPatientDate"] = DBNull.Value);
                    else
                        LastModifiedByPatientDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
			    default:
                    // Unknown names go to the base implementation, which mirrors the fallback in
                    // GetProperty.
                    base.SetProperty (propName, value);
                    break;
            }
        }	
    }
    #endregion
}
