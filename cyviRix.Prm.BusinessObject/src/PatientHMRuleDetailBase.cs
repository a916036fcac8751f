/*
 * Wraps one DataRow of a detail record linked to a PatientHMRule and exposes its columns as typed
 * properties. The constructor fills defaults into new rows under the context's write lock and
 * registers three relations. Most scalar properties delegate to GetRowValue/SetRowValue. The
 * date-time columns are stored in UTC and shown in local time, with DateTime.MinValue passed
 * through unchanged. Relation getters read the key column under a read lock and return null when
 * it is DBNull. GetProperty and SetProperty give access by name, turning DBNull into null and back
 * for the nullable columns, and pass unknown names to the base class.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{	/// <summary>
	/// Base object that represents the model of the PatientHMRuleDetail object.  
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PatientHMRuleDetailBase : EntityObject<PatientHMRuleDetail>
	{
		/// <summary>
		/// Defaults are written only when IsCreated is true, so rows loaded from storage keep their
		/// values. The whole block runs under the write lock for this table name. Each column is
		/// filled only if it is still DBNull, so a value set before construction survives. For
		/// example, a new row with DisplayOrder already 5 keeps 5, while PerformTypeID becomes 0.
		/// </summary>
		public PatientHMRuleDetailBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
            // Setup default values if this is a new row.
	        if(IsCreated)
	        {
	        	EntityObjectLockExtension.PerformUsingWriteLock(
	        		Context.EntityObjectLock,
	        		emap.TableName,
	        		() => 
	        		{
		                // Each new row gets a fresh Guid here, so the identifier is never DBNull
		                // once construction ends.
		                if(Row["PatientHMRuleDetailUid"] == DBNull.Value)
		                    Row["PatientHMRuleDetailUid"] = Guid.NewGuid();
		                if(Row["PerformTypeID"] == DBNull.Value)
		                    Row["PerformTypeID"] = 0;
		                if(Row["DisplayOrder"] == DBNull.Value)
		                    Row["DisplayOrder"] = 0;
		                // DateTime.UtcNow is stored raw, matching the UTC form that the
		                // LastModifiedDate setter writes for every other value.
		                if(Row["LastModifiedDate"] == DBNull.Value)
		                    Row["LastModifiedDate"] = DateTime.UtcNow;
	        		});
	        }
		    // The relations are registered under their names as found by
		    // EntityMap.GetRelationInfo; this runs for both new and loaded rows.
		    AddRelation("Procedure", EntityMap.GetRelationInfo("Procedure"));
		    AddRelation("PatientHMRule", EntityMap.GetRelationInfo("PatientHMRule"));
		    AddRelation("PerformProvider", EntityMap.GetRelationInfo("PerformProvider"));
		
		}

		/// <summary>
		/// The following properties are available.
		///		PatientHMRuleDetailUid
		/// </summary>
		public virtual System.Guid PatientHMRuleDetailUid
		{
			get { return(System.Guid)GetRowValue<System.Guid>("PatientHMRuleDetailUid", false); }
			set { SetRowValue<System.Guid>("PatientHMRuleDetailUid", value, true); }
		}

		/// <summary>
		/// The following properties are available.
		///		PatientHMRuleUid
		/// </summary>
		public virtual System.Guid PatientHMRuleUid
		{
			get { return(System.Guid)GetRowValue<System.Guid>("PatientHMRuleUid", false); }
			set { SetRowValue<System.Guid>("PatientHMRuleUid", value, false); }
		}

		/// <summary>
		/// The following properties are available.
		///		ProcedureUid
		/// </summary>
		public virtual System.Guid ProcedureUid
		{
			get { return(System.Guid)GetRowValue<System.Guid>("ProcedureUid", false); }
			set { SetRowValue<System.Guid>("ProcedureUid", value, false); }
		}


		/// <summary>
		/// The following properties are available.
		///		PerformDate
		/// </summary>
		public virtual NeoDate PerformDate
		{
			get { return (NeoDate)GetRowValue<NeoDate>("PerformDate", false);  }
			// The setter stores value.DateTime rather than the NeoDate itself, so the column holds
			// a plain DateTime.
			set { SetRowValue<NeoDate>("PerformDate", value.DateTime, false); }
		}

		/// <summary>
		/// The following properties are available.
		///		PerformProviderUid
		/// </summary>
		public virtual System.Guid PerformProviderUid
		{
			get { return (Guid)GetRowValue<System.Guid>("PerformProviderUid", false);  }
			set { SetRowValue<System.Guid>("PerformProviderUid", value, false); }
		}

		/// <summary>
		/// The following properties are available.
		///		RecordDateTime
		/// </summary>
		public virtual System.DateTime RecordDateTime
		{
			get
			{
				// The column holds UTC. DateTime.MinValue serves as the no-value marker and is
				// returned as is, so a local offset can never move it out of range. Any other
				// value is converted to local time; for example, 14:00 stored reads as 16:00 on a
				// machine at UTC+2.
				var t = (DateTime)GetRowValue<System.DateTime>("RecordDateTime", false);

				return t == DateTime.MinValue ? t : t.ToLocalTime();
			}
			set { 
				// Convert.ChangeType from DateTime to DateTime returns the same value. MinValue is
				// stored unchanged. Anything else goes through ToUniversalTime, which treats a
				// value of Unspecified kind as local time.
				DateTime dateTimeValue = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("RecordDateTime", dateTimeValue == DateTime.MinValue ? dateTimeValue :
																													   dateTimeValue.ToUniversalTime(), false); 
			}
		}
        /// <summary>
        /// The Nullable version of this field
        /// </summary>
        public virtual DateTime? RecordDateTimeNull
        {
            get
            {
	        	// The DBNull check happens under the read lock, so callers get null instead of the
	        	// MinValue-style result of RecordDateTime. Non-null values go through
	        	// RecordDateTime and so come back in local time.
	        	return EntityObjectLockExtension.PerformUsingReadLock(
	        		Context.EntityObjectLock,
	        		emap.TableName,
	        		() => {
		                object data = Row["RecordDateTime"];
					    if (data == DBNull.Value)
		                    return null;
				        return (DateTime?) RecordDateTime;
	        		});
            }
            set
            {
        		// Null clears the column to DBNull. A non-null value is routed through the
        		// RecordDateTime setter so the same UTC conversion applies.
        		EntityObjectLockExtension.PerformUsingWriteLock(
        			Context.EntityObjectLock,
        			emap.TableName,
        			() => 
        			{
		                if (value == null)
						    Row["RecordDateTime"] = DBNull.Value;
		                else
						    RecordDateTime = (System.DateTime) value;
					});
            }
        }
		/// <summary>
		/// The following integer properties are available.
		///		PerformTypeID
		/// </summary>
		public virtual int PerformTypeID
		{
			get { return (int)GetRowValue<int>("PerformTypeID", true); }
			set { SetRowValue<int>("PerformTypeID", value, true); }
		}

		/// <summary>
		/// The following string properties are available.
		///		Notes
		/// </summary>
		public virtual string Notes
		{
			get { return (string)GetRowValue<string>("Notes", false); }
			set { SetRowValue<string>("Notes", value, false); }
		}

		/// <summary>
		/// The following integer properties are available.
		///		DisplayOrder
		/// </summary>
		public virtual int DisplayOrder
		{
			get { return (int)GetRowValue<int>("DisplayOrder", true); }
			set { SetRowValue<int>("DisplayOrder", value, true); }
		}

		/// <summary>
		/// The following properties are available.
		///		LastModifiedByUid
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get { return(System.Guid)GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
 
		/// <summary>
		/// The following properties are available.
		///		LastModifiedDate
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				var t = (DateTime)GetRowValue<System.DateTime>("LastModifiedDate", true);

				return t == DateTime.MinValue ? t : t.ToLocalTime();
			}
			set { 
				DateTime dateTimeValue = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", dateTimeValue == DateTime.MinValue ? dateTimeValue :
																			 dateTimeValue.ToUniversalTime(), true); 
			}
		}
		public virtual ListProcedure Procedure
		{
			get 
			{
				// Only the key read is done under the read lock. GetRelatedObject runs after the
				// lock is released. A DBNull key yields null without any lookup.
				object keyvalue = EntityObjectLockExtension.PerformUsingReadLock(
					Context.EntityObjectLock,
					emap.TableName,
					() => {
						return Row["ProcedureUid"];
				});

				if(keyvalue != DBNull.Value)
					return (ListProcedure)GetRelatedObject("ListProcedure", keyvalue);
				return null;
			}
			
			set
			{
				// The two column names passed are this row's ProcedureUid and the key column on
				// the related ListProcedure, which here has the same name.
				SetRelatedObject(value, "ProcedureUid", "ProcedureUid");
			}
		}

		/// <summary>
		/// Unlike Procedure, this loads through the context with LoadRules.Preferred while the read
		/// lock is held.
		/// </summary>
		public virtual ListProcedure ProcedurePreferred
		{
			get { 
				// The key read and the context lookup both happen inside one read-lock call. A
				// DBNull key returns null.
				return EntityObjectLockExtension.PerformUsingReadLock(
					Context.EntityObjectLock,
					emap.TableName,
					() => {
						object keyvalue = Row["ProcedureUid"];
						if (keyvalue != DBNull.Value)
							return Context.GetObjectFromTable<ListProcedure>(keyvalue, ObjectContext.LoadRules.Preferred);
						return null;
				});
			}
			set
			{
				SetRelatedObject(value, "ProcedureUid", "ProcedureUid");
			}
		}
		public virtual PatientHMRule PatientHMRule
		{
			get 
			{
				// Same pattern as Procedure: the key is read under the lock, then resolved outside
				// it, and DBNull gives null.
				object keyvalue = EntityObjectLockExtension.PerformUsingReadLock(
					Context.EntityObjectLock,
					emap.TableName,
					() => {
						return Row["PatientHMRuleUid"];
				});

				if(keyvalue != DBNull.Value)
					return (PatientHMRule)GetRelatedObject("PatientHMRule", keyvalue);
				return null;
			}
			
			set
			{
				SetRelatedObject(value, "PatientHMRuleUid", "PatientHMRuleUid");
			}
		}

		public virtual PatientHMRule PatientHMRulePreferred
		{
			get { 
				return EntityObjectLockExtension.PerformUsingReadLock(
					Context.EntityObjectLock,
					emap.TableName,
					() => {
						object keyvalue = Row["PatientHMRuleUid"];
						if (keyvalue != DBNull.Value)
							return Context.GetObjectFromTable<PatientHMRule>(keyvalue, ObjectContext.LoadRules.Preferred);
						return null;
				});
			}
			set
			{
				SetRelatedObject(value, "PatientHMRuleUid", "PatientHMRuleUid");
			}
		}

		public virtual Provider PerformProvider
		{
			get 
			{
				object keyvalue = EntityObjectLockExtension.PerformUsingReadLock(
					Context.EntityObjectLock,
					emap.TableName,
					() => {
						return Row["PerformProviderUid"];
				});

				if(keyvalue != DBNull.Value)
					return (Provider)GetRelatedObject("Provider", keyvalue);
				return null;
			}
			
			set
			{
				// This row's PerformProviderUid is paired with the provider's PersonUid, so the
				// two column names differ here, unlike the other relations.
				SetRelatedObject(value, "PerformProviderUid", "PersonUid");
			}
		}

		public virtual Provider PerformProviderPreferred
		{
			get { 
				return EntityObjectLockExtension.PerformUsingReadLock(
					Context.EntityObjectLock,
					emap.TableName,
					() => {
						object keyvalue = Row["PerformProviderUid"];
						if (keyvalue != DBNull.Value)
							return Context.GetObjectFromTable<Provider>(keyvalue, ObjectContext.LoadRules.Preferred);
						return null;
				});
			}
			set
			{
				SetRelatedObject(value, "PerformProviderUid", "PersonUid");
			}
		}

	    /// <summary>
	    /// Tests the raw row under the read lock, so it reports DBNull even for Guid columns whose
	    /// typed getters hide it. Any name not in the switch returns false and is not passed to the
	    /// base class.
	    /// </summary>
	    public override bool IsDBNullValue(string propName)
		{
		    return EntityObjectLockExtension.PerformUsingReadLock(
					Context.EntityObjectLock,
					emap.TableName,
					() => {
					    switch (propName)
					    {
					        case "PatientHMRuleDetailUid":
					            return Row["PatientHMRuleDetailUid"] == DBNull.Value;
					        case "PatientHMRuleUid":
					            return Row["PatientHMRuleUid"] == DBNull.Value;
					        case "ProcedureUid":
					            return Row["ProcedureUid"] == DBNull.Value;
					        case "PerformDate":
					            return Row["PerformDate"] == DBNull.Value;
					        case "PerformProviderUid":
					            return Row["PerformProviderUid"] == DBNull.Value;
					        case "RecordDateTime":
					            return Row["RecordDateTime"] == DBNull.Value;
					        case "PerformTypeID":
					            return Row["PerformTypeID"] == DBNull.Value;
					        case "Notes":
					            return Row["Notes"] == DBNull.Value;
					        case "DisplayOrder":
					            return Row["DisplayOrder"] == DBNull.Value;
					        case "LastModifiedByUid":
					            return Row["LastModifiedByUid"] == DBNull.Value;
					        case "LastModifiedDate":
					            return Row["LastModifiedDate"] == DBNull.Value;
					        default:
					            return false;
					    }
			         });
	    }
        /// <summary>
        /// Requires exactly the three columns that the constructor defaults. A newly created row is
        /// therefore complete as soon as construction finishes, while a loaded row with DBNull in
        /// any of them is not.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                    return Row["PatientHMRuleDetailUid"] != DBNull.Value &&
                           Row["PerformTypeID"] != DBNull.Value &&
                           Row["DisplayOrder"] != DBNull.Value;
            }
        }
        /// <summary>
        /// Looks up a property by its name value and returns the result.
        /// </summary>
        /// <param name="propName">The name of the property to return the value for.</param>
        /// <returns>The value of the requested property.  Null if there is no value.</returns>
        public override object GetProperty(string propName)
        {
            // Guid columns are returned through their typed getters without a DBNull check. The
            // nullable columns return null when the row holds DBNull. The three relation names
            // return the related objects, and any other name goes to the base class.
            switch (propName)
            {
              	case "PatientHMRuleDetailUid":
                    return PatientHMRuleDetailUid;
              	case "PatientHMRuleUid":
                    return PatientHMRuleUid;
              	case "ProcedureUid":
                    return ProcedureUid;
              	case "PerformDate":
                    // The typed getter is reached only for a non-DBNull value, and the result is
                    // boxed as NeoDate.
                    if (Row["PerformDate"] == DBNull.Value)
                        return null;
                    return PerformDate;
              	case "PerformProviderUid":
                    return PerformProviderUid;
              	case "RecordDateTime":
                    if (Row["RecordDateTime"] == DBNull.Value)
                        return null;
                    return RecordDateTime;
              	case "PerformTypeID":
                    if (Row["PerformTypeID"] == DBNull.Value)
                        return null;
                    return PerformTypeID;
              	case "Notes":
                    if (Row["Notes"] == DBNull.Value)
                        return null;
                    return Notes;
              	case "DisplayOrder":
                    if (Row["DisplayOrder"] == DBNull.Value)
                        return null;
                    return DisplayOrder;
              	case "LastModifiedByUid":
                    return LastModifiedByUid;
              	case "LastModifiedDate":
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        return null;
                    return LastModifiedDate;
				case "Procedure":
					return Procedure;
				case "PatientHMRule":
					return PatientHMRule;
				case "PerformProvider":
					return PerformProvider;
                default:
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Sets a given property.  
        /// </summary>
        /// <remarks>
        /// This will actually copy the value into the underlying DataSet.
        /// </remarks>
        /// <param name="propName">The property to set.</param>
        /// <param name="value">The value to set.</param>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
              	case "PatientHMRuleDetailUid":
                    // For Guid columns, null is stored as Guid.Empty, not DBNull. For example,
                    // SetProperty("ProcedureUid", null) leaves a non-DBNull key, so
                    // IsDBNullValue("ProcedureUid") then returns false.
                    PatientHMRuleDetailUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof (System.Guid));
                    break;
              	case "PatientHMRuleUid":
                    PatientHMRuleUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof (System.Guid));
                    break;
              	case "ProcedureUid":
                    ProcedureUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof (System.Guid));
                    break;
              	case "PerformDate":
                    // For nullable columns, null writes DBNull directly under the write lock and
                    // bypasses the typed setter. Other values go through that setter.
                    if (value == null)
        	        	EntityObjectLockExtension.PerformUsingWriteLock(
        	        		Context.EntityObjectLock,
        	        		emap.TableName,
        	        		() => Row["PerformDate"] = DBNull.Value);
                    else
		                PerformDate = new NeoDate(value);
                    break;
              	case "PerformProviderUid":
                    PerformProviderUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof (System.Guid));
                    break;
              	case "RecordDateTime":
                    if (value == null)
        	        	EntityObjectLockExtension.PerformUsingWriteLock(
        	        		Context.EntityObjectLock,
        	        		emap.TableName,
        	        		() => Row["RecordDateTime"] = DBNull.Value);
                    else
		                RecordDateTime = (DateTime)Convert.ChangeType(value, typeof (System.DateTime));
                    break;
              	case "PerformTypeID":
                    if (value == null)
        	        	EntityObjectLockExtension.PerformUsingWriteLock(
        	        		Context.EntityObjectLock,
        	        		emap.TableName,
        	        		() => Row["PerformTypeID"] = DBNull.Value);
                    else
		                PerformTypeID = (int)Convert.ChangeType(value, typeof (int));
                    break;
              	case "Notes":
                    if (value == null)
        	        	EntityObjectLockExtension.PerformUsingWriteLock(
        	        		Context.EntityObjectLock,
        	        		emap.TableName,
        	        		() => Row["Notes"] = DBNull.Value);
                    else
		                Notes = (string)Convert.ChangeType(value, typeof (string));
                    break;
              	case "DisplayOrder":
                    if (value == null)
        	        	EntityObjectLockExtension.PerformUsingWriteLock(
        	        		Context.EntityObjectLock,
        	        		emap.TableName,
        	        		() => Row["DisplayOrder"] = DBNull.Value);
                    else
		                DisplayOrder = (int)Convert.ChangeType(value, typeof (int));
                    break;
              	case "LastModifiedByUid":
                    LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof (System.Guid));
                    break;
              	case "LastModifiedDate":
                    if (value == null)
        	        	EntityObjectLockExtension.PerformUsingWriteLock(
        	        		Context.EntityObjectLock,
        	        		emap.TableName,
        	        		() => Row["LastModifiedDate"] = DBNull.Value);
                    else
		                LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof (System.DateTime));
                    break;
                default:
                    // Names not handled here, including the relation names that GetProperty
                    // accepts, go to the base class.
                    base.SetProperty(propName, value);
                    break;
            }
        }
	}
}
