/*
 * Describes how CaseAuthorization entities map to the CaseAuthorization table. Static arrays name
 * its 22 columns, its one key column and its six relations, and per-column switch methods report
 * SQL type, .NET type, size, precision and whether a value is required. WriteBasicSchema builds a
 * DataTable's columns and key. WriteRelations links that table to the related tables already
 * present in the same DataSet. The names in the relations array double as the keys
 * GetRelationInfos adds, so the two must be kept in step.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace cyviRix.Prm.BusinessObject
{

  // EntityMap Generated class

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class CaseAuthorizationMap : EntityMap
  {

	/// <summary>
	/// Single key column, which is why the factory's CreateObject and FindObject each wrap exactly
	/// one Guid.
	/// </summary>
	private static readonly string[] pkcolumns = new string[] { "CaseAuthorizationUid" };
    /// <summary>
    /// A null input yields an empty typed list rather than null, so callers can iterate the result
    /// without a null check.
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
    {
      EntityObjectList<CaseAuthorization> elist = new EntityObjectList<CaseAuthorization>();
      if (list != null)
        elist.AddRange(list);

      return elist;
    }

    public override Type ObjectType { get { return typeof(CaseAuthorization); } }
    public override System.Type ObjectTypeList {  get { return typeof(EntityObjectList<CaseAuthorization>);  } }
    /// <summary>
    /// Must stay equal to the literal name WriteRelations uses, because that method fetches this
    /// table from the DataSet by the name CaseAuthorization rather than through its table
    /// parameter.
    /// </summary>
    public override string TableName  {  get { return "CaseAuthorization"; } }

    public override string[] PrimaryKeyColumns  {  get { return pkcolumns; } }

		/// <summary>
		/// The order here matches the order in which WriteBasicSchema adds columns. HasColumn
		/// searches only this array, so a column added to the schema must also be listed here to be
		/// recognised.
		/// </summary>
		private static readonly string[] columns = new string[] { "CaseAuthorizationUid", "ExternalID", "Name", "PatientCaseUid", "AuthorizationCode", "AuthorizationExpirationDate", "InitialVisitNum", "RemainingVisitNum", "AccountPeriodUid", "PrimaryInsuranceRBType", "PrimaryAuthorizationCode", "SecondaryInsuranceRBType", "SecondaryAuthorizationCode", "TertiaryInsuranceRBType", "TertiaryAuthorizationCode", "Inactive", "Notes", "ActiveAuthorizationCode", "OriginCreateDate", "UserDefined", "LastModifiedDate", "LastModifiedByUid" };
    public override string[] Columns  {  get { return columns; } }
  
		/// <summary>
		/// Holds the same 22 names in the same order as columns, so every property name is also its
		/// column name.
		/// </summary>
		private static readonly string[] attributes = new string[] { "CaseAuthorizationUid", "ExternalID", "Name", "PatientCaseUid", "AuthorizationCode", "AuthorizationExpirationDate", "InitialVisitNum", "RemainingVisitNum", "AccountPeriodUid", "PrimaryInsuranceRBType", "PrimaryAuthorizationCode", "SecondaryInsuranceRBType", "SecondaryAuthorizationCode", "TertiaryInsuranceRBType", "TertiaryAuthorizationCode", "Inactive", "Notes", "ActiveAuthorizationCode", "OriginCreateDate", "UserDefined", "LastModifiedDate", "LastModifiedByUid" };
    public override string[] Attributes  {  get { return attributes; } }

    /// <summary>
    /// Each name must match a key added in GetRelationInfos. The first two point to parent tables
    /// whose key this entity holds; the other four name tables that hold CaseAuthorizationUid.
    /// </summary>
    private static readonly string[] relations = new string[] { "AccountPeriod", "PatientCase", "MessageAuthorizationCaseAuthorization", "RelCaseAuthorizationCodeSetCaseAuthorization", "RelCaseAuthorizationDxCaseAuthorization", "RelCaseAuthorizationProviderCaseAuthorization" };
    private static readonly string[] uniqueindexes = new string [0];
    private static readonly string[] largeProperties = new string[0];
    private static readonly StringDictionary  extendedProperties = new StringDictionary();
    /// <summary>
    /// ClassMaps returns this null directly, not an empty dictionary, so any reader of that
    /// property must handle null.
    /// </summary>
    private static readonly IDictionary<object, Type> classMaps = null;

    public override string[] Relations { get { return relations; } }
    public override string[] LargeProperties { get { return largeProperties; } }
    public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
    public override bool IsView { get { return false; } }
    public override bool IsUDFView { get { return false; } }
    public override bool CustomUpdateCommand { get { return false; } }
    public override bool CustomInsertCommand { get { return false; } }
    public override bool CustomDeleteCommand { get { return false; } }
    public override string DatabaseSuffix { get { return ""; } }
    public override string ClassMapColumn { get { return null; } }


		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// Returns null for every index name, in line with the empty UniqueIndexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
    public override StringDictionary  ExtendedProperties  {  get { return extendedProperties ; } }
	/// <summary>
	/// Builds a new Hashtable on each call, keyed by the six names in the relations array. For
	/// AccountPeriod and PatientCase this entity is the child holding the foreign key; for the
	/// other four it is the parent. The parent-side entries pass explicit rules: update None
	/// throughout, delete Cascade for MessageAuthorization and RelCaseAuthorizationCodeSet, and
	/// delete None for RelCaseAuthorizationDx and RelCaseAuthorizationProvider.
	/// </summary>
	protected override IDictionary GetRelationInfos()
	{
		IDictionary relationNames = new Hashtable(6);
		System.Type ObjectType = typeof(CaseAuthorization);
		// Built with the five-argument constructor, so its update and delete rules are whatever
		// RelationInfo uses by default.
		relationNames.Add("AccountPeriod", new RelationInfo(Factory, typeof(AccountPeriod), ObjectType, "AccountPeriodUid", "AccountPeriodUid"));
		relationNames.Add("PatientCase", new RelationInfo(Factory, typeof(PatientCase), ObjectType, "PatientCaseUid", "PatientCaseUid"));
		relationNames.Add("MessageAuthorizationCaseAuthorization", new RelationInfo(Factory, typeof(CaseAuthorization), typeof(MessageAuthorization), "CaseAuthorizationUid", "CaseAuthorizationUid", System.Data.Rule.None, System.Data.Rule.Cascade));
		relationNames.Add("RelCaseAuthorizationCodeSetCaseAuthorization", new RelationInfo(Factory, typeof(CaseAuthorization), typeof(RelCaseAuthorizationCodeSet), "CaseAuthorizationUid", "CaseAuthorizationUid", System.Data.Rule.None, System.Data.Rule.Cascade));
		relationNames.Add("RelCaseAuthorizationDxCaseAuthorization", new RelationInfo(Factory, typeof(CaseAuthorization), typeof(RelCaseAuthorizationDx), "CaseAuthorizationUid", "CaseAuthorizationUid", System.Data.Rule.None, System.Data.Rule.None));
		relationNames.Add("RelCaseAuthorizationProviderCaseAuthorization", new RelationInfo(Factory, typeof(CaseAuthorization), typeof(RelCaseAuthorizationProvider), "CaseAuthorizationUid", "CaseAuthorizationUid", System.Data.Rule.None, System.Data.Rule.None));
		return relationNames;
	}

	public override IPkInitializer GetPkInitializer()
	{
		return new NewGuidPkInitializer();
	}

	/// <summary>
	/// Adds the 22 columns in the order of the columns array, using the .NET types of the in-memory
	/// table. The ten columns with no AllowDBNull line are exactly the ten that IsRequired reports.
	/// Because DataColumn.AllowDBNull already defaults to true, the table itself rejects nulls only
	/// in the key column. The two DATE columns are typed DateTime here, whereas GetPropertyType
	/// reports NeoDate for them.
	/// </summary>
	protected override void WriteBasicSchema(DataTable table)
	{
	    DataColumn col;
		col = table.Columns.Add("CaseAuthorizationUid", typeof(System.Guid));
		// Unique rejects a second row with the same Guid; assigning PrimaryKey at the end also
		// makes this column non-nullable.
		col.Unique = true;
		col = table.Columns.Add("ExternalID", typeof(System.String));
		col.AllowDBNull = true;
		col = table.Columns.Add("Name", typeof(System.String));
		col.AllowDBNull = true;
		col = table.Columns.Add("PatientCaseUid", typeof(System.Guid));
		col.AllowDBNull = true;
		col = table.Columns.Add("AuthorizationCode", typeof(System.String));
		col.AllowDBNull = true;
		col = table.Columns.Add("AuthorizationExpirationDate", typeof(System.DateTime));
		col.AllowDBNull = true;
		col = table.Columns.Add("InitialVisitNum", typeof(System.Int16));
		col = table.Columns.Add("RemainingVisitNum", typeof(System.Int16));
		col = table.Columns.Add("AccountPeriodUid", typeof(System.Guid));
		col.AllowDBNull = true;
		col = table.Columns.Add("PrimaryInsuranceRBType", typeof(System.Int32));
		col = table.Columns.Add("PrimaryAuthorizationCode", typeof(System.String));
		col.AllowDBNull = true;
		col = table.Columns.Add("SecondaryInsuranceRBType", typeof(System.Int32));
		col = table.Columns.Add("SecondaryAuthorizationCode", typeof(System.String));
		col.AllowDBNull = true;
		col = table.Columns.Add("TertiaryInsuranceRBType", typeof(System.Int32));
		col = table.Columns.Add("TertiaryAuthorizationCode", typeof(System.String));
		col.AllowDBNull = true;
		col = table.Columns.Add("Inactive", typeof(System.Boolean));
		col = table.Columns.Add("Notes", typeof(System.String));
		col.AllowDBNull = true;
		col = table.Columns.Add("ActiveAuthorizationCode", typeof(System.Boolean));
		col = table.Columns.Add("OriginCreateDate", typeof(System.DateTime));
		col.AllowDBNull = true;
		col = table.Columns.Add("UserDefined", typeof(System.Int16));
		col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
		col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
		col.AllowDBNull = true;

		  // Define Primary Key column(s)
		table.PrimaryKey = new DataColumn[] { table.Columns["CaseAuthorizationUid"] };
	}

	/// <summary>
	/// Each block adds one DataRelation named Parent*Child.Column, but only when no relation of
	/// that name exists yet and the other table is already in the DataSet. The name check stops a
	/// repeated call from making DataRelationCollection.Add throw on a duplicate name, and the
	/// table check skips links to absent tables. Adding a relation also creates a
	/// ForeignKeyConstraint on the child table, and its rules are set right after.
	/// </summary>
	protected override void WriteRelations(DataTable table)
	{
	  DataRelation relation;
		  // Here CaseAuthorization is the child. With DeleteRule Cascade, deleting an
		  // AccountPeriod row in the DataSet also deletes the CaseAuthorization rows carrying its
		  // AccountPeriodUid.
		  if (table.DataSet.Relations["AccountPeriod*CaseAuthorization.AccountPeriodUid"] == null && table.DataSet.Tables.Contains("AccountPeriod"))
		  {
			  relation = table.DataSet.Relations.Add("AccountPeriod*CaseAuthorization.AccountPeriodUid", table.DataSet.Tables["AccountPeriod"].Columns["AccountPeriodUid"], table.DataSet.Tables["CaseAuthorization"].Columns["AccountPeriodUid"]);
			  relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
	          relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
		  }
		  // Same shape as the AccountPeriod link: deleting a PatientCase row cascades to the
		  // CaseAuthorization rows holding its PatientCaseUid.
		  if (table.DataSet.Relations["PatientCase*CaseAuthorization.PatientCaseUid"] == null && table.DataSet.Tables.Contains("PatientCase"))
		  {
			  relation = table.DataSet.Relations.Add("PatientCase*CaseAuthorization.PatientCaseUid", table.DataSet.Tables["PatientCase"].Columns["PatientCaseUid"], table.DataSet.Tables["CaseAuthorization"].Columns["PatientCaseUid"]);
			  relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
	          relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
		  }
		  // From here on CaseAuthorization is the parent; deleting one of its rows cascades to the
		  // matching MessageAuthorization rows.
		  if (table.DataSet.Relations["CaseAuthorization*MessageAuthorization.CaseAuthorizationUid"] == null && table.DataSet.Tables.Contains("MessageAuthorization"))
		  {
			  relation = table.DataSet.Relations.Add("CaseAuthorization*MessageAuthorization.CaseAuthorizationUid", table.DataSet.Tables["CaseAuthorization"].Columns["CaseAuthorizationUid"], table.DataSet.Tables["MessageAuthorization"].Columns["CaseAuthorizationUid"]);
			  relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
	          relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
		  }
		  if (table.DataSet.Relations["CaseAuthorization*RelCaseAuthorizationCodeSet.CaseAuthorizationUid"] == null && table.DataSet.Tables.Contains("RelCaseAuthorizationCodeSet"))
		  {
			  relation = table.DataSet.Relations.Add("CaseAuthorization*RelCaseAuthorizationCodeSet.CaseAuthorizationUid", table.DataSet.Tables["CaseAuthorization"].Columns["CaseAuthorizationUid"], table.DataSet.Tables["RelCaseAuthorizationCodeSet"].Columns["CaseAuthorizationUid"]);
			  relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
	          relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
		  }
		  // With DeleteRule None the DataSet takes no action on RelCaseAuthorizationDx rows. While
		  // constraints are enforced, the foreign-key constraint therefore rejects deleting a
		  // CaseAuthorization row that still has such rows.
		  if (table.DataSet.Relations["CaseAuthorization*RelCaseAuthorizationDx.CaseAuthorizationUid"] == null && table.DataSet.Tables.Contains("RelCaseAuthorizationDx"))
		  {
			  relation = table.DataSet.Relations.Add("CaseAuthorization*RelCaseAuthorizationDx.CaseAuthorizationUid", table.DataSet.Tables["CaseAuthorization"].Columns["CaseAuthorizationUid"], table.DataSet.Tables["RelCaseAuthorizationDx"].Columns["CaseAuthorizationUid"]);
			  relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
	          relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
		  }
		  if (table.DataSet.Relations["CaseAuthorization*RelCaseAuthorizationProvider.CaseAuthorizationUid"] == null && table.DataSet.Tables.Contains("RelCaseAuthorizationProvider"))
		  {
			  relation = table.DataSet.Relations.Add("CaseAuthorization*RelCaseAuthorizationProvider.CaseAuthorizationUid", table.DataSet.Tables["CaseAuthorization"].Columns["CaseAuthorizationUid"], table.DataSet.Tables["RelCaseAuthorizationProvider"].Columns["CaseAuthorizationUid"]);
			  relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
	          relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
		  }
	}


    /// <summary>
    /// Performs an exact, case-sensitive match against the columns array; a null or unknown name
    /// returns false.
    /// </summary>
    public override bool HasColumn(string propName)
    {
       foreach (string col in columns)
          if (col == propName) return true;
       return false;
    }

    /// <summary>
    /// Returns true for the key and for the nine other columns whose schema step sets no
    /// AllowDBNull. Any other name, including an unknown one, returns false rather than throwing.
    /// </summary>
    public override bool IsRequired(string propName)
    {
    	switch(propName)
    	{
        	case "CaseAuthorizationUid":
          		return true;

        	case "InitialVisitNum":
          		return true;

        	case "RemainingVisitNum":
          		return true;

        	case "PrimaryInsuranceRBType":
          		return true;

        	case "SecondaryInsuranceRBType":
          		return true;

        	case "TertiaryInsuranceRBType":
          		return true;

        	case "Inactive":
          		return true;

        	case "ActiveAuthorizationCode":
          		return true;

        	case "UserDefined":
          		return true;

        	case "LastModifiedDate":
          		return true;

        default:
          return false;
      }
    }

    //=================================================================
    //  bool IsHidden(string propName)
    //=================================================================
    public override bool IsHidden(string propName)
    {
      
      // No property is hidden, whatever name is passed.
      return false;
    }

    //=================================================================
    //  bool IsLargeProperty(string propName)
    //=================================================================
    public override bool IsLargeProperty(string propName)
    {
 
      // In line with the empty largeProperties array, no property counts as large.
      return false;
    }
    
    //=================================================================
    //  int GetPropertyMaxSize( string propName )
    //=================================================================
    public override int GetPropertyMaxSize( string propName )
    {
      // Lengths are given only for the VARCHAR properties. Notes is a string but is TEXT, so like
      // every non-string property it gets -1. For example, Name returns 116 and
      // PrimaryAuthorizationCode returns 30.
      switch(propName)
      {
        	case "ExternalID":
          		return 25;

        	case "Name":
          		return 116;

        	case "AuthorizationCode":
          		return 30;

        	case "PrimaryAuthorizationCode":
          		return 30;

        	case "SecondaryAuthorizationCode":
          		return 30;

        	case "TertiaryAuthorizationCode":
          		return 30;

        default:
          return -1;
      }
    }

    //=================================================================
    //  int GetPropertyScale()
    //=================================================================
    public override int GetPropertyScale( string propName )
    {
        // Scale is -1 for every name; none of the SQL types listed in GetPropertyTypeName is a
        // decimal type.
        return -1;
    }

     //=================================================================
    //  int GetPropertyPrecision()
    //=================================================================
    public override int GetPropertyPrecision( string propName )
    {
      // Precision is the decimal digit count of each integer type. SMALLINT tops out at 32767,
      // which is five digits; INTEGER at 2147483647, ten digits; and TINYINT at 255, three digits.
      // All other properties return -1.
      switch(propName)
      {
        	case "InitialVisitNum":
          		return 5;

        	case "RemainingVisitNum":
          		return 5;

        	case "PrimaryInsuranceRBType":
          		return 10;

        	case "SecondaryInsuranceRBType":
          		return 10;

        	case "TertiaryInsuranceRBType":
          		return 10;

        	case "UserDefined":
          		return 3;

        default:
          return -1;
      }
    }
    
    //=================================================================
    //  DateTimeBehavior GetPropertyDateTimeBehavior()
    //=================================================================
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
        // Both paths return None, so LastModifiedDate behaves the same as every other name.
        if(propName == "LastModifiedDate")
        return DateTimeBehavior.None;

      return DateTimeBehavior.None;
    }

    //=================================================================
    // string GetPropertyTypeName( string propName )         according to SQL data type, 
    //=================================================================
    public override string GetPropertyTypeName( string propName )
    {
      // Names the SQL type of each of the 22 columns. Unlike GetPropertyType, an unknown name
      // throws ApplicationException instead of deferring to the base.
      switch(propName)
      {
            case "CaseAuthorizationUid":
          		return "UNIQUEIDENTIFIER";

        	case "ExternalID":
          		return "VARCHAR";

        	case "Name":
          		return "VARCHAR";

        	case "PatientCaseUid":
          		return "UNIQUEIDENTIFIER";

        	case "AuthorizationCode":
          		return "VARCHAR";

        	case "AuthorizationExpirationDate":
          		return "DATE";

        	case "InitialVisitNum":
          		return "SMALLINT";

        	case "RemainingVisitNum":
          		return "SMALLINT";

        	case "AccountPeriodUid":
          		return "UNIQUEIDENTIFIER";

        	case "PrimaryInsuranceRBType":
          		return "INTEGER";

        	case "PrimaryAuthorizationCode":
          		return "VARCHAR";

        	case "SecondaryInsuranceRBType":
          		return "INTEGER";

        	case "SecondaryAuthorizationCode":
          		return "VARCHAR";

        	case "TertiaryInsuranceRBType":
          		return "INTEGER";

        	case "TertiaryAuthorizationCode":
          		return "VARCHAR";

        	case "Inactive":
          		return "BIT";

        	case "Notes":
          		return "TEXT";

        	case "ActiveAuthorizationCode":
          		return "BIT";

        	case "OriginCreateDate":
          		return "DATE";

        	case "UserDefined":
          		return "TINYINT";

        	case "LastModifiedDate":
          		return "DATETIME";

        	case "LastModifiedByUid":
          		return "UNIQUEIDENTIFIER";

        default:
          throw new System.ApplicationException("Unable to find property " + propName);
      }
    }

    //
    // Map column names to their .Net types
    //
    public override System.Type GetPropertyType( string propName )
    {
        // The DATE columns AuthorizationExpirationDate and OriginCreateDate map to NeoDate, while
        // the DATETIME column LastModifiedDate maps to DateTime. UserDefined is TINYINT in SQL but
        // Int16 here. Unknown names fall through to the base implementation.
        switch(propName)
        {
            case "CaseAuthorizationUid":
          		return typeof(System.Guid);

        	case "ExternalID":
          		return typeof(System.String);

        	case "Name":
          		return typeof(System.String);

        	case "PatientCaseUid":
          		return typeof(System.Guid);

        	case "AuthorizationCode":
          		return typeof(System.String);

        	case "AuthorizationExpirationDate":
          		return typeof(Neo.Core.NeoDate);

        	case "InitialVisitNum":
          		return typeof(System.Int16);

        	case "RemainingVisitNum":
          		return typeof(System.Int16);

        	case "AccountPeriodUid":
          		return typeof(System.Guid);

        	case "PrimaryInsuranceRBType":
          		return typeof(System.Int32);

        	case "PrimaryAuthorizationCode":
          		return typeof(System.String);

        	case "SecondaryInsuranceRBType":
          		return typeof(System.Int32);

        	case "SecondaryAuthorizationCode":
          		return typeof(System.String);

        	case "TertiaryInsuranceRBType":
          		return typeof(System.Int32);

        	case "TertiaryAuthorizationCode":
          		return typeof(System.String);

        	case "Inactive":
          		return typeof(System.Boolean);

        	case "Notes":
          		return typeof(System.String);

        	case "ActiveAuthorizationCode":
          		return typeof(System.Boolean);

        	case "OriginCreateDate":
          		return typeof(Neo.Core.NeoDate);

        	case "UserDefined":
          		return typeof(System.Int16);

        	case "LastModifiedDate":
          		return typeof(System.DateTime);

        	case "LastModifiedByUid":
          		return typeof(System.Guid);



            default:
              return base.GetPropertyType(propName);
        }
    }

    //=================================================================
    //  Neo.Core.Util.RelationInfo GetPropertyRelationInfo()
    //=================================================================
    public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
    {
        // Only the two foreign-key properties have a relation. Each call builds a new RelationInfo
        // matching the five-argument entries in GetRelationInfos. Every other name, including the
        // key, yields null.
        if(propName == "AccountPeriodUid")
            return new Neo.Core.Util.RelationInfo(Factory, typeof(AccountPeriod), typeof(CaseAuthorization), "AccountPeriodUid", "AccountPeriodUid");
        if(propName == "PatientCaseUid")
            return new Neo.Core.Util.RelationInfo(Factory, typeof(PatientCase), typeof(CaseAuthorization), "PatientCaseUid", "PatientCaseUid");

      return null;
    }

    //
    // Map column names to custom XML RootName
    //
    public override string GetXmlPropertyRootName(string propName)
    {
        // The switch has only a default branch, so every name, mapped columns included, throws
        // ApplicationException.
        switch(propName)
        {
            default:
              throw new System.ApplicationException("Unable to find property " + propName);
        }
    }
  }
}
