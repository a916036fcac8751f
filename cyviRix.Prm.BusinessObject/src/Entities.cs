/*
 * Describes three database views of money totals to the Neo object layer and gives typed access to
 * their rows. For each view an EntityMap subclass reports the view name, key and column lists, SQL
 * type names, precision, and builds a matching DataTable schema. A factory class turns a Guid key,
 * a Qualifier or a stored procedure name into typed objects or lists through its ObjectFactoryView
 * base. For the claiming-provider and deposit views, an entity base class reads values from its
 * DataRow and maps DBNull to null, and a relation class copies related objects into typed lists.
 * Column names must match across the arrays, the schema writer and every switch.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    /// <summary>
    /// Metadata for the AR_ViewAccountResponsiblePartyAggregate view: one Guid key and six decimal
    /// money columns, all reported as required.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class AR_ViewAccountResponsiblePartyAggregateMap : EntityMap
    {
        /// <summary>
        /// PrimaryKeyColumns returns this array as-is, and WriteBasicSchema makes the same column
        /// the DataTable primary key, so a rename has to be made in both places.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "AccountResponsiblePartyUid" };
        /// <summary>
        /// Columns and attributes hold the same seven names in the same order; HasColumn searches
        /// this array and WriteBasicSchema adds the columns in this order.
        /// </summary>
        private static readonly string[] columns = new string[] { "AccountResponsiblePartyUid", "Receipt", "ReceiptBalance", "Liability", "AssignedLiability", "LiabilityBalance", "AssignedLiabilityBalance" };
        private static readonly string[] attributes = new string[] { "AccountResponsiblePartyUid", "Receipt", "ReceiptBalance", "Liability", "AssignedLiability", "LiabilityBalance", "AssignedLiabilityBalance" };
        /// <summary>
        /// Zero-length arrays, so Relations, UniqueIndexes and LargeProperties give nothing to
        /// iterate instead of null.
        /// </summary>
        private static readonly string[] relations = new string[0];
        private static readonly string[] uniqueindexes = new string[0];
        private static readonly string[] largeProperties = new string[0];
        /// <summary>
        /// One static empty StringDictionary returned by ExtendedProperties to every instance of
        /// this map; an entry added through any instance is seen by all of them.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null, as is ClassMapColumn, so this map names no column value to subclass mapping.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// Wraps the given objects in a new typed EntityObjectList; a null argument gives an empty
        /// list instead of an exception.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            EntityObjectList<AR_ViewAccountResponsiblePartyAggregate> eList = new EntityObjectList<AR_ViewAccountResponsiblePartyAggregate>();
            if (list != null)
            {
                eList.AddRange(list);
            }
            return eList;
        }

        public override Type ObjectType { get { return typeof(AR_ViewAccountResponsiblePartyAggregate); } }
        public override Type ObjectTypeList { get { return typeof(EntityObjectList<AR_ViewAccountResponsiblePartyAggregate>); } }
        public override String TableName { get { return "AR_ViewAccountResponsiblePartyAggregate"; } }
        /// <summary>
        /// These properties return the static arrays themselves, not copies, so a caller that
        /// writes into one changes it for every instance of this map.
        /// </summary>
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        public override string[] Columns { get { return columns; } }
        public override string[] Attributes { get { return attributes; } }
        public override string[] Relations { get { return relations; } }
        public override string[] LargeProperties { get { return largeProperties; } }
        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

        /// <summary>
        /// IsView is true; the custom command flags are all false and DatabaseSuffix is empty.
        /// </summary>
        public override bool IsView { get { return true; } }
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return ""; } }
        public override string ClassMapColumn { get { return null; } }
        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        /// <summary>
        /// Returns null for any index name, which agrees with UniqueIndexes being empty.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }
        public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

        /// <summary>
        /// A new, empty Hashtable on each call, in line with the empty relations array and the null
        /// from GetPropertyRelationInfo.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary relInfo = new Hashtable(0);
            return relInfo;
        }

        /// <summary>
        /// A fresh NewGuidPkInitializer on every call, matching the Guid type of the single key
        /// column.
        /// </summary>
        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Builds the in-memory schema: the Guid key marked Unique, six decimal columns, then the
        /// key set as PrimaryKey. The .NET type given to each name here must agree with
        /// GetPropertyType for the same name.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            DataColumn col;
            col = table.Columns.Add("AccountResponsiblePartyUid", typeof(System.Guid));
            // Unique is set before PrimaryKey is assigned; in ADO.NET assigning PrimaryKey also
            // makes the column unique and disallows DBNull in it.
            col.Unique = true;
            col = table.Columns.Add("Receipt", typeof(decimal));
            col = table.Columns.Add("ReceiptBalance", typeof(decimal));
            col = table.Columns.Add("Liability", typeof(decimal));
            col = table.Columns.Add("AssignedLiability", typeof(decimal));
            col = table.Columns.Add("LiabilityBalance", typeof(decimal));
            col = table.Columns.Add("AssignedLiabilityBalance", typeof(decimal));
            table.PrimaryKey = new DataColumn[] { 
            table.Columns["AccountResponsiblePartyUid"]};
        }

        /// <summary>
        /// Linear, case-sensitive ordinal scan of the columns array: "Receipt" returns true,
        /// "receipt" returns false, and a null name also returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string n in columns)
            {
                if (n == propName) return true;
            }
            return false;
        }

        /// <summary>
        /// All seven columns are required; any other name, null included, matches no case and falls
        /// through to false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "AccountResponsiblePartyUid": return true;
                case "Receipt": return true;
                case "ReceiptBalance": return true;
                case "Liability": return true;
                case "AssignedLiability": return true;
                case "LiabilityBalance": return true;
                case "AssignedLiabilityBalance": return true;
            }
            return false;
        }

        public override bool IsHidden(string propName)
        {
            return false;
        }

        public override bool IsLargeProperty(string propName)
        {
            return false;
        }

        /// <summary>
        /// MaxSize and Scale report -1 for every property, the same value GetPropertyPrecision
        /// gives a column with no precision.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            return -1;
        }

        public override int GetPropertyScale(string propName)
        {
            return -1;
        }

        /// <summary>
        /// Each MONEY column reports precision 19; the Guid key and any unknown name get -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "Receipt": return 19;
                case "ReceiptBalance": return 19;
                case "Liability": return 19;
                case "AssignedLiability": return 19;
                case "LiabilityBalance": return 19;
                case "AssignedLiabilityBalance": return 19;
            }
            return -1;
        }

        /// <summary>
        /// Zero, cast to DateTimeBehavior, for every name; none of these columns holds a date.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            return 0;
        }

        /// <summary>
        /// Maps each column to its SQL type name; unlike GetPropertyType, an unknown name throws
        /// ApplicationException instead of reaching the base.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "AccountResponsiblePartyUid": return "UNIQUEIDENTIFIER";
                case "Receipt": return "MONEY";
                case "ReceiptBalance": return "MONEY";
                case "Liability": return "MONEY";
                case "AssignedLiability": return "MONEY";
                case "LiabilityBalance": return "MONEY";
                case "AssignedLiabilityBalance": return "MONEY";
            }
            throw new System.ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// Guid for the key and Decimal for the money columns; any other name is handed to the
        /// EntityMap base implementation.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "AccountResponsiblePartyUid": return typeof(System.Guid);
                case "Receipt": return typeof(global::System.Decimal);
                case "ReceiptBalance": return typeof(global::System.Decimal);
                case "Liability": return typeof(global::System.Decimal);
                case "AssignedLiability": return typeof(global::System.Decimal);
                case "LiabilityBalance": return typeof(global::System.Decimal);
                case "AssignedLiabilityBalance": return typeof(global::System.Decimal);
            }
            return base.GetPropertyType(propName);
        }

        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            return null;
        }

        /// <summary>
        /// Throws ApplicationException for every name, the seven known columns included.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new System.ApplicationException("Unable to find property " + propName);
        }
    }
    /// <summary>
    /// Typed entry points for loading AR_ViewAccountResponsiblePartyAggregate objects through an
    /// ObjectContext; each method forwards to an ObjectFactoryView or context call and narrows the
    /// result.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class AR_ViewAccountResponsiblePartyAggregateFactory : ObjectFactoryView<AR_ViewAccountResponsiblePartyAggregate>
    {
        public AR_ViewAccountResponsiblePartyAggregateFactory(ObjectContext context) : base(context) { }
        /// <summary>
        /// Wraps the one Guid key in a one-element array, one value per key column, and reloads
        /// through the base ReloadObject rather than FindObject.
        /// </summary>
        public AR_ViewAccountResponsiblePartyAggregate ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(new object[] { arg0 });
        }
        /// <summary>
        /// Same one-element key array as ReplaceObject, passed to the base FindObject.
        /// </summary>
        public AR_ViewAccountResponsiblePartyAggregate FindObject(System.Guid arg0)
        {
            return base.FindObject(new object[] { arg0 });
        }
        public IEntityObjectList<AR_ViewAccountResponsiblePartyAggregate> Find(Qualifier q)
        {
            return base.Find(q);
        }
        /// <summary>
        /// Builds a Qualifier from the format string and its arguments with Qualifier.Format, then
        /// runs it exactly as Find(Qualifier) does.
        /// </summary>
        public IEntityObjectList<AR_ViewAccountResponsiblePartyAggregate> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = global::Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        /// <summary>
        /// Runs the named stored procedure with args and casts the untyped result; the cast throws
        /// InvalidCastException if the result is not the typed list interface.
        /// </summary>
        public IEntityObjectList<AR_ViewAccountResponsiblePartyAggregate> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<AR_ViewAccountResponsiblePartyAggregate>)base.FindStoredProcedure(sSPName, args);
        }
        /// <summary>
        /// Fetches all rows of the view and casts the base result to the typed list.
        /// </summary>
        public IEntityObjectList<AR_ViewAccountResponsiblePartyAggregate> FindAllObjects()
        {
            return (IEntityObjectList<AR_ViewAccountResponsiblePartyAggregate>)base.FindAllObjects();
        }
        /// <summary>
        /// Goes through the context instead of this factory's base, passing the procedure name and
        /// arguments to ObjectContext.ReplaceEntityList, then casts.
        /// </summary>
        public IEntityObjectList<AR_ViewAccountResponsiblePartyAggregate> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<AR_ViewAccountResponsiblePartyAggregate>)base.Context.ReplaceEntityList(sSPName, args);
        }
    }
    /// <summary>
    /// Metadata for the AR_ViewClaimingProviderAggregate view: a Guid key and four decimal money
    /// columns, of which only Liability and LiabilityBalance are required.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class AR_ViewClaimingProviderAggregateMap : EntityMap
    {
        /// <summary>
        /// The single key column; WriteBasicSchema also sets it as the DataTable primary key.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "ClaimingProviderUid" };
        /// <summary>
        /// The same five names in the same order in columns and attributes; WriteBasicSchema,
        /// IsRequired and the entity class switch on these exact strings.
        /// </summary>
        private static readonly string[] columns = new string[] { "ClaimingProviderUid", "Liability", "AssignedLiability", "LiabilityBalance", "AssignedLiabilityBalance" };
        private static readonly string[] attributes = new string[] { "ClaimingProviderUid", "Liability", "AssignedLiability", "LiabilityBalance", "AssignedLiabilityBalance" };
        /// <summary>
        /// Zero-length arrays, so this view reports no relations, unique indexes or large
        /// properties.
        /// </summary>
        private static readonly string[] relations = new string[0];
        private static readonly string[] uniqueindexes = new string[0];
        private static readonly string[] largeProperties = new string[0];
        /// <summary>
        /// Static and shared: every instance of this map returns this one dictionary from
        /// ExtendedProperties.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        private static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// As in the other maps, null input gives an empty typed list.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            EntityObjectList<AR_ViewClaimingProviderAggregate> eList = new EntityObjectList<AR_ViewClaimingProviderAggregate>();
            if (list != null)
            {
                eList.AddRange(list);
            }
            return eList;
        }

        public override Type ObjectType { get { return typeof(AR_ViewClaimingProviderAggregate); } }
        public override Type ObjectTypeList { get { return typeof(EntityObjectList<AR_ViewClaimingProviderAggregate>); } }
        public override String TableName { get { return "AR_ViewClaimingProviderAggregate"; } }
        /// <summary>
        /// Returns the static arrays themselves, so writing into one changes it for every instance.
        /// </summary>
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        public override string[] Columns { get { return columns; } }
        public override string[] Attributes { get { return attributes; } }
        public override string[] Relations { get { return relations; } }
        public override string[] LargeProperties { get { return largeProperties; } }
        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

        public override bool IsView { get { return true; } }
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return ""; } }
        public override string ClassMapColumn { get { return null; } }
        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        /// <summary>
        /// Null for any index name, consistent with the empty UniqueIndexes.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }
        public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

        /// <summary>
        /// A new empty Hashtable per call; this view has no relation info.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary relInfo = new Hashtable(0);
            return relInfo;
        }

        /// <summary>
        /// A fresh NewGuidPkInitializer per call, matching the Guid key.
        /// </summary>
        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds the key and four decimal columns in the order of the columns array, then sets the
        /// key as PrimaryKey. AllowDBNull is set explicitly only on AssignedLiability and
        /// AssignedLiabilityBalance, the two columns IsRequired reports false.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            DataColumn col;
            col = table.Columns.Add("ClaimingProviderUid", typeof(System.Guid));
            col.Unique = true;
            col = table.Columns.Add("Liability", typeof(decimal));
            col = table.Columns.Add("AssignedLiability", typeof(decimal));
            // The col variable always points at the column just added, so this applies to
            // AssignedLiability, not Liability.
            col.AllowDBNull = true;
            col = table.Columns.Add("LiabilityBalance", typeof(decimal));
            col = table.Columns.Add("AssignedLiabilityBalance", typeof(decimal));
            // Here col is AssignedLiabilityBalance, the last column added.
            col.AllowDBNull = true;
            table.PrimaryKey = new DataColumn[] { 
            table.Columns["ClaimingProviderUid"]};
        }

        /// <summary>
        /// Case-sensitive ordinal scan of the five names; null or any other name returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string n in columns)
            {
                if (n == propName) return true;
            }
            return false;
        }

        /// <summary>
        /// Only the key, Liability and LiabilityBalance are required; the two assigned columns
        /// return false, matching the nullable accessors and the three checks in IsComplete of
        /// AR_ViewClaimingProviderAggregateBase.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "ClaimingProviderUid": return true;
                case "Liability": return true;
                case "LiabilityBalance": return true;
            }
            return false;
        }

        public override bool IsHidden(string propName)
        {
            return false;
        }

        public override bool IsLargeProperty(string propName)
        {
            return false;
        }

        /// <summary>
        /// MaxSize and Scale are -1 for every property.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            return -1;
        }

        public override int GetPropertyScale(string propName)
        {
            return -1;
        }

        /// <summary>
        /// Precision 19 for the four MONEY columns; -1 for the key and for unknown names.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "Liability": return 19;
                case "AssignedLiability": return 19;
                case "LiabilityBalance": return 19;
                case "AssignedLiabilityBalance": return 19;
            }
            return -1;
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            return 0;
        }

        /// <summary>
        /// An unknown name throws ApplicationException rather than returning null.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "ClaimingProviderUid": return "UNIQUEIDENTIFIER";
                case "Liability": return "MONEY";
                case "AssignedLiability": return "MONEY";
                case "LiabilityBalance": return "MONEY";
                case "AssignedLiabilityBalance": return "MONEY";
            }
            throw new System.ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// Unknown names fall back to the EntityMap base.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "ClaimingProviderUid": return typeof(System.Guid);
                case "Liability": return typeof(global::System.Decimal);
                case "AssignedLiability": return typeof(global::System.Decimal);
                case "LiabilityBalance": return typeof(global::System.Decimal);
                case "AssignedLiabilityBalance": return typeof(global::System.Decimal);
            }
            return base.GetPropertyType(propName);
        }

        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            return null;
        }

        /// <summary>
        /// Throws for every name, including the five known columns.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new System.ApplicationException("Unable to find property " + propName);
        }
    }
    /// <summary>
    /// Query wrappers typed for AR_ViewClaimingProviderAggregate, each forwarding to the
    /// ObjectFactoryView base or the context.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class AR_ViewClaimingProviderAggregateFactory : ObjectFactoryView<AR_ViewClaimingProviderAggregate>
    {
        public AR_ViewClaimingProviderAggregateFactory(ObjectContext context) : base(context) { }
        /// <summary>
        /// One-element key array for the single Guid key, passed to ReloadObject.
        /// </summary>
        public AR_ViewClaimingProviderAggregate ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(new object[] { arg0 });
        }
        public AR_ViewClaimingProviderAggregate FindObject(System.Guid arg0)
        {
            return base.FindObject(new object[] { arg0 });
        }
        public IEntityObjectList<AR_ViewClaimingProviderAggregate> Find(Qualifier q)
        {
            return base.Find(q);
        }
        /// <summary>
        /// Formats the qualifier with Qualifier.Format and then queries through the base Find.
        /// </summary>
        public IEntityObjectList<AR_ViewClaimingProviderAggregate> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = global::Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        /// <summary>
        /// Casts the stored procedure result; a result of another type throws InvalidCastException.
        /// </summary>
        public IEntityObjectList<AR_ViewClaimingProviderAggregate> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<AR_ViewClaimingProviderAggregate>)base.FindStoredProcedure(sSPName, args);
        }
        public IEntityObjectList<AR_ViewClaimingProviderAggregate> FindAllObjects()
        {
            return (IEntityObjectList<AR_ViewClaimingProviderAggregate>)base.FindAllObjects();
        }
        /// <summary>
        /// Uses ObjectContext.ReplaceEntityList rather than a factory base method, then casts.
        /// </summary>
        public IEntityObjectList<AR_ViewClaimingProviderAggregate> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<AR_ViewClaimingProviderAggregate>)base.Context.ReplaceEntityList(sSPName, args);
        }
    }
    /// <summary>
    /// Reads AR_ViewClaimingProviderAggregate values from the wrapped DataRow: typed getters per
    /// column, nullable getters for the two optional columns, and name-based IsDBNullValue and
    /// GetProperty.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class AR_ViewClaimingProviderAggregateBase : EntityObject<AR_ViewClaimingProviderAggregate>
    {
        /// <summary>
        /// Row and context go to the EntityObject base; the getters below reach them through Row
        /// and Context.
        /// </summary>
        public AR_ViewClaimingProviderAggregateBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { bool onCreateIsCalled = this.IsCreated; }
        /// <summary>
        /// Each typed getter reads by column name through GetRowValue; the boolean flag is true
        /// only for Liability and LiabilityBalance.
        /// </summary>
        public virtual System.Guid ClaimingProviderUid { get { return GetRowValue<System.Guid>("ClaimingProviderUid", false); } }
        public virtual decimal Liability { get { return GetRowValue<System.Decimal>("Liability", true); } }
        public virtual decimal AssignedLiability { get { return GetRowValue<System.Decimal>("AssignedLiability", false); } }
        /// <summary>
        /// Null when the stored value is DBNull, otherwise the decimal from AssignedLiability, so a
        /// missing amount is told apart from zero. The check runs inside the context's read lock
        /// keyed by the table name.
        /// </summary>
        public virtual global::System.Nullable<decimal> AssignedLiabilityNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Decimal>>(this.emap.TableName, delegate
                {
                    object v;
                    // Reads the raw row object so DBNull is detected before any conversion to
                    // decimal.
                    v = this.Row["AssignedLiability"];
                    if (v == System.DBNull.Value)
                    {
                        return null;
                    }
                    // A non-null value is fetched again through the typed getter, which reads it
                    // through GetRowValue.
                    return (System.Nullable<System.Decimal>)this.AssignedLiability;
                });
            }
        }
        public virtual decimal LiabilityBalance { get { return GetRowValue<System.Decimal>("LiabilityBalance", true); } }
        public virtual decimal AssignedLiabilityBalance { get { return GetRowValue<System.Decimal>("AssignedLiabilityBalance", false); } }
        /// <summary>
        /// Same pattern as AssignedLiabilityNull for the balance column: DBNull becomes null, a
        /// stored amount comes back as a decimal.
        /// </summary>
        public virtual global::System.Nullable<decimal> AssignedLiabilityBalanceNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Decimal>>(this.emap.TableName, delegate
                {
                    object v;
                    v = this.Row["AssignedLiabilityBalance"];
                    if (v == System.DBNull.Value)
                    {
                        return null;
                    }
                    return (System.Nullable<System.Decimal>)this.AssignedLiabilityBalance;
                });
            }
        }
        /// <summary>
        /// Under the read lock keyed by the table name, compares the named column's raw value to
        /// DBNull. A name outside the five columns returns false instead of throwing: with
        /// AssignedLiability stored as DBNull, "AssignedLiability" gives true and "Foo" gives
        /// false.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock<System.Boolean>(this.emap.TableName, delegate
            {
                switch (propName)
                {
                    case "ClaimingProviderUid": return (this.Row["ClaimingProviderUid"] == System.DBNull.Value);
                    case "Liability": return (this.Row["Liability"] == System.DBNull.Value);
                    case "AssignedLiability": return (this.Row["AssignedLiability"] == System.DBNull.Value);
                    case "LiabilityBalance": return (this.Row["LiabilityBalance"] == System.DBNull.Value);
                    case "AssignedLiabilityBalance": return (this.Row["AssignedLiabilityBalance"] == System.DBNull.Value);
                }
                return false;
            });
        }
        /// <summary>
        /// False as soon as one of the three columns IsRequired marks true holds DBNull; the two
        /// assigned columns are not checked. Unlike IsDBNullValue, this reads the row without
        /// taking the read lock.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                if (this.Row["ClaimingProviderUid"] == System.DBNull.Value
                    || this.Row["Liability"] == System.DBNull.Value
                    || this.Row["LiabilityBalance"] == System.DBNull.Value
                )
                    return false;
                return true;
            }
        }
        /// <summary>
        /// Name-based access for generic callers: each money column gives null for DBNull and a
        /// boxed decimal otherwise, the key goes straight to its typed getter, and unknown names go
        /// to the base.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "ClaimingProviderUid": return this.ClaimingProviderUid;
                case "Liability": if (this.Row["Liability"] == System.DBNull.Value) return null; return Liability;
                case "AssignedLiability": if (this.Row["AssignedLiability"] == System.DBNull.Value) return null; return AssignedLiability;
                case "LiabilityBalance": if (this.Row["LiabilityBalance"] == System.DBNull.Value) return null; return LiabilityBalance;
                case "AssignedLiabilityBalance": if (this.Row["AssignedLiabilityBalance"] == System.DBNull.Value) return null; return AssignedLiabilityBalance;
                default: return base.GetProperty(propName);
            }
        }
    }
    /// <summary>
    /// Typed access to the AR_ViewClaimingProviderAggregate objects at the end of a named relation
    /// from entity eo, copied into lists created by the entity map factory.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class AR_ViewClaimingProviderAggregateRelation : ObjectRelationBase<AR_ViewClaimingProviderAggregate>
    {
        public AR_ViewClaimingProviderAggregateRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
        /// <summary>
        /// This form also passes System.Data.Rule values for update and delete to the base.
        /// </summary>
        public AR_ViewClaimingProviderAggregateRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
        /// <summary>
        /// Creates an empty typed list through EntityMapFactory, lets the base copy the related
        /// objects in and mark the list read-only, then returns it.
        /// </summary>
        public IEntityObjectList<AR_ViewClaimingProviderAggregate> GetReadOnlyList()
        {
            IEntityObjectList<AR_ViewClaimingProviderAggregate> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewClaimingProviderAggregate>();
            this.CopyToListAndMakeReadOnly(list);
            return list;
        }
        /// <summary>
        /// Copies into a fresh list sorted on one property in the given direction.
        /// </summary>
        public IEntityObjectList<AR_ViewClaimingProviderAggregate> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<AR_ViewClaimingProviderAggregate> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewClaimingProviderAggregate>();
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }
        /// <summary>
        /// Sorts on several property names, all in the same direction.
        /// </summary>
        public IEntityObjectList<AR_ViewClaimingProviderAggregate> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<AR_ViewClaimingProviderAggregate> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewClaimingProviderAggregate>();
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        /// <summary>
        /// Order comes from the supplied non-generic IComparer instead of property names.
        /// </summary>
        public IEntityObjectList<AR_ViewClaimingProviderAggregate> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<AR_ViewClaimingProviderAggregate> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewClaimingProviderAggregate>();
            this.CopyToListAndSort(list, comparer);
            return list;
        }
        /// <summary>
        /// Hides the base Find with new so callers get the typed list; the base result is cast and
        /// throws InvalidCastException if it is not that type.
        /// </summary>
        public new IEntityObjectList<AR_ViewClaimingProviderAggregate> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<AR_ViewClaimingProviderAggregate>)base.Find(qualifierFormat, parameters);
        }
    }
    /// <summary>
    /// Metadata for the AR_ViewDepositAggregate view: a Guid key and two decimal money columns, all
    /// three required.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class AR_ViewDepositAggregateMap : EntityMap
    {
        /// <summary>
        /// The key column, also set as the DataTable primary key in WriteBasicSchema.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "DepositUid" };
        /// <summary>
        /// The same three names in the same order in columns and attributes; the switches below use
        /// these exact strings.
        /// </summary>
        private static readonly string[] columns = new string[] { "DepositUid", "Receipt", "ReceiptBalance" };
        private static readonly string[] attributes = new string[] { "DepositUid", "Receipt", "ReceiptBalance" };
        private static readonly string[] relations = new string[0];
        private static readonly string[] uniqueindexes = new string[0];
        private static readonly string[] largeProperties = new string[0];
        /// <summary>
        /// One static dictionary returned by ExtendedProperties for every instance.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        private static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// Null input gives an empty typed list.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            EntityObjectList<AR_ViewDepositAggregate> eList = new EntityObjectList<AR_ViewDepositAggregate>();
            if (list != null)
            {
                eList.AddRange(list);
            }
            return eList;
        }

        public override Type ObjectType { get { return typeof(AR_ViewDepositAggregate); } }
        public override Type ObjectTypeList { get { return typeof(EntityObjectList<AR_ViewDepositAggregate>); } }
        public override String TableName { get { return "AR_ViewDepositAggregate"; } }
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        public override string[] Columns { get { return columns; } }
        public override string[] Attributes { get { return attributes; } }
        public override string[] Relations { get { return relations; } }
        public override string[] LargeProperties { get { return largeProperties; } }
        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

        public override bool IsView { get { return true; } }
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return ""; } }
        public override string ClassMapColumn { get { return null; } }
        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        /// <summary>
        /// Null for any name, matching the empty UniqueIndexes.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }
        public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

        protected override IDictionary GetRelationInfos()
        {
            IDictionary relInfo = new Hashtable(0);
            return relInfo;
        }

        /// <summary>
        /// A fresh NewGuidPkInitializer per call for the Guid key.
        /// </summary>
        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds the Guid key with Unique set, then Receipt and ReceiptBalance as decimal, then sets
        /// the key as PrimaryKey, which in ADO.NET also forbids DBNull in it.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            DataColumn col;
            col = table.Columns.Add("DepositUid", typeof(System.Guid));
            col.Unique = true;
            col = table.Columns.Add("Receipt", typeof(decimal));
            col = table.Columns.Add("ReceiptBalance", typeof(decimal));
            table.PrimaryKey = new DataColumn[] { 
            table.Columns["DepositUid"]};
        }

        /// <summary>
        /// Case-sensitive ordinal scan; null or an unlisted name returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string n in columns)
            {
                if (n == propName) return true;
            }
            return false;
        }

        /// <summary>
        /// All three columns are required; any other name returns false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "DepositUid": return true;
                case "Receipt": return true;
                case "ReceiptBalance": return true;
            }
            return false;
        }

        public override bool IsHidden(string propName)
        {
            return false;
        }

        public override bool IsLargeProperty(string propName)
        {
            return false;
        }

        public override int GetPropertyMaxSize(string propName)
        {
            return -1;
        }

        public override int GetPropertyScale(string propName)
        {
            return -1;
        }

        /// <summary>
        /// Precision 19 for both MONEY columns; -1 for the key and unknown names.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "Receipt": return 19;
                case "ReceiptBalance": return 19;
            }
            return -1;
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            return 0;
        }

        /// <summary>
        /// Unknown names throw ApplicationException.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "DepositUid": return "UNIQUEIDENTIFIER";
                case "Receipt": return "MONEY";
                case "ReceiptBalance": return "MONEY";
            }
            throw new System.ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// Unknown names go to the EntityMap base.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "DepositUid": return typeof(System.Guid);
                case "Receipt": return typeof(global::System.Decimal);
                case "ReceiptBalance": return typeof(global::System.Decimal);
            }
            return base.GetPropertyType(propName);
        }

        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            return null;
        }

        /// <summary>
        /// Throws for every name, known columns included.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new System.ApplicationException("Unable to find property " + propName);
        }
    }
    /// <summary>
    /// Query wrappers typed for AR_ViewDepositAggregate, forwarding to the ObjectFactoryView base
    /// or the context.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class AR_ViewDepositAggregateFactory : ObjectFactoryView<AR_ViewDepositAggregate>
    {
        public AR_ViewDepositAggregateFactory(ObjectContext context) : base(context) { }
        /// <summary>
        /// One-element key array for the Guid key, passed to ReloadObject.
        /// </summary>
        public AR_ViewDepositAggregate ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(new object[] { arg0 });
        }
        public AR_ViewDepositAggregate FindObject(System.Guid arg0)
        {
            return base.FindObject(new object[] { arg0 });
        }
        public IEntityObjectList<AR_ViewDepositAggregate> Find(Qualifier q)
        {
            return base.Find(q);
        }
        /// <summary>
        /// Formats a Qualifier and queries through the base Find.
        /// </summary>
        public IEntityObjectList<AR_ViewDepositAggregate> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = global::Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        /// <summary>
        /// Casts the stored procedure result; another type throws InvalidCastException.
        /// </summary>
        public IEntityObjectList<AR_ViewDepositAggregate> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<AR_ViewDepositAggregate>)base.FindStoredProcedure(sSPName, args);
        }
        public IEntityObjectList<AR_ViewDepositAggregate> FindAllObjects()
        {
            return (IEntityObjectList<AR_ViewDepositAggregate>)base.FindAllObjects();
        }
        /// <summary>
        /// Goes through ObjectContext.ReplaceEntityList, then casts.
        /// </summary>
        public IEntityObjectList<AR_ViewDepositAggregate> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<AR_ViewDepositAggregate>)base.Context.ReplaceEntityList(sSPName, args);
        }
    }
    /// <summary>
    /// Reads AR_ViewDepositAggregate values from the wrapped DataRow; all three columns are
    /// required, so there are no nullable getters.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class AR_ViewDepositAggregateBase : EntityObject<AR_ViewDepositAggregate>
    {
        public AR_ViewDepositAggregateBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { bool onCreateIsCalled = this.IsCreated; }
        public virtual System.Guid DepositUid { get { return GetRowValue<System.Guid>("DepositUid", false); } }
        /// <summary>
        /// Receipt and ReceiptBalance pass true as the GetRowValue flag; the key passes false.
        /// </summary>
        public virtual decimal Receipt { get { return GetRowValue<System.Decimal>("Receipt", true); } }
        public virtual decimal ReceiptBalance { get { return GetRowValue<System.Decimal>("ReceiptBalance", true); } }
        /// <summary>
        /// Under the read lock keyed by the table name, true when the named column holds DBNull; a
        /// name outside the three columns returns false.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock<System.Boolean>(this.emap.TableName, delegate
            {
                switch (propName)
                {
                    case "DepositUid": return (this.Row["DepositUid"] == System.DBNull.Value);
                    case "Receipt": return (this.Row["Receipt"] == System.DBNull.Value);
                    case "ReceiptBalance": return (this.Row["ReceiptBalance"] == System.DBNull.Value);
                }
                return false;
            });
        }
        /// <summary>
        /// False when any of the three required columns holds DBNull; reads the row without the
        /// read lock.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                if (this.Row["DepositUid"] == System.DBNull.Value
                    || this.Row["Receipt"] == System.DBNull.Value
                    || this.Row["ReceiptBalance"] == System.DBNull.Value
                )
                    return false;
                return true;
            }
        }
        /// <summary>
        /// Money columns give null for DBNull and a boxed decimal otherwise; the key goes to its
        /// getter and unknown names to the base.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "DepositUid": return this.DepositUid;
                case "Receipt": if (this.Row["Receipt"] == System.DBNull.Value) return null; return Receipt;
                case "ReceiptBalance": if (this.Row["ReceiptBalance"] == System.DBNull.Value) return null; return ReceiptBalance;
                default: return base.GetProperty(propName);
            }
        }
    }
    /// <summary>
    /// Typed access to AR_ViewDepositAggregate objects at the end of a named relation, copied into
    /// lists from the entity map factory.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class AR_ViewDepositAggregateRelation : ObjectRelationBase<AR_ViewDepositAggregate>
    {
        public AR_ViewDepositAggregateRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
        /// <summary>
        /// This form also passes update and delete rules to the base.
        /// </summary>
        public AR_ViewDepositAggregateRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
        /// <summary>
        /// A fresh typed list, filled by the base and marked read-only.
        /// </summary>
        public IEntityObjectList<AR_ViewDepositAggregate> GetReadOnlyList()
        {
            IEntityObjectList<AR_ViewDepositAggregate> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewDepositAggregate>();
            this.CopyToListAndMakeReadOnly(list);
            return list;
        }
        /// <summary>
        /// A fresh list sorted on one property in the given direction.
        /// </summary>
        public IEntityObjectList<AR_ViewDepositAggregate> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<AR_ViewDepositAggregate> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewDepositAggregate>();
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }
        /// <summary>
        /// Sorts on several property names in one direction.
        /// </summary>
        public IEntityObjectList<AR_ViewDepositAggregate> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<AR_ViewDepositAggregate> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewDepositAggregate>();
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        /// <summary>
        /// Order comes from the supplied IComparer.
        /// </summary>
        public IEntityObjectList<AR_ViewDepositAggregate> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<AR_ViewDepositAggregate> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewDepositAggregate>();
            this.CopyToListAndSort(list, comparer);
            return list;
        }
        /// <summary>
        /// Hides the base Find with new and casts its result to the typed list.
        /// </summary>
        public new IEntityObjectList<AR_ViewDepositAggregate> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<AR_ViewDepositAggregate>)base.Find(qualifierFormat, parameters);
        }
    }
}
