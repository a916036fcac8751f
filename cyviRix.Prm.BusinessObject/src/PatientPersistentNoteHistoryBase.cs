using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Defines a Value Row Object Class for PatientPersistentNoteHistory
    /// 
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class PatientPersistentNoteHistoryBase : EntityObject<PatientPersistentNoteHistory>
    {
        #region Constructors
        /// <summary>
        /// Constructs a PatientPersistentNoteHistory object from a database row.
        /// </summary>
        /// <remarks>
        /// You should never have to invoke this constructor in an application.  The framework uses 
        /// this constructor internally when creating objects from EntityList.
        /// </remarks>
        /// <param name="aRow">A row from a table or a view</param>
        /// <param name="aContext">The context that owns this object</param>
        public PatientPersistentNoteHistoryBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Defaults are filled only for a newly created row; rows loaded from the database keep
            // whatever the columns hold, including DBNull.
            if (IsCreated)
            {
				// The defaults are written under the table's write lock so that other readers of
				// this table never see a half-filled new row.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
	                // fill the row with default values
	                if (base.Row["PatientPersistentNoteHistoryUid"] == DBNull.Value)
	                    base.Row["PatientPersistentNoteHistoryUid"] = System.Guid.NewGuid();
	
	                // A new row starts as Unassigned (0) rather than DBNull, because IsComplete
	                // treats a DBNull DataTypeId as incomplete.
	                if (base.Row["DataTypeId"] == DBNull.Value)
	                    base.Row["DataTypeId"] = (short)PatientPersistentNoteHistory.DataTypeIds.Unassigned;
	
	                // Only DBNull columns are replaced, so a value set on the row before this
	                // constructor runs is kept.
	                if (base.Row["IsCurrentHistoryRow"] == DBNull.Value)
	                    base.Row["IsCurrentHistoryRow"] = false;
	
	                // IsDelete is one of the columns IsComplete requires, so a new row gets false
	                // instead of DBNull.
	                if (base.Row["IsDelete"] == DBNull.Value)
	                    base.Row["IsDelete"] = false;
	
	                // The default is stored in UTC; the LastModifiedDate getter converts it back
	                // to local time on read.
	                if (base.Row["LastModifiedDate"] == DBNull.Value)
	                    base.Row["LastModifiedDate"] = System.DateTime.UtcNow;
	            });
			}
			
            // The Patient relation is registered for every row, new or loaded, so the Patient
            // accessors can resolve the related object.
            AddRelation("Patient", base.EntityMap.GetRelationInfo("Patient"));
        }
        #endregion

        #region Property Accessor Methods

        /// <summary>
        /// The column accessor for PatientPersistentNoteHistoryUid
        /// </summary>
        public virtual System.Guid PatientPersistentNoteHistoryUid
        {
            get
            {
                return GetRowValue<System.Guid>("PatientPersistentNoteHistoryUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("PatientPersistentNoteHistoryUid", value, true);
            }
        }
        
        /// <summary>
        /// The column accessor for PatientUid
        /// </summary>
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
        
        /// <summary>
        /// The column accessor for DataTypeId
        /// </summary>
        public virtual PatientPersistentNoteHistory.DataTypeIds DataTypeId
        {
            get
            {
                return GetRowValue<PatientPersistentNoteHistory.DataTypeIds>("DataTypeId", true);
            }
            set
            {
                SetRowValue<PatientPersistentNoteHistory.DataTypeIds>("DataTypeId", value, true);
            }
        }
        
        /// <summary>
        /// The column accessor for GroupingUid
        /// </summary>
        public virtual System.Guid GroupingUid
        {
            get
            {
                return GetRowValue<System.Guid>("GroupingUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("GroupingUid", value, false);
            }
        }
        
        /// <summary>
        /// The column accessor for IsCurrentHistoryRow
        /// </summary>
        public virtual bool IsCurrentHistoryRow
        {
            get
            {
                return GetRowValue<bool>("IsCurrentHistoryRow", false);
            }
            set
            {
                SetRowValue<bool>("IsCurrentHistoryRow", value, false);
            }
        }
        
        /// <summary>
        /// The column accessor for IsCurrentHistoryRow which returns null if the database value is null.
        /// Setting this accessor to null will also update the database to null.
        /// </summary>
        public virtual bool? IsCurrentHistoryRowNull
        {
            get
            {
                // Returns null only when the column is DBNull; otherwise the non-nullable accessor
                // supplies the value.
                return Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName, () => {
	                object temp = base.Row["IsCurrentHistoryRow"];

	                if (temp == DBNull.Value)
	                    return null;

	                return IsCurrentHistoryRow;
				});
            }
            set
            {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
	                // A null value writes DBNull straight to the row, bypassing the typed setter,
	                // which cannot carry null.
	                if(value == null)
	                    base.Row["IsCurrentHistoryRow"] = DBNull.Value;
	                else
	                    IsCurrentHistoryRow = (bool)value;
                });
            }
        }
        
        /// <summary>
        /// The column accessor for IsDelete
        /// </summary>
        public virtual bool IsDelete
        {
            get
            {
                return GetRowValue<bool>("IsDelete", true);
            }
            set
            {
                SetRowValue<bool>("IsDelete", value, true);
            }
        }
        
        /// <summary>
        /// The column accessor for PPDHGroupingUid
        /// </summary>
        public virtual System.Guid PPDHGroupingUid
        {
            get
            {
                return GetRowValue<System.Guid>("PPDHGroupingUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("PPDHGroupingUid", value, false);
            }
        }
        
        /// <summary>
        /// The column accessor for PPHGroupingUid
        /// </summary>
        public virtual System.Guid PPHGroupingUid
        {
            get
            {
                return GetRowValue<System.Guid>("PPHGroupingUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("PPHGroupingUid", value, false);
            }
        }
        
        /// <summary>
        /// The column accessor for NotesHTML
        /// </summary>
        public virtual string NotesHTML
        {
            get
            {
                return GetRowValue<string>("NotesHTML", false);
            }
            set
            {
                SetRowValue<string>("NotesHTML", value, false);
            }
        }
        
        /// <summary>
        /// The column accessor for NotesRTF
        /// </summary>
        public virtual string NotesRTF
        {
            get
            {
                return GetRowValue<string>("NotesRTF", false);
            }
            set
            {
                SetRowValue<string>("NotesRTF", value, false);
            }
        }
        
        /// <summary>
        /// The column accessor for ActiveDate
        /// </summary>
        public virtual NeoDate ActiveDate
        {
            get
            {
                return GetRowValue<NeoDate>("ActiveDate", false);
            }
            set
            {
                // Only the DateTime inside the NeoDate is written to the row.
                SetRowValue<NeoDate>("ActiveDate", value.DateTime, false);
            }
        }
        
        /// <summary>
        /// The column accessor for InactiveDate
        /// </summary>
        public virtual NeoDate InactiveDate
        {
            get
            {
                return GetRowValue<NeoDate>("InactiveDate", false);
            }
            set
            {
                SetRowValue<NeoDate>("InactiveDate", value.DateTime, false);
            }
        }
        
        /// <summary>
        /// The column accessor for Sequence
        /// </summary>
        public virtual System.DateTime Sequence
        {
            get
            {
                var tempValue = GetRowValue<System.DateTime>("Sequence", false);
                // DateTime.MinValue is passed through unconverted so that an unset value stays
                // MinValue instead of shifting by the local offset, or failing when the offset is
                // negative.
                return tempValue == DateTime.MinValue ? tempValue : tempValue.ToLocalTime();
            }
            set
            {
                var tempValue = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                // The column holds UTC and the getter converts back to local time; MinValue is
                // stored as is, matching the getter's check.
                SetRowValue<System.DateTime>("Sequence", tempValue == DateTime.MinValue ? tempValue : tempValue.ToUniversalTime(), false);
            }
        }
        
        /// <summary>
        /// The column accessor for Sequence which returns null if the database value is null.
        /// Setting this accessor to null will also update the database to null.
        /// </summary>
        public virtual System.DateTime? SequenceNull
        {
            get
            {
                // Reading the raw column and the converted value inside one read lock keeps the
                // DBNull check and the value consistent.
                return Context.EntityObjectLock.PerformUsingReadLock<System.DateTime?>(emap.TableName, () => {
	                object temp = base.Row["Sequence"];

	                if (temp == DBNull.Value)
	                    return null;

	                return Sequence;
				});
            }
            set
            {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
	                // Non-null values go through Sequence, so they are converted to UTC exactly as
	                // a direct assignment would be.
	                if(value == null)
	                    base.Row["Sequence"] = DBNull.Value;
	                else
	                    Sequence = (System.DateTime)value;
                });
            }
        }
        
        /// <summary>
        /// The column accessor for LastModifiedByUid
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
        /// The column accessor for LastModifiedDate
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                var tempValue = GetRowValue<System.DateTime>("LastModifiedDate", true);
                // LastModifiedDate follows the same UTC-in-storage, local-on-read rule as
                // Sequence, with MinValue left unconverted.
                return tempValue == DateTime.MinValue ? tempValue : tempValue.ToLocalTime();
            }
            set
            {
                var tempValue = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                SetRowValue<System.DateTime>("LastModifiedDate", tempValue == DateTime.MinValue ? tempValue : tempValue.ToUniversalTime(), true);
            }
        }
        
        #endregion

        #region Extended Accessors

        /// <summary>
        /// Defines the relationship in the FK_PatientPersistentNoteHistory_Patient. This 
        /// searches for the related Patient object and creates it if it is not already
        /// loaded.  If the relationship does not exist or is not loaded, this will return 
        /// null
        /// </summary>
        public virtual Patient Patient
        {
            get
            {
				// Only the foreign key read is locked; the related object is looked up after the
				// lock is released.
				object fk = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => {
					return base.Row["PatientUid"];
				});
                // A DBNull key means no patient is linked, so null is returned without a lookup.
                if (fk != System.DBNull.Value)
                    return (Patient)GetRelatedObject("Patient", fk);
                else
                    return null;
            }
            set
			{
                // Links the patient by copying its PersonUid into this row's PatientUid.
                SetRelatedObject(value, "PatientUid", "PersonUid");
            }
        }
        

        /// <summary>
        /// Defines the relationship in the FK_PatientPersistentNoteHistory_Patient. This method attempts 
        /// to create the object if it is not already loaded. If the relationship does not exist, 
        /// this will return null.  If the relationship does exist, an empty object will be returned.
        /// </summary>
        public virtual Patient PatientPreferred
        {
            get
            {
				// Unlike Patient, this looks the patient up through the context's table while
				// still holding the read lock.
				return Context.EntityObjectLock.PerformUsingReadLock<Patient>(emap.TableName, () => {
	                object fk = base.Row["PatientUid"];
	                if (fk != System.DBNull.Value)
	                    return Context.GetObjectFromTable<Patient>(fk);
	                else
	                    return null;
				});
            }
            set
			{
                SetRelatedObject(value, "PatientUid", "PersonUid");
            }
        }
        #endregion

        #region IsDBNull Methods

        /// <summary>
        /// Determines if a column value in this row is DBNull (which does not equate to null)
        /// </summary>
        /// <param name="propName">The persistent property name</param>
        /// <returns></returns>
        public override bool IsDBNullValue(string propName)
        {
			// Unknown property names return false rather than throwing.
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () => {
				return propName switch {
					"PatientPersistentNoteHistoryUid"	 => base.Row["PatientPersistentNoteHistoryUid"] == DBNull.Value,
					"PatientUid"	 => base.Row["PatientUid"] == DBNull.Value,
					"DataTypeId"	 => base.Row["DataTypeId"] == DBNull.Value,
					"GroupingUid"	 => base.Row["GroupingUid"] == DBNull.Value,
					"IsCurrentHistoryRow"	 => base.Row["IsCurrentHistoryRow"] == DBNull.Value,
					"IsDelete"	 => base.Row["IsDelete"] == DBNull.Value,
					"PPDHGroupingUid"	 => base.Row["PPDHGroupingUid"] == DBNull.Value,
					"PPHGroupingUid"	 => base.Row["PPHGroupingUid"] == DBNull.Value,
					"NotesHTML"	 => base.Row["NotesHTML"] == DBNull.Value,
					"NotesRTF"	 => base.Row["NotesRTF"] == DBNull.Value,
					"ActiveDate"	 => base.Row["ActiveDate"] == DBNull.Value,
					"InactiveDate"	 => base.Row["InactiveDate"] == DBNull.Value,
					"Sequence"	 => base.Row["Sequence"] == DBNull.Value,
					"LastModifiedByUid"	 => base.Row["LastModifiedByUid"] == DBNull.Value,
					"LastModifiedDate"	 => base.Row["LastModifiedDate"] == DBNull.Value,
					_  => false
				};
			});
        }
        #endregion

        #region IsCompleted Method

        /// <summary>
        /// Indicates that this object has all entity columns that do not accept null values 
        /// populated with non-null values.
        /// </summary>
        public override bool IsComplete
        {
            // Only these four columns must be non-null for the row to count as complete; every
            // other column may stay DBNull.
            get { return !(base.Row["PatientPersistentNoteHistoryUid"] == DBNull.Value || base.Row["PatientUid"] == DBNull.Value || base.Row["DataTypeId"] == DBNull.Value || base.Row["IsDelete"] == DBNull.Value); }
        }

        #endregion

        #region GetProperty
        /// <summary>
        /// This method is used internally by the framework to retrieve column values by
        /// persistent property names.
        /// </summary>
        /// <remarks>
        /// This provides a way to use reflection to get values from columns just as you would 
        /// by calling the accesors directly.
        /// </remarks>
        /// <param name="propName">The persistent name for this property</param>
        /// <returns>Whatever the type is for this property as defined in the EntityMap</returns>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "PatientPersistentNoteHistoryUid":
                    return PatientPersistentNoteHistoryUid;
                case "PatientUid":
                    return PatientUid;
                case "DataTypeId":
                    // Columns that allow DBNull are checked first and give null instead of the
                    // typed accessor's value; Guid columns are returned directly without this
                    // check.
                    if (base.Row["DataTypeId"] == DBNull.Value)
                        return null;
                    return DataTypeId;
                case "GroupingUid":
                    return GroupingUid;
                case "IsCurrentHistoryRow":
                    if (base.Row["IsCurrentHistoryRow"] == DBNull.Value)
                        return null;
                    return IsCurrentHistoryRow;
                case "IsDelete":
                    if (base.Row["IsDelete"] == DBNull.Value)
                        return null;
                    return IsDelete;
                case "PPDHGroupingUid":
                    return PPDHGroupingUid;
                case "PPHGroupingUid":
                    return PPHGroupingUid;
                case "NotesHTML":
                    if (base.Row["NotesHTML"] == DBNull.Value)
                        return null;
                    return NotesHTML;
                case "NotesRTF":
                    if (base.Row["NotesRTF"] == DBNull.Value)
                        return null;
                    return NotesRTF;
                case "ActiveDate":
                    if (base.Row["ActiveDate"] == DBNull.Value)
                        return null;
                    return ActiveDate;
                case "InactiveDate":
                    if (base.Row["InactiveDate"] == DBNull.Value)
                        return null;
                    return InactiveDate;
                case "Sequence":
                    if (base.Row["Sequence"] == DBNull.Value)
                        return null;
                    return Sequence;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "LastModifiedDate":
                    if (base.Row["LastModifiedDate"] == DBNull.Value)
                        return null;
                    return LastModifiedDate;
                case "Patient":
                    return Patient;
                default:
                    // Names not listed here, including other relations, are passed on to the base
                    // class.
                    return base.GetProperty(propName);
            }
        }
        #endregion

        #region SetProperty
        
        /// <summary>
        /// This method is used internally by the framework to set values of properties by 
        /// the persistent property names defined in the EntityMap.
        /// </summary>
        /// <remarks>
        /// This method was added to provide an efficient way to support Reflection, because 
        /// the standard .NET Reflection SetProperty method is extremely slow.
        /// </remarks>
        /// <param name="propName">The persistent name for this property</param>
        /// <param name="value">The value to which the property should be set</param>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "PatientPersistentNoteHistoryUid":
                    // Null becomes Guid.Empty for Guid columns, so they never receive DBNull
                    // through this method.
                    PatientPersistentNoteHistoryUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); 
                    break;
                case "PatientUid":
                    PatientUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); 
                    break;
                case "DataTypeId":
                    if (value == null) 
                    {
						// A null value writes DBNull under the write lock; other values go through
						// the typed setter.
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {
                        	base.Row["DataTypeId"] = DBNull.Value;
                        	return null;
                        });
                    }
                    else
                        DataTypeId = (PatientPersistentNoteHistory.DataTypeIds)Convert.ChangeType(value, typeof(System.Int16)); 
                    break;
                case "GroupingUid":
                    GroupingUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); 
                    break;
                case "IsCurrentHistoryRow":
                    if (value == null) 
                    {
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {
                        	base.Row["IsCurrentHistoryRow"] = DBNull.Value;
                        	return null;
                        });
                    }
                    else
                        IsCurrentHistoryRow = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); 
                    break;
                case "IsDelete":
                    if (value == null) 
                    {
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {
                        	base.Row["IsDelete"] = DBNull.Value;
                        	return null;
                        });
                    }
                    else
                        IsDelete = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); 
                    break;
                case "PPDHGroupingUid":
                    PPDHGroupingUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); 
                    break;
                case "PPHGroupingUid":
                    PPHGroupingUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); 
                    break;
                case "NotesHTML":
                    if (value == null) 
                    {
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {
                        	base.Row["NotesHTML"] = DBNull.Value;
                        	return null;
                        });
                    }
                    else
                        NotesHTML = (System.String)Convert.ChangeType(value, typeof(System.String)); 
                    break;
                case "NotesRTF":
                    if (value == null) 
                    {
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {
                        	base.Row["NotesRTF"] = DBNull.Value;
                        	return null;
                        });
                    }
                    else
                        NotesRTF = (System.String)Convert.ChangeType(value, typeof(System.String)); 
                    break;
                case "ActiveDate":
                    if (value == null) 
                    {
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {
                        	base.Row["ActiveDate"] = DBNull.Value;
                        	return null;
                        });
                    }
                    else
                        ActiveDate = new NeoDate(value); 
                    break;
                case "InactiveDate":
                    if (value == null) 
                    {
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {
                        	base.Row["InactiveDate"] = DBNull.Value;
                        	return null;
                        });
                    }
                    else
                        InactiveDate = new NeoDate(value); 
                    break;
                case "Sequence":
                    if (value == null) 
                    {
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {
                        	base.Row["Sequence"] = DBNull.Value;
                        	return null;
                        });
                    }
                    else
                        Sequence = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); 
                    break;
                case "LastModifiedByUid":
                    LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); 
                    break;
                case "LastModifiedDate":
                    if (value == null) 
                    {
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {
                        	base.Row["LastModifiedDate"] = DBNull.Value;
                        	return null;
                        });
                    }
                    else
                        LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); 
                    break;
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }

        #endregion

        #region Enumerations

        /// <summary>
        /// The kinds of data a persistent note history entry can hold
        /// </summary>
        public enum DataTypeIds : short
        {
            /// <summary>
            /// These numbers are what the DataTypeId column stores; changing one changes how stored
            /// rows are read.
            /// </summary>
            Unassigned = 0,
            PatientStory = 1,
            ProblemDiagnosis = 2,
            ProcedureHistory = 3,
            Vitals = 4,
            CC = 5,
            HPI = 6,
            ROS = 7,
            PE = 8,
            ASLVSummary = 9,
        }

        #endregion

    }
}
