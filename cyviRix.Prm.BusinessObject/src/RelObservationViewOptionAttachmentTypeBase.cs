/*
 * Defines the data-access plumbing for two link entities. RelObservationProcedureMap describes the
 * RelObservationProcedure table to the Neo framework: its Guid key, its two Guid links to
 * ListObservation and ListProcedure, its audit columns, and the DataTable schema and relations
 * built from them. RelObservationViewOptionAttachmentTypeBase wraps one DataRow and exposes typed
 * properties and related objects; every direct row read or write goes through the context's entity
 * lock, keyed by emap.TableName. The relation class and the factory return typed lists or single
 * entities, built from base framework calls and keyed by a single Guid.
 */
namespace cyviRix.Prm.BusinessObject {
    /// <summary>
    /// Most members of this map return fixed values or one of the static arrays declared at the
    /// bottom of the class. The name-based methods and the arrays must list the same five column
    /// names, or lookups will disagree.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class RelObservationProcedureMap : Neo.Framework.EntityMap {
        
        /// <summary>
        /// Wraps arbitrary entity objects into a list typed for RelObservationProcedure. A null
        /// input gives an empty list rather than an exception.
        /// </summary>
        public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list) {
            Neo.Framework.EntityObjectList<RelObservationProcedure> newList = new Neo.Framework.EntityObjectList<RelObservationProcedure>();
            if (list != null) {
                newList.AddRange(list);
            }
            return newList;
        }
        
        public override System.Type ObjectType {
            get {
                return typeof(RelObservationProcedure);
            }
        }
        
        public override System.Type ObjectTypeList {
            get {
                return typeof(Neo.Framework.EntityObjectList<RelObservationProcedure>);
            }
        }
        
        /// <summary>
        /// This name is also used to look up the child table in WriteRelations, so the two must
        /// match.
        /// </summary>
        public override string TableName {
            get {
                return "RelObservationProcedure";
            }
        }
        
        /// <summary>
        /// Each property below returns the shared static array itself, not a copy, so a caller that
        /// changes an element changes it for every user of this map.
        /// </summary>
        public override string[] PrimaryKeyColumns {
            get {
                return pkcolumns;
            }
        }
        
        public override string[] Columns {
            get {
                return columns;
            }
        }
        
        public override string[] Attributes {
            get {
                return attributes;
            }
        }
        
        public override string[] Relations {
            get {
                return relations;
            }
        }
        
        public override string[] LargeProperties {
            get {
                return largeProperties;
            }
        }
        
        /// <summary>
        /// Returns null here, not an empty dictionary, so callers must check for null before
        /// reading it.
        /// </summary>
        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps {
            get {
                return classMaps;
            }
        }
        
        public override bool IsView {
            get {
                return false;
            }
        }
        
        public override bool IsUDFView {
            get {
                return false;
            }
        }
        
        public override bool CustomUpdateCommand {
            get {
                return false;
            }
        }
        
        public override bool CustomInsertCommand {
            get {
                return false;
            }
        }
        
        public override bool CustomDeleteCommand {
            get {
                return false;
            }
        }
        
        public override string DatabaseSuffix {
            get {
                return "";
            }
        }
        
        public override string ClassMapColumn {
            get {
                return null;
            }
        }
        
        public override string[] UniqueIndexes {
            get {
                return uniqueindexes;
            }
        }
        
        /// <summary>
        /// Returns null for any name. This matches UniqueIndexes, which is empty, so no index name
        /// is ever valid here.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            return null;
        }
        
        public override System.Collections.Specialized.StringDictionary ExtendedProperties {
            get {
                return extendedProperties;
            }
        }

        /// <summary>
        /// The keys must match the entries of the relations array ("Observation", "Procedure").
        /// Each entry links a parent list type to this type on a column of the same name on both
        /// sides. Hashtable.Add throws on a duplicate key, so each relation can be listed only
        /// once.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos() {
            System.Collections.IDictionary list = new System.Collections.Hashtable(2);
            list.Add("Observation", new Neo.Core.Util.RelationInfo(Factory, typeof(ListObservation), typeof(RelObservationProcedure), "ObservationUid", "ObservationUid"));
            list.Add("Procedure", new Neo.Core.Util.RelationInfo(Factory, typeof(ListProcedure), typeof(RelObservationProcedure), "ProcedureUid", "ProcedureUid"));
            return list;
        }

        /// <summary>
        /// New rows get their key from the framework's NewGuidPkInitializer, which fits the single
        /// Guid key column.
        /// </summary>
        public override Neo.Core.IPkInitializer GetPkInitializer() {
            return new Neo.Framework.NewGuidPkInitializer();
        }

        /// <summary>
        /// Builds the in-memory columns in the same order as the columns array. In ADO.NET,
        /// assigning the primary key also makes the key column unique and non-nullable, in addition
        /// to the explicit Unique flag.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table) {
            System.Data.DataColumn col;
            col = table.Columns.Add("RelObservationProcedureUid", typeof(System.Guid));
            col.Unique = true;
            col = table.Columns.Add("ObservationUid", typeof(System.Guid));
            col = table.Columns.Add("ProcedureUid", typeof(System.Guid));
            // Only LastModifiedByUid is explicitly marked nullable. This matches IsRequired, which
            // returns false for it and true for the other four columns.
            col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            table.PrimaryKey = new System.Data.DataColumn[] {
                    table.Columns["RelObservationProcedureUid"]};
        }

        /// <summary>
        /// Each relation is added only when no relation of that name exists yet and the parent
        /// table is already in the DataSet. Adding a duplicate name would throw, and a missing
        /// parent table would make the column lookup fail. If the parent table is loaded later, a
        /// later call adds the missing relation.
        /// </summary>
        protected override void WriteRelations(System.Data.DataTable table) {
            System.Data.DataRelation rel;
            // Relation "Observation"
            if ((table.DataSet.Relations["ListObservation*RelObservationProcedure.ObservationUid"] == null) 
                        && (table.DataSet.Tables.Contains("ListObservation"))) {
                // The name follows the pattern "Parent*Child.Column". The DataSet indexer and the
                // Contains check above both depend on this exact string.
                rel = table.DataSet.Relations.Add("ListObservation*RelObservationProcedure.ObservationUid", 
                                table.DataSet.Tables["ListObservation"].Columns["ObservationUid"], 
                                table.DataSet.Tables["RelObservationProcedure"].Columns["ObservationUid"]);
                // Changing a parent key does not rewrite child rows. Deleting a ListObservation
                // row in the DataSet deletes its link rows along with it.
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }

            // Relation "Procedure"
            if ((table.DataSet.Relations["ListProcedure*RelObservationProcedure.ProcedureUid"] == null) 
                        && (table.DataSet.Tables.Contains("ListProcedure"))) {
                rel = table.DataSet.Relations.Add("ListProcedure*RelObservationProcedure.ProcedureUid", 
                                table.DataSet.Tables["ListProcedure"].Columns["ProcedureUid"], 
                                table.DataSet.Tables["RelObservationProcedure"].Columns["ProcedureUid"]);
                // Same rules for the procedure side: key changes do not propagate, and deleting a
                // parent deletes its link rows.
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
        }
        
        /// <summary>
        /// A linear, case-sensitive match over the five column names. For example, "ProcedureUid"
        /// returns true and "procedureuid" returns false; a null name matches nothing and returns
        /// false.
        /// </summary>
        public override bool HasColumn(string propName) {
            foreach (string col in columns) {
                if ((col == propName)) {
                    return true;
                }
            }
            return false;
        }
        
        public override bool IsRequired(string propName) {
            switch (propName) {
                case "RelObservationProcedureUid":
                    return true;
                case "ObservationUid":
                    return true;
                case "ProcedureUid":
                    return true;
                case "LastModifiedDate":
                    return true;
                default:
                    return false;
            }
        }
        
        public override bool IsHidden(string propName) {
            return false;
        }
        
        public override bool IsLargeProperty(string propName) {
            return false;
        }
        
        /// <summary>
        /// Size, scale and precision are -1 for every name, including names the map does not know.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            return -1;
        }
        
        public override int GetPropertyScale(string propName) {
            return -1;
        }
        
        public override int GetPropertyPrecision(string propName) {
            return -1;
        }
        
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            switch (propName) {
                case "LastModifiedDate":
                    return Neo.Core.DateTimeBehavior.None;
                default:
                    return Neo.Core.DateTimeBehavior.None;
            }
        }
        
        /// <summary>
        /// Maps each column to its SQL type name. An unknown name throws ApplicationException,
        /// whereas GetPropertyType below passes unknown names to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            switch (propName) {
                case "RelObservationProcedureUid":
                    return "UNIQUEIDENTIFIER";
                case "ObservationUid":
                    return "UNIQUEIDENTIFIER";
                case "ProcedureUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                default:
                    throw new System.ApplicationException("Unable to find property " + propName);
            }
        }
        
        /// <summary>
        /// Returns the CLR type of each column, matching the types used in WriteBasicSchema. Any
        /// other name is handed to the base implementation.
        /// </summary>
        public override System.Type GetPropertyType(string propName) {
            switch (propName) {
                case "RelObservationProcedureUid":
                    return typeof(System.Guid);
                case "ObservationUid":
                    return typeof(System.Guid);
                case "ProcedureUid":
                    return typeof(System.Guid);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                default:
                    return base.GetPropertyType(propName);
            }
        }
        
        /// <summary>
        /// Builds a fresh RelationInfo for the two link columns, with the same arguments as
        /// GetRelationInfos. Any other property, including the key, gets null.
        /// </summary>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
            switch (propName) {
                case "ObservationUid":
                    return new Neo.Core.Util.RelationInfo(Factory, typeof(ListObservation), typeof(RelObservationProcedure), "ObservationUid", "ObservationUid");
                case "ProcedureUid":
                    return new Neo.Core.Util.RelationInfo(Factory, typeof(ListProcedure), typeof(RelObservationProcedure), "ProcedureUid", "ProcedureUid");
            }
            return null;
        }

        /// <summary>
        /// Every call throws, whatever name is passed.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            throw new System.ApplicationException("Unable to find property " + propName);
        }

        private static readonly string[] pkcolumns = new string[] {"RelObservationProcedureUid"};

        /// <summary>
        /// The columns and attributes arrays hold the same five names in the same order.
        /// </summary>
        private static readonly string[] columns = new string[] {"RelObservationProcedureUid", "ObservationUid", "ProcedureUid", "LastModifiedByUid", "LastModifiedDate"};

        private static readonly string[] attributes = new string[] {"RelObservationProcedureUid", "ObservationUid", "ProcedureUid", "LastModifiedByUid", "LastModifiedDate"};

        private static readonly string[] relations = new string[] {"Observation", "Procedure"};

        private static readonly string[] uniqueindexes = new string[0];

        private static readonly string[] largeProperties = new string[0];

        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

        /// <summary>
        /// The field is null rather than empty, so ClassMaps returns null.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
    }

    /// <summary>
    /// The generic argument ties this base class to the RelObservationViewOptionAttachmentType
    /// entity. Each property reads or writes the wrapped Row through the framework's row helpers.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class RelObservationViewOptionAttachmentTypeBase : Neo.Framework.EntityObject<RelObservationViewOptionAttachmentType> {

        /// <summary>
        /// Runs for rows that are loaded and rows that are newly created alike. Default values are
        /// written only when IsCreated is true. Relations are registered in every case.
        /// </summary>
        public RelObservationViewOptionAttachmentTypeBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : 
                base(aRow, aContext) {
            if (IsCreated) {
                // Under the write lock, each column that is still DBNull gets a starting value. A
                // value already set on the row is left untouched. For example, a new row with
                // DisplayOrder already set to 3 keeps 3, while Inactive becomes false.
                Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => {
                    if ((Row["RelObservationViewOptionAttachmentTypeUid"] == System.DBNull.Value)) {
                        Row["RelObservationViewOptionAttachmentTypeUid"]=System.Guid.NewGuid();
                    }
                    if ((Row["ObservationViewOptionUid"] == System.DBNull.Value)) {
                        Row["ObservationViewOptionUid"]=System.Guid.NewGuid();
                    }
                    if ((Row["AttachmentTypeUid"] == System.DBNull.Value)) {
                        Row["AttachmentTypeUid"]=System.Guid.NewGuid();
                    }
                    if ((Row["DisplayOrder"] == System.DBNull.Value)) {
                        Row["DisplayOrder"]=0;
                    }
                    if ((Row["Inactive"] == System.DBNull.Value)) {
                        Row["Inactive"]=false;
                    }
                    // The timestamp is stored in UTC, the same form the LastModifiedDate setter
                    // writes. The getter then converts it back to local time.
                    if ((Row["LastModifiedDate"] == System.DBNull.Value)) {
                        Row["LastModifiedDate"]=System.DateTime.UtcNow;
                    }
                    return;
                });
            }
            // These names must match relation names known to the entity map; AttachmentType and
            // ObservationViewOption are later resolved through the key columns they refer to.
            AddRelation("AttachmentType", base.EntityMap.GetRelationInfo("AttachmentType"));
            AddRelation("ObservationViewOption", base.EntityMap.GetRelationInfo("ObservationViewOption"));
        }
        
        /// <summary>
        /// The Guid getters pass false to GetRowValue, while DisplayOrder, Inactive and
        /// LastModifiedDate pass true. All setters pass true except LastModifiedByUid. Keep these
        /// flags as they are when adding columns of the same kind.
        /// </summary>
        public virtual System.Guid RelObservationViewOptionAttachmentTypeUid {
            get {
                return GetRowValue<System.Guid>("RelObservationViewOptionAttachmentTypeUid", false);
            }
            set {
                SetRowValue<System.Guid>("RelObservationViewOptionAttachmentTypeUid", value, true);
            }
        }
        
        public virtual System.Guid ObservationViewOptionUid {
            get {
                return GetRowValue<System.Guid>("ObservationViewOptionUid", false);
            }
            set {
                SetRowValue<System.Guid>("ObservationViewOptionUid", value, true);
            }
        }
        
        public virtual System.Guid AttachmentTypeUid {
            get {
                return GetRowValue<System.Guid>("AttachmentTypeUid", false);
            }
            set {
                SetRowValue<System.Guid>("AttachmentTypeUid", value, true);
            }
        }
        
        public virtual int DisplayOrder {
            get {
                return GetRowValue<int>("DisplayOrder", true);
            }
            set {
                SetRowValue<int>("DisplayOrder", value, true);
            }
        }
        
        public virtual bool Inactive {
            get {
                return GetRowValue<bool>("Inactive", true);
            }
            set {
                SetRowValue<bool>("Inactive", value, true);
            }
        }
        
        public virtual System.Guid LastModifiedByUid {
            get {
                return GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set {
                SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }
        
        /// <summary>
        /// The row holds UTC and callers see local time. For example, a stored 12:00 UTC reads back
        /// as 14:00 on a machine at UTC+2, and setting 14:00 there writes 12:00. DateTime.MinValue
        /// skips conversion in both directions, so an unset date stays MinValue instead of shifting
        /// by the zone offset. A value whose Kind is Unspecified is treated as local by
        /// ToUniversalTime.
        /// </summary>
        public virtual System.DateTime LastModifiedDate {
            get {
                System.DateTime val = GetRowValue<System.DateTime>("LastModifiedDate", true);
                if ((val != System.DateTime.MinValue)) {
                    return val.ToLocalTime();
                }
                return val;
            }
            set {
                System.DateTime val = ((System.DateTime)(System.Convert.ChangeType(value, typeof(System.DateTime))));
                SetRowValue<System.DateTime>("LastModifiedDate", (val == System.DateTime.MinValue ? val : val.ToUniversalTime()), true);
            }
        }
        
        /// <summary>
        /// Only the key read happens under the read lock; the related object is fetched afterwards,
        /// outside the lock. A DBNull key gives null instead of an attempted lookup.
        /// </summary>
        public virtual ListAttachmentType AttachmentType {
            get {
                object objid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
                    return Row["AttachmentTypeUid"];
                    });
                if ((objid != System.DBNull.Value)) {
                    return ((ListAttachmentType)(GetRelatedObject("ListAttachmentType", objid)));
                }
                return null;
            }
            // Assigning the related object updates the AttachmentTypeUid column through
            // SetRelatedObject, which is given the column name on both sides.
            set {
                SetRelatedObject(value, "AttachmentTypeUid", "AttachmentTypeUid");
            }
        }
        
        /// <summary>
        /// Unlike AttachmentType, this getter both reads the key and fetches the object inside the
        /// read lock. It loads through the context with LoadRules.Preferred instead of
        /// GetRelatedObject. The setter is the same as AttachmentType's.
        /// </summary>
        public virtual ListAttachmentType AttachmentTypePreferred {
            get {
                return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
                    object objid = Row["AttachmentTypeUid"];
                    if ((objid != System.DBNull.Value)) {
                        return Context.GetObjectFromTable<ListAttachmentType>(objid, Neo.Core.ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                    });
            }
            set {
                SetRelatedObject(value, "AttachmentTypeUid", "AttachmentTypeUid");
            }
        }
        
        /// <summary>
        /// Same pattern as AttachmentType. The ObservationViewOptionUid column is read under the
        /// read lock, the object is fetched afterwards, and a DBNull key gives null.
        /// </summary>
        public virtual ListObservationViewOption ObservationViewOption {
            get {
                object objid = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
                    return Row["ObservationViewOptionUid"];
                    });
                if ((objid != System.DBNull.Value)) {
                    return ((ListObservationViewOption)(GetRelatedObject("ListObservationViewOption", objid)));
                }
                return null;
            }
            set {
                SetRelatedObject(value, "ObservationViewOptionUid", "ObservationViewOptionUid");
            }
        }
        
        /// <summary>
        /// Same pattern as AttachmentTypePreferred. The lookup runs inside the read lock and uses
        /// the Preferred load rule.
        /// </summary>
        public virtual ListObservationViewOption ObservationViewOptionPreferred {
            get {
                return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
                    object objid = Row["ObservationViewOptionUid"];
                    if ((objid != System.DBNull.Value)) {
                        return Context.GetObjectFromTable<ListObservationViewOption>(objid, Neo.Core.ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                    });
            }
            set {
                SetRelatedObject(value, "ObservationViewOptionUid", "ObservationViewOptionUid");
            }
        }
        
        /// <summary>
        /// Reports whether the named column currently holds DBNull, checked under the read lock. An
        /// unknown name returns false; it is not passed to the base class.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
            return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
                if ((propName == "RelObservationViewOptionAttachmentTypeUid")) {
                    return (Row["RelObservationViewOptionAttachmentTypeUid"] == System.DBNull.Value);
                }
                else {
                    if ((propName == "ObservationViewOptionUid")) {
                        return (Row["ObservationViewOptionUid"] == System.DBNull.Value);
                    }
                    else {
                        if ((propName == "AttachmentTypeUid")) {
                            return (Row["AttachmentTypeUid"] == System.DBNull.Value);
                        }
                        else {
                            if ((propName == "DisplayOrder")) {
                                return (Row["DisplayOrder"] == System.DBNull.Value);
                            }
                            else {
                                if ((propName == "Inactive")) {
                                    return (Row["Inactive"] == System.DBNull.Value);
                                }
                                else {
                                    if ((propName == "LastModifiedByUid")) {
                                        return (Row["LastModifiedByUid"] == System.DBNull.Value);
                                    }
                                    else {
                                        if ((propName == "LastModifiedDate")) {
                                            return (Row["LastModifiedDate"] == System.DBNull.Value);
                                        }
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                }
            });
        }

        /// <summary>
        /// True only when the key, both link columns, DisplayOrder and Inactive are all non-null.
        /// The two audit columns are not part of this test.
        /// </summary>
        public override bool IsComplete {
            get {
                return ((((((Row["RelObservationViewOptionAttachmentTypeUid"] == System.DBNull.Value) 
                            || (Row["ObservationViewOptionUid"] == System.DBNull.Value)) 
                            || (Row["AttachmentTypeUid"] == System.DBNull.Value)) 
                            || (Row["DisplayOrder"] == System.DBNull.Value)) 
                            || (Row["Inactive"] == System.DBNull.Value)) == false);
            }
        }

        /// <summary>
        /// The three nullable-by-value columns return null when the row holds DBNull, so callers
        /// can tell "unset" apart from 0, false or MinValue. The Guid columns always go through
        /// their typed getters. The names "AttachmentType" and "ObservationViewOption" return the
        /// related objects. Any other name is passed to the base class.
        /// </summary>
        public override object GetProperty(string propName) {
            switch (propName) {
                case "RelObservationViewOptionAttachmentTypeUid":
                    return RelObservationViewOptionAttachmentTypeUid;
                case "ObservationViewOptionUid":
                    return ObservationViewOptionUid;
                case "AttachmentTypeUid":
                    return AttachmentTypeUid;
                case "DisplayOrder":
                    if ((Row["DisplayOrder"] == System.DBNull.Value)) {
                        return null;
                    }
                    return DisplayOrder;
                case "Inactive":
                    if ((Row["Inactive"] == System.DBNull.Value)) {
                        return null;
                    }
                    return Inactive;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "LastModifiedDate":
                    if ((Row["LastModifiedDate"] == System.DBNull.Value)) {
                        return null;
                    }
                    // Goes through the property getter, so the value is returned in local time.
                    return LastModifiedDate;
                case "AttachmentType":
                    return AttachmentType;
                case "ObservationViewOption":
                    return ObservationViewOption;
                default:
                    return base.GetProperty(propName);
            }
        }
        
        /// <summary>
        /// Converts loosely typed input with Convert.ChangeType. For example, the string "5"
        /// becomes 5 for DisplayOrder. For Guid columns only a Guid or null is accepted: Guid does
        /// not implement IConvertible, so a string such as a Guid literal throws
        /// InvalidCastException.
        /// </summary>
        public override void SetProperty(string propName, object value) {
            switch (propName) {
                case "RelObservationViewOptionAttachmentTypeUid":
                    // For the Guid columns, null is stored as Guid.Empty, not DBNull.
                    RelObservationViewOptionAttachmentTypeUid = ((System.Guid)(System.Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid))));
                    return;
                case "ObservationViewOptionUid":
                    ObservationViewOptionUid = ((System.Guid)(System.Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid))));
                    return;
                case "AttachmentTypeUid":
                    AttachmentTypeUid = ((System.Guid)(System.Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid))));
                    return;
                case "DisplayOrder":
                    // For DisplayOrder, Inactive and LastModifiedDate, null writes DBNull straight
                    // into the row under the write lock, bypassing the typed setter. Any other
                    // value goes through the setter.
                    if ((value == null)) {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["DisplayOrder"]=System.DBNull.Value);
                        return;
                    }
                    DisplayOrder = ((int)(System.Convert.ChangeType(value, typeof(int))));
                    return;
                case "Inactive":
                    if ((value == null)) {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["Inactive"]=System.DBNull.Value);
                        return;
                    }
                    Inactive = ((bool)(System.Convert.ChangeType(value, typeof(bool))));
                    return;
                case "LastModifiedByUid":
                    LastModifiedByUid = ((System.Guid)(System.Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid))));
                    return;
                case "LastModifiedDate":
                    if ((value == null)) {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["LastModifiedDate"]=System.DBNull.Value);
                        return;
                    }
                    // Using the property setter means a local time passed in is stored as UTC.
                    LastModifiedDate = (System.DateTime)(System.Convert.ChangeType(value, typeof(System.DateTime)));
                    return;
                default:
                    base.SetProperty(propName, value);
                    return;
            }
        }
    }

    /// <summary>
    /// Wraps one relation from an owning entity to a set of these entities. Each list method
    /// creates a new empty list from the EntityMapFactory and lets the base class fill it, so every
    /// call returns a separate list instance.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class RelObservationViewOptionAttachmentTypeRelation : Neo.Framework.ObjectRelationBase<RelObservationViewOptionAttachmentType> {
        
        public RelObservationViewOptionAttachmentTypeRelation(Neo.Core.IEntityObject eo, string aRelation) : 
                base(eo, aRelation) {
        }
        
        /// <summary>
        /// This overload also passes update and delete rules to the base relation, in the same
        /// System.Data.Rule terms as the map's DataSet relations.
        /// </summary>
        public RelObservationViewOptionAttachmentTypeRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule) {
        }
        
        /// <summary>
        /// The list is filled and marked read-only by the base helper before it is returned.
        /// </summary>
        public Neo.Core.IEntityObjectList<RelObservationViewOptionAttachmentType> GetReadOnlyList() {
            Neo.Core.IEntityObjectList<RelObservationViewOptionAttachmentType> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelObservationViewOptionAttachmentType>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Sorts on one property name in the given direction; the overloads below take several
        /// names or a custom comparer.
        /// </summary>
        public Neo.Core.IEntityObjectList<RelObservationViewOptionAttachmentType> GetSortedList(string propName, Neo.Core.SortDirection dir) {
            Neo.Core.IEntityObjectList<RelObservationViewOptionAttachmentType> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelObservationViewOptionAttachmentType>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        public Neo.Core.IEntityObjectList<RelObservationViewOptionAttachmentType> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir) {
            Neo.Core.IEntityObjectList<RelObservationViewOptionAttachmentType> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelObservationViewOptionAttachmentType>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        public Neo.Core.IEntityObjectList<RelObservationViewOptionAttachmentType> GetSortedList(System.Collections.IComparer comparer) {
            Neo.Core.IEntityObjectList<RelObservationViewOptionAttachmentType> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelObservationViewOptionAttachmentType>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Narrows the base Find result to the typed list interface. If the base returned a
        /// different type, the cast would throw.
        /// </summary>
        public Neo.Core.IEntityObjectList<RelObservationViewOptionAttachmentType> Find(string qualifierFormat, params object[] parameters) {
            return ((Neo.Core.IEntityObjectList<RelObservationViewOptionAttachmentType>)(base.Find(qualifierFormat, parameters)));
        }
    }

    /// <summary>
    /// Creates, loads and queries these entities within one ObjectContext. Every single-object
    /// method wraps its Guid in a one-element array, which matches the map's single key column.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class RelObservationViewOptionAttachmentTypeFactory : Neo.Framework.ObjectFactoryTable<RelObservationViewOptionAttachmentType> {
        public RelObservationViewOptionAttachmentTypeFactory(Neo.Core.ObjectContext context) : 
                base(context) {
        }
        
        public RelObservationViewOptionAttachmentType CreateObject(System.Guid pkvalue) {
            return CreateObject(new object[] {
                        pkvalue});
        }
        
        /// <summary>
        /// Despite its name, this calls ReloadObject with the key.
        /// </summary>
        public RelObservationViewOptionAttachmentType ReplaceObject(System.Guid arg0) {
            return ReloadObject(new object[] {
                        arg0});
        }
        
        public RelObservationViewOptionAttachmentType FindObject(System.Guid arg0) {
            return FindObject(new object[] {
                        arg0});
        }
        
        public Neo.Core.IEntityObjectList<RelObservationViewOptionAttachmentType> Find(Neo.Core.Qualifier q) {
            return base.Find(q);
        }
        
        /// <summary>
        /// Builds a Qualifier from the format string and its arguments, then runs the same query
        /// path as the Qualifier overload.
        /// </summary>
        public Neo.Core.IEntityObjectList<RelObservationViewOptionAttachmentType> Find(string qualifierFormat, params object[] parameters) {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        
        /// <summary>
        /// Runs the named stored procedure with the given arguments and casts the result to the
        /// typed list.
        /// </summary>
        public Neo.Core.IEntityObjectList<RelObservationViewOptionAttachmentType> FetchEntityList(string sSPName, params object[] args) {
            return ((Neo.Core.IEntityObjectList<RelObservationViewOptionAttachmentType>)(FindStoredProcedure(sSPName, args)));
        }

        public Neo.Core.IEntityObjectList<RelObservationViewOptionAttachmentType> FindAllObjects() {
            return ((Neo.Core.IEntityObjectList<RelObservationViewOptionAttachmentType>)(base.FindAllObjects()));
        }

        /// <summary>
        /// Goes through Context.ReplaceEntityList instead of a factory method; it takes the
        /// stored-procedure name and arguments.
        /// </summary>
        public Neo.Core.IEntityObjectList<RelObservationViewOptionAttachmentType> ReplaceEntityList(string sSPName, params object[] args) {
            return ((Neo.Core.IEntityObjectList<RelObservationViewOptionAttachmentType>)(Context.ReplaceEntityList(sSPName, args)));
        }

        /// <summary>
        /// Same qualifier formatting as Find, but the base query returns at most limit objects.
        /// </summary>
        public Neo.Core.IEntityObjectList<RelObservationViewOptionAttachmentType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return ((Neo.Core.IEntityObjectList<RelObservationViewOptionAttachmentType>)(base.FindWithLimit(limit, q)));
        }
    }
}
