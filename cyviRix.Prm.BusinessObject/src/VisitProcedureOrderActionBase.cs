/*
 * Wraps one ADO.NET DataRow of the VisitProcedureOrderAction table as an entity object, exposing
 * each column as a typed property and five foreign keys as related-object properties. The
 * constructor seeds defaults on newly created rows and registers the relations whose names the
 * relation getters later pass to GetRelatedObject. Column access goes either through
 * GetRowValue/SetRowValue or through direct Row access wrapped in the context's EntityObjectLock
 * read or write calls keyed by emap.TableName. GetProperty, SetProperty and IsDBNullValue dispatch
 * by column name to the same properties, so callers working by name get the same conversions and
 * null handling as typed callers.
 */
using System;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject {
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class VisitProcedureOrderActionBase : Neo.Framework.EntityObject<VisitProcedureOrderAction> {
        /// <summary>
        /// Runs the base constructor first so Row, Context and EntityMap are available, then seeds
        /// defaults and registers relations. Defaults are applied only when IsCreated is true;
        /// otherwise the row is left exactly as handed in.
        /// </summary>
        public VisitProcedureOrderActionBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext) {
            if ( this.IsCreated == true ) {
                // Each default is written only while its cell is still DBNull, so a key, date or
                // flag already placed in the row is kept. All three checks and writes run inside
                // one write-lock call.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                    new Action(() => {
                        // A new row gets a fresh random Guid as its key, which means a created
                        // object already passes the first check in IsComplete without the caller
                        // setting it.
                        if ( base.Row["VisitProcedureOrderActionUid"] == System.DBNull.Value ) base.Row["VisitProcedureOrderActionUid"] = System.Guid.NewGuid();
                        // The timestamp goes into the row as UTC directly, bypassing the
                        // LastModifiedDate setter; that setter also stores UTC and the getter
                        // converts back to local time, so all three agree.
                        if ( base.Row["LastModifiedDate"] == System.DBNull.Value ) base.Row["LastModifiedDate"] = DateTime.UtcNow;
                        // PrintFlag starts as false rather than DBNull, so PrintFlagNull reads
                        // false, not null, on a new object until it is explicitly reset.
                        if ( base.Row["PrintFlag"] == System.DBNull.Value ) base.Row["PrintFlag"] = false;
                     }));
            }
            // These relation names are the same strings that the relation getters pass to
            // GetRelatedObject and that GetProperty accepts, so they are kept identical across the
            // class.
            this.AddRelation("FaxQueue", this.EntityMap.GetRelationInfo("FaxQueue"));
            this.AddRelation("Message", this.EntityMap.GetRelationInfo("Message"));
            this.AddRelation("RelAttachmentGroup", this.EntityMap.GetRelationInfo("RelAttachmentGroup"));
            this.AddRelation("RelDpnGroupOrderAction", this.EntityMap.GetRelationInfo("RelDpnGroupOrderAction"));
            this.AddRelation("VisitProcedure", this.EntityMap.GetRelationInfo("VisitProcedure"));
        }
    #region Constructors Static
    #endregion
    #region ExtendedProperties

        #region VisitProcedureOrderActionUid

        /// <summary>
        /// VisitProcedureOrderActionUid
        /// </summary>
        public virtual System.Guid VisitProcedureOrderActionUid {
            // The Guid columns have no companion ...Null property, so a DBNull cell in them can
            // only be detected through IsDBNullValue.
            get {
                return GetRowValue<System.Guid>("VisitProcedureOrderActionUid", false);
            }
            set {
                SetRowValue<System.Guid>("VisitProcedureOrderActionUid", value, true);
            }
        }


        #endregion VisitProcedureOrderActionUid

        #region VisitProcedureUid

        /// <summary>
        /// VisitProcedureUid
        /// </summary>
        public virtual System.Guid VisitProcedureUid {
            get {
                return GetRowValue<System.Guid>("VisitProcedureUid", false);
            }
            set {
                SetRowValue<System.Guid>("VisitProcedureUid", value, true);
            }
        }


        #endregion VisitProcedureUid

        #region RelDpnGroupOrderActionUid

        /// <summary>
        /// RelDpnGroupOrderActionUid
        /// </summary>
        public virtual System.Guid RelDpnGroupOrderActionUid {
            get {
                return GetRowValue<System.Guid>("RelDpnGroupOrderActionUid", false);
            }
            set {
                SetRowValue<System.Guid>("RelDpnGroupOrderActionUid", value, true);
            }
        }


        #endregion RelDpnGroupOrderActionUid

        #region MessageUid

        /// <summary>
        /// MessageUid
        /// </summary>
        public virtual System.Guid MessageUid {
            get {
                return GetRowValue<System.Guid>("MessageUid", false);
            }
            set {
                SetRowValue<System.Guid>("MessageUid", value, false);
            }
        }


        #endregion MessageUid

        #region FaxQueueUid

        /// <summary>
        /// FaxQueueUid
        /// </summary>
        public virtual System.Guid FaxQueueUid {
            get {
                return GetRowValue<System.Guid>("FaxQueueUid", false);
            }
            set {
                SetRowValue<System.Guid>("FaxQueueUid", value, false);
            }
        }


        #endregion FaxQueueUid

        #region OrderActionXml

        /// <summary>
        /// OrderActionXml
        /// </summary>
        public virtual System.String OrderActionXml {
            get {
                // Unlike the Guid columns, a DBNull here is mapped to null by GetProperty and can
                // be written back through SetProperty with a null value.
                return this.GetRowValue<System.String>("OrderActionXml", true);
            }
            set {
                this.SetRowValue<System.String>("OrderActionXml", value, true);
            }
        }


        #endregion OrderActionXml

        #region LastModifiedByUid

        /// <summary>
        /// LastModifiedByUid
        /// </summary>
        public virtual System.Guid LastModifiedByUid {
            get {
                return GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set {
                SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }


        #endregion LastModifiedByUid

        #region LastModifiedDate

        /// <summary>
        /// LastModifiedDate
        /// </summary>
        public virtual DateTime LastModifiedDate {
            get {
                // Stored values are UTC; the getter converts them to local time except for
                // DateTime.MinValue, which is returned unshifted. Example: a stored 10:00 UTC read
                // on a machine at UTC+2 returns 12:00.
                DateTime rawDateTime = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
                return rawDateTime == DateTime.MinValue ? rawDateTime : rawDateTime.ToLocalTime();
            }
            set {
                // The parameter is already a DateTime, so Convert.ChangeType hands it back
                // unchanged.
                DateTime rawDateTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                // ToUniversalTime treats a value of Local or Unspecified kind as local time and
                // shifts it, while a Utc kind value is kept as is. So at UTC+2, setting 12:00
                // local stores 10:00, and reading it back yields 12:00 again. MinValue is stored
                // unshifted so it round-trips.
                this.SetRowValue<System.DateTime>("LastModifiedDate", rawDateTime == DateTime.MinValue ? rawDateTime : rawDateTime.ToUniversalTime(), true);
            }
        }


        #endregion LastModifiedDate

        #region RelAttachmentGroupUid

        /// <summary>
        /// RelAttachmentGroupUid
        /// </summary>
        public virtual System.Guid RelAttachmentGroupUid {
            get {
                return GetRowValue<System.Guid>("RelAttachmentGroupUid", false);
            }
            set {
                SetRowValue<System.Guid>("RelAttachmentGroupUid", value, false);
            }
        }


        #endregion RelAttachmentGroupUid

        #region PrintFlag

        /// <summary>
        /// PrintFlag
        /// </summary>
        public virtual System.Boolean PrintFlag {
            get {
                return GetRowValue<System.Boolean>("PrintFlag", false);
            }
            set {
                // Writing false here is different from resetting to DBNull; only PrintFlagNull or
                // SetProperty with null clears the cell.
                SetRowValue<System.Boolean>("PrintFlag", value, false);
            }
        }

        /// <summary>
        /// PrintFlagNull allows resetting of PrintFlag to DBNull. Setter only call PrintFlag as well.
        /// </summary>
        public virtual System.Boolean? PrintFlagNull {
            // Returns null only when the cell holds DBNull; otherwise it delegates to PrintFlag,
            // so a stored false reads as false. The DBNull check and the read both happen inside
            // one read-lock call.
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Boolean?>(emap.TableName,
                    () => {
                        var value = base.Row["PrintFlag"];
                        if ( value == System.DBNull.Value )
                            return null;
                        return PrintFlag;
                    });
            }
            set {
                // A null writes DBNull straight into the row, while any other value goes through
                // the PrintFlag setter; both paths run inside the same write-lock call.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                    new System.Action(() => {
                        if ( value == null )
                            base.Row["PrintFlag"] = System.DBNull.Value;
                        else
                            this.PrintFlag = (System.Boolean)value;
                    }));
            }
        }
        #endregion PrintFlag

        #region FailureOrderActionType

        /// <summary>
        /// FailureOrderActionType
        /// </summary>
        public virtual System.Int16 FailureOrderActionType {
            get {
                return GetRowValue<System.Int16>("FailureOrderActionType", false);
            }
            set {
                SetRowValue<System.Int16>("FailureOrderActionType", value, false);
            }
        }

        /// <summary>
        /// FailureOrderActionTypeNull allows resetting of FailureOrderActionType to DBNull. Setter only call FailureOrderActionType as well.
        /// </summary>
        public virtual System.Int16? FailureOrderActionTypeNull {
            get {
                // Same pattern as PrintFlagNull: a DBNull cell maps to null, and any stored
                // number, including 0, is returned as a value.
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Int16?>(emap.TableName,
                    () => {
                        var value = base.Row["FailureOrderActionType"];
                        if ( value == System.DBNull.Value )
                            return null;
                        return FailureOrderActionType;
                    });
            }
            set {
                // Null clears the cell to DBNull; a number such as 3 is written through the
                // FailureOrderActionType setter under the same write-lock call.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                    new System.Action(() => {
                        if ( value == null )
                            base.Row["FailureOrderActionType"] = System.DBNull.Value;
                        else
                            this.FailureOrderActionType = (System.Int16)value;
                    }));
            }
        }
        #endregion FailureOrderActionType

        #region FailureOrderActionUid

        /// <summary>
        /// FailureOrderActionUid
        /// </summary>
        public virtual System.Guid FailureOrderActionUid {
            get {
                return GetRowValue<System.Guid>("FailureOrderActionUid", false);
            }
            set {
                SetRowValue<System.Guid>("FailureOrderActionUid", value, false);
            }
        }


        #endregion FailureOrderActionUid



    #endregion

    #region Relations
        /// <summary>
        /// Returns the Relation object FaxQueue
        /// </summary>
        public virtual FaxQueue FaxQueue {
            get {
                // Only the raw key cell is read under the read lock; the related object is then
                // fetched by GetRelatedObject outside that call, using the relation name
                // registered in the constructor.
                var value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return base.Row["FaxQueueUid"]; });
                // A DBNull key yields null without any lookup. A Guid.Empty key, which SetProperty
                // writes for null input, is not DBNull and is still passed to GetRelatedObject.
                if ( value != System.DBNull.Value )
                    return (FaxQueue)this.GetRelatedObject("FaxQueue", value);
                else
                    return null;
            }
            set {
                // Passes the new object with the key column names to SetRelatedObject;
                // FaxQueuePreferred's setter makes the identical call, so both properties write
                // the same way.
                this.SetRelatedObject(value, "FaxQueueUid", "FaxQueueUid");
            }
        }

        /// <summary>
        /// Returns exactly one relation object associated to table "FaxQueue"
        /// </summary>
        public virtual FaxQueue FaxQueuePreferred {
            get {
                // Unlike FaxQueue, this variant performs the whole lookup inside the read-lock
                // call and loads through Context.GetObjectFromTable with LoadRules.Preferred
                // instead of GetRelatedObject.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var value = base.Row["FaxQueueUid"];
                    if ( value != System.DBNull.Value )
                        return this.Context.GetObjectFromTable<FaxQueue>(value, Neo.Core.ObjectContext.LoadRules.Preferred);
                    else
                        return null;
                });
            }
            set {
                this.SetRelatedObject(value, "FaxQueueUid", "FaxQueueUid");
            }
        }


        /// <summary>
        /// Returns the Relation object Message
        /// </summary>
        public virtual Message Message {
            get {
                // Same two-step read as FaxQueue: key under the read lock, then GetRelatedObject
                // outside it, with null returned for a DBNull key.
                var value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return base.Row["MessageUid"]; });
                if ( value != System.DBNull.Value )
                    return (Message)this.GetRelatedObject("Message", value);
                else
                    return null;
            }
            set {
                this.SetRelatedObject(value, "MessageUid", "MessageUid");
            }
        }

        /// <summary>
        /// Returns exactly one relation object associated to table "Message"
        /// </summary>
        public virtual Message MessagePreferred {
            get {
                // Loads the Message through GetObjectFromTable with LoadRules.Preferred while
                // still holding the read lock, like FaxQueuePreferred.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var value = base.Row["MessageUid"];
                    if ( value != System.DBNull.Value )
                        return this.Context.GetObjectFromTable<Message>(value, Neo.Core.ObjectContext.LoadRules.Preferred);
                    else
                        return null;
                });
            }
            set {
                this.SetRelatedObject(value, "MessageUid", "MessageUid");
            }
        }


        /// <summary>
        /// Returns the Relation object RelAttachmentGroup
        /// </summary>
        public virtual RelAttachmentGroup RelAttachmentGroup {
            get {
                // Reads RelAttachmentGroupUid under the read lock and resolves it through the
                // RelAttachmentGroup relation registered in the constructor.
                var value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return base.Row["RelAttachmentGroupUid"]; });
                if ( value != System.DBNull.Value )
                    return (RelAttachmentGroup)this.GetRelatedObject("RelAttachmentGroup", value);
                else
                    return null;
            }
            set {
                this.SetRelatedObject(value, "RelAttachmentGroupUid", "RelAttachmentGroupUid");
            }
        }

        /// <summary>
        /// Returns exactly one relation object associated to table "RelAttachmentGroup"
        /// </summary>
        public virtual RelAttachmentGroup RelAttachmentGroupPreferred {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var value = base.Row["RelAttachmentGroupUid"];
                    if ( value != System.DBNull.Value )
                        return this.Context.GetObjectFromTable<RelAttachmentGroup>(value, Neo.Core.ObjectContext.LoadRules.Preferred);
                    else
                        return null;
                });
            }
            set {
                this.SetRelatedObject(value, "RelAttachmentGroupUid", "RelAttachmentGroupUid");
            }
        }


        /// <summary>
        /// Returns the Relation object RelDpnGroupOrderAction
        /// </summary>
        public virtual RelDpnGroupOrderAction RelDpnGroupOrderAction {
            get {
                // Resolves RelDpnGroupOrderActionUid the same way; since this key is one of the
                // columns IsComplete requires, a complete object never returns null here for a
                // DBNull key.
                var value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return base.Row["RelDpnGroupOrderActionUid"]; });
                if ( value != System.DBNull.Value )
                    return (RelDpnGroupOrderAction)this.GetRelatedObject("RelDpnGroupOrderAction", value);
                else
                    return null;
            }
            set {
                this.SetRelatedObject(value, "RelDpnGroupOrderActionUid", "RelDpnGroupOrderActionUid");
            }
        }

        /// <summary>
        /// Returns exactly one relation object associated to table "RelDpnGroupOrderAction"
        /// </summary>
        public virtual RelDpnGroupOrderAction RelDpnGroupOrderActionPreferred {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var value = base.Row["RelDpnGroupOrderActionUid"];
                    if ( value != System.DBNull.Value )
                        return this.Context.GetObjectFromTable<RelDpnGroupOrderAction>(value, Neo.Core.ObjectContext.LoadRules.Preferred);
                    else
                        return null;
                });
            }
            set {
                this.SetRelatedObject(value, "RelDpnGroupOrderActionUid", "RelDpnGroupOrderActionUid");
            }
        }


        /// <summary>
        /// Returns the Relation object VisitProcedure
        /// </summary>
        public virtual VisitProcedure VisitProcedure {
            get {
                // Resolves VisitProcedureUid through the VisitProcedure relation; this key is also
                // required by IsComplete.
                var value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return base.Row["VisitProcedureUid"]; });
                if ( value != System.DBNull.Value )
                    return (VisitProcedure)this.GetRelatedObject("VisitProcedure", value);
                else
                    return null;
            }
            set {
                this.SetRelatedObject(value, "VisitProcedureUid", "VisitProcedureUid");
            }
        }

        /// <summary>
        /// Returns exactly one relation object associated to table "VisitProcedure"
        /// </summary>
        public virtual VisitProcedure VisitProcedurePreferred {
            get {
                // Preferred lookup for VisitProcedure, done entirely inside the read-lock call.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var value = base.Row["VisitProcedureUid"];
                    if ( value != System.DBNull.Value )
                        return this.Context.GetObjectFromTable<VisitProcedure>(value, Neo.Core.ObjectContext.LoadRules.Preferred);
                    else
                        return null;
                });
            }
            set {
                // Both VisitProcedure setters write through the same SetRelatedObject call on
                // VisitProcedureUid.
                this.SetRelatedObject(value, "VisitProcedureUid", "VisitProcedureUid");
            }
        }

    #endregion
    #region Methods
        /// <summary>
        /// If column value is DBNull or <see langword="null"/> for reference types, the method returns true.
        /// </summary>
        /// <param name="propName">The name of the property of procedure parameter.</param>
        /// <returns><see langword="true"/> if the value for the specified property equals <see cref="System.DBNull.Value"/>; otherwise, returns <see langword="false"/>.</returns>
        public override bool IsDBNullValue(string propName) {
            // Runs the whole check under a read lock. Each known column name maps to a DBNull test
            // on the cell of the same name.
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                () => {
                    switch (propName) {
                        case "VisitProcedureOrderActionUid":
                            return base.Row["VisitProcedureOrderActionUid"] == System.DBNull.Value;
                        case "VisitProcedureUid":
                            return base.Row["VisitProcedureUid"] == System.DBNull.Value;
                        case "RelDpnGroupOrderActionUid":
                            return base.Row["RelDpnGroupOrderActionUid"] == System.DBNull.Value;
                        case "MessageUid":
                            return base.Row["MessageUid"] == System.DBNull.Value;
                        case "FaxQueueUid":
                            return base.Row["FaxQueueUid"] == System.DBNull.Value;
                        case "OrderActionXml":
                            return base.Row["OrderActionXml"] == System.DBNull.Value;
                        case "LastModifiedByUid":
                            return base.Row["LastModifiedByUid"] == System.DBNull.Value;
                        case "LastModifiedDate":
                            return base.Row["LastModifiedDate"] == System.DBNull.Value;
                        case "RelAttachmentGroupUid":
                            return base.Row["RelAttachmentGroupUid"] == System.DBNull.Value;
                        case "PrintFlag":
                            return base.Row["PrintFlag"] == System.DBNull.Value;
                        case "FailureOrderActionType":
                            return base.Row["FailureOrderActionType"] == System.DBNull.Value;
                        case "FailureOrderActionUid":
                            return base.Row["FailureOrderActionUid"] == System.DBNull.Value;
                        // Unknown names, including relation names such as FaxQueue, return false
                        // rather than throwing or deferring to the base class.
                        default:
                            return false;
                    }
                });
        }//end IsDBNullValue(string propName)

        /// <summary>
        /// Returns true, whether all non-key columns are set to values
        /// </summary>
        /// <returns><see langword="true"/> if object is complete; otherwise, returns <see langword="false"/>.</returns>
        public override bool IsComplete {
            // Only four columns decide completeness: the key, VisitProcedureUid,
            // RelDpnGroupOrderActionUid and OrderActionXml; MessageUid, FaxQueueUid and the date,
            // flag and failure columns may stay DBNull. Example: a newly created object already
            // has its key from the constructor, so it becomes complete once the other three are
            // set.
            get {
                if ( base.Row["VisitProcedureOrderActionUid"] == System.DBNull.Value ) return false;
                if ( base.Row["VisitProcedureUid"] == System.DBNull.Value ) return false;
                if ( base.Row["RelDpnGroupOrderActionUid"] == System.DBNull.Value ) return false;
                if ( base.Row["OrderActionXml"] == System.DBNull.Value ) return false;
                return true;
            }
        }//end public property IsComplete

        /// <summary>
        /// Returns the value of the named property
        /// </summary>
        /// <param name="propName">The name of the property or database table column to access.</param>
        /// <returns>The property's value</returns>
        public override object GetProperty(string propName) {
            // Guid columns return the typed getter's value with no DBNull test. The four columns
            // that SetProperty can clear (OrderActionXml, LastModifiedDate, PrintFlag,
            // FailureOrderActionType) return null when their cell is DBNull.
            switch (propName) {
                case "VisitProcedureOrderActionUid":
                    return this.VisitProcedureOrderActionUid;
                case "VisitProcedureUid":
                    return this.VisitProcedureUid;
                case "RelDpnGroupOrderActionUid":
                    return this.RelDpnGroupOrderActionUid;
                case "MessageUid":
                    return this.MessageUid;
                case "FaxQueueUid":
                    return this.FaxQueueUid;
                case "OrderActionXml":
                    if ( base.Row["OrderActionXml"] == System.DBNull.Value ) return null;
                    return this.OrderActionXml;
                case "LastModifiedByUid":
                    return this.LastModifiedByUid;
                case "LastModifiedDate":
                    if ( base.Row["LastModifiedDate"] == System.DBNull.Value ) return null;
                    // Returns the local-time value from the getter, not the UTC value held in the
                    // row.
                    return this.LastModifiedDate;
                case "RelAttachmentGroupUid":
                    return this.RelAttachmentGroupUid;
                case "PrintFlag":
                    if ( base.Row["PrintFlag"] == System.DBNull.Value ) return null;
                    return this.PrintFlag;
                case "FailureOrderActionType":
                    if ( base.Row["FailureOrderActionType"] == System.DBNull.Value ) return null;
                    return this.FailureOrderActionType;
                case "FailureOrderActionUid":
                    return this.FailureOrderActionUid;
                // Relation names go through the non-Preferred getters, so access by name resolves
                // through GetRelatedObject.
                case "FaxQueue":
                    return this.FaxQueue;
                case "Message":
                    return this.Message;
                case "RelAttachmentGroup":
                    return this.RelAttachmentGroup;
                case "RelDpnGroupOrderAction":
                    return this.RelDpnGroupOrderAction;
                case "VisitProcedure":
                    return this.VisitProcedure;
                default:
                    // Names not handled here are passed to base.GetProperty.
                    return base.GetProperty(propName);
            }
        }//end public override object GetProperty(string propName)

        /// <summary>
        /// Sets a property by its name with a value. Generic objects and Nullable types are converted first, before the internal SetXXX-Method is called.
        /// </summary>
        /// <param name="propName">The name of the property or database table column to access.</param>
        /// <param name="value">The value to be set. If the value is <see langword="null"/>, resetting to <see cref="DBNull.Value"/> is taken.</param>
        /// <exception cref="System.ArgumentException">If the value could not be converted to the underlying type.</exception>
        /// <exception cref="System.FormatException">If the type is not supported by the framework.</exception>
        public override void SetProperty(string propName, object value) {
            // Guid columns turn null into Guid.Empty, so they are never reset to DBNull through
            // this method; a value that is already a Guid passes through Convert.ChangeType
            // unchanged.
            switch (propName) {
                case "VisitProcedureOrderActionUid":
                    this.VisitProcedureOrderActionUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                case "VisitProcedureUid":
                    this.VisitProcedureUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                case "RelDpnGroupOrderActionUid":
                    this.RelDpnGroupOrderActionUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                case "MessageUid":
                    this.MessageUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                case "FaxQueueUid":
                    this.FaxQueueUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                case "OrderActionXml":
                    // For OrderActionXml a null clears the cell to DBNull under the write lock,
                    // and the break skips the typed setter.
                    if ( value == null ) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { base.Row["OrderActionXml"] = System.DBNull.Value; return; });
                        break;
                    }
                    // Any non-null value is converted with Convert.ChangeType, so for example the
                    // number 5 is stored as the string "5".
                    this.OrderActionXml = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "LastModifiedByUid":
                    this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                case "LastModifiedDate":
                    if ( value == null ) {
                        // A null stores DBNull, which GetProperty then reports as null; a non-null
                        // value goes through the property setter and is saved as UTC.
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { base.Row["LastModifiedDate"] = System.DBNull.Value; return; });
                        break;
                    }
                    this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
                case "RelAttachmentGroupUid":
                    this.RelAttachmentGroupUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                case "PrintFlag":
                    if ( value == null ) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { base.Row["PrintFlag"] = System.DBNull.Value; return; });
                        break;
                    }
                    // Convert.ChangeType accepts strings such as "true" or "False" and numbers,
                    // where 0 becomes false and any other number true.
                    this.PrintFlag = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                    break;
                case "FailureOrderActionType":
                    if ( value == null ) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { base.Row["FailureOrderActionType"] = System.DBNull.Value; return; });
                        break;
                    }
                    // Conversion to Int16 is range-checked: 7 stays 7, while 40000 exceeds
                    // Int16.MaxValue (32767) and throws OverflowException.
                    this.FailureOrderActionType = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                case "FailureOrderActionUid":
                    this.FailureOrderActionUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                default:
                    // Names not handled here, including the relation names, are passed to
                    // base.SetProperty.
                    base.SetProperty(propName, value);
                    break;
            }
        }//end public override void SetProperty(string propName, object value)

    #endregion
    #region Constraints
    #endregion
    #region Indexers
    #endregion
        #region TableMap



    #endregion

    }
}
