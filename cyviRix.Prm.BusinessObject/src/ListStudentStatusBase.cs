/*
 * Maps one row of the ListStudentStatus table to typed properties and exposes its link to Patient
 * rows. The constructor fills defaults into a newly created row and registers the
 * PatientStudentStatus relation with the base entity. Each property reads or writes its own column
 * through GetRowValue and SetRowValue. The string-keyed members (IsDBNullValue, GetProperty,
 * SetProperty) let generic code reach the same columns by name, turning DBNull into null on the
 * way out and null into DBNull on the way in. Writes of DBNull and of the defaults, and the reads
 * in IsDBNullValue, go through the context's EntityObjectLock under the key emap.TableName.
 */
using System;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    #region ListStudentStatusBase<T>
    /// <summary>
    /// Entity base for ListStudentStatus whose state lives entirely in the underlying DataRow, so
    /// every property value is read from or written to Row. Property names match the column names
    /// exactly, and the string switches below depend on that.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListStudentStatusBase : global::Neo.Framework.EntityObject<ListStudentStatus>
    	{
	    	#region Constructor
	        public ListStudentStatusBase(global::System.Data.DataRow aRow, global::Neo.Core.ObjectContext aContext) : base(aRow, aContext) 
	        {
                // Defaults are only filled when IsCreated is true, and only into columns that are
                // still DBNull, so a value set before this point is kept. For example, a new row
                // gets a fresh Guid key, Inactive false, UserDefined 1 and LastModifiedDate set to
                // the current UTC time.
                if (IsCreated)
                {
                    // The default writes run as one action under the EntityObjectLock write lock
                    // keyed by emap.TableName. IsDBNullValue reads and the DBNull writes in
                    // SetProperty use the same key.
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                        {
                            if (Row["StudentStatusUid"] == System.DBNull.Value) Row["StudentStatusUid"] = global::System.Guid.NewGuid();
                            if (Row["Inactive"] == System.DBNull.Value) Row["Inactive"] = false;
                            if (Row["LastModifiedDate"] == System.DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                            if (Row["UserDefined"] == System.DBNull.Value) Row["UserDefined"] = 1;
                        });
                }
				
			// The relation object is created and registered on every construction, whether the row
			// is new or loaded. Both rules are Rule.None, which matches the RelationInfo that
			// ListStudentStatusMap builds for PatientStudentStatus. The name passed here must
			// match the key that EntityMap.GetRelationInfo looks up.
			_PatientStudentStatus = new PatientRelation(this, "PatientStudentStatus", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation<Patient>("PatientStudentStatus", EntityMap.GetRelationInfo("PatientStudentStatus"), _PatientStudentStatus);
				
	        }
	        #endregion //Constructor

        #region Public Properties
            #region StudentStatusUid
			
			// * Field Property *	
            public virtual System.Guid StudentStatusUid
            {
                get
                {
                    return (System.Guid)GetRowValue<System.Guid>("StudentStatusUid", false);
                }
                set
                {
					SetRowValue<System.Guid>("StudentStatusUid", value, true);                    
                }
            }
            #endregion // StudentStatusUid
            #region ExternalID
			
			// * Field Property *	
            public virtual System.String ExternalID
            {
                get
                {
                    return (System.String)GetRowValue<System.String>("ExternalID", false);
                }
                set
                {
					SetRowValue<System.String>("ExternalID", value, false);                    
                }
            }
            #endregion // ExternalID
            #region Inactive
			
			// * Field Property *	
            public virtual System.Boolean Inactive
            {
                get
                {
                    return (System.Boolean)GetRowValue<System.Boolean>("Inactive", true);
                }
                set
                {
					SetRowValue<System.Boolean>("Inactive", value, true);                    
                }
            }
            #endregion // Inactive
            #region Name
			
			// * Field Property *	
            public virtual System.String Name
            {
                get
                {
                    return (System.String)GetRowValue<System.String>("Name", true);
                }
                set
                {
					SetRowValue<System.String>("Name", value, true);                    
                }
            }
            #endregion // Name
            #region ANSICode
			
			// * Field Property *	
            public virtual System.String ANSICode
            {
                get
                {
                    return (System.String)GetRowValue<System.String>("ANSICode", false);
                }
                set
                {
					SetRowValue<System.String>("ANSICode", value, false);                    
                }
            }
            #endregion // ANSICode
            #region Notes
			
			// * Field Property *	
            public virtual System.String Notes
            {
                get
                {
                    return (System.String)GetRowValue<System.String>("Notes", false);
                }
                set
                {
					SetRowValue<System.String>("Notes", value, false);                    
                }
            }
            #endregion // Notes
            #region LastModifiedByUid
			
			// * Field Property *	
            public virtual System.Guid LastModifiedByUid
            {
                get
                {
                    return (System.Guid)GetRowValue<System.Guid>("LastModifiedByUid", false);
                }
	            set
	            {
					SetRowValue<System.Guid>("LastModifiedByUid", value, false);                    
	            }
            }
            #endregion // LastModifiedByUid
            #region LastModifiedDate
			
			// * Field Property *	
            public virtual System.DateTime LastModifiedDate
            {
                get
                {
                    // DateTime.MinValue is returned as it is. Any other stored value is turned
                    // into local time. For example, in a UTC+2 zone a stored 08:00 is returned as
                    // 10:00.
                    var dateValue = (System.DateTime)GetRowValue<System.DateTime>("LastModifiedDate", true);                    
                    if (dateValue == DateTime.MinValue)
                        return dateValue;
                    return dateValue.ToLocalTime();                 
                }
                set
                {
					// The setter mirrors the getter: MinValue is stored unchanged and any other
					// value is turned into UTC, so the sentinel round-trips without being shifted
					// by the zone offset. In a UTC+2 zone, setting 10:00 local stores 08:00.
					var dateValue = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					SetRowValue<System.DateTime>("LastModifiedDate", dateValue == DateTime.MinValue ? dateValue : dateValue.ToUniversalTime(), true);                    
                }
            }
            #endregion // LastModifiedDate
            #region UserDefined
			
			// * Field Property *	
            public virtual System.Int16 UserDefined
            {
                get
                {
                    return (System.Int16)GetRowValue<System.Int16>("UserDefined", true);
                }
                set
                {
					SetRowValue<System.Int16>("UserDefined", value, true);                    
                }
            }
            #endregion // UserDefined
		    #region PatientStudentStatus

            private readonly PatientRelation _PatientStudentStatus;

            /// <summary>
            /// Gets all objects related to this instance using the relationship PatientStudentStatus.
            /// <para>
            /// Table <c>ListStudentStatus</c> has a potential <i>many</i> relationship with table <c>Patient</c>.<br/>
            /// Table <c>Patient</c> has a potential <i>one</i> relationship with table <c>ListStudentStatus</c>.<br/>
            /// </para>
            /// </summary>
            public PatientRelation PatientStudentStatus => _PatientStudentStatus;

            #endregion // PatientStudentStatus
	    	#endregion

            

        #region IEntityObject members
        /// <summary>
        /// Only the clause whose name matches propName inspects the row, so the result is true just
        /// when that column holds DBNull. A name that is not one of the nine columns gives false.
        /// The check runs under the read lock with the same key used for writes.
        /// </summary>
        public override bool IsDBNullValue(string propName)	 
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
            {
                return (propName == "StudentStatusUid" && Row["StudentStatusUid"] == System.DBNull.Value) ||
                       (propName == "ExternalID" && Row["ExternalID"] == System.DBNull.Value) ||
                       (propName == "Inactive" && Row["Inactive"] == System.DBNull.Value) ||
                       (propName == "Name" && Row["Name"] == System.DBNull.Value) ||
                       (propName == "ANSICode" && Row["ANSICode"] == System.DBNull.Value) ||
                       (propName == "Notes" && Row["Notes"] == System.DBNull.Value) ||
                       (propName == "LastModifiedByUid" && Row["LastModifiedByUid"] == System.DBNull.Value) ||
                       (propName == "LastModifiedDate" && Row["LastModifiedDate"] == System.DBNull.Value) ||
                       (propName == "UserDefined" && Row["UserDefined"] == System.DBNull.Value);
            });
        }

        /// <summary>
        /// Returns <b>true</b> if all required properties have been set.
        /// </summary>
        public override bool IsComplete
        {
            // A row is complete when StudentStatusUid, Inactive, Name and UserDefined are all
            // non-DBNull. LastModifiedDate is not part of this test, even though
            // ListStudentStatusMap.IsRequired lists it. These columns are read directly, not under
            // the EntityObjectLock.
            get { return (Row["StudentStatusUid"] != System.DBNull.Value && Row["Inactive"] != System.DBNull.Value && Row["Name"] != System.DBNull.Value && Row["UserDefined"] != System.DBNull.Value); }
        }

        public override object GetProperty(string propName)	 
        {
            // Most nullable columns return a typed null when the row holds DBNull, so callers see
            // null instead of a DBNull object or a cast failure from the typed getter.
            // LastModifiedDate still goes through its getter and so comes back in local time.
            // Names outside the nine columns fall through to base.GetProperty.
            switch(propName)
            {
            // StudentStatusUid and LastModifiedByUid are returned through their getters with no
            // DBNull check in front, unlike the other columns.
            case "StudentStatusUid": return StudentStatusUid;             
            case "ExternalID": return (Row["ExternalID"] == System.DBNull.Value) ? (System.String)null : ExternalID;             
            case "Inactive": return (Row["Inactive"] == System.DBNull.Value) ? (System.Boolean?)null : Inactive;             
            case "Name": return (Row["Name"] == System.DBNull.Value) ? (System.String)null : Name;             
            case "ANSICode": return (Row["ANSICode"] == System.DBNull.Value) ? (System.String)null : ANSICode;             
            case "Notes": return (Row["Notes"] == System.DBNull.Value) ? (System.String)null : Notes;             
            case "LastModifiedByUid": return LastModifiedByUid;             
            case "LastModifiedDate": return (Row["LastModifiedDate"] == System.DBNull.Value) ? (System.DateTime?)null : LastModifiedDate;             
            case "UserDefined": return (Row["UserDefined"] == System.DBNull.Value) ? (System.Int16?)null : UserDefined;             
                default: return base.GetProperty(propName);
            }
        }

        public override void SetProperty(string propName, object value)	
        {
            // A null value writes DBNull under the write lock. The two Guid columns are the
            // exception: null becomes Guid.Empty. Any other value is converted with
            // Convert.ChangeType and assigned through the property setter, so LastModifiedDate
            // picks up the UTC conversion.
            switch(propName)
            {
                // Guid does not implement IConvertible, so Convert.ChangeType accepts only a value
                // that is already a Guid. A Guid string, for example, raises InvalidCastException.
                case "StudentStatusUid": StudentStatusUid = value != null ? (System.Guid)Convert.ChangeType(value, typeof(System.Guid)) : System.Guid.Empty; break;
				case "ExternalID": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = System.DBNull.Value);else ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
				case "Inactive": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = System.DBNull.Value);else Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); break;
				case "Name": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = System.DBNull.Value);else Name = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
				case "ANSICode": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ANSICode"] = System.DBNull.Value);else ANSICode = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
				case "Notes": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = System.DBNull.Value);else Notes = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
                case "LastModifiedByUid": LastModifiedByUid = value != null ? (System.Guid)Convert.ChangeType(value, typeof(System.Guid)) : System.Guid.Empty; break;
				case "LastModifiedDate": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value);else LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); break;
				// Convert.ChangeType narrows to Int16 with a range check. An int 3 is stored as 3,
				// while 40000 raises OverflowException before the column is touched.
				case "UserDefined": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = System.DBNull.Value);else UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16)); break;
                default: base.SetProperty(propName, value); break;
            }

        }
        #endregion
    }
    #endregion //ListStudentStatusBase<T>

}
