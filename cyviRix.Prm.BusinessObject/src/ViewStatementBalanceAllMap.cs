/*
 * Describes the ViewStatementBalanceAll view to the Neo mapping layer. It lists the thirteen
 * columns and the single Guid key, gives each column's database type, .NET type, size and
 * precision, and builds the ADO.NET schema for its DataTable. The static arrays are shared by
 * every instance and returned directly from the properties, so callers receive the same array
 * objects. The per-column switch statements must match the columns array and the entity's
 * IsDBNullValue and GetProperty lists. The map has no relations, no unique indexes and no custom
 * insert, update or delete commands.
 */
using System;
using System.Data;
using Neo.Framework;
using Neo.Core;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace cyviRix.Prm.BusinessObject
{
  #region EntityMap

  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ViewStatementBalanceAllMap : EntityMap
  {
    #region Static Fields

    /// <summary>
    /// Single key column, also set as PrimaryKey in WriteBasicSchema.
    /// </summary>
    private static readonly string[] pkcolumns = new string[] {
      "ViewStatementBalanceAllUid"
    }; 

    /// <summary>
    /// HasColumn scans the names in this order; attributes below holds the same thirteen names in
    /// the same order.
    /// </summary>
    private static readonly string[] columns = new string[] {
      "ViewStatementBalanceAllUid",
      "AccountResponsiblePartyUid",
      "FinancialCenterUid",
      "FinancialCenterName",
      "Balance",
      "CycleTrigger",
      "LastStatementDate",
      "AccountResponsiblePartyFullName",
      "LastName",
      "ExternalID",
      "PayerCreditBalance",
      "StatementsByFinancialCenter",
      "SendStatement"}; 

    private static readonly string[] attributes = new string[] {
      "ViewStatementBalanceAllUid",
      "AccountResponsiblePartyUid",
      "FinancialCenterUid",
      "FinancialCenterName",
      "Balance",
      "CycleTrigger",
      "LastStatementDate",
      "AccountResponsiblePartyFullName",
      "LastName",
      "ExternalID",
      "PayerCreditBalance",
      "StatementsByFinancialCenter",
      "SendStatement"}; 

    /// <summary>
    /// Relations, unique indexes and large properties are all empty, which matches GetRelationInfos
    /// returning an empty table and the switches below that default to false or null.
    /// </summary>
    private static readonly string[] relations = new string[] {
      };

    private static readonly string[] uniqueindexes = new string[] {
      };
    
    private static readonly string[] largeProperties = new string[] {
      };

    private static readonly StringDictionary extendedProperties = new StringDictionary();      

    /// <summary>
    /// Left null, as ClassMapColumn is, so ClassMaps returns null rather than an empty dictionary.
    /// </summary>
    private static readonly IDictionary<object, System.Type> classMaps = null;

    #endregion // Static Fields

    #region EntityMap Overrides

    /// <summary>
    /// A null input gives an empty list rather than an exception; otherwise every item is added in
    /// order.
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
	  {
      EntityObjectList<ViewStatementBalanceAll> entityList = new EntityObjectList<ViewStatementBalanceAll>();
	    if(list != null) entityList.AddRange(list);
	    return entityList;
	  }
    
    public override System.Type ObjectType { get { return typeof(ViewStatementBalanceAll); } }
    public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<ViewStatementBalanceAll>); } }

    public override string TableName { get { return "ViewStatementBalanceAll"; } }

    public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

    public override string[] Columns { get { return columns; } }

    public override string[] Attributes { get { return attributes; } }

    public override string[] Relations { get { return relations; } }

    public override string[] LargeProperties { get { return largeProperties; } }

    public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

    /// <summary>
    /// IsView is true and the other four flags are false, so no custom command text is declared for
    /// this map.
    /// </summary>
    public override bool IsView { get { return true; } }
    public override bool IsUDFView { get { return false; } }
    public override bool CustomUpdateCommand { get { return false; } }
    public override bool CustomInsertCommand { get { return false; } }
    public override bool CustomDeleteCommand { get { return false; } }

    public override string DatabaseSuffix { get { return ""; } }

    public override string ClassMapColumn { get { return null; } }

    public override string[] UniqueIndexes { get { return uniqueindexes; } }

    public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }

    public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

    /// <summary>
    /// Builds a new, empty Hashtable on each call, since the view declares no relations.
    /// </summary>
    protected override IDictionary GetRelationInfos() 
    {
      IDictionary relationInfos = new Hashtable();

      return relationInfos;
    }
    
    /// <summary>
    /// New keys come from NewGuidPkInitializer, matching the Guid type of the key column.
    /// </summary>
    public override IPkInitializer GetPkInitializer()
    {
      return new NewGuidPkInitializer();
    }

    /// <summary>
    /// Adds the DataTable columns in the same order as the columns array. LastStatementDate is
    /// stored as System.DateTime here, while GetPropertyType reports NeoDate.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table)
    {
      DataColumn dc;
      dc = table.Columns.Add("ViewStatementBalanceAllUid", typeof(System.Guid)); 
        dc.Unique = true;
        dc.AllowDBNull = true;
        dc = table.Columns.Add("AccountResponsiblePartyUid", typeof(System.Guid)); 
      dc = table.Columns.Add("FinancialCenterUid", typeof(System.Guid)); 
        dc.AllowDBNull = true;
        dc = table.Columns.Add("FinancialCenterName", typeof(System.String)); 
        dc.AllowDBNull = true;
        dc = table.Columns.Add("Balance", typeof(decimal)); 
        dc.AllowDBNull = true;
        dc = table.Columns.Add("CycleTrigger", typeof(bool)); 
        dc.AllowDBNull = true;
        dc = table.Columns.Add("LastStatementDate", typeof(System.DateTime)); 
        dc.AllowDBNull = true;
        dc = table.Columns.Add("AccountResponsiblePartyFullName", typeof(System.String)); 
        dc.AllowDBNull = true;
        dc = table.Columns.Add("LastName", typeof(System.String)); 
        dc.AllowDBNull = true;
        dc = table.Columns.Add("ExternalID", typeof(System.String)); 
        dc.AllowDBNull = true;
        dc = table.Columns.Add("PayerCreditBalance", typeof(decimal)); 
        dc.AllowDBNull = true;
        dc = table.Columns.Add("StatementsByFinancialCenter", typeof(bool)); 
        dc.AllowDBNull = true;
        dc = table.Columns.Add("SendStatement", typeof(bool)); 
        dc.AllowDBNull = true;

      // Assigning PrimaryKey makes ADO.NET set AllowDBNull to false on the key column, so the next
      // line sets it back to true; swapping the two lines would leave the key non-nullable.
      table.PrimaryKey = new DataColumn[] { table.Columns["ViewStatementBalanceAllUid"] };
      table.Columns["ViewStatementBalanceAllUid"].AllowDBNull = true;
    }

    /// <summary>
    /// Linear, case-sensitive scan of the thirteen column names: HasColumn("Balance") is true,
    /// HasColumn("balance") is false.
    /// </summary>
    public override bool HasColumn(string propName)
    {
      foreach(string col in columns)
      {
        if(col == propName)
          return true;
      }
      return false;
    }

    /// <summary>
    /// Only AccountResponsiblePartyUid is required, the same single column the entity's IsComplete
    /// checks.
    /// </summary>
    public override bool IsRequired(string propName)
    {
      switch(propName)
      {
        case "AccountResponsiblePartyUid": return true;
      }
      return false;
    }

    public override bool IsHidden(string propName)
    {
      switch(propName)
      {
        default: return false;
      }
    }

    public override bool IsLargeProperty(string propName)
    {
      switch(propName)
      {
        default: return false;
      }
    }

    /// <summary>
    /// Gives lengths for the four VARCHAR columns only, for example 255 for FinancialCenterName and
    /// 25 for ExternalID; every other name, including unknown ones, gets -1.
    /// </summary>
    public override int GetPropertyMaxSize(string propName)
    {
      switch(propName)
      {
        case "FinancialCenterName": return 255;
        case "AccountResponsiblePartyFullName": return 225;
        case "LastName": return 100;
        case "ExternalID": return 25;
        default: return -1;
      }
    }

    public override int GetPropertyScale(string propName)
    {
      switch(propName)
      {
        default: return -1;
      }
    }

    /// <summary>
    /// Precision 19 applies to the two MONEY columns only; scale is -1 for every name.
    /// </summary>
    public override int GetPropertyPrecision(string propName)
    {
      switch(propName)
      {
        case "Balance": return 19;
        case "PayerCreditBalance": return 19;
        default: return -1;
      }
    }

    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      switch(propName)
      {
        default: return DateTimeBehavior.None;
      }
    }

    /// <summary>
    /// Unlike GetPropertyType, an unknown name throws ApplicationException here instead of falling
    /// back to the base map.
    /// </summary>
    public override string GetPropertyTypeName(string propName)
    {
      switch(propName)
      {
        case "ViewStatementBalanceAllUid": return "UNIQUEIDENTIFIER";
        case "AccountResponsiblePartyUid": return "UNIQUEIDENTIFIER";
        case "FinancialCenterUid": return "UNIQUEIDENTIFIER";
        case "FinancialCenterName": return "VARCHAR";
        case "Balance": return "MONEY";
        case "CycleTrigger": return "BIT";
        case "LastStatementDate": return "DATE";
        case "AccountResponsiblePartyFullName": return "VARCHAR";
        case "LastName": return "VARCHAR";
        case "ExternalID": return "VARCHAR";
        case "PayerCreditBalance": return "MONEY";
        case "StatementsByFinancialCenter": return "BIT";
        case "SendStatement": return "BIT";
        default: throw new System.ApplicationException("Unable to find property " + propName); 
      }
    }

    public override Type GetPropertyType(string propName)
    {
      switch(propName)
      {
        case "ViewStatementBalanceAllUid": return typeof(System.Guid);
        case "AccountResponsiblePartyUid": return typeof(System.Guid);
        case "FinancialCenterUid": return typeof(System.Guid);
        case "FinancialCenterName": return typeof(System.String);
        case "Balance": return typeof(decimal);
        case "CycleTrigger": return typeof(bool);
        case "LastStatementDate": return typeof(NeoDate);
        case "AccountResponsiblePartyFullName": return typeof(System.String);
        case "LastName": return typeof(System.String);
        case "ExternalID": return typeof(System.String);
        case "PayerCreditBalance": return typeof(decimal);
        case "StatementsByFinancialCenter": return typeof(bool);
        case "SendStatement": return typeof(bool);
        // Unknown names go to EntityMap's own lookup rather than throwing.
        default: return base.GetPropertyType(propName);
      }
    }

    public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
    {
      switch(propName)
      {      
        default: return null;
      }
    }

		/// <summary>
		/// Throws ApplicationException for every name, including this view's own columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}

    #endregion // EntityMap Overrides
  }
  #endregion // EntityMap
}
