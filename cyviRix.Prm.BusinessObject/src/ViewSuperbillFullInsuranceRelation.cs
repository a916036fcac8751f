/*
 * Exposes the ViewSuperbillFullInsurance view to the Neo entity layer through three cooperating
 * classes. A relation collection copies related rows into new typed lists that are read-only or
 * sorted. A factory looks rows up by their single Guid key, by a formatted qualifier or by a
 * stored procedure name, and casts the untyped results to typed lists. A map holds static metadata
 * arrays that its overrides return: column names, SQL type names, sizes, required flags and
 * relations. It also builds an ADO.NET DataTable, where WriteRelations reads columns that
 * WriteBasicSchema adds, so the basic schema must be written first.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject
{
#region ViewSuperbillFullInsuranceRelation Class

/// <summary>
/// Typed wrapper over ObjectRelationBase for a related set of ViewSuperbillFullInsurance rows. Each
/// helper builds an empty list from the context's EntityMapFactory and lets a base helper fill it,
/// so callers get a new list rather than the relation's own storage.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ViewSuperbillFullInsuranceRelation : ObjectRelationBase<ViewSuperbillFullInsurance>
{
	#region Constructors

	// default constructor
	public ViewSuperbillFullInsuranceRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
	{
	}

	// constructor with relation rules
	public ViewSuperbillFullInsuranceRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
	{
	}

	#endregion

	#region Relation Helper Utility Methods

	/// <summary>
	/// The list comes from ObjectContext.EntityMapFactory, so it is the list type that the factory
	/// registers for this entity. CopyToListAndMakeReadOnly then fills it and locks it against
	/// changes.
	/// </summary>
	public IEntityObjectList<ViewSuperbillFullInsurance> GetReadOnlyList()
	{
		IEntityObjectList<ViewSuperbillFullInsurance> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillFullInsurance>();
		CopyToListAndMakeReadOnly(list);
		return list;
	}

	/// <summary>
	/// Sorts on the single named property in the given direction. The name is passed through to
	/// CopyToListAndSort as a string, so a misspelled name is not caught here.
	/// </summary>
	public IEntityObjectList<ViewSuperbillFullInsurance> GetSortedList(string propName, SortDirection dir)
	{
		IEntityObjectList<ViewSuperbillFullInsurance> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillFullInsurance>();
		CopyToListAndSort(list, propName, dir);
		return list;
	}

	/// <summary>
	/// Multi-key overload of the sort: the names are handed on in array order to CopyToListAndSort.
	/// </summary>
	public IEntityObjectList<ViewSuperbillFullInsurance> GetSortedList(string[] propertyNames, SortDirection dir)
	{
		IEntityObjectList<ViewSuperbillFullInsurance> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillFullInsurance>();
		CopyToListAndSort(list, propertyNames, dir);
		return list;
	}

	/// <summary>
	/// Ordering is left entirely to the caller's non-generic IComparer, which receives the entity
	/// objects being sorted.
	/// </summary>
	public IEntityObjectList<ViewSuperbillFullInsurance> GetSortedList(IComparer comparer)
	{
		IEntityObjectList<ViewSuperbillFullInsurance> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillFullInsurance>();
		CopyToListAndSort(list, comparer);
		return list;
	}

	/// <summary>
	/// Hides the base Find with 'new' so callers get a typed list. The cast assumes that the base
	/// returns an IEntityObjectList of this entity and fails at run time if it does not.
	/// </summary>
	public new IEntityObjectList<ViewSuperbillFullInsurance> Find(string qualifierFormat, params object[] parameters)
	{
		return (IEntityObjectList<ViewSuperbillFullInsurance>) base.Find(qualifierFormat, parameters);
	}

	#endregion
}

#endregion

#region ViewSuperbillFullInsuranceFactory Class

/// <summary>
/// Lookup entry points for ViewSuperbillFullInsurance rows over ObjectFactoryView. Key lookups wrap
/// the single Guid in a one-element array because SuperbillUid is the map's only primary key
/// column.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ViewSuperbillFullInsuranceFactory : ObjectFactoryView<ViewSuperbillFullInsurance>
{
	public ViewSuperbillFullInsuranceFactory(Neo.Core.ObjectContext context) : base(context)
	{
		return;
	}

	/// <summary>
	/// Goes through ReloadObject rather than a cache lookup, so the row is fetched again for the
	/// given SuperbillUid. The key array has exactly one element to match the single key column.
	/// </summary>
	public ViewSuperbillFullInsurance ReplaceObject(System.Guid arg0)
	{
		return ReloadObject(new object[] {arg0});
	}

	/// <summary>
	/// Delegates to the object[] overload of FindObject with the Guid as the sole key value.
	/// </summary>
	public ViewSuperbillFullInsurance FindObject(System.Guid arg0)
	{
		return FindObject(new object[] {arg0});
	}

	public IEntityObjectList<ViewSuperbillFullInsurance> Find(Qualifier q)
	{
		return base.Find(q);
	}

	/// <summary>
	/// Builds the qualifier with Qualifier.Format from the format string and its parameters, then
	/// runs it through the Qualifier overload, so both overloads share one query path.
	/// </summary>
	public IEntityObjectList<ViewSuperbillFullInsurance> Find(string qualifierFormat, params object[] parameters)
	{
		Qualifier q = Qualifier.Format(qualifierFormat, parameters);
		return Find(q);
	}

	/// <summary>
	/// Runs the named stored procedure with the given arguments via FindStoredProcedure and casts
	/// the untyped result to a typed list.
	/// </summary>
	public IEntityObjectList<ViewSuperbillFullInsurance> FetchEntityList(string sSPName, params object[] args)
	{
		return (IEntityObjectList<ViewSuperbillFullInsurance>) FindStoredProcedure(sSPName, args);
	}

	/// <summary>
	/// Casts the base result to the typed list, the same way the other finders do.
	/// </summary>
	public IEntityObjectList<ViewSuperbillFullInsurance> FindAllObjects()
	{
		return (IEntityObjectList<ViewSuperbillFullInsurance>) base.FindAllObjects();
	}

	/// <summary>
	/// Sends the stored procedure call through Context.ReplaceEntityList rather than
	/// FindStoredProcedure, then casts the result to the typed list.
	/// </summary>
	public IEntityObjectList<ViewSuperbillFullInsurance> ReplaceEntityList(string sSPName, params object[] args)
	{
		return (IEntityObjectList<ViewSuperbillFullInsurance>) Context.ReplaceEntityList(sSPName, args);
	}
}

#endregion

#region ViewSuperbillFullInsuranceMap Class

/// <summary>
/// Static description of the ViewSuperbillFullInsurance view for the Neo framework. Most overrides
/// return one of the shared static arrays below or switch on a property name. Lookups are
/// case-sensitive, and for names they do not recognise they fall back to -1, false, null, base
/// behaviour or an exception, depending on the method.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ViewSuperbillFullInsuranceMap : EntityMap
{
	#region Private Static Metadata Fields

	/// <summary>
	/// SuperbillUid is the only key column. The factory's one-Guid key arrays and the DataTable
	/// primary key both depend on this.
	/// </summary>
	private static readonly string[] pkcolumns = new string[] { "SuperbillUid" };
	/// <summary>
	/// Column and attribute arrays list the same names in the same order, and WriteBasicSchema adds
	/// DataTable columns in this order too. A new column has to be added here, in attributes, in
	/// the schema and in each per-property switch.
	/// </summary>
	private static readonly string[] columns = new string[] { "SuperbillUid", "ExternalID", "PatientUid", "PatientName", "RenderingProviderUid", "RenderingProviderName", "ClaimingProviderUid", "ClaimingProviderName", "ReferingProviderName", "SuperbillStatusUid", "SuperbillStatusName", "ServiceDateStart", "ServiceDateEnd", "FirstFiledDate", "LastFiledDate", "ServiceSiteUid", "ServiceSiteName", "AccountUid", "VisitUid", "VisitDate", "VisitIsCompleted", "ClaimPaper", "LastModifiedByUid", "IsPosted", "FinancialCenterUid", "FinancialCenterName", "MaxPostingDate", "MinPostingDate", "Notes", "testthis", "PrimaryInsurancePlanUid", "PrimaryInsuranceCarrierUd", "PrimaryInsuranceCarrier", "PrimaryInsurance", "CurrentInsurancePlanUid", "CurrentInsuranceCarrierUd", "CurrentInsuranceCarrier", "CurrentInsurance", "PayerPlanName", "PayerName", "InsuranceCarrierUid", "InsurancePlanUid", "InsuranceOrder", "InsuranceLevelName", "TotalCharge", "PatientResponsibility", "InsuranceResponsibility", "LastPatientPaymentDate", "LastPatientPayment", "LastInsurancePaymentCarrierUid", "LastInsurancePaymentDate", "LastInsurancePayment", "ClaimFormatUid", "FilingMethod", "CodeValidationErrors", "Inactive", "ARLocked", "IsCurrentInsurancePrimary", "ABN", "AccountTypeUid", "SuperbillProcedureCount" };
	private static readonly string[] attributes = new string[] { "SuperbillUid", "ExternalID", "PatientUid", "PatientName", "RenderingProviderUid", "RenderingProviderName", "ClaimingProviderUid", "ClaimingProviderName", "ReferingProviderName", "SuperbillStatusUid", "SuperbillStatusName", "ServiceDateStart", "ServiceDateEnd", "FirstFiledDate", "LastFiledDate", "ServiceSiteUid", "ServiceSiteName", "AccountUid", "VisitUid", "VisitDate", "VisitIsCompleted", "ClaimPaper", "LastModifiedByUid", "IsPosted", "FinancialCenterUid", "FinancialCenterName", "MaxPostingDate", "MinPostingDate", "Notes", "testthis", "PrimaryInsurancePlanUid", "PrimaryInsuranceCarrierUd", "PrimaryInsuranceCarrier", "PrimaryInsurance", "CurrentInsurancePlanUid", "CurrentInsuranceCarrierUd", "CurrentInsuranceCarrier", "CurrentInsurance", "PayerPlanName", "PayerName", "InsuranceCarrierUid", "InsurancePlanUid", "InsuranceOrder", "InsuranceLevelName", "TotalCharge", "PatientResponsibility", "InsuranceResponsibility", "LastPatientPaymentDate", "LastPatientPayment", "LastInsurancePaymentCarrierUid", "LastInsurancePaymentDate", "LastInsurancePayment", "ClaimFormatUid", "FilingMethod", "CodeValidationErrors", "Inactive", "ARLocked", "IsCurrentInsurancePrimary", "ABN", "AccountTypeUid", "SuperbillProcedureCount" };
	/// <summary>
	/// Each name here is also a key in the Hashtable built by GetRelationInfos, so renaming one
	/// means renaming the other.
	/// </summary>
	private static readonly string[] relations = new string[] { "FinancialCenter", "AccountType", "Superbill", "ARContextSuperbill" };
	/// <summary>
	/// No unique indexes are declared, which fits GetUniqueIndexColumns returning null for any
	/// name.
	/// </summary>
	private static readonly string[] uniqueindexes = new string[0];
	private static readonly string[] largeProperties = new string[0];
	private static readonly StringDictionary extendedProperties = new StringDictionary();
	/// <summary>
	/// Null together with a null ClassMapColumn: rows are not split into subclasses by a
	/// discriminator column.
	/// </summary>
	private static readonly IDictionary<object, Type> classMaps = null;

	#endregion

	#region Public Overridden Members

	/// <summary>
	/// A null input gives an empty typed list, not null. Otherwise every item from the sequence is
	/// added in order.
	/// </summary>
	public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
	{
		EntityObjectList<ViewSuperbillFullInsurance> entityList = new EntityObjectList<ViewSuperbillFullInsurance>();
		if (list != null)
			entityList.AddRange(list);
		return entityList;
	}

	public override Type ObjectType
	{
		get { return typeof (ViewSuperbillFullInsurance); }
	}

	public override Type ObjectTypeList
	{
		get { return typeof (EntityObjectList<ViewSuperbillFullInsurance>); }
	}

	#endregion

	#region EntityMap Overridden Metadata Properties

	public override string TableName
	{
		get { return "ViewSuperbillFullInsurance"; }
	}

	public override string[] PrimaryKeyColumns
	{
		get { return pkcolumns; }
	}

	public override string[] Columns
	{
		get { return columns; }
	}

	public override string[] Attributes
	{
		get { return attributes; }
	}

	public override string[] Relations
	{
		get { return relations; }
	}

	public override string[] LargeProperties
	{
		get { return largeProperties; }
	}

	public override IDictionary<object, Type> ClassMaps
	{
		get { return classMaps; }
	}

	/// <summary>
	/// Marks the mapped name as a view, not a table; the three custom insert, update and delete
	/// command flags below are all false.
	/// </summary>
	public override bool IsView
	{
		get { return true; }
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

	public override string DatabaseSuffix
	{
		get { return ""; }
	}

	/// <summary>
	/// Null means no column picks a subclass per row; see classMaps.
	/// </summary>
	public override string ClassMapColumn
	{
		get { return null; }
	}

	public override string[] UniqueIndexes
	{
		get { return uniqueindexes; }
	}

	/// <summary>
	/// Returns null for every name, including names not in uniqueindexes.
	/// </summary>
	public override string[] GetUniqueIndexColumns(string uniqueIndex)
	{
		return null;
	}

	public override StringDictionary ExtendedProperties
	{
		get { return extendedProperties; }
	}

	#endregion

	#region Relation Mapping Methods

	/// <summary>
	/// Builds a new Hashtable with an initial capacity of 4 on each call, one entry per name in the
	/// relations array. The first two entries use the constructor without rules. The last two pass
	/// Rule.None for both update and delete.
	/// </summary>
	protected override IDictionary GetRelationInfos()
	{
		IDictionary relations = new Hashtable(4);
		// From the argument order used in WriteRelations, FinancialCenter and ListAccountType are
		// the parent side here, and this view holds their keys in FinancialCenterUid and
		// AccountTypeUid.
		relations.Add("FinancialCenter", new RelationInfo(Factory, typeof(FinancialCenter), typeof(ViewSuperbillFullInsurance), "FinancialCenterUid", "FinancialCenterUid"));
		relations.Add("AccountType", new RelationInfo(Factory, typeof(ListAccountType), typeof(ViewSuperbillFullInsurance), "AccountTypeUid", "AccountTypeUid"));
		// Here this view is the parent: InsurancePayerPromiseSuperbill and ARContext rows point
		// back to it through SuperbillUid.
		relations.Add("Superbill", new RelationInfo(Factory, typeof(ViewSuperbillFullInsurance), typeof(InsurancePayerPromiseSuperbill), "SuperbillUid", "SuperbillUid", Rule.None , Rule.None));
		relations.Add("ARContextSuperbill", new RelationInfo(Factory, typeof(ViewSuperbillFullInsurance), typeof(ARContext), "SuperbillUid", "SuperbillUid", Rule.None , Rule.None));
		return relations;
	}

	#endregion

	#region Primary Key Initialization Method

	/// <summary>
	/// Returns a new NewGuidPkInitializer on each call; the one key column, SuperbillUid, is
	/// Guid-typed.
	/// </summary>
	public override IPkInitializer GetPkInitializer()
	{
		return new NewGuidPkInitializer();
	}

	#endregion

	#region ADO.NET DataTable Schema Methods

	/// <summary>
	/// Adds each column with its CLR type. Dates are System.DateTime here, even though
	/// GetPropertyType reports NeoDate for them. DataColumn.AllowDBNull defaults to true, so
	/// columns without that line are not made non-null by this method. Which fields are mandatory
	/// is reported separately by IsRequired, whose twelve names match the columns that have no
	/// AllowDBNull line.
	/// </summary>
	protected override void WriteBasicSchema(DataTable table)
	{
		// columns
		DataColumn dc;
		// Also becomes the table's PrimaryKey after all columns are added. In ADO.NET that makes
		// the column both unique and non-null.
		dc = table.Columns.Add("SuperbillUid", typeof (System.Guid));
		dc.Unique = true;
		dc = table.Columns.Add("ExternalID", typeof (String));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("PatientUid", typeof (System.Guid));
		dc = table.Columns.Add("PatientName", typeof (String));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("RenderingProviderUid", typeof (System.Guid));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("RenderingProviderName", typeof (String));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("ClaimingProviderUid", typeof (System.Guid));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("ClaimingProviderName", typeof (String));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("ReferingProviderName", typeof (String));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("SuperbillStatusUid", typeof (System.Guid));
		dc = table.Columns.Add("SuperbillStatusName", typeof (String));
		dc = table.Columns.Add("ServiceDateStart", typeof (System.DateTime));
		dc = table.Columns.Add("ServiceDateEnd", typeof (System.DateTime));
		dc = table.Columns.Add("FirstFiledDate", typeof (System.DateTime));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("LastFiledDate", typeof (System.DateTime));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("ServiceSiteUid", typeof (System.Guid));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("ServiceSiteName", typeof (String));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("AccountUid", typeof (System.Guid));
		dc = table.Columns.Add("VisitUid", typeof (System.Guid));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("VisitDate", typeof (System.DateTime));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("VisitIsCompleted", typeof (bool));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("ClaimPaper", typeof (bool));
		dc = table.Columns.Add("LastModifiedByUid", typeof (System.Guid));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("IsPosted", typeof (bool));
		dc = table.Columns.Add("FinancialCenterUid", typeof (System.Guid));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("FinancialCenterName", typeof (String));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("MaxPostingDate", typeof (System.DateTime));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("MinPostingDate", typeof (System.DateTime));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("Notes", typeof (String));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("testthis", typeof (System.Guid));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("PrimaryInsurancePlanUid", typeof (System.Guid));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("PrimaryInsuranceCarrierUd", typeof (System.Guid));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("PrimaryInsuranceCarrier", typeof (String));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("PrimaryInsurance", typeof (String));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("CurrentInsurancePlanUid", typeof (System.Guid));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("CurrentInsuranceCarrierUd", typeof (System.Guid));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("CurrentInsuranceCarrier", typeof (String));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("CurrentInsurance", typeof (String));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("PayerPlanName", typeof (String));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("PayerName", typeof (String));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("InsuranceCarrierUid", typeof (System.Guid));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("InsurancePlanUid", typeof (System.Guid));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("InsuranceOrder", typeof (Int32));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("InsuranceLevelName", typeof (String));
		dc = table.Columns.Add("TotalCharge", typeof (System.Decimal));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("PatientResponsibility", typeof (System.Decimal));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("InsuranceResponsibility", typeof (System.Decimal));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("LastPatientPaymentDate", typeof (System.DateTime));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("LastPatientPayment", typeof (System.Decimal));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("LastInsurancePaymentCarrierUid", typeof (System.Guid));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("LastInsurancePaymentDate", typeof (System.DateTime));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("LastInsurancePayment", typeof (System.Decimal));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("ClaimFormatUid", typeof (System.Guid));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("FilingMethod", typeof (String));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("CodeValidationErrors", typeof (String));
		dc = table.Columns.Add("Inactive", typeof (bool));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("ARLocked", typeof (bool));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("IsCurrentInsurancePrimary", typeof (bool));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("ABN", typeof (String));
		dc = table.Columns.Add("AccountTypeUid", typeof (System.Guid));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("SuperbillProcedureCount", typeof (Int32));
		dc.AllowDBNull = true;
		// primary key
		table.PrimaryKey = new DataColumn[] { table.Columns["SuperbillUid"] };
	}

	/// <summary>
	/// Links this table to related tables that are already in the same DataSet. Each link is added
	/// only when no relation with that name exists and the other table is present, so repeat calls
	/// add no duplicates. A DataSet without a related table simply gets no link for it. The table
	/// must already belong to a DataSet, and it is looked up by the literal name
	/// ViewSuperbillFullInsurance, not through the table argument.
	/// </summary>
	protected override void WriteRelations(DataTable table)
	{
		// relations
		DataRelation dataRelation;
		// Relation names follow the pattern Parent*Child.Column. The existence check and the Add
		// call must use the same string, or a second call would try to add the relation again.
		if (table.DataSet.Relations["FinancialCenter*ViewSuperbillFullInsurance.FinancialCenterUid"] == null && table.DataSet.Tables.Contains("FinancialCenter"))
		{
			dataRelation = table.DataSet.Relations.Add("FinancialCenter*ViewSuperbillFullInsurance.FinancialCenterUid", table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"], table.DataSet.Tables["ViewSuperbillFullInsurance"].Columns["FinancialCenterUid"]);
			// Relations.Add creates a foreign key constraint by default. Setting both rules to
			// None means edits or deletes of a parent row are not cascaded to rows of this view.
			dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
			dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
		}
		if (table.DataSet.Relations["ListAccountType*ViewSuperbillFullInsurance.AccountTypeUid"] == null && table.DataSet.Tables.Contains("ListAccountType"))
		{
			dataRelation = table.DataSet.Relations.Add("ListAccountType*ViewSuperbillFullInsurance.AccountTypeUid", table.DataSet.Tables["ListAccountType"].Columns["AccountTypeUid"], table.DataSet.Tables["ViewSuperbillFullInsurance"].Columns["AccountTypeUid"]);
			dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
			dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
		}
		// The two SuperbillUid links point the other way: this table's key column is the parent
		// and the other table's column is the child, with the same None rules.
		if (table.DataSet.Relations["ViewSuperbillFullInsurance*InsurancePayerPromiseSuperbill.SuperbillUid"] == null && table.DataSet.Tables.Contains("InsurancePayerPromiseSuperbill"))
		{
			dataRelation = table.DataSet.Relations.Add("ViewSuperbillFullInsurance*InsurancePayerPromiseSuperbill.SuperbillUid", table.DataSet.Tables["ViewSuperbillFullInsurance"].Columns["SuperbillUid"], table.DataSet.Tables["InsurancePayerPromiseSuperbill"].Columns["SuperbillUid"]);
			dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
			dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
		}
		if (table.DataSet.Relations["ViewSuperbillFullInsurance*ARContext.SuperbillUid"] == null && table.DataSet.Tables.Contains("ARContext"))
		{
			dataRelation = table.DataSet.Relations.Add("ViewSuperbillFullInsurance*ARContext.SuperbillUid", table.DataSet.Tables["ViewSuperbillFullInsurance"].Columns["SuperbillUid"], table.DataSet.Tables["ARContext"].Columns["SuperbillUid"]);
			dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
			dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
		}
	}

	#endregion

	#region PropertyMap Info Methods
	/// <summary>
	/// Linear, case-sensitive scan of the columns array. A null or differently cased name returns
	/// false.
	/// </summary>
	public override bool HasColumn(string propName)
	{
		foreach (string s in columns)
		{
			if (s == propName)
				return true;
		}
		return false;
	}

	/// <summary>
	/// True for exactly the twelve listed names. Any other name, including one that is not a
	/// column, returns false and does not throw.
	/// </summary>
	public override bool IsRequired(string propName)
	{
		switch (propName)
		{
			case "SuperbillUid" :
				return true;
			case "PatientUid" :
				return true;
			case "SuperbillStatusUid" :
				return true;
			case "SuperbillStatusName" :
				return true;
			case "ServiceDateStart" :
				return true;
			case "ServiceDateEnd" :
				return true;
			case "AccountUid" :
				return true;
			case "ClaimPaper" :
				return true;
			case "IsPosted" :
				return true;
			case "InsuranceLevelName" :
				return true;
			case "CodeValidationErrors" :
				return true;
			case "ABN" :
				return true;
			default :
				return false;
		}
	}

	/// <summary>
	/// Reports no property as hidden, whatever the name.
	/// </summary>
	public override bool IsHidden(string propName)
	{
		switch (propName)
		{
			default :
				return false;
		}
	}

	/// <summary>
	/// Always false, which fits the empty largeProperties array. Notes, typed TEXT, is not treated
	/// as large here.
	/// </summary>
	public override bool IsLargeProperty(string propName)
	{
		switch (propName)
		{
			default :
				return false;
		}
	}

	/// <summary>
	/// Returns the character limit for VARCHAR properties; for example "ABN" returns 3 and
	/// "PatientName" 225. Non-string properties, Notes (TEXT) and unknown names all return -1, so
	/// -1 means that no limit is recorded.
	/// </summary>
	public override int GetPropertyMaxSize(string propName)
	{
		switch (propName)
		{
			case "ExternalID" :
				return 25;
			case "PatientName" :
				return 225;
			case "RenderingProviderName" :
				return 250;
			case "ClaimingProviderName" :
				return 250;
			case "ReferingProviderName" :
				return 250;
			case "SuperbillStatusName" :
				return 50;
			case "ServiceSiteName" :
				return 50;
			case "FinancialCenterName" :
				return 255;
			case "PrimaryInsuranceCarrier" :
				return 100;
			case "PrimaryInsurance" :
				return 201;
			case "CurrentInsuranceCarrier" :
				return 100;
			case "CurrentInsurance" :
				return 201;
			case "PayerPlanName" :
				return 201;
			case "PayerName" :
				return 100;
			case "InsuranceLevelName" :
				return 10;
			case "FilingMethod" :
				return 100;
			case "CodeValidationErrors" :
				return 6;
			case "ABN" :
				return 3;
			default :
				return -1;
		}
	}

	/// <summary>
	/// No property has a scale recorded, so every name gives -1.
	/// </summary>
	public override int GetPropertyScale(string propName)
	{
		switch (propName)
		{
			default :
				return -1;
		}
	}

	/// <summary>
	/// Precision 10 for the two INTEGER columns and 19 for the five MONEY columns. Every other
	/// name, including unknown ones, gives -1.
	/// </summary>
	public override int GetPropertyPrecision(string propName)
	{
		switch (propName)
		{
			case "InsuranceOrder" :
				return 10;
			case "TotalCharge" :
				return 19;
			case "PatientResponsibility" :
				return 19;
			case "InsuranceResponsibility" :
				return 19;
			case "LastPatientPayment" :
				return 19;
			case "LastInsurancePayment" :
				return 19;
			case "SuperbillProcedureCount" :
				return 10;
			default :
				return -1;
		}
	}

	/// <summary>
	/// All properties, known or not, get DateTimeBehavior.None.
	/// </summary>
	public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
	{
		switch (propName)
		{
			default :
				return DateTimeBehavior.None;
		}
	}

	/// <summary>
	/// Returns the SQL type name for each column; for example "Notes" gives "TEXT" and
	/// "TotalCharge" gives "MONEY". DATE columns correspond to NeoDate in GetPropertyType.
	/// </summary>
	public override string GetPropertyTypeName(string propName)
	{
		switch (propName)
		{
			case "SuperbillUid" :
				return "UNIQUEIDENTIFIER";
			case "ExternalID" :
				return "VARCHAR";
			case "PatientUid" :
				return "UNIQUEIDENTIFIER";
			case "PatientName" :
				return "VARCHAR";
			case "RenderingProviderUid" :
				return "UNIQUEIDENTIFIER";
			case "RenderingProviderName" :
				return "VARCHAR";
			case "ClaimingProviderUid" :
				return "UNIQUEIDENTIFIER";
			case "ClaimingProviderName" :
				return "VARCHAR";
			case "ReferingProviderName" :
				return "VARCHAR";
			case "SuperbillStatusUid" :
				return "UNIQUEIDENTIFIER";
			case "SuperbillStatusName" :
				return "VARCHAR";
			case "ServiceDateStart" :
				return "DATE";
			case "ServiceDateEnd" :
				return "DATE";
			case "FirstFiledDate" :
				return "DATE";
			case "LastFiledDate" :
				return "DATE";
			case "ServiceSiteUid" :
				return "UNIQUEIDENTIFIER";
			case "ServiceSiteName" :
				return "VARCHAR";
			case "AccountUid" :
				return "UNIQUEIDENTIFIER";
			case "VisitUid" :
				return "UNIQUEIDENTIFIER";
			case "VisitDate" :
				return "DATE";
			case "VisitIsCompleted" :
				return "BIT";
			case "ClaimPaper" :
				return "BIT";
			case "LastModifiedByUid" :
				return "UNIQUEIDENTIFIER";
			case "IsPosted" :
				return "BIT";
			case "FinancialCenterUid" :
				return "UNIQUEIDENTIFIER";
			case "FinancialCenterName" :
				return "VARCHAR";
			case "MaxPostingDate" :
				return "DATE";
			case "MinPostingDate" :
				return "DATE";
			case "Notes" :
				return "TEXT";
			case "testthis" :
				return "UNIQUEIDENTIFIER";
			case "PrimaryInsurancePlanUid" :
				return "UNIQUEIDENTIFIER";
			case "PrimaryInsuranceCarrierUd" :
				return "UNIQUEIDENTIFIER";
			case "PrimaryInsuranceCarrier" :
				return "VARCHAR";
			case "PrimaryInsurance" :
				return "VARCHAR";
			case "CurrentInsurancePlanUid" :
				return "UNIQUEIDENTIFIER";
			case "CurrentInsuranceCarrierUd" :
				return "UNIQUEIDENTIFIER";
			case "CurrentInsuranceCarrier" :
				return "VARCHAR";
			case "CurrentInsurance" :
				return "VARCHAR";
			case "PayerPlanName" :
				return "VARCHAR";
			case "PayerName" :
				return "VARCHAR";
			case "InsuranceCarrierUid" :
				return "UNIQUEIDENTIFIER";
			case "InsurancePlanUid" :
				return "UNIQUEIDENTIFIER";
			case "InsuranceOrder" :
				return "INTEGER";
			case "InsuranceLevelName" :
				return "VARCHAR";
			case "TotalCharge" :
				return "MONEY";
			case "PatientResponsibility" :
				return "MONEY";
			case "InsuranceResponsibility" :
				return "MONEY";
			case "LastPatientPaymentDate" :
				return "DATE";
			case "LastPatientPayment" :
				return "MONEY";
			case "LastInsurancePaymentCarrierUid" :
				return "UNIQUEIDENTIFIER";
			case "LastInsurancePaymentDate" :
				return "DATE";
			case "LastInsurancePayment" :
				return "MONEY";
			case "ClaimFormatUid" :
				return "UNIQUEIDENTIFIER";
			case "FilingMethod" :
				return "VARCHAR";
			case "CodeValidationErrors" :
				return "VARCHAR";
			case "Inactive" :
				return "BIT";
			case "ARLocked" :
				return "BIT";
			case "IsCurrentInsurancePrimary" :
				return "BIT";
			case "ABN" :
				return "VARCHAR";
			case "AccountTypeUid" :
				return "UNIQUEIDENTIFIER";
			case "SuperbillProcedureCount" :
				return "INTEGER";
			// Unlike GetPropertyType, an unknown name throws ApplicationException here rather than
			// falling back to the base map.
			default:
				throw new ApplicationException("Unable to find property " + propName);
		}
	}

	/// <summary>
	/// Gives the CLR type for each property. Every DATE column maps to NeoDate, INTEGER maps to
	/// Int32 and MONEY maps to Decimal.
	/// </summary>
	public override Type GetPropertyType(string propName)
	{
		switch (propName)
		{
			case "SuperbillUid" :
				return typeof(System.Guid);
			case "ExternalID" :
				return typeof(System.String);
			case "PatientUid" :
				return typeof(System.Guid);
			case "PatientName" :
				return typeof(System.String);
			case "RenderingProviderUid" :
				return typeof(System.Guid);
			case "RenderingProviderName" :
				return typeof(System.String);
			case "ClaimingProviderUid" :
				return typeof(System.Guid);
			case "ClaimingProviderName" :
				return typeof(System.String);
			case "ReferingProviderName" :
				return typeof(System.String);
			case "SuperbillStatusUid" :
				return typeof(System.Guid);
			case "SuperbillStatusName" :
				return typeof(System.String);
			case "ServiceDateStart" :
				return typeof(NeoDate);
			case "ServiceDateEnd" :
				return typeof(NeoDate);
			case "FirstFiledDate" :
				return typeof(NeoDate);
			case "LastFiledDate" :
				return typeof(NeoDate);
			case "ServiceSiteUid" :
				return typeof(System.Guid);
			case "ServiceSiteName" :
				return typeof(System.String);
			case "AccountUid" :
				return typeof(System.Guid);
			case "VisitUid" :
				return typeof(System.Guid);
			case "VisitDate" :
				return typeof(NeoDate);
			case "VisitIsCompleted" :
				return typeof(bool);
			case "ClaimPaper" :
				return typeof(bool);
			case "LastModifiedByUid" :
				return typeof(System.Guid);
			case "IsPosted" :
				return typeof(bool);
			case "FinancialCenterUid" :
				return typeof(System.Guid);
			case "FinancialCenterName" :
				return typeof(System.String);
			case "MaxPostingDate" :
				return typeof(NeoDate);
			case "MinPostingDate" :
				return typeof(NeoDate);
			case "Notes" :
				return typeof(System.String);
			case "testthis" :
				return typeof(System.Guid);
			case "PrimaryInsurancePlanUid" :
				return typeof(System.Guid);
			case "PrimaryInsuranceCarrierUd" :
				return typeof(System.Guid);
			case "PrimaryInsuranceCarrier" :
				return typeof(System.String);
			case "PrimaryInsurance" :
				return typeof(System.String);
			case "CurrentInsurancePlanUid" :
				return typeof(System.Guid);
			case "CurrentInsuranceCarrierUd" :
				return typeof(System.Guid);
			case "CurrentInsuranceCarrier" :
				return typeof(System.String);
			case "CurrentInsurance" :
				return typeof(System.String);
			case "PayerPlanName" :
				return typeof(System.String);
			case "PayerName" :
				return typeof(System.String);
			case "InsuranceCarrierUid" :
				return typeof(System.Guid);
			case "InsurancePlanUid" :
				return typeof(System.Guid);
			case "InsuranceOrder" :
				return typeof(System.Int32);
			case "InsuranceLevelName" :
				return typeof(System.String);
			case "TotalCharge" :
				return typeof(System.Decimal);
			case "PatientResponsibility" :
				return typeof(System.Decimal);
			case "InsuranceResponsibility" :
				return typeof(System.Decimal);
			case "LastPatientPaymentDate" :
				return typeof(NeoDate);
			case "LastPatientPayment" :
				return typeof(System.Decimal);
			case "LastInsurancePaymentCarrierUid" :
				return typeof(System.Guid);
			case "LastInsurancePaymentDate" :
				return typeof(NeoDate);
			case "LastInsurancePayment" :
				return typeof(System.Decimal);
			case "ClaimFormatUid" :
				return typeof(System.Guid);
			case "FilingMethod" :
				return typeof(System.String);
			case "CodeValidationErrors" :
				return typeof(System.String);
			case "Inactive" :
				return typeof(bool);
			case "ARLocked" :
				return typeof(bool);
			case "IsCurrentInsurancePrimary" :
				return typeof(bool);
			case "ABN" :
				return typeof(System.String);
			case "AccountTypeUid" :
				return typeof(System.Guid);
			case "SuperbillProcedureCount" :
				return typeof(System.Int32);
			// Names not listed here are passed to the base implementation instead of throwing.
			default:
				return base.GetPropertyType(propName);
		}
	}

	/// <summary>
	/// Only the two foreign key columns return a RelationInfo, built fresh on each call with the
	/// same arguments as in GetRelationInfos. SuperbillUid and every other name return null, though
	/// SuperbillUid is the parent column of two relations.
	/// </summary>
	public override RelationInfo GetPropertyRelationInfo(string propName)
	{
		switch (propName)
		{
			case "FinancialCenterUid" :
				return new RelationInfo(Factory, typeof(FinancialCenter), typeof(ViewSuperbillFullInsurance), "FinancialCenterUid", "FinancialCenterUid");
			case "AccountTypeUid" :
				return new RelationInfo(Factory, typeof(ListAccountType), typeof(ViewSuperbillFullInsurance), "AccountTypeUid", "AccountTypeUid");
			default:
				return null;
		}
	}

	/// <summary>
	/// Throws ApplicationException for every name, so no property of this map has an XML root name.
	/// </summary>
	public override string GetXmlPropertyRootName(string propName)
	{
		throw new ApplicationException("Unable to find property " + propName);
	}

	#endregion
}

#endregion

}
