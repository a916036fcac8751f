using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo;

namespace cyviRix.Prm.BusinessObject {
    /// <summary>
    /// Class representing the HIEPatientDocument object (source: HIEPatientDocument) 
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class HIEPatientDocumentBase : EntityObject<HIEPatientDocument>
    {
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="aRow">Data row.</param>
        /// <param name="aContext"><see cref="ObjectContext"/> associated 
        /// with this object. </param> 
        public HIEPatientDocumentBase(System.Data.DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            // A new row gets UserDefined = 0 only when the column is still DBNull. IsComplete
            // requires UserDefined to be non-null, so without this default a freshly created
            // object would never count as complete.
            if (this.IsCreated)
            {
                // The row is written under the table's write lock, the same lock the other row
                // accesses in this class take on emap.TableName.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (this.Row["UserDefined"] == DBNull.Value)
                        this.Row["UserDefined"] = 0;
                });
            }

            // These relation names must match the ones GetRelatedObject is called with below.
            // DocumentStatus and Provider are fetched with "ListMisc" and "Person" as the relation
            // name instead of their own names.
            AddRelation("Attachment", EntityMap.GetRelationInfo("Attachment"));
            AddRelation("HIEPatient", EntityMap.GetRelationInfo("HIEPatient"));
            AddRelation("DocumentStatus", EntityMap.GetRelationInfo("DocumentStatus"));
            AddRelation("Provider", EntityMap.GetRelationInfo("Provider"));
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// HIEPatientDocumentUid store datatype: UNIQUEIDENTIFIER
        /// Primary Key Column
        /// </summary>
        public virtual Guid HIEPatientDocumentUid
        {
            get
            {
                return GetRowValue<System.Guid>("HIEPatientDocumentUid", false);
            }
            set { SetRowValue<System.Guid>("HIEPatientDocumentUid", value, true); }
        }
        /// <summary>
        /// HIEPatientUid store datatype: UNIQUEIDENTIFIER
        /// </summary>
        public virtual Guid HIEPatientUid
        {
            get
            {
                return GetRowValue<System.Guid>("HIEPatientUid", false);
            }
            set { SetRowValue<System.Guid>("HIEPatientUid", value, true); }
        }
        /// <summary>
        /// DocumentId store datatype: VARCHAR
        /// </summary>
        public virtual string DocumentId
        {
            get
            {
                return GetRowValue<string>("DocumentId", true);
            }
            set { SetRowValue<string>("DocumentId", value, true); }
        }
        /// <summary>
        /// DocumentStatusUid store datatype: UNIQUEIDENTIFIER
        /// </summary>
        public virtual Guid DocumentStatusUid
        {
            get
            {
                return GetRowValue<System.Guid>("DocumentStatusUid", false);
            }
            set { SetRowValue<System.Guid>("DocumentStatusUid", value, true); }
        }
        /// <summary>
        /// AttachmentUid store datatype: UNIQUEIDENTIFIER
        /// </summary>
        public virtual Guid AttachmentUid
        {
            get
            {
                return GetRowValue<System.Guid>("AttachmentUid", false);
            }
            // Unlike the key columns, this setter and the ones after it pass false as the last
            // argument of SetRowValue, while the primary key, HIEPatientUid, DocumentId,
            // DocumentStatusUid and UserDefined pass true. The true columns are the same set that
            // IsComplete checks.
            set { SetRowValue<System.Guid>("AttachmentUid",value,false); }
        }
        /// <summary>
        /// Notes store datatype: NVARCHAR
        /// </summary>
        public virtual string Notes
        {
            get
            {
                return GetRowValue<System.String>("Notes", false);
            }
            set { SetRowValue<System.String>("Notes",value,false); }
        }
        /// <summary>
        /// UserDefined store datatype: TINYINT
        /// </summary>
        public virtual short UserDefined
        {
            get
            {
                // The column is TINYINT but the property is exposed as short (Int16). SetProperty
                // converts its input with Int16 as well, so a value above 255 passes the
                // conversion and fails only when it reaches the column.
                return GetRowValue<System.Int16>("UserDefined", true);
            }
            set { SetRowValue<System.Int16>("UserDefined", value, true); }
        }
        /// <summary>
        /// LastModifiedDate store datatype: DATETIME2
        /// </summary>
        public virtual DateTime LastModifiedDate
        {
            get
            {
                DateTime v = GetRowValue<DateTime>("LastModifiedDate", false);
                // MinValue is passed through unconverted so an unset date stays MinValue instead
                // of shifting by the local offset; any other stored value is held in UTC and
                // handed out in local time.
                return DateTime.MinValue == v ? v : v.ToLocalTime();
            }
            set
            {
                DateTime v = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                // The reverse of the getter: every value except MinValue is turned to UTC before
                // storage, so a local 09:00 at UTC+2 is stored as 07:00. A value whose Kind is
                // already Utc is left as it is by ToUniversalTime.
                SetRowValue<DateTime>("LastModifiedDate", DateTime.MinValue == v ? v : v.ToUniversalTime(), false);
            }
        }
        /// <summary>
        /// MetaData field for the LastModifiedDate property.
        /// </summary>
        public virtual Nullable<DateTime> LastModifiedDateNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<Nullable<DateTime>>(emap.TableName, () =>
                {
                    var v = this.Row["LastModifiedDate"];
                    if (v == DBNull.Value)
                        return new Nullable<DateTime>();
                    // The non-null branch reads back through LastModifiedDate, so callers get
                    // local time here as well. Only DBNull gives an empty Nullable; MinValue does
                    // not.
                    return new Nullable<DateTime>(this.LastModifiedDate);
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value == null)
                    {
                        this.Row["LastModifiedDate"] = DBNull.Value;
                        return;
                    }
                    this.LastModifiedDate = value.Value;
                });
            }
        }
        /// <summary>
        /// LastModifiedByUid store datatype: UNIQUEIDENTIFIER
        /// </summary>
        public virtual Guid LastModifiedByUid
        {
            get
            {
                return GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set { SetRowValue<System.Guid>("LastModifiedByUid",value,false); }
        }
        /// <summary>
        /// Completed store datatype: BIT
        /// </summary>
        public virtual bool Completed
        {
            get
            {
                return GetRowValue<System.Boolean>("Completed", false);
            }
            set { SetRowValue<System.Boolean>("Completed",value,false); }
        }
        /// <summary>
        /// MetaData field for the Completed property.
        /// </summary>
        public virtual Nullable<Boolean> CompletedNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<Nullable<Boolean>>(emap.TableName, () =>
                {
                    // A stored DBNull gives an empty Nullable. Otherwise the value is read through
                    // Completed.
                    var v = this.Row["Completed"];
                    if (v == DBNull.Value)
                        return new Nullable<Boolean>();
                    return new Nullable<Boolean>(this.Completed);
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value == null)
                    {
                        // Null clears the column to DBNull rather than storing false, so "not set"
                        // and "false" stay distinguishable through CompletedNull and GetProperty.
                        this.Row["Completed"] = DBNull.Value;
                        return;
                    }
                    this.Completed = value.Value;
                });
            }
        }
        /// <summary>
        /// Name store datatype: VARCHAR
        /// </summary>
        public virtual string Name
        {
            get
            {
                return GetRowValue<System.String>("Name", false);
            }
            set { SetRowValue<System.String>("Name",value,false); }
        }
        /// <summary>
        /// DocumentType store datatype: VARCHAR
        /// </summary>
        public virtual string DocumentType
        {
            get
            {
                return GetRowValue<System.String>("DocumentType", false);
            }
            set { SetRowValue<System.String>("DocumentType",value,false); }
        }
        /// <summary>
        /// Url store datatype: VARCHAR
        /// </summary>
        public virtual string Url
        {
            get
            {
                return GetRowValue<System.String>("Url", false);
            }
            set { SetRowValue<System.String>("Url",value,false); }
        }
        /// <summary>
        /// ProviderUid store datatype: UNIQUEIDENTIFIER
        /// </summary>
        public virtual Guid ProviderUid
        {
            get
            {
                return GetRowValue<System.Guid>("ProviderUid", false);
            }
            set { SetRowValue<System.Guid>("ProviderUid",value,false); }
        }

        #endregion

        #region Relationship Properties

        /// <summary>
        /// Get the Attachment object related to this object by relationship Attachment_HIEPatientDocument (source Attachment, dest HIEPatientDocument)
        /// Source Properties:  Attachment.AttachmentUid
        /// Destination Properties: HIEPatientDocument.AttachmentUid
        /// </summary> 
        /// <returns><see cref="Attachment"/></returns> 			
        public virtual Attachment Attachment
        {
            get 
            {
                // Only the raw key is read under the lock. The related object is looked up after
                // the lock is released.
                var value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return this.Row["AttachmentUid"];
                });
                // A DBNull foreign key gives null with no lookup at all. An empty Guid is not
                // DBNull, so it still goes to GetRelatedObject.
                if (value != DBNull.Value)
                    return (Attachment)this.GetRelatedObject("Attachment", value);
                else
                    return null;
            }
            set { this.SetRelatedObject(value, "AttachmentUid", "AttachmentUid");}
        }

        /// <summary>
        /// Get the Attachment object related to this object by relationship Attachment_HIEPatientDocument (source Attachment, dest HIEPatientDocument). Checks for deleted objects as well.
        /// </summary> 
        public virtual Attachment AttachmentPreferred
        {
            get
            {
                // Unlike Attachment, the Preferred lookup runs inside the read lock and uses
                // LoadRules.Preferred. The summary notes that this also finds objects that were
                // deleted.
                return this.Context.EntityObjectLock.PerformUsingReadLock<Attachment>(emap.TableName, () =>
                {
                    var value = this.Row["AttachmentUid"];
                    if (value != DBNull.Value)
                        return this.Context.GetObjectFromTable<Attachment>(value,ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set { this.SetRelatedObject(value, "AttachmentUid", "AttachmentUid");}
        }
        /// <summary>
        /// Get the HIEPatient object related to this object by relationship HIEPatientDocument_HIEPatient (source HIEPatientDocument, dest HIEPatient)
        /// Source Properties:  HIEPatientDocument.HIEPatientUid
        /// Destination Properties: HIEPatient.HIEPatientUid
        /// </summary> 
        /// <returns><see cref="HIEPatient"/></returns> 			
        public virtual HIEPatient HIEPatient
        {
            get 
            {
                var value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return this.Row["HIEPatientUid"];
                });
                if (value != DBNull.Value)
                    return (HIEPatient)this.GetRelatedObject("HIEPatient", value);
                else
                    return null;
            }
            set { this.SetRelatedObject(value, "HIEPatientUid", "HIEPatientUid");}
        }

        /// <summary>
        /// Get the HIEPatient object related to this object by relationship HIEPatientDocument_HIEPatient (source HIEPatientDocument, dest HIEPatient). Checks for deleted objects as well.
        /// </summary> 
        public virtual HIEPatient HIEPatientPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<HIEPatient>(emap.TableName, () =>
                {
                    var value = this.Row["HIEPatientUid"];
                    if (value != DBNull.Value)
                        return this.Context.GetObjectFromTable<HIEPatient>(value,ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set { this.SetRelatedObject(value, "HIEPatientUid", "HIEPatientUid");}
        }
        /// <summary>
        /// Get the ListMisc object related to this object by relationship HIEPatientDocument_DocumentStatus (source HIEPatientDocument, dest DocumentStatus)
        /// Source Properties:  HIEPatientDocument.DocumentStatusUid
        /// Destination Properties: DocumentStatus.MiscUid
        /// </summary> 
        /// <returns><see cref="ListMisc"/></returns> 			
        public virtual ListMisc DocumentStatus
        {
            get 
            {
                var value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return this.Row["DocumentStatusUid"];
                });
                // The status row is looked up with the relation name "ListMisc", and the setter
                // maps DocumentStatusUid onto MiscUid of the ListMisc object.
                if (value != DBNull.Value)
                    return (ListMisc)this.GetRelatedObject("ListMisc", value);
                else
                    return null;
            }
            set { this.SetRelatedObject(value, "DocumentStatusUid", "MiscUid");}
        }

        /// <summary>
        /// Get the ListMisc object related to this object by relationship HIEPatientDocument_DocumentStatus (source HIEPatientDocument, dest DocumentStatus). Checks for deleted objects as well.
        /// </summary> 
        public virtual ListMisc DocumentStatusPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<ListMisc>(emap.TableName, () =>
                {
                    var value = this.Row["DocumentStatusUid"];
                    if (value != DBNull.Value)
                        return this.Context.GetObjectFromTable<ListMisc>(value,ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set { this.SetRelatedObject(value, "DocumentStatusUid", "MiscUid");}
        }
        /// <summary>
        /// Get the Person object related to this object by relationship HIEPatientDocument_Provider (source HIEPatientDocument, dest Provider)
        /// Source Properties:  HIEPatientDocument.ProviderUid
        /// Destination Properties: Provider.PersonUid
        /// </summary> 
        /// <returns><see cref="Person"/></returns> 			
        public virtual Person Provider
        {
            get 
            {
                var value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return this.Row["ProviderUid"];
                });
                // The provider is a Person: ProviderUid is matched against PersonUid, and the
                // lookup uses the relation name "Person".
                if (value != DBNull.Value)
                    return (Person)this.GetRelatedObject("Person", value);
                else
                    return null;
            }
            set { this.SetRelatedObject(value, "ProviderUid", "PersonUid");}
        }

        /// <summary>
        /// Get the Person object related to this object by relationship HIEPatientDocument_Provider (source HIEPatientDocument, dest Provider). Checks for deleted objects as well.
        /// </summary> 
        public virtual Person ProviderPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<Person>(emap.TableName, () =>
                {
                    var value = this.Row["ProviderUid"];
                    if (value != DBNull.Value)
                        return this.Context.GetObjectFromTable<Person>(value,ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set { this.SetRelatedObject(value, "ProviderUid", "PersonUid");}
        }


        #endregion

        #region BusinessObject Methods

        /// <summary>
        /// Method used to check if any property is blank or null or db null
        /// in the entity object overriden to check for keyless entity as well
        /// </summary>
        /// <param name="propName">Name of the Property</param>
        /// <returns>true if null or db null</returns> 
        public override bool IsDBNullValue(string propName)
        {
             return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () =>
             {
                // Names that are not columns, including the relation properties, fall to false,
                // meaning "not null" rather than unknown.
                return propName switch
                {
                    "HIEPatientDocumentUid" => this.Row["HIEPatientDocumentUid"] == DBNull.Value,
                    "HIEPatientUid" => this.Row["HIEPatientUid"] == DBNull.Value,
                    "DocumentId" => this.Row["DocumentId"] == DBNull.Value,
                    "DocumentStatusUid" => this.Row["DocumentStatusUid"] == DBNull.Value,
                    "AttachmentUid" => this.Row["AttachmentUid"] == DBNull.Value,
                    "Notes" => this.Row["Notes"] == DBNull.Value,
                    "UserDefined" => this.Row["UserDefined"] == DBNull.Value,
                    "LastModifiedDate" => this.Row["LastModifiedDate"] == DBNull.Value,
                    "LastModifiedByUid" => this.Row["LastModifiedByUid"] == DBNull.Value,
                    "Completed" => this.Row["Completed"] == DBNull.Value,
                    "Name" => this.Row["Name"] == DBNull.Value,
                    "DocumentType" => this.Row["DocumentType"] == DBNull.Value,
                    "Url" => this.Row["Url"] == DBNull.Value,
                    "ProviderUid" => this.Row["ProviderUid"] == DBNull.Value,
                    _ => false,
                };
            });
        }

        /// <summary>
        /// Method used to check if the object is completed or not.
        /// In other words whether all the non-nullable fields are null or dbnull or not
        /// </summary>
        /// <returns>true if complete or else false</returns> 		
        public override bool IsComplete
        {
            get
            {
                // Only the primary key, HIEPatientUid, DocumentId, DocumentStatusUid and
                // UserDefined are required. The other columns may be DBNull on a complete object.
                // This check reads the row without taking the read lock.
                return this.Row["HIEPatientDocumentUid"] != DBNull.Value &&
                    this.Row["HIEPatientUid"] != DBNull.Value &&
                    this.Row["DocumentId"] != DBNull.Value &&
                    this.Row["DocumentStatusUid"] != DBNull.Value &&
                    this.Row["UserDefined"] != DBNull.Value;
             
            }
        }

        /// <summary>
        /// Method to get the value of the Property with the given name
        /// </summary>
        /// <param name="propName">Property Name</param>
        /// <returns>value of the property with the given name</returns> 
        public override object GetProperty(string propName)
        {
            // Nullable columns come back as null when DBNull, not as a default value. Guid columns
            // are returned through their getters without that check. Unknown names go to the base
            // class.
            return propName switch
            {
                    "HIEPatientDocumentUid" => HIEPatientDocumentUid,
                    "HIEPatientUid" => HIEPatientUid,
                    "DocumentId" => this.Row["DocumentId"] == DBNull.Value ? null : (object) DocumentId,
                    "DocumentStatusUid" => DocumentStatusUid,
                    "AttachmentUid" => AttachmentUid,
                    "Notes" => this.Row["Notes"] == DBNull.Value ? null : (object) Notes,
                    "UserDefined" => this.Row["UserDefined"] == DBNull.Value ? null : (object) UserDefined,
                    "LastModifiedDate" => this.Row["LastModifiedDate"] == DBNull.Value ? null : (object) LastModifiedDate,
                    "LastModifiedByUid" => LastModifiedByUid,
                    "Completed" => this.Row["Completed"] == DBNull.Value ? null : (object) Completed,
                    "Name" => this.Row["Name"] == DBNull.Value ? null : (object) Name,
                    "DocumentType" => this.Row["DocumentType"] == DBNull.Value ? null : (object) DocumentType,
                    "Url" => this.Row["Url"] == DBNull.Value ? null : (object) Url,
                    "ProviderUid" => ProviderUid,
                    "Attachment" => this.Attachment,
                    "HIEPatient" => this.HIEPatient,
                    "DocumentStatus" => DocumentStatus,
                    "Provider" => this.Provider,

                _ => base.GetProperty(propName),
            };
        }

        /// <summary>
        /// Method to set the value of the Property with the given name
        /// </summary>
        /// <param name="propName">Property Name</param>
        /// <param name="value">Value to be set</param>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                    case "HIEPatientDocumentUid":
                        // For Guid columns a null value becomes Guid.Empty rather than DBNull, so
                        // these columns are never cleared through SetProperty.
                        this.HIEPatientDocumentUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                        return;

                    case "HIEPatientUid":
                        this.HIEPatientUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                        return;

                    case "DocumentId":
                        if (value == null)
                        {
                            // For nullable columns, null writes DBNull directly under the write
                            // lock, bypassing the typed setter.
                            this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return this.Row["DocumentId"] = DBNull.Value; });
                            return;
                        }
                        this.DocumentId = (String)Convert.ChangeType(value, typeof(System.String));
                        return;

                    case "DocumentStatusUid":
                        this.DocumentStatusUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                        return;

                    case "AttachmentUid":
                        this.AttachmentUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                        return;

                    case "Notes":
                        if (value == null)
                        {
                            this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return this.Row["Notes"] = DBNull.Value; });
                            return;
                        }
                        this.Notes = (String)Convert.ChangeType(value, typeof(System.String));
                        return;

                    case "UserDefined":
                        if (value == null)
                        {
                            this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return this.Row["UserDefined"] = DBNull.Value; });
                            return;
                        }
                        // Convert.ChangeType throws for values that cannot be converted or that
                        // lie outside the Int16 range; nothing here catches that.
                        this.UserDefined = (Int16)Convert.ChangeType(value, typeof(System.Int16));
                        return;

                    case "LastModifiedDate":
                        if (value == null)
                        {
                            this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return this.Row["LastModifiedDate"] = DBNull.Value; });
                            return;
                        }
                        this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                        return;

                    case "LastModifiedByUid":
                        this.LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                        return;

                    case "Completed":
                        if (value == null)
                        {
                            this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return this.Row["Completed"] = DBNull.Value; });
                            return;
                        }
                        this.Completed = (Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                        return;

                    case "Name":
                        if (value == null)
                        {
                            this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return this.Row["Name"] = DBNull.Value; });
                            return;
                        }
                        this.Name = (String)Convert.ChangeType(value, typeof(System.String));
                        return;

                    case "DocumentType":
                        if (value == null)
                        {
                            this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return this.Row["DocumentType"] = DBNull.Value; });
                            return;
                        }
                        this.DocumentType = (String)Convert.ChangeType(value, typeof(System.String));
                        return;

                    case "Url":
                        if (value == null)
                        {
                            this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return this.Row["Url"] = DBNull.Value; });
                            return;
                        }
                        this.Url = (String)Convert.ChangeType(value, typeof(System.String));
                        return;

                    case "ProviderUid":
                        this.ProviderUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                        return;


                // Names not listed here, including the relation properties, are handed to the base
                // class.
                default:
                    base.SetProperty(propName, value);
                    return;
            }
        }
        #endregion

    }
    /// <summary>
    /// Relationship subclass for the HIEPatientDocument object (source: HIEPatientDocument) 
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class HIEPatientDocumentRelation : ObjectRelationBase<HIEPatientDocument>
    {
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="eo">Entity Object.</param>
        /// <param name="aRelation">Relation name.</param> 
       public HIEPatientDocumentRelation(
            IEntityObject eo,
            String aRelation) :
            base(eo, aRelation)
        { }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="eo">Entity Object.</param>
        /// <param name="aRelation">Relation name.</param> 
        /// <param name="updateRule">Update Rule.</param>
        /// <param name="deleteRule">Delete Rule.</param>
        public HIEPatientDocumentRelation(
            IEntityObject eo,
            String aRelation,
            System.Data.Rule updateRule,
            System.Data.Rule deleteRule) :
            base(eo, aRelation, updateRule, deleteRule)
        { }
        #endregion

        #region Read only list

        /// <summary>
        /// Returns read only EntityObjectList .
        /// </summary>
        /// <returns><see cref="IEntityObjectList<HIEPatientDocument>"/></returns>
        public IEntityObjectList<HIEPatientDocument> GetReadOnlyList()
        {
            // The list is new and filled with a copy of the related objects before being made
            // read-only. Callers cannot change the relation through it.
            var inst = ObjectContext.EntityMapFactory.CreateEntityList<HIEPatientDocument>();
            CopyToListAndMakeReadOnly(inst);
            return inst;
        }
        #endregion

        #region Sorted Lists
        /// <summary>
        /// Retrieve a copy of the related objects in a sorted list based on the properties and sort order specified.
        /// </summary>
        /// <param name="propName">name of the property to sort by</param>
        /// <param name="dir"><see cref="SortDirection"/> to sort the objects in</param>
        /// <returns><see cref="IEntityObjectList<HIEPatientDocument>"/></returns> 
        public IEntityObjectList<HIEPatientDocument> GetSortedList(string propName, SortDirection dir)
        {
            var inst = ObjectContext.EntityMapFactory.CreateEntityList<HIEPatientDocument>();
            // The relation is copied into a new list and sorted there, so the order of the
            // relation itself is unchanged.
            CopyToListAndSort(inst, propName, dir);
            return inst;
        }

        /// <summary>
        /// Retrieve a copy of the related objects in a sorted list based on the properties and sort order specified.
        /// </summary>
        /// <param name="propertyNames">name of the properties to sort by</param>
        /// <param name="dir"><see cref="SortDirection"/> to sort the objects in</param>
        /// <returns><see cref="IEntityObjectList<HIEPatientDocument>"/></returns>
        public IEntityObjectList<HIEPatientDocument> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            var inst = ObjectContext.EntityMapFactory.CreateEntityList<HIEPatientDocument>();
            CopyToListAndSort(inst, propertyNames, dir);
            return inst;
        }

        /// <summary>
        /// Retrieve a copy of the related objects in a sorted list based on given  comparer. 
        /// </summary>
        /// <param name="comparer">Custom comparer used for sorting</param> 
        /// <returns><see cref="IEntityObjectList<HIEPatientDocument>"/></returns>
        public IEntityObjectList<HIEPatientDocument> GetSortedList(System.Collections.IComparer comparer)
        {
            var inst = ObjectContext.EntityMapFactory.CreateEntityList<HIEPatientDocument>();
            CopyToListAndSort(inst, comparer);
            return inst;
        }
        #endregion

        #region Find Methods

        /// <summary>
        /// Find a set of objects related to given list by applying the format specified by 
        /// qualifierFormat and params to the related objects. 
        /// </summary>
        /// <param name="qualifierFormat">Format String</param> 
        /// <param name="parameters">Parameters</param> 
        /// <returns><see cref="IEntityObjectList<HIEPatientDocument>"/></returns>
        public IEntityObjectList<HIEPatientDocument> Find(String qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<HIEPatientDocument>)base.Find(qualifierFormat, parameters);
        }
        #endregion

    }
    /// <summary>
    /// Extension Factory Class for the HIEPatientDocument object (source: HIEPatientDocument) 
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class HIEPatientDocumentFactory : ObjectFactoryTable<HIEPatientDocument>
    {
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="context"><see cref="ObjectContext"/> associated 
        /// with factory objects. </param>
        public HIEPatientDocumentFactory(ObjectContext context) : base (context)
        {
        }
        #endregion

        #region Create Methods
        /// <summary>
        /// Helper method used to create or fetch empty object with given keys. 
        /// <para>
        /// If an object exists in the cache matching the given keys it is returned.
        /// </para>
        /// If not, a new object is created and returned. 
        /// </summary>
        /// <param name="pkvalue">PKID.</param>
        /// <returns>An <see cref="HIEPatientDocument"/> with unset properties</returns>
        public HIEPatientDocument CreateObject(Guid pkvalue)
        {
            // Returns the cached object for this key when one exists; otherwise it creates an
            // empty one. No database read is shown here.
            return base.CreateObject(new object[]{pkvalue});
        }
        #endregion

        #region Reload Methods
        /// <summary>
        /// Reload an HIEPatientDocument object from the database.
        /// </summary>
        /// <returns>An object that has been refreshed from the database.</returns>
        public HIEPatientDocument ReplaceObject(Guid arg0)
        {
            // Despite the name Replace, this calls ReloadObject and returns the object refreshed
            // from the database.
            return base.ReloadObject(new object[]{arg0});
        }
        #endregion

        #region Fetching Objects

        /// <summary>
        /// Helper method used to fetch an object with given keys.
        /// <para>
        /// If an object exists in the cache matching the given keys it is returned.
        /// </para>
        /// If no record exists matching the keys specified, null is returned. 
        /// </summary>
        /// <param name="arg0">Guid.</param>
        /// <returns>An <see cref="HIEPatientDocument"/> or null.</returns>
        public HIEPatientDocument FindObject(Guid arg0)
        {
            // Returns null when no record matches the key.
            return base.FindObject(new object[]{arg0});
        }

        /// <summary>
        /// Finds a set of HIEPatientDocument objects .
        /// </summary>
        /// <param name="q">Qualification</param>
        /// <returns>A <see cref="IEntityObjectList<HIEPatientDocument>"/> </returns>
        public IEntityObjectList<HIEPatientDocument> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Finds a set of HIEPatientDocument objects using formatted collection arguments.
        /// </summary>
        /// <param name="qualifierFormat">Qualifier format string</param>
        /// <param name="parameters">Qualifier format parameters</param>
        /// <returns>A <see cref="IEntityObjectList<HIEPatientDocument>"/></returns>
        public IEntityObjectList<HIEPatientDocument> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and its parameters are combined into a Qualifier before the query
            // runs.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// Finds a set of HIEPatientDocument objects using stored procedure.
        /// </summary>
        /// <param name="sSPName">Stored Procedure</param>
        /// <param name="args">Parameters</param>
        /// <returns>A <see cref="IEntityObjectList<HIEPatientDocument>"/></returns>
        public IEntityObjectList<HIEPatientDocument> FetchEntityList(string sSPName, params object[] args)
        {
            // The result of the stored procedure is cast to this entity's list type. The procedure
            // is therefore expected to return rows of this table.
            return (IEntityObjectList<HIEPatientDocument>)this.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Finds all HIEPatientDocument objects .
        /// </summary>
        /// <returns>A <see cref="IEntityObjectList<HIEPatientDocument>"/> </returns>
        public IEntityObjectList<HIEPatientDocument> FindAllObjects()
        {
            return (IEntityObjectList<HIEPatientDocument>)base.FindAllObjects();
        }

        /// <summary>
        /// Runs a stored procedure in the database which returns IEntityObjectList<HIEPatientDocument>. 
        /// Both named parameters and ordered parameters can be passed to this stored procedure
        /// </summary>
        /// <param name="sSPName">Name of the stored procedure to fetch entity list</param>
        /// <param name="args">Parameters expected by stored procedure</param>
        /// <returns>A <see cref="IEntityObjectList<HIEPatientDocument>"/>  </returns>
        public IEntityObjectList<HIEPatientDocument> ReplaceEntityList(string sSPName, params object[] args)
        {
            // This goes through the context's ReplaceEntityList rather than FindStoredProcedure,
            // which FetchEntityList uses.
            return (IEntityObjectList<HIEPatientDocument>)Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Performs a external query using the passed criteria, with a limit specified in the limit
        /// parameter
        /// </summary>
        /// <param name="limit">Limit</param>
        /// <param name="qualifierFormat">Format.</param>
        /// <param name="parameters">Parameters.</param>
        /// <returns><see cref="IEntityObjectList<HIEPatientDocument>"/></returns>
        public IEntityObjectList<HIEPatientDocument> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // The limit is passed along together with the built qualifier, capping how many rows
            // the query returns.
            return (IEntityObjectList<HIEPatientDocument>)base.FindWithLimit(limit, q);
        }
        #endregion
    }
}
