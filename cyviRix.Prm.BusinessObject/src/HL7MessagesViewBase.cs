using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
    /// <summary>
    /// Read-only entity over the HL7MessagesView view. All accessors only read the row, and the
    /// HL7Message relation is registered on construction.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class HL7MessagesViewBase : EntityObject<HL7MessagesView> {
        public HL7MessagesViewBase(DataRow aRow, ObjectContext aContext) : base (aRow, aContext) {
            if (IsCreated) {} // to suppress CC0052 / "Remove unread private members"
            // The relation is registered per instance, so the HL7Message accessors can resolve it
            // through GetRelatedObject.
            AddRelation("HL7Message", EntityMap.GetRelationInfo("HL7Message"));
        }
        // HL7MessagesView accessors

        /// <summary>
        /// The internal Uid of the HL7Message object.
        /// </summary>
        public virtual Guid HL7MessageUid {
            get {
                // The false flag differs from the nullable columns that pass true. This key is
                // always present.
                return GetRowValue<Guid>("HL7MessageUid", false);
            }
        }
        /// <summary>
        /// HL7XmlMessage
        /// </summary>
        public virtual string XmlMessage {
            get {
                return GetRowValue<string>("XmlMessage", false);
            }
        }
        public virtual string FieldMappingTable {
            get {
                return GetRowValue<string>("FieldMappingTable", false);
            }
        }
        /// <summary>
        /// HL7MessageType from MessageHeader object
        /// </summary>
        public virtual string MessageType {
            get {
                // MessageType and Status are required by the map, yet are read with true.
                return GetRowValue<string>("MessageType", true);
            }
        }
        /// <summary>
        /// Value for the code representing processing status.
        /// </summary>
        public virtual int Status {
            get {
                return GetRowValue<int>("Status", true);
            }
        }
        /// <summary>
        /// System.DateTime LastModifiedDate
        /// </summary>
        public virtual System.DateTime LastModifiedDate {
            get {
                // DBNull yields DateTime.MinValue, which is returned unconverted. Any other value
                // is converted to local time. For example, a stored 10:00 UTC reads as 11:00 in
                // UTC+1.
                System.DateTime retVal = GetRowValue<System.DateTime>("LastModifiedDate", true);
                if( retVal != System.DateTime.MinValue ) {
                    return retVal.ToLocalTime();
                }
                return retVal;
            }
        }
        public virtual bool IsModified {
            get {
                return (bool) GetRowValue<bool>("IsModified", false);
            }
        }
        public virtual bool? IsModifiedNull {
            get {
                // The row is read under the context's read lock for this view. A null column maps
                // to null instead of false, which separates "unknown" from "not modified".
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    object v = Row["IsModified"];
                    if( v == DBNull.Value) { return null; }
                    return (bool?)IsModified;
                }
                );
            }
        }
        public virtual string Name {
            get {
                return (string) GetRowValue<string>("Name", false);
            }
        }
        // HL7MessageRelation accessors
        public virtual HL7Message HL7Message {
            get {
                // Only the raw key is read under the lock. The related object is fetched after the
                // lock is released.
                object v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    return Row["HL7MessageUid"]; 
                });
                // A null key yields no related message rather than a lookup with DBNull.
                if(  v != DBNull.Value) {
                    return (HL7Message) GetRelatedObject("HL7Message", v);
                }
                return null;
            }
            set {
                SetRelatedObject(value, "HL7MessageUid", "HL7MessageUid");
            }
        }
        /// <summary>
        /// This is the same key lookup as HL7Message, but it goes through the context table with
        /// LoadRules.Preferred instead of the relation.
        /// </summary>
        public virtual HL7Message HL7MessagePreferred {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    object v = Row["HL7MessageUid"];
                    if( v != DBNull.Value ) { return Context.GetObjectFromTable<HL7Message>(v, ObjectContext.LoadRules.Preferred); }
                    return null;
                });
            }
            set {
                SetRelatedObject(value, "HL7MessageUid", "HL7MessageUid");
            }
        }
        /// <summary>
        /// Unknown property names report false instead of throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                switch (propName) {
                    case "HL7MessageUid": return Row["HL7MessageUid"] == DBNull.Value;
                    case "XmlMessage": return Row["XmlMessage"] == DBNull.Value;
                    case "FieldMappingTable": return Row["FieldMappingTable"] == DBNull.Value;
                    case "MessageType": return Row["MessageType"] == DBNull.Value;
                    case "Status": return Row["Status"] == DBNull.Value;
                    case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
                    case "IsModified": return Row["IsModified"] == DBNull.Value;
                    case "Name": return Row["Name"] == DBNull.Value;
                    default: return false;
                }
            });
        }
        /// <summary>
        /// The same three columns that WriteBasicSchema leaves non-nullable here decide
        /// completeness, apart from LastModifiedDate.
        /// </summary>
        public override bool IsComplete {
            get {
                if ( Row["HL7MessageUid"] == DBNull.Value
                    || Row["MessageType"] == DBNull.Value
                    || Row["Status"] == DBNull.Value
                    ) return false;
                return true;
            }
        }
        /// <summary>
        /// Nullable columns are checked for DBNull first, so boxed nulls come back instead of
        /// default values such as 0 or false.
        /// </summary>
        public override object GetProperty(string propName) {
            switch(propName) {
            case "HL7MessageUid":
                return this.HL7MessageUid;
            case "XmlMessage":
                if (Row["XmlMessage"] == DBNull.Value) return null;
                return this.XmlMessage;
            case "FieldMappingTable":
                if (Row["FieldMappingTable"] == DBNull.Value) return null;
                return this.FieldMappingTable;
            case "MessageType":
                if (Row["MessageType"] == DBNull.Value) return null;
                return this.MessageType;
            case "Status":
                if (Row["Status"] == DBNull.Value) return null;
                return this.Status;
            case "LastModifiedDate":
                if (Row["LastModifiedDate"] == DBNull.Value) return null;
                return this.LastModifiedDate;
            case "IsModified":
                if (Row["IsModified"] == DBNull.Value) return null;
                return this.IsModified;
            case "Name":
                if (Row["Name"] == DBNull.Value) return null;
                return this.Name;
            // This is the relation property, not a column. It returns the related HL7Message or
            // null.
            case "HL7Message":
                return this.HL7Message;
                default:
                    return base.GetProperty(propName);
            }
        }
    }
    /// <summary>
    /// Define HL7MessagesView's Relation to another object.
    /// Only relations to foreign keys are supported.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class HL7MessagesViewRelation : ObjectRelationBase<HL7MessagesView> {

        /// <summary>
        /// Constructs a new relation of the HL7MessagesView object.
        /// </summary>
        /// <param name="eo">
        /// The EntityObject this relation is anchored on.
        /// </param>
        /// <param name="aRelation">
        /// The name of the relation.
        /// </param>
        public HL7MessagesViewRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}

        /// <summary>
        /// Constructs a new relation of the HL7MessagesView object
        /// including overriding cascade delete rule.
        /// </summary>
        /// <param name="eo">
        /// The EntityObject this relation is anchored on.
        /// </param>
        /// <param name="aRelation">
        /// The name of the relation.
        /// </param>
        /// <param name="updateRule">
        /// The rule for annotating which changes should cascade to child records when updating a parent.
        /// </param>
        /// <param name="deleteRule">
        /// The rule for annotating which changes should cascade to child records when deleting a parent.
        /// </param>
        public HL7MessagesViewRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

        /// <summary>
        /// Get a (read-only) list of all of the items of the HL7MessagesView object found by the relation
        /// </summary>
        public IEntityObjectList<HL7MessagesView> GetReadOnlyList() {
            IEntityObjectList<HL7MessagesView> aList = ObjectContext.EntityMapFactory.CreateEntityList<HL7MessagesView>();
            CopyToListAndMakeReadOnly(aList);
            return aList;
        }

        /// <summary>
        /// Retrieves a sorted list of all of the items of the HL7MessagesView object
        /// </summary>
        /// <param name="propName">
        /// Name of the property to be sorted - valid values are a subset of the HL7MessagesViewBase.PropertyName emun</param>
        /// <param name="dir">
        /// Sort direction ascending or descending
        /// </param>
        public IEntityObjectList<HL7MessagesView> GetSortedList(string propName, SortDirection dir) {
            IEntityObjectList<HL7MessagesView> aList = ObjectContext.EntityMapFactory.CreateEntityList<HL7MessagesView>();
            CopyToListAndSort(aList, propName, dir);
            return aList;
        }

        /// <summary>
        /// Retrieves a sorted list of all of the items of the HL7MessagesView object
        /// </summary>
        /// <param name="propertyNames">
        /// Name of the properties to be sorted - valid values are a subset of the HL7MessagesViewBase.PropertyName emun</param>
        /// <param name="dir">
        /// Sort direction ascending or descending
        /// </param>
        public IEntityObjectList<HL7MessagesView> GetSortedList(string[] propertyNames, SortDirection dir) {
            IEntityObjectList<HL7MessagesView> aList = ObjectContext.EntityMapFactory.CreateEntityList<HL7MessagesView>();
            CopyToListAndSort(aList, propertyNames, dir);
            return aList;
        }

        /// <summary>
        /// Retrieves a sorted list of all of the items of the HL7MessagesView object
        /// </summary>
        /// <param name="comparer">
        /// IComparer for the property sort direction and name
        /// </param>
        public IEntityObjectList<HL7MessagesView> GetSortedList(IComparer comparer) {
            IEntityObjectList<HL7MessagesView> aList = ObjectContext.EntityMapFactory.CreateEntityList<HL7MessagesView>();
            CopyToListAndSort(aList, comparer);
            return aList;
        }

        /// <summary>
        /// Return a filtered list of HL7MessagesView objects
        /// </summary>
        /// <param name="qualifierFormat">
        /// Specify filter conditions.  Note that Qualifier.Format(...) will be called with the 
        /// the qualifierFormat and any parameters given.  Therefore you may use the following 
        /// syntax to specify parameters {X} where X is the parameter index.
        /// </param>
        public IEntityObjectList<HL7MessagesView> Find(string qualifierFormat, params object[] parameters) {
            return (IEntityObjectList<HL7MessagesView>) base.Find(qualifierFormat, parameters);
        }
        
    }
    /// <summary>
    /// Factory for a view, so there is no CreateObject. Lookups use the single key HL7MessageUid.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class HL7MessagesViewFactory : ObjectFactoryView<HL7MessagesView> {

        public HL7MessagesViewFactory(ObjectContext context) : base(context) { }

        /// <summary>
        /// Replaces the object if it already exists in the database, and otherwise returns an empty object.
        /// </summary>
        public HL7MessagesView ReplaceObject(System.Guid arg0) {
            // This reloads the view row with the given key.
            return  ReloadObject(new object[] { arg0 });
        }
        /// <summary>
        /// Finds an object given the specified key.  Returns null if not found.
        /// </summary>
        public HL7MessagesView FindObject(System.Guid arg0) {
            return  base.FindObject(new object[] { arg0 });
        }

        /// <summary>
        /// Return a filtered list of objects
        /// </summary>
        /// <param name="q">Qualifier containing filter conditions.</param>
        public IEntityObjectList<HL7MessagesView> Find(Qualifier q) {
            return base.Find(q);
        }

        /// <summary>
        /// Return a filtered list of objects
        /// </summary>
        /// <param name="qualifierFormat">
        /// Specify filter conditions.  Note that Qualifier.Format(...) will be called with the 
        /// the qualifierFormat and any parameters given.  Therefore you may use the following 
        /// syntax to specify parameters {X} where X is the parameter index.
        /// </param>
        public IEntityObjectList<HL7MessagesView> Find(string qualifierFormat, params object[] parameters) {
            // The parameters fill the {X} placeholders by index. Their count must match.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// Execute a stored procedure that returns a list of objects
        /// </summary>
        /// <param name="sSPName">
        /// Specify the name of the stored proceoure.
        /// </param>   
        /// <param name="args">
        /// Specify the name of the stored proceoure parames if any.
        /// </param>
        public IEntityObjectList<HL7MessagesView> FetchEntityList(string sSPName, params object[] args) {
            // The procedure's result set must match the view's columns for the cast list to fill.
            return (IEntityObjectList<HL7MessagesView>) base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<HL7MessagesView> FindAllObjects() {
            return (IEntityObjectList<HL7MessagesView>)  base.FindAllObjects();
        }

         /// <summary>
        /// Replaces the object with records given if it already exists in the database, and otherwise returns an empty object.
        /// </summary>
        /// <param name="sSPName">
        /// Specify the name of the stored proceoure.
        /// </param>   
        /// <param name="args">
        /// Specify the name of the stored proceoure parames if any.
        /// </param>
        public IEntityObjectList<HL7MessagesView> ReplaceEntityList(string sSPName, params object[] args) {
            return (IEntityObjectList<HL7MessagesView>) base.Context.ReplaceEntityList(sSPName, args);
        }
    }
    /// <summary>
    /// Maps the HL7MessagesView view. IsView is true and the key is HL7MessageUid, shared with the
    /// HL7Message table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class HL7MessagesViewMap : EntityMap {
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
            Neo.Framework.EntityObjectList<HL7MessagesView> eoList = new Neo.Framework.EntityObjectList<HL7MessagesView>();
            if (list != null) {
                eoList.AddRange(list);
            }
            return eoList;
        }
        public override Type ObjectType { get { return typeof(HL7MessagesView); } }
        public override Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<HL7MessagesView>); } }
        public override string TableName { get { return "HL7MessagesView"; } }
        /// <summary>
        /// The view is keyed by the message's own Uid, so there is at most one view row per
        /// HL7Message.
        /// </summary>
        private readonly static string[] pkcolumns = new string[] { "HL7MessageUid", };
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        private readonly static string[] columns = new string[] { "HL7MessageUid", "XmlMessage", "FieldMappingTable", "MessageType", "Status", "LastModifiedDate", "IsModified", "Name", };
        public override string[] Columns { get { return columns; } }
        private readonly static string[] attributes = new string[] { "HL7MessageUid", "XmlMessage", "FieldMappingTable", "MessageType", "Status", "LastModifiedDate", "IsModified", "Name", };
        public override string[] Attributes { get { return attributes; } }
        private readonly static string[] relations = new string[] { "HL7Message", };
        public override string[] Relations { get { return relations; } }
        private readonly static string[] uniqueindexes = new string[] { };
        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            return null;
        }
        private readonly static string[] largeProperties = new string[] { };
        private readonly static StringDictionary extendedProperties = new StringDictionary();
        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
        public override string[] LargeProperties { get { return largeProperties; } }
        protected override IDictionary GetRelationInfos() {
            // There is one relation, to HL7Message, joined on the same column name on both sides.
            IDictionary relationInfos = new Hashtable(1);
            relationInfos.Add("HL7Message", new RelationInfo(Factory, typeof(HL7Message), typeof(HL7MessagesView), "HL7MessageUid", "HL7MessageUid"));
            return relationInfos;
        }
        private readonly static IDictionary<object, Type> classMaps = null;
        public override IDictionary<object,Type> ClassMaps { get { return classMaps; } }
        public override bool IsView { get { return true; } }
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return ""; } }
        public override string ClassMapColumn { get { return null; }}
        /// <summary>
        /// A key initializer is still supplied even though the mapping is a view.
        /// </summary>
        public override IPkInitializer GetPkInitializer() {
            return new NewGuidPkInitializer();
        }
        protected override void WriteBasicSchema(DataTable table) {
            // Unique plus primary key: duplicate HL7MessageUid values in a fill raise a
            // ConstraintException.
            DataColumn dc = table.Columns.Add("HL7MessageUid", typeof(System.Guid)); dc.Unique = true;
            dc = table.Columns.Add("XmlMessage", typeof(System.String)); dc.AllowDBNull = true;
            dc = table.Columns.Add("FieldMappingTable", typeof(System.String)); dc.AllowDBNull = true;
            dc = table.Columns.Add("MessageType", typeof(System.String));
            dc = table.Columns.Add("Status", typeof(System.Int32));
            dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            dc = table.Columns.Add("IsModified", typeof(System.Boolean)); dc.AllowDBNull = true;
            dc = table.Columns.Add("Name", typeof(System.String)); dc.AllowDBNull = true;
            table.PrimaryKey = new DataColumn[] { table.Columns["HL7MessageUid"] };
        }
        protected override void WriteRelations(DataTable table) {
            // Added once per DataSet, and only when the HL7Message table is present.
            if( table.DataSet.Relations["HL7Message*HL7MessagesView.HL7MessageUid"] == null && table.DataSet.Tables.Contains("HL7Message")) {
                DataRelation dr = table.DataSet.Relations.Add("HL7Message*HL7MessagesView.HL7MessageUid", table.DataSet.Tables["HL7Message"].Columns["HL7MessageUid"], table.DataSet.Tables["HL7MessagesView"].Columns["HL7MessageUid"]);
                dr.ChildKeyConstraint.UpdateRule = Rule.None;
                // Unlike HL7MessageError, deletes do not cascade into the view rows.
                dr.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }
        public override bool HasColumn(string propName) {
            foreach( string c in columns ) {
                if ( c == propName ) {
                    return true;
                }
            }
            return false;
        }
        public override bool IsRequired(string propName) {
            switch(propName) {
            case "HL7MessageUid":
                return true;
            case "MessageType":
                return true;
            case "Status":
                return true;
            case "LastModifiedDate":
                return true;
                default:
                    return false;
            }
        }
        public override bool IsHidden(string propName) {
            switch(propName) {
                default:
                    return false;
            }
        }
        public override bool IsLargeProperty(string propName) {
            switch(propName) {
                default:
                    return false;
            }
        }
        /// <summary>
        /// The two VARCHAR columns are limited to 50 characters. Everything else reports -1,
        /// meaning no limit is given.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            switch(propName) {
            case "MessageType":
                return 50;
            case "Name":
                return 50;
                default:
                    return -1;
            }
        }
        public override int GetPropertyScale(string propName) {
            switch(propName) {
                default:
                    return -1;
            }
        }
        public override int GetPropertyPrecision(string propName) {
            switch(propName) {
            case "Status":
                return 10;
                default:
                    return -1;
            }
        }
        /// <summary>
        /// This is marked for update stamping even though the view itself is read-only.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            switch(propName) {
            case "LastModifiedDate":
                return DateTimeBehavior.None;
                default:
                    return DateTimeBehavior.None;
            }
        }
        /// <summary>
        /// Unknown names throw here, while GetPropertyType defers to the base.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            switch(propName) {
            case "HL7MessageUid":
                return "UNIQUEIDENTIFIER";
            case "XmlMessage":
                return "TEXT";
            case "FieldMappingTable":
                return "TEXT";
            case "MessageType":
                return "VARCHAR";
            case "Status":
                return "INTEGER";
            case "LastModifiedDate":
                return "DATETIME";
            case "IsModified":
                return "BIT";
            case "Name":
                return "VARCHAR";
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }
        public override Type GetPropertyType(string propName) {
            switch(propName) {
            case "HL7MessageUid":
                return typeof(Guid);
            case "XmlMessage":
                return typeof(String);
            case "FieldMappingTable":
                return typeof(String);
            case "MessageType":
                return typeof(String);
            case "Status":
                return typeof(Int32);
            case "LastModifiedDate":
                return typeof(DateTime);
            case "IsModified":
                return typeof(Boolean);
            case "Name":
                return typeof(String);
                default:
                    return base.GetPropertyType(propName);
            }
        }
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            switch(propName) {
            case "HL7MessageUid":
                return new RelationInfo(Factory, typeof(HL7Message), typeof(HL7MessagesView), "HL7MessageUid", "HL7MessageUid");
                default:
                    return null;    
            }                   
        }
        /// <summary>
        /// No property is stored as XML, so any name throws.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            switch(propName) {
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }                   
        }
    }
}
