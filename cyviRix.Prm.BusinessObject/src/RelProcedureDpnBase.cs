#pragma warning disable 1591
namespace cyviRix.Prm.BusinessObject {
    
    /// <summary>
    /// Metadata for the RelProcedureCategory table, built entirely from static fields and fixed
    /// name checks, so every instance of this map reports the same answers; the attribute excludes
    /// the class from code coverage measurement.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
    public class RelProcedureCategoryMap : Neo.Framework.EntityMap {
        
        /// <summary>
        /// Wraps any sequence of entities in a typed RelProcedureCategory list; a null input yields
        /// an empty list, never null, so callers can enumerate the result without a check.
        /// </summary>
        public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list) {
            Neo.Framework.EntityObjectList<RelProcedureCategory> objList = new Neo.Framework.EntityObjectList<RelProcedureCategory>();
            if ((list != null)) {
                objList.AddRange(list);
            }
            return objList;
        }
        
        /// <summary>
        /// ObjectType and ObjectTypeList name the entity and list types paired with this map, and
        /// must match the list type CreateEntityList builds.
        /// </summary>
        public override System.Type ObjectType {
            get {
                return typeof(RelProcedureCategory);
            }
        }
        
        public override System.Type ObjectTypeList {
            get {
                return typeof(Neo.Framework.EntityObjectList<RelProcedureCategory>);
            }
        }
        
        /// <summary>
        /// WriteRelations looks this table up in the DataSet by the literal "RelProcedureCategory",
        /// so renaming the table here also means changing the lookups there.
        /// </summary>
        public override string TableName {
            get {
                return "RelProcedureCategory";
            }
        }
        
        /// <summary>
        /// These getters hand out the static arrays themselves, not copies, so writing into a
        /// returned array changes it for every instance of the map.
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
        /// Returns the classMaps field, which is initialized to null; ClassMapColumn is likewise
        /// null.
        /// </summary>
        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps {
            get {
                return classMaps;
            }
        }
        
