using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  ///<summary>
  ///Purpose: Defines the view that maps the BusinessObject model to the underlying Database
  ///</summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ViewSuperbillProcedureScrubFullInsuranceMap : EntityMap
  {
    #region Constructors

    ///<summary>
    /// Initializes a new instance of the <see cref="ViewSuperbillProcedureScrubFullInsuranceMap"/> class.
    ///</summary>
    public ViewSuperbillProcedureScrubFullInsuranceMap()
    {
    }

    #endregion Constructors

    /// <summary>
    /// A null input yields an empty list, never null.
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
    {
      // The list is typed to this view's entity, so ObjectTypeList must name the same list type.
      EntityObjectList<ViewSuperbillProcedureScrubFullInsurance> scol = new EntityObjectList<ViewSuperbillProcedureScrubFullInsurance>();
      if (list != null)
      {
        scol.AddRange(list);
      }
      return scol;
    }

    #region Properties

    public override Type ObjectType
    {
      get
      {
        // This must match the element type of ObjectTypeList and the type used in CreateEntityList
        // and GetRelationInfos.
        return (typeof(ViewSuperbillProcedureScrubFullInsurance));
      }
    }

    public override Type ObjectTypeList
    {
      get
      {
        return (typeof(EntityObjectList<ViewSuperbillProcedureScrubFullInsurance>));
      }
    }

    public override string TableName
    {
      get
      {
        // WriteRelations also uses this name to find the table in the DataSet and to build the
        // relation name, so a rename must change all three places.
        return ("ViewSuperbillProcedureScrubFullInsurance");
      }
    }
    /// <summary>
    /// These three names must match the columns passed to table.PrimaryKey in WriteBasicSchema, in
    /// the same order. The second and third parts are nullable, so a key value may hold nulls in
    /// them.
    /// </summary>
    private static readonly string[] pkcolumns =
    {
				"SuperbillProcedureUid" ,
				 "LastFollowupModifiedByUid" ,
				 "LastFollowupAll" ,
    };
    public override string[] PrimaryKeyColumns
    {
      get
      {
        return pkcolumns;
      }
    }
    /// <summary>
    /// This must hold the same names, in the same order, as attributes. Each name also needs a
    /// column in WriteBasicSchema and a case in GetPropertyTypeName, or that method throws for it.
    /// Every array in this class is static and returned directly, so all callers share one instance
    /// and none may modify it.
    /// </summary>
    private static readonly string[] columns =
    {
				"SuperbillProcedureUid" ,
				"ProcedureUid" ,
				"Code" ,
				"DisplayOrder" ,
				"ProcedureCharge" ,
				"ProcedureAllowed" ,
				"Units" ,
				"InsurancePercent" ,
				"FixedCopayAmount" ,
				"TotalTax" ,
				"DontClaim" ,
				"TotalAllowed" ,
				"Modifiers" ,
				"Diagnoses" ,
				"SuperbillUid" ,
				"ExternalID" ,
				"PatientUid" ,
				"PatientName" ,
				"RenderingProviderUid" ,
				"RenderingProviderName" ,
				"ClaimingProviderUid" ,
				"ClaimingProviderName" ,
				"ReferringProviderName" ,
				"SuperbillStatusUid" ,
				"SuperbillStatusName" ,
				"ServiceDateStart" ,
				"ServiceDateEnd" ,
				"FirstFiledDate" ,
				"LastFiledDate" ,
				"ServiceSiteUid" ,
				"ServiceSiteName" ,
				"AccountUid" ,
				"VisitUid" ,
				"VisitDate" ,
				"VisitIsCompleted" ,
				"ClaimPaper" ,
				"LastModifiedByUid" ,
				"IsPosted" ,
				"ArBatchUid" ,
				"ArBatchName" ,
				"FinancialCenterUid" ,
				"FinancialCenterName" ,
				"MaxPostingDate" ,
				"MinPostingDate" ,
				"PrimaryInsurancePlanUid" ,
				"PrimaryInsuranceCarrierUd" ,
				"PrimaryInsuranceCarrier" ,
				"PrimaryInsurance" ,
				"CurrentInsurancePlanUid" ,
				"CurrentInsuranceCarrierUd" ,
				"CurrentInsuranceCarrier" ,
				"CurrentInsurance" ,
				"PayerPlanName" ,
				"PayerName" ,
				"InsuranceCarrierUid" ,
				"InsurancePlanUid" ,
				"InsuranceOrder" ,
				"InsuranceLevelName" ,
				"TotalCharge" ,
				"PatientResponsibility" ,
				"InsuranceResponsibility" ,
				"LastPatientPaymentDate" ,
				"LastPatientPayment" ,
				"LastInsurancePaymentCarrierUid" ,
				"LastInsurancePaymentDate" ,
				"LastInsurancePayment" ,
				"ClaimFormatUid" ,
				"FilingMethod" ,
				"CodeValidationErrors" ,
				"Inactive" ,
				"ARLocked" ,
				"IsCurrentInsurancePrimary" ,
				"ABN" ,
				"AccountTypeUid" ,
				"IsVoid" ,
				"SuperbillProcedureCount" ,
				"LastFollowupModifiedByUid" ,
				"LastFollowupModifiedDate" ,
				"LastFollowupByUser" ,
				"LastFollowupAll" ,
				"MaxFollowupModifiedDate" ,
				"AccountResponsiblePartyUid" ,
				"AccountResponsiblePartyLiabilityBalance" ,
				"TotalLiability" ,
				"ValidationNotes" ,
    };
    public override string[] Columns
    {
      get
      {
        return (columns);
      }
    }
    /// <summary>
    /// This is the same list as columns. Keep both in step when a view column is added or removed.
    /// </summary>
    private static readonly string[] attributes =
    {
				"SuperbillProcedureUid" ,
				"ProcedureUid" ,
				"Code" ,
				"DisplayOrder" ,
				"ProcedureCharge" ,
				"ProcedureAllowed" ,
				"Units" ,
				"InsurancePercent" ,
				"FixedCopayAmount" ,
				"TotalTax" ,
				"DontClaim" ,
				"TotalAllowed" ,
				"Modifiers" ,
				"Diagnoses" ,
				"SuperbillUid" ,
				"ExternalID" ,
				"PatientUid" ,
				"PatientName" ,
				"RenderingProviderUid" ,
				"RenderingProviderName" ,
				"ClaimingProviderUid" ,
				"ClaimingProviderName" ,
				"ReferringProviderName" ,
				"SuperbillStatusUid" ,
				"SuperbillStatusName" ,
				"ServiceDateStart" ,
				"ServiceDateEnd" ,
				"FirstFiledDate" ,
				"LastFiledDate" ,
				"ServiceSiteUid" ,
				"ServiceSiteName" ,
				"AccountUid" ,
				"VisitUid" ,
				"VisitDate" ,
				"VisitIsCompleted" ,
				"ClaimPaper" ,
				"LastModifiedByUid" ,
				"IsPosted" ,
				"ArBatchUid" ,
				"ArBatchName" ,
				"FinancialCenterUid" ,
				"FinancialCenterName" ,
				"MaxPostingDate" ,
				"MinPostingDate" ,
				"PrimaryInsurancePlanUid" ,
				"PrimaryInsuranceCarrierUd" ,
				"PrimaryInsuranceCarrier" ,
				"PrimaryInsurance" ,
				"CurrentInsurancePlanUid" ,
				"CurrentInsuranceCarrierUd" ,
				"CurrentInsuranceCarrier" ,
				"CurrentInsurance" ,
				"PayerPlanName" ,
				"PayerName" ,
				"InsuranceCarrierUid" ,
				"InsurancePlanUid" ,
				"InsuranceOrder" ,
				"InsuranceLevelName" ,
				"TotalCharge" ,
				"PatientResponsibility" ,
				"InsuranceResponsibility" ,
				"LastPatientPaymentDate" ,
				"LastPatientPayment" ,
				"LastInsurancePaymentCarrierUid" ,
				"LastInsurancePaymentDate" ,
				"LastInsurancePayment" ,
				"ClaimFormatUid" ,
				"FilingMethod" ,
				"CodeValidationErrors" ,
				"Inactive" ,
				"ARLocked" ,
				"IsCurrentInsurancePrimary" ,
				"ABN" ,
				"AccountTypeUid" ,
				"IsVoid" ,
				"SuperbillProcedureCount" ,
				"LastFollowupModifiedByUid" ,
				"LastFollowupModifiedDate" ,
				"LastFollowupByUser" ,
				"LastFollowupAll" ,
				"MaxFollowupModifiedDate" ,
				"AccountResponsiblePartyUid" ,
				"AccountResponsiblePartyLiabilityBalance" ,
				"TotalLiability" ,
				"ValidationNotes" ,
    };
    public override string[] Attributes
    {
      get
      {
        return (attributes);
      }
    }
    /// <summary>
    /// This must name the same relation as the key added in GetRelationInfos.
    /// </summary>
    private static readonly string[] relations =
    {
				"SuperbillProcedureModifierSuperbillProcedure" 
    };
    public override string[] Relations
    {
      get
      {
        return (relations);
      }
    }
    /// <summary>
    /// The view declares no unique index, and GetUniqueIndexColumns returns null for any name.
    /// </summary>
    private static readonly string[] uniqueindexes =
    {
				 
    };
    public override string[] UniqueIndexes
    {
      get
      {
        return (uniqueindexes);
      }
    }
    /// <summary>
    /// The list is empty, which matches IsLargeProperty returning false for every name, Diagnoses
    /// (TEXT) included.
    /// </summary>
    private static readonly string[] largeProperties =
     {
				   
     };
    public override string[] LargeProperties
    {
      get
      {
        return largeProperties;
      }
    }
    /// <summary>
    /// One dictionary is shared by all instances of this map. StringDictionary stores keys in
    /// lowercase, so lookups ignore case.
    /// </summary>
    private static readonly StringDictionary extendedProperties = new StringDictionary();
    /// <summary>
    /// Null means this view maps to a single entity type, with no per-value class mapping.
    /// ClassMapColumn returns null to match.
    /// </summary>
    private static readonly IDictionary<object, Type> classMaps = null;
    public override IDictionary<object, Type> ClassMaps
    {
      get
      {
        return (classMaps);
      }
    }
    /// <summary>
    /// This marks the map as a database view rather than a table. The custom insert, update and
    /// delete flags below are all false.
    /// </summary>
    public override bool IsView
    {
      get
      {
        return true;
      }
    }
    public override bool IsUDFView
    {
      get
      {
        return false;
      }
    }

    public override bool CustomUpdateCommand
    {
      get
      {
        return false;
      }
    }

    public override bool CustomInsertCommand
    {
      get
      {
        return false;
      }
    }

    public override bool CustomDeleteCommand
    {
      get
      {
        return false;
      }
    }

    /// <summary>
    /// The suffix is empty, so TableName is used as it stands.
    /// </summary>
    public override string DatabaseSuffix
    {
      get
      {
        return ("");
      }
    }

    /// <summary>
    /// This is null because ClassMaps is null, so no column selects a subclass.
    /// </summary>
    public override string ClassMapColumn
    {
      get
      {
        return null;
      }
    }

    public override string[] GetUniqueIndexColumns(string uniqueIndex)
    {
      return null;
    }

    public override StringDictionary ExtendedProperties
    {
      get
      {
        return (extendedProperties);
      }
    }

    #endregion Properties

    #region Methods

    protected override IDictionary GetRelationInfos()
    {
      IDictionary infos = new Hashtable();
      // The key equals the single entry in the relations array. Both sides join on
      // SuperbillProcedureUid, and Rule.None for update and delete means nothing cascades from the
      // view to the modifiers.
      infos.Add("SuperbillProcedureModifierSuperbillProcedure", new RelationInfo(Factory, typeof(ViewSuperbillProcedureScrubFullInsurance), typeof(SuperbillProcedureModifier), "SuperbillProcedureUid", "SuperbillProcedureUid", Rule.None, Rule.None));
      return (infos);
    }



    /// <summary>
    /// Each call returns a new initializer instance.
    /// </summary>
    public override IPkInitializer GetPkInitializer()
    {
      return new NewGuidPkInitializer();
    }

    /// <summary>
    /// This builds the DataTable columns in the same order as the columns array. Each column not
    /// marked Required gets AllowDBNull = true right after it is added, which is why x is
    /// reassigned on every Add.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table)
    {
      DataColumn x;
      //-- Table: ViewSuperbillProcedureScrubFullInsurance
      //-- PropName: SuperbillProcedureUid, Type: UNIQUEIDENTIFIER, Required: True, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("SuperbillProcedureUid", typeof(System.Guid));

      //-- PropName: ProcedureUid, Type: UNIQUEIDENTIFIER, Required: True, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("ProcedureUid", typeof(System.Guid));

      //-- PropName: Code, Type: VARCHAR, Required: True, MaxSize: 30, IsNullable: False
      x = table.Columns.Add("Code", typeof(System.String));

      //-- PropName: DisplayOrder, Type: INTEGER, Required: True, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("DisplayOrder", typeof(System.Int32));

      //-- PropName: ProcedureCharge, Type: MONEY, Required: True, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("ProcedureCharge", typeof(System.Decimal));

      //-- PropName: ProcedureAllowed, Type: MONEY, Required: False, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("ProcedureAllowed", typeof(System.Decimal));
      // This applies to the column added on the line above, since x always refers to the last
      // column added.
      x.AllowDBNull = true;

      //-- PropName: Units, Type: DECIMAL, Required: True, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("Units", typeof(System.Decimal));

      //-- PropName: InsurancePercent, Type: SMALLINT, Required: False, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("InsurancePercent", typeof(System.Int16));
      x.AllowDBNull = true;

      //-- PropName: FixedCopayAmount, Type: MONEY, Required: False, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("FixedCopayAmount", typeof(System.Decimal));
      x.AllowDBNull = true;

      //-- PropName: TotalTax, Type: MONEY, Required: False, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("TotalTax", typeof(System.Decimal));
      x.AllowDBNull = true;

      //-- PropName: DontClaim, Type: BIT, Required: True, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("DontClaim", typeof(System.Boolean));

      //-- PropName: TotalAllowed, Type: MONEY, Required: False, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("TotalAllowed", typeof(System.Decimal));
      x.AllowDBNull = true;

      //-- PropName: Modifiers, Type: VARCHAR, Required: False, MaxSize: 1000, IsNullable: False
      x = table.Columns.Add("Modifiers", typeof(System.String));
      x.AllowDBNull = true;

      //-- PropName: Diagnoses, Type: TEXT, Required: False, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("Diagnoses", typeof(System.String));
      x.AllowDBNull = true;

      //-- PropName: SuperbillUid, Type: UNIQUEIDENTIFIER, Required: True, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("SuperbillUid", typeof(System.Guid));

      //-- PropName: ExternalID, Type: VARCHAR, Required: False, MaxSize: 25, IsNullable: False
      x = table.Columns.Add("ExternalID", typeof(System.String));
      x.AllowDBNull = true;

      //-- PropName: PatientUid, Type: UNIQUEIDENTIFIER, Required: True, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("PatientUid", typeof(System.Guid));

      //-- PropName: PatientName, Type: VARCHAR, Required: False, MaxSize: 225, IsNullable: False
      x = table.Columns.Add("PatientName", typeof(System.String));
      x.AllowDBNull = true;

      //-- PropName: RenderingProviderUid, Type: UNIQUEIDENTIFIER, Required: False, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("RenderingProviderUid", typeof(System.Guid));
      x.AllowDBNull = true;

      //-- PropName: RenderingProviderName, Type: VARCHAR, Required: False, MaxSize: 250, IsNullable: False
      x = table.Columns.Add("RenderingProviderName", typeof(System.String));
      x.AllowDBNull = true;

      //-- PropName: ClaimingProviderUid, Type: UNIQUEIDENTIFIER, Required: False, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("ClaimingProviderUid", typeof(System.Guid));
      x.AllowDBNull = true;

      //-- PropName: ClaimingProviderName, Type: VARCHAR, Required: False, MaxSize: 250, IsNullable: False
      x = table.Columns.Add("ClaimingProviderName", typeof(System.String));
      x.AllowDBNull = true;

      //-- PropName: ReferringProviderName, Type: VARCHAR, Required: False, MaxSize: 250, IsNullable: False
      x = table.Columns.Add("ReferringProviderName", typeof(System.String));
      x.AllowDBNull = true;

      //-- PropName: SuperbillStatusUid, Type: UNIQUEIDENTIFIER, Required: True, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("SuperbillStatusUid", typeof(System.Guid));

      //-- PropName: SuperbillStatusName, Type: VARCHAR, Required: True, MaxSize: 50, IsNullable: False
      x = table.Columns.Add("SuperbillStatusName", typeof(System.String));

      //-- PropName: ServiceDateStart, Type: DATE, Required: True, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("ServiceDateStart", typeof(System.DateTime));

      //-- PropName: ServiceDateEnd, Type: DATE, Required: True, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("ServiceDateEnd", typeof(System.DateTime));

      //-- PropName: FirstFiledDate, Type: DATE, Required: False, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("FirstFiledDate", typeof(System.DateTime));
      x.AllowDBNull = true;

      //-- PropName: LastFiledDate, Type: DATE, Required: False, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("LastFiledDate", typeof(System.DateTime));
      x.AllowDBNull = true;

      //-- PropName: ServiceSiteUid, Type: UNIQUEIDENTIFIER, Required: False, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("ServiceSiteUid", typeof(System.Guid));
      x.AllowDBNull = true;

      //-- PropName: ServiceSiteName, Type: VARCHAR, Required: False, MaxSize: 50, IsNullable: False
      x = table.Columns.Add("ServiceSiteName", typeof(System.String));
      x.AllowDBNull = true;

      //-- PropName: AccountUid, Type: UNIQUEIDENTIFIER, Required: True, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("AccountUid", typeof(System.Guid));

      //-- PropName: VisitUid, Type: UNIQUEIDENTIFIER, Required: False, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("VisitUid", typeof(System.Guid));
      x.AllowDBNull = true;

      //-- PropName: VisitDate, Type: DATE, Required: False, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("VisitDate", typeof(System.DateTime));
      x.AllowDBNull = true;

      //-- PropName: VisitIsCompleted, Type: BIT, Required: False, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("VisitIsCompleted", typeof(System.Boolean));
      x.AllowDBNull = true;

      //-- PropName: ClaimPaper, Type: BIT, Required: True, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("ClaimPaper", typeof(System.Boolean));

      //-- PropName: LastModifiedByUid, Type: UNIQUEIDENTIFIER, Required: False, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
      x.AllowDBNull = true;

      //-- PropName: IsPosted, Type: BIT, Required: True, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("IsPosted", typeof(System.Boolean));

      //-- PropName: ArBatchUid, Type: UNIQUEIDENTIFIER, Required: False, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("ArBatchUid", typeof(System.Guid));
      x.AllowDBNull = true;

      //-- PropName: ArBatchName, Type: VARCHAR, Required: False, MaxSize: 255, IsNullable: False
      x = table.Columns.Add("ArBatchName", typeof(System.String));
      x.AllowDBNull = true;

      //-- PropName: FinancialCenterUid, Type: UNIQUEIDENTIFIER, Required: False, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("FinancialCenterUid", typeof(System.Guid));
      x.AllowDBNull = true;

      //-- PropName: FinancialCenterName, Type: VARCHAR, Required: False, MaxSize: 255, IsNullable: False
      x = table.Columns.Add("FinancialCenterName", typeof(System.String));
      x.AllowDBNull = true;

      //-- PropName: MaxPostingDate, Type: DATE, Required: False, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("MaxPostingDate", typeof(System.DateTime));
      x.AllowDBNull = true;

      //-- PropName: MinPostingDate, Type: DATE, Required: False, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("MinPostingDate", typeof(System.DateTime));
      x.AllowDBNull = true;

      //-- PropName: PrimaryInsurancePlanUid, Type: UNIQUEIDENTIFIER, Required: False, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("PrimaryInsurancePlanUid", typeof(System.Guid));
      x.AllowDBNull = true;

      //-- PropName: PrimaryInsuranceCarrierUd, Type: UNIQUEIDENTIFIER, Required: False, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("PrimaryInsuranceCarrierUd", typeof(System.Guid));
      x.AllowDBNull = true;

      //-- PropName: PrimaryInsuranceCarrier, Type: VARCHAR, Required: False, MaxSize: 100, IsNullable: False
      x = table.Columns.Add("PrimaryInsuranceCarrier", typeof(System.String));
      x.AllowDBNull = true;

      //-- PropName: PrimaryInsurance, Type: VARCHAR, Required: False, MaxSize: 201, IsNullable: False
      x = table.Columns.Add("PrimaryInsurance", typeof(System.String));
      x.AllowDBNull = true;

      //-- PropName: CurrentInsurancePlanUid, Type: UNIQUEIDENTIFIER, Required: False, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("CurrentInsurancePlanUid", typeof(System.Guid));
      x.AllowDBNull = true;

      //-- PropName: CurrentInsuranceCarrierUd, Type: UNIQUEIDENTIFIER, Required: False, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("CurrentInsuranceCarrierUd", typeof(System.Guid));
      x.AllowDBNull = true;

      //-- PropName: CurrentInsuranceCarrier, Type: VARCHAR, Required: False, MaxSize: 100, IsNullable: False
      x = table.Columns.Add("CurrentInsuranceCarrier", typeof(System.String));
      x.AllowDBNull = true;

      //-- PropName: CurrentInsurance, Type: VARCHAR, Required: False, MaxSize: 201, IsNullable: False
      x = table.Columns.Add("CurrentInsurance", typeof(System.String));
      x.AllowDBNull = true;

      //-- PropName: PayerPlanName, Type: VARCHAR, Required: False, MaxSize: 201, IsNullable: False
      x = table.Columns.Add("PayerPlanName", typeof(System.String));
      x.AllowDBNull = true;

      //-- PropName: PayerName, Type: VARCHAR, Required: False, MaxSize: 100, IsNullable: False
      x = table.Columns.Add("PayerName", typeof(System.String));
      x.AllowDBNull = true;

      //-- PropName: InsuranceCarrierUid, Type: UNIQUEIDENTIFIER, Required: False, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("InsuranceCarrierUid", typeof(System.Guid));
      x.AllowDBNull = true;

      //-- PropName: InsurancePlanUid, Type: UNIQUEIDENTIFIER, Required: False, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("InsurancePlanUid", typeof(System.Guid));
      x.AllowDBNull = true;

      //-- PropName: InsuranceOrder, Type: INTEGER, Required: False, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("InsuranceOrder", typeof(System.Int32));
      x.AllowDBNull = true;

      //-- PropName: InsuranceLevelName, Type: VARCHAR, Required: True, MaxSize: 10, IsNullable: False
      x = table.Columns.Add("InsuranceLevelName", typeof(System.String));

      //-- PropName: TotalCharge, Type: MONEY, Required: False, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("TotalCharge", typeof(System.Decimal));
      x.AllowDBNull = true;

      //-- PropName: PatientResponsibility, Type: MONEY, Required: False, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("PatientResponsibility", typeof(System.Decimal));
      x.AllowDBNull = true;

      //-- PropName: InsuranceResponsibility, Type: MONEY, Required: False, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("InsuranceResponsibility", typeof(System.Decimal));
      x.AllowDBNull = true;

      //-- PropName: LastPatientPaymentDate, Type: DATE, Required: False, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("LastPatientPaymentDate", typeof(System.DateTime));
      x.AllowDBNull = true;

      //-- PropName: LastPatientPayment, Type: MONEY, Required: False, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("LastPatientPayment", typeof(System.Decimal));
      x.AllowDBNull = true;

      //-- PropName: LastInsurancePaymentCarrierUid, Type: UNIQUEIDENTIFIER, Required: False, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("LastInsurancePaymentCarrierUid", typeof(System.Guid));
      x.AllowDBNull = true;

      //-- PropName: LastInsurancePaymentDate, Type: DATE, Required: False, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("LastInsurancePaymentDate", typeof(System.DateTime));
      x.AllowDBNull = true;

      //-- PropName: LastInsurancePayment, Type: MONEY, Required: False, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("LastInsurancePayment", typeof(System.Decimal));
      x.AllowDBNull = true;

      //-- PropName: ClaimFormatUid, Type: UNIQUEIDENTIFIER, Required: False, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("ClaimFormatUid", typeof(System.Guid));
      x.AllowDBNull = true;

      //-- PropName: FilingMethod, Type: VARCHAR, Required: False, MaxSize: 100, IsNullable: False
      x = table.Columns.Add("FilingMethod", typeof(System.String));
      x.AllowDBNull = true;

      //-- PropName: CodeValidationErrors, Type: BIT, Required: True, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("CodeValidationErrors", typeof(System.Boolean));

      //-- PropName: Inactive, Type: BIT, Required: False, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("Inactive", typeof(System.Boolean));
      x.AllowDBNull = true;

      //-- PropName: ARLocked, Type: BIT, Required: False, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("ARLocked", typeof(System.Boolean));
      x.AllowDBNull = true;

      //-- PropName: IsCurrentInsurancePrimary, Type: BIT, Required: False, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("IsCurrentInsurancePrimary", typeof(System.Boolean));
      x.AllowDBNull = true;

      //-- PropName: ABN, Type: VARCHAR, Required: True, MaxSize: 3, IsNullable: False
      x = table.Columns.Add("ABN", typeof(System.String));

      //-- PropName: AccountTypeUid, Type: UNIQUEIDENTIFIER, Required: False, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("AccountTypeUid", typeof(System.Guid));
      x.AllowDBNull = true;

      //-- PropName: IsVoid, Type: BIT, Required: False, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("IsVoid", typeof(System.Boolean));
      x.AllowDBNull = true;

      //-- PropName: SuperbillProcedureCount, Type: INTEGER, Required: False, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("SuperbillProcedureCount", typeof(System.Int32));
      x.AllowDBNull = true;

      //-- PropName: LastFollowupModifiedByUid, Type: UNIQUEIDENTIFIER, Required: False, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("LastFollowupModifiedByUid", typeof(System.Guid));
      x.AllowDBNull = true;

      //-- PropName: LastFollowupModifiedDate, Type: DATETIME, Required: False, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("LastFollowupModifiedDate", typeof(System.DateTime));
      x.AllowDBNull = true;

      //-- PropName: LastFollowupByUser, Type: BIGINT, Required: False, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("LastFollowupByUser", typeof(System.Int64));
      x.AllowDBNull = true;

      //-- PropName: LastFollowupAll, Type: BIGINT, Required: False, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("LastFollowupAll", typeof(System.Int64));
      x.AllowDBNull = true;

      //-- PropName: MaxFollowupModifiedDate, Type: DATETIME, Required: False, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("MaxFollowupModifiedDate", typeof(System.DateTime));
      x.AllowDBNull = true;

      //-- PropName: AccountResponsiblePartyUid, Type: UNIQUEIDENTIFIER, Required: True, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("AccountResponsiblePartyUid", typeof(System.Guid));

      //-- PropName: AccountResponsiblePartyLiabilityBalance, Type: MONEY, Required: False, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("AccountResponsiblePartyLiabilityBalance", typeof(System.Decimal));
      x.AllowDBNull = true;

      //-- PropName: TotalLiability, Type: MONEY, Required: False, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("TotalLiability", typeof(System.Decimal));
      x.AllowDBNull = true;

      //-- PropName: ValidationNotes, Type: NVARCHAR, Required: False, MaxSize: -1, IsNullable: False
      x = table.Columns.Add("ValidationNotes", typeof(System.String));
      x.AllowDBNull = true;


      // Setting the primary key makes every key column non-nullable in System.Data, so the two
      // follow-up columns must be reopened to DBNull after this line, not before it.
      // SuperbillProcedureUid alone is not the key. The key allows two rows for one procedure as
      // long as their follow-up values differ.
      table.PrimaryKey = new DataColumn[] { table.Columns["SuperbillProcedureUid"],table.Columns["LastFollowupModifiedByUid"],table.Columns["LastFollowupAll"] };
      // This reopens DBNull on a key column, so a row with no follow-up can hold null here. Moving
      // this line above the key assignment would have no effect, because that assignment resets
      // it.
      table.Columns["LastFollowupModifiedByUid"].AllowDBNull = true;
      // This does the same for LastFollowupAll. Of the three key columns, only
      // SuperbillProcedureUid stays non-null.
      table.Columns["LastFollowupAll"].AllowDBNull = true;
    }

    protected override void WriteRelations(DataTable table)
    {
      // Both checks guard Relations.Add. A second add under the same name throws, and when the
      // modifier table is not in this DataSet nothing is created and the method does nothing. The
      // table must already belong to a DataSet, or table.DataSet is null here.
      if (
        (table.DataSet.Relations["ViewSuperbillProcedureScrubFullInsurance*SuperbillProcedureModifier.SuperbillProcedureUid"] == null) && table.DataSet.Tables.Contains("SuperbillProcedureModifier")
        )
      {
        // The relation name has the form Parent*Child.Column and must equal the string checked
        // above. Otherwise the guard never finds the relation and a second call throws. The parent
        // table is looked up by name, so the DataSet must hold this view under the TableName
        // value.
        DataRelation rel = table.DataSet.Relations.Add("ViewSuperbillProcedureScrubFullInsurance*SuperbillProcedureModifier.SuperbillProcedureUid", table.DataSet.Tables["ViewSuperbillProcedureScrubFullInsurance"].Columns["SuperbillProcedureUid"], table.DataSet.Tables["SuperbillProcedureModifier"].Columns["SuperbillProcedureUid"]);
        // Rule.None means changing or deleting a view row leaves the SuperbillProcedureModifier
        // rows untouched. This matches the rules passed in GetRelationInfos.
        rel.ChildKeyConstraint.UpdateRule = Rule.None;
        rel.ChildKeyConstraint.DeleteRule = Rule.None;
      }
    }

    /// <summary>
    /// This is an exact, case-sensitive match against the columns array, so "code" is not found
    /// although "Code" is. Each call scans the whole array.
    /// </summary>
    public override bool HasColumn(string propName)
    {
      foreach (string col in columns)
      {
        if (col == propName)
        {
          return (true);
        }
      }
      return (false);
    }

    /// <summary>
    /// The names returning true are exactly those marked Required: True in WriteBasicSchema. All
    /// other columns may be null, including two of the three key columns.
    /// </summary>
    public override bool IsRequired(string propName)
    {
      switch (propName)
      {
        case "SuperbillProcedureUid":
          return (true);
        case "ProcedureUid":
          return (true);
        case "Code":
          return (true);
        case "DisplayOrder":
          return (true);
        case "ProcedureCharge":
          return (true);
        case "Units":
          return (true);
        case "DontClaim":
          return (true);
        case "SuperbillUid":
          return (true);
        case "PatientUid":
          return (true);
        case "SuperbillStatusUid":
          return (true);
        case "SuperbillStatusName":
          return (true);
        case "ServiceDateStart":
          return (true);
        case "ServiceDateEnd":
          return (true);
        case "AccountUid":
          return (true);
        case "ClaimPaper":
          return (true);
        case "IsPosted":
          return (true);
        case "InsuranceLevelName":
          return (true);
        case "CodeValidationErrors":
          return (true);
        case "ABN":
          return (true);
        case "AccountResponsiblePartyUid":
          return (true);
        default:
          return (false);
      }
    }

    public override bool IsHidden(string propName)
    {
      return (false);
    }

    public override bool IsLargeProperty(string propName)
    {
      return (false);
    }

    public override int GetPropertyMaxSize(string propName)
    {
      switch (propName)
      {
        case "Code":
          return (30);
        case "Modifiers":
          return (1000);
        case "ExternalID":
          return (25);
        case "PatientName":
          return (225);
        case "RenderingProviderName":
          return (250);
        case "ClaimingProviderName":
          return (250);
        case "ReferringProviderName":
          return (250);
        case "SuperbillStatusName":
          return (50);
        case "ServiceSiteName":
          return (50);
        case "ArBatchName":
          return (255);
        case "FinancialCenterName":
          return (255);
        case "PrimaryInsuranceCarrier":
          return (100);
        case "PrimaryInsurance":
          return (201);
        case "CurrentInsuranceCarrier":
          return (100);
        case "CurrentInsurance":
          return (201);
        case "PayerPlanName":
          return (201);
        case "PayerName":
          return (100);
        case "InsuranceLevelName":
          return (10);
        case "FilingMethod":
          return (100);
        case "ABN":
          return (3);
        // -1 means no length limit is set. This covers the non-string columns, plus Diagnoses
        // (TEXT) and ValidationNotes (NVARCHAR), which have no size. The sizes here must match the
        // MaxSize notes in WriteBasicSchema.
        default:
          return (-1);
      }
    }

    public override int GetPropertyScale(string propName)
    {
      switch (propName)
      {
        // Units is DECIMAL(20,3), which allows 17 digits before the point and 3 after, for example
        // 1.250 units. Other names return -1, meaning no scale is set.
        case "Units":
          return (3);
        default:
          return (-1);
      }
    }

    public override int GetPropertyPrecision(string propName)
    {
      switch (propName)
      {
        // Ten digits cover the Int32 range, up to 2,147,483,647.
        case "DisplayOrder":
          return (10);
        case "ProcedureCharge":
          // 19 is the precision of SQL Server MONEY, and every money column here uses it.
          return (19);
        case "ProcedureAllowed":
          return (19);
        case "Units":
          return (20);
        // SMALLINT needs 5 digits, up to 32,767.
        case "InsurancePercent":
          return (5);
        case "FixedCopayAmount":
          return (19);
        case "TotalTax":
          return (19);
        case "TotalAllowed":
          return (19);
        case "InsuranceOrder":
          return (10);
        case "TotalCharge":
          return (19);
        case "PatientResponsibility":
          return (19);
        case "InsuranceResponsibility":
          return (19);
        case "LastPatientPayment":
          return (19);
        case "LastInsurancePayment":
          return (19);
        case "SuperbillProcedureCount":
          return (10);
        case "AccountResponsiblePartyLiabilityBalance":
          return (19);
        case "TotalLiability":
          return (19);
        // -1 is returned for Guid, string, date, bit and BIGINT columns, which get no precision
        // here.
        default:
          return (-1);
      }
    }

    /// <summary>
    /// Only the two DATETIME follow-up columns keep their time part. Every other name falls to
    /// Date, including names that are not dates at all, so this default does not show that a column
    /// holds a date.
    /// </summary>
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      switch (propName)
      {
        case "LastFollowupModifiedDate":
          return DateTimeBehavior.None;
        case "MaxFollowupModifiedDate":
          return DateTimeBehavior.None;
        default:
          return DateTimeBehavior.DateOnly;
      }
    }

    public override string GetPropertyTypeName(string propName)
    {
      switch (propName)
      {
        case "SuperbillProcedureUid":
          return ("UNIQUEIDENTIFIER");
        case "ProcedureUid":
          return ("UNIQUEIDENTIFIER");
        case "Code":
          return ("VARCHAR");
        case "DisplayOrder":
          return ("INTEGER");
        case "ProcedureCharge":
          return ("MONEY");
        case "ProcedureAllowed":
          return ("MONEY");
        case "Units":
          return ("DECIMAL");
        case "InsurancePercent":
          return ("SMALLINT");
        case "FixedCopayAmount":
          return ("MONEY");
        case "TotalTax":
          return ("MONEY");
        case "DontClaim":
          return ("BIT");
        case "TotalAllowed":
          return ("MONEY");
        case "Modifiers":
          return ("VARCHAR");
        case "Diagnoses":
          return ("TEXT");
        case "SuperbillUid":
          return ("UNIQUEIDENTIFIER");
        case "ExternalID":
          return ("VARCHAR");
        case "PatientUid":
          return ("UNIQUEIDENTIFIER");
        case "PatientName":
          return ("VARCHAR");
        case "RenderingProviderUid":
          return ("UNIQUEIDENTIFIER");
        case "RenderingProviderName":
          return ("VARCHAR");
        case "ClaimingProviderUid":
          return ("UNIQUEIDENTIFIER");
        case "ClaimingProviderName":
          return ("VARCHAR");
        case "ReferringProviderName":
          return ("VARCHAR");
        case "SuperbillStatusUid":
          return ("UNIQUEIDENTIFIER");
        case "SuperbillStatusName":
          return ("VARCHAR");
        case "ServiceDateStart":
          return ("DATE");
        case "ServiceDateEnd":
          return ("DATE");
        case "FirstFiledDate":
          return ("DATE");
        case "LastFiledDate":
          return ("DATE");
        case "ServiceSiteUid":
          return ("UNIQUEIDENTIFIER");
        case "ServiceSiteName":
          return ("VARCHAR");
        case "AccountUid":
          return ("UNIQUEIDENTIFIER");
        case "VisitUid":
          return ("UNIQUEIDENTIFIER");
        case "VisitDate":
          return ("DATE");
        case "VisitIsCompleted":
          return ("BIT");
        case "ClaimPaper":
          return ("BIT");
        case "LastModifiedByUid":
          return ("UNIQUEIDENTIFIER");
        case "IsPosted":
          return ("BIT");
        case "ArBatchUid":
          return ("UNIQUEIDENTIFIER");
        case "ArBatchName":
          return ("VARCHAR");
        case "FinancialCenterUid":
          return ("UNIQUEIDENTIFIER");
        case "FinancialCenterName":
          return ("VARCHAR");
        case "MaxPostingDate":
          return ("DATE");
        case "MinPostingDate":
          return ("DATE");
        case "PrimaryInsurancePlanUid":
          return ("UNIQUEIDENTIFIER");
        case "PrimaryInsuranceCarrierUd":
          return ("UNIQUEIDENTIFIER");
        case "PrimaryInsuranceCarrier":
          return ("VARCHAR");
        case "PrimaryInsurance":
          return ("VARCHAR");
        case "CurrentInsurancePlanUid":
          return ("UNIQUEIDENTIFIER");
        case "CurrentInsuranceCarrierUd":
          return ("UNIQUEIDENTIFIER");
        case "CurrentInsuranceCarrier":
          return ("VARCHAR");
        case "CurrentInsurance":
          return ("VARCHAR");
        case "PayerPlanName":
          return ("VARCHAR");
        case "PayerName":
          return ("VARCHAR");
        case "InsuranceCarrierUid":
          return ("UNIQUEIDENTIFIER");
        case "InsurancePlanUid":
          return ("UNIQUEIDENTIFIER");
        case "InsuranceOrder":
          return ("INTEGER");
        case "InsuranceLevelName":
          return ("VARCHAR");
        case "TotalCharge":
          return ("MONEY");
        case "PatientResponsibility":
          return ("MONEY");
        case "InsuranceResponsibility":
          return ("MONEY");
        case "LastPatientPaymentDate":
          return ("DATE");
        case "LastPatientPayment":
          return ("MONEY");
        case "LastInsurancePaymentCarrierUid":
          return ("UNIQUEIDENTIFIER");
        case "LastInsurancePaymentDate":
          return ("DATE");
        case "LastInsurancePayment":
          return ("MONEY");
        case "ClaimFormatUid":
          return ("UNIQUEIDENTIFIER");
        case "FilingMethod":
          return ("VARCHAR");
        case "CodeValidationErrors":
          return ("BIT");
        case "Inactive":
          return ("BIT");
        case "ARLocked":
          return ("BIT");
        case "IsCurrentInsurancePrimary":
          return ("BIT");
        case "ABN":
          return ("VARCHAR");
        case "AccountTypeUid":
          return ("UNIQUEIDENTIFIER");
        case "IsVoid":
          return ("BIT");
        case "SuperbillProcedureCount":
          return ("INTEGER");
        case "LastFollowupModifiedByUid":
          return ("UNIQUEIDENTIFIER");
        case "LastFollowupModifiedDate":
          return ("DATETIME");
        case "LastFollowupByUser":
          return ("BIGINT");
        case "LastFollowupAll":
          return ("BIGINT");
        case "MaxFollowupModifiedDate":
          return ("DATETIME");
        case "AccountResponsiblePartyUid":
          return ("UNIQUEIDENTIFIER");
        case "AccountResponsiblePartyLiabilityBalance":
          return ("MONEY");
        case "TotalLiability":
          return ("MONEY");
        case "ValidationNotes":
          return ("NVARCHAR");
        // Unknown names throw here, while GetPropertyType falls back to the base class. A
        // misspelled name therefore fails in this method and not in that one.
        default: throw new ApplicationException("Unable to find property " + propName);
      }
    }

    public override Type GetPropertyType(string propName)
    {
      switch (propName)
      {
        case "SuperbillProcedureUid":
          return typeof(Guid);
        case "ProcedureUid":
          return typeof(Guid);
        case "Code":
          return typeof(System.String);
        case "DisplayOrder":
          return typeof(System.Int32);
        case "ProcedureCharge":
          return typeof(decimal);
        case "ProcedureAllowed":
          return typeof(decimal);
        case "Units":
          return typeof(decimal);
        case "InsurancePercent":
          return typeof(Int16);
        case "FixedCopayAmount":
          return typeof(decimal);
        case "TotalTax":
          return typeof(decimal);
        case "DontClaim":
          return typeof(System.Boolean);
        case "TotalAllowed":
          return typeof(decimal);
        case "Modifiers":
          return typeof(System.String);
        case "Diagnoses":
          return typeof(System.String);
        case "SuperbillUid":
          return typeof(Guid);
        case "ExternalID":
          return typeof(System.String);
        case "PatientUid":
          return typeof(Guid);
        case "PatientName":
          return typeof(System.String);
        case "RenderingProviderUid":
          return typeof(Guid);
        case "RenderingProviderName":
          return typeof(System.String);
        case "ClaimingProviderUid":
          return typeof(Guid);
        case "ClaimingProviderName":
          return typeof(System.String);
        case "ReferringProviderName":
          return typeof(System.String);
        case "SuperbillStatusUid":
          return typeof(Guid);
        case "SuperbillStatusName":
          return typeof(System.String);
        case "ServiceDateStart":
          // Date-only columns come back as NeoDate here, while WriteBasicSchema stores them as
          // DateTime. The two DATETIME follow-up columns stay DateTime in both places. A new date
          // column must be put in the matching group in both methods.
          return typeof(NeoDate);
        case "ServiceDateEnd":
          return typeof(NeoDate);
        case "FirstFiledDate":
          return typeof(NeoDate);
        case "LastFiledDate":
          return typeof(NeoDate);
        case "ServiceSiteUid":
          return typeof(Guid);
        case "ServiceSiteName":
          return typeof(System.String);
        case "AccountUid":
          return typeof(Guid);
        case "VisitUid":
          return typeof(Guid);
        case "VisitDate":
          return typeof(NeoDate);
        case "VisitIsCompleted":
          return typeof(System.Boolean);
        case "ClaimPaper":
          return typeof(System.Boolean);
        case "LastModifiedByUid":
          return typeof(Guid);
        case "IsPosted":
          return typeof(System.Boolean);
        case "ArBatchUid":
          return typeof(Guid);
        case "ArBatchName":
          return typeof(System.String);
        case "FinancialCenterUid":
          return typeof(Guid);
        case "FinancialCenterName":
          return typeof(System.String);
        case "MaxPostingDate":
          return typeof(NeoDate);
        case "MinPostingDate":
          return typeof(NeoDate);
        case "PrimaryInsurancePlanUid":
          return typeof(Guid);
        case "PrimaryInsuranceCarrierUd":
          return typeof(Guid);
        case "PrimaryInsuranceCarrier":
          return typeof(System.String);
        case "PrimaryInsurance":
          return typeof(System.String);
        case "CurrentInsurancePlanUid":
          return typeof(Guid);
        case "CurrentInsuranceCarrierUd":
          return typeof(Guid);
        case "CurrentInsuranceCarrier":
          return typeof(System.String);
        case "CurrentInsurance":
          return typeof(System.String);
        case "PayerPlanName":
          return typeof(System.String);
        case "PayerName":
          return typeof(System.String);
        case "InsuranceCarrierUid":
          return typeof(Guid);
        case "InsurancePlanUid":
          return typeof(Guid);
        case "InsuranceOrder":
          return typeof(System.Int32);
        case "InsuranceLevelName":
          return typeof(System.String);
        case "TotalCharge":
          return typeof(decimal);
        case "PatientResponsibility":
          return typeof(decimal);
        case "InsuranceResponsibility":
          return typeof(decimal);
        case "LastPatientPaymentDate":
          return typeof(NeoDate);
        case "LastPatientPayment":
          return typeof(decimal);
        case "LastInsurancePaymentCarrierUid":
          return typeof(Guid);
        case "LastInsurancePaymentDate":
          return typeof(NeoDate);
        case "LastInsurancePayment":
          return typeof(decimal);
        case "ClaimFormatUid":
          return typeof(Guid);
        case "FilingMethod":
          return typeof(System.String);
        case "CodeValidationErrors":
          return typeof(System.Boolean);
        case "Inactive":
          return typeof(System.Boolean);
        case "ARLocked":
          return typeof(System.Boolean);
        case "IsCurrentInsurancePrimary":
          return typeof(System.Boolean);
        case "ABN":
          return typeof(System.String);
        case "AccountTypeUid":
          return typeof(Guid);
        case "IsVoid":
          return typeof(System.Boolean);
        case "SuperbillProcedureCount":
          return typeof(System.Int32);
        case "LastFollowupModifiedByUid":
          return typeof(Guid);
        case "LastFollowupModifiedDate":
          return typeof(System.DateTime);
        case "LastFollowupByUser":
          return typeof(System.Int64);
        case "LastFollowupAll":
          return typeof(System.Int64);
        case "MaxFollowupModifiedDate":
          return typeof(System.DateTime);
        case "AccountResponsiblePartyUid":
          return typeof(Guid);
        case "AccountResponsiblePartyLiabilityBalance":
          return typeof(decimal);
        case "TotalLiability":
          return typeof(decimal);
        case "ValidationNotes":
          return typeof(System.String);
        // Unknown names go to the base class instead of throwing.
        default: return base.GetPropertyType(propName);
      }
    }

    public override RelationInfo GetPropertyRelationInfo(string propName)
    {
      switch (propName)
      {
        // This returns null for every property. The modifier link is reached through the relation
        // named in Relations, not through a property.
        default: return null;
      }
    }

    public override string GetXmlPropertyRootName(string propName)
    {
      switch (propName)
      {
        // Every call throws, valid column names included, since no case is listed.
        default: throw new ApplicationException("Unable to find property " + propName);
      }
    }
    #endregion Methods
  }
}
