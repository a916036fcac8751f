/*
 * Exposes a read-only database view as typed Neo entities keyed by a single GUID column. The base
 * entity class reads each view column by name from its underlying DataRow and returns null for
 * DBNull columns in its nullable and generic accessors. The relation class turns a named relation
 * on another entity into fresh typed lists. The factory loads these rows by key, qualifier or
 * stored procedure. The map supplies the view name, column list, key, DataTable schema, SQL type
 * names, sizes and required columns that the framework consults when it builds and checks these
 * objects.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.Specialized;
    using System.Collections;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    
    /// <summary>
    /// Wraps one row of the view; every property getter reads its value by column name from Row, so
    /// the column strings here must match the map's columns array and WriteBasicSchema exactly.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ViewBatchProcessDetailCreditCardConsentsPaymentDistributionsBase : EntityObject<ViewBatchProcessDetailCreditCardConsentsPaymentDistributions> {
        
        public ViewBatchProcessDetailCreditCardConsentsPaymentDistributionsBase(DataRow aRow, ObjectContext aContext) : 
                base(aRow, aContext) {
            if (this.IsCreated) { }
        }
        
        public virtual System.Guid SuperbillUid {
            get {
                // SuperbillUid is the view's only primary key column (see pkcolumns in the map);
                // GetProperty returns it directly, without the DBNull check used for the string,
                // date and amount columns.
                return this.GetRowValue<System.Guid>("SuperbillUid", false);
            }
        }
        
        public virtual string ExternalID {
            get {
                return this.GetRowValue<string>("ExternalID", false);
            }
        }
        
        public virtual System.Guid BatchProcessDetailUid {
            get {
                return this.GetRowValue<System.Guid>("BatchProcessDetailUid", false);
            }
        }
        
        public virtual NeoDate ServiceDateStart {
            get {
                return this.GetRowValue<NeoDate>("ServiceDateStart", false);
            }
        }
        
        /// <summary>
        /// Plain decimal accessor; callers that must tell a missing amount from zero should use
        /// AmountAppliedNull, because this getter gives no null signal.
        /// </summary>
        public virtual decimal AmountApplied {
            get {
                return this.GetRowValue<decimal>("AmountApplied", false);
            }
        }
        
        /// <summary>
        /// Reads the raw cell under the context's read lock for this table, returns null when it
        /// holds DBNull, and only otherwise calls AmountApplied and wraps the result; for example a
        /// DBNull cell gives null, while 12.50 gives 12.50.
        /// </summary>
        public virtual System.Nullable<decimal> AmountAppliedNull {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                object v = this.Row["AmountApplied"];
                if ((v == DBNull.Value)) {
                    return null;
                }
                return new System.Nullable<decimal>(this.AmountApplied);});
            }
        }
        
        public virtual System.Guid PersonUid {
            get {
                return this.GetRowValue<System.Guid>("PersonUid", false);
            }
        }
        
        /// <summary>
        /// The property name and the "PatientFulName" column string are spelled alike in the
        /// schema, IsDBNullValue, GetProperty and the map, so a rename in one place alone breaks
        /// the string lookups.
        /// </summary>
        public virtual string PatientFulName {
            get {
                return this.GetRowValue<string>("PatientFulName", false);
            }
        }
        
        public virtual System.Guid TransactionUid {
            get {
                return this.GetRowValue<System.Guid>("TransactionUid", false);
            }
        }
        
        public virtual string TransactionReferenceNumber {
            get {
                return this.GetRowValue<string>("TransactionReferenceNumber", false);
            }
        }
        
        /// <summary>
        /// Checks the named column for DBNull inside the same read lock used by AmountAppliedNull;
        /// a name that matches none of the nine columns returns false instead of throwing and is
        /// not passed to the base class.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
            if ((propName == "SuperbillUid")) {
                return (Row["SuperbillUid"] == DBNull.Value);
            }
            if ((propName == "ExternalID")) {
                return (Row["ExternalID"] == DBNull.Value);
            }
            if ((propName == "BatchProcessDetailUid")) {
                return (Row["BatchProcessDetailUid"] == DBNull.Value);
            }
            if ((propName == "ServiceDateStart")) {
                return (Row["ServiceDateStart"] == DBNull.Value);
            }
            if ((propName == "AmountApplied")) {
                return (Row["AmountApplied"] == DBNull.Value);
            }
            if ((propName == "PersonUid")) {
                return (Row["PersonUid"] == DBNull.Value);
            }
            if ((propName == "PatientFulName")) {
                return (Row["PatientFulName"] == DBNull.Value);
            }
            if ((propName == "TransactionUid")) {
                return (Row["TransactionUid"] == DBNull.Value);
            }
            if ((propName == "TransactionReferenceNumber")) {
                return (Row["TransactionReferenceNumber"] == DBNull.Value);
            }
            return false;});
        }
        
        /// <summary>
        /// True only when the three columns the map reports as required (BatchProcessDetailUid,
        /// ServiceDateStart, PersonUid) all hold values; for example a row missing only PersonUid
        /// is incomplete, while a missing AmountApplied does not matter.
        /// </summary>
        public override bool IsComplete {
            get {
                return ((((Row["BatchProcessDetailUid"] != DBNull.Value) 
                            && (Row["ServiceDateStart"] != DBNull.Value)) 
                            && (Row["PersonUid"] != DBNull.Value)));
            }
        }
        
        /// <summary>
        /// Returns each column value boxed as object; ExternalID, ServiceDateStart, AmountApplied,
        /// PatientFulName and TransactionReferenceNumber return null for DBNull before calling
        /// their typed getter, the GUID columns go straight to their getter, and unknown names fall
        /// through to the base implementation.
        /// </summary>
        public override object GetProperty(string propName) {
            if ((propName == "SuperbillUid")) {
                return this.SuperbillUid;
            }
            if ((propName == "ExternalID")) {
                if ((Row["ExternalID"] == DBNull.Value)) {
                    return null;
                }
                return this.ExternalID;
            }
            if ((propName == "BatchProcessDetailUid")) {
                return this.BatchProcessDetailUid;
            }
            if ((propName == "ServiceDateStart")) {
                if ((Row["ServiceDateStart"] == DBNull.Value)) {
                    return null;
                }
                return this.ServiceDateStart;
            }
            if ((propName == "AmountApplied")) {
                if ((Row["AmountApplied"] == DBNull.Value)) {
                    return null;
                }
                return this.AmountApplied;
            }
            if ((propName == "PersonUid")) {
                return this.PersonUid;
            }
            if ((propName == "PatientFulName")) {
                if ((Row["PatientFulName"] == DBNull.Value)) {
                    return null;
                }
                return this.PatientFulName;
            }
            if ((propName == "TransactionUid")) {
                return this.TransactionUid;
            }
            if ((propName == "TransactionReferenceNumber")) {
                if ((Row["TransactionReferenceNumber"] == DBNull.Value)) {
                    return null;
                }
                return this.TransactionReferenceNumber;
            }
            return base.GetProperty(propName);
        }
    }
    
    /// <summary>
    /// Typed view over a relation from another entity to rows of this view; each list method builds
    /// a new list from the map factory and fills it from the relation's current members.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ViewBatchProcessDetailCreditCardConsentsPaymentDistributionsRelation : ObjectRelationBase<ViewBatchProcessDetailCreditCardConsentsPaymentDistributions> {
        
        public ViewBatchProcessDetailCreditCardConsentsPaymentDistributionsRelation(IEntityObject eo, string aRelation) : 
                base(eo, aRelation) {
        }
        
        /// <summary>
        /// Same as the two-argument form but passes System.Data.Rule values for update and delete
        /// through to the base relation.
        /// </summary>
        public ViewBatchProcessDetailCreditCardConsentsPaymentDistributionsRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule) {
        }
        
        /// <summary>
        /// Creates an empty typed list, copies the relation's members into it and marks it
        /// read-only, so every call returns a separate list.
        /// </summary>
        public IEntityObjectList<ViewBatchProcessDetailCreditCardConsentsPaymentDistributions> GetReadOnlyList() {
            IEntityObjectList<ViewBatchProcessDetailCreditCardConsentsPaymentDistributions> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcessDetailCreditCardConsentsPaymentDistributions>();
            this.CopyToListAndMakeReadOnly(list);
            return list;
        }
        
        /// <summary>
        /// Copies the members into a new list ordered by one property name in the given direction.
        /// </summary>
        public IEntityObjectList<ViewBatchProcessDetailCreditCardConsentsPaymentDistributions> GetSortedList(string propName, Neo.Core.SortDirection dir) {
            IEntityObjectList<ViewBatchProcessDetailCreditCardConsentsPaymentDistributions> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcessDetailCreditCardConsentsPaymentDistributions>();
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }
        
        /// <summary>
        /// Same as the single-name overload but orders by several property names, in the order
        /// given.
        /// </summary>
        public IEntityObjectList<ViewBatchProcessDetailCreditCardConsentsPaymentDistributions> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir) {
            IEntityObjectList<ViewBatchProcessDetailCreditCardConsentsPaymentDistributions> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcessDetailCreditCardConsentsPaymentDistributions>();
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        
        /// <summary>
        /// Orders the copied list with a caller-supplied IComparer instead of property names.
        /// </summary>
        public IEntityObjectList<ViewBatchProcessDetailCreditCardConsentsPaymentDistributions> GetSortedList(IComparer comparer) {
            IEntityObjectList<ViewBatchProcessDetailCreditCardConsentsPaymentDistributions> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcessDetailCreditCardConsentsPaymentDistributions>();
            this.CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Hides the base Find and casts its result to the typed list; the cast throws
        /// InvalidCastException if the base returns a list of another type.
        /// </summary>
        public new IEntityObjectList<ViewBatchProcessDetailCreditCardConsentsPaymentDistributions> Find(string qualifierFormat, params object[] parameters) {
            return ((IEntityObjectList<ViewBatchProcessDetailCreditCardConsentsPaymentDistributions>)(base.Find(qualifierFormat, parameters)));
        }
    }
    
    /// <summary>
    /// Entry point for loading rows of this view through the object context; each method forwards
    /// to ObjectFactoryView or the context and returns typed results.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ViewBatchProcessDetailCreditCardConsentsPaymentDistributionsFactory : ObjectFactoryView<ViewBatchProcessDetailCreditCardConsentsPaymentDistributions> {
        
        public ViewBatchProcessDetailCreditCardConsentsPaymentDistributionsFactory(ObjectContext context) : 
                base(context) {
        }
        
        /// <summary>
        /// Passes the GUID as a one-element key array to ReloadObject, matching the map's single
        /// key column SuperbillUid.
        /// </summary>
        public ViewBatchProcessDetailCreditCardConsentsPaymentDistributions ReplaceObject(System.Guid arg0) {
            return base.ReloadObject(new object[] {
                        arg0});
        }
        
        /// <summary>
        /// Looks up one row by the same one-element key array.
        /// </summary>
        public ViewBatchProcessDetailCreditCardConsentsPaymentDistributions FindObject(System.Guid arg0) {
            return base.FindObject(new object[] {
                        arg0});
        }
        
        public new IEntityObjectList<ViewBatchProcessDetailCreditCardConsentsPaymentDistributions> Find(Qualifier q) {
            return base.Find(q);
        }
        
        /// <summary>
        /// Builds a Qualifier from the format string and parameters with Qualifier.Format, then
        /// runs the same base Find as the Qualifier overload.
        /// </summary>
        public new IEntityObjectList<ViewBatchProcessDetailCreditCardConsentsPaymentDistributions> Find(string qualifierFormat, params object[] parameters) {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        
        /// <summary>
        /// Runs the named stored procedure with the given arguments through FindStoredProcedure and
        /// casts the result to the typed list.
        /// </summary>
        public IEntityObjectList<ViewBatchProcessDetailCreditCardConsentsPaymentDistributions> FetchEntityList(string sSPName, params object[] args) {
            return ((IEntityObjectList<ViewBatchProcessDetailCreditCardConsentsPaymentDistributions>)(base.FindStoredProcedure(sSPName, args)));
        }

        public new IEntityObjectList<ViewBatchProcessDetailCreditCardConsentsPaymentDistributions> FindAllObjects() {
            return ((IEntityObjectList<ViewBatchProcessDetailCreditCardConsentsPaymentDistributions>)(base.FindAllObjects()));
        }

        /// <summary>
        /// Unlike the other methods, this goes through the context's ReplaceEntityList rather than
        /// the factory base.
        /// </summary>
        public IEntityObjectList<ViewBatchProcessDetailCreditCardConsentsPaymentDistributions> ReplaceEntityList(string sSPName, params object[] args) {
            return ((IEntityObjectList<ViewBatchProcessDetailCreditCardConsentsPaymentDistributions>)(this.Context.ReplaceEntityList(sSPName, args)));
        }
    }
    
    /// <summary>
    /// Metadata for the view that the framework reads to build tables, check values and create
    /// lists; the static arrays at the end hold the values returned by the array properties.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ViewBatchProcessDetailCreditCardConsentsPaymentDistributionsMap : EntityMap {
        
        /// <summary>
        /// A null input yields an empty typed list rather than null; otherwise every item of the
        /// input is added in order.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
            EntityObjectList<ViewBatchProcessDetailCreditCardConsentsPaymentDistributions> nlist = new EntityObjectList<ViewBatchProcessDetailCreditCardConsentsPaymentDistributions>();
            if ((list != null)) {
                nlist.AddRange(list);
            }
            return nlist;
        }
        
        public override Type ObjectType {
            get {
                return typeof(ViewBatchProcessDetailCreditCardConsentsPaymentDistributions);
            }
        }
        
        public override Type ObjectTypeList {
            get {
                return typeof(EntityObjectList<ViewBatchProcessDetailCreditCardConsentsPaymentDistributions>);
            }
        }
        
        /// <summary>
        /// Name of the database view this map reads from.
        /// </summary>
        public override string TableName {
            get {
                return "ViewBatchProcessDetailCreditCardConsentsPaymentDistributions";
            }
        }
        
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
        
        public override IDictionary<object, Type> ClassMaps {
            get {
                return classMaps;
            }
        }
        
        /// <summary>
        /// Marks the source as a view rather than a table; IsUDFView below says it is not backed by
        /// a user-defined function.
        /// </summary>
        public override bool IsView {
            get {
                return true;
            }
        }

        public override bool IsUDFView {
            get { return false; }
        }

        public override System.Collections.Specialized.StringDictionary ExtendedProperties {
            get { return extendedProperties; }
        }
        
        /// <summary>
        /// The three Custom...Command flags all return false.
        /// </summary>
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
        
        /// <summary>
        /// No discriminator column and a null classMaps dictionary, so no subclass mapping is
        /// declared for rows of this view.
        /// </summary>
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
        /// Returns null for any index name, in line with the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            return null;
        }
        
        /// <summary>
        /// No relations are declared, so an empty Hashtable is returned.
        /// </summary>
        protected override IDictionary GetRelationInfos() {
            IDictionary list = new Hashtable(0);
            return list;
        }
        /// <summary>
        /// Returns a NewGuidPkInitializer to initialize the single GUID key.
        /// </summary>
        public override IPkInitializer GetPkInitializer() {
            return new NewGuidPkInitializer();
        }
        /// <summary>
        /// Adds the nine columns in the same order as the columns array; ServiceDateStart is stored
        /// as DateTime here while GetPropertyType reports NeoDate, and columns with no AllowDBNull
        /// line keep the DataColumn default of true.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table) {
            DataColumn col = table.Columns.Add("SuperbillUid", typeof(System.Guid));
            col.Unique = true;
            col.AllowDBNull = true;
            col = table.Columns.Add("ExternalID", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("BatchProcessDetailUid", typeof(System.Guid));
            col = table.Columns.Add("ServiceDateStart", typeof(System.DateTime));
            col = table.Columns.Add("AmountApplied", typeof(decimal));
            col.AllowDBNull = true;
            col = table.Columns.Add("PersonUid", typeof(System.Guid));
            col = table.Columns.Add("PatientFulName", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("TransactionUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("TransactionReferenceNumber", typeof(string));
            col.AllowDBNull = true;
            table.PrimaryKey = new DataColumn[] {
                    table.Columns["SuperbillUid"]};
            // Assigning table.PrimaryKey sets AllowDBNull to false on the key column, so this line
            // runs after it to allow nulls in SuperbillUid again.
            table.Columns["SuperbillUid"].AllowDBNull = true;
        }
        
        /// <summary>
        /// Linear, case-sensitive search of the columns array; for example "personuid" returns
        /// false while "PersonUid" returns true.
        /// </summary>
        public override bool HasColumn(string propName) {
            foreach (string cname in columns) {
                if ((cname == propName)) {
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// The same three columns that IsComplete checks on the entity; every other name, including
        /// unknown ones, is reported as not required.
        /// </summary>
        public override bool IsRequired(string propName) {
            if ((propName == "BatchProcessDetailUid")) {
                return true;
            }
            if ((propName == "ServiceDateStart")) {
                return true;
            }
            if ((propName == "PersonUid")) {
                return true;
            }
            return false;
        }
        
        public override bool IsHidden(string propName) {
            return false;
        }

        public override bool IsLargeProperty(string propName) {
            return false;
        }

        /// <summary>
        /// Maximum lengths of the three VARCHAR columns (25, 225 and 500); every other property,
        /// including non-string ones, gets -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            if ((propName == "ExternalID")) {
                return 25;
            }
            if ((propName == "PatientFulName")) {
                return 225;
            }
            if ((propName == "TransactionReferenceNumber")) {
                return 500;
            }
            return -1;
        }
        
        public override int GetPropertyScale(string propName) {
            return -1;
        }
        
        /// <summary>
        /// Only AmountApplied reports a precision (19); GetPropertyScale above returns -1 for every
        /// property.
        /// </summary>
        public override int GetPropertyPrecision(string propName) {
            if ((propName == "AmountApplied")) {
                return 19;
            }
            return -1;
        }
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            return default(DateTimeBehavior);
        }
        
        /// <summary>
        /// Maps each property to its SQL type name; an unknown name throws ApplicationException,
        /// while GetPropertyType below falls back to the base class instead.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            if ((propName == "SuperbillUid")) {
                return "UNIQUEIDENTIFIER";
            }
            if ((propName == "ExternalID")) {
                return "VARCHAR";
            }
            if ((propName == "BatchProcessDetailUid")) {
                return "UNIQUEIDENTIFIER";
            }
            if ((propName == "ServiceDateStart")) {
                return "DATE";
            }
            if ((propName == "AmountApplied")) {
                return "MONEY";
            }
            if ((propName == "PersonUid")) {
                return "UNIQUEIDENTIFIER";
            }
            if ((propName == "PatientFulName")) {
                return "VARCHAR";
            }
            if ((propName == "TransactionUid")) {
                return "UNIQUEIDENTIFIER";
            }
            if ((propName == "TransactionReferenceNumber")) {
                return "VARCHAR";
            }

            throw new System.ApplicationException(("Unable to find property " 
                            + propName));
        }
        
        /// <summary>
        /// Reports the CLR type seen by entity callers, so ServiceDateStart appears as NeoDate even
        /// though its DataTable column is DateTime.
        /// </summary>
        public override System.Type GetPropertyType(string propName) {
            if ((propName == "SuperbillUid")) {
                return typeof(System.Guid);
            }
            if ((propName == "ExternalID")) {
                return typeof(string);
            }
            if ((propName == "BatchProcessDetailUid")) {
                return typeof(System.Guid);
            }
            if ((propName == "ServiceDateStart")) {
                return typeof(NeoDate);
            }
            if ((propName == "AmountApplied")) {
                return typeof(decimal);
            }
            if ((propName == "PersonUid")) {
                return typeof(System.Guid);
            }
            if ((propName == "PatientFulName")) {
                return typeof(string);
            }
            if ((propName == "TransactionUid")) {
                return typeof(System.Guid);
            }
            if ((propName == "TransactionReferenceNumber")) {
                return typeof(string);
            }
            return base.GetPropertyType(propName);
        }
        
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            return null;
        }
        
        /// <summary>
        /// Throws ApplicationException for every property name, since no XML root names are defined
        /// for this view.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            throw new System.ApplicationException(("Unable to find property " + propName));
        }
        
        /// <summary>
        /// Single key column; its length must match the one-element key arrays built in the
        /// factory's FindObject and ReplaceObject.
        /// </summary>
        static readonly string[] pkcolumns = new string[] {
                "SuperbillUid"};
        
        /// <summary>
        /// Column names in schema order; HasColumn searches this array, and the attributes array
        /// below lists the same nine names.
        /// </summary>
        static readonly string[] columns = new string[] {
                "SuperbillUid", 
                "ExternalID", 
                "BatchProcessDetailUid", 
                "ServiceDateStart", 
                "AmountApplied", 
                "PersonUid", 
                "PatientFulName", 
                "TransactionUid", 
                "TransactionReferenceNumber"};

        static readonly string[] attributes = new string[] {
                "SuperbillUid", 
                "ExternalID", 
                "BatchProcessDetailUid", 
                "ServiceDateStart", 
                "AmountApplied", 
                "PersonUid", 
                "PatientFulName", 
                "TransactionUid", 
                "TransactionReferenceNumber"};
        
        static readonly string[] relations = new string[] {
                };
        
        static readonly string[] uniqueindexes = new string[] {
                };
        
        static readonly string[] largeProperties = new string[] {
                };
        
        /// <summary>
        /// Shared empty dictionary returned by ExtendedProperties for every map instance.
        /// </summary>
        static readonly StringDictionary extendedProperties = new StringDictionary();

        static readonly IDictionary<object, Type> classMaps = null;
        
        public ViewBatchProcessDetailCreditCardConsentsPaymentDistributionsMap() {
        }
    }
}
