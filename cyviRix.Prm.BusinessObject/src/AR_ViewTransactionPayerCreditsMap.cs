using System;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject {
    /// <summary>
    /// Maps the view that counts payer credits per transaction. TransactionUid is the sole key, so
    /// the view is expected to return at most one row per transaction.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]    
    public class AR_ViewTransactionPayerCreditsMap : EntityMap {
        private static readonly string[] pkcolumns = new string[] {"TransactionUid"};
        private static readonly string[] columns = new string[] {"TransactionUid", "PayerCreditUid", "Count"};
        private static readonly string[] attributes = new string[] {"TransactionUid", "PayerCreditUid", "Count"};
        /// <summary>
        /// There are no relations, so GetRelationInfos returns an empty table and
        /// GetPropertyRelationInfo always returns null.
        /// </summary>
        private static readonly string[] relations = new string[] {
                                                                  };
        private static readonly string[] uniqueindexes = new string[] {
                                                                   };
        private static readonly string[] largeProperties = new string[] {
                                                                        };
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
        /// <summary>Create an entity list for this type of entity.</summary>
        /// <param name="list">The list of entities to initialize this entity list with.</param>
        /// <returns>An IEntityObjectList instance.</returns>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
            EntityObjectList<AR_ViewTransactionPayerCredits> eolist = new EntityObjectList<AR_ViewTransactionPayerCredits>();
        
            if (list != null) {
                eolist.AddRange(list);
        
            }
        
            return eolist;
        }
        
        /// <summary>Gets the entity type.</summary>
        /// <value>The entity type.</value>
        public override Type ObjectType {
            get {
                return typeof(AR_ViewTransactionPayerCredits);
            }
        }
        
        /// <summary>Gets the entity list type.</summary>
        /// <value>The entity list type.</value>
        public override System.Type ObjectTypeList {
            get {
                return typeof(EntityObjectList<AR_ViewTransactionPayerCredits>);
            }
        }
        
        /// <summary>Gets the database table name.</summary>
        /// <value>The database table name.</value>
        public override string TableName {
            get {
                return "AR_ViewTransactionPayerCredits";
            }
        }
        
        /// <summary>Gets the primary key column names.</summary>
        /// <value>The primary key column names.</value>
        public override string[] PrimaryKeyColumns {
            get {
                return pkcolumns;
            }
        }
        
        /// <summary>Gets all column names.</summary>
        /// <value>The column names.</value>
        public override string[] Columns {
            get {
                return columns;
            }
        }
        
        /// <summary>Gets all attribute names.</summary>
        /// <value>The attribute names.</value>
        public override string[] Attributes {
            get {
                return attributes;
            }
        }
        
        /// <summary>Gets the relation names.</summary>
        /// <value>The relation names.</value>
        public override string[] Relations {
            get {
                return relations;
            }
        }
        
        /// <summary>Gets the large property names.</summary>
        /// <value>The large property names.</value>
        public override string[] LargeProperties {
            get {
                return largeProperties;
            }
        }
        
        /// <summary>Gets a dictionary for class map classes.</summary>
        /// <value>The class maps.</value>
        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps {
            get {
                return classMaps;
            }
        }
        
        /// <summary>Gets a boolean value indicating whether the table of the entity is a view.</summary>
        /// <value>True if the table is a view; otherwise, false.</value>
        public override bool IsView {
            get {
                return true;
            }
        }
        
        /// <summary>Gets a boolean value indicating whether the entity map instance is a copy of another entity map instance.</summary>
        /// <value>True if the instance is a copy of another one; otherwise, false.</value>
        public override bool IsUDFView {
            get {
                return false;
            }
        }
        
        /// <summary>Gets a boolean value indicating whether the update command for persisting the entity will be set manually.</summary>
        /// <value>True if the command will be set manually; otherwise, false.</value>
        public override bool CustomUpdateCommand {
            get {
                return false;
            }
        }
        
        /// <summary>Gets a boolean value indicating whether the insert command for persisting the entity will be set manually.</summary>
        /// <value>True if the command will be set manually; otherwise, false.</value>
        public override bool CustomInsertCommand {
            get {
                return false;
            }
        }
        
        /// <summary>Gets a boolean value indicating whether the delete command for persisting the entity will be set manually.</summary>
        /// <value>True if the command will be set manually; otherwise, false.</value>
        public override bool CustomDeleteCommand {
            get {
                return false;
            }
        }
        
        /// <summary>Gets the database suffix.</summary>
        /// <value>The database suffix.</value>
        public override string DatabaseSuffix {
            get {
                return "";
            }
        }
        
        /// <summary>Gets the property name of the class-map discriminator column.</summary>
        /// <value>The class map column.</value>
        public override string ClassMapColumn {
            get {
                return null;
            }
        }
        
        /// <summary>Gets the unique indexes.</summary>
        /// <value>Collection of unique indexes.</value>
        public override string[] UniqueIndexes {
            get {
                return uniqueindexes;
            }
        }
        
        /// <summary>Gets all column names of a unique index.</summary>
        /// <param name="uniqueIndex">The name of a unique index.</param>
        /// <returns>An array of column names.</returns>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            return null;
        }
        
        /// <summary>Gets the extended properties.</summary>
        /// <value>A string dictionary of extended properties.</value>
        public override System.Collections.Specialized.StringDictionary ExtendedProperties {
            get {
                return extendedProperties;
            }
        }
        
        /// <summary>Gets the relation infos.</summary>
        /// <returns>IDictionary</returns>
        protected override System.Collections.IDictionary GetRelationInfos() {
            // The capacity of 0 matches the empty relations array.
            System.Collections.IDictionary relationInfos = new System.Collections.Hashtable(0);
        
            return relationInfos;
        }
        
        /// <summary>Create a new PK initializer for this entity type.</summary>
        /// <remarks>Each map instance is responsible for creating its own initializer instance, normally a shared instance is returned.</remarks>
        /// <returns>An IPkInitializer instance.</returns>
        public override Neo.Core.IPkInitializer GetPkInitializer() {
            return new NewGuidPkInitializer();
        }
        
        /// <summary>Set the basic schema for the underlying data table.</summary>
        /// <param name="table">The table for the entity.</param>
        protected override void WriteBasicSchema(System.Data.DataTable table) {
            System.Data.DataColumn col;
            // Because TransactionUid is both the primary key and marked unique, loading two rows
            // for the same transaction, such as one per payer credit, fails with a constraint
            // violation in the DataTable.
            col = table.Columns.Add("TransactionUid", typeof(System.Guid)); // PK
            col.Unique = true;
            col = table.Columns.Add("PayerCreditUid", typeof(System.Guid));
            col.AllowDBNull = true;
            // Count is a 64-bit long to match the BIGINT type name below. Null is allowed, so
            // readers should use CountNull or IsDBNullValue before reading Count.
            col = table.Columns.Add("Count", typeof(long));
            col.AllowDBNull = true;
        
            table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["TransactionUid"] };
        
        }
        
        /// <summary>Returns whether a property is present in the entity's schema.</summary>
        /// <param name="propName">The name of the property.</param>
        /// <returns>A boolean value indicating whether the property is present.</returns>
        public override bool HasColumn(string propName) {
            foreach (string prop in columns) {
                if (prop == propName) {
                    return true;
                }
            }
        
        
            return false;
        }
        
        /// <summary>Returns whether a property is defined as required in the entity's schema.</summary>
        /// <param name="propName">The name of the property.</param>
        /// <returns>A boolean value indicating whether the property is marked required.</returns>
        public override bool IsRequired(string propName) {
            // The explicit false cases for PayerCreditUid and Count give the same result as the
            // default.
            switch (propName) {
                    case "TransactionUid":
                    {
                        return true;
                    }
                    case "PayerCreditUid":
                    {
                        return false;
                    }
                    case "Count":
                    {
                        return false;
                    }
            }
        
            return false;
        }
        
        /// <summary>Returns whether a property is marked hidden.</summary>
        /// <param name="propName">The name of the property.</param>
        /// <returns>A boolean value indicating whether the property is marked hidden.</returns>
        public override bool IsHidden(string propName) {
            return false;
        }
        
        /// <summary>Returns whether a property is defined as a large property in the entity's schema.</summary>
        /// <param name="propName">The name of the property.</param>
        /// <returns>A boolean value indicating whether the property is defined as large property.</returns>
        public override bool IsLargeProperty(string propName) {
            return false;
        }
        
        /// <summary>Returns the maximum allowed length of string properties as specified in the schema.</summary>
        /// <param name="propName">The name of the property.</param>
        /// <returns>An int value representing the maximum size of the string property.</returns>
        public override int GetPropertyMaxSize(string propName) {
            return (-1);
        }
        
        /// <summary>Returns the scale for columns of data type decimal in the schema.</summary>
        /// <param name="propName">The name of the property.</param>
        /// <returns>An int value specifying the scale.</returns>
        public override int GetPropertyScale(string propName) {
           return (-1);
        }
        
        /// <summary>Returns the precision for columns of data type decimal in the schema.</summary>
        /// <param name="propName">The name of the property.</param>
        /// <returns>An int value specifying the precision.</returns>
        public override int GetPropertyPrecision(string propName) {
            return (-1);
        }
        
        /// <summary>Returns the date time behavior for DateTime fields as specified in the schema.</summary>
        /// <param name="propName">The name of the property.</param>
        /// <returns>A DateTimeBehavior instance.</returns>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            return Neo.Core.DateTimeBehavior.None;
        }
        
        /// <summary>Returns the property type name as specified in the schema.</summary>
        /// <param name="propName">The name of the property.</param>
        /// <returns>A string containing the database type name.</returns>
        public override string GetPropertyTypeName(string propName) {
            // An unknown name throws here, while GetPropertyType falls back to
            // base.GetPropertyType.
            switch (propName) {
                    case "TransactionUid":
                    {
                        return "UNIQUEIDENTIFIER";
                    }
                    case "PayerCreditUid":
                    {
                        return "UNIQUEIDENTIFIER";
                    }
                    case "Count":
                    {
                        return "BIGINT";
                    }
            }
        
            throw new System.ApplicationException("Unable to find property " + propName);
        }
        
        /// <summary>Returns the property type as specified in the schema.</summary>
        /// <param name="propName">The name of the property.</param>
        /// <returns>A type object.</returns>
        public override System.Type GetPropertyType(string propName) {
            switch (propName) {
                    case "TransactionUid":
                    {
                        return typeof(System.Guid);
                    }
                    case "PayerCreditUid":
                    {
                        return typeof(System.Guid);
                    }
                    case "Count":
                    {
                        return typeof(long);
                    }
            }
        
            return base.GetPropertyType(propName);
        }
        
        /// <summary>Returns the relationship name for a foreign key property.</summary>
        /// <param name="propName">The name of the property.</param>
        /// <returns>A PropRelationInfo instance.</returns>
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            return null;
        }
        
        /// <summary>Returns the XML root name for a foreign key property.</summary>
        /// <param name="propName">The name of the property.</param>
        /// <returns>A string containing the XML element name.</returns>
        public override string GetXmlPropertyRootName(string propName) {
            throw new System.ApplicationException("Unable to find property " + propName);
        }
    }
    
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]    
    public class AR_ViewTransactionPayerCreditsFactory : ObjectFactoryView<AR_ViewTransactionPayerCredits> {
    
        public AR_ViewTransactionPayerCreditsFactory(Neo.Core.ObjectContext context) : 
                base(context) {
        }
        
        /// <summary>
        /// This does not look the object up in the cache first; it delegates directly to
        /// ReloadObject with the key.
        /// </summary>
        public AR_ViewTransactionPayerCredits ReplaceObject(System.Guid arg0) {
            return ReloadObject(arg0);
        }
        /// <summary>
        /// The single Guid is wrapped in an array because the base lookup takes the key values in
        /// PrimaryKeyColumns order.
        /// </summary>
        public AR_ViewTransactionPayerCredits FindObject(System.Guid arg0) {
            return base.FindObject(new object[] { arg0 });
        }
        
        /// <summary>
        /// Fetches an IEntityObjectList instance containing all objects for a qualifier.
        /// </summary>
        /// <param name="q">The filter condition.</param>
        /// <returns>An IEntityObjectList instance.</returns>
        public IEntityObjectList<AR_ViewTransactionPayerCredits> Find(Neo.Core.Qualifier q) {
            return base.Find(q);
        }

        /// <summary>
        /// Finds entities using a qualifier format string and a number of parameters.
        /// </summary>
        /// <param name="qualifierFormat">The format string for the qualifier.</param>
        /// <param name="parameters">The parameters to initialize the qualifier with.</param>
        /// <returns>An IEntityObjectList instance.</returns>
        public IEntityObjectList<AR_ViewTransactionPayerCredits> Find(string qualifierFormat, params object[] parameters) {
            // The qualifier is built from the format string and parameters before any query runs,
            // so a malformed format fails here.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);

            return base.Find(q);
        }

        /// <summary>Calls a stored procedure and returns a list of entities.</summary>
        /// <param name="sSPName">Name of the stored procedure.</param>
        /// <param name="args">The stored procedure arguments.</param>
        /// <returns>An IEntityObjectList instance.</returns>
        public IEntityObjectList<AR_ViewTransactionPayerCredits> FetchEntityList(string sSPName, params object[] args) {
            // The double cast through object requires the base result to actually be a list of
            // this entity type, or it throws InvalidCastException at run time.
            return (IEntityObjectList<AR_ViewTransactionPayerCredits>)(object)base.FindStoredProcedure(sSPName, args);
        }
        
        /// <summary>Fetches all objects from the data store.</summary>
        /// <returns>An IEntityObjectList instance.</returns>
        public IEntityObjectList<AR_ViewTransactionPayerCredits> FindAllObjects() {
            return (IEntityObjectList<AR_ViewTransactionPayerCredits>)(object) base.FindAllObjects();
        }
        public IEntityObjectList<AR_ViewTransactionPayerCredits> ReplaceEntityList(string sSPName, params object[] args) {
            // This goes through the context rather than the factory base, and carries the same
            // run-time cast requirement as FetchEntityList.
            return (IEntityObjectList<AR_ViewTransactionPayerCredits>)(object)base.Context.ReplaceEntityList(sSPName, args);
        }
        
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]    
    public class AR_ViewTransactionPayerCreditsRelation : ObjectRelationBase<AR_ViewTransactionPayerCredits> {
        
        /// <summary>See overload.</summary>
        public AR_ViewTransactionPayerCreditsRelation(Neo.Core.IEntityObject eo, string aRelation) : 
                base(eo, aRelation) {
        }
        
        /// <summary>Initializes a new instance of the class.</summary>
        /// <param name="eo">The entity object to attach the relation to.</param>
        /// <param name="aRelation">The name of the relation.</param>
        /// <param name="updateRule">The DataRelationship update rule.</param>
        /// <param name="deleteRule">The DataRelationship delete rule.</param>
        public AR_ViewTransactionPayerCreditsRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule) {
        }

        /// <summary>Return all objects in the list as a read only list.</summary>
        /// <returns>An IEntityObjectList instance.</returns>
        public IEntityObjectList<AR_ViewTransactionPayerCredits> GetReadOnlyList() {
            // The returned list is a read-only copy.
            IEntityObjectList<AR_ViewTransactionPayerCredits> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewTransactionPayerCredits>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>Gets a sorted list of all objects related with this relation.</summary>
        /// <param name="propName">The name of the property to sort on.</param>
        /// <param name="dir">The sort direction.</param>
        /// <returns>An IEntityObjectList instance.</returns>
        public IEntityObjectList<AR_ViewTransactionPayerCredits> GetSortedList(string propName, Neo.Core.SortDirection dir) {
            IEntityObjectList<AR_ViewTransactionPayerCredits> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewTransactionPayerCredits>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>Gets a sorted list of all objects related with this relation.</summary>
        /// <param name="propertyNames">The names of the properties to sort on.</param>
        /// <param name="dir">The sort direction.</param>
        /// <returns>An IEntityObjectList instance.</returns>
        public IEntityObjectList<AR_ViewTransactionPayerCredits> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir) {
            IEntityObjectList<AR_ViewTransactionPayerCredits> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewTransactionPayerCredits>();

            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>Gets a sorted list of all objects related with this relation.</summary>
        /// <param name="comparer">An application defined System.Collections.IComparer instance.</param>
        /// <returns>An IEntityObjectList instance.</returns>
        public IEntityObjectList<AR_ViewTransactionPayerCredits> GetSortedList(System.Collections.IComparer comparer) {
            IEntityObjectList<AR_ViewTransactionPayerCredits> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewTransactionPayerCredits>();

            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Retrieves objects from a relation for a qualifier.
        /// </summary>
        /// <param name="qualifierFormat">The format string for the qualifier.</param>
        /// <param name="parameters">The parameters to initialize the qualifier with.</param>
        /// <returns>An EntityObjectList instance with fetched relational objects.</returns>
        public new IEntityObjectList<AR_ViewTransactionPayerCredits> Find(string qualifierFormat, params object[] parameters) {
            // The new modifier hides the base Find, so calls through a base-typed reference get
            // the untyped result.
            return (IEntityObjectList<AR_ViewTransactionPayerCredits>)(object)base.Find(qualifierFormat, parameters);
        }

    }
}
