namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    /// <summary>
    /// 
    /// LaboratoryLocationBase is the base generated class for LaboratoryLocation.
    ///
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class LaboratoryLocationBase : EntityObject<LaboratoryLocation>, IHasCustomType
    {
	    /// variables for Relations
        private readonly ObservationValueRelation _ObservationValueLaboratoryLocation;
	    /// variables for owned XML properties
    protected Address address1;
    protected Phone phone1;
    /// Construction, copy and initalization
	    /// These methods are NOT thread safe! All instance methods must be called under the single thread (or be surrounded by the context lock)
	    /// <commongroup name="ConstructCopy"/>
        /// <summary>
        /// This constructor is used to create an in-memory instance of LaboratoryLocationBase object from a DataRow.
        /// <para>
        /// Developer should use this method when he/she has a DataRow and want to
        /// construct an equivalent EO wrapper instance of it.
        /// </para>
        /// </summary>
        /// <remarks>
        /// Neo framework uses ObjectContext.Load or GetObjectFromRow to make sure
        /// the there is no two instances for one database row which make object comparison
        /// very efficient and fast. The context is the object that keeps track of the global in-memory cache.  
        /// <para>
        /// Every EO base class needs to include its sibling constructors, especially for factory use. 
        /// </para>
        /// </remarks>
        public LaboratoryLocationBase(DataRow aRow, ObjectContext aContext) : 
                base(aRow, aContext)
        {
            // Defaults are filled only for rows created in memory, so rows loaded from the
            // database keep their stored values, including nulls.
            if (IsCreated)
            {
                // The defaults are written under the table's write lock, because other threads may
                // read the same cached row through the shared context.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // The key is only generated when it is still null, so a key already supplied
                    // through the factory's CreateObject(pkvalue) is kept.
                    if (Row["LaboratoryLocationUid"] == DBNull.Value )
    				{
                        Row["LaboratoryLocationUid"] = System.Guid.NewGuid();
				    }
				    if (Row["UserDefined"] == DBNull.Value )
    				{
                        // UserDefined starts at 1 on new rows. The column is required, so
                        // IsComplete can hold without the caller setting it.
                        Row["UserDefined"] = 1;
				    }
				    if (Row["Inactive"] == DBNull.Value )
    				{
                        Row["Inactive"] = false;
				    }
				    if (Row["LastModifiedDate"] == DBNull.Value )
    				{
                        // The row stores UTC, matching the Utc date behavior in the map. The
                        // property getter converts it to local time.
                        Row["LastModifiedDate"] = DateTime.UtcNow;
				    }
				});
            }
         	/// Further construction. 
            _ObservationValueLaboratoryLocation = new ObservationValueRelation(this, "ObservationValueLaboratoryLocation", Rule.None, Rule.None);
         	// The relation name must match a key in LaboratoryLocationMap.GetRelationInfos, or the
         	// lookup finds no RelationInfo.
         	AddRelation<ObservationValue>("ObservationValueLaboratoryLocation", base.EntityMap.GetRelationInfo("ObservationValueLaboratoryLocation"), _ObservationValueLaboratoryLocation);

         	AddRelation("Laboratory", base.EntityMap.GetRelationInfo("Laboratory"));
        }
        /// End of construction



        #region Properties

        /// 
        /// Strong typed get/set property for LaboratoryLocationUid -> Col: LaboratoryLocationUid, Type: System.Guid
        /// 
        [System.Diagnostics.DebuggerNonUserCode()]
        public virtual System.Guid LaboratoryLocationUid {
		    // The false flag on reads and the true flag on writes differ from the string columns.
		    // Keep them as generated, since SetRowValue and GetRowValue interpret them.
		    get { return GetRowValue<System.Guid>("LaboratoryLocationUid", false); }
            set { SetRowValue<System.Guid>("LaboratoryLocationUid", value, true);	}
		}
        /// 
        /// Strong typed get/set property for LaboratoryUid -> Col: LaboratoryUid, Type: System.Guid
        /// 
        [System.Diagnostics.DebuggerNonUserCode()]
        public virtual System.Guid LaboratoryUid {
		    get { return GetRowValue<System.Guid>("LaboratoryUid", false); }
            set { SetRowValue<System.Guid>("LaboratoryUid", value, true);	}
		}
        /// 
        /// Strong typed get/set property for ExternalID -> Col: ExternalID, Type: string
        /// 
        [System.Diagnostics.DebuggerNonUserCode()]
        public virtual string ExternalID {
		    get { return GetRowValue<string>("ExternalID", false); }
            set { SetRowValue<string>("ExternalID", value, false);	}
		}
        /// 
        /// Strong typed get/set property for Name -> Col: Name, Type: string
        /// 
        [System.Diagnostics.DebuggerNonUserCode()]
        public virtual string Name {
		    get { return GetRowValue<string>("Name", false); }
            set { SetRowValue<string>("Name", value, false);	}
		}
        /// 
        /// Strong typed get/set property for Address1 (owned XML property) -> Col: Address1, Type: Address
        /// 
        [System.Diagnostics.DebuggerNonUserCode()]
        public virtual Address Address1 {
		    get 
            { 
                // The wrapper is created lazily and cached. After that, edits go through this
                // instance, and Validate writes it back to the row.
                if (address1 == null)
                    address1 = new Address(this, "Address1");
                return address1;
            }
		    set 
            { 
                // The old wrapper is detached before it is dropped, so its change events no longer
                // reach this object.
                if (address1 != null)
                    address1.PropertyChanged -= CustomTypePropertyChanged;
                this.address1 = null;
                string xmlString;
                // Address derives from XmlProperty, so this branch runs. A null value then stores
                // null, and the next get builds a fresh wrapper from the row.
                if (typeof(XmlProperty).IsAssignableFrom(typeof(Address)))
                {
                    xmlString = value == null ? null : value.Serialize();
                }
                else
                {
                    // This branch serializes the current getter value, not the assigned one. It
                    // only applies to types that are not XmlProperty.
                    xmlString = SerializationLib.ToXml(Address1);
                }
                SetRowValue<Address>("Address1", xmlString, false);	
            }
		}
        /// 
        /// Strong typed get/set property for Phone1 (owned XML property) -> Col: Phone1, Type: Phone
        /// 
        [System.Diagnostics.DebuggerNonUserCode()]
        public virtual Phone Phone1 {
		    get 
            { 
                if (phone1 == null)
                    phone1 = new Phone(this, "Phone1");
                return phone1;
            }
		    set 
            { 
                if (phone1 != null)
                    phone1.PropertyChanged -= CustomTypePropertyChanged;
                this.phone1 = null;
                string xmlString;
                if (typeof(XmlProperty).IsAssignableFrom(typeof(Phone)))
                {
                    xmlString = value == null ? null : value.Serialize();
                }
                else
                {
                    xmlString = SerializationLib.ToXml(Phone1);
                }
                SetRowValue<Phone>("Phone1", xmlString, false);	
            }
		}
        /// 
        /// Strong typed get/set property for LabDirector -> Col: LabDirector, Type: string
        /// 
        [System.Diagnostics.DebuggerNonUserCode()]
        public virtual string LabDirector {
		    get { return GetRowValue<string>("LabDirector", false); }
            set { SetRowValue<string>("LabDirector", value, false);	}
		}

        /// 
        /// Strong typed get/set property for a code value.
        /// -> Col: UserDefined, Type: System.Int16
        /// 
        [System.Diagnostics.DebuggerNonUserCode()]
        public virtual short UserDefined {
		    get { return GetRowValue<short>("UserDefined", true); }
            set { SetRowValue<short>("UserDefined", value, true);	}
		}
        /// 
        /// Strong typed get/set property for Inactive -> Col: Inactive, Type: System.Boolean
        /// 
        [System.Diagnostics.DebuggerNonUserCode()]
        public virtual bool Inactive {
		    get { return GetRowValue<bool>("Inactive", true); }
            set { SetRowValue<bool>("Inactive", value, true);	}
		}
        /// 
        /// Strong typed get/set property for LastModifiedByUid -> Col: LastModifiedByUid, Type: System.Guid
        /// 
        [System.Diagnostics.DebuggerNonUserCode()]
        public virtual System.Guid LastModifiedByUid {
		    get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false);	}
		}
        /// 
        /// Strong typed get/set property for LastModifiedDate -> Col: LastModifiedDate, Type: System.DateTime
        /// 
        [System.Diagnostics.DebuggerNonUserCode()]
        public virtual System.DateTime LastModifiedDate {
		    get
            {
                System.DateTime val = GetRowValue<System.DateTime>("LastModifiedDate", true); 
                // DateTime.MinValue passes through unconverted, so an unset date stays at MinValue
                // instead of shifting by the local offset.
                return (val == System.DateTime.MinValue) ? val : val.ToLocalTime();
            }
            set
            {
                System.DateTime val = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                // Example: a local 10:00 value at UTC+2 is stored as 08:00. MinValue is stored
                // unchanged.
                SetRowValue<System.DateTime>("LastModifiedDate", val == System.DateTime.MinValue ? val : val.ToUniversalTime(), true);	
            } 
		}
        /// 
        /// Strong typed get/set property for OID -> Col: OID, Type: string
        /// 
        [System.Diagnostics.DebuggerNonUserCode()]
        public virtual string OID {
		    get { return GetRowValue<string>("OID", false); }
            set { SetRowValue<string>("OID", value, false);	}
		}

        /// <summary>
		/// Strong typed Laboratory property which references to ListLaboratory object based on
		/// the relation defined that links this table to ListLaboratory table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public virtual ListLaboratory Laboratory
        {
            get
            {
                // Only the raw key is read under the lock. The related lookup runs outside it,
                // which avoids holding this table's lock while another table is loaded.
                var laboratoryUid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return Row["LaboratoryUid"];
                });
                // A null foreign key yields null instead of a lookup with DBNull.
                if (laboratoryUid != System.DBNull.Value)
                {
                    return (ListLaboratory)GetRelatedObject("ListLaboratory", laboratoryUid);
                }
                return null;
            }
            set
            {
                SetRelatedObject(value, "LaboratoryUid", "LaboratoryUid");
            }
        }

        /// <summary>
		/// Strong typed LaboratoryPreferred property which references to ListLaboratory object based on
		/// the relation defined that links this table to ListLaboratory table.
        /// </summary>
        public virtual ListLaboratory LaboratoryPreferred
        {
            get 
            { 
                // Deparcate and replace with Laboratory property to avoid outside lock on context.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var laboratoryUid = Row["LaboratoryUid"];
                    if (laboratoryUid != System.DBNull.Value)
                    {
                        return Context.GetObjectFromTable<ListLaboratory>(laboratoryUid, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set { SetRelatedObject(value, "LaboratoryUid", "LaboratoryUid"); }
        }


        /// <summary>
		/// Relation name: ObservationValueLaboratoryLocation->theObservationValue.LaboratoryLocationUid
		/// Foreign key name in ObservationValue: "FK_ObservationValue_LaboratoryLocation_LaboratoryLocationUid"
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public ObservationValueRelation ObservationValueLaboratoryLocation
        {
            get
            {
                return _ObservationValueLaboratoryLocation;
            }
        }


		#region IsDBNullValue - Generated method to check for DBNull value of a column.

        /// This method is under general thread protection in order to maximize performance. Hecnce it cannot allow any two threads will access it together!
	    /// <copydoc cref="EntityObject.IsDBNullValue"/>
        public override bool IsDBNullValue(string propName)
        {
            // Every column read here happens under the read lock, so the null check and the row
            // access see one consistent state.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "LaboratoryLocationUid":
                        return (Row["LaboratoryLocationUid"] == DBNull.Value);
                    case "LaboratoryUid":
                        return (Row["LaboratoryUid"] == DBNull.Value);
                    case "ExternalID":
                        return (Row["ExternalID"] == DBNull.Value);
                    case "Name":
                        return (Row["Name"] == DBNull.Value);
                    case "Address1":
                        // The owned XML properties are never reported as null, because their
                        // getters always return a wrapper even when the column is null.
                        return false;
                    case "Phone1":
                        return false;
                    case "LabDirector":
                        return (Row["LabDirector"] == DBNull.Value);
                    case "UserDefined":
                        return (Row["UserDefined"] == DBNull.Value);
                    case "Inactive":
                        return (Row["Inactive"] == DBNull.Value);
                    case "LastModifiedByUid":
                        return (Row["LastModifiedByUid"] == DBNull.Value);
                    case "LastModifiedDate":
                        return (Row["LastModifiedDate"] == DBNull.Value);
                    case "OID":
                        return (Row["OID"] == DBNull.Value);
                }
                // An unknown property name reports not-null instead of throwing.
                return false;
            });
        }
        #endregion IsDBNullValue - Generated method to check for DBNull value of a column.

        /// <summary>
        /// This method returns whether the values of required properties defined by the ORM (such as When Creating in the Base Class) 
        /// and IsRequired are not null.
        /// </summary>
		/// <returns>True if all required values are not null.</returns>
        public override bool IsComplete
        {
			get 
			{
                // This check covers four columns only. LastModifiedDate is required in IsRequired
                // but is left out here, and new rows get it by default.
                return Row["LaboratoryLocationUid"] != DBNull.Value && 
                       Row["LaboratoryUid"] != DBNull.Value && 
                       Row["UserDefined"] != DBNull.Value && 
                       Row["Inactive"] != DBNull.Value;
			}
        }

		#region GetProperty - Generated method to return the value based on name

        /// <summary>
        /// Return property value of propName
        /// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
        public override Object GetProperty(string propName)
        {
            // For nullable columns, a DBNull row value is returned as null. Otherwise the typed
            // getter would return a default such as 0 or false.
            switch (propName)
            {
                case "LaboratoryLocationUid":
                    // Guid columns return the getter value directly, so a null key comes back as
                    // whatever GetRowValue yields for Guid.
                    return this.LaboratoryLocationUid;
                case "LaboratoryUid":
                    return this.LaboratoryUid;
                case "ExternalID":
                    if (Row["ExternalID"] == DBNull.Value)
					    return null;
					else
					    return this.ExternalID;
                case "Name":
                    if (Row["Name"] == DBNull.Value)
					    return null;
					else
					    return this.Name;
                case "Address1":
                    return this.Address1;
                case "Phone1":
                    return this.Phone1;
                case "LabDirector":
                    if (Row["LabDirector"] == DBNull.Value)
					    return null;
					else
					    return this.LabDirector;
                case "UserDefined":
                    if (Row["UserDefined"] == DBNull.Value)
					    return null;
					else
					    return this.UserDefined;
                case "Inactive":
                    if (Row["Inactive"] == DBNull.Value)
					    return null;
					else
					    return this.Inactive;
                case "LastModifiedByUid":
                    return this.LastModifiedByUid;
                case "LastModifiedDate":
                    if (Row["LastModifiedDate"] == DBNull.Value)
					    return null;
					else
					    return this.LastModifiedDate;
                case "OID":
                    if (Row["OID"] == DBNull.Value)
					    return null;
					else
					    return this.OID;
                case "Laboratory":
                    return this.Laboratory;
            }
            // Names not listed here, such as ObservationValueLaboratoryLocation, are resolved by
            // the base class.
            return base.GetProperty(propName);
        }
        #endregion GetProperty - Generated method to return the value based on name

        #region SetProperty - Generated method to set the value to propName

        /// <summary>
        /// Set value to a property defined by property name.
        /// </summary>
		/// <param name="propName"></param>
		/// <param name="value"></param>
        public override void SetProperty(string propName, Object value)
        {
            switch (propName)
            {
                case "LaboratoryLocationUid":
                    // Null is turned into Guid.Empty, not DBNull, so a Guid column cannot be
                    // cleared through SetProperty.
                    this.LaboratoryLocationUid = (System.Guid)Convert.ChangeType((value == null ) ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "LaboratoryUid":
                    this.LaboratoryUid = (System.Guid)Convert.ChangeType((value == null ) ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "ExternalID":
                    // Null clears the column by writing DBNull directly under the write lock,
                    // which bypasses the typed setter.
                    if(value == null )
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => (Row["ExternalID"] = DBNull.Value));
                    else
                        this.ExternalID = (String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "Name":
                    if(value == null )
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => (Row["Name"] = DBNull.Value));
                    else
                        this.Name = (String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "Address1":
                    // A value of another type throws InvalidCastException. A null value goes
                    // through the setter's null path.
                    this.Address1 = (Address)value;
                    break;
                case "Phone1":
                    this.Phone1 = (Phone)value;
                    break;
                case "LabDirector":
                    if(value == null )
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => (Row["LabDirector"] = DBNull.Value));
                    else
                        this.LabDirector = (String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "UserDefined":
                    if(value == null )
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => (Row["UserDefined"] = DBNull.Value));
                    else
                        this.UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                case "Inactive":
                    if(value == null )
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => (Row["Inactive"] = DBNull.Value));
                    else
                        this.Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                    break;
                case "LastModifiedByUid":
                    this.LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null ) ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "LastModifiedDate":
                    if(value == null )
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => (Row["LastModifiedDate"] = DBNull.Value));
                    else
                        this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    break;
                case "OID":
                    if(value == null )
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => (Row["OID"] = DBNull.Value));
                    else
                        this.OID = (String)Convert.ChangeType(value, typeof(System.String));
                    break;
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }
        #endregion SetProperty - Generated method to set the value to propName

        /// <summary>
        /// This method reloads the properties of the object, used when underlying row is reloaded from DB.
        /// </summary>
        public virtual void ReloadProperties()
        {
            // Wrappers are detached and dropped after a reload, so the next get rebuilds them from
            // the reloaded XML instead of the stale cache.
            if (address1 != null)
            {
                address1.PropertyChanged -= CustomTypePropertyChanged;
                this.address1 = null;
            }
            if (phone1 != null)
            {
                phone1.PropertyChanged -= CustomTypePropertyChanged;
                this.phone1 = null;
            }
        }

        #endregion Properties

        #region Object Validation
        /// <summary>
        /// Validate must run before saving. Only wrappers that were read or assigned are serialized
        /// back, so edits made through them reach the row.
        /// </summary>
        public override void Validate()
        {


            // Serialzes owned XML object properties into xml string values that will be updated into the DB as XML.


            if (address1 != null)
            {
            	// This writes row directly, without the write lock or SetRowValue that other
            	// writers in this class use.
            	row["Address1"] = address1.Serialize();
			}
            if (phone1 != null)
            {
            	row["Phone1"] = phone1.Serialize();
			}
            // Serialization runs first so that base validation sees the current XML.
            base.Validate();
        }
    #endregion Object Validation
    }
}
