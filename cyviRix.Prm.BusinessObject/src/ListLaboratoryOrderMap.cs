namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    /// <summary>
    /// Describes the ListLaboratoryOrder table to the mapping layer: its columns, key, types,
    /// sizes, required fields and the links to labs, order forms, attachment types and
    /// observations.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListLaboratoryOrderMap : Neo.Framework.EntityMap
    {

        private static readonly String[] pkcolumns = new String[] { "LaboratoryOrderUid" };
        /// <summary>
        /// Columns and attributes must keep the same names in the same order, because each property
        /// maps to the column of the same name.
        /// </summary>
        private static readonly String[] columns = new String[] { "LaboratoryOrderUid", "LaboratoryUid", "ExternalID", "Inactive", "Name", "Notes", "LabOrderCode", "UserDefined", "CPTList", "Instructions", "LaboratoryDataXml", "AutoSendOrder", "LastModifiedByUid", "LastModifiedDate", "AttachmentTypeUid", "LaboratoryOrderFormUid" };
        private static readonly String[] attributes = new String[] { "LaboratoryOrderUid", "LaboratoryUid", "ExternalID", "Inactive", "Name", "Notes", "LabOrderCode", "UserDefined", "CPTList", "Instructions", "LaboratoryDataXml", "AutoSendOrder", "LastModifiedByUid", "LastModifiedDate", "AttachmentTypeUid", "LaboratoryOrderFormUid" };
        /// <summary>
        /// Every name listed here needs a matching key in GetRelationInfos, or the relation cannot
        /// be resolved.
        /// </summary>
        private static readonly String[] relations = new String[] { "AttachmentType", "Laboratory", "LaboratoryOrderForm", "ListObservationLaboratoryOrder", "ListProcedurePanelLaboratoryOrder", "ObservationOrderLaboratoryOrder", "RelProcedureLaboratoryOrderLaboratoryOrder" };
        /// <summary>
        /// Both are empty, so GetUniqueIndexColumns and IsLargeProperty have nothing to look up and
        /// always return null or false.
        /// </summary>
        private static readonly String[] uniqueindexes = new String[] { };
        private static readonly String[] largeProperties = new String[] { };
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        #pragma warning disable 0162 // warning CS0162: Unreachable code detected.
        /// <summary>
        /// The map is not split into subclasses, so this stays null and ClassMapColumn is null as
        /// well.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        #pragma warning restore 0162 
        /// <summary>
        /// Wraps any set of entities in a typed list; a null input gives back an empty list, never
        /// null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) 
        {
            EntityObjectList<ListLaboratoryOrder> newList = new EntityObjectList<ListLaboratoryOrder>();
            if (list != null) 
            {
                newList.AddRange(list);
            }
            return newList;
        }

        public override Type ObjectType 
        {
            get { return typeof(ListLaboratoryOrder); }
        }
        
        public override Type ObjectTypeList 
        {
            get { return typeof(EntityObjectList<ListLaboratoryOrder>); }
        }
        
        public override String TableName 
        {
            get { return "ListLaboratoryOrder"; }
        }
        
        public override String[] PrimaryKeyColumns 
        {
            get { return pkcolumns; }
        }
        
        public override String[] Columns 
        {
            get { return columns; }
        }
        
        public override String[] Attributes 
        {
            get { return attributes; }
        }
        
        public override String[] Relations 
        {
            get { return relations; }
        }
        
        public override String[] LargeProperties 
        {
            get { return largeProperties; }
        }
        
        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }
        
        public override bool IsView 
        {
            get { return false; }
        }
        
        public override bool IsUDFView 
        {
            get { return false; }
        }
        
        public override bool CustomUpdateCommand
        {
            get { return false; }
        }
        
        public override bool CustomInsertCommand
        {
            get { return false; }
        }
        
        public override bool CustomDeleteCommand
        {
            get { return false; }
        }
        
        public override String DatabaseSuffix
        {
            // The empty suffix means the table name is used as it stands.
            get { return ""; }
        }
        
        public override String ClassMapColumn
        {
            get { return null; }
        }

        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }
        
        /// <summary>
        /// Maps each relation name to its key columns. The first three entries point from a parent
        /// to this table; the other four point from this table to child tables that hold
        /// LaboratoryOrderUid.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary relMap = new Hashtable(7);
            relMap.Add("AttachmentType", new RelationInfo(Factory, typeof(ListAttachmentType), typeof(ListLaboratoryOrder), "AttachmentTypeUid", "AttachmentTypeUid"));
            relMap.Add("Laboratory", new RelationInfo(Factory, typeof(ListLaboratory), typeof(ListLaboratoryOrder), "LaboratoryUid", "LaboratoryUid"));
            // The parent key is FormLayoutUid, but the child column is LaboratoryOrderFormUid, so
            // the names do not match across this link.
            relMap.Add("LaboratoryOrderForm", new RelationInfo(Factory, typeof(ListFormLayout), typeof(ListLaboratoryOrder), "FormLayoutUid", "LaboratoryOrderFormUid"));
            relMap.Add("ListObservationLaboratoryOrder", new RelationInfo(Factory, typeof(ListLaboratoryOrder), typeof(ListObservation), "LaboratoryOrderUid", "LaboratoryOrderUid", Rule.None, Rule.None));
            relMap.Add("ListProcedurePanelLaboratoryOrder", new RelationInfo(Factory, typeof(ListLaboratoryOrder), typeof(ListProcedurePanel), "LaboratoryOrderUid", "LaboratoryOrderUid", Rule.None, Rule.None));
            relMap.Add("ObservationOrderLaboratoryOrder", new RelationInfo(Factory, typeof(ListLaboratoryOrder), typeof(ObservationOrder), "LaboratoryOrderUid", "LaboratoryOrderUid", Rule.None, Rule.None));
            relMap.Add("RelProcedureLaboratoryOrderLaboratoryOrder", new RelationInfo(Factory, typeof(ListLaboratoryOrder), typeof(RelProcedureLaboratoryOrder), "LaboratoryOrderUid", "LaboratoryOrderUid", Rule.None, Rule.None));
            return relMap;
        }

        /// <summary>
        /// New rows get a fresh Guid key on the client, with no round trip to the database.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new Neo.Framework.NewGuidPkInitializer();
        }

        /// <summary>
        /// Builds the in-memory DataTable. Columns that never set AllowDBNull keep the DataTable
        /// default, so there is no null constraint here on the required fields; IsRequired is what
        /// marks them.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table) 
        {
            //Begin Schema Table: ListLaboratoryOrder
            //Begin Schema Column: LaboratoryOrderUid
            DataColumn colListLaboratoryOrderLaboratoryOrderUid = table.Columns.Add("LaboratoryOrderUid", typeof(Guid));
            // The key must be unique here as well, before the PrimaryKey line further down also
            // enforces it.
            colListLaboratoryOrderLaboratoryOrderUid.Unique = true;
            //End Schema Column: LaboratoryOrderUid
            
            //Begin Schema Column: LaboratoryUid
            DataColumn colListLaboratoryOrderLaboratoryUid = table.Columns.Add("LaboratoryUid", typeof(Guid));
            //End Schema Column: LaboratoryUid
            
            //Begin Schema Column: ExternalID
            DataColumn colListLaboratoryOrderExternalID = table.Columns.Add("ExternalID", typeof(string));
            colListLaboratoryOrderExternalID.AllowDBNull = true;
            //End Schema Column: ExternalID
            
            //Begin Schema Column: Inactive
            DataColumn colListLaboratoryOrderInactive = table.Columns.Add("Inactive", typeof(bool));
            //End Schema Column: Inactive
            
            //Begin Schema Column: Name
            DataColumn colListLaboratoryOrderName = table.Columns.Add("Name", typeof(string));
            //End Schema Column: Name
            
            //Begin Schema Column: Notes
            DataColumn colListLaboratoryOrderNotes = table.Columns.Add("Notes", typeof(string));
            colListLaboratoryOrderNotes.AllowDBNull = true;
            //End Schema Column: Notes
            
            //Begin Schema Column: LabOrderCode
            DataColumn colListLaboratoryOrderLabOrderCode = table.Columns.Add("LabOrderCode", typeof(string));
            colListLaboratoryOrderLabOrderCode.AllowDBNull = true;
            //End Schema Column: LabOrderCode
            
            //Begin Schema Column: UserDefined
            DataColumn colListLaboratoryOrderUserDefined = table.Columns.Add("UserDefined", typeof(short));
            //End Schema Column: UserDefined
            
            //Begin Schema Column: CPTList
            DataColumn colListLaboratoryOrderCPTList = table.Columns.Add("CPTList", typeof(string));
            colListLaboratoryOrderCPTList.AllowDBNull = true;
            //End Schema Column: CPTList
            
            //Begin Schema Column: Instructions
            DataColumn colListLaboratoryOrderInstructions = table.Columns.Add("Instructions", typeof(string));
            colListLaboratoryOrderInstructions.AllowDBNull = true;
            //End Schema Column: Instructions
            
            //Begin Schema Column: LaboratoryDataXml
            DataColumn colListLaboratoryOrderLaboratoryDataXml = table.Columns.Add("LaboratoryDataXml", typeof(string));
            colListLaboratoryOrderLaboratoryDataXml.AllowDBNull = true;
            //End Schema Column: LaboratoryDataXml
            
            //Begin Schema Column: AutoSendOrder
            DataColumn colListLaboratoryOrderAutoSendOrder = table.Columns.Add("AutoSendOrder", typeof(bool));
            colListLaboratoryOrderAutoSendOrder.AllowDBNull = true;
            //End Schema Column: AutoSendOrder
            
            //Begin Schema Column: LastModifiedByUid
            DataColumn colListLaboratoryOrderLastModifiedByUid = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            colListLaboratoryOrderLastModifiedByUid.AllowDBNull = true;
            //End Schema Column: LastModifiedByUid
            
            //Begin Schema Column: LastModifiedDate
            DataColumn colListLaboratoryOrderLastModifiedDate = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            //End Schema Column: LastModifiedDate
            
            //Begin Schema Column: AttachmentTypeUid
            DataColumn colListLaboratoryOrderAttachmentTypeUid = table.Columns.Add("AttachmentTypeUid", typeof(Guid));
            colListLaboratoryOrderAttachmentTypeUid.AllowDBNull = true;
            //End Schema Column: AttachmentTypeUid
            
            //Begin Schema Column: LaboratoryOrderFormUid
            DataColumn colListLaboratoryOrderLaboratoryOrderFormUid = table.Columns.Add("LaboratoryOrderFormUid", typeof(Guid));
            colListLaboratoryOrderLaboratoryOrderFormUid.AllowDBNull = true;
            //End Schema Column: LaboratoryOrderFormUid
            table.PrimaryKey = new DataColumn[] { table.Columns["LaboratoryOrderUid"] };
            //End Schema Table: ListLaboratoryOrder
        }

        /// <summary>
        /// Each link is added only if its name is not in the DataSet yet and the other table is
        /// already loaded. Whichever of the two tables is set up last creates the link, and a
        /// second call adds nothing twice.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation relListLaboratoryOrderListAttachmentTypeAttachmentType = null;
            //Begin Parent Relation: ListAttachmentType -> ListLaboratoryOrder
            if (table.DataSet.Relations["ListAttachmentType*ListLaboratoryOrder.AttachmentTypeUid"] == null && table.DataSet.Tables.Contains("ListAttachmentType"))
            {
                relListLaboratoryOrderListAttachmentTypeAttachmentType = table.DataSet.Relations.Add("ListAttachmentType*ListLaboratoryOrder.AttachmentTypeUid", table.DataSet.Tables["ListAttachmentType"].Columns["AttachmentTypeUid"], table.DataSet.Tables["ListLaboratoryOrder"].Columns["AttachmentTypeUid"]);
				relListLaboratoryOrderListAttachmentTypeAttachmentType.ChildKeyConstraint.UpdateRule = Rule.None;
				relListLaboratoryOrderListAttachmentTypeAttachmentType.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            //End Parent Relation: ListAttachmentType -> ListLaboratoryOrder

            DataRelation relListLaboratoryOrderListLaboratoryLaboratory = null;
            //Begin Parent Relation: ListLaboratory -> ListLaboratoryOrder
            if (table.DataSet.Relations["ListLaboratory*ListLaboratoryOrder.LaboratoryUid"] == null && table.DataSet.Tables.Contains("ListLaboratory"))
            {
                relListLaboratoryOrderListLaboratoryLaboratory = table.DataSet.Relations.Add("ListLaboratory*ListLaboratoryOrder.LaboratoryUid", table.DataSet.Tables["ListLaboratory"].Columns["LaboratoryUid"], table.DataSet.Tables["ListLaboratoryOrder"].Columns["LaboratoryUid"]);
				relListLaboratoryOrderListLaboratoryLaboratory.ChildKeyConstraint.UpdateRule = Rule.None;
				// This is the only link that cascades: deleting a laboratory row in the DataSet
				// also deletes its order rows. Every other link leaves the child rows as they are.
				relListLaboratoryOrderListLaboratoryLaboratory.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            //End Parent Relation: ListLaboratory -> ListLaboratoryOrder

            DataRelation relListLaboratoryOrderListFormLayoutLaboratoryOrderForm = null;
            //Begin Parent Relation: ListFormLayout -> ListLaboratoryOrder
            if (table.DataSet.Relations["ListFormLayout*ListLaboratoryOrder.LaboratoryOrderFormUid"] == null && table.DataSet.Tables.Contains("ListFormLayout"))
            {
                // The parent column is FormLayoutUid, which differs from the child's column name.
                relListLaboratoryOrderListFormLayoutLaboratoryOrderForm = table.DataSet.Relations.Add("ListFormLayout*ListLaboratoryOrder.LaboratoryOrderFormUid", table.DataSet.Tables["ListFormLayout"].Columns["FormLayoutUid"], table.DataSet.Tables["ListLaboratoryOrder"].Columns["LaboratoryOrderFormUid"]);
				relListLaboratoryOrderListFormLayoutLaboratoryOrderForm.ChildKeyConstraint.UpdateRule = Rule.None;
				relListLaboratoryOrderListFormLayoutLaboratoryOrderForm.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            //End Parent Relation: ListFormLayout -> ListLaboratoryOrder

            DataRelation relListObservationListLaboratoryOrderLaboratoryOrder = null;
            //Begin Child Relation: ListLaboratoryOrder -> ListObservation
            if (table.DataSet.Relations["ListLaboratoryOrder*ListObservation.LaboratoryOrderUid"] == null && table.DataSet.Tables.Contains("ListObservation"))
            {
                // From here down this table is the parent, so deleting an order leaves its
                // observations, panels and order rows unchanged.
                relListObservationListLaboratoryOrderLaboratoryOrder = table.DataSet.Relations.Add("ListLaboratoryOrder*ListObservation.LaboratoryOrderUid", table.DataSet.Tables["ListLaboratoryOrder"].Columns["LaboratoryOrderUid"], table.DataSet.Tables["ListObservation"].Columns["LaboratoryOrderUid"]);
				relListObservationListLaboratoryOrderLaboratoryOrder.ChildKeyConstraint.UpdateRule = Rule.None;
				relListObservationListLaboratoryOrderLaboratoryOrder.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            //End Child Relation: ListLaboratoryOrder -> ListObservation

            DataRelation relListProcedurePanelListLaboratoryOrderLaboratoryOrder = null;
            //Begin Child Relation: ListLaboratoryOrder -> ListProcedurePanel
            if (table.DataSet.Relations["ListLaboratoryOrder*ListProcedurePanel.LaboratoryOrderUid"] == null && table.DataSet.Tables.Contains("ListProcedurePanel"))
            {
                relListProcedurePanelListLaboratoryOrderLaboratoryOrder = table.DataSet.Relations.Add("ListLaboratoryOrder*ListProcedurePanel.LaboratoryOrderUid", table.DataSet.Tables["ListLaboratoryOrder"].Columns["LaboratoryOrderUid"], table.DataSet.Tables["ListProcedurePanel"].Columns["LaboratoryOrderUid"]);
				relListProcedurePanelListLaboratoryOrderLaboratoryOrder.ChildKeyConstraint.UpdateRule = Rule.None;
				relListProcedurePanelListLaboratoryOrderLaboratoryOrder.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            //End Child Relation: ListLaboratoryOrder -> ListProcedurePanel

            DataRelation relObservationOrderListLaboratoryOrderLaboratoryOrder = null;
            //Begin Child Relation: ListLaboratoryOrder -> ObservationOrder
            if (table.DataSet.Relations["ListLaboratoryOrder*ObservationOrder.LaboratoryOrderUid"] == null && table.DataSet.Tables.Contains("ObservationOrder"))
            {
                relObservationOrderListLaboratoryOrderLaboratoryOrder = table.DataSet.Relations.Add("ListLaboratoryOrder*ObservationOrder.LaboratoryOrderUid", table.DataSet.Tables["ListLaboratoryOrder"].Columns["LaboratoryOrderUid"], table.DataSet.Tables["ObservationOrder"].Columns["LaboratoryOrderUid"]);
				relObservationOrderListLaboratoryOrderLaboratoryOrder.ChildKeyConstraint.UpdateRule = Rule.None;
				relObservationOrderListLaboratoryOrderLaboratoryOrder.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            //End Child Relation: ListLaboratoryOrder -> ObservationOrder

            DataRelation relRelProcedureLaboratoryOrderListLaboratoryOrderLaboratoryOrder = null;
            //Begin Child Relation: ListLaboratoryOrder -> RelProcedureLaboratoryOrder
            if (table.DataSet.Relations["ListLaboratoryOrder*RelProcedureLaboratoryOrder.LaboratoryOrderUid"] == null && table.DataSet.Tables.Contains("RelProcedureLaboratoryOrder"))
            {
                relRelProcedureLaboratoryOrderListLaboratoryOrderLaboratoryOrder = table.DataSet.Relations.Add("ListLaboratoryOrder*RelProcedureLaboratoryOrder.LaboratoryOrderUid", table.DataSet.Tables["ListLaboratoryOrder"].Columns["LaboratoryOrderUid"], table.DataSet.Tables["RelProcedureLaboratoryOrder"].Columns["LaboratoryOrderUid"]);
				relRelProcedureLaboratoryOrderListLaboratoryOrderLaboratoryOrder.ChildKeyConstraint.UpdateRule = Rule.None;
				relRelProcedureLaboratoryOrderListLaboratoryOrderLaboratoryOrder.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            //End Child Relation: ListLaboratoryOrder -> RelProcedureLaboratoryOrder
        }
        
        /// <summary>
        /// Matches names exactly and with case, through a linear scan of the 16 column names.
        /// </summary>
        public override bool HasColumn(String propName) 
        {
            foreach (var str in columns) if (str == propName) return true;
            
            return false;
        }
        
        /// <summary>
        /// These are the fields that must have a value before saving. All the others may be null.
        /// </summary>
        public override bool IsRequired(String propName) 
        {
            switch (propName) 
            {
            //Begin Case: LaboratoryOrderUid
            case "LaboratoryOrderUid":
                return true;
            //End Case: LaboratoryOrderUid
            //Begin Case: LaboratoryUid
            case "LaboratoryUid":
                return true;
            //End Case: LaboratoryUid
            //Begin Case: Inactive
            case "Inactive":
                return true;
            //End Case: Inactive
            //Begin Case: Name
            case "Name":
                return true;
            //End Case: Name
            //Begin Case: UserDefined
            case "UserDefined":
                return true;
            //End Case: UserDefined
            //Begin Case: LastModifiedDate
            case "LastModifiedDate":
                return true;
            //End Case: LastModifiedDate
            default:
                return false;
            } // End switch
        }
        
        /// <summary>
        /// Every property shows up, including names that are not known here.
        /// </summary>
        public override bool IsHidden(String propName) 
        {
            switch (propName) 
            {
            //Begin Case: LaboratoryOrderUid
            case "LaboratoryOrderUid":
                return false;
            //End Case: LaboratoryOrderUid
            //Begin Case: LaboratoryUid
            case "LaboratoryUid":
                return false;
            //End Case: LaboratoryUid
            //Begin Case: ExternalID
            case "ExternalID":
                return false;
            //End Case: ExternalID
            //Begin Case: Inactive
            case "Inactive":
                return false;
            //End Case: Inactive
            //Begin Case: Name
            case "Name":
                return false;
            //End Case: Name
            //Begin Case: Notes
            case "Notes":
                return false;
            //End Case: Notes
            //Begin Case: LabOrderCode
            case "LabOrderCode":
                return false;
            //End Case: LabOrderCode
            //Begin Case: UserDefined
            case "UserDefined":
                return false;
            //End Case: UserDefined
            //Begin Case: CPTList
            case "CPTList":
                return false;
            //End Case: CPTList
            //Begin Case: Instructions
            case "Instructions":
                return false;
            //End Case: Instructions
            //Begin Case: LaboratoryDataXml
            case "LaboratoryDataXml":
                return false;
            //End Case: LaboratoryDataXml
            //Begin Case: AutoSendOrder
            case "AutoSendOrder":
                return false;
            //End Case: AutoSendOrder
            //Begin Case: LastModifiedByUid
            case "LastModifiedByUid":
                return false;
            //End Case: LastModifiedByUid
            //Begin Case: LastModifiedDate
            case "LastModifiedDate":
                return false;
            //End Case: LastModifiedDate
            //Begin Case: AttachmentTypeUid
            case "AttachmentTypeUid":
                return false;
            //End Case: AttachmentTypeUid
            //Begin Case: LaboratoryOrderFormUid
            case "LaboratoryOrderFormUid":
                return false;
            //End Case: LaboratoryOrderFormUid
            default:
                return false;
            } // End switch
        }
        
        public override bool IsLargeProperty(string propName)
        {
            switch(propName)
            {
                default:
                    return false;
            }
        }
        
        /// <summary>
        /// Returns the longest length a string field may have, with -1 meaning no set limit. The
        /// TEXT columns Notes, Instructions and LaboratoryDataXml also fall through to -1.
        /// </summary>
        public override int GetPropertyMaxSize(String propName) 
        {
            switch (propName) 
            {
            //Begin Case: ExternalID
            case "ExternalID":
                return 25;
            //End Case: ExternalID
            //Begin Case: Name
            case "Name":
                return 100;
            //End Case: Name
            //Begin Case: LabOrderCode
            case "LabOrderCode":
                return 25;
            //End Case: LabOrderCode
            //Begin Case: CPTList
            case "CPTList":
                // CPTList is a VARCHAR capped at 8000 characters, so it can hold a long list in
                // one field.
                return 8000;
            //End Case: CPTList
            default:
                return -1;
            } // End switch
        }
        
        public override int GetPropertyScale(String propName) 
        {
            switch (propName) 
            {
            //Begin Case: ExternalID
            case "ExternalID":
                return -1;
            //End Case: ExternalID
            //Begin Case: Name
            case "Name":
                return -1;
            //End Case: Name
            //Begin Case: LabOrderCode
            case "LabOrderCode":
                return -1;
            //End Case: LabOrderCode
            //Begin Case: UserDefined
            case "UserDefined":
                return -1;
            //End Case: UserDefined
            //Begin Case: CPTList
            case "CPTList":
                return -1;
            //End Case: CPTList
            default:
                return -1;
            } // End switch
        }
        
        /// <summary>
        /// Returns -1 when the precision does not apply. UserDefined is TINYINT, which allows up to
        /// 3 digits (0 to 255).
        /// </summary>
        public override int GetPropertyPrecision(String propName) 
        {
            switch (propName) 
            {
            //Begin Case: ExternalID
            case "ExternalID":
                return -1;
            //End Case: ExternalID
            //Begin Case: Name
            case "Name":
                return -1;
            //End Case: Name
            //Begin Case: LabOrderCode
            case "LabOrderCode":
                return -1;
            //End Case: LabOrderCode
            //Begin Case: UserDefined
            case "UserDefined":
                return 3;
            //End Case: UserDefined
            //Begin Case: CPTList
            case "CPTList":
                return -1;
            //End Case: CPTList
            default:
                return -1;
            } // End switch
        }
        
        /// <summary>
        /// LastModifiedDate is stored in UTC and filled in when the row is created. Every other
        /// field gets no special date handling.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName) 
        {
            switch (propName) 
            {
            //Begin Case: LastModifiedDate
            case "LastModifiedDate":
                return DateTimeBehavior.Utc;
            //End Case: LastModifiedDate
            default:
                return DateTimeBehavior.None;
            } // End switch
        }
        
        /// <summary>
        /// These are SQL Server type names. Unlike most lookups here, a name that is not known
        /// throws an error instead of falling back to a default.
        /// </summary>
        public override String GetPropertyTypeName(String propName) 
        {
            switch (propName) 
            {
            //Begin Case: LaboratoryOrderUid
            case "LaboratoryOrderUid":
                return "UNIQUEIDENTIFIER";
            //End Case: LaboratoryOrderUid
            //Begin Case: LaboratoryUid
            case "LaboratoryUid":
                return "UNIQUEIDENTIFIER";
            //End Case: LaboratoryUid
            //Begin Case: ExternalID
            case "ExternalID":
                return "VARCHAR";
            //End Case: ExternalID
            //Begin Case: Inactive
            case "Inactive":
                return "BIT";
            //End Case: Inactive
            //Begin Case: Name
            case "Name":
                return "VARCHAR";
            //End Case: Name
            //Begin Case: Notes
            case "Notes":
                return "TEXT";
            //End Case: Notes
            //Begin Case: LabOrderCode
            case "LabOrderCode":
                return "VARCHAR";
            //End Case: LabOrderCode
            //Begin Case: UserDefined
            case "UserDefined":
                // TINYINT is 0 to 255 in the database, while the .NET property type is Int16, so
                // values outside that range only fail when they are stored.
                return "TINYINT";
            //End Case: UserDefined
            //Begin Case: CPTList
            case "CPTList":
                return "VARCHAR";
            //End Case: CPTList
            //Begin Case: Instructions
            case "Instructions":
                return "TEXT";
            //End Case: Instructions
            //Begin Case: LaboratoryDataXml
            case "LaboratoryDataXml":
                return "TEXT";
            //End Case: LaboratoryDataXml
            //Begin Case: AutoSendOrder
            case "AutoSendOrder":
                return "BIT";
            //End Case: AutoSendOrder
            //Begin Case: LastModifiedByUid
            case "LastModifiedByUid":
                return "UNIQUEIDENTIFIER";
            //End Case: LastModifiedByUid
            //Begin Case: LastModifiedDate
            case "LastModifiedDate":
                return "DATETIME";
            //End Case: LastModifiedDate
            //Begin Case: AttachmentTypeUid
            case "AttachmentTypeUid":
                return "UNIQUEIDENTIFIER";
            //End Case: AttachmentTypeUid
            //Begin Case: LaboratoryOrderFormUid
            case "LaboratoryOrderFormUid":
                return "UNIQUEIDENTIFIER";
            //End Case: LaboratoryOrderFormUid
            default:
                throw new ApplicationException("Unable to find property " + propName);
            } // End switch
        }
        
        /// <summary>
        /// Names that are not known here are passed on to the base class instead of throwing an
        /// error.
        /// </summary>
        public override System.Type GetPropertyType(String propName) 
        {
            switch (propName) 
            {
            //Begin Case: LaboratoryOrderUid
            case "LaboratoryOrderUid":
                return typeof(Guid);
            //End Case: LaboratoryOrderUid
            //Begin Case: LaboratoryUid
            case "LaboratoryUid":
                return typeof(Guid);
            //End Case: LaboratoryUid
            //Begin Case: ExternalID
            case "ExternalID":
                return typeof(string);
            //End Case: ExternalID
            //Begin Case: Inactive
            case "Inactive":
                return typeof(System.Boolean);
            //End Case: Inactive
            //Begin Case: Name
            case "Name":
                return typeof(string);
            //End Case: Name
            //Begin Case: Notes
            case "Notes":
                return typeof(string);
            //End Case: Notes
            //Begin Case: LabOrderCode
            case "LabOrderCode":
                return typeof(string);
            //End Case: LabOrderCode
            //Begin Case: UserDefined
            case "UserDefined":
                return typeof(System.Int16);
            //End Case: UserDefined
            //Begin Case: CPTList
            case "CPTList":
                return typeof(string);
            //End Case: CPTList
            //Begin Case: Instructions
            case "Instructions":
                return typeof(string);
            //End Case: Instructions
            //Begin Case: LaboratoryDataXml
            case "LaboratoryDataXml":
                return typeof(string);
            //End Case: LaboratoryDataXml
            //Begin Case: AutoSendOrder
            case "AutoSendOrder":
                return typeof(System.Boolean);
            //End Case: AutoSendOrder
            //Begin Case: LastModifiedByUid
            case "LastModifiedByUid":
                return typeof(Guid);
            //End Case: LastModifiedByUid
            //Begin Case: LastModifiedDate
            case "LastModifiedDate":
                return typeof(System.DateTime);
            //End Case: LastModifiedDate
            //Begin Case: AttachmentTypeUid
            case "AttachmentTypeUid":
                return typeof(Guid);
            //End Case: AttachmentTypeUid
            //Begin Case: LaboratoryOrderFormUid
            case "LaboratoryOrderFormUid":
                return typeof(Guid);
            //End Case: LaboratoryOrderFormUid
            default:
                return base.GetPropertyType(propName);
            } // End switch
        }
        
        /// <summary>
        /// Only the three foreign key columns return relation info. Every other name gives null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(String propName) 
        {
            switch (propName) 
            {
            //Begin Case: AttachmentTypeUid
            case "AttachmentTypeUid":
                return new RelationInfo(Factory, typeof(ListAttachmentType), typeof(ListLaboratoryOrder), "AttachmentTypeUid", "AttachmentTypeUid");
            //End Case: AttachmentTypeUid
            //Begin Case: LaboratoryUid
            case "LaboratoryUid":
                return new RelationInfo(Factory, typeof(ListLaboratory), typeof(ListLaboratoryOrder), "LaboratoryUid", "LaboratoryUid");
            //End Case: LaboratoryUid
            //Begin Case: LaboratoryOrderFormUid
            case "LaboratoryOrderFormUid":
                return new RelationInfo(Factory, typeof(ListFormLayout), typeof(ListLaboratoryOrder), "FormLayoutUid", "LaboratoryOrderFormUid");
            //End Case: LaboratoryOrderFormUid
            default:
                return null;
            } // End switch
        }


        /// <summary>
        /// No property of this table is stored as XML, so every name throws an error here.
        /// </summary>
        public override string GetXmlPropertyRootName(String propName) { throw new ApplicationException("Unable to find property " + propName); }
        
    } // End class ListLaboratoryOrderMap
}
