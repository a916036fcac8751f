 /*
  * Describes how the ListCaseAuthorizationCodeSet table maps to ListCaseAuthorizationCodeSet
  * entities: its eight columns, the Guid primary key, the SQL and CLR type of each column, size
  * and precision limits, and which properties are required. Static arrays hold the column,
  * attribute and relation names, and the overridden properties return those same array instances
  * to every caller. GetRelationInfos and WriteRelations both link the key to the child tables
  * RelCaseAuthorizationCodeSet and RelCaseAuthorizationCodeSetProcedure, with no cascading update
  * or delete. WriteBasicSchema builds the DataTable columns, and WriteRelations needs that table
  * to already be inside a DataSet.
  */
 using System;
 using System.Collections.Generic;
 using System.Collections.Specialized;
 using System.Linq;
 using System.Xml.Serialization;
 using Neo.Core;
 using Neo.Core.Util;
 using Neo.Framework;
 
 
 namespace cyviRix.Prm.BusinessObject
 {
   #region ListCaseAuthorizationCodeSetMap
 
   [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
   public class ListCaseAuthorizationCodeSetMap : EntityMap
   {
     #region attibute variables
 
     #region Primary Key
 
     /// <summary>
     /// The single key column, which is also the column name that both relations join on in the
     /// child tables.
     /// </summary>
     private readonly static string[] pkcolumns = new string[] {    "CaseAuthorizationCodeSetUid"  };
 
     #endregion
     /// <summary>
     /// Column names in table order; attributes below lists the same eight names, and HasColumn
     /// searches this array.
     /// </summary>
     private readonly static string[] columns = new string[] { "CaseAuthorizationCodeSetUid",
                    "ExternalID",
                    "Name",
                    "Notes",
                    "Inactive",
                    "UserDefined",
                    "LastModifiedDate",
                    "LastModifiedByUid"};
 
    private readonly static string[] attributes = new string[]   { "CaseAuthorizationCodeSetUid",
                    "ExternalID",
                    "Name",
                    "Notes",
                    "Inactive",
                    "UserDefined",
                    "LastModifiedDate",
                    "LastModifiedByUid" };
 
    /// <summary>
    /// Keys for GetRelationInfos; each name here must match a key that GetRelationInfos adds.
    /// </summary>
    private readonly static string[] relations = new string[] { "RelCaseAuthorizationCodeSetCaseAuthorizationCodeSet",
                    "RelCaseAuthorizationCodeSetProcedureCaseAuthorizationCodeSet" };
     private readonly static string[] uniqueindexes = new string[] {  };
     private readonly static string[] largeProperties = new string[] {  };
     /// <summary>
     /// Empty and never filled here; ExtendedProperties returns this one shared instance.
     /// </summary>
     private readonly static StringDictionary extendedProperties = new StringDictionary();
    /// <summary>
    /// Null, as is ClassMapColumn, so no class map is defined for this table.
    /// </summary>
    private readonly static IDictionary<object, Type> classMaps = null;
    #endregion
 
     /// <summary>
     /// Wraps the given objects in a typed ListCaseAuthorizationCodeSet list; a null input gives an
     /// empty list rather than null.
     /// </summary>
     public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
     {
       EntityObjectList<ListCaseAuthorizationCodeSet> ret = new EntityObjectList<ListCaseAuthorizationCodeSet>();
       if (list != null) ret.AddRange(list);
       return ret;
     }
 
     public override Type ObjectType
     {
       get { return (typeof(ListCaseAuthorizationCodeSet)); }
     }
 
     public override Type ObjectTypeList
     {
       get { return (typeof(EntityObjectList<ListCaseAuthorizationCodeSet>)); }
     }
 
     public override string TableName { get { return "ListCaseAuthorizationCodeSet"; } }
     public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
     public override string[] Columns { get { return columns; } }
     public override string[] Attributes { get { return attributes; } }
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
     /// No unique indexes are declared, so this returns null for any index name.
     /// </summary>
     public override string[] GetUniqueIndexColumns(string uniqueIndex)
     {
       return null;
     }
     public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
     /// <summary>
     /// Builds a new table of both relations on each call. Each relation joins
     /// CaseAuthorizationCodeSetUid in this table to the column of the same name in the child type,
     /// with both the update and delete rules set to None.
     /// </summary>
     protected override System.Collections.IDictionary GetRelationInfos()
     {
       System.Collections.IDictionary infos = new System.Collections.Hashtable(2);
       infos.Add("RelCaseAuthorizationCodeSetCaseAuthorizationCodeSet", new RelationInfo(this.Factory
             , typeof(ListCaseAuthorizationCodeSet)
             , typeof(RelCaseAuthorizationCodeSet)
             , "CaseAuthorizationCodeSetUid"
             , "CaseAuthorizationCodeSetUid"
 
             , System.Data.Rule.None
 
             , System.Data.Rule.None));
       infos.Add("RelCaseAuthorizationCodeSetProcedureCaseAuthorizationCodeSet", new RelationInfo(this.Factory
             , typeof(ListCaseAuthorizationCodeSet)
             , typeof(RelCaseAuthorizationCodeSetProcedure)
             , "CaseAuthorizationCodeSetUid"
             , "CaseAuthorizationCodeSetUid"
 
             , System.Data.Rule.None
 
             , System.Data.Rule.None));
       return infos;
     }
     /// <summary>
     /// New keys come from a NewGuidPkInitializer, which matches the Guid type of the key column.
     /// </summary>
     public override IPkInitializer GetPkInitializer()
     {
       return new NewGuidPkInitializer();
     }
     /// <summary>
     /// Columns are added in the same order as the columns array. Columns with no AllowDBNull line
     /// keep the DataColumn default, which allows nulls. Assigning PrimaryKey at the end makes the
     /// key column unique and non-null.
     /// </summary>
     protected override void WriteBasicSchema(System.Data.DataTable table)
     {
       System.Data.DataColumn col;
       col = table.Columns.Add("CaseAuthorizationCodeSetUid", typeof(Guid));
       col.Unique = true;
       col = table.Columns.Add("ExternalID", typeof(string));
       col.AllowDBNull = true;
       col = table.Columns.Add("Name", typeof(string));
       col = table.Columns.Add("Notes", typeof(string));
       col.AllowDBNull = true;
       col = table.Columns.Add("Inactive", typeof(bool));
       col = table.Columns.Add("UserDefined", typeof(Int16));
       col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
       col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
       col.AllowDBNull = true;
       table.PrimaryKey = new System.Data.DataColumn[] {    table.Columns["CaseAuthorizationCodeSetUid"] };
     }
     /// <summary>
     /// Requires table to belong to a DataSet that holds this table under the name
     /// ListCaseAuthorizationCodeSet. Each relation is added only when no relation of that name
     /// exists yet and the child table is present. A repeat call, or a call made before the child
     /// table is loaded, therefore does nothing for that relation.
     /// </summary>
     protected override void WriteRelations(System.Data.DataTable table)
     {
       System.Data.DataRelation rel;
       if (table.DataSet.Relations["ListCaseAuthorizationCodeSet*RelCaseAuthorizationCodeSet.CaseAuthorizationCodeSetUid"] == null && table.DataSet.Tables.Contains("RelCaseAuthorizationCodeSet"))
       {
         rel = table.DataSet.Relations.Add("ListCaseAuthorizationCodeSet*RelCaseAuthorizationCodeSet.CaseAuthorizationCodeSetUid",
                                 table.DataSet.Tables["ListCaseAuthorizationCodeSet"].Columns["CaseAuthorizationCodeSetUid"],
                                 table.DataSet.Tables["RelCaseAuthorizationCodeSet"].Columns["CaseAuthorizationCodeSetUid"]
                               );
         // Relations.Add creates a foreign key constraint by default. Setting both rules to None
         // stops changes to, or deletion of, a parent row from cascading to its child rows.
         rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
         rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
       }
       if (table.DataSet.Relations["ListCaseAuthorizationCodeSet*RelCaseAuthorizationCodeSetProcedure.CaseAuthorizationCodeSetUid"] == null && table.DataSet.Tables.Contains("RelCaseAuthorizationCodeSetProcedure"))
       {
         rel = table.DataSet.Relations.Add("ListCaseAuthorizationCodeSet*RelCaseAuthorizationCodeSetProcedure.CaseAuthorizationCodeSetUid",
                                 table.DataSet.Tables["ListCaseAuthorizationCodeSet"].Columns["CaseAuthorizationCodeSetUid"],
                                 table.DataSet.Tables["RelCaseAuthorizationCodeSetProcedure"].Columns["CaseAuthorizationCodeSetUid"]
                               );
         rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
         rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
       }
     }
     /// <summary>
     /// Linear, case-sensitive scan of columns: "Name" gives true and "name" gives false.
     /// </summary>
     public override bool HasColumn(string propName)
     {
       foreach (var item in columns)
       {
         if (item == propName) return true;
       }
       return false;
     }
     /// <summary>
     /// Five properties are required. ExternalID, Notes and LastModifiedByUid are not, and neither
     /// is any unknown name; these are the three columns that WriteBasicSchema marks AllowDBNull.
     /// </summary>
     public override bool IsRequired(string propName)
     {
       switch (propName)
       {
         case "CaseAuthorizationCodeSetUid":		return true;
         case "Name":		return true;
         case "Inactive":		return true;
         case "UserDefined":		return true;
         case "LastModifiedDate":		return true;
         default:		return false; ;
       }
     }
     public override bool IsHidden(string propName)
     {
       switch (propName)
       {
         default:		return false;
       }
     }
     public override bool IsLargeProperty(string propName)
     {
       switch (propName)
       {
         default:		return false;
       }
     }
     /// <summary>
     /// Only the two VARCHAR columns have a size, 50; every other name, including an unknown one,
     /// gets -1.
     /// </summary>
     public override int GetPropertyMaxSize(string propName)
     {
       switch (propName)
       {
         case "ExternalID":		return 50;
         case "Name":		return 50;
         default:		return -1;
       }
     }
     public override int GetPropertyScale(string propName)
     {
       switch (propName)
       {
         default:		return -1;
       }
     }
     /// <summary>
     /// UserDefined alone has a precision, 3; every other name gets -1.
     /// </summary>
     public override int GetPropertyPrecision(string propName)
     {
       switch (propName)
       {
         case "UserDefined":		return 3;
         default:		return -1;
       }
     }
     /// <summary>
     /// Only LastModifiedDate is flagged Utc; every other name gets None.
     /// </summary>
     public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
     {
       switch (propName)
       {
         case "LastModifiedDate":		return Neo.Core.DateTimeBehavior.Utc;
         default:		return Neo.Core.DateTimeBehavior.None;
       }
     }
     /// <summary>
     /// Gives the database type name for each of the eight columns. Unlike GetPropertyType, an
     /// unknown name throws ApplicationException instead of falling back to the base class.
     /// </summary>
     public override string GetPropertyTypeName(string propName)
     {
       switch (propName)
       {
         case "CaseAuthorizationCodeSetUid":		return "UNIQUEIDENTIFIER";
         case "ExternalID":		return "VARCHAR";
         case "Name":		return "VARCHAR";
         case "Notes":		return "TEXT";
         case "Inactive":		return "BIT";
         case "UserDefined":		return "TINYINT";
         case "LastModifiedDate":		return "DATETIME";
         case "LastModifiedByUid":		return "UNIQUEIDENTIFIER";
         default:		throw new ApplicationException("Unable to find property " + propName);
       }
     }
     /// <summary>
     /// The CLR types match those used in WriteBasicSchema; unknown names are passed to the base
     /// implementation.
     /// </summary>
     public override Type GetPropertyType(string propName)
     {
       switch (propName)
       {
         case "CaseAuthorizationCodeSetUid":		return typeof(Guid);
         case "ExternalID":		return typeof(string);
         case "Name":		return typeof(string);
         case "Notes":		return typeof(string);
         case "Inactive":		return typeof(bool);
         case "UserDefined":		return typeof(Int16);
         case "LastModifiedDate":		return typeof(DateTime);
         case "LastModifiedByUid":		return typeof(Guid);
         default:		return base.GetPropertyType(propName);
       }
     }
     /// <summary>
     /// No property maps to a relation, so this returns null for every name.
     /// </summary>
     public override RelationInfo GetPropertyRelationInfo(string propName)
     {
       switch (propName)
       {
         default:		return null;
       }
     }
     /// <summary>
     /// No property has an XML root name, so every call throws ApplicationException whatever the
     /// name.
     /// </summary>
     public override System.String GetXmlPropertyRootName(System.String propName)
     {
       switch (propName)
       {
         default:		throw new ApplicationException("Unable to find property " + propName);
       }
     }
   }
   #endregion
 }
