/*
 * Describes a read-only database view of payer credits by deposit to an entity mapping layer and
 * gives typed lookups for it. The factory forwards key, qualifier, stored-procedure and list
 * lookups to its base class or context and casts the untyped results to lists of
 * AR_ViewPayerCreditByDeposit. The map supplies the static metadata those lookups use: the view
 * name, twelve column names, a single Guid key column, one relation to ARBatch over ARBatchUid,
 * and per-property SQL type, size, precision and required flags. The same twelve names recur in
 * the column arrays, WriteBasicSchema and the type switches, so a column change must be made in
 * each of them.
 */
namespace cyviRix.Prm.BusinessObject
{
    using Neo.Core;
    using Neo.Framework;
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    
    
    /// <summary>
    /// Typed wrapper over ObjectFactoryView for this view; every method hands off to a base or
    /// context call, adding only argument packing, qualifier formatting or the generic cast.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class AR_ViewPayerCreditByDepositFactory  : ObjectFactoryView<AR_ViewPayerCreditByDeposit>
    {
        
        public AR_ViewPayerCreditByDepositFactory(ObjectContext context) : 
                base(context)
        {
        }

        /// <summary>
        /// Packs the Guid into the one-element key array that ReloadObject takes; one element
        /// matches the single primary-key column declared in the map.
        /// </summary>
        public AR_ViewPayerCreditByDeposit ReplaceObject(System.Guid arg0)
        {
            return this.ReloadObject(new object[] {
                        arg0});
        }
        
        /// <summary>
        /// The explicit array makes this bind to the object[] overload of FindObject rather than
        /// calling itself again with the Guid.
        /// </summary>
        public AR_ViewPayerCreditByDeposit FindObject(System.Guid arg0)
        {
            return this.FindObject(new object[] {
                        arg0});
        }
        
        public IEntityObjectList<AR_ViewPayerCreditByDeposit> Find(Qualifier q)
        {
            return base.Find(q);
        }
        
        /// <summary>
        /// Builds a Qualifier from the format string and its arguments, then runs it through
        /// Find(Qualifier), so both Find overloads end in the same base lookup.
        /// </summary>
        public IEntityObjectList<AR_ViewPayerCreditByDeposit> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return this.Find(q);
        }
        
