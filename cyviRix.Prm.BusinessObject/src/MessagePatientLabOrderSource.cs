/*
 * Defines the MessagePatientLabOrder entity, whose row shares its key with a Message and may point
 * to a Visit. It also defines a typed wrapper for relation collections, a factory for loading and
 * creating rows, and the table map. The base entity reads and writes its DataRow through the
 * context's per-table read and write locks, and stores LastModifiedDate in UTC while exposing it
 * in local time. On creation it fills in the two required columns, MessageUid and
 * LastModifiedDate. The map then supplies the column, key and relation metadata that the entity,
 * factory and DataSet schema rely on.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using Neo.Framework;
    using Neo.Core;
    using Neo.Core.Util;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;

    #region MessagePatientLabOrderBase
    /// <summary>
    /// The typed entity over one MessagePatientLabOrder row. Its properties go through GetRowValue
    /// and SetRowValue, and GetProperty and SetProperty are the name-based route to the same
    /// values.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class MessagePatientLabOrderBase : EntityObject<MessagePatientLabOrder> {
        /// <summary>
        /// For a newly created row, this fills the two columns IsRequired reports as mandatory when
        /// they are still DBNull: MessageUid gets a fresh Guid and LastModifiedDate the current UTC
        /// time. Both writes happen inside one write lock on this table's name. Values that were
        /// already set are kept.
        /// </summary>
        public MessagePatientLabOrderBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
            if (IsCreated) {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if ( base.Row["MessageUid"] == System.DBNull.Value )
                        base.Row["MessageUid"] = System.Guid.NewGuid();
                    if ( base.Row["LastModifiedDate"] == System.DBNull.Value )
                        base.Row["LastModifiedDate"] = System.DateTime.UtcNow;
                });
            }

            // The Message relation is registered with an explicit ObjectRelationBase carrying
            // Rule.None on update and Rule.Cascade on delete, matching the rules in the map. Visit
            // is registered with only its RelationInfo.
            AddRelation<Message>("Message", base.EntityMap.GetRelationInfo("Message"), new ObjectRelationBase<Message>(this, "Message", Rule.None, Rule.Cascade));
            AddRelation("Visit", base.EntityMap.GetRelationInfo("Visit"));
        }
        /// <summary>
        /// MessageUid is both this row's primary key and its link to Message, so the two rows pair
        /// one-to-one.
        /// </summary>
        public virtual System.Guid MessageUid {
            get { return GetRowValue<System.Guid>("MessageUid", false); }
            set { SetRowValue<System.Guid>("MessageUid", value, true); }
        }
        public virtual System.Guid VisitUid {
            get { return GetRowValue<System.Guid>("VisitUid", false); }
            set { SetRowValue<System.Guid>("VisitUid", value, false); }
        }
        public virtual System.String Note {
            get { return GetRowValue<string>("Note", false); }
            set { SetRowValue<string>("Note", value, false); }
        }
        /// <summary>
        /// The column holds UTC. This getter converts it to local time, but DateTime.MinValue is
        /// passed back unchanged as an unset sentinel.
        /// </summary>
        public virtual System.DateTime LastModifiedDate {
            get {
                System.DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
                return (dt == System.DateTime.MinValue ? dt : dt.ToLocalTime());
            }
            set {
                // The incoming value is converted to UTC unless it is MinValue. For example, 10:00
                // local in a UTC+2 zone is stored as 08:00 and read back as 10:00; a value with
                // unspecified Kind is treated as local by ToUniversalTime.
                System.DateTime utc = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                SetRowValue<System.DateTime>("LastModifiedDate", (utc == System.DateTime.MinValue ? utc : utc.ToUniversalTime()), true);
            }
        }
        public virtual System.Guid LastModifiedByUid {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }
        public virtual Message Message {
            // The key is read under the read lock, but the related object is looked up after the
            // lock is released. A DBNull key gives null.
            get { object val = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {return base.Row["MessageUid"];}); return (val != System.DBNull.Value ? (Message)GetRelatedObject("Message", val) : null); }
            set { SetRelatedObject(value, "MessageUid", "MessageUid"); }
        }
        public virtual Message MessagePreferred {
            // Unlike Message, this variant loads the row through the context with
            // LoadRules.Preferred, and the load stays inside the read lock.
            get {return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {object val = base.Row["MessageUid"]; return (val != System.DBNull.Value ? Context.GetObjectFromTable<Message>(val, ObjectContext.LoadRules.Preferred) : null);});}
            set { SetRelatedObject(value, "MessageUid", "MessageUid"); }
        }
        /// <summary>
        /// Visit and VisitPreferred follow the same pattern as Message and MessagePreferred, using
        /// the nullable VisitUid column.
        /// </summary>
        public virtual Visit Visit {
            get { object val = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {return base.Row["VisitUid"];}); return (val != System.DBNull.Value ? (Visit)GetRelatedObject("Visit", val) : null); }
            set { SetRelatedObject(value, "VisitUid", "VisitUid"); }
        }
        public virtual Visit VisitPreferred {
            get {return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {object val = base.Row["VisitUid"]; return (val != System.DBNull.Value ? Context.GetObjectFromTable<Visit>(val, ObjectContext.LoadRules.Preferred) : null);});}
            set { SetRelatedObject(value, "VisitUid", "VisitUid"); }
        }






        /// <summary>
        /// The null test runs under the table's read lock. Names outside the five columns,
        /// including relation names, always return false.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { switch (propName) {
                case "MessageUid":
                    return (base.Row["MessageUid"]== System.DBNull.Value);
                case "VisitUid":
                    return (base.Row["VisitUid"]== System.DBNull.Value);
                case "Note":
                    return (base.Row["Note"]== System.DBNull.Value);
                case "LastModifiedDate":
                    return (base.Row["LastModifiedDate"]== System.DBNull.Value);
                case "LastModifiedByUid":
                    return (base.Row["LastModifiedByUid"]== System.DBNull.Value);
                default:
                    return false;
            }});
        }


        /// <summary>
        /// Only MessageUid is checked, because it is the sole column the constructor cannot leave
        /// empty on creation. This check reads the row without taking the lock.
        /// </summary>
        public override bool IsComplete {
            get {
                if (base.Row["MessageUid"] == DBNull.Value)
                    return false;
                return true;
            }
        }


        /// <summary>
        /// Note and LastModifiedDate return null when the column is DBNull, so callers can tell
        /// unset from empty. The Guid columns go straight to their typed getters. Relation names
        /// return the related object, and any other name is handed to the base class.
        /// </summary>
        public override object GetProperty(string propName) {
            switch (propName) {
                case "MessageUid":
                    return this.MessageUid;
                case "VisitUid":
                    return this.VisitUid;
                case "Note":
                    if ( base.Row["Note"] == System.DBNull.Value )
                        return null;
                    return this.Note;
                case "LastModifiedDate":
                    if ( base.Row["LastModifiedDate"] == System.DBNull.Value )
                        return null;
                    return this.LastModifiedDate;
                case "LastModifiedByUid":
                    return this.LastModifiedByUid;
                case "Message":
                    return this.Message;
                case "Visit":
                    return this.Visit;
                default:
                    return base.GetProperty(propName);
            }
        }
        /// <summary>
        /// For the Guid properties, null is written as Guid.Empty rather than DBNull. A non-null
        /// value must already be a Guid, because Convert.ChangeType returns a Guid unchanged but
        /// does not parse other types, such as strings, into one.
        /// </summary>
        public override void SetProperty(string propName, object value) {
            switch (propName) {
                case "MessageUid":
                    this.MessageUid = (value != null) ? (System.Guid)Convert.ChangeType(value, typeof(System.Guid)) : (System.Guid)Convert.ChangeType(System.Guid.Empty, typeof(System.Guid));
                    break;
                case "VisitUid":
                    this.VisitUid = (value != null) ? (System.Guid)Convert.ChangeType(value, typeof(System.Guid)) : (System.Guid)Convert.ChangeType(System.Guid.Empty, typeof(System.Guid));
                    break;
                case "Note":
                    // A null Note or LastModifiedDate writes DBNull straight into the row under
                    // the write lock. This skips the typed setter, so a null date is not converted
                    // to UTC.
                    if ( value == null )
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return (base.Row["Note"] = System.DBNull.Value);});
                    else
                        this.Note = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "LastModifiedDate":
                    if ( value == null )
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return (base.Row["LastModifiedDate"] = System.DBNull.Value);});
                    else
                        this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    break;
                case "LastModifiedByUid":
                    this.LastModifiedByUid = (value != null) ? (System.Guid)Convert.ChangeType(value, typeof(System.Guid)) : (System.Guid)Convert.ChangeType(System.Guid.Empty, typeof(System.Guid));
                    break;
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
    #endregion

    #region MessagePatientLabOrderRelation
    /// <summary>
    /// Wraps a collection of related lab orders. Each accessor creates an empty list of the right
    /// type from the factory, then copies the relation's current members into it, sorting them or
    /// making the list read-only.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class MessagePatientLabOrderRelation : ObjectRelationBase<MessagePatientLabOrder> {
        public MessagePatientLabOrderRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {
        }
        public MessagePatientLabOrderRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {
        }
        public IEntityObjectList<MessagePatientLabOrder> GetReadOnlyList() { IEntityObjectList<MessagePatientLabOrder> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<MessagePatientLabOrder>(); this.CopyToListAndMakeReadOnly(list); return list; }
        public IEntityObjectList<MessagePatientLabOrder> GetSortedList(string propName, SortDirection dir) { IEntityObjectList<MessagePatientLabOrder> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<MessagePatientLabOrder>(); this.CopyToListAndSort(list, propName, dir); return list; }
        public IEntityObjectList<MessagePatientLabOrder> GetSortedList(string[] propertyNames, SortDirection dir) { IEntityObjectList<MessagePatientLabOrder> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<MessagePatientLabOrder>(); this.CopyToListAndSort(list, propertyNames, dir); return list; }
        public new IEntityObjectList<MessagePatientLabOrder> GetSortedList(IComparer comparer) { IEntityObjectList<MessagePatientLabOrder> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<MessagePatientLabOrder>(); this.CopyToListAndSort(list, comparer); return list; }
        /// <summary>
        /// This hides the base Find and casts its result to the typed list.
        /// </summary>
        public new IEntityObjectList<MessagePatientLabOrder> Find(string qualifierFormat, params object[] parameters) { return (IEntityObjectList<MessagePatientLabOrder>)base.Find(qualifierFormat, parameters); }
    }
    #endregion

    #region MessagePatientLabOrderFactory
    /// <summary>
    /// Loads and creates MessagePatientLabOrder rows. It wraps the single Guid key in the
    /// one-element array the base factory expects and casts untyped base results to the typed list.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class MessagePatientLabOrderFactory : ObjectFactoryTable<MessagePatientLabOrder> {
        public MessagePatientLabOrderFactory(ObjectContext context) : base(context) {
        }
        public MessagePatientLabOrder CreateObject(System.Guid pkvalue) {
            return base.CreateObject(new object[] {pkvalue});
        }
        /// <summary>
        /// ReplaceObject delegates to ReloadObject with the same one-element key array used by
        /// FindObject.
        /// </summary>
        public MessagePatientLabOrder ReplaceObject(System.Guid arg0) { return base.ReloadObject(new object[] {arg0}); }
        public MessagePatientLabOrder FindObject(System.Guid arg0) { return base.FindObject(new object[] {arg0}); }
        public IEntityObjectList<MessagePatientLabOrder> Find(Qualifier q) { return base.Find(q); }
        /// <summary>
        /// The format string and its arguments become a Qualifier, which is then passed to the
        /// typed Find above.
        /// </summary>
        public new IEntityObjectList<MessagePatientLabOrder> Find(string qualifierFormat, params object[] parameters) {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return this.Find(q);
        }
        /// <summary>
        /// Runs the named stored procedure with the given arguments and casts whatever list it
        /// returns.
        /// </summary>
        public IEntityObjectList<MessagePatientLabOrder> FetchEntityList(string sSPName, params object[] args) {return (IEntityObjectList<MessagePatientLabOrder>)base.FindStoredProcedure(sSPName, args);}
        public IEntityObjectList<MessagePatientLabOrder> FindAllObjects() { return (IEntityObjectList<MessagePatientLabOrder>)base.FindAllObjects(); }
        public IEntityObjectList<MessagePatientLabOrder> ReplaceEntityList(string sSPName, params object[] args) {return (IEntityObjectList<MessagePatientLabOrder>)base.Context.ReplaceEntityList(sSPName, args);}
        /// <summary>
        /// Builds the qualifier the same way as Find, then passes the row limit along with it to
        /// the base query.
        /// </summary>
        public IEntityObjectList<MessagePatientLabOrder> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<MessagePatientLabOrder>)base.FindWithLimit(limit, q);
        }
    }
    #endregion

    #region MessagePatientLabOrderMap
    /// <summary>
    /// Table metadata for MessagePatientLabOrder, built the same way as the other entity maps.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class MessagePatientLabOrderMap : Neo.Framework.EntityMap {
        /// <summary>
        /// The key column is MessageUid, the same column that links to Message, so each Message has
        /// at most one lab order row.
        /// </summary>
        private static string[] pkcolumns = new string[]{"MessageUid"};
        private static string[] columns = new string[]{"MessageUid", "VisitUid", "Note", "LastModifiedDate", "LastModifiedByUid"};
        private static string[] attributes = new string[]{"MessageUid", "VisitUid", "Note", "LastModifiedDate", "LastModifiedByUid"};
        private static string[] relations = new string[]{"Message", "Visit"};
        private static string[] uniqueindexes = new string[0];
        private static string[] largeProperties = new string[0];
        private static StringDictionary extendedProperties = new StringDictionary();
        private static IDictionary<object, System.Type> classMaps = null;

        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
            var eo = new EntityObjectList<MessagePatientLabOrder>();
            if ( list != null )
                eo.AddRange(list);
            return eo;
        }

        public override System.Type ObjectType {
            get { return typeof(MessagePatientLabOrder); }
        }
        public override System.Type ObjectTypeList {
            get { return typeof(EntityObjectList<MessagePatientLabOrder>); }
        }
        public override string TableName {
            get { return "MessagePatientLabOrder"; }
        }
        public override string[] PrimaryKeyColumns {
            get { return pkcolumns; }
        }
        public override string[] Columns {
            get { return columns; }
        }
        public override string[] Attributes {
            get { return attributes; }
        }
        public override string[] Relations {
            get { return relations; }
        }
        public override string[] LargeProperties {
            get { return largeProperties; }
        }
        public override IDictionary<object, System.Type> ClassMaps {
            get { return classMaps; }
        }
        public override bool IsView {
			get { return false; }
		}
        public override bool IsUDFView {
			get { return false; }
		}
        public override bool CustomUpdateCommand {
			get { return false; }
		}
        public override bool CustomInsertCommand {
			get { return false; }
		}
        public override bool CustomDeleteCommand {
			get { return false; }
		}
        public override string DatabaseSuffix {
            get { return ""; }
        }
        public override string ClassMapColumn {
            get { return null; }
        }

        public override string[] UniqueIndexes {
            get { return uniqueindexes; }
        }
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            return null;
        }
        public override StringDictionary ExtendedProperties {
            get { return extendedProperties; }
        }

        protected override System.Collections.IDictionary GetRelationInfos() {
            System.Collections.IDictionary dic = new Hashtable(2);
            // In this relation the lab order type comes first and Message second, with cascade on
            // delete. That is the reverse of the parent-then-child order used for Visit on the
            // next line.
            dic.Add("Message", new RelationInfo(Factory, typeof(MessagePatientLabOrder), typeof(Message), "MessageUid", "MessageUid", Rule.None, Rule.Cascade));
            dic.Add("Visit", new RelationInfo(Factory, typeof(Visit), typeof(MessagePatientLabOrder), "VisitUid", "VisitUid"));
            return dic;
        }

        public override IPkInitializer GetPkInitializer() {
            return new NewGuidPkInitializer();
        }

        protected override void WriteBasicSchema(System.Data.DataTable table) {
            DataColumn dc;
            dc = table.Columns.Add("MessageUid", typeof(System.Guid)); dc.Unique = true;
            // VisitUid, Note and LastModifiedByUid allow DBNull, matching IsRequired.
            // LastModifiedDate is left at the DataColumn default, and the entity constructor fills
            // it on creation.
            dc = table.Columns.Add("VisitUid", typeof(System.Guid)); dc.AllowDBNull = true;
            dc = table.Columns.Add("Note", typeof(System.String)); dc.AllowDBNull = true;
            dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid)); dc.AllowDBNull = true;
            table.PrimaryKey = new DataColumn[] {table.Columns["MessageUid"]};
        }

        protected override void WriteRelations(System.Data.DataTable table) {
            DataRelation dr;
            // The lab order's MessageUid is the parent column and Message.MessageUid the child.
            // With Rule.Cascade, deleting a lab order row from the DataSet also deletes the
            // Message row with the same key. The relation is added only if it is not already
            // present and the Message table is loaded.
            if ( table.DataSet.Relations["MessagePatientLabOrder*Message.MessageUid"] == null && table.DataSet.Tables.Contains("Message") ) {
                dr = table.DataSet.Relations.Add("MessagePatientLabOrder*Message.MessageUid", table.DataSet.Tables["MessagePatientLabOrder"].Columns["MessageUid"], table.DataSet.Tables["Message"].Columns["MessageUid"]);
                dr.ChildKeyConstraint.UpdateRule = Rule.None;
                dr.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            // Deleting or re-keying a Visit row does not change VisitUid on lab order rows in the
            // DataSet.
            if ( table.DataSet.Relations["Visit*MessagePatientLabOrder.VisitUid"] == null && table.DataSet.Tables.Contains("Visit") ) {
                dr = table.DataSet.Relations.Add("Visit*MessagePatientLabOrder.VisitUid", table.DataSet.Tables["Visit"].Columns["VisitUid"], table.DataSet.Tables["MessagePatientLabOrder"].Columns["VisitUid"]);
                dr.ChildKeyConstraint.UpdateRule = Rule.None;
                dr.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }

        public override bool HasColumn(string propName) {
            foreach (string column in columns)
                if ( column == propName )
                    return true;
            return false;
        }

        /// <summary>
        /// MessageUid and LastModifiedDate are the two columns the entity constructor fills when a
        /// row is created.
        /// </summary>
        public override bool IsRequired(string propName) {
            switch (propName) {
                case "MessageUid":
                    return true;
                case "LastModifiedDate":
                    return true;
                default:
                    return false;
            }
        }


        public override bool IsHidden(string propName) {
            switch (propName) {
                default:
                    return false;
            }
        }



        public override bool IsLargeProperty(string propName) {
            switch (propName) {
                default:
                    return false;
            }
        }


        public override int GetPropertyMaxSize(string propName) {
            switch (propName) {
                default:
                    return -1;
            }
        }
        public override int GetPropertyScale(string propName) {
            switch (propName) {
                default:
                    return -1;
            }
        }
        public override int GetPropertyPrecision(string propName) {
            switch (propName) {
                default:
                    return -1;
            }
        }
        /// <summary>
        /// LastModifiedDate is the only column flagged as UTC, matching the conversions in the
        /// entity's LastModifiedDate property.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            switch (propName) {
                case "LastModifiedDate":
                    return DateTimeBehavior.Utc;
                default:
                    return DateTimeBehavior.None;
            }
        }
        /// <summary>
        /// An unknown name throws here, whereas GetPropertyType defers to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            switch (propName) {
                case "MessageUid":
                    return "UNIQUEIDENTIFIER";
                case "VisitUid":
                    return "UNIQUEIDENTIFIER";
                case "Note":
                    return "TEXT";
                case "LastModifiedDate":
                    return "DATETIME";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }
        public override System.Type GetPropertyType(string propName) {
            switch (propName) {
                case "MessageUid":
                    return typeof(System.Guid);
                case "VisitUid":
                    return typeof(System.Guid);
                case "Note":
                    return typeof(System.String);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Only VisitUid has a RelationInfo here. Every other name, MessageUid included, returns
        /// null, even though GetRelationInfos also describes Message.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            switch (propName) {
                case "VisitUid":
                    return new RelationInfo(Factory, typeof(Visit), typeof(MessagePatientLabOrder), "VisitUid", "VisitUid");
            }
            return null;
        }

        /// <summary>
        /// Throws for every name, since no property of this entity has an XML root name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            throw new ApplicationException("Unable to find property " + propName);
        }
    }
    #endregion


}
