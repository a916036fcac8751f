/*
 * Maps the eRxEligibilityOutbound table to the eRxEligibilityOutbound entity for the Neo EntityMap
 * base. Static arrays hold column, attribute and relation names. WriteBasicSchema and
 * WriteRelations build an ADO.NET DataTable and its DataRelations from the same names.
 * Per-property lookups answer by string name through switch statements. The arrays and dictionary
 * are static and returned directly, so every map instance and every caller shares one copy.
 * WriteRelations reads columns by name from the table's DataSet, so it relies on WriteBasicSchema
 * having already added those columns.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Framework=Neo.Framework;
using FrameworkTypes = cyviRix.Framework.Types;
using System.Collections.Specialized;
using cyviRix.Prm.BusinessObject;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject {
[ExcludeFromCodeCoverage]  
public class eRxEligibilityOutboundMap  : EntityMap
{
    /// <summary>
    /// The one key column; GetPkInitializer and the Unique/PrimaryKey settings in WriteBasicSchema
    /// all assume this single Guid key.
    /// </summary>
    private static readonly string[] pkcolumns = new string[] 
    {
        "eRxEligibilityOutboundUid"
	};
     
    /// <summary>
    /// Lists 27 names, in the same order as attributes and as the columns WriteBasicSchema adds;
    /// HasColumn searches this array, so a column left out here reports false even if the schema
    /// has it.
    /// </summary>
    private static readonly string[] columns = new string[] 
    {
        "eRxEligibilityOutboundUid",
        "ProviderUid",
        "PharmacyClearinghouseUid",
        "eRxMessageTypeUid",
        "eRxStatusUid",
        "ServiceSiteUid",
        "PatientUid",
        "AccountUid",
        "RequestDate",
        "MessageXML",
        "MessageSent",
        "SendResponse",
        "Processed",
        "Successful",
        "OrderNumber",
        "OrderDateTime",
        "SubmitByUid",
        "MessageId",
        "RequestXML",
        "RequestX12",
        "ResponseXML",
        "ResponseX12",
        "ProcessStatus",
        "TransmissionConfigurationUid",
        "DownloadeMedHX",
        "LastModifiedDate",
        "LastModifiedByUid"
	};
     
    private static readonly string[] attributes = new string[] 
    {
        "eRxEligibilityOutboundUid",
        "ProviderUid",
        "PharmacyClearinghouseUid",
        "eRxMessageTypeUid",
        "eRxStatusUid",
        "ServiceSiteUid",
        "PatientUid",
        "AccountUid",
        "RequestDate",
        "MessageXML",
        "MessageSent",
        "SendResponse",
        "Processed",
        "Successful",
        "OrderNumber",
        "OrderDateTime",
        "SubmitByUid",
        "MessageId",
        "RequestXML",
        "RequestX12",
        "ResponseXML",
        "ResponseX12",
        "ProcessStatus",
        "TransmissionConfigurationUid",
        "DownloadeMedHX",
        "LastModifiedDate",
        "LastModifiedByUid"
	};

    /// <summary>
    /// Lists 11 names, the same keys GetRelationInfos adds. The first nine follow a foreign key
    /// held in this table; the last two name relations in which this table's key is the parent
    /// column.
    /// </summary>
    private static readonly string[] relations = new string[]
    {
        "Account",
        "eRxMessageType",
        "eRxStatus",
        "PharmacyClearinghouse",
        "ServiceSite",
        "Patient",
        "SubmitBy",
        "Provider",
        "TransmissionConfiguration",
        "MessageeRxEligibilityeRxEligibilityOutbound",
        "VieweRxEligibilityOutboundeRxEligibilityOutbound"
    };

    /// <summary>
    /// Empty, so UniqueIndexes returns an empty array; GetUniqueIndexColumns returns null for any
    /// name.
    /// </summary>
    private static readonly string[] uniqueindexes = new string[] 
    {
    };

    /// <summary>
    /// Empty, consistent with IsLargeProperty returning false for every name.
    /// </summary>
    private static readonly string[] largeProperties = new string[] 
    {
    };

    /// <summary>
    /// Empty and shared by all instances; a caller that adds entries through ExtendedProperties
    /// changes it for every map.
    /// </summary>
    private static readonly StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

    /// <summary>
    /// Null, together with a null ClassMapColumn, so ClassMaps returns null rather than an empty
    /// dictionary.
    /// </summary>
    private static readonly IDictionary<object, Type> classMaps = null;

    /// <summary>
    /// A null input yields an empty list, never null; otherwise every element is added in
    /// enumeration order.
    /// </summary>
    public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
    {
        Neo.Framework.EntityObjectList<eRxEligibilityOutbound> entityList = new Neo.Framework.EntityObjectList<eRxEligibilityOutbound>();
        if (list != null) entityList.AddRange(list);
        return entityList;
    }

     public override System.Type ObjectType
     {
         get { return typeof(eRxEligibilityOutbound); }
     }
     
    /// <summary>
    /// The concrete list type here matches the one CreateEntityList constructs.
    /// </summary>
    public override Type ObjectTypeList
     {
         get
         {
             return typeof(Neo.Framework.EntityObjectList<eRxEligibilityOutbound>);
         }
     }

     public override string TableName
     {
         get { return "eRxEligibilityOutbound"; }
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

     public override string DatabaseSuffix
     {
         get { return ""; }
     }

     public override string ClassMapColumn
     {
         get { return null; }
     }

     public override string[] UniqueIndexes
     {
         get { return uniqueindexes; }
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
     /// Builds a new Hashtable on each call, with capacity 11 for the 11 entries. Hashtable.Add
     /// throws on a duplicate key, so these keys must stay distinct, and they must match the
     /// relations array. Patient, SubmitBy and Provider join to a PersonUid column of the other
     /// type, not to a column of the same name.
     /// </summary>
     protected override IDictionary GetRelationInfos() 
     {
        IDictionary relinfos = new Hashtable(11);
		relinfos.Add("Account",
			new RelationInfo(Factory, typeof(Account), typeof(eRxEligibilityOutbound), "AccountUid", "AccountUid"));
		relinfos.Add("eRxMessageType",
			new RelationInfo(Factory, typeof(ListeRxMessageType), typeof(eRxEligibilityOutbound), "eRxMessageTypeUid", "eRxMessageTypeUid"));
		relinfos.Add("eRxStatus",
			new RelationInfo(Factory, typeof(ListeRxStatus), typeof(eRxEligibilityOutbound), "eRxStatusUid", "eRxStatusUid"));
		relinfos.Add("PharmacyClearinghouse",
			new RelationInfo(Factory, typeof(ListPharmacyClearinghouse), typeof(eRxEligibilityOutbound), "PharmacyClearinghouseUid", "PharmacyClearinghouseUid"));
		relinfos.Add("ServiceSite",
			new RelationInfo(Factory, typeof(ListServiceSite), typeof(eRxEligibilityOutbound), "ServiceSiteUid", "ServiceSiteUid"));
		relinfos.Add("Patient",
			new RelationInfo(Factory, typeof(Patient), typeof(eRxEligibilityOutbound), "PersonUid", "PatientUid"));
		relinfos.Add("SubmitBy",
			new RelationInfo(Factory, typeof(UserPRM), typeof(eRxEligibilityOutbound), "PersonUid", "SubmitByUid"));
		relinfos.Add("Provider",
			new RelationInfo(Factory, typeof(Provider), typeof(eRxEligibilityOutbound), "PersonUid", "ProviderUid"));
		relinfos.Add("TransmissionConfiguration",
			new RelationInfo(Factory, typeof(TransmissionConfiguration), typeof(eRxEligibilityOutbound), "TransmissionConfigurationUid", "TransmissionConfigurationUid"));
		// Here the type order is reversed: this entity is passed first and MessageeRxEligibility
		// second, matching the parent and child order used in WriteRelations. Unlike the entries
		// above, the two Rule arguments are given explicitly.
		relinfos.Add("MessageeRxEligibilityeRxEligibilityOutbound",
			new RelationInfo(Factory, typeof(eRxEligibilityOutbound), typeof(MessageeRxEligibility), "eRxEligibilityOutboundUid", "eRxEligibilityOutboundUid", Rule.None, Rule.None));
		relinfos.Add("VieweRxEligibilityOutboundeRxEligibilityOutbound",
			new RelationInfo(Factory, typeof(eRxEligibilityOutbound), typeof(VieweRxEligibilityOutbound), "eRxEligibilityOutboundUid", "eRxEligibilityOutboundUid", Rule.None, Rule.None));
        return relinfos;
     }

     /// <summary>
     /// A new initializer object is returned on each call.
     /// </summary>
     public override IPkInitializer GetPkInitializer() {
          return new NewGuidPkInitializer();
     }

     /// <summary>
     /// The columns left without an explicit AllowDBNull = true are exactly the names for which
     /// IsRequired returns true.
     /// </summary>
     protected override void WriteBasicSchema(DataTable table)
     {
        DataColumn col;
            
        // Unique is set here, and assigning PrimaryKey at the end also makes ADO.NET mark this
        // column unique and not nullable.
        col = table.Columns.Add("eRxEligibilityOutboundUid", typeof(System.Guid));
        col.Unique = true;
        col = table.Columns.Add("ProviderUid", typeof(System.Guid));
        col = table.Columns.Add("PharmacyClearinghouseUid", typeof(System.Guid));
        col = table.Columns.Add("eRxMessageTypeUid", typeof(System.Guid));
        col = table.Columns.Add("eRxStatusUid", typeof(System.Guid));
        col.AllowDBNull = true;
        col = table.Columns.Add("ServiceSiteUid", typeof(System.Guid));
        col.AllowDBNull = true;
        col = table.Columns.Add("PatientUid", typeof(System.Guid));
        col = table.Columns.Add("AccountUid", typeof(System.Guid));
        col.AllowDBNull = true;
        // The DataTable holds RequestDate as DateTime, while GetPropertyType reports PrmDateTime
        // and GetPropertyTypeName reports PRMDATETIMEUNCONVERTED for it.
        col = table.Columns.Add("RequestDate", typeof(System.DateTime));
        col = table.Columns.Add("MessageXML", typeof(System.String));
        col = table.Columns.Add("MessageSent", typeof(System.String));
        col.AllowDBNull = true;
        col = table.Columns.Add("SendResponse", typeof(System.String));
        col.AllowDBNull = true;
        col = table.Columns.Add("Processed", typeof(System.Boolean));
        col = table.Columns.Add("Successful", typeof(System.Boolean));
        col.AllowDBNull = true;
        // No MaxLength is set on this DataColumn; the limit of 35 exists only in
        // GetPropertyMaxSize.
        col = table.Columns.Add("OrderNumber", typeof(System.String));
        col.AllowDBNull = true;
        col = table.Columns.Add("OrderDateTime", typeof(System.DateTime));
        col.AllowDBNull = true;
        col = table.Columns.Add("SubmitByUid", typeof(System.Guid));
        col.AllowDBNull = true;
        // Int32 here matches the INTEGER type name and the precision of 10 reported for MessageId.
        col = table.Columns.Add("MessageId", typeof(System.Int32));
        col.AllowDBNull = true;
        // RequestXML and ResponseXML are strings in the DataTable, though GetPropertyTypeName
        // reports XML for both.
        col = table.Columns.Add("RequestXML", typeof(System.String));
        col.AllowDBNull = true;
        col = table.Columns.Add("RequestX12", typeof(System.String));
        col.AllowDBNull = true;
        col = table.Columns.Add("ResponseXML", typeof(System.String));
        col.AllowDBNull = true;
        col = table.Columns.Add("ResponseX12", typeof(System.String));
        col.AllowDBNull = true;
        col = table.Columns.Add("ProcessStatus", typeof(System.String));
        col.AllowDBNull = true;
        col = table.Columns.Add("TransmissionConfigurationUid", typeof(System.Guid));
        col.AllowDBNull = true;
        // DownloadeMedHX is kept as spelled, because the other lookups match it by exact string.
        col = table.Columns.Add("DownloadeMedHX", typeof(System.Boolean));
        col.AllowDBNull = true;
        col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
        col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
        col.AllowDBNull = true;
        // Must come after the key column is added, since the array takes that column by name from
        // the table.
        table.PrimaryKey = new DataColumn[] { table.Columns["eRxEligibilityOutboundUid" ] }; 
    }

     /// <summary>
     /// Needs table.DataSet to be set and to contain a table named eRxEligibilityOutbound, because
     /// the child and parent columns are looked up by that name, not through the table argument.
     /// Each block runs only if no relation with that name exists yet and the other table is
     /// present. Without the first check, DataRelationCollection.Add would throw on a duplicate
     /// name when another map has already added it. Without the second, the column lookup would be
     /// null.
     /// </summary>
     protected override void WriteRelations(DataTable table)
     {
        DataRelation rel;

		// Names follow Parent*Child.ChildColumn, so the same relation gets the same name whichever
		// table's map adds it first.
		if (table.DataSet.Relations["Account*eRxEligibilityOutbound.AccountUid"] == null
			&& table.DataSet.Tables.Contains("Account"))
		{
			rel = table.DataSet.Relations.Add("Account*eRxEligibilityOutbound.AccountUid",
				table.DataSet.Tables["Account"].Columns["AccountUid"],
				table.DataSet.Tables["eRxEligibilityOutbound"].Columns["AccountUid"]);
			// Rule.None on both rules means changing or deleting an Account row takes no action on
			// the matching child rows here.
			rel.ChildKeyConstraint.UpdateRule = Rule.None;
			rel.ChildKeyConstraint.DeleteRule = Rule.None;
		}
		if (table.DataSet.Relations["ListeRxMessageType*eRxEligibilityOutbound.eRxMessageTypeUid"] == null
			&& table.DataSet.Tables.Contains("ListeRxMessageType"))
		{
			rel = table.DataSet.Relations.Add("ListeRxMessageType*eRxEligibilityOutbound.eRxMessageTypeUid",
				table.DataSet.Tables["ListeRxMessageType"].Columns["eRxMessageTypeUid"],
				table.DataSet.Tables["eRxEligibilityOutbound"].Columns["eRxMessageTypeUid"]);
			rel.ChildKeyConstraint.UpdateRule = Rule.None;
			rel.ChildKeyConstraint.DeleteRule = Rule.None;
		}
		if (table.DataSet.Relations["ListeRxStatus*eRxEligibilityOutbound.eRxStatusUid"] == null
			&& table.DataSet.Tables.Contains("ListeRxStatus"))
		{
			rel = table.DataSet.Relations.Add("ListeRxStatus*eRxEligibilityOutbound.eRxStatusUid",
				table.DataSet.Tables["ListeRxStatus"].Columns["eRxStatusUid"],
				table.DataSet.Tables["eRxEligibilityOutbound"].Columns["eRxStatusUid"]);
			rel.ChildKeyConstraint.UpdateRule = Rule.None;
			rel.ChildKeyConstraint.DeleteRule = Rule.None;
		}
		if (table.DataSet.Relations["ListPharmacyClearinghouse*eRxEligibilityOutbound.PharmacyClearinghouseUid"] == null
			&& table.DataSet.Tables.Contains("ListPharmacyClearinghouse"))
		{
			rel = table.DataSet.Relations.Add("ListPharmacyClearinghouse*eRxEligibilityOutbound.PharmacyClearinghouseUid",
				table.DataSet.Tables["ListPharmacyClearinghouse"].Columns["PharmacyClearinghouseUid"],
				table.DataSet.Tables["eRxEligibilityOutbound"].Columns["PharmacyClearinghouseUid"]);
			rel.ChildKeyConstraint.UpdateRule = Rule.None;
			rel.ChildKeyConstraint.DeleteRule = Rule.None;
		}
		if (table.DataSet.Relations["ListServiceSite*eRxEligibilityOutbound.ServiceSiteUid"] == null
			&& table.DataSet.Tables.Contains("ListServiceSite"))
		{
			rel = table.DataSet.Relations.Add("ListServiceSite*eRxEligibilityOutbound.ServiceSiteUid",
				table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"],
				table.DataSet.Tables["eRxEligibilityOutbound"].Columns["ServiceSiteUid"]);
			rel.ChildKeyConstraint.UpdateRule = Rule.None;
			rel.ChildKeyConstraint.DeleteRule = Rule.None;
		}
		if (table.DataSet.Relations["Patient*eRxEligibilityOutbound.PatientUid"] == null
			&& table.DataSet.Tables.Contains("Patient"))
		{
			// Patient, UserPRM and Provider are matched through their PersonUid column, as in
			// GetRelationInfos.
			rel = table.DataSet.Relations.Add("Patient*eRxEligibilityOutbound.PatientUid",
				table.DataSet.Tables["Patient"].Columns["PersonUid"],
				table.DataSet.Tables["eRxEligibilityOutbound"].Columns["PatientUid"]);
			rel.ChildKeyConstraint.UpdateRule = Rule.None;
			rel.ChildKeyConstraint.DeleteRule = Rule.None;
		}
		if (table.DataSet.Relations["UserPRM*eRxEligibilityOutbound.SubmitByUid"] == null
			&& table.DataSet.Tables.Contains("UserPRM"))
		{
			rel = table.DataSet.Relations.Add("UserPRM*eRxEligibilityOutbound.SubmitByUid",
				table.DataSet.Tables["UserPRM"].Columns["PersonUid"],
				table.DataSet.Tables["eRxEligibilityOutbound"].Columns["SubmitByUid"]);
			rel.ChildKeyConstraint.UpdateRule = Rule.None;
			rel.ChildKeyConstraint.DeleteRule = Rule.None;
		}
		if (table.DataSet.Relations["Provider*eRxEligibilityOutbound.ProviderUid"] == null
			&& table.DataSet.Tables.Contains("Provider"))
		{
			rel = table.DataSet.Relations.Add("Provider*eRxEligibilityOutbound.ProviderUid",
				table.DataSet.Tables["Provider"].Columns["PersonUid"],
				table.DataSet.Tables["eRxEligibilityOutbound"].Columns["ProviderUid"]);
			rel.ChildKeyConstraint.UpdateRule = Rule.None;
			rel.ChildKeyConstraint.DeleteRule = Rule.None;
		}
		if (table.DataSet.Relations["TransmissionConfiguration*eRxEligibilityOutbound.TransmissionConfigurationUid"] == null
			&& table.DataSet.Tables.Contains("TransmissionConfiguration"))
		{
			rel = table.DataSet.Relations.Add("TransmissionConfiguration*eRxEligibilityOutbound.TransmissionConfigurationUid",
				table.DataSet.Tables["TransmissionConfiguration"].Columns["TransmissionConfigurationUid"],
				table.DataSet.Tables["eRxEligibilityOutbound"].Columns["TransmissionConfigurationUid"]);
			rel.ChildKeyConstraint.UpdateRule = Rule.None;
			// The one relation whose DeleteRule is SetNull. Deleting a TransmissionConfiguration
			// row sets TransmissionConfigurationUid to DBNull in the child rows, which that column
			// allows.
			rel.ChildKeyConstraint.DeleteRule = Rule.SetNull;
		}
		// From here this table is the parent, so the guard checks for the child table. Both parent
		// and child columns are named eRxEligibilityOutboundUid.
		if (table.DataSet.Relations["eRxEligibilityOutbound*MessageeRxEligibility.eRxEligibilityOutboundUid"] == null
			&& table.DataSet.Tables.Contains("MessageeRxEligibility"))
		{
			rel = table.DataSet.Relations.Add("eRxEligibilityOutbound*MessageeRxEligibility.eRxEligibilityOutboundUid",
				table.DataSet.Tables["eRxEligibilityOutbound"].Columns["eRxEligibilityOutboundUid"],
				table.DataSet.Tables["MessageeRxEligibility"].Columns["eRxEligibilityOutboundUid"]);
			rel.ChildKeyConstraint.UpdateRule = Rule.None;
			rel.ChildKeyConstraint.DeleteRule = Rule.None;
		}
		if (table.DataSet.Relations["eRxEligibilityOutbound*VieweRxEligibilityOutbound.eRxEligibilityOutboundUid"] == null
			&& table.DataSet.Tables.Contains("VieweRxEligibilityOutbound"))
		{
			rel = table.DataSet.Relations.Add("eRxEligibilityOutbound*VieweRxEligibilityOutbound.eRxEligibilityOutboundUid",
				table.DataSet.Tables["eRxEligibilityOutbound"].Columns["eRxEligibilityOutboundUid"],
				table.DataSet.Tables["VieweRxEligibilityOutbound"].Columns["eRxEligibilityOutboundUid"]);
			rel.ChildKeyConstraint.UpdateRule = Rule.None;
			rel.ChildKeyConstraint.DeleteRule = Rule.None;
		}
     }
	
	/// <summary>
	/// Linear, case-sensitive ordinal search of columns; a null or differently cased name returns
	/// false.
	/// </summary>
	public override bool HasColumn(string propName)
	{
		foreach(string item in columns) { if (item == propName) return true; }
			return false;
	}

	/// <summary>
	/// Nine names are required; every other name, including unknown ones, returns false.
	/// </summary>
	public override bool IsRequired(string propName)
	{
		switch(propName)
		{
			case "eRxEligibilityOutboundUid" : return true;
			case "ProviderUid" : return true;
			case "PharmacyClearinghouseUid" : return true;
			case "eRxMessageTypeUid" : return true;
			case "PatientUid" : return true;
			case "RequestDate" : return true;
			case "MessageXML" : return true;
			case "Processed" : return true;
			case "LastModifiedDate" : return true;
			default : return false;
		}
	}
	
	/// <summary>
	/// Returns false for every name, known or not.
	/// </summary>
	public override bool IsHidden(string propName)
	{

		return false;
	}

	public override bool IsLargeProperty(string propName)
	{
		return false;
	}

	/// <summary>
	/// Only OrderNumber has a size, 35; every other name, including unknown ones, returns -1.
	/// </summary>
	public override int GetPropertyMaxSize(string propName)
	{
		switch(propName)
		{
			case "OrderNumber" : return 35;
		}
		return -1;
	}

	/// <summary>
	/// Returns -1 for every name.
	/// </summary>
	public override int GetPropertyScale(string propName)
	{
		return -1;
	}

	/// <summary>
	/// Only MessageId has a precision, 10; all other names return -1.
	/// </summary>
	public override int GetPropertyPrecision(string propName)
	{
		switch(propName)
		{
			case "MessageId" : return 10;
		}
		return -1;
	}

	/// <summary>
	/// Both explicit cases and the default return DateTimeBehavior.None, so every name gets the
	/// same answer.
	/// </summary>
	public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
	{
		switch(propName)
		{
			case "OrderDateTime" : return Neo.Core.DateTimeBehavior.None;
			case "LastModifiedDate" : return Neo.Core.DateTimeBehavior.None;
		}
		return Neo.Core.DateTimeBehavior.None;
	}

	/// <summary>
	/// An unknown name throws ApplicationException here, whereas GetPropertyType falls back to the
	/// base for the same input.
	/// </summary>
	public override string GetPropertyTypeName(string propName)
	{
		switch (propName)
		{
            case "eRxEligibilityOutboundUid" : return "UNIQUEIDENTIFIER";
            case "ProviderUid" : return "UNIQUEIDENTIFIER";
            case "PharmacyClearinghouseUid" : return "UNIQUEIDENTIFIER";
            case "eRxMessageTypeUid" : return "UNIQUEIDENTIFIER";
            case "eRxStatusUid" : return "UNIQUEIDENTIFIER";
            case "ServiceSiteUid" : return "UNIQUEIDENTIFIER";
            case "PatientUid" : return "UNIQUEIDENTIFIER";
            case "AccountUid" : return "UNIQUEIDENTIFIER";
            // RequestDate is the only name given the PRMDATETIMEUNCONVERTED type name, matching
            // its PrmDateTime type below.
            case "RequestDate" : return "PRMDATETIMEUNCONVERTED";
            case "MessageXML" : return "TEXT";
            case "MessageSent" : return "TEXT";
            case "SendResponse" : return "TEXT";
            case "Processed" : return "BIT";
            case "Successful" : return "BIT";
            case "OrderNumber" : return "VARCHAR";
            case "OrderDateTime" : return "DATETIME";
            case "SubmitByUid" : return "UNIQUEIDENTIFIER";
            case "MessageId" : return "INTEGER";
            case "RequestXML" : return "XML";
            case "RequestX12" : return "TEXT";
            case "ResponseXML" : return "XML";
            case "ResponseX12" : return "TEXT";
            case "ProcessStatus" : return "TEXT";
            case "TransmissionConfigurationUid" : return "UNIQUEIDENTIFIER";
            case "DownloadeMedHX" : return "BIT";
            case "LastModifiedDate" : return "DATETIME";
            case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
			default : throw new ApplicationException("Unable to find property " + propName);
		}
	}

	/// <summary>
	/// The 27 cases match the columns array; any other name is passed to the base implementation.
	/// </summary>
	public override Type GetPropertyType(string propName)
	{
		switch (propName)
		{
            case "eRxEligibilityOutboundUid" : return typeof(System.Guid);
            case "ProviderUid" : return typeof(System.Guid);
            case "PharmacyClearinghouseUid" : return typeof(System.Guid);
            case "eRxMessageTypeUid" : return typeof(System.Guid);
            case "eRxStatusUid" : return typeof(System.Guid);
            case "ServiceSiteUid" : return typeof(System.Guid);
            case "PatientUid" : return typeof(System.Guid);
            case "AccountUid" : return typeof(System.Guid);
            case "RequestDate" : return typeof(cyviRix.Framework.Types.PrmDateTime);
            case "MessageXML" : return typeof(System.String);
            case "MessageSent" : return typeof(System.String);
            case "SendResponse" : return typeof(System.String);
            case "Processed" : return typeof(System.Boolean);
            case "Successful" : return typeof(System.Boolean);
            case "OrderNumber" : return typeof(System.String);
            case "OrderDateTime" : return typeof(System.DateTime);
            case "SubmitByUid" : return typeof(System.Guid);
            case "MessageId" : return typeof(System.Int32);
            case "RequestXML" : return typeof(System.String);
            case "RequestX12" : return typeof(System.String);
            case "ResponseXML" : return typeof(System.String);
            case "ResponseX12" : return typeof(System.String);
            case "ProcessStatus" : return typeof(System.String);
            case "TransmissionConfigurationUid" : return typeof(System.Guid);
            case "DownloadeMedHX" : return typeof(System.Boolean);
            case "LastModifiedDate" : return typeof(System.DateTime);
            case "LastModifiedByUid" : return typeof(System.Guid);
			default : return base.GetPropertyType(propName);
		}
	}

	/// <summary>
	/// Returns a new RelationInfo per call for the nine foreign key columns, with the same
	/// arguments as the matching GetRelationInfos entries. Every other name returns null, including
	/// LastModifiedByUid, which is a Guid with no relation, and the key column.
	/// </summary>
	public override RelationInfo GetPropertyRelationInfo(string propName)
	{
		switch (propName)
		{
			case "AccountUid" : return new RelationInfo(Factory, typeof(Account), typeof(eRxEligibilityOutbound), "AccountUid", "AccountUid");
			case "eRxMessageTypeUid" : return new RelationInfo(Factory, typeof(ListeRxMessageType), typeof(eRxEligibilityOutbound), "eRxMessageTypeUid", "eRxMessageTypeUid");
			case "eRxStatusUid" : return new RelationInfo(Factory, typeof(ListeRxStatus), typeof(eRxEligibilityOutbound), "eRxStatusUid", "eRxStatusUid");
			case "PharmacyClearinghouseUid" : return new RelationInfo(Factory, typeof(ListPharmacyClearinghouse), typeof(eRxEligibilityOutbound), "PharmacyClearinghouseUid", "PharmacyClearinghouseUid");
			case "ServiceSiteUid" : return new RelationInfo(Factory, typeof(ListServiceSite), typeof(eRxEligibilityOutbound), "ServiceSiteUid", "ServiceSiteUid");
			case "PatientUid" : return new RelationInfo(Factory, typeof(Patient), typeof(eRxEligibilityOutbound), "PersonUid", "PatientUid");
			case "SubmitByUid" : return new RelationInfo(Factory, typeof(UserPRM), typeof(eRxEligibilityOutbound), "PersonUid", "SubmitByUid");
			case "ProviderUid" : return new RelationInfo(Factory, typeof(Provider), typeof(eRxEligibilityOutbound), "PersonUid", "ProviderUid");
			case "TransmissionConfigurationUid" : return new RelationInfo(Factory, typeof(TransmissionConfiguration), typeof(eRxEligibilityOutbound), "TransmissionConfigurationUid", "TransmissionConfigurationUid");
			default : return null;
		}
	}
	
	/// <summary>
	/// Throws ApplicationException for every name, known properties included.
	/// </summary>
	public override string GetXmlPropertyRootName(string propName)
	{
		throw new ApplicationException("Unable to find property " + propName);
	}
}
}
