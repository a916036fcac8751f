/*
 * Wraps one DataRow of the ListFormTitle table as a typed entity within an object context. A newly
 * created row gets defaults for its key and several required columns under the context's write
 * lock. The constructor then registers one owning relation to RelFormTitleUserSetting entities
 * with cascading delete. Typed properties read and write the row through GetRowValue and
 * SetRowValue, with LastModifiedDate kept in UTC in the row and shown in local time. GetProperty
 * and SetProperty give name-based access that maps DBNull to null and back, and fall to the base
 * class for names they do not know.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// A strongly-typed repository object that represents the ListFormTitle class.
	/// </summary>
    [ExcludeFromCodeCoverage()]
	public partial class ListFormTitleBase : EntityObject<ListFormTitle>
	{
        /// <summary>
        /// Set once in the constructor and exposed by RelFormTitleUserSettingFormTitle; it is the
        /// same object registered through AddRelation.
        /// </summary>
        private readonly RelFormTitleUserSettingRelation _RelFormTitleUserSettingFormTitle;

		public ListFormTitleBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
            // initialize with unique IDs if this is a new entity
			if (IsCreated)
			{
                // Defaults are written inside the context's write lock for this table, and each is
                // set only while its column is still DBNull, so values already in the row are
                // kept. For example, a new row with Name set but no key gets a new Guid key,
                // Inactive false, LastModifiedDate as the current UTC time and UserDefined 0.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                    {
                        if (Row["FormTitleUid"] == System.DBNull.Value) Row["FormTitleUid"] = Guid.NewGuid();

                        if (Row["Inactive"] == System.DBNull.Value) Row["Inactive"] = false;

                        if (Row["LastModifiedDate"] == System.DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;

                        // The short cast gives the value the Int16 type used by the UserDefined
                        // property.
                        if (Row["UserDefined"] == System.DBNull.Value) Row["UserDefined"] = (short)0;
                    });
            }
            	            // Update rule None and delete rule Cascade are passed to the relation
            	            // for its related RelFormTitleUserSetting rows.
            	            _RelFormTitleUserSettingFormTitle = new RelFormTitleUserSettingRelation(this, "RelFormTitleUserSettingFormTitle", System.Data.Rule.None, System.Data.Rule.Cascade);
            		    // Registers the relation under the same name, with the relation info the
            		    // entity map gives for that name.
            		    AddRelation<RelFormTitleUserSetting>("RelFormTitleUserSettingFormTitle", EntityMap.GetRelationInfo("RelFormTitleUserSettingFormTitle"), _RelFormTitleUserSettingFormTitle); // Key Owning
        }

        public virtual System.Guid FormTitleUid
		{
			get
			{
				return GetRowValue<System.Guid>("FormTitleUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("FormTitleUid", value, true);
			}
		}

		public virtual System.String ExternalID
		{
			get
			{
				return GetRowValue<System.String>("ExternalID", false);
			}
			set
			{
				SetRowValue<System.String>("ExternalID", value, false);
			}
		}

		public virtual System.String Name
		{
			get
			{
				return GetRowValue<System.String>("Name", true);
			}
			set
			{
				SetRowValue<System.String>("Name", value, true);
			}
		}

		public virtual System.String Columns
		{
			get
			{
				return GetRowValue<System.String>("Columns", true);
			}
			set
			{
				SetRowValue<System.String>("Columns", value, true);
			}
		}

		public virtual System.String Notes
		{
			get
			{
				return GetRowValue<System.String>("Notes", false);
			}
			set
			{
				SetRowValue<System.String>("Notes", value, false);
			}
		}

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
				System.DateTime val = GetRowValue<System.DateTime>("LastModifiedDate", true);
   				// DateTime.MinValue is returned unchanged instead of being converted; any other
   				// stored value is converted to local time. For example, a stored 12:00 UTC reads
   				// as 14:00 on a UTC+2 machine.
   				return val == DateTime.MinValue ? val : val.ToLocalTime();
			}
			set
			{
				System.DateTime val = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
       			// The reverse of the getter: any value but MinValue is converted to UTC before it
       			// is stored, so a local 14:00 on a UTC+2 machine is stored as 12:00. A value whose
       			// Kind is already Utc is left as it is.
       			SetRowValue<System.DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
			}
		}

		public virtual System.Int16 UserDefined
		{
			get
			{
				return GetRowValue<System.Int16>("UserDefined", true);
			}
			set
			{
				SetRowValue<System.Int16>("UserDefined", value, true);
			}
		}

		public RelFormTitleUserSettingRelation RelFormTitleUserSettingFormTitle
		{
			get { return _RelFormTitleUserSettingFormTitle; }
		}

        /// <summary>
        /// Reads the row inside the context's read lock for this table; an unknown property name
        /// returns false rather than throwing.
        /// </summary>
        public override Boolean IsDBNullValue(string propName)
        {
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                        	case "FormTitleUid":
					    return Row["FormTitleUid"] == System.DBNull.Value;

				case "ExternalID":
					    return Row["ExternalID"] == System.DBNull.Value;

				case "Name":
					    return Row["Name"] == System.DBNull.Value;

				case "Columns":
					    return Row["Columns"] == System.DBNull.Value;

				case "Notes":
					    return Row["Notes"] == System.DBNull.Value;

				case "Inactive":
					    return Row["Inactive"] == System.DBNull.Value;

				case "LastModifiedByUid":
					    return Row["LastModifiedByUid"] == System.DBNull.Value;

				case "LastModifiedDate":
					    return Row["LastModifiedDate"] == System.DBNull.Value;

				case "UserDefined":
					    return Row["UserDefined"] == System.DBNull.Value;


                }
                return false;
            });
        }

        /// <summary>
        /// The entity is incomplete when any of FormTitleUid, Name, Columns, Inactive or
        /// UserDefined is DBNull; LastModifiedDate is not checked here. A new row that has its
        /// defaults but no Name or Columns is incomplete.
        /// </summary>
        public override Boolean IsComplete
        {
            get
            {
                // if there are any mandatory Scalar members that are undefined the object is incomplete
                if (Row["FormTitleUid"] == System.DBNull.Value
				            || Row["Name"] == System.DBNull.Value
				            || Row["Columns"] == System.DBNull.Value
				            || Row["Inactive"] == System.DBNull.Value
				            || Row["UserDefined"] == System.DBNull.Value
				) 
				{
					return false;
				}
                return true;
            }
        }
        
		/// <summary>
		/// For columns checked against DBNull, returns null when the cell is DBNull instead of
		/// calling the typed getter. FormTitleUid and LastModifiedByUid go straight to their
		/// getters, and unknown names go to the base class.
		/// </summary>
		public override Object GetProperty(string propName)
		{
            switch (propName)
            {
                    	case "FormTitleUid":
					return FormTitleUid;

				case "ExternalID":
					if((Row["ExternalID"] == System.DBNull.Value))
				    {
				        return null;
				    }
                    else
                    {
					    return ExternalID;
                    }

				case "Name":
					if((Row["Name"] == System.DBNull.Value))
				    {
				        return null;
				    }
                    else
                    {
					    return Name;
                    }

				case "Columns":
					if((Row["Columns"] == System.DBNull.Value))
				    {
				        return null;
				    }
                    else
                    {
					    return Columns;
                    }

				case "Notes":
					if((Row["Notes"] == System.DBNull.Value))
				    {
				        return null;
				    }
                    else
                    {
					    return Notes;
                    }

				case "Inactive":
					if((Row["Inactive"] == System.DBNull.Value))
				    {
				        return null;
				    }
                    else
                    {
					    return Inactive;
                    }

				case "LastModifiedByUid":
					return LastModifiedByUid;

				case "LastModifiedDate":
					if((Row["LastModifiedDate"] == System.DBNull.Value))
				    {
				        return null;
				    }
                    else
                    {
					    return LastModifiedDate;
                    }

				case "UserDefined":
					if((Row["UserDefined"] == System.DBNull.Value))
				    {
				        return null;
				    }
                    else
                    {
					    return UserDefined;
                    }


            }
            return base.GetProperty(propName);
		}

        /// <summary>
        /// For most properties, a null value writes DBNull into the row under the write lock and
        /// skips the typed setter. For FormTitleUid and LastModifiedByUid, null becomes Guid.Empty
        /// and goes through the setter. Other values are converted with Convert.ChangeType, which
        /// throws if the value cannot be converted.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                    	case "FormTitleUid":
                    		// Example: SetProperty("FormTitleUid", null) stores Guid.Empty as the
                    		// key rather than DBNull.
                    		FormTitleUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
				return;

				case "ExternalID":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = System.DBNull.Value);
                    	return;
					}
					
					ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
				return;

				case "Name":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = System.DBNull.Value);
                    	return;
					}
					
					Name = (System.String)Convert.ChangeType(value, typeof(System.String));
				return;

				case "Columns":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Columns"] = System.DBNull.Value);
                    	return;
					}
					
					Columns = (System.String)Convert.ChangeType(value, typeof(System.String));
				return;

				case "Notes":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = System.DBNull.Value);
                    	return;
					}
					
					Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
				return;

				case "Inactive":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = System.DBNull.Value);
                    	return;
					}
					
					Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				return;

				case "LastModifiedByUid":
                    	LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
				return;

				case "LastModifiedDate":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value);
                    	return;
					}
					
					// After conversion, the LastModifiedDate setter still applies its UTC
					// conversion.
					LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				return;

				case "UserDefined":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = System.DBNull.Value);
                    	return;
					}
					
					// Convert.ChangeType to Int16 throws OverflowException for numbers outside
					// -32768 to 32767, for example an int of 40000.
					UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
				return;


            }
            	// Names not matched above are passed to the base class.
            	base.SetProperty(propName, value);
        }
    }
}
