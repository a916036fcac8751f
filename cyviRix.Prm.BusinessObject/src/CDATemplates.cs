using Neo.Framework;
using Neo.Core;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;

/////////////////////////////////////////////////////////////
//                                                         //
//      Business Objects for ListeRxWSPrescriber             //
//                                                         //
/////////////////////////////////////////////////////////////


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Base business object for ListeRxWSPrescriber. It is called by the ListeRxWSPrescriber class.
    /// This base object should only contain overridden properties and logic dealing with its own tables.
    /// Other application specific logic should be placed in the ListeRxWSPrescriber class.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListeRxWSPrescriberBase : EntityObject<ListeRxWSPrescriber>
    {
        #region relation
        /// <summary>
        /// Each relation field is built once in the constructor and handed out through the matching
        /// read-only property below, so every caller shares one relation object per prescriber.
        /// </summary>
        private readonly eRxWSlanleRiationHistoryMessageAuditRelation _eRxWSlanleRiationHistoryMessageAuditeRxWSPrescriber;

        private readonly eRxWSInboundMessageRelation _eRxWSInboundMessageeRxWSPrescriber;

        private readonly eRxWSRefillRequestAuditRelation _eRxWSRefillRequestAuditeRxWSPrescriber;

        private readonly eRxWSRXBenefitRequestAuditRelation _eRxWSRXBenefitRequestAuditeRxWSPrescriber;

        #endregion

        #region base properties

        /// <summary>
        /// Public constructor. You can specify default values for new business objects by modifying this method.
        /// Note that default values should also be specified in the DataBase if possible.
        /// </summary>
        /// <param name="aRow">Parameter should always be ObjectContext.EntityObjectRow.</param>
        /// <param name="aContext">Current ObjectContext should always be passed in.</param>
        public ListeRxWSPrescriberBase( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
        {
            // Defaults are filled only for a newly created row, never for one loaded from the
            // database. Each default is written only where the column is still DBNull, so a value
            // set before this point is kept.
            if (IsCreated)
            {
                // The row is changed under the table's write lock because other objects in the
                // same context may read or write rows of this table at the same time.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // A new prescriber gets a fresh Guid key here, so a created object always has
                    // a primary key before IsComplete is checked.
                    if (Row["eRxWSPrescriberUid"] == DBNull.Value) Row["eRxWSPrescriberUid"] = Guid.NewGuid();
                    // A new prescriber starts active. Inactive is one of the columns IsComplete
                    // requires, so this default makes that check pass without an explicit value.
                    if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
                    // The stored time is UTC. The LastModifiedDate property converts it to local
                    // time on read.
                    if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }
            // The update and delete rules are both None here, so changing or deleting a prescriber
            // does not propagate to its medication-history audit rows.
            _eRxWSlanleRiationHistoryMessageAuditeRxWSPrescriber = new eRxWSlanleRiationHistoryMessageAuditRelation(this, "eRxWSlanleRiationHistoryMessageAuditeRxWSPrescriber", Rule.None, Rule.None);
            AddRelation("eRxWSlanleRiationHistoryMessageAuditeRxWSPrescriber", EntityMap.GetRelationInfo("eRxWSlanleRiationHistoryMessageAuditeRxWSPrescriber"), _eRxWSlanleRiationHistoryMessageAuditeRxWSPrescriber);
            _eRxWSInboundMessageeRxWSPrescriber = new eRxWSInboundMessageRelation(this, "eRxWSInboundMessageeRxWSPrescriber", Rule.None, Rule.None);
            AddRelation("eRxWSInboundMessageeRxWSPrescriber", EntityMap.GetRelationInfo("eRxWSInboundMessageeRxWSPrescriber"), _eRxWSInboundMessageeRxWSPrescriber);
            _eRxWSRefillRequestAuditeRxWSPrescriber = new eRxWSRefillRequestAuditRelation(this, "eRxWSRefillRequestAuditeRxWSPrescriber", Rule.None, Rule.None);
            AddRelation("eRxWSRefillRequestAuditeRxWSPrescriber", EntityMap.GetRelationInfo("eRxWSRefillRequestAuditeRxWSPrescriber"), _eRxWSRefillRequestAuditeRxWSPrescriber);
            // This is the only backward relation with a Cascade delete rule. Deleting a prescriber
            // also deletes its benefit-request audit rows, while the other audit and message rows
            // are left alone.
            _eRxWSRXBenefitRequestAuditeRxWSPrescriber = new eRxWSRXBenefitRequestAuditRelation(this, "eRxWSRXBenefitRequestAuditeRxWSPrescriber", Rule.None, Rule.Cascade);
            AddRelation("eRxWSRXBenefitRequestAuditeRxWSPrescriber", EntityMap.GetRelationInfo("eRxWSRXBenefitRequestAuditeRxWSPrescriber"), _eRxWSRXBenefitRequestAuditeRxWSPrescriber);
            // The forward relation to the clinic has no relation field. It is reached through the
            // eRxWSClinicCenter properties.
            AddRelation("eRxWSClinicCenter", EntityMap.GetRelationInfo("eRxWSClinicCenter"));
        }

        /// <summary>
        /// Primary Key property of type Guid mapping to the eRxWSPrescriberUid column in the database.
        /// </summary>
        public virtual Guid eRxWSPrescriberUid
        {
            get { return GetRowValue<Guid>("eRxWSPrescriberUid", false); }
            set { SetRowValue<Guid>("eRxWSPrescriberUid", value, true); }
        }

        /// <summary>
        /// A Property of type Guid mapping to the eRxWSClinicCenterUid column in the database. This is the foreign key referencing ListeRxWSClinicCenter.
        /// </summary>
        public virtual Guid eRxWSClinicCenterUid
        {
            get { return GetRowValue<Guid>("eRxWSClinicCenterUid", false); }
            set { SetRowValue<Guid>("eRxWSClinicCenterUid", value, true); }
        }

        /// <summary>
        /// A Property of type String mapping to the PrescriberID column in the database.
        /// </summary>
        public virtual String PrescriberID
        {
            get { return GetRowValue<String>("PrescriberID", true); }
            set { SetRowValue<String>("PrescriberID", value, true); }
        }

        /// <summary>
        /// A Property of type String mapping to the Name column in the database.
        /// </summary>
        public virtual String Name
        {
            get { return GetRowValue<String>("Name", false); }
            set { SetRowValue<String>("Name", value, false); }
        }

        /// <summary>
        /// A Property of type Boolean mapping to the Inactive column in the database.
        /// </summary>
        public virtual Boolean Inactive
        {
            get { return GetRowValue<Boolean>("Inactive", true); }
            set { SetRowValue<Boolean>("Inactive", value, true); }
        }

        /// <summary>
        /// A Property of type String mapping to the Notes column in the database.
        /// </summary>
        public virtual String Notes
        {
            get { return GetRowValue<String>("Notes", false); }
            set { SetRowValue<String>("Notes", value, false); }
        }

        /// <summary>
        /// A Property of type DateTime mapping to the LastModifiedDate column in the database.
        /// </summary>
        public virtual DateTime LastModifiedDate
        {
            // The column holds UTC and the getter returns local time. For example, a stored 14:00
            // UTC reads as 15:00 in a UTC+1 zone.
            get
            {
                DateTime val = GetRowValue<DateTime>("LastModifiedDate", true);
                // DateTime.MinValue is returned unconverted so the "no value" sentinel comes back
                // unchanged instead of being shifted by the time-zone offset.
                return (val == DateTime.MinValue) ? val : val.ToLocalTime();
            }
            set
            {
                DateTime val = (DateTime)Convert.ChangeType(value,typeof(DateTime));
                // Values are converted to UTC before storing, so the column stays UTC whatever
                // kind of DateTime the caller passes. MinValue is stored as is so it round-trips
                // through the getter.
                SetRowValue<DateTime>("LastModifiedDate", (val == DateTime.MinValue) ? val : val.ToUniversalTime(), true);
            }
        }

        /// <summary>
        /// A Property of type Guid mapping to the LastModifiedByUid column in the database.
        /// </summary>
        public virtual Guid LastModifiedByUid
        {
            get { return GetRowValue<Guid>("LastModifiedByUid", false); }
            set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
        }


        #endregion

        #region reference properties

        /// <summary>
        /// Foreign Key Reference. Use this to get the referenced ListeRxWSClinicCenter by the eRxWSClinicCenterUid column on this table.
        /// </summary>
        public virtual ListeRxWSClinicCenter eRxWSClinicCenter
        {
            get
            {
                // The key is read under the read lock. A DBNull key gives a null clinic instead of
                // a lookup.
                object _ref = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => Row["eRxWSClinicCenterUid"]);
                return (_ref!=DBNull.Value)?(ListeRxWSClinicCenter) GetRelatedObject("ListeRxWSClinicCenter", _ref):null;
            }
            set { SetRelatedObject(value, "eRxWSClinicCenterUid", "eRxWSClinicCenterUid"); }
        }


        /// <summary>
        /// Foreign Key Reference. Use this to get the referenced ListeRxWSClinicCenter by the eRxWSClinicCenterUid column on this table.
        /// </summary>
        public virtual ListeRxWSClinicCenter eRxWSClinicCenterPreferred
        {
            // Unlike eRxWSClinicCenter, the whole lookup runs inside the read lock and loads the
            // clinic with the ReadFromTableStrict load rule.
            get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() =>
            	         { object _ref=Row["eRxWSClinicCenterUid"];
            	            return (_ref!=DBNull.Value)?Context.GetObjectFromTable<ListeRxWSClinicCenter>(_ref,Neo.Core.ObjectContext.LoadRules.Preferred):null;
                         });
                }
            // Setting either clinic property copies the clinic's key into eRxWSClinicCenterUid on
            // this row.
            set { SetRelatedObject(value, "eRxWSClinicCenterUid", "eRxWSClinicCenterUid"); }
        }

        #endregion

        #region backward relation properties

        /// <summary>
        /// Property mapping to the foreign key backward relationship to eRxWSlanleRiationHistoryMessageAudit rows.
        /// </summary>
        public eRxWSlanleRiationHistoryMessageAuditRelation eRxWSlanleRiationHistoryMessageAuditeRxWSPrescriber
        {
            get { return _eRxWSlanleRiationHistoryMessageAuditeRxWSPrescriber; }
        }

        /// <summary>
        /// Property mapping to the foreign key backward relationship to eRxWSInboundMessage rows.
        /// </summary>
        public eRxWSInboundMessageRelation eRxWSInboundMessageeRxWSPrescriber
        {
            get { return _eRxWSInboundMessageeRxWSPrescriber; }
        }

        /// <summary>
        /// Property mapping to the foreign key backward relationship to eRxWSRefillRequestAudit rows.
        /// </summary>
        public eRxWSRefillRequestAuditRelation eRxWSRefillRequestAuditeRxWSPrescriber
        {
            get { return _eRxWSRefillRequestAuditeRxWSPrescriber; }
        }

        /// <summary>
        /// Property mapping to the foreign key backward relationship to eRxWSRXBenefitRequestAudit rows.
        /// </summary>
        public eRxWSRXBenefitRequestAuditRelation eRxWSRXBenefitRequestAuditeRxWSPrescriber
        {
            get { return _eRxWSRXBenefitRequestAuditeRxWSPrescriber; }
        }

        #endregion

        /// <summary>
        /// Only the columns of this table are recognised. Any other name, including a relation
        /// name, returns false rather than throwing.
        /// </summary>
        public override bool IsDBNullValue( string propName )
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() =>
            {
                return propName=="eRxWSPrescriberUid"?Row["eRxWSPrescriberUid"]==DBNull.Value: 
	            	propName=="eRxWSClinicCenterUid"?Row["eRxWSClinicCenterUid"]==DBNull.Value: 
	            	propName=="PrescriberID"?Row["PrescriberID"]==DBNull.Value: 
	            	propName=="Name"?Row["Name"]==DBNull.Value: 
	            	propName=="Inactive"?Row["Inactive"]==DBNull.Value: 
	            	propName=="Notes"?Row["Notes"]==DBNull.Value: 
	            	propName=="LastModifiedDate"?Row["LastModifiedDate"]==DBNull.Value: 
	            	propName=="LastModifiedByUid"?Row["LastModifiedByUid"]==DBNull.Value: 
            		false;
            });      
        }
        
        /// <summary>
        /// Only the key, the clinic key, PrescriberID and Inactive are required. Name, Notes,
        /// LastModifiedDate and LastModifiedByUid may stay DBNull. This check reads the row without
        /// taking the table lock.
        /// </summary>
        public override bool IsComplete 
        {            
	          get {
            return 
            Row["eRxWSPrescriberUid"]!=DBNull.Value && 
            Row["eRxWSClinicCenterUid"]!=DBNull.Value && 
            Row["PrescriberID"]!=DBNull.Value && 
            Row["Inactive"]!=DBNull.Value;
            }
        }
        
        /// <summary>
        /// Nullable columns are checked for DBNull first, so callers get null instead of the typed
        /// getter's value. The Guid columns are returned through their getters with no DBNull
        /// check, so a Guid column never yields null here.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch(propName)
            {
                case "eRxWSPrescriberUid": return this.eRxWSPrescriberUid;
                case "eRxWSClinicCenterUid": return this.eRxWSClinicCenterUid;
                case "PrescriberID": return (Row["PrescriberID"]==DBNull.Value)?null:this.PrescriberID;
                case "Name": return (Row["Name"]==DBNull.Value)?null:this.Name;
                // The cast to object keeps both branches of the conditional the same type, so a
                // null can be returned for a bool column.
                case "Inactive": return (Row["Inactive"]==DBNull.Value)?null:(object)this.Inactive;
                case "Notes": return (Row["Notes"]==DBNull.Value)?null:this.Notes;
                case "LastModifiedDate": return (Row["LastModifiedDate"]==DBNull.Value)?null:(object)this.LastModifiedDate;
                case "LastModifiedByUid": return this.LastModifiedByUid;
                // The relation name returns the related clinic, or null when the clinic key is
                // DBNull.
                case "eRxWSClinicCenter": return this.eRxWSClinicCenter;
            
                default: return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// A null argument clears nullable columns to DBNull. For Guid columns, null becomes
        /// Guid.Empty, so those columns are never set to DBNull through this method.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch(propName)
            {
                case "eRxWSPrescriberUid": this.eRxWSPrescriberUid=(Guid)Convert.ChangeType(value==null?Guid.Empty:value,typeof(Guid)); break;
                case "eRxWSClinicCenterUid": this.eRxWSClinicCenterUid=(Guid)Convert.ChangeType(value==null?Guid.Empty:value,typeof(Guid)); break;
                // Null is written straight to the row under the write lock because the typed
                // setter cannot store DBNull.
                case "PrescriberID": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => Row["PrescriberID"] = DBNull.Value); else this.PrescriberID=(String)Convert.ChangeType(value,typeof(String)); break;
                case "Name": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => Row["Name"] = DBNull.Value); else this.Name=(String)Convert.ChangeType(value,typeof(String)); break;
                case "Inactive": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => Row["Inactive"] = DBNull.Value); else this.Inactive=(Boolean)Convert.ChangeType(value,typeof(Boolean)); break;
                case "Notes": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => Row["Notes"] = DBNull.Value); else this.Notes=(String)Convert.ChangeType(value,typeof(String)); break;
                case "LastModifiedDate": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => Row["LastModifiedDate"] = DBNull.Value); else this.LastModifiedDate=((DateTime)Convert.ChangeType(value,typeof(DateTime))).ToUniversalTime(); break;
                case "LastModifiedByUid": this.LastModifiedByUid=(Guid)Convert.ChangeType(value==null?Guid.Empty:value,typeof(Guid)); break;
            
                // Names not handled here, such as the clinic relation, go to the base
                // implementation.
                default: base.SetProperty(propName, value); break;
            }
        }
    }

    /// <summary>
    /// Base relation class for cyviRix Person.ListeRxWSPrescriber. This is called by the ListeRxWSPrescriber relation class.
    /// This base relation class should only contain overridden methods and logic for the backward relationship.
    /// Other custom logic should be placed in the ListeRxWSPrescriber relation class.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListeRxWSPrescriberRelation : ObjectRelationBase<ListeRxWSPrescriber>
    {

        public ListeRxWSPrescriberRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }
        public ListeRxWSPrescriberRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
                : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// The returned list is a read-only copy of the related prescribers. Changes made to the
        /// relation afterwards do not appear in it.
        /// </summary>
        public IEntityObjectList<ListeRxWSPrescriber> GetReadOnlyList()
        {
            IEntityObjectList<ListeRxWSPrescriber> coll = ObjectContext.EntityMapFactory.CreateEntityList<ListeRxWSPrescriber>();
            CopyToListAndMakeReadOnly(coll);
            return coll;
        }

        /// <summary>
        /// Each sorted overload returns a new list, so sorting never reorders the relation itself.
        /// </summary>
        public IEntityObjectList<ListeRxWSPrescriber> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ListeRxWSPrescriber> coll = ObjectContext.EntityMapFactory.CreateEntityList<ListeRxWSPrescriber>();
            CopyToListAndSort(coll, propName, dir);
            return coll;
        }

        public IEntityObjectList<ListeRxWSPrescriber> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ListeRxWSPrescriber> coll = ObjectContext.EntityMapFactory.CreateEntityList<ListeRxWSPrescriber>();
            CopyToListAndSort(coll, propertyNames, dir);
            return coll;
        }

        public IEntityObjectList<ListeRxWSPrescriber> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ListeRxWSPrescriber> coll = ObjectContext.EntityMapFactory.CreateEntityList<ListeRxWSPrescriber>();
            CopyToListAndSort(coll, comparer);
            return coll;
        }

        /// <summary>
        /// This hides the base Find only to return the typed list. The filtering is done by the
        /// base.
        /// </summary>
        public new IEntityObjectList<ListeRxWSPrescriber> Find(string qualifierFormat, params Object[] parameters)
        {
            return (IEntityObjectList<ListeRxWSPrescriber>)base.Find(qualifierFormat, parameters);
        }
    }

    /// <summary>
    /// Base factory class for cyviRix Person. ListeRxWSPrescriber. This is called by the ListeRxWSPrescriber factory class.
    /// This base factory class should only contain methods and logic for finding business objects.
    /// Other custom logic should be placed in the relation factory class.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListeRxWSPrescriberFactory : ObjectFactoryTable<ListeRxWSPrescriber>
    {
        public ListeRxWSPrescriberFactory(ObjectContext context) : base(context)
        {
        }
        /// <summary>
        /// The Guid becomes the primary key of the new prescriber. The constructor still fills
        /// Inactive and LastModifiedDate.
        /// </summary>
        public ListeRxWSPrescriber CreateObject(Guid pkvalue)
        {
            return base.CreateObject(pkvalue);
        }

        /// <summary>
        /// The object is reloaded by key through ReloadObject, replacing the cached values with the
        /// stored ones.
        /// </summary>
        public ListeRxWSPrescriber ReplaceObject(Guid arg0)
        {
            return base.ReloadObject(arg0);
        }

        public ListeRxWSPrescriber FindObject(Guid arg0)
        {
            return base.FindObject(arg0);
        }

        public IEntityObjectList<ListeRxWSPrescriber> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// The format string and parameters are turned into a Qualifier first, then passed to the
        /// Qualifier overload.
        /// </summary>
        public IEntityObjectList<ListeRxWSPrescriber> Find(string qualifierFormat, params Object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return Find(q);
        }

        /// <summary>
        /// The result comes from the named stored procedure and is cast to a prescriber list, so
        /// the procedure has to return rows of this table.
        /// </summary>
        public IEntityObjectList<ListeRxWSPrescriber> FetchEntityList(string sSPName, params Object[] args)
        {
            return (IEntityObjectList<ListeRxWSPrescriber>)base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<ListeRxWSPrescriber> FindAllObjects()
        {
            return (IEntityObjectList<ListeRxWSPrescriber>)base.FindAllObjects();
        }

        public IEntityObjectList<ListeRxWSPrescriber> ReplaceEntityList(string sSPName, params Object[] args)
        {
            return (IEntityObjectList<ListeRxWSPrescriber>)Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// At most limit prescribers matching the formatted qualifier are returned.
        /// </summary>
        public IEntityObjectList<ListeRxWSPrescriber> FindWithLimit(int limit, string qualifierFormat, params Object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListeRxWSPrescriber>)base.FindWithLimit(limit, q);
        }
    }
}
