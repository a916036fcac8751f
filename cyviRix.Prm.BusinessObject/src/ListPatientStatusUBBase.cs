/*
 * Wraps one ListPatientStatusUB data row as a typed entity. The constructor fills defaults on
 * newly created rows and wires up the relation to SuperbillUB rows. Typed properties read and
 * write columns through GetRowValue and SetRowValue, while GetProperty, SetProperty and
 * IsDBNullValue give name-based access to the same columns. Name-based access turns a database
 * null into a C# null and back, so callers can tell an unset column from a default such as false
 * or 0. IsDBNullValue's checks and SetProperty's null writes run inside the context's
 * EntityObjectLock for this table, the same lock the constructor takes.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using Neo.Framework;
    using Neo.Core;
    using System.Diagnostics.CodeAnalysis;
	
	[ExcludeFromCodeCoverage]
    public class ListPatientStatusUBBase : EntityObject<ListPatientStatusUB> 
    {
        /// <summary>
        /// Builds the entity over an existing row in the given context. Defaults are filled only
        /// when IsCreated is true, so rows read from storage keep their stored values, nulls
        /// included. The SuperbillUB relation is set up in both cases.
        /// </summary>
        public ListPatientStatusUBBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            if (this.IsCreated)
            {
                // The four checks and writes share one write lock on this table, so another holder
                // of that lock never sees the row half-defaulted. Each column is set only if it is
                // still DBNull, so a value already placed in a new row wins over the default.
                EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
                {
                    if (this.Row["PatientStatusUBUid"] == DBNull.Value)
                    {
                        this.Row["PatientStatusUBUid"] = Guid.NewGuid() /* default value */;
                    }
                    if (this.Row["Inactive"] == DBNull.Value)
                    {
                        this.Row["Inactive"]  = false    /* default value */;
                    }
                    if (this.Row["UserDefined"] == DBNull.Value)
                    {
                        // The default is written as a short to match the column type declared in
                        // the map's schema.
                        this.Row["UserDefined"]  = (short)1    /* default value */;
                    }
                    if (this.Row["LastModifiedDate"] == DBNull.Value)
                    {
                        // The default timestamp is taken in UTC, the form the LastModifiedDate
                        // property keeps in the row; reading it back through the property gives
                        // local time.
                        this.Row["LastModifiedDate"]  = DateTime.UtcNow    /* default value */;
                    }
                });
            }                                                      
            // The relation name passed here and to AddRelation must match the key used in the
            // map's GetRelationInfos, because the relation info is looked up by that string.
            // Rule.None for update and delete matches the rules set there.
            this._SuperbillUBPatientStatusUB = new SuperbillUBRelation(this, "SuperbillUBPatientStatusUB", System.Data.Rule.None, System.Data.Rule.None);

            this.AddRelation<SuperbillUB>("SuperbillUBPatientStatusUB", this.EntityMap.GetRelationInfo("SuperbillUBPatientStatusUB"), _SuperbillUBPatientStatusUB);			
        }
        
        public virtual Guid PatientStatusUBUid                     
        {
            get                                            
            {
                return this.GetRowValue<Guid>("PatientStatusUBUid", false);
            }
            set                                                           
            {
				this.SetRowValue<Guid>("PatientStatusUBUid", value, true);
            }
        }
        
        public virtual string ExternalID                     
        {
            get                                            
            {
                return this.GetRowValue<string>("ExternalID", false);
            }
            set                                                           
            {
				this.SetRowValue<string>("ExternalID", value, false);
            }
        }
        
        public virtual bool Inactive                     
        {
            get                                            
            {
                return this.GetRowValue<bool>("Inactive", true);
            }
            set                                                           
            {
				this.SetRowValue<bool>("Inactive", value, true);
            }
        }
        
        public virtual string Name                     
        {
            get                                            
            {
                return this.GetRowValue<string>("Name", true);
            }
            set                                                           
            {
				this.SetRowValue<string>("Name", value, true);
            }
        }
        
        public virtual string ANSICode                     
        {
            get                                            
            {
                return this.GetRowValue<string>("ANSICode", false);
            }
            set                                                           
            {
				this.SetRowValue<string>("ANSICode", value, false);
            }
        }
        
        public virtual string Notes                     
        {
            get                                            
            {
                return this.GetRowValue<string>("Notes", false);
            }
            set                                                           
            {
				this.SetRowValue<string>("Notes", value, false);
            }
        }
        
        public virtual short UserDefined                     
        {
            get                                            
            {
                return this.GetRowValue<short>("UserDefined", true);
            }
            set                                                           
            {
				this.SetRowValue<short>("UserDefined", value, true);
            }
        }
        
        public virtual Guid LastModifiedByUid                     
        {
            get                                            
            {
                return this.GetRowValue<Guid>("LastModifiedByUid", false);
            }
            set                                                           
            {
				this.SetRowValue<Guid>("LastModifiedByUid", value, false);
            }
        }
        
        /// <summary>
        /// The row keeps UTC; the getter converts to local time and the setter converts back to
        /// UTC. A value stored as 12:00 UTC reads as 14:00 on a machine at UTC+2, and assigning
        /// that 14:00 local value stores 12:00 again.
        /// </summary>
        public virtual System.DateTime LastModifiedDate                     
        {
            get                                            
            {
                DateTime val = this.GetRowValue<DateTime>("LastModifiedDate", true);
                // DateTime.MinValue is passed through unconverted, so after a read it still
                // compares equal to MinValue instead of being shifted by the local offset.
                return val == DateTime.MinValue ? val : val.ToLocalTime();
            }
            set                                                           
            {
                // Convert.ChangeType from DateTime to DateTime returns the same value.
                // ToUniversalTime then treats a value of Kind Unspecified as local time.
                DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                this.SetRowValue<DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
            }
        }
        
        
        /// <summary>
        /// Created once in the constructor and never replaced, so every read of the property
        /// returns the same relation object.
        /// </summary>
        private readonly SuperbillUBRelation _SuperbillUBPatientStatusUB;
		public SuperbillUBRelation SuperbillUBPatientStatusUB
        {
            get
            {
                return _SuperbillUBPatientStatusUB;
            }
        }
        
        /// <summary>
        /// Runs the check under a read lock on the table. Only the nine mapped column names are
        /// recognised; any other name, including a relation name, returns false instead of
        /// throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
            {
				switch(propName)
				{
					
					case "PatientStatusUBUid":
                        return this.Row["PatientStatusUBUid"] == DBNull.Value;
					
					case "ExternalID":
                        return this.Row["ExternalID"] == DBNull.Value;
					
					case "Inactive":
                        return this.Row["Inactive"] == DBNull.Value;
					
					case "Name":
                        return this.Row["Name"] == DBNull.Value;
					
					case "ANSICode":
                        return this.Row["ANSICode"] == DBNull.Value;
					
					case "Notes":
                        return this.Row["Notes"] == DBNull.Value;
					
					case "UserDefined":
                        return this.Row["UserDefined"] == DBNull.Value;
					
					case "LastModifiedByUid":
                        return this.Row["LastModifiedByUid"] == DBNull.Value;
					
					case "LastModifiedDate":
                        return this.Row["LastModifiedDate"] == DBNull.Value;
					
					default:
						return false;
				}
            });
        }
        
        /// <summary>
        /// True only when PatientStatusUBUid, Inactive, Name and UserDefined all hold values; the
        /// other five columns may stay null. For a freshly created row the constructor's defaults
        /// cover three of the four, so only Name decides the result.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
				return 
                    this.Row["PatientStatusUBUid"] != DBNull.Value
                     && this.Row["Inactive"] != DBNull.Value
                     && this.Row["Name"] != DBNull.Value
                     && this.Row["UserDefined"] != DBNull.Value
                    ;
            }
        }
        
        /// <summary>
        /// Returns the column value boxed, or null where the column is DBNull. This keeps a stored
        /// false in Inactive or a stored 0 in UserDefined distinguishable from no value. Names not
        /// handled here go to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                
                case "PatientStatusUBUid":
                    return this.PatientStatusUBUid;
                
                case "ExternalID":
                    if(this.Row["ExternalID"] == DBNull.Value)
                        return null;
                    return this.ExternalID;
                
                case "Inactive":
                    if(this.Row["Inactive"] == DBNull.Value)
                        return null;
                    return this.Inactive;
                
                case "Name":
                    if(this.Row["Name"] == DBNull.Value)
                        return null;
                    return this.Name;
                
                case "ANSICode":
                    if(this.Row["ANSICode"] == DBNull.Value)
                        return null;
                    return this.ANSICode;
                
                case "Notes":
                    if(this.Row["Notes"] == DBNull.Value)
                        return null;
                    return this.Notes;
                
                case "UserDefined":
                    if(this.Row["UserDefined"] == DBNull.Value)
                        return null;
                    return this.UserDefined;
                
                case "LastModifiedByUid":
                    return this.LastModifiedByUid;
                
                case "LastModifiedDate":
                    if(this.Row["LastModifiedDate"] == DBNull.Value)
                        return null;
                    // The value comes back through the property, so the boxed DateTime is already
                    // in local time.
                    return this.LastModifiedDate;
                
				default:
					return base.GetProperty(propName);					
            }
        }
        
        /// <summary>
        /// Assigns by name with conversion. A null value writes DBNull straight into the row under
        /// a write lock and bypasses the typed setter. Any other value is converted with
        /// Convert.ChangeType and goes through the typed property, so strings work where
        /// IConvertible allows, for example "1" for UserDefined or "True" for Inactive. A number
        /// outside the short range, such as 70000, makes Convert.ChangeType throw
        /// OverflowException.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                
                case "PatientStatusUBUid":
                    // For both Guid columns, null becomes Guid.Empty instead of DBNull. A non-null
                    // value must already be a Guid, since Convert.ChangeType has no conversion
                    // into Guid from other types.
                    this.PatientStatusUBUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                
                case "ExternalID":
					if(value == null)
					{
						// The lambda yields the assigned DBNull as its result, and the call
						// discards it.
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
                        {
                            return this.Row["ExternalID"] = DBNull.Value;
                        });
					}
					else
					{
						this.ExternalID = (String) Convert.ChangeType(value, typeof(string));
					}
                    break;
                
                case "Inactive":
					if(value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
                        {
                            return this.Row["Inactive"] = DBNull.Value;
                        });
					}
					else
					{
						this.Inactive = (Boolean) Convert.ChangeType(value, typeof(Boolean));
					}
                    break;
                
                case "Name":
					if(value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
                        {
                            return this.Row["Name"] = DBNull.Value;
                        });
					}
					else
					{
						this.Name = (String) Convert.ChangeType(value, typeof(string));
					}
                    break;
                
                case "ANSICode":
					if(value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
                        {
                            return this.Row["ANSICode"] = DBNull.Value;
                        });
					}
					else
					{
						this.ANSICode = (String) Convert.ChangeType(value, typeof(string));
					}
                    break;
                
                case "Notes":
					if(value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
                        {
                            return this.Row["Notes"] = DBNull.Value;
                        });
					}
					else
					{
						this.Notes = (String) Convert.ChangeType(value, typeof(string));
					}
                    break;
                
                case "UserDefined":
					if(value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
                        {
                            return this.Row["UserDefined"] = DBNull.Value;
                        });
					}
					else
					{
						this.UserDefined = (short) Convert.ChangeType(value, typeof(short));
					}
                    break;
                
                case "LastModifiedByUid":
                    this.LastModifiedByUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                
                case "LastModifiedDate":
					if(value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
                        {
                            return this.Row["LastModifiedDate"] = DBNull.Value;
                        });
					}
					else
					{
						// convert to DateTime-Type, because is can also be a string
						DateTime val = (DateTime) Convert.ChangeType(value, typeof(DateTime));
						this.LastModifiedDate = val.ToUniversalTime();
                        
						}
                    break;
                
				default:
					// Names not listed here, such as relation names, are passed to the base class.
					base.SetProperty(propName, value);					
					break;
            }
        }
    }
}
