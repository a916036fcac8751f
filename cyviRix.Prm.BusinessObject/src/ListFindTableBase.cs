namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Framework;
    
    /// <summary>
    /// C# definitions of the attributes of the ListFindTable entity.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ListFindTableBase : EntityObject<ListFindTable>
    {
        #region Construction and Initialization
        /// <summary>
        /// Creates the business object associated with a table row.
        /// </summary>
        /// <param name="aRow">The DataRow to create the business object from.</param>
        /// <param name="aContext">The context in which this objects is created.</param>
        public ListFindTableBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
        {
            // Defaults are applied only to newly created records. Rows loaded from the database
            // keep their stored values, including any database nulls.
            if (IsCreated)
            {
                //
                // Initialize the default attribute values if this is a new instance
                //
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // Each default fills a column only when it is still DBNull, so values the
                    // caller put on the row before construction are kept. The whole block runs
                    // under the table's write lock.
                    if (aRow["FindTableUid"] == DBNull.Value) aRow["FindTableUid"] = Guid.NewGuid();
                    
                    if (aRow["ShowInListEditor"] == DBNull.Value) aRow["ShowInListEditor"] = true;
                    if (aRow["LoadPriority"] == DBNull.Value) aRow["LoadPriority"] = 10;
                    // A value of 0 is Prepopulates.None.
                    if (aRow["Prepopulate"] == DBNull.Value) aRow["Prepopulate"] = 0;
                    if (aRow["HasSecurity"] == DBNull.Value) aRow["HasSecurity"] = false;
                    if (aRow["AllowMaintenance"] == DBNull.Value) aRow["AllowMaintenance"] = true;
                    if (aRow["AllowNew"] == DBNull.Value) aRow["AllowNew"] = true;
                    // A value of 2 is AllowDeletes.Merge, so a new list offers merging rather than
                    // plain deletion by default.
                    if (aRow["AllowDelete"] == DBNull.Value) aRow["AllowDelete"] = 2;
                    if (aRow["AllowImport"] == DBNull.Value) aRow["AllowImport"] = true;
                    if (aRow["AllowExport"] == DBNull.Value) aRow["AllowExport"] = true;
                    if (aRow["AllowHide"] == DBNull.Value) aRow["AllowHide"] = false;
                    // This flag starts true, together with the Allow* flags above, so a new list
                    // is fully maintainable from the start.
                    if (aRow["LimitMaintenanceOnNonUserDefined"] == DBNull.Value) aRow["LimitMaintenanceOnNonUserDefined"] = true;
                    if (aRow["ExternalIdWildcard"] == DBNull.Value) aRow["ExternalIdWildcard"] = true;
                    if (aRow["BeginningWildcard"] == DBNull.Value) aRow["BeginningWildcard"] = false;
                    if (aRow["SizableFindDialog"] == DBNull.Value) aRow["SizableFindDialog"] = true;
                    if (aRow["BusinessObjectRequired"] == DBNull.Value) aRow["BusinessObjectRequired"] = true;
                    // MaxRows is stored as -1 for new lists. It cannot stay null, because
                    // IsComplete requires it.
                    if (aRow["MaxRows"] == DBNull.Value) aRow["MaxRows"] = -1;
                    if (aRow["Inactive"] == DBNull.Value) aRow["Inactive"] = false;
                    // UserDefined is a short column, and new records start at 1.
                    if (aRow["UserDefined"] == DBNull.Value) aRow["UserDefined"] = 1;
                    // The timestamp is stored in UTC. The LastModifiedDate getter converts it to
                    // local time when read.
                    if (aRow["LastModifiedDate"] == DBNull.Value) aRow["LastModifiedDate"] = DateTime.UtcNow;
                    if (aRow["MapMerge"] == DBNull.Value) aRow["MapMerge"] = false;
                    
                });
            }

            // Create relation objects
            _HL7MappedFieldFindTable = new HL7MappedFieldRelation(this, "HL7MappedFieldFindTable", Rule.None, Rule.None);
            // Each relation object must be constructed before it is registered, because
            // AddRelation receives that instance. The name passed in must match a relation known
            // to EntityMap.
            AddRelation<HL7MappedField>("HL7MappedFieldFindTable", EntityMap.GetRelationInfo("HL7MappedFieldFindTable"), _HL7MappedFieldFindTable);
            _InterfaceMessageStructureFindTable = new InterfaceMessageStructureRelation(this, "InterfaceMessageStructureFindTable", Rule.None, Rule.None);
            AddRelation<InterfaceMessageStructure>("InterfaceMessageStructureFindTable", EntityMap.GetRelationInfo("InterfaceMessageStructureFindTable"), _InterfaceMessageStructureFindTable);
            _ListDpnNodeFindTable = new ListDpnNodeRelation(this, "ListDpnNodeFindTable", Rule.None, Rule.None);
            AddRelation<ListDpnNode>("ListDpnNodeFindTable", EntityMap.GetRelationInfo("ListDpnNodeFindTable"), _ListDpnNodeFindTable);
            _ListPlanNodeFindTable = new ListPlanNodeRelation(this, "ListPlanNodeFindTable", Rule.None, Rule.None);
            AddRelation<ListPlanNode>("ListPlanNodeFindTable", EntityMap.GetRelationInfo("ListPlanNodeFindTable"), _ListPlanNodeFindTable);
            // This relation and RelFindTableHideFindTable use Rule.Cascade as their second rule,
            // unlike the Rule.None relations.
            _ListUserDefinedDataFindTable = new ListUserDefinedDataRelation(this, "ListUserDefinedDataFindTable", Rule.None, Rule.Cascade);
            AddRelation<ListUserDefinedData>("ListUserDefinedDataFindTable", EntityMap.GetRelationInfo("ListUserDefinedDataFindTable"), _ListUserDefinedDataFindTable);
            // Two MapSource relations exist, and they are told apart only by name. One is
            // registered as "To" and the other as "From".
            _MapSourceFindTableTo = new MapSourceRelation(this, "MapSourceFindTableTo", Rule.None, Rule.None);
            AddRelation<MapSource>("MapSourceFindTableTo", EntityMap.GetRelationInfo("MapSourceFindTableTo"), _MapSourceFindTableTo);
            _MapSourceFindTableFrom = new MapSourceRelation(this, "MapSourceFindTableFrom", Rule.None, Rule.None);
            AddRelation<MapSource>("MapSourceFindTableFrom", EntityMap.GetRelationInfo("MapSourceFindTableFrom"), _MapSourceFindTableFrom);
            _RelFindTableHideFindTable = new RelFindTableHideRelation(this, "RelFindTableHideFindTable", Rule.None, Rule.Cascade);
            AddRelation<RelFindTableHide>("RelFindTableHideFindTable", EntityMap.GetRelationInfo("RelFindTableHideFindTable"), _RelFindTableHideFindTable);
            // The MFU and MRU child relations use Rule.SetNull as their second rule rather than
            // Rule.None or Rule.Cascade.
            _RelFindTableMFUFindTable = new RelFindTableMFURelation(this, "RelFindTableMFUFindTable", Rule.None, Rule.SetNull);
            AddRelation<RelFindTableMFU>("RelFindTableMFUFindTable", EntityMap.GetRelationInfo("RelFindTableMFUFindTable"), _RelFindTableMFUFindTable);
            _RelFindTableMRUFindTable = new RelFindTableMRURelation(this, "RelFindTableMRUFindTable", Rule.None, Rule.SetNull);
            AddRelation<RelFindTableMRU>("RelFindTableMRUFindTable", EntityMap.GetRelationInfo("RelFindTableMRUFindTable"), _RelFindTableMRUFindTable);
            _SubFindTableFindTable = new SubFindTableRelation(this, "SubFindTableFindTable", Rule.None, Rule.None);
            AddRelation<SubFindTable>("SubFindTableFindTable", EntityMap.GetRelationInfo("SubFindTableFindTable"), _SubFindTableFindTable);
            _ViewVisitProcedureDpnDpnFindTable = new ViewVisitProcedureDpnRelation(this, "ViewVisitProcedureDpnDpnFindTable", Rule.None, Rule.None);
            AddRelation<ViewVisitProcedureDpn>("ViewVisitProcedureDpnDpnFindTable", EntityMap.GetRelationInfo("ViewVisitProcedureDpnDpnFindTable"), _ViewVisitProcedureDpnDpnFindTable);
            // The AddIn and SecurityGroup relations are registered without a relation object. They
            // are resolved on demand through the AddIn and SecurityGroup properties.
            AddRelation("AddIn", EntityMap.GetRelationInfo("AddIn"));
            AddRelation("SecurityGroup", EntityMap.GetRelationInfo("SecurityGroup"));
        }
        #endregion
        #region Public Properties
        /// <summary>
        /// Gets or sets the value of the FindTableUid attribute.
        /// </summary>
        /// <value>Can get or set FindTableUid.</value>
        public virtual Guid FindTableUid { get { return GetRowValue<Guid>("FindTableUid", false); } set { SetRowValue<Guid>("FindTableUid", value, true); } }

        /// <summary>
        /// Gets or sets the value of the ExternalId attribute.
        /// </summary>
        /// <value>Can get or set ExternalId. Can return null.</value>
        public virtual string ExternalId { get { return GetRowValue<string>("ExternalId", false); } set { SetRowValue<string>("ExternalId", value, false); } }

        /// <summary>
        /// Gets or sets the value of the Name attribute.
        /// </summary>
        /// <value>Can get or set Name. Cannot be null.</value>
        public virtual string Name { get { return GetRowValue<string>("Name", true); } set { SetRowValue<string>("Name", value, true); } }

        /// <summary>
        /// Gets or sets the value of the SecurityGroupUid attribute.
        /// </summary>
        /// <value>Can get or set SecurityGroupUid.</value>
        public virtual Guid SecurityGroupUid { get { return GetRowValue<Guid>("SecurityGroupUid", false); } set { SetRowValue<Guid>("SecurityGroupUid", value, false); } }

        /// <summary>
        /// Gets or sets the value of the Id attribute.
        /// </summary>
        /// <value>Can get or set Id. Can return null.</value>
        public virtual string Id { get { return GetRowValue<string>("Id", false); } set { SetRowValue<string>("Id", value, false); } }

        /// <summary>
        /// Gets or sets the value of the ShowInListEditor attribute.
        /// </summary>
        /// <value>Can get or set ShowInListEditor. Cannot be null.</value>
        public virtual bool ShowInListEditor { get { return GetRowValue<bool>("ShowInListEditor", true); } set { SetRowValue<bool>("ShowInListEditor", value, true); } }

        /// <summary>
        /// Gets or sets the value of the LoadPriority attribute.
        /// </summary>
        /// <value>Can get or set LoadPriority. Cannot be null.</value>
        public virtual short LoadPriority { get { return GetRowValue<short>("LoadPriority", true); } set { SetRowValue<short>("LoadPriority", value, true); } }

        /// <summary>
        /// Gets or sets the value of the Prepopulate attribute.
        /// </summary>
        /// <value>
        /// Can get or set Prepopulate. Cannot be null.  Possible values (and associated names) are:
        /// <ul>
        /// <li>0 - None</li>
        /// <li>1 - All</li>
        /// <li>2 - MFU_Frequency</li>
        /// <li>3 - MRU</li>
        /// <li>4 - MFU_Alpha</li>
        /// </ul>
        /// </value>
        public virtual ListFindTableBase.Prepopulates Prepopulate { get { return GetRowValue<Prepopulates>("Prepopulate", true); } set { SetRowValue<Prepopulates>("Prepopulate", value, true); } }

        /// <summary>
        /// Gets or sets the value of the HasSecurity attribute.
        /// </summary>
        /// <value>Can get or set HasSecurity. Cannot be null.</value>
        public virtual bool HasSecurity { get { return GetRowValue<bool>("HasSecurity", true); } set { SetRowValue<bool>("HasSecurity", value, true); } }

        /// <summary>
        /// Gets or sets the value of the AllowMaintenance attribute.
        /// </summary>
        /// <value>Can get or set AllowMaintenance. Cannot be null.</value>
        public virtual bool AllowMaintenance { get { return GetRowValue<bool>("AllowMaintenance", true); } set { SetRowValue<bool>("AllowMaintenance", value, true); } }

        /// <summary>
        /// Gets or sets the value of the AllowNew attribute.
        /// </summary>
        /// <value>Can get or set AllowNew. Cannot be null.</value>
        public virtual bool AllowNew { get { return GetRowValue<bool>("AllowNew", true); } set { SetRowValue<bool>("AllowNew", value, true); } }

        /// <summary>
        /// Gets or sets the value of the AllowDelete attribute.
        /// </summary>
        /// <value>
        /// Can get or set AllowDelete. Cannot be null.  Possible values (and associated names) are:
        /// <ul>
        /// <li>0 - None</li>
        /// <li>1 - Delete</li>
        /// <li>2 - Merge</li>
        /// </ul>
        /// </value>
        public virtual ListFindTableBase.AllowDeletes AllowDelete { get { return GetRowValue<AllowDeletes>("AllowDelete", true); } set { SetRowValue<AllowDeletes>("AllowDelete", value, true); } }

        /// <summary>
        /// Gets or sets the value of the AllowImport attribute.
        /// </summary>
        /// <value>Can get or set AllowImport. Cannot be null.</value>
        public virtual bool AllowImport { get { return GetRowValue<bool>("AllowImport", true); } set { SetRowValue<bool>("AllowImport", value, true); } }

        /// <summary>
        /// Gets or sets the value of the AllowExport attribute.
        /// </summary>
        /// <value>Can get or set AllowExport. Cannot be null.</value>
        public virtual bool AllowExport { get { return GetRowValue<bool>("AllowExport", true); } set { SetRowValue<bool>("AllowExport", value, true); } }

        /// <summary>
        /// Gets or sets the value of the AllowHide attribute.
        /// </summary>
        /// <value>Can get or set AllowHide. Cannot be null.</value>
        public virtual bool AllowHide { get { return GetRowValue<bool>("AllowHide", true); } set { SetRowValue<bool>("AllowHide", value, true); } }

        /// <summary>
        /// Gets or sets the value of the LimitMaintenanceOnNonUserDefined attribute.
        /// </summary>
        /// <value>Can get or set LimitMaintenanceOnNonUserDefined. Cannot be null.</value>
        public virtual bool LimitMaintenanceOnNonUserDefined { get { return GetRowValue<bool>("LimitMaintenanceOnNonUserDefined", true); } set { SetRowValue<bool>("LimitMaintenanceOnNonUserDefined", value, true); } }

        /// <summary>
        /// Gets or sets the value of the ExternalIdWildcard attribute.
        /// </summary>
        /// <value>Can get or set ExternalIdWildcard. Cannot be null.</value>
        public virtual bool ExternalIdWildcard { get { return GetRowValue<bool>("ExternalIdWildcard", true); } set { SetRowValue<bool>("ExternalIdWildcard", value, true); } }

        /// <summary>
        /// Gets or sets the value of the BeginningWildcard attribute.
        /// </summary>
        /// <value>Can get or set BeginningWildcard. Cannot be null.</value>
        public virtual bool BeginningWildcard { get { return GetRowValue<bool>("BeginningWildcard", true); } set { SetRowValue<bool>("BeginningWildcard", value, true); } }

        /// <summary>
        /// Gets or sets the value of the SizableFindDialog attribute.
        /// </summary>
        /// <value>Can get or set SizableFindDialog. Cannot be null.</value>
        public virtual bool SizableFindDialog { get { return GetRowValue<bool>("SizableFindDialog", true); } set { SetRowValue<bool>("SizableFindDialog", value, true); } }

        /// <summary>
        /// Gets or sets the value of the BusinessObjectRequired attribute.
        /// </summary>
        /// <value>Can get or set BusinessObjectRequired. Cannot be null.</value>
        public virtual bool BusinessObjectRequired { get { return GetRowValue<bool>("BusinessObjectRequired", true); } set { SetRowValue<bool>("BusinessObjectRequired", value, true); } }

        /// <summary>
        /// Gets or sets the value of the LoadStoredProcedure attribute.
        /// </summary>
        /// <value>Can get or set LoadStoredProcedure. Can return null.</value>
        public virtual string LoadStoredProcedure { get { return GetRowValue<string>("LoadStoredProcedure", false); } set { SetRowValue<string>("LoadStoredProcedure", value, false); } }

        /// <summary>
        /// Gets or sets the value of the CustomDBAccessClassName attribute.
        /// </summary>
        /// <value>Can get or set CustomDBAccessClassName. Can return null.</value>
        public virtual string CustomDBAccessClassName { get { return GetRowValue<string>("CustomDBAccessClassName", false); } set { SetRowValue<string>("CustomDBAccessClassName", value, false); } }

        /// <summary>
        /// Gets or sets the value of the FindControlClass attribute.
        /// </summary>
        /// <value>Can get or set FindControlClass. Can return null.</value>
        public virtual string FindControlClass { get { return GetRowValue<string>("FindControlClass", false); } set { SetRowValue<string>("FindControlClass", value, false); } }

        /// <summary>
        /// Gets or sets the value of the EditFormType attribute.
        /// </summary>
        /// <value>Can get or set EditFormType. Can return null.</value>
        public virtual string EditFormType { get { return GetRowValue<string>("EditFormType", false); } set { SetRowValue<string>("EditFormType", value, false); } }

        /// <summary>
        /// Gets or sets the value of the BusinessObject attribute.
        /// </summary>
        /// <value>Can get or set BusinessObject. Can return null.</value>
        public virtual string BusinessObject { get { return GetRowValue<string>("BusinessObject", false); } set { SetRowValue<string>("BusinessObject", value, false); } }

        /// <summary>
        /// Gets or sets the value of the BusinessObjectSpans attribute.
        /// </summary>
        /// <value>Can get or set BusinessObjectSpans. Can return null.</value>
        public virtual string BusinessObjectSpans { get { return GetRowValue<string>("BusinessObjectSpans", false); } set { SetRowValue<string>("BusinessObjectSpans", value, false); } }

        /// <summary>
        /// Gets or sets the value of the EditBusinessObject attribute.
        /// </summary>
        /// <value>Can get or set EditBusinessObject. Can return null.</value>
        public virtual string EditBusinessObject { get { return GetRowValue<string>("EditBusinessObject", false); } set { SetRowValue<string>("EditBusinessObject", value, false); } }

        /// <summary>
        /// Gets or sets the value of the ExportBusinessObjectList attribute.
        /// </summary>
        /// <value>Can get or set ExportBusinessObjectList. Can return null.</value>
        public virtual string ExportBusinessObjectList { get { return GetRowValue<string>("ExportBusinessObjectList", false); } set { SetRowValue<string>("ExportBusinessObjectList", value, false); } }

        /// <summary>
        /// Gets or sets the value of the SaveAsBusinessObject attribute.
        /// </summary>
        /// <value>Can get or set SaveAsBusinessObject. Can return null.</value>
        public virtual string SaveAsBusinessObject { get { return GetRowValue<string>("SaveAsBusinessObject", false); } set { SetRowValue<string>("SaveAsBusinessObject", value, false); } }

        /// <summary>
        /// Gets or sets the value of the MaxRows attribute.
        /// </summary>
        /// <value>Can get or set MaxRows. Cannot be null.</value>
        public virtual int MaxRows { get { return GetRowValue<int>("MaxRows", true); } set { SetRowValue<int>("MaxRows", value, true); } }

        /// <summary>
        /// Gets or sets the value of the Columns attribute.
        /// </summary>
        /// <value>Can get or set Columns. Can return null.</value>
        public virtual string Columns { get { return GetRowValue<string>("Columns", false); } set { SetRowValue<string>("Columns", value, false); } }

        /// <summary>
        /// Gets or sets the value of the Notes attribute.
        /// </summary>
        /// <value>Can get or set Notes. Can return null.</value>
        public virtual string Notes { get { return GetRowValue<string>("Notes", false); } set { SetRowValue<string>("Notes", value, false); } }

        /// <summary>
        /// Gets or sets the value of the Inactive attribute.
        /// </summary>
        /// <value>Can get or set Inactive. Cannot be null.</value>
        public virtual bool Inactive { get { return GetRowValue<bool>("Inactive", true); } set { SetRowValue<bool>("Inactive", value, true); } }

        /// <summary>
        /// Gets or sets the value of the UserDefined attribute.
        /// </summary>
        /// <value>Can get or set UserDefined. Cannot be null.</value>
        public virtual short UserDefined { get { return GetRowValue<short>("UserDefined", true); } set { SetRowValue<short>("UserDefined", value, true); } }

        /// <summary>
        /// Gets or sets the value of the AuditTableName attribute.
        /// </summary>
        /// <value>Can get or set AuditTableName. Can return null.</value>
        public virtual string AuditTableName { get { return GetRowValue<string>("AuditTableName", false); } set { SetRowValue<string>("AuditTableName", value, false); } }

        /// <summary>
        /// Gets or sets the value of the AddInUid attribute.
        /// </summary>
        /// <value>Can get or set AddInUid.</value>
        public virtual Guid AddInUid { get { return GetRowValue<Guid>("AddInUid", false); } set { SetRowValue<Guid>("AddInUid", value, false); } }

        /// <summary>
        /// Gets or sets the value of the LicenseCode attribute.
        /// </summary>
        /// <value>Can get or set LicenseCode. Can return null.</value>
        public virtual string LicenseCode { get { return GetRowValue<string>("LicenseCode", false); } set { SetRowValue<string>("LicenseCode", value, false); } }

        /// <summary>
        /// Gets or sets the value of the LastModifiedDate attribute.
        /// </summary>
        /// <value>Can get or set LastModifiedDate. Cannot be null.</value>
        public virtual DateTime LastModifiedDate { get { var dt = GetRowValue<DateTime>("LastModifiedDate", true); return dt == DateTime.MinValue ? dt : dt.ToLocalTime(); } set { var dt = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true); } }

        /// <summary>
        /// Gets or sets the value of the LastModifiedByUid attribute.
        /// </summary>
        /// <value>Can get or set LastModifiedByUid.</value>
        public virtual Guid LastModifiedByUid { get { return GetRowValue<Guid>("LastModifiedByUid", false); } set { SetRowValue<Guid>("LastModifiedByUid", value, false); } }

        /// <summary>
        /// Gets or sets the value of the MapMerge attribute.
        /// </summary>
        /// <value>Can get or set MapMerge. Cannot be null.</value>
        public virtual bool MapMerge { get { return GetRowValue<bool>("MapMerge", true); } set { SetRowValue<bool>("MapMerge", value, true); } }

        /// <summary>
        /// Gets or sets the value of the AddIn relation.
        /// </summary>
        /// <value>Can get or set AddIn.</value>
        public virtual ListAddIn AddIn { get { var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["AddInUid"]; }); return value == DBNull.Value ? null : (ListAddIn)GetRelatedObject("ListAddIn", value); } set { SetRelatedObject(value, "AddInUid", "AddInUid"); } }

        /// <summary>
        /// Gets or sets the value of the AddInPreferred relation.
        /// </summary>
        /// <value>Can get or set AddInPreferred.</value>
        public virtual ListAddIn AddInPreferred { get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var value = Row["AddInUid"]; return value == DBNull.Value ? null : Context.GetObjectFromTable<ListAddIn>(value, Neo.Core.ObjectContext.LoadRules.Preferred); }); } set { SetRelatedObject(value, "AddInUid", "AddInUid"); } }

        /// <summary>
        /// Gets or sets the value of the SecurityGroup relation.
        /// </summary>
        /// <value>Can get or set SecurityGroup.</value>
        public virtual ListSecurityGroup SecurityGroup { get { var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["SecurityGroupUid"]; }); return value == DBNull.Value ? null : (ListSecurityGroup)GetRelatedObject("ListSecurityGroup", value); } set { SetRelatedObject(value, "SecurityGroupUid", "SecurityGroupUid"); } }

        /// <summary>
        /// Gets or sets the value of the SecurityGroupPreferred relation.
        /// </summary>
        /// <value>Can get or set SecurityGroupPreferred.</value>
        public virtual ListSecurityGroup SecurityGroupPreferred { get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var value = Row["SecurityGroupUid"]; return value == DBNull.Value ? null : Context.GetObjectFromTable<ListSecurityGroup>(value, Neo.Core.ObjectContext.LoadRules.Preferred); }); } set { SetRelatedObject(value, "SecurityGroupUid", "SecurityGroupUid"); } }

        #endregion
        #region Public Child Properties

        /// <summary>
        /// Gets the HL7MappedFieldFindTable child relation.
        /// </summary>
        public HL7MappedFieldRelation HL7MappedFieldFindTable { get { return _HL7MappedFieldFindTable; } }
        /// <summary>
        /// Every relation field is readonly and assigned exactly once, in the constructor.
        /// </summary>
        private readonly HL7MappedFieldRelation _HL7MappedFieldFindTable;

        /// <summary>
        /// Gets the InterfaceMessageStructureFindTable child relation.
        /// </summary>
        public InterfaceMessageStructureRelation InterfaceMessageStructureFindTable { get { return _InterfaceMessageStructureFindTable; } }
        private readonly InterfaceMessageStructureRelation _InterfaceMessageStructureFindTable;

        /// <summary>
        /// Gets the ListDpnNodeFindTable child relation.
        /// </summary>
        public ListDpnNodeRelation ListDpnNodeFindTable { get { return _ListDpnNodeFindTable; } }
        private readonly ListDpnNodeRelation _ListDpnNodeFindTable;

        /// <summary>
        /// Gets the ListPlanNodeFindTable child relation.
        /// </summary>
        public ListPlanNodeRelation ListPlanNodeFindTable { get { return _ListPlanNodeFindTable; } }
        private readonly ListPlanNodeRelation _ListPlanNodeFindTable;

        /// <summary>
        /// Gets the ListUserDefinedDataFindTable child relation.
        /// </summary>
        public ListUserDefinedDataRelation ListUserDefinedDataFindTable { get { return _ListUserDefinedDataFindTable; } }
        private readonly ListUserDefinedDataRelation _ListUserDefinedDataFindTable;

        /// <summary>
        /// Gets the MapSourceFindTableTo child relation.
        /// </summary>
        public MapSourceRelation MapSourceFindTableTo { get { return _MapSourceFindTableTo; } }
        private readonly MapSourceRelation _MapSourceFindTableTo;

        /// <summary>
        /// Gets the MapSourceFindTableFrom child relation.
        /// </summary>
        public MapSourceRelation MapSourceFindTableFrom { get { return _MapSourceFindTableFrom; } }
        private readonly MapSourceRelation _MapSourceFindTableFrom;

        /// <summary>
        /// Gets the RelFindTableHideFindTable child relation.
        /// </summary>
        public RelFindTableHideRelation RelFindTableHideFindTable { get { return _RelFindTableHideFindTable; } }
        private readonly RelFindTableHideRelation _RelFindTableHideFindTable;

        /// <summary>
        /// Gets the RelFindTableMFUFindTable child relation.
        /// </summary>
        public RelFindTableMFURelation RelFindTableMFUFindTable { get { return _RelFindTableMFUFindTable; } }
        private readonly RelFindTableMFURelation _RelFindTableMFUFindTable;

        /// <summary>
        /// Gets the RelFindTableMRUFindTable child relation.
        /// </summary>
        public RelFindTableMRURelation RelFindTableMRUFindTable { get { return _RelFindTableMRUFindTable; } }
        private readonly RelFindTableMRURelation _RelFindTableMRUFindTable;

        /// <summary>
        /// Gets the SubFindTableFindTable child relation.
        /// </summary>
        public SubFindTableRelation SubFindTableFindTable { get { return _SubFindTableFindTable; } }
        private readonly SubFindTableRelation _SubFindTableFindTable;

        /// <summary>
        /// Gets the ViewVisitProcedureDpnDpnFindTable child relation.
        /// </summary>
        public ViewVisitProcedureDpnRelation ViewVisitProcedureDpnDpnFindTable { get { return _ViewVisitProcedureDpnDpnFindTable; } }
        private readonly ViewVisitProcedureDpnRelation _ViewVisitProcedureDpnDpnFindTable;
        #endregion
        #region Ancillary Methods
        /// <summary>
        /// Determines whether a property's value is a database null.
        /// </summary>
        /// <param name="propName">
        /// The business object property name.
        /// </param>
        /// <returns>
        /// <span class="keyword">true</span> if the property's value is a database null; otherwise, <span class="keyword">false</span>.
        /// </returns>
        /// <seealso cref="Neo.Core.ObjectContext"/>
        /// <seealso cref="Neo.Core.IEntityObject.GetProperty"/>
        /// <seealso cref="Neo.Core.IEntityObject.SetProperty"/>
        public override bool IsDBNullValue(string propName)
        {
            // The whole lookup runs under the table's read lock, so each check sees a consistent
            // row.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "FindTableUid":
                        return Row["FindTableUid"] == DBNull.Value;

                    case "ExternalId":
                        return Row["ExternalId"] == DBNull.Value;

                    case "Name":
                        return Row["Name"] == DBNull.Value;

                    case "SecurityGroupUid":
                        return Row["SecurityGroupUid"] == DBNull.Value;

                    case "Id":
                        return Row["Id"] == DBNull.Value;

                    case "ShowInListEditor":
                        return Row["ShowInListEditor"] == DBNull.Value;

                    case "LoadPriority":
                        return Row["LoadPriority"] == DBNull.Value;

                    case "Prepopulate":
                        return Row["Prepopulate"] == DBNull.Value;

                    case "HasSecurity":
                        return Row["HasSecurity"] == DBNull.Value;

                    case "AllowMaintenance":
                        return Row["AllowMaintenance"] == DBNull.Value;

                    case "AllowNew":
                        return Row["AllowNew"] == DBNull.Value;

                    case "AllowDelete":
                        return Row["AllowDelete"] == DBNull.Value;

                    case "AllowImport":
                        return Row["AllowImport"] == DBNull.Value;

                    case "AllowExport":
                        return Row["AllowExport"] == DBNull.Value;

                    case "AllowHide":
                        return Row["AllowHide"] == DBNull.Value;

                    case "LimitMaintenanceOnNonUserDefined":
                        return Row["LimitMaintenanceOnNonUserDefined"] == DBNull.Value;

                    case "ExternalIdWildcard":
                        return Row["ExternalIdWildcard"] == DBNull.Value;

                    case "BeginningWildcard":
                        return Row["BeginningWildcard"] == DBNull.Value;

                    case "SizableFindDialog":
                        return Row["SizableFindDialog"] == DBNull.Value;

                    case "BusinessObjectRequired":
                        return Row["BusinessObjectRequired"] == DBNull.Value;

                    case "LoadStoredProcedure":
                        return Row["LoadStoredProcedure"] == DBNull.Value;

                    case "CustomDBAccessClassName":
                        return Row["CustomDBAccessClassName"] == DBNull.Value;

                    case "FindControlClass":
                        return Row["FindControlClass"] == DBNull.Value;

                    case "EditFormType":
                        return Row["EditFormType"] == DBNull.Value;

                    case "BusinessObject":
                        return Row["BusinessObject"] == DBNull.Value;

                    case "BusinessObjectSpans":
                        return Row["BusinessObjectSpans"] == DBNull.Value;

                    case "EditBusinessObject":
                        return Row["EditBusinessObject"] == DBNull.Value;

                    case "ExportBusinessObjectList":
                        return Row["ExportBusinessObjectList"] == DBNull.Value;

                    case "SaveAsBusinessObject":
                        return Row["SaveAsBusinessObject"] == DBNull.Value;

                    case "MaxRows":
                        return Row["MaxRows"] == DBNull.Value;

                    case "Columns":
                        return Row["Columns"] == DBNull.Value;

                    case "Notes":
                        return Row["Notes"] == DBNull.Value;

                    case "Inactive":
                        return Row["Inactive"] == DBNull.Value;

                    case "UserDefined":
                        return Row["UserDefined"] == DBNull.Value;

                    case "AuditTableName":
                        return Row["AuditTableName"] == DBNull.Value;

                    case "AddInUid":
                        return Row["AddInUid"] == DBNull.Value;

                    case "LicenseCode":
                        return Row["LicenseCode"] == DBNull.Value;

                    case "LastModifiedDate":
                        return Row["LastModifiedDate"] == DBNull.Value;

                    case "LastModifiedByUid":
                        return Row["LastModifiedByUid"] == DBNull.Value;

                    case "MapMerge":
                        return Row["MapMerge"] == DBNull.Value;

                }
                // A property name that matches no column reports false instead of throwing.
                return false;
            });
        }
        #endregion
        #region Public Enumerations
        /// <summary>
        /// Enumerates the possible values for the ListFindTable.AllowDelete attribute.
        /// </summary>
        public enum AllowDeletes : short
        {
            /// <summary>
            /// Corresponds to the value of '0'; the name for the value is 'None'.
            /// </summary>
            None = 0,

            /// <summary>
            /// Corresponds to the value of '1'; the name for the value is 'Delete'.
            /// </summary>
            Delete = 1,

            /// <summary>
            /// Corresponds to the value of '2'; the name for the value is 'Merge'.
            /// </summary>
            Merge = 2,

        }

        /// <summary>
        /// Enumerates the possible values for the ListFindTable.Prepopulate attribute.
        /// </summary>
        public enum Prepopulates : short
        {
            /// <summary>
            /// Corresponds to the value of '0'; the name for the value is 'None'.
            /// </summary>
            None = 0,

            /// <summary>
            /// Corresponds to the value of '1'; the name for the value is 'All'.
            /// </summary>
            All = 1,

            /// <summary>
            /// Corresponds to the value of '2'; the name for the value is 'MFU_Frequency'.
            /// </summary>
            MFU_Frequency = 2,

            /// <summary>
            /// Corresponds to the value of '3'; the name for the value is 'MRU'.
            /// </summary>
            MRU = 3,

            /// <summary>
            /// Corresponds to the value of '4'; the name for the value is 'MFU_Alpha'.
            /// </summary>
            MFU_Alpha = 4,

            /// <summary>The find opens without listing rows.</summary>
            Hidden = 5,

            /// <summary>The rows used most in the last month.</summary>
            MOST_FREQUENTLY_USED_1_MONTH = 6,

        }
        #endregion
        #region IEntityObject Members
        /// <summary>
        /// Determines whether the business object is complete and can be saved in the database.
        /// </summary>
        /// <value>
        /// <span class="keyword">true</span> if the business object is complete.
        /// </value>
        public override bool IsComplete
        { 
            // Optional strings and the Guid columns SecurityGroupUid, AddInUid and
            // LastModifiedByUid are not part of the completeness check.
            get
            {
                // This check covers exactly the columns whose getters reject null. Name is the
                // only one of them the constructor does not default, so a new record stays
                // incomplete until Name is set.
                return Row["FindTableUid"] != DBNull.Value && Row["Name"] != DBNull.Value && Row["ShowInListEditor"] != DBNull.Value && Row["LoadPriority"] != DBNull.Value && Row["Prepopulate"] != DBNull.Value && Row["HasSecurity"] != DBNull.Value && Row["AllowMaintenance"] != DBNull.Value && Row["AllowNew"] != DBNull.Value && Row["AllowDelete"] != DBNull.Value && Row["AllowImport"] != DBNull.Value && Row["AllowExport"] != DBNull.Value && Row["AllowHide"] != DBNull.Value && Row["LimitMaintenanceOnNonUserDefined"] != DBNull.Value && Row["ExternalIdWildcard"] != DBNull.Value && Row["BeginningWildcard"] != DBNull.Value && Row["SizableFindDialog"] != DBNull.Value && Row["BusinessObjectRequired"] != DBNull.Value && Row["MaxRows"] != DBNull.Value && Row["Inactive"] != DBNull.Value && Row["UserDefined"] != DBNull.Value && Row["MapMerge"] != DBNull.Value;
            }
        }

        /// <summary>
        /// Gets the value of a business object property.
        /// </summary>
        /// <param name="propName">The business object property name.</param>
        /// <returns>
        /// The value of the property, or <span class="keyword">null</span> if the property does not exist.
        /// </returns>
        /// <exception cref="Neo.Framework.EntityObjectArgumentException">
        /// The supplied property name is not a valid property name.
        /// </exception>
        
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                // Guid columns are returned through the typed getter with no DBNull test.
                case "FindTableUid": return FindTableUid;

                // DBNull is tested before the typed getter runs, so a missing value comes back as
                // null rather than as a default of the property's type.
                case "ExternalId": if (Row["ExternalId"] == DBNull.Value) return null; return ExternalId;

                case "Name": if (Row["Name"] == DBNull.Value) return null; return Name;

                case "SecurityGroupUid": return SecurityGroupUid;

                case "Id": if (Row["Id"] == DBNull.Value) return null; return Id;

                case "ShowInListEditor": if (Row["ShowInListEditor"] == DBNull.Value) return null; return ShowInListEditor;

                case "LoadPriority": if (Row["LoadPriority"] == DBNull.Value) return null; return LoadPriority;

                case "Prepopulate": if (Row["Prepopulate"] == DBNull.Value) return null; return Prepopulate;

                case "HasSecurity": if (Row["HasSecurity"] == DBNull.Value) return null; return HasSecurity;

                case "AllowMaintenance": if (Row["AllowMaintenance"] == DBNull.Value) return null; return AllowMaintenance;

                case "AllowNew": if (Row["AllowNew"] == DBNull.Value) return null; return AllowNew;

                case "AllowDelete": if (Row["AllowDelete"] == DBNull.Value) return null; return AllowDelete;

                case "AllowImport": if (Row["AllowImport"] == DBNull.Value) return null; return AllowImport;

                case "AllowExport": if (Row["AllowExport"] == DBNull.Value) return null; return AllowExport;

                case "AllowHide": if (Row["AllowHide"] == DBNull.Value) return null; return AllowHide;

                case "LimitMaintenanceOnNonUserDefined": if (Row["LimitMaintenanceOnNonUserDefined"] == DBNull.Value) return null; return LimitMaintenanceOnNonUserDefined;

                case "ExternalIdWildcard": if (Row["ExternalIdWildcard"] == DBNull.Value) return null; return ExternalIdWildcard;

                case "BeginningWildcard": if (Row["BeginningWildcard"] == DBNull.Value) return null; return BeginningWildcard;

                case "SizableFindDialog": if (Row["SizableFindDialog"] == DBNull.Value) return null; return SizableFindDialog;

                case "BusinessObjectRequired": if (Row["BusinessObjectRequired"] == DBNull.Value) return null; return BusinessObjectRequired;

                case "LoadStoredProcedure": if (Row["LoadStoredProcedure"] == DBNull.Value) return null; return LoadStoredProcedure;

                case "CustomDBAccessClassName": if (Row["CustomDBAccessClassName"] == DBNull.Value) return null; return CustomDBAccessClassName;

                case "FindControlClass": if (Row["FindControlClass"] == DBNull.Value) return null; return FindControlClass;

                case "EditFormType": if (Row["EditFormType"] == DBNull.Value) return null; return EditFormType;

                case "BusinessObject": if (Row["BusinessObject"] == DBNull.Value) return null; return BusinessObject;

                case "BusinessObjectSpans": if (Row["BusinessObjectSpans"] == DBNull.Value) return null; return BusinessObjectSpans;

                case "EditBusinessObject": if (Row["EditBusinessObject"] == DBNull.Value) return null; return EditBusinessObject;

                case "ExportBusinessObjectList": if (Row["ExportBusinessObjectList"] == DBNull.Value) return null; return ExportBusinessObjectList;

                case "SaveAsBusinessObject": if (Row["SaveAsBusinessObject"] == DBNull.Value) return null; return SaveAsBusinessObject;

                case "MaxRows": if (Row["MaxRows"] == DBNull.Value) return null; return MaxRows;

                case "Columns": if (Row["Columns"] == DBNull.Value) return null; return Columns;

                case "Notes": if (Row["Notes"] == DBNull.Value) return null; return Notes;

                case "Inactive": if (Row["Inactive"] == DBNull.Value) return null; return Inactive;

                case "UserDefined": if (Row["UserDefined"] == DBNull.Value) return null; return UserDefined;

                case "AuditTableName": if (Row["AuditTableName"] == DBNull.Value) return null; return AuditTableName;

                case "AddInUid": return AddInUid;

                case "LicenseCode": if (Row["LicenseCode"] == DBNull.Value) return null; return LicenseCode;

                case "LastModifiedDate": if (Row["LastModifiedDate"] == DBNull.Value) return null; return LastModifiedDate;

                case "LastModifiedByUid": return LastModifiedByUid;

                case "MapMerge": if (Row["MapMerge"] == DBNull.Value) return null; return MapMerge;

                // Related objects are returned through their relation properties, which return
                // null when the foreign key column is DBNull.
                case "AddIn": return AddIn;

                case "SecurityGroup": return SecurityGroup;

                default:
                    // Names not handled here are passed to the base implementation.
                    return base.GetProperty(propName);
            }
        }
        
        /// <summary>
        /// Sets the value of a business object property.
        /// </summary>
        /// <param name="propName">The business object property name.</param>
        /// <param name="value">The business object property value.</param>
        /// <exception cref="Neo.Framework.EntityObjectArgumentException">
        /// The supplied property name is not a valid property name; or the supplied property value is invalid.
        /// </exception>
        
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                // A null Guid is stored as Guid.Empty, not as DBNull.
                case "FindTableUid": FindTableUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;

                // A null value writes DBNull straight into the row under the write lock and
                // returns, bypassing the typed setter. A non-null value is converted to string
                // first.
                case "ExternalId": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["ExternalId"] = DBNull.Value; }); return; }; ExternalId = (string)Convert.ChangeType(value, typeof(string)); break;

                case "Name": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["Name"] = DBNull.Value; }); return; }; Name = (string)Convert.ChangeType(value, typeof(string)); break;

                case "SecurityGroupUid": SecurityGroupUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;

                case "Id": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["Id"] = DBNull.Value; }); return; }; Id = (string)Convert.ChangeType(value, typeof(string)); break;

                case "ShowInListEditor": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["ShowInListEditor"] = DBNull.Value; }); return; }; ShowInListEditor = (bool)Convert.ChangeType(value, typeof(bool)); break;

                // LoadPriority is a short column, so Convert.ChangeType throws on values outside
                // the short range.
                case "LoadPriority": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["LoadPriority"] = DBNull.Value; }); return; }; LoadPriority = (short)Convert.ChangeType(value, typeof(short)); break;

                // The value is converted to short and then cast to the enum, so both enum and
                // numeric inputs are accepted.
                case "Prepopulate": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["Prepopulate"] = DBNull.Value; }); return; }; Prepopulate = (ListFindTableBase.Prepopulates)Convert.ChangeType(value, typeof(short)); break;

                case "HasSecurity": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["HasSecurity"] = DBNull.Value; }); return; }; HasSecurity = (bool)Convert.ChangeType(value, typeof(bool)); break;

                case "AllowMaintenance": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["AllowMaintenance"] = DBNull.Value; }); return; }; AllowMaintenance = (bool)Convert.ChangeType(value, typeof(bool)); break;

                case "AllowNew": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["AllowNew"] = DBNull.Value; }); return; }; AllowNew = (bool)Convert.ChangeType(value, typeof(bool)); break;

                // Like Prepopulate, the value goes through short before being cast to
                // AllowDeletes.
                case "AllowDelete": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["AllowDelete"] = DBNull.Value; }); return; }; AllowDelete = (ListFindTableBase.AllowDeletes)Convert.ChangeType(value, typeof(short)); break;

                case "AllowImport": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["AllowImport"] = DBNull.Value; }); return; }; AllowImport = (bool)Convert.ChangeType(value, typeof(bool)); break;

                case "AllowExport": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["AllowExport"] = DBNull.Value; }); return; }; AllowExport = (bool)Convert.ChangeType(value, typeof(bool)); break;

                case "AllowHide": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["AllowHide"] = DBNull.Value; }); return; }; AllowHide = (bool)Convert.ChangeType(value, typeof(bool)); break;

                case "LimitMaintenanceOnNonUserDefined": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["LimitMaintenanceOnNonUserDefined"] = DBNull.Value; }); return; }; LimitMaintenanceOnNonUserDefined = (bool)Convert.ChangeType(value, typeof(bool)); break;

                case "ExternalIdWildcard": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["ExternalIdWildcard"] = DBNull.Value; }); return; }; ExternalIdWildcard = (bool)Convert.ChangeType(value, typeof(bool)); break;

                case "BeginningWildcard": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["BeginningWildcard"] = DBNull.Value; }); return; }; BeginningWildcard = (bool)Convert.ChangeType(value, typeof(bool)); break;

                case "SizableFindDialog": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["SizableFindDialog"] = DBNull.Value; }); return; }; SizableFindDialog = (bool)Convert.ChangeType(value, typeof(bool)); break;

                case "BusinessObjectRequired": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["BusinessObjectRequired"] = DBNull.Value; }); return; }; BusinessObjectRequired = (bool)Convert.ChangeType(value, typeof(bool)); break;

                case "LoadStoredProcedure": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["LoadStoredProcedure"] = DBNull.Value; }); return; }; LoadStoredProcedure = (string)Convert.ChangeType(value, typeof(string)); break;

                case "CustomDBAccessClassName": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["CustomDBAccessClassName"] = DBNull.Value; }); return; }; CustomDBAccessClassName = (string)Convert.ChangeType(value, typeof(string)); break;

                case "FindControlClass": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["FindControlClass"] = DBNull.Value; }); return; }; FindControlClass = (string)Convert.ChangeType(value, typeof(string)); break;

                case "EditFormType": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["EditFormType"] = DBNull.Value; }); return; }; EditFormType = (string)Convert.ChangeType(value, typeof(string)); break;

                case "BusinessObject": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["BusinessObject"] = DBNull.Value; }); return; }; BusinessObject = (string)Convert.ChangeType(value, typeof(string)); break;

                case "BusinessObjectSpans": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["BusinessObjectSpans"] = DBNull.Value; }); return; }; BusinessObjectSpans = (string)Convert.ChangeType(value, typeof(string)); break;

                case "EditBusinessObject": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["EditBusinessObject"] = DBNull.Value; }); return; }; EditBusinessObject = (string)Convert.ChangeType(value, typeof(string)); break;

                case "ExportBusinessObjectList": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["ExportBusinessObjectList"] = DBNull.Value; }); return; }; ExportBusinessObjectList = (string)Convert.ChangeType(value, typeof(string)); break;

                case "SaveAsBusinessObject": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["SaveAsBusinessObject"] = DBNull.Value; }); return; }; SaveAsBusinessObject = (string)Convert.ChangeType(value, typeof(string)); break;

                // A null MaxRows clears the column to DBNull, which makes IsComplete false until a
                // value is set again.
                case "MaxRows": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["MaxRows"] = DBNull.Value; }); return; }; MaxRows = (int)Convert.ChangeType(value, typeof(int)); break;

                case "Columns": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["Columns"] = DBNull.Value; }); return; }; Columns = (string)Convert.ChangeType(value, typeof(string)); break;

                case "Notes": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["Notes"] = DBNull.Value; }); return; }; Notes = (string)Convert.ChangeType(value, typeof(string)); break;

                case "Inactive": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["Inactive"] = DBNull.Value; }); return; }; Inactive = (bool)Convert.ChangeType(value, typeof(bool)); break;

                case "UserDefined": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["UserDefined"] = DBNull.Value; }); return; }; UserDefined = (short)Convert.ChangeType(value, typeof(short)); break;

                case "AuditTableName": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["AuditTableName"] = DBNull.Value; }); return; }; AuditTableName = (string)Convert.ChangeType(value, typeof(string)); break;

                // A null AddInUid is stored as Guid.Empty, not as DBNull, so the column is never
                // cleared through this path.
                case "AddInUid": AddInUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;

                case "LicenseCode": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["LicenseCode"] = DBNull.Value; }); return; }; LicenseCode = (string)Convert.ChangeType(value, typeof(string)); break;

                case "LastModifiedDate": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; }); return; }; LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;

                // A null LastModifiedByUid is stored as Guid.Empty.
                case "LastModifiedByUid": LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;

                case "MapMerge": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["MapMerge"] = DBNull.Value; }); return; }; MapMerge = (bool)Convert.ChangeType(value, typeof(bool)); break;

                default:
                    // Unknown names are delegated to the base implementation.
                    base.SetProperty(propName, value);
                    break;
            }
        }
        #endregion
    }
    
}
