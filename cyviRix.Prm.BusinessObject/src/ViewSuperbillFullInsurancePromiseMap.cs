using System;
using System.Collections;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// This is the map Class for ViewSuperbillFullInsurancePromise
  /// This code was generated and should not be modified manually. To add functionality to this class
  /// extend it.
  /// </summary>
  /// <remarks>
  /// This maps to the database view: cyviRix..ViewSuperbillFullInsurancePromise
  /// </remarks>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ViewSuperbillFullInsurancePromiseMap : EntityMap
  {
    #region Constructor

    /// <summary>
    /// This is the constructor for the ViewSuperbillFullInsurancePromise Map
    /// </summary>
    public ViewSuperbillFullInsurancePromiseMap()
    {
    }

    #endregion

    #region Schema Properties

    /// <summary>
    /// Gets the type of the entity object described by this map.
    /// </summary>
    public override Type ObjectType
    {
      get { return typeof(ViewSuperbillFullInsurancePromise); }
    }

    /// <summary>
    /// Gets the type of the list that holds the entity objects described by this map.
    /// </summary>
    public override Type ObjectTypeList
    {
      get { return typeof(EntityObjectList<ViewSuperbillFullInsurancePromise>); }
    }

    /// <summary>
    /// Gets the name of the database view.
    /// </summary>
    public override string TableName
    {
      get { return @"ViewSuperbillFullInsurancePromise"; }
    }

    /// <summary>
    /// The view is keyed on SuperbillUid, as ViewSuperbillFullInsurance and ViewSuperbillPromise
    /// are, so FindObject and ReplaceObject look a row up by its superbill, and rows with the same
    /// amount are held apart.
    /// </summary>
    private static readonly string[] pkcolumns = new string[] {"SuperbillUid"};
    public override string[] PrimaryKeyColumns
    {
      get { return pkcolumns; }
    }

    /// <summary>
    /// Order and spelling must match the view's columns exactly. HasColumn, IsRequired,
    /// GetPropertyMaxSize, GetPropertyPrecision, GetPropertyTypeName, GetPropertyType and
    /// WriteBasicSchema all switch on these same literal names, so a renamed column has to be
    /// changed in every one of them.
    /// </summary>
    private static readonly string[] columns = new string[] {"PromiseAmount", "PaymentAmount", "InsurancePromiseUid", "SuperbillUid", "ExternalID", "PatientUid", "PatientName", "RenderingProviderUid", "RenderingProviderName", "ClaimingProviderUid", "ClaimingProviderName", "ReferingProviderName", "SuperbillStatusUid", "SuperbillStatusName", "ServiceDateStart", "ServiceDateEnd", "FirstFiledDate", "LastFiledDate", "ServiceSiteUid", "ServiceSiteName", "AccountUid", "VisitUid", "VisitDate", "VisitIsCompleted", "ClaimPaper", "LastModifiedByUid", "IsPosted", "FinancialCenterUid", "FinancialCenterName", "MaxPostingDate", "MinPostingDate", "Notes", "testthis", "PrimaryInsurancePlanUid", "PrimaryInsuranceCarrierUd", "PrimaryInsuranceCarrier", "PrimaryInsurance", "CurrentInsurancePlanUid", "CurrentInsuranceCarrierUd", "CurrentInsuranceCarrier", "CurrentInsurance", "PayerPlanName", "PayerName", "InsuranceCarrierUid", "InsurancePlanUid", "InsuranceOrder", "InsuranceLevelName", "TotalCharge", "PatientResponsibility", "InsuranceResponsibility", "LastPatientPaymentDate", "LastPatientPayment", "LastInsurancePaymentCarrierUid", "LastInsurancePaymentDate", "LastInsurancePayment", "ClaimFormatUid", "FilingMethod", "CodeValidationErrors", "Inactive", "ARLocked", "IsCurrentInsurancePrimary", "ABN", "AccountTypeUid", "SuperbillProcedureCount"};
    public override string[] Columns
    {
      get { return columns; }
    }

    /// <summary>
    /// This list holds the same names in the same order as the column list. It is kept as a
    /// separate array because Attributes and Columns are separate overrides, and the two must be
    /// kept in step when the view changes.
    /// </summary>
    private static readonly string[] attributes = new string[] {"PromiseAmount", "PaymentAmount", "InsurancePromiseUid", "SuperbillUid", "ExternalID", "PatientUid", "PatientName", "RenderingProviderUid", "RenderingProviderName", "ClaimingProviderUid", "ClaimingProviderName", "ReferingProviderName", "SuperbillStatusUid", "SuperbillStatusName", "ServiceDateStart", "ServiceDateEnd", "FirstFiledDate", "LastFiledDate", "ServiceSiteUid", "ServiceSiteName", "AccountUid", "VisitUid", "VisitDate", "VisitIsCompleted", "ClaimPaper", "LastModifiedByUid", "IsPosted", "FinancialCenterUid", "FinancialCenterName", "MaxPostingDate", "MinPostingDate", "Notes", "testthis", "PrimaryInsurancePlanUid", "PrimaryInsuranceCarrierUd", "PrimaryInsuranceCarrier", "PrimaryInsurance", "CurrentInsurancePlanUid", "CurrentInsuranceCarrierUd", "CurrentInsuranceCarrier", "CurrentInsurance", "PayerPlanName", "PayerName", "InsuranceCarrierUid", "InsurancePlanUid", "InsuranceOrder", "InsuranceLevelName", "TotalCharge", "PatientResponsibility", "InsuranceResponsibility", "LastPatientPaymentDate", "LastPatientPayment", "LastInsurancePaymentCarrierUid", "LastInsurancePaymentDate", "LastInsurancePayment", "ClaimFormatUid", "FilingMethod", "CodeValidationErrors", "Inactive", "ARLocked", "IsCurrentInsurancePrimary", "ABN", "AccountTypeUid", "SuperbillProcedureCount"};
    /// <summary>
    /// Gets a string array of attribute names for the properties in the Map class
    /// </summary>
    /// <value>The attributes.</value>
    /// <remarks>
    /// These attributes can be used to retrieve the meta data about the properties using
    /// Attribute.GetCustomAttributes()
    /// </remarks>
    public override string[] Attributes
    {
      get { return attributes; }
    }

    /// <summary>
    /// These names are the keys GetRelationInfos adds. A name listed here but missing from that
    /// dictionary cannot be resolved when the relation is requested.
    /// </summary>
    private static readonly string[] relations = new string[] {"FinancialCenter", "ARContextSuperbill"};
    /// <summary>
    /// Gets a string array of relation names owned by this object.
    /// </summary>
    public override string[] Relations
    {
      get { return relations; }
    }

    /// <summary>
    /// The Hashtable capacity of 2 matches the two relations added below. It is only a sizing hint,
    /// so adding a third relation still works.
    /// </summary>
    protected override IDictionary GetRelationInfos()
    {
      IDictionary theReturn = new System.Collections.Hashtable(2);

      // FinancialCenter is the parent and this view is the child, joined on FinancialCenterUid on
      // both sides. No rules are passed here, unlike the next entry, which passes Rule.None
      // explicitly.
      theReturn.Add(@"FinancialCenter", new RelationInfo(Factory, typeof (FinancialCenter), typeof (ViewSuperbillFullInsurancePromise), @"FinancialCenterUid", @"FinancialCenterUid"));
      // Here the direction is reversed: this view is the parent and ARContext is the child, joined
      // on SuperbillUid. Rule.None means an update or delete on the view side does not cascade to
      // ARContext rows.
      theReturn.Add(@"ARContextSuperbill", new RelationInfo(Factory, typeof (ViewSuperbillFullInsurancePromise), typeof (ARContext), @"SuperbillUid", @"SuperbillUid", Rule.None, Rule.None));

      return theReturn;
    }

    /// <summary>
    /// Gets the initializer used for primary key values.
    /// </summary>
    public override IPkInitializer GetPkInitializer()
    {
      // The initializer is a Guid initializer, matching the Guid key column SuperbillUid.
      return new NewGuidPkInitializer();
    }

    /// <summary>
    /// Gets a value indicating whether this map describes a database view.
    /// </summary>
    public override bool IsView
    {
      get { return true; }
    }

    /// <summary>
    /// Gets a value indicating whether this map describes a user defined function view.
    /// </summary>
    public override bool IsUDFView
    {
      get { return false; }
    }

    /// <summary>
    /// Gets a value indicating whether a custom update command is used.
    /// </summary>
    public override bool CustomUpdateCommand
    {
      get { return false; }
    }

    /// <summary>
    /// Gets a value indicating whether a custom insert command is used.
    /// </summary>
    public override bool CustomInsertCommand
    {
      get { return false; }
    }

    /// <summary>
    /// Gets a value indicating whether a custom delete command is used.
    /// </summary>
    public override bool CustomDeleteCommand
    {
      get { return false; }
    }

    /// <summary>
    /// Gets the database suffix.
    /// </summary>
    public override string DatabaseSuffix
    {
      get { return @""; }
    }

    /// <summary>
    /// Gets the column that selects the class to create.
    /// </summary>
    public override string ClassMapColumn
    {
      get { return null; }
    }

    private static readonly string[] uniqueindexes = new string[] {};
    /// <summary>
    /// Gets a string array of constraint names (static & filtered unique indexes) in the database.
    /// </summary>
    public override string[] UniqueIndexes
    {
      get { return uniqueindexes; }
    }

    /// <summary>
    /// Gets the property names that are constrained to be unique (pks & identities too) but doesn't include those
    /// from filtered unique indexes.  The returned array will contain strings when the constraints are only on
    /// a single column.  When there are multiple columns in a constraint a string[] will be returned.
    /// </summary>
    public override string[] GetUniqueIndexColumns(string uniqueIndex)
    {
      return null;
    }

    private static readonly string[] largeProperties = new string[] {};
    /// <summary>
    /// Gets a string array that identifies properties that are large.
    /// </summary>
    public override string[] LargeProperties
    {
      get { return largeProperties; }
    }

    private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
    /// <summary>
    /// Gets all the extended properties.
    /// </summary>
    /// <value>The extended properties.</value>
    public override System.Collections.Specialized.StringDictionary ExtendedProperties
    {
      get { return extendedProperties; }
    }

    #endregion

    #region Static Properties

    private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
    /// <summary>
    /// Gets a mapping from database value to class name to create.
    /// </summary>
    /// <value>The class maps.</value>
    public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
    {
      get { return classMaps; }
    }

    #endregion

    #region Property Information

    /// <summary>
    /// This method checks to see if the property name is a column in the database table (or view)
    /// </summary>
    public override bool HasColumn(string propName)
    {
      // This is a linear, case-sensitive, ordinal scan over 64 names. "promiseamount" returns
      // false, and a null propName returns false rather than throwing.
      foreach(string column in Columns)
        if(column == propName)
          return true;

      return false;
    }

    /// <summary>
    /// This methods checks to see if the property is required.  If a property is
    /// required it means that the database schema has the column set to not allow
    /// null and there is no default defined.  So, this property should be not-null
    /// when being inserted into the database.
    /// </summary>
    /// <param name="propName">Name of the property</param>
    /// <returns>True if the property is required, False is returned otherwise.</returns>
    public override bool IsRequired(string propName)
    {
      // The cases are the columns that WriteBasicSchema leaves non-nullable. PromiseAmount,
      // PaymentAmount, SuperbillUid, PatientUid, SuperbillStatusUid, SuperbillStatusName, both
      // service dates, AccountUid, ClaimPaper, IsPosted, InsuranceLevelName, CodeValidationErrors
      // and ABN must appear in both places. Unknown names fall to false and do not throw.
      switch (propName)
      {
        case @"PromiseAmount":
          return true;

        case @"PaymentAmount":
          return true;

        case @"SuperbillUid":
          return true;

        case @"PatientUid":
          return true;

        case @"SuperbillStatusUid":
          return true;

        case @"SuperbillStatusName":
          return true;

        case @"ServiceDateStart":
          return true;

        case @"ServiceDateEnd":
          return true;

        case @"AccountUid":
          return true;

        case @"ClaimPaper":
          return true;

        case @"IsPosted":
          return true;

        case @"InsuranceLevelName":
          return true;

        case @"CodeValidationErrors":
          return true;

        case @"ABN":
          return true;

        default:
          return false;
      }
    }

    /// <summary>
    /// This method checks to see if the property is a hidden attribute.  This is used by the GUI
    /// framework to determine if a property should be displayed in a property grid.  If IsHidden == true,
    /// then the property is not displayed.
    /// </summary>
    /// <param name="propName">Name of the property.</param>
    /// <returns>True if the property is to be hidden, False if the property is not to be hidden.</returns>
    public override bool IsHidden(string propName)
    {
      return false;
    }

    /// <summary>
    /// This method checks to see if the property is a large property.  Large properties are those that may contain a large
    /// amount of information and therefore are deferred to a second fetch action to retrieved when needed.
    /// </summary>
    /// <param name="propName">Name of the property.</param>
    /// <returns>True if the property is to be considered a large property, False if the property is a not large property.</returns>
    public override bool IsLargeProperty(string propName)
    {
      return false;
    }

    /// <summary>
    /// This method returns the maximum size of the specified property.  This method returns -1, if the property is not a varchar convertible type.
    /// </summary>
    public override int GetPropertyMaxSize(string propName)
    {
      // Sizes are in characters for the VARCHAR columns only. For example, ExternalID allows 25
      // and ABN allows 3. Every non-string column, and any unknown name, gets -1. Notes is TEXT
      // and is deliberately absent, so it also gets -1.
      switch (propName)
      {
        case @"ExternalID":
          return 25;

        case @"PatientName":
          return 225;

        case @"RenderingProviderName":
          return 250;

        case @"ClaimingProviderName":
          return 250;

        case @"ReferingProviderName":
          return 250;

        case @"SuperbillStatusName":
          return 50;

        case @"ServiceSiteName":
          return 50;

        case @"FinancialCenterName":
          return 255;

        case @"PrimaryInsuranceCarrier":
          return 100;

        case @"PrimaryInsurance":
          return 201;

        case @"CurrentInsuranceCarrier":
          return 100;

        case @"CurrentInsurance":
          return 201;

        case @"PayerPlanName":
          return 201;

        case @"PayerName":
          return 100;

        case @"InsuranceLevelName":
          return 10;

        case @"FilingMethod":
          return 100;

        case @"CodeValidationErrors":
          return 6;

        case @"ABN":
          return 3;

        default:
          return -1;
      }
    }

    /// <summary>
    /// This method returns the scale of the specified property.
    /// </summary>
    public override int GetPropertyScale(string propName)
    {
      return -1;
    }

    /// <summary>
    /// This method returns the precision of the specified property.
    /// </summary>
    public override int GetPropertyPrecision(string propName)
    {
      // Precision is given only for the MONEY columns, at 19, and the INTEGER columns, at 10.
      // Every other column, and any unknown name, gets -1, and scale is -1 for all columns.
      switch (propName)
      {
        case @"PromiseAmount":
          return 19;

        case @"PaymentAmount":
          return 19;

        case @"InsuranceOrder":
          return 10;

        case @"TotalCharge":
          return 19;

        case @"PatientResponsibility":
          return 19;

        case @"InsuranceResponsibility":
          return 19;

        case @"LastPatientPayment":
          return 19;

        case @"LastInsurancePayment":
          return 19;

        case @"SuperbillProcedureCount":
          return 10;

        default:
          return -1;
      }
    }

    /// <summary>
    /// This method returns the DateTimeBehavior of the specified property.
    /// </summary>
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      return DateTimeBehavior.None;
    }

    /// <summary>
    /// Gets the underlying database provider type name of a property as it is defined in the database schema.
    /// </summary>
    /// <param name="propName">Name of the property.</param>
    /// <returns>Returns the type name of the property (i.e. varchar, int, etc.).</returns>
    /// <exception cref="System.ApplicationException">ApplicationException is thrown if the property does not exist.</exception>
    public override string GetPropertyTypeName(string propName)
    {
      // This method throws ApplicationException for an unknown name, whereas IsRequired,
      // GetPropertyMaxSize and GetPropertyPrecision return defaults. Callers passing unchecked
      // names should call HasColumn first.
      switch (propName)
      {
        case @"PromiseAmount":
          return @"MONEY";

        case @"PaymentAmount":
          return @"MONEY";

        case @"InsurancePromiseUid":
          return @"UNIQUEIDENTIFIER";

        case @"SuperbillUid":
          return @"UNIQUEIDENTIFIER";

        case @"ExternalID":
          return @"VARCHAR";

        case @"PatientUid":
          return @"UNIQUEIDENTIFIER";

        case @"PatientName":
          return @"VARCHAR";

        case @"RenderingProviderUid":
          return @"UNIQUEIDENTIFIER";

        case @"RenderingProviderName":
          return @"VARCHAR";

        case @"ClaimingProviderUid":
          return @"UNIQUEIDENTIFIER";

        case @"ClaimingProviderName":
          return @"VARCHAR";

        case @"ReferingProviderName":
          return @"VARCHAR";

        case @"SuperbillStatusUid":
          return @"UNIQUEIDENTIFIER";

        case @"SuperbillStatusName":
          return @"VARCHAR";

        // The DATE columns map to NeoDate in GetPropertyType but to System.DateTime in
        // WriteBasicSchema. Entity values and DataTable values for these columns therefore do not
        // have the same CLR type.
        case @"ServiceDateStart":
          return @"DATE";

        case @"ServiceDateEnd":
          return @"DATE";

        case @"FirstFiledDate":
          return @"DATE";

        case @"LastFiledDate":
          return @"DATE";

        case @"ServiceSiteUid":
          return @"UNIQUEIDENTIFIER";

        case @"ServiceSiteName":
          return @"VARCHAR";

        case @"AccountUid":
          return @"UNIQUEIDENTIFIER";

        case @"VisitUid":
          return @"UNIQUEIDENTIFIER";

        case @"VisitDate":
          return @"DATE";

        case @"VisitIsCompleted":
          return @"BIT";

        case @"ClaimPaper":
          return @"BIT";

        case @"LastModifiedByUid":
          return @"UNIQUEIDENTIFIER";

        case @"IsPosted":
          return @"BIT";

        case @"FinancialCenterUid":
          return @"UNIQUEIDENTIFIER";

        case @"FinancialCenterName":
          return @"VARCHAR";

        case @"MaxPostingDate":
          return @"DATE";

        case @"MinPostingDate":
          return @"DATE";

        case @"Notes":
          return @"TEXT";

        case @"testthis":
          return @"UNIQUEIDENTIFIER";

        case @"PrimaryInsurancePlanUid":
          return @"UNIQUEIDENTIFIER";

        case @"PrimaryInsuranceCarrierUd":
          return @"UNIQUEIDENTIFIER";

        case @"PrimaryInsuranceCarrier":
          return @"VARCHAR";

        case @"PrimaryInsurance":
          return @"VARCHAR";

        case @"CurrentInsurancePlanUid":
          return @"UNIQUEIDENTIFIER";

        case @"CurrentInsuranceCarrierUd":
          return @"UNIQUEIDENTIFIER";

        case @"CurrentInsuranceCarrier":
          return @"VARCHAR";

        case @"CurrentInsurance":
          return @"VARCHAR";

        case @"PayerPlanName":
          return @"VARCHAR";

        case @"PayerName":
          return @"VARCHAR";

        case @"InsuranceCarrierUid":
          return @"UNIQUEIDENTIFIER";

        case @"InsurancePlanUid":
          return @"UNIQUEIDENTIFIER";

        case @"InsuranceOrder":
          return @"INTEGER";

        case @"InsuranceLevelName":
          return @"VARCHAR";

        case @"TotalCharge":
          return @"MONEY";

        case @"PatientResponsibility":
          return @"MONEY";

        case @"InsuranceResponsibility":
          return @"MONEY";

        case @"LastPatientPaymentDate":
          return @"DATE";

        case @"LastPatientPayment":
          return @"MONEY";

        case @"LastInsurancePaymentCarrierUid":
          return @"UNIQUEIDENTIFIER";

        case @"LastInsurancePaymentDate":
          return @"DATE";

        case @"LastInsurancePayment":
          return @"MONEY";

        case @"ClaimFormatUid":
          return @"UNIQUEIDENTIFIER";

        case @"FilingMethod":
          return @"VARCHAR";

        case @"CodeValidationErrors":
          return @"VARCHAR";

        case @"Inactive":
          return @"BIT";

        case @"ARLocked":
          return @"BIT";

        case @"IsCurrentInsurancePrimary":
          return @"BIT";

        case @"ABN":
          return @"VARCHAR";

        case @"AccountTypeUid":
          return @"UNIQUEIDENTIFIER";

        case @"SuperbillProcedureCount":
          return @"INTEGER";

        default:
          throw new System.ApplicationException(@"Unable to find property " + propName);
      }
    }

    /// <summary>
    /// Gets the type of a property.
    /// </summary>
    /// <param name="propName">Name of the property.</param>
    /// <returns>Returns the type of the property.</returns>
    public override Type GetPropertyType(string propName)
    {
      // Unknown names fall through to the base map rather than throwing. Types here must agree
      // with the type names above, for example MONEY to Decimal and UNIQUEIDENTIFIER to Guid.
      switch (propName)
      {
        case @"PromiseAmount":
          return typeof(System.Decimal);

        case @"PaymentAmount":
          return typeof(System.Decimal);

        case @"InsurancePromiseUid":
          return typeof(System.Guid);

        case @"SuperbillUid":
          return typeof(System.Guid);

        case @"ExternalID":
          return typeof(System.String);

        case @"PatientUid":
          return typeof(System.Guid);

        case @"PatientName":
          return typeof(System.String);

        case @"RenderingProviderUid":
          return typeof(System.Guid);

        case @"RenderingProviderName":
          return typeof(System.String);

        case @"ClaimingProviderUid":
          return typeof(System.Guid);

        case @"ClaimingProviderName":
          return typeof(System.String);

        case @"ReferingProviderName":
          return typeof(System.String);

        case @"SuperbillStatusUid":
          return typeof(System.Guid);

        case @"SuperbillStatusName":
          return typeof(System.String);

        case @"ServiceDateStart":
          return typeof(NeoDate);

        case @"ServiceDateEnd":
          return typeof(NeoDate);

        case @"FirstFiledDate":
          return typeof(NeoDate);

        case @"LastFiledDate":
          return typeof(NeoDate);

        case @"ServiceSiteUid":
          return typeof(System.Guid);

        case @"ServiceSiteName":
          return typeof(System.String);

        case @"AccountUid":
          return typeof(System.Guid);

        case @"VisitUid":
          return typeof(System.Guid);

        case @"VisitDate":
          return typeof(NeoDate);

        case @"VisitIsCompleted":
          return typeof(System.Boolean);

        case @"ClaimPaper":
          return typeof(System.Boolean);

        case @"LastModifiedByUid":
          return typeof(System.Guid);

        case @"IsPosted":
          return typeof(System.Boolean);

        case @"FinancialCenterUid":
          return typeof(System.Guid);

        case @"FinancialCenterName":
          return typeof(System.String);

        case @"MaxPostingDate":
          return typeof(NeoDate);

        case @"MinPostingDate":
          return typeof(NeoDate);

        case @"Notes":
          return typeof(System.String);

        case @"testthis":
          return typeof(System.Guid);

        case @"PrimaryInsurancePlanUid":
          return typeof(System.Guid);

        case @"PrimaryInsuranceCarrierUd":
          return typeof(System.Guid);

        case @"PrimaryInsuranceCarrier":
          return typeof(System.String);

        case @"PrimaryInsurance":
          return typeof(System.String);

        case @"CurrentInsurancePlanUid":
          return typeof(System.Guid);

        case @"CurrentInsuranceCarrierUd":
          return typeof(System.Guid);

        case @"CurrentInsuranceCarrier":
          return typeof(System.String);

        case @"CurrentInsurance":
          return typeof(System.String);

        case @"PayerPlanName":
          return typeof(System.String);

        case @"PayerName":
          return typeof(System.String);

        case @"InsuranceCarrierUid":
          return typeof(System.Guid);

        case @"InsurancePlanUid":
          return typeof(System.Guid);

        case @"InsuranceOrder":
          return typeof(System.Int32);

        case @"InsuranceLevelName":
          return typeof(System.String);

        case @"TotalCharge":
          return typeof(System.Decimal);

        case @"PatientResponsibility":
          return typeof(System.Decimal);

        case @"InsuranceResponsibility":
          return typeof(System.Decimal);

        case @"LastPatientPaymentDate":
          return typeof(NeoDate);

        case @"LastPatientPayment":
          return typeof(System.Decimal);

        case @"LastInsurancePaymentCarrierUid":
          return typeof(System.Guid);

        case @"LastInsurancePaymentDate":
          return typeof(NeoDate);

        case @"LastInsurancePayment":
          return typeof(System.Decimal);

        case @"ClaimFormatUid":
          return typeof(System.Guid);

        case @"FilingMethod":
          return typeof(System.String);

        case @"CodeValidationErrors":
          return typeof(System.String);

        case @"Inactive":
          return typeof(System.Boolean);

        case @"ARLocked":
          return typeof(System.Boolean);

        case @"IsCurrentInsurancePrimary":
          return typeof(System.Boolean);

        case @"ABN":
          return typeof(System.String);

        case @"AccountTypeUid":
          return typeof(System.Guid);

        case @"SuperbillProcedureCount":
          return typeof(System.Int32);

        default:
          return base.GetPropertyType(propName);
      }
    }

    /// <summary>
    /// Only FinancialCenterUid resolves to a relation. SuperbillUid returns null even though it
    /// backs the ARContextSuperbill relation, because that relation is owned from this side rather
    /// than pointing to a parent.
    /// </summary>
    public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
    {
      if (propName == @"FinancialCenterUid")
        return new RelationInfo(Factory, typeof (FinancialCenter), typeof (ViewSuperbillFullInsurancePromise), @"FinancialCenterUid", @"FinancialCenterUid");

      return null;
    }

    /// <summary>
    /// Gets the XML property root name.  This is the name of the property in the XML.
    /// </summary>
    /// <param name="propName">Name of the property, relative to the XML.</param>
    /// <returns>String value of the property root name.</returns>
    /// <exception cref="System.ApplicationException">ApplicationException is thrown if the property does not exist.</exception>
    public override string GetXmlPropertyRootName(string propName)
    {
      // No property of this view has an XML root name, so every call throws, including for valid
      // column names.
      throw new System.ApplicationException(@"Unable to find property " + propName);
    }

    #endregion
    #region EntityObjectList

    /// <summary>
    /// Overridden to return an EntityObjectList of ViewSuperbillFullInsurancePromise.
    /// </summary>
    public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
    {
        EntityObjectList<ViewSuperbillFullInsurancePromise> l = new EntityObjectList<ViewSuperbillFullInsurancePromise>();
        // A null source list yields an empty list rather than null, so callers never need a null
        // check on the result.
        if(list != null)
          l.AddRange(list);

        return l;
    }

    #endregion

    #region DataSet Schema

    /// <summary>
    /// Creates a DataTable based on the schema of this view. This usually includes the
    /// columns, primary keys, unique keys, foreign keys, etc. from the database.
    /// </summary>
    protected override void WriteBasicSchema(System.Data.DataTable table)
    {
      // Column order here follows the column list above. AllowDBNull is set only for nullable
      // columns. The columns left at the DataColumn default of allowing null, but not marked here,
      // are exactly the ones IsRequired reports as true; the default itself still permits DBNull.
      DataColumn column;
      column = table.Columns.Add(@"PromiseAmount", typeof(System.Decimal));
      column = table.Columns.Add(@"PaymentAmount", typeof(System.Decimal));
      column = table.Columns.Add(@"InsurancePromiseUid", typeof(System.Guid));
      column.AllowDBNull = true;
      column = table.Columns.Add(@"SuperbillUid", typeof(System.Guid));
      // Unique mirrors the single-column primary key set at the end of this method.
      column.Unique = true;
      column = table.Columns.Add(@"ExternalID", typeof(System.String));
      column.AllowDBNull = true;
      column = table.Columns.Add(@"PatientUid", typeof(System.Guid));
      column = table.Columns.Add(@"PatientName", typeof(System.String));
      column.AllowDBNull = true;
      column = table.Columns.Add(@"RenderingProviderUid", typeof(System.Guid));
      column.AllowDBNull = true;
      column = table.Columns.Add(@"RenderingProviderName", typeof(System.String));
      column.AllowDBNull = true;
      column = table.Columns.Add(@"ClaimingProviderUid", typeof(System.Guid));
      column.AllowDBNull = true;
      column = table.Columns.Add(@"ClaimingProviderName", typeof(System.String));
      column.AllowDBNull = true;
      column = table.Columns.Add(@"ReferingProviderName", typeof(System.String));
      column.AllowDBNull = true;
      column = table.Columns.Add(@"SuperbillStatusUid", typeof(System.Guid));
      column = table.Columns.Add(@"SuperbillStatusName", typeof(System.String));
      column = table.Columns.Add(@"ServiceDateStart", typeof(System.DateTime));
      column = table.Columns.Add(@"ServiceDateEnd", typeof(System.DateTime));
      column = table.Columns.Add(@"FirstFiledDate", typeof(System.DateTime));
      column.AllowDBNull = true;
      column = table.Columns.Add(@"LastFiledDate", typeof(System.DateTime));
      column.AllowDBNull = true;
      column = table.Columns.Add(@"ServiceSiteUid", typeof(System.Guid));
      column.AllowDBNull = true;
      column = table.Columns.Add(@"ServiceSiteName", typeof(System.String));
      column.AllowDBNull = true;
      column = table.Columns.Add(@"AccountUid", typeof(System.Guid));
      column = table.Columns.Add(@"VisitUid", typeof(System.Guid));
      column.AllowDBNull = true;
      column = table.Columns.Add(@"VisitDate", typeof(System.DateTime));
      column.AllowDBNull = true;
      column = table.Columns.Add(@"VisitIsCompleted", typeof(System.Boolean));
      column.AllowDBNull = true;
      column = table.Columns.Add(@"ClaimPaper", typeof(System.Boolean));
      column = table.Columns.Add(@"LastModifiedByUid", typeof(System.Guid));
      column.AllowDBNull = true;
      column = table.Columns.Add(@"IsPosted", typeof(System.Boolean));
      column = table.Columns.Add(@"FinancialCenterUid", typeof(System.Guid));
      column.AllowDBNull = true;
      column = table.Columns.Add(@"FinancialCenterName", typeof(System.String));
      column.AllowDBNull = true;
      column = table.Columns.Add(@"MaxPostingDate", typeof(System.DateTime));
      column.AllowDBNull = true;
      column = table.Columns.Add(@"MinPostingDate", typeof(System.DateTime));
      column.AllowDBNull = true;
      column = table.Columns.Add(@"Notes", typeof(System.String));
      column.AllowDBNull = true;
      column = table.Columns.Add(@"testthis", typeof(System.Guid));
      column.AllowDBNull = true;
      column = table.Columns.Add(@"PrimaryInsurancePlanUid", typeof(System.Guid));
      column.AllowDBNull = true;
      column = table.Columns.Add(@"PrimaryInsuranceCarrierUd", typeof(System.Guid));
      column.AllowDBNull = true;
      column = table.Columns.Add(@"PrimaryInsuranceCarrier", typeof(System.String));
      column.AllowDBNull = true;
      column = table.Columns.Add(@"PrimaryInsurance", typeof(System.String));
      column.AllowDBNull = true;
      column = table.Columns.Add(@"CurrentInsurancePlanUid", typeof(System.Guid));
      column.AllowDBNull = true;
      column = table.Columns.Add(@"CurrentInsuranceCarrierUd", typeof(System.Guid));
      column.AllowDBNull = true;
      column = table.Columns.Add(@"CurrentInsuranceCarrier", typeof(System.String));
      column.AllowDBNull = true;
      column = table.Columns.Add(@"CurrentInsurance", typeof(System.String));
      column.AllowDBNull = true;
      column = table.Columns.Add(@"PayerPlanName", typeof(System.String));
      column.AllowDBNull = true;
      column = table.Columns.Add(@"PayerName", typeof(System.String));
      column.AllowDBNull = true;
      column = table.Columns.Add(@"InsuranceCarrierUid", typeof(System.Guid));
      column.AllowDBNull = true;
      column = table.Columns.Add(@"InsurancePlanUid", typeof(System.Guid));
      column.AllowDBNull = true;
      column = table.Columns.Add(@"InsuranceOrder", typeof(System.Int32));
      column.AllowDBNull = true;
      column = table.Columns.Add(@"InsuranceLevelName", typeof(System.String));
      column = table.Columns.Add(@"TotalCharge", typeof(System.Decimal));
      column.AllowDBNull = true;
      column = table.Columns.Add(@"PatientResponsibility", typeof(System.Decimal));
      column.AllowDBNull = true;
      column = table.Columns.Add(@"InsuranceResponsibility", typeof(System.Decimal));
      column.AllowDBNull = true;
      column = table.Columns.Add(@"LastPatientPaymentDate", typeof(System.DateTime));
      column.AllowDBNull = true;
      column = table.Columns.Add(@"LastPatientPayment", typeof(System.Decimal));
      column.AllowDBNull = true;
      column = table.Columns.Add(@"LastInsurancePaymentCarrierUid", typeof(System.Guid));
      column.AllowDBNull = true;
      column = table.Columns.Add(@"LastInsurancePaymentDate", typeof(System.DateTime));
      column.AllowDBNull = true;
      column = table.Columns.Add(@"LastInsurancePayment", typeof(System.Decimal));
      column.AllowDBNull = true;
      column = table.Columns.Add(@"ClaimFormatUid", typeof(System.Guid));
      column.AllowDBNull = true;
      column = table.Columns.Add(@"FilingMethod", typeof(System.String));
      column.AllowDBNull = true;
      column = table.Columns.Add(@"CodeValidationErrors", typeof(System.String));
      column = table.Columns.Add(@"Inactive", typeof(System.Boolean));
      column.AllowDBNull = true;
      column = table.Columns.Add(@"ARLocked", typeof(System.Boolean));
      column.AllowDBNull = true;
      column = table.Columns.Add(@"IsCurrentInsurancePrimary", typeof(System.Boolean));
      column.AllowDBNull = true;
      column = table.Columns.Add(@"ABN", typeof(System.String));
      column = table.Columns.Add(@"AccountTypeUid", typeof(System.Guid));
      column.AllowDBNull = true;
      column = table.Columns.Add(@"SuperbillProcedureCount", typeof(System.Int32));
      column.AllowDBNull = true;
      // The primary key is set after every column is added because it refers to the column object
      // by name. Moving this above the Add call for SuperbillUid would index a column that does
      // not exist yet.
      table.PrimaryKey = new DataColumn[]
      {
        table.Columns[@"SuperbillUid"],
      };
    }

    /// <summary>
    /// Writes the relationships between tables, as read from the database.  The relations are added to the
    /// table's DataSet only when the related tables already exist in it and the relation has not been added yet.
    /// </summary>
    /// <param name="table">Table whose DataSet has the tables initialized.</param>
    protected override void WriteRelations(System.Data.DataTable table)
    {
      DataRelation relationship;
      // Each relation is added only when the other table is already in the DataSet and a relation
      // with this name does not exist yet. The order in which tables are written therefore decides
      // whether the link appears, and calling this twice is harmless.
      if (table.DataSet.Relations[@"FinancialCenter*ViewSuperbillFullInsurancePromise.FinancialCenterUid"] == null && table.DataSet.Tables.Contains(@"FinancialCenter"))
      {
        // The FinancialCenter table's column is the parent side. Adding the relation creates a
        // foreign key constraint, so a FinancialCenterUid with no matching FinancialCenter row
        // fails when constraints are enforced.
        relationship = table.DataSet.Relations.Add(@"FinancialCenter*ViewSuperbillFullInsurancePromise.FinancialCenterUid", table.DataSet.Tables[@"FinancialCenter"].Columns[@"FinancialCenterUid"], table.DataSet.Tables[@"ViewSuperbillFullInsurancePromise"].Columns[@"FinancialCenterUid"]);
        // Rule.None keeps a change or delete in FinancialCenter from altering or removing the view
        // rows in the DataSet.
        relationship.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
        relationship.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
      }
      if (table.DataSet.Relations[@"ViewSuperbillFullInsurancePromise*ARContext.SuperbillUid"] == null && table.DataSet.Tables.Contains(@"ARContext"))
      {
        // Here the view's SuperbillUid is the parent column. Adding the relation requires that
        // column's values to be unique in the table, so two promises on the same superbill can
        // make this Add fail.
        relationship = table.DataSet.Relations.Add(@"ViewSuperbillFullInsurancePromise*ARContext.SuperbillUid", table.DataSet.Tables[@"ViewSuperbillFullInsurancePromise"].Columns[@"SuperbillUid"], table.DataSet.Tables[@"ARContext"].Columns[@"SuperbillUid"]);
        relationship.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
        relationship.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
      }
    }


    #endregion
  }

  /// <summary>
  /// This class is a RelationObject that is used to access the relationship between a source object to the one of the destination type.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ViewSuperbillFullInsurancePromiseRelation : ObjectRelationBase<ViewSuperbillFullInsurancePromise>
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="ViewSuperbillFullInsurancePromiseRelation"/> class;
    /// </summary>
    /// <param name="eo">The EntityObject that defines the relationship (i.e. the parent of the object).</param>
    /// <param name="aRelation">A relation name contained in the ObjectMap.</param>
    public ViewSuperbillFullInsurancePromiseRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ViewSuperbillFullInsurancePromiseRelation"/> class;
    /// </summary>
    /// <param name="eo">The EntityObject that defines the relationship (i.e. the parent of the object).</param>
    /// <param name="aRelation">A relation name contained in the ObjectMap.</param>
    public ViewSuperbillFullInsurancePromiseRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
    {
    }

    /// <summary>
    /// Gets the related ViewSuperbillFullInsurancePromise collection object with no filtering applied, as a read-only list.
    /// </summary>
    public IEntityObjectList<ViewSuperbillFullInsurancePromise> GetReadOnlyList()
    {
      // The list comes from the context's factory and is then filled and locked. Editing it
      // afterwards is expected to fail, because the base class makes it read-only.
      IEntityObjectList<ViewSuperbillFullInsurancePromise> l = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillFullInsurancePromise>();
      CopyToListAndMakeReadOnly(l);
      return l;
    }

    /// <summary>
    /// Gets the ViewSuperbillFullInsurancePromise collection object that will be sorted on the specified property name and direction.
    /// </summary>
    /// <param name="propName">Name of property to sort on.</param>
    /// <param name="dir">Sort direction.</param>
    public IEntityObjectList<ViewSuperbillFullInsurancePromise> GetSortedList(string propName, SortDirection dir)
    {
      // Each call builds a new list, so sorting never reorders the relation's own collection.
      IEntityObjectList<ViewSuperbillFullInsurancePromise> l = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillFullInsurancePromise>();
      CopyToListAndSort(l, propName, dir);
      return l;
    }

    /// <summary>
    /// Gets the ViewSuperbillFullInsurancePromise collection object that will be sorted by the specified properties and direction.
    /// </summary>
    /// <param name="propertyNames">Array of names of the properties to sort on.</param>
    /// <param name="dir">Sort direction.</param>
    public IEntityObjectList<ViewSuperbillFullInsurancePromise> GetSortedList(string[] propertyNames, SortDirection dir)
    {
      IEntityObjectList<ViewSuperbillFullInsurancePromise> l = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillFullInsurancePromise>();
      CopyToListAndSort(l, propertyNames, dir);
      return l;
    }

    /// <summary>
    /// Gets the ViewSuperbillFullInsurancePromise collection object that will be sorted by the specified IComparer.
    /// </summary>
    /// <param name="comparer">IComparer implementation used for sorting.</param>
    public IEntityObjectList<ViewSuperbillFullInsurancePromise> GetSortedList(System.Collections.IComparer comparer)
    {
      IEntityObjectList<ViewSuperbillFullInsurancePromise> l = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillFullInsurancePromise>();
      CopyToListAndSort(l, comparer);
      return l;
    }

    /// <summary>
    /// This method gets the list of entity objects relative to this relationship.
    /// </summary>
    /// <param name="qualifierFormat">String format of a qualifier to be run against the related collection.</param>
    /// <param name="parameters">Parameters that go with the format string.</param>
    public new IEntityObjectList<ViewSuperbillFullInsurancePromise> Find(string qualifierFormat, params object[] parameters)
    {
      // The new modifier hides the base Find only to narrow the return type. The cast assumes the
      // base returns a list of this entity type.
      return (IEntityObjectList<ViewSuperbillFullInsurancePromise>) base.Find(qualifierFormat, parameters);
    }
  }

  /// <summary>
  /// This ObjectFactory is used to construct instances of ViewSuperbillFullInsurancePromise.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ViewSuperbillFullInsurancePromiseFactory : ObjectFactoryView<ViewSuperbillFullInsurancePromise>
  {
    /// <summary>
    /// Initializes a new instance of the factory for the given context.
    /// </summary>
    public ViewSuperbillFullInsurancePromiseFactory(ObjectContext context) : base(context)
    {
    }

    /// <summary>
    /// Re-loads the object's state from the database with the values passed.
    /// </summary>
    public ViewSuperbillFullInsurancePromise ReplaceObject(Guid arg0)
    {
      // The argument is the SuperbillUid key value, so the row of that superbill is reloaded.
      return ReloadObject(arg0);
    }

    /// <summary>
    /// Finds a ViewSuperbillFullInsurancePromise objects in the database with the passed in parameters.
    /// </summary>
    /// <remarks>
    /// If the object is not found it returns null.
    /// </remarks>
    public ViewSuperbillFullInsurancePromise FindObject(Guid arg0)
    {
      // The key is wrapped in a one-element array, matching the single entry in the primary key
      // column list. It returns null when no row has that superbill.
      return base.FindObject(new object[] {arg0});
    }

    /// <summary>
    /// This is a strongly-typed version of Find.  It returns an EntityList of type <see cref="ViewSuperbillFullInsurancePromise"/>.
    /// </summary>
    /// <param name="q">Qualifier to select objects against.</param>
    /// <returns>Returns a list of objects that match the qualifier.</returns>
    public IEntityObjectList<ViewSuperbillFullInsurancePromise> Find(Qualifier q)
    {
      return (IEntityObjectList<ViewSuperbillFullInsurancePromise>) base.Find(q);
    }

    /// <summary>
    /// This is a strongly-typed version of Find.  It returns an EntityList of type <see cref="ViewSuperbillFullInsurancePromise"/>.
    /// </summary>
    /// <param name="qualifierFormat">String format of a Qualifier.</param>
    /// <param name="parameters">Parameters for the format string.</param>
    /// <returns>Returns a list of objects that match the qualifier.</returns>
    public IEntityObjectList<ViewSuperbillFullInsurancePromise> Find(string qualifierFormat, params object[] parameters)
    {
      // Parameters fill placeholders in the format string to build the Qualifier. The typed
      // overload then runs the query.
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return (IEntityObjectList<ViewSuperbillFullInsurancePromise>) Find(q);
    }

    /// <summary>
    /// Gets the ViewSuperbillFullInsurancePromise list that is returned from executing the named stored procedure.
    /// </summary>
    /// <remarks>
    /// The stored procedure is executed passing in the arguments provided and the results are parsed and returned.
    /// </remarks>
    public IEntityObjectList<ViewSuperbillFullInsurancePromise> FetchEntityList(string sSPName, params object[] args)
    {
      // The cast assumes the stored procedure's result set maps to this view's columns.
      return (IEntityObjectList<ViewSuperbillFullInsurancePromise>) FindStoredProcedure(sSPName, args);
    }

    /// <summary>
    /// Gets the ViewSuperbillFullInsurancePromise list of all objects.
    /// </summary>
    public IEntityObjectList<ViewSuperbillFullInsurancePromise> FindAllObjects()
    {
      return (IEntityObjectList<ViewSuperbillFullInsurancePromise>) base.FindAllObjects();
    }

    /// <summary>
    /// Replaces the entity list with the list that is returned from executing the stored procedure with the arguments.
    /// </summary>
    /// <param name="sSPName">Name of stored procedure.</param>
    /// <param name="args">Parameter list to be passed to the stored procedure.</param>
    /// <returns>Returns an entity list (or null if none are returned) from the execution of the stored procedure.</returns>
    public new IEntityObjectList<ViewSuperbillFullInsurancePromise> ReplaceEntityList(string sSPName, params object[] args)
    {
      // The documentation above says this can return null, and the cast passes a null through
      // unchanged, so callers must check for it.
      return (IEntityObjectList<ViewSuperbillFullInsurancePromise>) Context.ReplaceEntityList(sSPName, args);
    }
  }
}