        /// <summary>
        /// Runs the named stored procedure with the given arguments; the cast throws
        /// InvalidCastException if a non-null result is not a list of this entity type.
        /// </summary>
        public IEntityObjectList<AR_ViewPayerCreditByDeposit> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<AR_ViewPayerCreditByDeposit>)this.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<AR_ViewPayerCreditByDeposit> FindAllObjects()
        {
            return (IEntityObjectList<AR_ViewPayerCreditByDeposit>)base.FindAllObjects();
        }

        /// <summary>
        /// Unlike FetchEntityList, this goes through the ObjectContext's ReplaceEntityList rather
        /// than the factory's stored-procedure lookup, with the same cast on the result.
        /// </summary>
        public IEntityObjectList<AR_ViewPayerCreditByDeposit> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<AR_ViewPayerCreditByDeposit>)this.Context.ReplaceEntityList(sSPName, args);
        }

    }
    
    /// <summary>
    /// Static metadata for the view; the arrays are static readonly and the properties return them
    /// by reference, so callers share one instance of each.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class AR_ViewPayerCreditByDepositMap : EntityMap
    {
        
        /// <summary>
        /// Builds a typed list from any sequence of entity objects; a null sequence gives an empty
        /// list, never null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            EntityObjectList<AR_ViewPayerCreditByDeposit> retList = new EntityObjectList<AR_ViewPayerCreditByDeposit>();
            if ((list != null))
            {
                retList.AddRange(list);
            }
            return retList;
        }
        
        public override Type ObjectType
        {
            get
            {
                return typeof(AR_ViewPayerCreditByDeposit);
            }
        }
        
        public override Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<AR_ViewPayerCreditByDeposit>);
            }
        }
        
        public override string TableName
        {
            get
            {
                return "AR_ViewPayerCreditByDeposit";
            }
        }
        
        /// <summary>
        /// The one key column; its name also heads the columns array and becomes the DataTable
        /// primary key in WriteBasicSchema.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
                "AR_ViewTransactionUid"};
        
        public override string[] PrimaryKeyColumns
        {
            get
            {
                return pkcolumns;
            }
        }

        /// <summary>
        /// Column names in view order; HasColumn searches this array, and attributes repeats the
        /// same twelve names, so an added column also needs an entry there, in WriteBasicSchema,
        /// GetPropertyType and GetPropertyTypeName, the last of which throws for names it does not
        /// know.
        /// </summary>
        private static readonly string[] columns = new string[] {
                "AR_ViewTransactionUid",
                "PayerCreditUid",
                "Name",
                "ReferenceNumber",
                "Distribution",
                "ReceiptBalance",
                "Receipt",
                "BatchName",
                "ARBatchUid",
                "DepositUid",
                "CreatedDateTime",
                "Type"};
        
        public override string[] Columns
        {
            get
            {
                return columns;
            }
        }
        
        private static readonly string[] attributes = new string[] {
                "AR_ViewTransactionUid",
                "PayerCreditUid",
                "Name",
                "ReferenceNumber",
                "Distribution",
                "ReceiptBalance",
                "Receipt",
                "BatchName",
                "ARBatchUid",
                "DepositUid",
                "CreatedDateTime",
                "Type"};
        
        public override string[] Attributes
        {
            get
            {
                return attributes;
            }
        }
        
        /// <summary>
        /// The only relation name; GetRelationInfos uses the same string as its key.
        /// </summary>
        private static readonly string[] relations = new string[] {
                "ARBatch"};
        
        public override string[] Relations
        {
            get
            {
                return relations;
            }
        }
        
        private static readonly string[] uniqueindexes = new string[] {
        };
        
        private static readonly string[] largeProperties = new string[] {
        };
        
        public override string[] LargeProperties
        {
            get
            {
                return largeProperties;
            }
        }

        /// <summary>
        /// Empty shared dictionary returned by ExtendedProperties; nothing in this class adds
        /// entries to it.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        
        /// <summary>
        /// There is no class-map column, so ClassMaps hands back null rather than an empty
        /// dictionary.
        /// </summary>
        private static readonly IDictionary<object, System.Type> classMaps = null;

        public override IDictionary<object, Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }

        /// <summary>
        /// Marks the mapped name as a view; the custom insert, update and delete flags below are
        /// all false.
        /// </summary>
        public override Boolean IsView
        {
            get
            {
                return true;
            }
        }

        public override Boolean IsUDFView
        {
            get
            {
                return false;
            }
        }

        public override Boolean CustomUpdateCommand
        {
            get
            {
                return false;
            }
        }

        public override Boolean CustomInsertCommand
        {
            get
            {
                return false;
            }
        }

        public override Boolean CustomDeleteCommand
        {
            get
            {
                return false;
            }
        }

        public override string DatabaseSuffix
        {
            get
            {
                return "";
            }
        }

        public override string ClassMapColumn
        {
            get
            {
                return null;
            }
        }

        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }
        
        /// <summary>
        /// Returns null for every name, which fits the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }
        }
        
        /// <summary>
        /// Builds a one-entry table keyed by the relation name, pairing ARBatch with this view on
        /// ARBatchUid on both sides; the Hashtable capacity of 1 matches that single entry.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            System.Collections.IDictionary ht = new System.Collections.Hashtable(1);
            ht.Add("ARBatch", new Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.ARBatch), typeof(cyviRix.Prm.BusinessObject.AR_ViewPayerCreditByDeposit), "ARBatchUid", "ARBatchUid"));
            return ht;
        }

        /// <summary>
        /// Key setup for new objects is handed to NewGuidPkInitializer, matching the Guid type of
        /// the key column.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }
        
        /// <summary>
        /// Adds the twelve columns with the same CLR types GetPropertyType reports, then sets the
        /// key; tempRefVar only holds each new column long enough to set flags on it.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn tempRefVar;
            tempRefVar = table.Columns.Add("AR_ViewTransactionUid", typeof(System.Guid));
            tempRefVar.Unique = true;
            tempRefVar.AllowDBNull = true;
            tempRefVar = table.Columns.Add("PayerCreditUid", typeof(System.Guid));
            tempRefVar = table.Columns.Add("Name", typeof(string));
            tempRefVar = table.Columns.Add("ReferenceNumber", typeof(string));
            tempRefVar.AllowDBNull = true;
            tempRefVar = table.Columns.Add("Distribution", typeof(decimal));
            tempRefVar.AllowDBNull = true;
            tempRefVar = table.Columns.Add("ReceiptBalance", typeof(decimal));
            tempRefVar = table.Columns.Add("Receipt", typeof(decimal));
            tempRefVar.AllowDBNull = true;
            tempRefVar = table.Columns.Add("BatchName", typeof(string));
            tempRefVar = table.Columns.Add("ARBatchUid", typeof(System.Guid));
            tempRefVar = table.Columns.Add("DepositUid", typeof(System.Guid));
            tempRefVar.AllowDBNull = true;
            tempRefVar = table.Columns.Add("CreatedDateTime", typeof(System.DateTime));
            tempRefVar = table.Columns.Add("Type", typeof(string));
            // The DataTable key is the same single column as PrimaryKeyColumns.
            table.PrimaryKey = new DataColumn[] {
                    table.Columns["AR_ViewTransactionUid"]};
            table.Columns["AR_ViewTransactionUid"].AllowDBNull = true;
        }
        
        /// <summary>
        /// Adds the ARBatch-to-view DataRelation only if it is not already in the DataSet and an
        /// ARBatch table is present, so repeated calls, or calls before ARBatch is loaded, add
        /// nothing.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            if (((table.DataSet.Relations["ARBatch*AR_ViewPayerCreditByDeposit.ARBatchUid"] == null) 
                        && table.DataSet.Tables.Contains("ARBatch")))
            {
                DataRelation relation = table.DataSet.Relations.Add("ARBatch*AR_ViewPayerCreditByDeposit.ARBatchUid", table.DataSet.Tables["ARBatch"].Columns["ARBatchUid"], table.DataSet.Tables["AR_ViewPayerCreditByDeposit"].Columns["ARBatchUid"]);
                // Rule.None on both rules means changing an ARBatch key or deleting an ARBatch row
                // does not cascade to these view rows.
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
        }
        
        /// <summary>
        /// Linear, case-sensitive scan of the columns array; a null or unknown name returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach(string columnName in columns)
            {
                if (columnName == propName) 
                {
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// Seven properties are required; the key, ReferenceNumber, Distribution, Receipt and
        /// DepositUid fall to the default and report false, as does any unknown name.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch(propName)
            {
                case "PayerCreditUid":
                    return true;
                case "Name":
                    return true;
                case "ReceiptBalance":
                    return true;
                case "BatchName":
                    return true;
                case "ARBatchUid":
                    return true;
                case "CreatedDateTime":
                    return true;
                case "Type":
                    return true;
                default:
                    return false;
            }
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
        /// Only the VARCHAR properties have a size; every other name, including the TEXT column
        /// Name, returns -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch(propName)
            {
                case "ReferenceNumber":
                    return 250;
                case "BatchName":
                    return 255;
                case "Type":
                    return 12;
                default:
                    return -1;
            }
        }
        
        public override int GetPropertyScale(string propName)
        {
            return -1;
        }
        
        /// <summary>
        /// The three MONEY columns report precision 19; every other name returns -1, and
        /// GetPropertyScale returns -1 for every name.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch(propName)
            {
                case "Distribution":
                    return 19;
                case "ReceiptBalance":
                    return 19;
                case "Receipt":
                    return 19;
                default:
                    return -1;
            }
        }
        
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            if ((propName == "CreatedDateTime"))
            {
                return Neo.Core.DateTimeBehavior.None;
            }
            return Neo.Core.DateTimeBehavior.None;
        }
        
        /// <summary>
        /// Maps each property to its SQL type name; unlike GetPropertyType, an unknown name throws
        /// ApplicationException here instead of falling back to the base.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch(propName)
            {
                case "AR_ViewTransactionUid":
                    return "UNIQUEIDENTIFIER";
                case "PayerCreditUid":
                    return "UNIQUEIDENTIFIER";
                case "Name":
                    return "TEXT";
                case "ReferenceNumber":
                    return "VARCHAR";
                case "Distribution":
                    return "MONEY";
                case "ReceiptBalance":
                    return "MONEY";
                case "Receipt":
                    return "MONEY";
                case "BatchName":
                    return "VARCHAR";
                case "ARBatchUid":
                    return "UNIQUEIDENTIFIER";
                case "DepositUid":
                    return "UNIQUEIDENTIFIER";
                case "CreatedDateTime":
                    return "DATETIME";
                case "Type":
                    return "VARCHAR";
                default:
                    throw new System.ApplicationException(("Unable to find property " 
                                    + propName));
            }
        }
        
        /// <summary>
        /// Unknown names go to the base implementation rather than throwing.
        /// </summary>
        public override System.Type GetPropertyType(string propName)
        {
            switch(propName)
            {
                case "AR_ViewTransactionUid":
                    return typeof(System.Guid);
                case "PayerCreditUid":
                    return typeof(System.Guid);
                case "Name":
                    return typeof(string);
                case "ReferenceNumber":
                    return typeof(string);
                case "Distribution":
                    return typeof(decimal);
                case "ReceiptBalance":
                    return typeof(decimal);
                case "Receipt":
                    return typeof(decimal);
                case "BatchName":
                    return typeof(string);
                case "ARBatchUid":
                    return typeof(System.Guid);
                case "DepositUid":
                    return typeof(System.Guid);
                case "CreatedDateTime":
                    return typeof(System.DateTime);
                case "Type":
                    return typeof(string);
                default:
                    return base.GetPropertyType(propName);
            }
        }
        
        /// <summary>
        /// Only ARBatchUid has a relation; each call builds a new RelationInfo with the same
        /// arguments as in GetRelationInfos, and every other name returns null.
        /// </summary>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            if ((propName == "ARBatchUid"))
            {
                return new Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.ARBatch), typeof(cyviRix.Prm.BusinessObject.AR_ViewPayerCreditByDeposit), "ARBatchUid", "ARBatchUid");
            }
            return null;
        }
        
        /// <summary>
        /// Throws ApplicationException for every name, valid or not, so no property of this view
        /// has an XML root name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new System.ApplicationException(("Unable to find property " 
                            + propName));
        }
    }
}
