namespace cyviRix.Prm.BusinessObject {
    using System;
    
    
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ViewBatchProcessDetailRelation : Neo.Framework.ObjectRelationBase<ViewBatchProcessDetail> {
        
        public ViewBatchProcessDetailRelation(Neo.Core.IEntityObject eo, string aRelation) : 
                base(eo, aRelation) {
        }
        
        public ViewBatchProcessDetailRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule) {
        }
        
        public Neo.Core.IEntityObjectList<ViewBatchProcessDetail> GetReadOnlyList() {
            Neo.Core.IEntityObjectList<ViewBatchProcessDetail> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcessDetail>();
            this.CopyToListAndMakeReadOnly(list);
            return list;
        }
        
        public Neo.Core.IEntityObjectList<ViewBatchProcessDetail> GetSortedList(string propName, Neo.Core.SortDirection dir) {
            Neo.Core.IEntityObjectList<ViewBatchProcessDetail> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcessDetail>();
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }
        
        public Neo.Core.IEntityObjectList<ViewBatchProcessDetail> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir) {
            Neo.Core.IEntityObjectList<ViewBatchProcessDetail> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcessDetail>();
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        
        public Neo.Core.IEntityObjectList<ViewBatchProcessDetail> GetSortedList(System.Collections.IComparer comparer) {
            Neo.Core.IEntityObjectList<ViewBatchProcessDetail> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcessDetail>();
            this.CopyToListAndSort(list, comparer);
            return list;
        }
        
        public Neo.Core.IEntityObjectList<ViewBatchProcessDetail> Find(string qualifierFormat, params object[] parameters) {
            return ((Neo.Core.IEntityObjectList<ViewBatchProcessDetail>)(base.Find(qualifierFormat, parameters)));
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ViewBatchProcessDetailFactory : Neo.Framework.ObjectFactoryView<ViewBatchProcessDetail> {
        public ViewBatchProcessDetailFactory(Neo.Core.ObjectContext context) : 
                base(context) {
        }
        
        public ViewBatchProcessDetail ReplaceObject(System.Guid arg0) {
            return base.ReloadObject(new object[] {
                        arg0});
        }
        
        public ViewBatchProcessDetail FindObject(System.Guid arg0) {
            return base.FindObject(new object[] {
                        arg0});
        }
        
        public Neo.Core.IEntityObjectList<ViewBatchProcessDetail> Find(Neo.Core.Qualifier q) {
            return base.Find(q);
        }
        
        public Neo.Core.IEntityObjectList<ViewBatchProcessDetail> Find(string qualifierFormat, params object[] parameters) {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        
        public Neo.Core.IEntityObjectList<ViewBatchProcessDetail> FetchEntityList(string sSPName, params object[] args) {
            return ((Neo.Core.IEntityObjectList<ViewBatchProcessDetail>)(base.FindStoredProcedure(sSPName, args)));
        }
        
        public Neo.Core.IEntityObjectList<ViewBatchProcessDetail> FindAllObjects() {
            return ((Neo.Core.IEntityObjectList<ViewBatchProcessDetail>)(base.FindAllObjects()));
        }
        
        public Neo.Core.IEntityObjectList<ViewBatchProcessDetail> ReplaceEntityList(string sSPName, params object[] args) {
            return ((Neo.Core.IEntityObjectList<ViewBatchProcessDetail>)(base.Context.ReplaceEntityList(sSPName, args)));
        }
    }
    
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ViewBatchProcessDetailMap : Neo.Framework.EntityMap {
        
        private static readonly string[] pkcolumns = new string[] {
                "BatchProcessDetailUid"};

        private static readonly string[] columns = new string[] {
                "BatchProcessDetailUid",
                "BatchProcessUid",
                "Error",
                "Generated",
                "LastModifiedDate"};

        private static readonly string[] attributes = new string[] {
                "BatchProcessDetailUid",
                "BatchProcessUid",
                "Error",
                "Generated",
                "LastModifiedDate"};

        private static readonly string[] relations = new string[0];

        private static readonly string[] uniqueindexes = new string[0];

        private static readonly string[] largeProperties = new string[0];

        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
        
        public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list) {
            Neo.Framework.EntityObjectList<ViewBatchProcessDetail> eaList = new Neo.Framework.EntityObjectList<ViewBatchProcessDetail>();
            if ((list != null)) {
                eaList.AddRange(list);
            }
            return eaList;
        }
        
        public override System.Type ObjectType {
            get {
                return typeof(ViewBatchProcessDetail);
            }
        }
        
        public override System.Type ObjectTypeList {
            get {
                return typeof(Neo.Framework.EntityObjectList<ViewBatchProcessDetail>);
            }
        }
        
        public override string TableName {
            get {
                return "ViewBatchProcessDetail";
            }
        }
        
        public override string[] PrimaryKeyColumns {
            get {
                return ViewBatchProcessDetailMap.pkcolumns;
            }
        }
        
        public override string[] Columns {
            get {
                return ViewBatchProcessDetailMap.columns;
            }
        }
        
        public override string[] Attributes {
            get {
                return ViewBatchProcessDetailMap.attributes;
            }
        }
        
        public override string[] Relations {
            get {
                return ViewBatchProcessDetailMap.relations;
            }
        }
        
        public override string[] LargeProperties {
            get {
                return ViewBatchProcessDetailMap.largeProperties;
            }
        }
        
        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps {
            get {
                return ViewBatchProcessDetailMap.classMaps;
            }
        }
        
        public override bool IsView {
            get {
                return true;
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
                return ViewBatchProcessDetailMap.uniqueindexes;
            }
        }
        
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            return null;
        }
        
        public override System.Collections.Specialized.StringDictionary ExtendedProperties {
            get {
                return ViewBatchProcessDetailMap.extendedProperties;
            }
        }
        
        protected override System.Collections.IDictionary GetRelationInfos() {
            System.Collections.IDictionary relationInfo = new System.Collections.Hashtable(0);
            return relationInfo;
        }
        
        public override Neo.Core.IPkInitializer GetPkInitializer() {
            return new Neo.Framework.NewGuidPkInitializer();
        }
        
        protected override void WriteBasicSchema(System.Data.DataTable table) {
            System.Data.DataColumn column;
            column = table.Columns.Add("BatchProcessDetailUid", typeof(System.Guid));
            column.Unique = true;
            column = table.Columns.Add("BatchProcessUid", typeof(System.Guid));
            column = table.Columns.Add("Error", typeof(int));
            column = table.Columns.Add("Generated", typeof(int));
            column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            table.PrimaryKey = new System.Data.DataColumn[] {
                    table.Columns["BatchProcessDetailUid"]};
        }
        
        public override bool HasColumn(string propName) {
            foreach (string c in ViewBatchProcessDetailMap.columns) {
                if ((c == propName)) {
                    return true;
                }
            }
            return false;
        }
        
        public override bool IsRequired(string propName) {
            switch (propName) {
                case "BatchProcessDetailUid":
                    return true;
                case "BatchProcessUid":
                    return true;
                case "Error":
                    return true;
                case "Generated":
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
                case "Error":
                    return 10;
                case "Generated":
                    return 10;
                default:
                    return -1;
            }
        }
        
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            switch (propName) {
                case "LastModifiedDate":
                    return Neo.Core.DateTimeBehavior.None;
                default:
                    return Neo.Core.DateTimeBehavior.None;
            }
        }
        
        public override string GetPropertyTypeName(string propName) {
            switch (propName) {
                case "BatchProcessDetailUid":
                    return "UNIQUEIDENTIFIER";
                case "BatchProcessUid":
                    return "UNIQUEIDENTIFIER";
                case "Error":
                    return "INTEGER";
                case "Generated":
                    return "INTEGER";
                case "LastModifiedDate":
                    return "DATETIME";
                default:
                    throw new System.ApplicationException(("Unable to find property " + propName));
            }
        }
        
        public override System.Type GetPropertyType(string propName) {
            switch (propName) {
                case "BatchProcessDetailUid":
                    return typeof(System.Guid);
                case "BatchProcessUid":
                    return typeof(System.Guid);
                case "Error":
                    return typeof(int);
                case "Generated":
                    return typeof(int);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                default:
                    return base.GetPropertyType(propName);
            }
        }
        
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
            switch (propName) {
                default:
                    return null;
            }
        }

        public override string GetXmlPropertyRootName(string propName) {
            switch (propName) {
                default:
                    throw new System.ApplicationException(("Unable to find property " + propName));
            }
        }
    }
    
    /// <summary>
    /// ViewBatchProcessDetailBehavioralHealth object
    /// 
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ViewBatchProcessDetailBehavioralHealthBase : Neo.Framework.EntityObject<ViewBatchProcessDetailBehavioralHealth> {
        
        public ViewBatchProcessDetailBehavioralHealthBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : 
                base(aRow, aContext) {
            bool isCreated = this.IsCreated;
        }

        public virtual System.Guid BatchProcessDetailUid {
            get {
                return this.GetRowValue<System.Guid>("BatchProcessDetailUid", false);
            }
        }

        public virtual System.Guid BatchProcessUid {
            get {
                return this.GetRowValue<System.Guid>("BatchProcessUid", false);
            }
        }

        public virtual System.Guid PersonUid {
            get {
                return this.GetRowValue<System.Guid>("PersonUid", false);
            }
        }

        public virtual bool Selected {
            get {
                return this.GetRowValue<bool>("Selected", true);
            }
        }

        public virtual bool IsSelectable {
            get {
                return this.GetRowValue<bool>("IsSelectable", false);
            }
        }

        public virtual System.Nullable<bool> IsSelectableNull {
            get {
                return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<bool>>(this.Context.EntityObjectLock, emap.TableName, () => {
                        object o = base.Row["IsSelectable"];
                        if ((o == global::System.DBNull.Value)) {
                            return default(System.Nullable<bool>);
                        }
                        return new System.Nullable<bool>(this.IsSelectable);
                });
            }
        }

        public virtual string InsuranceName {
            get {
                return this.GetRowValue<string>("InsuranceName", false);
            }
        }

        public virtual string LastVisit {
            get {
                return this.GetRowValue<string>("LastVisit", false);
            }
        }

        public virtual string AhcccsID {
            get {
                return this.GetRowValue<string>("AhcccsID", false);
            }
        }

        public virtual string ProviderID {
            get {
                return this.GetRowValue<string>("ProviderID", false);
            }
        }

        public virtual string Reason {
            get {
                return this.GetRowValue<string>("Reason", false);
            }
        }

        public virtual string ReferralDate {
            get {
                return this.GetRowValue<string>("ReferralDate", false);
            }
        }

        public virtual string IntakeDate {
            get {
                return this.GetRowValue<string>("IntakeDate", false);
            }
        }

        public virtual string LastDemoSubmit {
            get {
                return this.GetRowValue<string>("LastDemoSubmit", false);
            }
        }

        public virtual string EOCStatus {
            get {
                return this.GetRowValue<string>("EOCStatus", false);
            }
        }

        public virtual string DemographicData {
            get {
                return this.GetRowValue<string>("DemographicData", false);
            }
        }

        public virtual string LastName {
            get {
                return this.GetRowValue<string>("LastName", false);
            }
        }

        public virtual string FirstName {
            get {
                return this.GetRowValue<string>("FirstName", false);
            }
        }

        public virtual string PatientName {
            get {
                return this.GetRowValue<string>("PatientName", false);
            }
        }
        
        public override bool IsDBNullValue(string propName) {
            return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<bool>(this.Context.EntityObjectLock,
            emap.TableName, () => {
                    switch (propName) {
                        case "BatchProcessDetailUid":
                            return (base.Row["BatchProcessDetailUid"] == global::System.DBNull.Value);
                        case "BatchProcessUid":
                            return (base.Row["BatchProcessUid"] == global::System.DBNull.Value);
                        case "PersonUid":
                            return (base.Row["PersonUid"] == global::System.DBNull.Value);
                        case "Selected":
                            return (base.Row["Selected"] == global::System.DBNull.Value);
                        case "IsSelectable":
                            return (base.Row["IsSelectable"] == global::System.DBNull.Value);
                        case "InsuranceName":
                            return (base.Row["InsuranceName"] == global::System.DBNull.Value);
                        case "LastVisit":
                            return (base.Row["LastVisit"] == global::System.DBNull.Value);
                        case "AhcccsID":
                            return (base.Row["AhcccsID"] == global::System.DBNull.Value);
                        case "ProviderID":
                            return (base.Row["ProviderID"] == global::System.DBNull.Value);
                        case "Reason":
                            return (base.Row["Reason"] == global::System.DBNull.Value);
                        case "ReferralDate":
                            return (base.Row["ReferralDate"] == global::System.DBNull.Value);
                        case "IntakeDate":
                            return (base.Row["IntakeDate"] == global::System.DBNull.Value);
                        case "LastDemoSubmit":
                            return (base.Row["LastDemoSubmit"] == global::System.DBNull.Value);
                        case "EOCStatus":
                            return (base.Row["EOCStatus"] == global::System.DBNull.Value);
                        case "DemographicData":
                            return (base.Row["DemographicData"] == global::System.DBNull.Value);
                        case "LastName":
                            return (base.Row["LastName"] == global::System.DBNull.Value);
                        case "FirstName":
                            return (base.Row["FirstName"] == global::System.DBNull.Value);
                        case "PatientName":
                            return (base.Row["PatientName"] == global::System.DBNull.Value);
                        default:
                            return false;
                    }
            });
        }

        public override bool IsComplete {
            get {
                if ((base.Row["BatchProcessDetailUid"] == global::System.DBNull.Value)) {
                    return false;
                }
                if ((base.Row["BatchProcessUid"] == global::System.DBNull.Value)) {
                    return false;
                }
                if ((base.Row["PersonUid"] == global::System.DBNull.Value)) {
                    return false;
                }
                if ((base.Row["Selected"] == global::System.DBNull.Value)) {
                    return false;
                }
                return true;
            }
        }
        
        public override object GetProperty(string propName) {
            switch (propName) {
                case "BatchProcessDetailUid":
                    return this.BatchProcessDetailUid;
                case "BatchProcessUid":
                    return this.BatchProcessUid;
                case "PersonUid":
                    return this.PersonUid;
                case "Selected":
                    if ((base.Row["Selected"] == global::System.DBNull.Value)) {
                        return null;
                    }
                    else {
                        return this.Selected;
                    }
                case "IsSelectable":
                    if ((base.Row["IsSelectable"] == global::System.DBNull.Value)) {
                        return null;
                    }
                    else {
                        return this.IsSelectable;
                    }
                case "InsuranceName":
                    if ((base.Row["InsuranceName"] == global::System.DBNull.Value)) {
                        return null;
                    }
                    else {
                        return this.InsuranceName;
                    }
                case "LastVisit":
                    if ((base.Row["LastVisit"] == global::System.DBNull.Value)) {
                        return null;
                    }
                    else {
                        return this.LastVisit;
                    }
                case "AhcccsID":
                    if ((base.Row["AhcccsID"] == global::System.DBNull.Value)) {
                        return null;
                    }
                    else {
                        return this.AhcccsID;
                    }
                case "ProviderID":
                    if ((base.Row["ProviderID"] == global::System.DBNull.Value)) {
                        return null;
                    }
                    else {
                        return this.ProviderID;
                    }
                case "Reason":
                    if ((base.Row["Reason"] == global::System.DBNull.Value)) {
                        return null;
                    }
                    else {
                        return this.Reason;
                    }
                case "ReferralDate":
                    if ((base.Row["ReferralDate"] == global::System.DBNull.Value)) {
                        return null;
                    }
                    else {
                        return this.ReferralDate;
                    }
                case "IntakeDate":
                    if ((base.Row["IntakeDate"] == global::System.DBNull.Value)) {
                        return null;
                    }
                    else {
                        return this.IntakeDate;
                    }
                case "LastDemoSubmit":
                    if ((base.Row["LastDemoSubmit"] == global::System.DBNull.Value)) {
                        return null;
                    }
                    else {
                        return this.LastDemoSubmit;
                    }
                case "EOCStatus":
                    if ((base.Row["EOCStatus"] == global::System.DBNull.Value)) {
                        return null;
                    }
                    else {
                        return this.EOCStatus;
                    }
                case "DemographicData":
                    if ((base.Row["DemographicData"] == global::System.DBNull.Value)) {
                        return null;
                    }
                    else {
                        return this.DemographicData;
                    }
                case "LastName":
                    if ((base.Row["LastName"] == global::System.DBNull.Value)) {
                        return null;
                    }
                    else {
                        return this.LastName;
                    }
                case "FirstName":
                    if ((base.Row["FirstName"] == global::System.DBNull.Value)) {
                        return null;
                    }
                    else {
                        return this.FirstName;
                    }
                case "PatientName":
                    if ((base.Row["PatientName"] == global::System.DBNull.Value)) {
                        return null;
                    }
                    else {
                        return this.PatientName;
                    }
                default:
                    return base.GetProperty(propName);
            }
        }
    }
    
    /// <summary>
    /// Relations for ViewBatchProcessDetailBehavioralHealth object
    /// 
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ViewBatchProcessDetailBehavioralHealthRelation : Neo.Framework.ObjectRelationBase<ViewBatchProcessDetailBehavioralHealth> {
        
        public ViewBatchProcessDetailBehavioralHealthRelation(Neo.Core.IEntityObject eo, string aRelation) : 
                base(eo, aRelation) {
        }
        
        public ViewBatchProcessDetailBehavioralHealthRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule) {
        }
        
        public Neo.Core.IEntityObjectList<ViewBatchProcessDetailBehavioralHealth> GetReadOnlyList() {
            Neo.Core.IEntityObjectList<ViewBatchProcessDetailBehavioralHealth> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcessDetailBehavioralHealth>();
            this.CopyToListAndMakeReadOnly(list);
            return list;
        }
        
        public Neo.Core.IEntityObjectList<ViewBatchProcessDetailBehavioralHealth> GetSortedList(string propName, Neo.Core.SortDirection dir) {
            Neo.Core.IEntityObjectList<ViewBatchProcessDetailBehavioralHealth> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcessDetailBehavioralHealth>();
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }
        
        public Neo.Core.IEntityObjectList<ViewBatchProcessDetailBehavioralHealth> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir) {
            Neo.Core.IEntityObjectList<ViewBatchProcessDetailBehavioralHealth> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcessDetailBehavioralHealth>();
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        
        public Neo.Core.IEntityObjectList<ViewBatchProcessDetailBehavioralHealth> GetSortedList(System.Collections.IComparer comparer) {
            Neo.Core.IEntityObjectList<ViewBatchProcessDetailBehavioralHealth> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcessDetailBehavioralHealth>();
            this.CopyToListAndSort(list, comparer);
            return list;
        }
        
        public Neo.Core.IEntityObjectList<ViewBatchProcessDetailBehavioralHealth> Find(string qualifierFormat, params object[] parameters) {
            return ((Neo.Core.IEntityObjectList<ViewBatchProcessDetailBehavioralHealth>)(base.Find(qualifierFormat, parameters)));
        }
    }
    
    /// <summary>
    /// ViewBatchProcessDetailBehavioralHealth factory
    /// 
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ViewBatchProcessDetailBehavioralHealthFactory : Neo.Framework.ObjectFactoryView<ViewBatchProcessDetailBehavioralHealth> {
        public ViewBatchProcessDetailBehavioralHealthFactory(Neo.Core.ObjectContext context) : 
                base(context) {
        }
        
        public ViewBatchProcessDetailBehavioralHealth ReplaceObject(System.Guid arg0) {
            return base.ReloadObject(new object[] {
                        arg0});
        }
        
        public ViewBatchProcessDetailBehavioralHealth FindObject(System.Guid arg0) {
            return base.FindObject(new object[] {
                        arg0});
        }
        
        public Neo.Core.IEntityObjectList<ViewBatchProcessDetailBehavioralHealth> Find(Neo.Core.Qualifier q) {
            return base.Find(q);
        }
        
        public Neo.Core.IEntityObjectList<ViewBatchProcessDetailBehavioralHealth> Find(string qualifierFormat, params object[] parameters) {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        
        public Neo.Core.IEntityObjectList<ViewBatchProcessDetailBehavioralHealth> FetchEntityList(string sSPName, params object[] args) {
            return ((Neo.Core.IEntityObjectList<ViewBatchProcessDetailBehavioralHealth>)(base.FindStoredProcedure(sSPName, args)));
        }
        
        public Neo.Core.IEntityObjectList<ViewBatchProcessDetailBehavioralHealth> FindAllObjects() {
            return ((Neo.Core.IEntityObjectList<ViewBatchProcessDetailBehavioralHealth>)(base.FindAllObjects()));
        }
        
        public Neo.Core.IEntityObjectList<ViewBatchProcessDetailBehavioralHealth> ReplaceEntityList(string sSPName, params object[] args) {
            return ((Neo.Core.IEntityObjectList<ViewBatchProcessDetailBehavioralHealth>)(base.Context.ReplaceEntityList(sSPName, args)));
        }
    }
}