        /// <summary>
        /// IsView, IsUDFView and the three Custom*Command flags describe a plain table: not a view
        /// or UDF view, with no custom update, insert or delete command.
        /// </summary>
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
        /// Returns null for any index name, in line with UniqueIndexes being an empty array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            return null;
        }
        
        /// <summary>
        /// The returned StringDictionary is one static, empty instance shared by every map object.
        /// </summary>
        public override System.Collections.Specialized.StringDictionary ExtendedProperties {
            get {
                return extendedProperties;
            }
        }
        
        /// <summary>
        /// Builds a new Hashtable on each call holding the two relations named in the relations
        /// array; each links a parent list entity to this entity through a column of the same name
        /// on both sides. Example: "Procedure" joins ListProcedure.ProcedureUid to
        /// RelProcedureCategory.ProcedureUid. A new relation needs an entry both here and in the
        /// relations array, and GetPropertyRelationInfo builds the same RelationInfo keyed by
        /// column name.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos() {
            System.Collections.IDictionary relationInfos = new System.Collections.Hashtable(2);
            relationInfos.Add("Procedure", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListProcedure), typeof(RelProcedureCategory), "ProcedureUid", "ProcedureUid"));
            relationInfos.Add("ProcedureCategory", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListProcedureCategory), typeof(RelProcedureCategory), "ProcedureCategoryUid", "ProcedureCategoryUid"));
            return relationInfos;
        }
        
        /// <summary>
        /// Returns a new NewGuidPkInitializer on each call; the single key column
        /// RelProcedureCategoryUid is a Guid.
        /// </summary>
        public override Neo.Core.IPkInitializer GetPkInitializer() {
            return new Neo.Framework.NewGuidPkInitializer();
        }
        
        /// <summary>
        /// Adds the seven columns in the same order as the columns array, with the CLR types
        /// GetPropertyType reports. AllowDBNull is set explicitly on the two foreign keys and
        /// LastModifiedByUid; Inactive, UserDefined and LastModifiedDate keep the DataColumn
        /// default, so the DataTable does not itself reject nulls there, and IsRequired is where
        /// those three are marked required.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table) {
            System.Data.DataColumn col = table.Columns.Add("RelProcedureCategoryUid", typeof(System.Guid));
            col.Unique = true;
            col = table.Columns.Add("ProcedureCategoryUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("ProcedureUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("Inactive", typeof(bool));
            // Held as short although GetPropertyTypeName reports TINYINT; short spans TINYINT's 0
            // to 255 range.
            col = table.Columns.Add("UserDefined", typeof(short));
            col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            // Setting PrimaryKey makes RelProcedureCategoryUid both unique and non-null in the
            // DataTable, on top of the Unique flag set when the column was added.
            table.PrimaryKey = new System.Data.DataColumn[] {
                    table.Columns["RelProcedureCategoryUid"]};
        }
        
        /// <summary>
        /// The table must already belong to a DataSet, or table.DataSet is null and the first
        /// lookup throws NullReferenceException. Each relation is added only if no relation of that
        /// name exists yet, since DataRelationCollection.Add throws DuplicateNameException on a
        /// repeated name, and only if the parent table has been loaded, so the link table can sit
        /// in a set without its parents. The child column is found through
        /// Tables["RelProcedureCategory"], not the table argument, so the table must carry that
        /// name.
        /// </summary>
        protected override void WriteRelations(System.Data.DataTable table) {
            if (((table.DataSet.Relations["ListProcedure*RelProcedureCategory.ProcedureUid"] == null) 
                        && table.DataSet.Tables.Contains("ListProcedure"))) {
                System.Data.DataRelation rel = table.DataSet.Relations.Add("ListProcedure*RelProcedureCategory.ProcedureUid", table.DataSet.Tables["ListProcedure"].Columns["ProcedureUid"], table.DataSet.Tables["RelProcedureCategory"].Columns["ProcedureUid"]);
                // DataRelation.Add creates a ForeignKeyConstraint whose rules default to Cascade;
                // setting both to Rule.None stops changes or deletes of a parent row from
                // cascading into these link rows.
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            // Same pattern as above for the ListProcedureCategory parent; relation names follow
            // Parent*Child.Column.
            if (((table.DataSet.Relations["ListProcedureCategory*RelProcedureCategory.ProcedureCategoryUid"] == null) 
                        && table.DataSet.Tables.Contains("ListProcedureCategory"))) {
                System.Data.DataRelation rel = table.DataSet.Relations.Add("ListProcedureCategory*RelProcedureCategory.ProcedureCategoryUid", table.DataSet.Tables["ListProcedureCategory"].Columns["ProcedureCategoryUid"], table.DataSet.Tables["RelProcedureCategory"].Columns["ProcedureCategoryUid"]);
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }

        }
        
        /// <summary>
        /// Linear scan of the columns array with string ==, which is an ordinal, case-sensitive
        /// comparison; "procedureuid" returns false.
        /// </summary>
        public override bool HasColumn(string propName) {
            foreach (string c in columns) {
                if ((c == propName)) {
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// Exactly four names are required: the key, Inactive, UserDefined and LastModifiedDate.
        /// Both foreign keys, LastModifiedByUid and any unknown name return false rather than
        /// throwing.
        /// </summary>
        public override bool IsRequired(string propName) {
            if ((propName == "RelProcedureCategoryUid")) {
                return true;
            }
            else {
                if ((propName == "Inactive")) {
                    return true;
                }
                else {
                    if ((propName == "UserDefined")) {
                        return true;
                    }
                    else {
                        if ((propName == "LastModifiedDate")) {
                            return true;
                        }
                        else {
                            return false;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Every name, known or not, returns false here and in IsLargeProperty.
        /// </summary>
        public override bool IsHidden(string propName) {
            return false;
        }
        
        public override bool IsLargeProperty(string propName) {
            return false;
        }
        
        /// <summary>
        /// Every name returns -1 here and in GetPropertyScale; only GetPropertyPrecision singles
        /// out a property.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            return -1;
        }
        
        public override int GetPropertyScale(string propName) {
            return -1;
        }
        
        /// <summary>
        /// Only UserDefined reports a precision; every other name, known or not, returns -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName) {
            if ((propName == "UserDefined")) {
                return 3;
            }
            else {
                return -1;
            }
        }
        
        /// <summary>
        /// Only LastModifiedDate is flagged as UTC; every other name, including the Guid and bit
        /// columns, gets DateTimeBehavior.None.
        /// </summary>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            if ((propName == "LastModifiedDate")) {
                return Neo.Core.DateTimeBehavior.Utc;
            }
            else {
                return Neo.Core.DateTimeBehavior.None;
            }
        }
        
        /// <summary>
        /// Maps each of the seven columns to its SQL type name by exact, case-sensitive match.
        /// Unlike IsRequired and GetPropertyType, an unknown name throws ApplicationException; for
        /// example "Notes" fails with "Unable to find property Notes".
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            if ((propName == "RelProcedureCategoryUid")) {
                return "UNIQUEIDENTIFIER";
            }
            else {
                if ((propName == "ProcedureCategoryUid")) {
                    return "UNIQUEIDENTIFIER";
                }
                else {
                    if ((propName == "ProcedureUid")) {
                        return "UNIQUEIDENTIFIER";
                    }
                    else {
                        if ((propName == "Inactive")) {
                            return "BIT";
                        }
                        else {
                            if ((propName == "UserDefined")) {
                                return "TINYINT";
                            }
                            else {
                                if ((propName == "LastModifiedByUid")) {
                                    return "UNIQUEIDENTIFIER";
                                }
                                else {
                                    if ((propName == "LastModifiedDate")) {
                                        return "DATETIME";
                                    }
                                    else {
                                        throw new System.ApplicationException(("Unable to find property " + propName));
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Known columns return the same CLR types WriteBasicSchema uses; an unknown name falls
        /// through every branch to the base implementation instead of throwing.
        /// </summary>
        public override System.Type GetPropertyType(string propName) {
            if ((propName == "RelProcedureCategoryUid")) {
                return typeof(System.Guid);
            }
            else {
                if ((propName == "ProcedureCategoryUid")) {
                    return typeof(System.Guid);
                }
                else {
                    if ((propName == "ProcedureUid")) {
                        return typeof(System.Guid);
                    }
                    else {
                        if ((propName == "Inactive")) {
                            return typeof(bool);
                        }
                        else {
                            if ((propName == "UserDefined")) {
                                return typeof(short);
                            }
                            else {
                                if ((propName == "LastModifiedByUid")) {
                                    return typeof(System.Guid);
                                }
                                else {
                                    if ((propName == "LastModifiedDate")) {
                                        return typeof(System.DateTime);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return base.GetPropertyType(propName);
        }
        
        /// <summary>
        /// Keyed by foreign key column name ("ProcedureUid"), not by relation name ("Procedure") as
        /// in GetRelationInfos, and builds a new RelationInfo on each call with the same arguments.
        /// Any other name, including the relation names themselves, returns null.
        /// </summary>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
            if ((propName == "ProcedureUid")) {
                return new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListProcedure), typeof(RelProcedureCategory), "ProcedureUid", "ProcedureUid");
            }
            else {
                if ((propName == "ProcedureCategoryUid")) {
                    return new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListProcedureCategory), typeof(RelProcedureCategory), "ProcedureCategoryUid", "ProcedureCategoryUid");
                }
                else {
                    return null;
                }
            }
        }
        
        /// <summary>
        /// Throws for every name, since this table has no XML properties.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            throw new System.ApplicationException(("Unable to find property " + propName));
        }
        
        /// <summary>
        /// Single-column key, matching the PrimaryKey that WriteBasicSchema sets.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
                "RelProcedureCategoryUid"};
        
        /// <summary>
        /// Same names and order as the columns added in WriteBasicSchema; HasColumn and the Columns
        /// getter both read this array.
        /// </summary>
        private static readonly string[] columns = new string[] {
                "RelProcedureCategoryUid",
                "ProcedureCategoryUid",
                "ProcedureUid",
                "Inactive",
                "UserDefined",
                "LastModifiedByUid",
                "LastModifiedDate"};
        
        /// <summary>
        /// Lists the same seven names as columns.
        /// </summary>
        private static readonly string[] attributes = new string[] {
                "RelProcedureCategoryUid",
                "ProcedureCategoryUid",
                "ProcedureUid",
                "Inactive",
                "UserDefined",
                "LastModifiedByUid",
                "LastModifiedDate"};
        
        /// <summary>
        /// Must match the keys added in GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = new string[] {
                "Procedure",
                "ProcedureCategory"};
        
        /// <summary>
        /// Empty, so GetUniqueIndexColumns has no index names to answer for.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] {
                };
        
        /// <summary>
        /// Empty, which agrees with IsLargeProperty returning false for every name.
        /// </summary>
        private static readonly string[] largeProperties = new string[0];
        
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
    }
    
    /// <summary>
    /// Row-backed entity for a RelProcedureDpn record, tying a ListProcedure to an optional
    /// ListDpnGroup and ListUserDefinedTemplate through Guid foreign key columns. All state lives
    /// in the DataRow supplied at construction; the map reached through emap provides the table
    /// name that keys the lock.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
    public class RelProcedureDpnBase : Neo.Framework.EntityObject<RelProcedureDpn> {
        
        /// <summary>
        /// The base constructor attaches the row and context first. Only when IsCreated holds are
        /// defaults filled in, and only into columns that are still DBNull, so values already
        /// present are kept. Example: a new row with every column null gets a fresh Guid key,
        /// UserDefined 1, the current UTC time and ForResultingProcedures false, while ProcedureUid
        /// stays null. Relations are registered on every construction, new or loaded.
        /// </summary>
        public RelProcedureDpnBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : 
                base(aRow, aContext) {
            if (this.IsCreated) {
                // The default writes run inside PerformUsingWriteLock on Context.EntityObjectLock
                // with the table name, the same lock and key the read paths below use.
                Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, new System.Action(() => {
                    if ((Row["RelProcedureDpnUid"] == System.DBNull.Value)) {
                        Row["RelProcedureDpnUid"] = System.Guid.NewGuid();
                    }
                    if ((Row["UserDefined"] == System.DBNull.Value)) {
                        Row["UserDefined"] = ((short)(1));
                    }
                    if ((Row["LastModifiedDate"] == System.DBNull.Value)) {
                        // Stored in UTC; the LastModifiedDate property converts to local time when
                        // read.
                        Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    }
                    if ((Row["ForResultingProcedures"] == System.DBNull.Value)) {
                        Row["ForResultingProcedures"] = false;
                    }
                }));
            }
            // The names passed to AddRelation must match what the entity map's GetRelationInfo
            // knows, and the same names are used by GetProperty.
            this.AddRelation("DpnGroup", this.EntityMap.GetRelationInfo("DpnGroup"));
            this.AddRelation("Procedure", this.EntityMap.GetRelationInfo("Procedure"));
            this.AddRelation("UserDefinedTemplate", this.EntityMap.GetRelationInfo("UserDefinedTemplate"));
        }
        
        public virtual System.Guid RelProcedureDpnUid {
            get {
                return this.GetRowValue<System.Guid>("RelProcedureDpnUid", false);
            }
            set {
                this.SetRowValue<System.Guid>("RelProcedureDpnUid", value, true);
            }
        }
        
        public virtual System.Guid ProcedureUid {
            get {
                return this.GetRowValue<System.Guid>("ProcedureUid", false);
            }
            set {
                this.SetRowValue<System.Guid>("ProcedureUid", value, true);
            }
        }
        
        /// <summary>
        /// Raw foreign key value; the DpnGroup and DpnGroupPreferred properties read the same
        /// column to resolve the related object.
        /// </summary>
        public virtual System.Guid DpnGroupUid {
            get {
                return this.GetRowValue<System.Guid>("DpnGroupUid", false);
            }
            set {
                this.SetRowValue<System.Guid>("DpnGroupUid", value, false);
            }
        }
        
        public virtual System.Guid UserDefinedTemplateUid {
            get {
                return this.GetRowValue<System.Guid>("UserDefinedTemplateUid", false);
            }
            set {
                this.SetRowValue<System.Guid>("UserDefinedTemplateUid", value, false);
            }
        }
        
        public virtual short UserDefined {
            get {
                return this.GetRowValue<short>("UserDefined", true);
            }
            set {
                this.SetRowValue<short>("UserDefined", value, true);
            }
        }
        
        public virtual string Notes {
            get {
                return this.GetRowValue<string>("Notes", false);
            }
            set {
                this.SetRowValue<string>("Notes", value, false);
            }
        }
        
        public virtual System.Guid LastModifiedByUid {
            get {
                return this.GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set {
                this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }
        
        /// <summary>
        /// The row holds UTC and the getter returns local time; DateTime.MinValue is passed back
        /// untouched so an unset value stays recognisable. Example: 12:00 UTC stored, read on a
        /// host at UTC+2, returns 14:00 local.
        /// </summary>
        public virtual System.DateTime LastModifiedDate {
            get {
                System.DateTime value = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
                if ((value != System.DateTime.MinValue)) {
                    return value.ToLocalTime();
                }
                return value;
            }
            set {
                // The value is already a DateTime, so the conversion returns it unchanged.
                // ToUniversalTime treats Local and Unspecified kinds as local time: an Unspecified
                // 14:00 on a UTC+2 host is stored as 12:00. MinValue is written as it is.
                System.DateTime utcValue = ((System.DateTime)(System.Convert.ChangeType(value, typeof(System.DateTime))));
                this.SetRowValue<System.DateTime>("LastModifiedDate", ((utcValue == System.DateTime.MinValue) ? utcValue : utcValue.ToUniversalTime()), true);
            }
        }
        
        public virtual bool ForResultingProcedures {
            get {
                return this.GetRowValue<bool>("ForResultingProcedures", true);
            }
            set {
                this.SetRowValue<bool>("ForResultingProcedures", value, true);
            }
        }
        
        /// <summary>
        /// Reads the foreign key under the read lock, then resolves the object through
        /// GetRelatedObject outside it. A DBNull column yields null; any Guid, including
        /// Guid.Empty, goes on to the lookup. The setter is shared with DpnGroupPreferred, so both
        /// write the same DpnGroupUid column.
        /// </summary>
        public virtual ListDpnGroup DpnGroup {
            get {
                object obj = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
                    return Row["DpnGroupUid"];
                });
                if ((obj != System.DBNull.Value)) {
                    return ((ListDpnGroup)(this.GetRelatedObject("ListDpnGroup", obj)));
                }
                return null;
            }
            set {
                this.SetRelatedObject(value, "DpnGroupUid", "DpnGroupUid");
            }
        }
        
        /// <summary>
        /// Unlike DpnGroup, the lookup itself runs inside the read lock and goes straight to
        /// Context.GetObjectFromTable with LoadRules.Preferred instead of GetRelatedObject. It
        /// returns null for a DBNull key.
        /// </summary>
        public virtual ListDpnGroup DpnGroupPreferred {
            get {
                return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
                    object fkvalue = Row["DpnGroupUid"];
                    if ((fkvalue != System.DBNull.Value)) {
                        return Context.GetObjectFromTable<ListDpnGroup>(fkvalue, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set {
                this.SetRelatedObject(value, "DpnGroupUid", "DpnGroupUid");
            }
        }
        
        /// <summary>
        /// Same read-then-resolve pattern as DpnGroup, over the ProcedureUid column.
        /// </summary>
        public virtual ListProcedure Procedure {
            get {
                object obj = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
                    return Row["ProcedureUid"];
                });
                if ((obj != System.DBNull.Value)) {
                    return ((ListProcedure)(this.GetRelatedObject("ListProcedure", obj)));
                }
                return null;
            }
            set {
                this.SetRelatedObject(value, "ProcedureUid", "ProcedureUid");
            }
        }
        
        /// <summary>
        /// Lock-held Preferred lookup for the procedure, mirroring DpnGroupPreferred.
        /// </summary>
        public virtual ListProcedure ProcedurePreferred {
            get {
                return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
                    object fkvalue = Row["ProcedureUid"];
                    if ((fkvalue != System.DBNull.Value)) {
                        return Context.GetObjectFromTable<ListProcedure>(fkvalue, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set {
                this.SetRelatedObject(value, "ProcedureUid", "ProcedureUid");
            }
        }
        
        /// <summary>
        /// Same read-then-resolve pattern as DpnGroup, over UserDefinedTemplateUid.
        /// </summary>
        public virtual ListUserDefinedTemplate UserDefinedTemplate {
            get {
                object obj = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
                    return Row["UserDefinedTemplateUid"];
                });
                if ((obj != System.DBNull.Value)) {
                    return ((ListUserDefinedTemplate)(this.GetRelatedObject("ListUserDefinedTemplate", obj)));
                }
                return null;
            }
            set {
                this.SetRelatedObject(value, "UserDefinedTemplateUid", "UserDefinedTemplateUid");
            }
        }
        
        /// <summary>
        /// Lock-held Preferred lookup for the template, mirroring DpnGroupPreferred.
        /// </summary>
        public virtual ListUserDefinedTemplate UserDefinedTemplatePreferred {
            get {
                return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
                    object fkvalue = Row["UserDefinedTemplateUid"];
                    if ((fkvalue != System.DBNull.Value)) {
                        return Context.GetObjectFromTable<ListUserDefinedTemplate>(fkvalue, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set {
                this.SetRelatedObject(value, "UserDefinedTemplateUid", "UserDefinedTemplateUid");
            }
        }
        
        /// <summary>
        /// Checks the named column against DBNull under the read lock; comparing with DBNull.Value
        /// by reference works because DBNull has a single instance. Unknown names and the
        /// navigation names return false rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
            return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
                if ((propName == "RelProcedureDpnUid")) {
                    return (Row["RelProcedureDpnUid"] == System.DBNull.Value);
                }
                else {
                    if ((propName == "ProcedureUid")) {
                        return (Row["ProcedureUid"] == System.DBNull.Value);
                    }
                    else {
                        if ((propName == "DpnGroupUid")) {
                            return (Row["DpnGroupUid"] == System.DBNull.Value);
                        }
                        else {
                            if ((propName == "UserDefinedTemplateUid")) {
                                return (Row["UserDefinedTemplateUid"] == System.DBNull.Value);
                            }
                            else {
                                if ((propName == "UserDefined")) {
                                    return (Row["UserDefined"] == System.DBNull.Value);
                                }
                                else {
                                    if ((propName == "Notes")) {
                                        return (Row["Notes"] == System.DBNull.Value);
                                    }
                                    else {
                                        if ((propName == "LastModifiedByUid")) {
                                            return (Row["LastModifiedByUid"] == System.DBNull.Value);
                                        }
                                        else {
                                            if ((propName == "LastModifiedDate")) {
                                                return (Row["LastModifiedDate"] == System.DBNull.Value);
                                            }
                                            else {
                                                if ((propName == "ForResultingProcedures")) {
                                                    return (Row["ForResultingProcedures"] == System.DBNull.Value);
                                                }
                                                else {
                                                    return false;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            });
        }
        
        /// <summary>
        /// True only when the key, ProcedureUid, UserDefined and ForResultingProcedures are all
        /// non-null. DpnGroupUid, UserDefinedTemplateUid, Notes, LastModifiedByUid and
        /// LastModifiedDate may be null. A freshly created row gets defaults for every required
        /// column except ProcedureUid, so it stays incomplete until ProcedureUid is set.
        /// </summary>
        public override bool IsComplete {
            get {
                return ((((Row["RelProcedureDpnUid"] != System.DBNull.Value) 
                            && (Row["ProcedureUid"] != System.DBNull.Value)) 
                            && ((Row["UserDefined"] != System.DBNull.Value) 
                            && (Row["ForResultingProcedures"] != System.DBNull.Value))));
            }
        }
        
        /// <summary>
        /// Dispatches by exact name to the typed properties. For UserDefined, Notes,
        /// LastModifiedDate and ForResultingProcedures, a DBNull column gives null instead of
        /// calling the getter; the Guid columns go straight to their getters. LastModifiedDate
        /// comes back in local time, the three navigation names return related objects, and any
        /// other name is handed to the base class.
        /// </summary>
        public override object GetProperty(string propName) {
            if ((propName == "RelProcedureDpnUid")) {
                return this.RelProcedureDpnUid;
            }
            else {
                if ((propName == "ProcedureUid")) {
                    return this.ProcedureUid;
                }
                else {
                    if ((propName == "DpnGroupUid")) {
                        return this.DpnGroupUid;
                    }
                    else {
                        if ((propName == "UserDefinedTemplateUid")) {
                            return this.UserDefinedTemplateUid;
                        }
                        else {
                            if ((propName == "UserDefined")) {
                                if ((Row["UserDefined"] == System.DBNull.Value)) {
                                    return null;
                                }
                                else {
                                    return this.UserDefined;
                                }
                            }
                            else {
                                if ((propName == "Notes")) {
                                    if ((Row["Notes"] == System.DBNull.Value)) {
                                        return null;
                                    }
                                    else {
                                        return this.Notes;
                                    }
                                }
                                else {
                                    if ((propName == "LastModifiedByUid")) {
                                        return this.LastModifiedByUid;
                                    }
                                    else {
                                        if ((propName == "LastModifiedDate")) {
                                            if ((Row["LastModifiedDate"] == System.DBNull.Value)) {
                                                return null;
                                            }
                                            else {
                                                return this.LastModifiedDate;
                                            }
                                        }
                                        else {
                                            if ((propName == "ForResultingProcedures")) {
                                                if ((Row["ForResultingProcedures"] == System.DBNull.Value)) {
                                                    return null;
                                                }
                                                else {
                                                    return this.ForResultingProcedures;
                                                }
                                            }
                                            else {
                                                if ((propName == "DpnGroup")) {
                                                    return this.DpnGroup;
                                                }
                                                else {
                                                    if ((propName == "Procedure")) {
                                                        return this.Procedure;
                                                    }
                                                    else {
                                                        if ((propName == "UserDefinedTemplate")) {
                                                            return this.UserDefinedTemplate;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return base.GetProperty(propName);
        }
        
        /// <summary>
        /// Null handling differs by column. For the Guid columns, null becomes Guid.Empty, not
        /// DBNull; for example, SetProperty("DpnGroupUid", null) stores Guid.Empty, and
        /// IsDBNullValue then reports false. For the other columns, null writes DBNull straight
        /// into the row under the write lock. Non-null Guid values must already be Guids, because
        /// Convert.ChangeType does not parse strings into Guid and throws InvalidCastException.
        /// Navigation names are not handled here and go to the base class.
        /// </summary>
        public override void SetProperty(string propName, object value) {
            if ((propName == "RelProcedureDpnUid")) {
                this.RelProcedureDpnUid = ((System.Guid)(System.Convert.ChangeType((((value == null)) ? ((object)(System.Guid.Empty)) : value), typeof(System.Guid))));
            }
            else {
                if ((propName == "ProcedureUid")) {
                    this.ProcedureUid = ((System.Guid)(System.Convert.ChangeType((((value == null)) ? ((object)(System.Guid.Empty)) : value), typeof(System.Guid))));
                }
                else {
                    if ((propName == "DpnGroupUid")) {
                        this.DpnGroupUid = ((System.Guid)(System.Convert.ChangeType((((value == null)) ? ((object)(System.Guid.Empty)) : value), typeof(System.Guid))));
                    }
                    else {
                        if ((propName == "UserDefinedTemplateUid")) {
                            this.UserDefinedTemplateUid = ((System.Guid)(System.Convert.ChangeType((((value == null)) ? ((object)(System.Guid.Empty)) : value), typeof(System.Guid))));
                        }
                        else {
                            if ((propName == "UserDefined")) {
                                if ((value == null)) {
                                    Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => {
                                        // Assigning DBNull here bypasses the UserDefined setter
                                        // and SetRowValue; the lambda returns the assigned value
                                        // only so it yields a result, and SetProperty ignores it.
                                        object _EntityObjectLockExtension_PerformUsingWriteLockReturnValue = Row["UserDefined"] = System.DBNull.Value;
                                        return _EntityObjectLockExtension_PerformUsingWriteLockReturnValue;
                                    });
                                }
                                else {
                                    // Convert.ChangeType narrows to short and throws
                                    // OverflowException out of range: 300 is stored, 70000 throws.
                                    this.UserDefined = ((short)(System.Convert.ChangeType(value, typeof(short))));
                                }
                            }
                            else {
                                if ((propName == "Notes")) {
                                    if ((value == null)) {
                                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => {
                                            object _EntityObjectLockExtension_PerformUsingWriteLockReturnValue0 = Row["Notes"] = System.DBNull.Value;
                                            return _EntityObjectLockExtension_PerformUsingWriteLockReturnValue0;
                                        });
                                    }
                                    else {
                                        // Non-string values are turned into text by
                                        // Convert.ChangeType, so an int 5 is stored as "5".
                                        this.Notes = ((string)(System.Convert.ChangeType(value, typeof(string))));
                                    }
                                }
                                else {
                                    if ((propName == "LastModifiedByUid")) {
                                        this.LastModifiedByUid = ((System.Guid)(System.Convert.ChangeType((((value == null)) ? ((object)(System.Guid.Empty)) : value), typeof(System.Guid))));
                                    }
                                    else {
                                        if ((propName == "LastModifiedDate")) {
                                            if ((value == null)) {
                                                Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => {
                                                    object _EntityObjectLockExtension_PerformUsingWriteLockReturnValue1 = Row["LastModifiedDate"] = System.DBNull.Value;
                                                    return _EntityObjectLockExtension_PerformUsingWriteLockReturnValue1;
                                                });
                                            }
                                            else {
                                                // Goes through the LastModifiedDate setter, so the
                                                // value is converted to UTC before storage; a string
                                                // is parsed by Convert.ChangeType using the current
                                                // culture.
                                                this.LastModifiedDate = (System.DateTime)(System.Convert.ChangeType(value, typeof(System.DateTime)));
                                            }
                                        }
                                        else {
                                            if ((propName == "ForResultingProcedures")) {
                                                if ((value == null)) {
                                                    Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => {
                                                        object _EntityObjectLockExtension_PerformUsingWriteLockReturnValue2 = Row["ForResultingProcedures"] = System.DBNull.Value;
                                                        return _EntityObjectLockExtension_PerformUsingWriteLockReturnValue2;
                                                    });
                                                }
                                                else {
                                                    // Convert.ChangeType accepts "true" or "False" as
                                                    // strings and nonzero numbers as true; a string such
                                                    // as "yes" throws FormatException.
                                                    this.ForResultingProcedures = ((bool)(System.Convert.ChangeType(value, typeof(bool))));
                                                }
                                            }
                                            else {
                                                base.SetProperty(propName, value);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Typed collection of RelProcedureDpn objects on the far side of the named relation from the
    /// owning entity eo; each accessor fills a new list through a base-class copy helper.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
    public class RelProcedureDpnRelation : Neo.Framework.ObjectRelationBase<RelProcedureDpn> {
        
        public RelProcedureDpnRelation(Neo.Core.IEntityObject eo, string aRelation) : 
                base(eo, aRelation) {
        }
        
        /// <summary>
        /// Passes the update and delete rules straight to the base relation.
        /// </summary>
        public RelProcedureDpnRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule) {
        }
        
        /// <summary>
        /// Creates a new list through the static ObjectContext.EntityMapFactory on each call and
        /// lets CopyToListAndMakeReadOnly fill it.
        /// </summary>
        public Neo.Core.IEntityObjectList<RelProcedureDpn> GetReadOnlyList() {
            Neo.Core.IEntityObjectList<RelProcedureDpn> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelProcedureDpn>();
            this.CopyToListAndMakeReadOnly(list);
            return list;
        }
        
        /// <summary>
        /// Sorts by one property name in the given direction; the overloads below take several
        /// names or an IComparer and follow the same pattern of creating a new list and then
        /// filling it.
        /// </summary>
        public Neo.Core.IEntityObjectList<RelProcedureDpn> GetSortedList(string propName, Neo.Core.SortDirection dir) {
            Neo.Core.IEntityObjectList<RelProcedureDpn> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelProcedureDpn>();
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }
        
        public Neo.Core.IEntityObjectList<RelProcedureDpn> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir) {
            Neo.Core.IEntityObjectList<RelProcedureDpn> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelProcedureDpn>();
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        
        public Neo.Core.IEntityObjectList<RelProcedureDpn> GetSortedList(System.Collections.IComparer comparer) {
            Neo.Core.IEntityObjectList<RelProcedureDpn> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelProcedureDpn>();
            this.CopyToListAndSort(list, comparer);
            return list;
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the base Find returns a list that is not
        /// IEntityObjectList&lt;RelProcedureDpn&gt;.
        /// </summary>
        public Neo.Core.IEntityObjectList<RelProcedureDpn> Find(string qualifierFormat, params object[] parameters) {
            return ((Neo.Core.IEntityObjectList<RelProcedureDpn>)(base.Find(qualifierFormat, parameters)));
        }
    }
    
    /// <summary>
    /// Typed entry points over ObjectFactoryTable&lt;RelProcedureDpn&gt;; key-based calls wrap the
    /// single Guid key in a one-element object array, matching the one-column primary key.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
    public class RelProcedureDpnFactory : Neo.Framework.ObjectFactoryTable<RelProcedureDpn> {
        
        public RelProcedureDpnFactory(Neo.Core.ObjectContext context) : 
                base(context) {
        }
        
        /// <summary>
        /// The key goes in as the only element of the key array.
        /// </summary>
        public RelProcedureDpn CreateObject(System.Guid pkvalue) {
            return base.CreateObject(new object[] {
                        pkvalue});
        }
        
        /// <summary>
        /// Calls the base ReloadObject with the key, not a replace operation of its own.
        /// </summary>
        public RelProcedureDpn ReplaceObject(System.Guid arg0) {
            return base.ReloadObject(new object[] {
                        arg0});
        }
        
        /// <summary>
        /// The Guid is boxed explicitly into the one-element key array, the same shape CreateObject
        /// and ReplaceObject pass.
        /// </summary>
        public RelProcedureDpn FindObject(System.Guid arg0) {
            return base.FindObject(new object[] {
                        ((object)(arg0))});
        }
        
        public Neo.Core.IEntityObjectList<RelProcedureDpn> Find(Neo.Core.Qualifier q) {
            return base.Find(q);
        }
        
        /// <summary>
        /// Builds a Qualifier from the format and parameters, then runs the same base Find as the
        /// Qualifier overload.
        /// </summary>
        public Neo.Core.IEntityObjectList<RelProcedureDpn> Find(string qualifierFormat, params object[] parameters) {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        
        /// <summary>
        /// Runs the named stored procedure through FindStoredProcedure with the given arguments;
        /// the cast throws if the result is not a RelProcedureDpn list.
        /// </summary>
        public Neo.Core.IEntityObjectList<RelProcedureDpn> FetchEntityList(string sSPName, params object[] args) {
            return ((Neo.Core.IEntityObjectList<RelProcedureDpn>)(base.FindStoredProcedure(sSPName, args)));
        }
        
        public Neo.Core.IEntityObjectList<RelProcedureDpn> FindAllObjects() {
            return ((Neo.Core.IEntityObjectList<RelProcedureDpn>)(base.FindAllObjects()));
        }
        
        /// <summary>
        /// Goes through Context.ReplaceEntityList rather than the factory base, so the returned
        /// list must hold RelProcedureDpn objects for the cast to succeed.
        /// </summary>
        public Neo.Core.IEntityObjectList<RelProcedureDpn> ReplaceEntityList(string sSPName, params object[] args) {
            return ((Neo.Core.IEntityObjectList<RelProcedureDpn>)(base.Context.ReplaceEntityList(sSPName, args)));
        }
        
        /// <summary>
        /// The qualifier is formatted first and the limit passed through unchanged to the base
        /// FindWithLimit.
        /// </summary>
        public Neo.Core.IEntityObjectList<RelProcedureDpn> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return ((Neo.Core.IEntityObjectList<RelProcedureDpn>)(base.FindWithLimit(limit, q)));
        }
    }
}
#pragma warning restore 1591
