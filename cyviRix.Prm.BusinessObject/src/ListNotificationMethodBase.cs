/*
 * Wraps one DataRow of the notification method table as a typed entity object, with one property
 * per column and two relation collections. The constructor fills defaults for new rows under the
 * context's per-table write lock, then registers both relations with the context using relation
 * infos looked up by name from the entity map. Typed properties read and write the row through
 * GetRowValue and SetRowValue. GetProperty and SetProperty dispatch on the column name string,
 * turning DBNull into null on reads and null into DBNull or Guid.Empty on writes. Names not
 * handled here fall through to the base class.
 */
#pragma warning disable
#region Using directives

using System;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;



#endregion

#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListNotificationMethodBase : EntityObject<ListNotificationMethod>
    {
		/// <summary>
		/// Readonly fields assigned once in the constructor; the public relation properties return
		/// these same instances on every call.
		/// </summary>
		private readonly PatientRecallRelation _PatientRecallNotificationMethod;
		private readonly PersonRelation _PersonNotificationMethod;
		
        /// <summary>
        /// The relations are built after the defaults, so the defaults are set whether or not
        /// relation setup succeeds.
        /// </summary>
        public ListNotificationMethodBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
			
			// Defaults are filled only for newly created rows and only where the column is still
			// DBNull, so values set before this point are kept.
			if (this.IsCreated)
			{
			
				// The write lock is per table name, so default filling does not race other writes
				// to this table's rows.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					
					if (base.Row["NotificationMethodUid"] == System.DBNull.Value)
					{
						base.Row["NotificationMethodUid"] = System.Guid.NewGuid();
					}

					if (base.Row["UserDefined"] == System.DBNull.Value)
					{
						// A new method defaults to UserDefined 1 and active.
						base.Row["UserDefined"] = 1;
					}

					if (base.Row["Inactive"] == System.DBNull.Value)
					{
						base.Row["Inactive"] = false;
					}

					if (base.Row["LastModifiedDate"] == System.DBNull.Value)
					{
						// The stored date is UTC; the LastModifiedDate getter converts it to local
						// time when read.
						base.Row["LastModifiedDate"] = System.DateTime.UtcNow;
					}

					});
				}

			
			
			
			// Each relation name appears twice and must match the name the entity map registers,
			// since GetRelationInfo looks the relation info up by that string; both relations pass
			// Rule.None for update and delete.
			_PatientRecallNotificationMethod = new PatientRecallRelation(this, "PatientRecallNotificationMethod", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<PatientRecall>("PatientRecallNotificationMethod", this.EntityMap.GetRelationInfo("PatientRecallNotificationMethod"), _PatientRecallNotificationMethod);
			
			_PersonNotificationMethod = new PersonRelation(this, "PersonNotificationMethod", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<Person>("PersonNotificationMethod", this.EntityMap.GetRelationInfo("PersonNotificationMethod"), _PersonNotificationMethod);
			

        }
		
		
        public virtual System.Guid NotificationMethodUid
        {
			get { return this.GetRowValue<System.Guid>("NotificationMethodUid", false); }
			set { SetRowValue<System.Guid>("NotificationMethodUid", value, true); }
        }
        public virtual System.String ExternalID
        {
			get { return this.GetRowValue<System.String>("ExternalID", false); }
			set { SetRowValue<System.String>("ExternalID", value, false); }
        }
        public virtual System.String Name
        {
			get { return this.GetRowValue<System.String>("Name", true); }
			set { SetRowValue<System.String>("Name", value, true); }
        }
        public virtual System.String Notes
        {
			get { return this.GetRowValue<System.String>("Notes", false); }
			set { SetRowValue<System.String>("Notes", value, false); }
        }
        /// <summary>
        /// Int16 property; for new rows the constructor's default puts 1 into this column.
        /// </summary>
        public virtual System.Int16 UserDefined
        {
			get { return this.GetRowValue<System.Int16>("UserDefined", true); }
			set { SetRowValue<System.Int16>("UserDefined", value, true); }
        }
        public virtual System.Boolean Inactive
        {
			get { return this.GetRowValue<System.Boolean>("Inactive", true); }
			set { SetRowValue<System.Boolean>("Inactive", value, true); }
        }
        public virtual System.Guid LastModifiedByUid
        {
			get { return this.GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }
        public virtual System.DateTime LastModifiedDate
        {
			// DateTime.MinValue is passed through unconverted both ways, so an unset date stays
			// MinValue instead of shifting by the local offset.
			get { System.DateTime date = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
				return (date == DateTime.MinValue) ? date : date.ToLocalTime();}
			// Convert.ChangeType returns the DateTime unchanged. ToUniversalTime then shifts Local
			// and Unspecified values by the machine offset and leaves Utc values as they are. For
			// example, at UTC+2 a local 10:00 is stored as 08:00, and the getter turns it back
			// into 10:00.
			set { var sqlDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", (sqlDate == DateTime.MinValue) ? sqlDate : sqlDate.ToUniversalTime(), true); }
        }
		

       /// <summary>
       /// Both relation properties return the objects built in the constructor, so callers share
       /// one instance per relation.
       /// </summary>
       public PatientRecallRelation PatientRecallNotificationMethod
       {
         get { return _PatientRecallNotificationMethod; }
       }
       public PersonRelation PersonNotificationMethod
       {
         get { return _PersonNotificationMethod; }
       }

		
		
		
		/// <summary>
		/// Unknown property names report false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// The check runs under the read lock for the table name, the counterpart of the write
			// lock taken when defaults and nulls are written.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				
				switch (propName)
				{
						
					case "NotificationMethodUid":
						return (base.Row["NotificationMethodUid"] == System.DBNull.Value);
					case "ExternalID":
						return (base.Row["ExternalID"] == System.DBNull.Value);
					case "Name":
						return (base.Row["Name"] == System.DBNull.Value);
					case "Notes":
						return (base.Row["Notes"] == System.DBNull.Value);
					case "UserDefined":
						return (base.Row["UserDefined"] == System.DBNull.Value);
					case "Inactive":
						return (base.Row["Inactive"] == System.DBNull.Value);
					case "LastModifiedByUid":
						return (base.Row["LastModifiedByUid"] == System.DBNull.Value);
					case "LastModifiedDate":
						return (base.Row["LastModifiedDate"] == System.DBNull.Value);
					default:
						return false;
				}
				});
		}
		
        /// <summary>
        /// ExternalID, Notes, LastModifiedByUid and LastModifiedDate may be null for the object to
        /// be complete.
        /// </summary>
        public override bool IsComplete
        {
          get
          {
            // Four columns must be set here. A new row gets NotificationMethodUid, UserDefined and
            // Inactive from the constructor defaults, so Name is the one a caller must still set
            // before the object counts as complete.
            return
              base.Row["NotificationMethodUid"] != System.DBNull.Value &&
              base.Row["Name"] != System.DBNull.Value &&
              base.Row["UserDefined"] != System.DBNull.Value &&
              base.Row["Inactive"] != System.DBNull.Value;
          }
         }
		
        /// <summary>
        /// Nullable columns return null for DBNull instead of calling the typed getter. The value
        /// types are cast to object so the conditional can yield either null or the boxed value.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
	
                // The Guid columns return the property directly, without the DBNull check the
                // other columns use.
                case "NotificationMethodUid":
                    return this.NotificationMethodUid;
					
                case "ExternalID":
                    return base.Row["ExternalID"] == System.DBNull.Value ? null : this.ExternalID;
					
                case "Name":
                    return base.Row["Name"] == System.DBNull.Value ? null : this.Name;
					
                case "Notes":
                    return base.Row["Notes"] == System.DBNull.Value ? null : this.Notes;
					
                case "UserDefined":
                    return base.Row["UserDefined"] == System.DBNull.Value ? null : (object)this.UserDefined;
					
                case "Inactive":
                    return base.Row["Inactive"] == System.DBNull.Value ? null : (object)this.Inactive;
					
                case "LastModifiedByUid":
                    return this.LastModifiedByUid;
					
                case "LastModifiedDate":
                    // This goes through the LastModifiedDate property, so the result is local
                    // time, or MinValue unchanged.
                    return base.Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)this.LastModifiedDate;
            }

            // Any name not matched above is answered by the base class.
            return base.GetProperty(propName);
        }

        /// <summary>
        /// A null value writes DBNull straight into the row under the table write lock, bypassing
        /// the typed setter. Any other value is converted with Convert.ChangeType, which throws
        /// when it cannot convert: the string "5" becomes Int16 5, while 70000 raises
        /// OverflowException for UserDefined.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
	
                case "NotificationMethodUid":
					// Null becomes Guid.Empty rather than DBNull for the two Guid columns, so they
					// can never be cleared to null this way.
					this.NotificationMethodUid = (System.Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid));
                    break;	

                case "ExternalID":
                    if (value == null)
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["ExternalID"] = System.DBNull.Value);
                    else
                       this.ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;	

                case "Name":
                    if (value == null)
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["Name"] = System.DBNull.Value);
                    else
                       this.Name = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;	

                case "Notes":
                    if (value == null)
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["Notes"] = System.DBNull.Value);
                    else
                       this.Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;	

                case "UserDefined":
                    if (value == null)
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["UserDefined"] = System.DBNull.Value);
                    else
                       this.UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    break;	

                case "Inactive":
                    if (value == null)
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["Inactive"] = System.DBNull.Value);
                    else
                       this.Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                    break;	

                case "LastModifiedByUid":
					// Convert.ChangeType accepts only an actual Guid here, because Guid does not
					// implement IConvertible; a Guid given as a string throws
					// InvalidCastException.
					this.LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid));
                    break;	

                case "LastModifiedDate":
                    if (value == null)
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["LastModifiedDate"] = System.DBNull.Value);
                    else
                       this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    break;
				
				default:
					// Names not matched here are passed unchanged to the base SetProperty.
					base.SetProperty(propName, value);
					break;
            }
        }
		
 
    }
}

#pragma warning restore 1591
