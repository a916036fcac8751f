/*
 * Maps the ListPrmCondition table onto ListPrmCondition entities for the Neo object context. The
 * factory creates, finds, reloads and queries entities, mostly by handing the call to its
 * ObjectFactoryTable base. The map describes the table: its key, its columns, SQL and CLR types,
 * sizes, which columns are required, and its relations. Static arrays back the Columns, Attributes
 * and PrimaryKeyColumns properties and the HasColumn lookup. WriteBasicSchema builds the DataTable
 * columns and key, and WriteRelations adds DataSet relations only to tables already loaded. The
 * per-property methods switch on the column name, and each has its own fallback for a name it does
 * not list.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace cyviRix.Prm.BusinessObject
{
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  /// <summary>
  /// <para>BOFactory interface for ListPrmCondition BOs.</para>
  /// <para>Example</para>
  /// <para>
  /// using(ObjectContext ctx = new ObjectContext())
  /// {
  /// var CurrentObject = ctx.PrmCondition.CreateObject();
  /// }
  /// </para>
  /// <para>If you already have a PK string and you need to select the BO.</para>
  /// <para>
  /// using(ObjectContext ctx = new ObjectContext())
  /// {
  /// ListPrmCondition bo = ctx.PrmCondition.FindObject(pkstring);
  /// }
  /// </para>
  /// </summary>
  public class ListPrmConditionFactory : Neo.Framework.ObjectFactoryTable<ListPrmCondition>
  {
    /// <summary>
    /// Hands the context to the base factory; every lookup and creation below runs against that
    /// context.
    /// </summary>
    public ListPrmConditionFactory(Neo.Core.ObjectContext context)
        : base(context)
    {
    }

    /// <summary>
    /// Passes the caller's Guid to the base as the new entity's key, so the caller chooses the key
    /// here instead of the map's NewGuidPkInitializer.
    /// </summary>
    public ListPrmCondition CreateObject(System.Guid pkvalue)
    {
      return base.CreateObject(pkvalue);
    }

    /// <summary>
    /// Despite its name, this calls the base ReloadObject with the same key; it neither creates nor
    /// replaces a different object.
    /// </summary>
    public ListPrmCondition ReplaceObject(System.Guid arg0)
    {
      return base.ReloadObject(arg0);
    }

    /// <summary>
    /// Looks up a single entity by its PrmConditionUid key through the base factory.
    /// </summary>
    public ListPrmCondition FindObject(System.Guid arg0)
    {
      return base.FindObject(arg0);
    }

    /// <summary>
    /// Finds a list of objects with the given qualifier.
    /// </summary>
    /// <param name="q">Qualifier object</param>
    /// <returns>list of BOs.</returns>
    public Neo.Core.IEntityObjectList<ListPrmCondition> Find(
        Neo.Core.Qualifier q)
    {
      // Passes a qualifier the caller has already built straight to the base without changing it.
      return base.Find(q);
    }

    /// <summary>
    /// Finds a list of objects with the given qualifier. The qualifier uses a format
    /// like a SQL where clause.
    /// </summary>
    /// <param name="qualifierFormat">Qualifier format to execute (Similar to a SQL where
    /// clause.</param>
    /// <param name="parameters">Additional parameters to the qualifier to substitute
    /// in the parameter format. You can also use BOQ to build the parameters.</param>
    /// <returns>list of BOs.</returns>
    public Neo.Core.IEntityObjectList<ListPrmCondition> Find(string qualifierFormat,
        params object[] parameters)
    {
      // Qualifier.Format fills the format string with parameters in the order given, then the
      // query runs exactly as in the Qualifier overload.
      Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
      return base.Find(q);
    }

    /// <summary>
    /// Finds a list of PrmCondition objects using the specified sSPName stored procedure
    /// </summary>
    /// <param name="sSPName">The ssp name.</param>
    /// <param name="args">The args.</param>
    /// <returns></returns>
    public Neo.Core.IEntityObjectList<ListPrmCondition> FetchEntityList(string sSPName,
        params object[] args)
    {
      // The base returns an untyped list, and the cast to the typed interface throws
      // InvalidCastException if that list does not implement it.
      return (Neo.Core.IEntityObjectList<ListPrmCondition>)base.FindStoredProcedure(sSPName,
          args);
    }

    /// <summary>
    /// Finds all objects.
    /// </summary>
    /// <returns></returns>
    public Neo.Core.IEntityObjectList<ListPrmCondition> FindAllObjects()
    {
      // Same cast as FetchEntityList, applied to the base's list of every ListPrmCondition object.
      return (Neo.Core.IEntityObjectList<ListPrmCondition>)base.FindAllObjects();
    }

    /// <summary>
    /// Replaces the entities using the specified stored proc and arguments.
    /// </summary>
    /// <param name="sSPName">Name of the stored proc.</param>
    /// <param name="args">The arguments.</param>
    /// <returns>A list of entities.</returns>
    public Neo.Core.IEntityObjectList<ListPrmCondition> ReplaceEntityList(string sSPName,
        params object[] args)
    {
      // Goes through Context rather than base, so the stored procedure alone decides which
      // entities come back; the cast can fail in the same way as above.
      return (Neo.Core.IEntityObjectList<ListPrmCondition>)Context.ReplaceEntityList(sSPName,
          args);
    }

    public Neo.Core.IEntityObjectList<ListPrmCondition> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
    {
      // Builds the qualifier the same way Find does; the limit is only passed to the base together
      // with it.
      Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);

      // Hands both the row limit and the qualifier to the base FindWithLimit and casts its result
      // to the typed list.
      return (Neo.Core.IEntityObjectList<ListPrmCondition>)base.FindWithLimit(limit, q);
    }
  }

  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  /// <summary>
  /// <para>Summary description for ListPrmConditionMap.</para>
  /// </summary>
  public class ListPrmConditionMap : Neo.Framework.EntityMap
  {
    /// <summary>
    /// Wraps any sequence of entity objects in a typed ListPrmCondition list; a null input gives an
    /// empty list, not null.
    /// </summary>
    public override Neo.Core.IEntityObjectList CreateEntityList(
      IEnumerable<Neo.Core.IEntityObject> list)
    {
      var res = new Neo.Framework.EntityObjectList<ListPrmCondition>();

      if(list != null)
        res.AddRange(list);

      return res;
    }

    public override Type ObjectType
    {
      get { return typeof(ListPrmCondition); }
    }

    public override Type ObjectTypeList
    {
      get { return typeof(Neo.Framework.EntityObjectList<ListPrmCondition>); }
    }

    public override string TableName
    {
      // This name must match the table key that WriteRelations uses with table.DataSet.Tables, and
      // the names inside its relation strings.
      get { return "ListPrmCondition"; }
    }

    /// <summary>
    /// Gets the primary key columns.
    /// </summary>
    /// <value></value>
    public override string[] PrimaryKeyColumns
    {
      get { return pkcolumns; }
    }

    /// <summary>
    /// The key has one column, PrmConditionUid, which WriteBasicSchema also sets as the DataTable
    /// primary key.
    /// </summary>
    private static readonly string[] pkcolumns = new string[]
{
"PrmConditionUid",
};

    public override string[] Columns
    {
      get { return columns; }
    }

    /// <summary>
    /// HasColumn searches only this array, so a column missing from it is reported as absent even
    /// when the per-property switches handle it.
    /// </summary>
    private static readonly string[] columns = new string[]
{
"PrmConditionUid",
"ExternalID",
"Name",
"PrmConditionAQN",
"PrmRuleLevelUid",
"UserDefinedControlGroupUid",
"Notes",
"UserDefinedControlParameters",
"Inactive",
"UserDefined",
"LastModifiedDate",
"LastModifiedByUid",
};

    public override string[] Attributes
    {
      get { return attributes; }
    }

    /// <summary>
    /// Holds the same twelve names in the same order as columns, but it is a separate array, so
    /// each must be edited on its own.
    /// </summary>
    private static readonly string[] attributes = new string[]
{
"PrmConditionUid",
"ExternalID",
"Name",
"PrmConditionAQN",
"PrmRuleLevelUid",
"UserDefinedControlGroupUid",
"Notes",
"UserDefinedControlParameters",
"Inactive",
"UserDefined",
"LastModifiedDate",
"LastModifiedByUid",
};

    public override string[] Relations
    {
      get { return relations; }
    }

    /// <summary>
    /// These three names are the same keys that GetRelationInfos adds to its dictionary.
    /// </summary>
    private static readonly string[] relations = new string[]
{
"PrmRuleLevel",
"UserDefinedControlGroup",
"RelPrmRulePrmConditionPrmCondition",
};

		protected override IDictionary GetRelationInfos()
		{
			// The capacity of 3 fits the three entries below; Hashtable.Add throws on a repeated
			// key, so each relation name must appear only once.
			IDictionary dict = new Hashtable(3);
			// The first type is the parent side, as in WriteRelations: ListPrmRuleLevel owns
			// ListPrmCondition rows through PrmRuleLevelUid on both sides.
			dict.Add("PrmRuleLevel", new Neo.Core.Util.RelationInfo(Factory, typeof(ListPrmRuleLevel), typeof(ListPrmCondition), "PrmRuleLevelUid", "PrmRuleLevelUid"));
			dict.Add("UserDefinedControlGroup", new Neo.Core.Util.RelationInfo(Factory, typeof(ListUserDefinedControlGroup), typeof(ListPrmCondition), "UserDefinedControlGroupUid", "UserDefinedControlGroupUid"));
			// Here ListPrmCondition is the parent of RelPrmRulePrmCondition link rows, and both
			// rule arguments are Rule.None, matching the constraint rules set in WriteRelations.
			dict.Add("RelPrmRulePrmConditionPrmCondition", new Neo.Core.Util.RelationInfo(Factory, typeof(ListPrmCondition), typeof(RelPrmRulePrmCondition), "PrmConditionUid", "PrmConditionUid", System.Data.Rule.None, System.Data.Rule.None));
			return dict;
		}

    public override Neo.Core.IPkInitializer GetPkInitializer()
    {
      // Returns a new initializer on every call; new entities get a new Guid key from it unless
      // the caller supplies one through CreateObject(Guid).
      return new Neo.Framework.NewGuidPkInitializer();
    }

    public override string[] LargeProperties
    {
      get { return largeProperties; }
    }

    private static readonly string[] largeProperties = new string[] { };

    public override IDictionary<object, Type> ClassMaps
    {
      get { return classMaps; }
    }

    /// <summary>
    /// Left null, like the null ClassMapColumn, so no column picks a subclass for a row.
    /// </summary>
    private static readonly IDictionary<object, Type> classMaps = null;

    public override bool IsView
    {
      get
      {
        return false;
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
      get { return uniqueindexes; }
    }
    /// <summary>
    /// No unique indexes are declared, and GetUniqueIndexColumns returns null for any index name.
    /// </summary>
    private readonly static string[] uniqueindexes = new string[0];

    public override string[] GetUniqueIndexColumns(string uniqueIndex)
    {
      return null;
    }

    public override System.Collections.Specialized.StringDictionary ExtendedProperties
    {
      get { return extendedProperties; }
    }

    /// <summary>
    /// A single static dictionary shared by every map instance; anything added to it is seen by all
    /// of them.
    /// </summary>
    private readonly static System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

    // Writes the schema for building a table table.
    protected override void WriteBasicSchema(System.Data.DataTable table)
    {
      // Columns not marked AllowDBNull keep the DataColumn default; only assigning PrimaryKey at
      // the end makes PrmConditionUid non-null, while IsRequired reports the other required
      // columns.
      var col = table.Columns.Add("PrmConditionUid", typeof(System.Guid)); col.Unique = true;
      col = table.Columns.Add("ExternalID", typeof(String)); col.AllowDBNull = true;
      col = table.Columns.Add("Name", typeof(String));
      col = table.Columns.Add("PrmConditionAQN", typeof(String));
      col = table.Columns.Add("PrmRuleLevelUid", typeof(System.Guid)); col.AllowDBNull = true;
      col = table.Columns.Add("UserDefinedControlGroupUid", typeof(System.Guid)); col.AllowDBNull = true;
      col = table.Columns.Add("Notes", typeof(String)); col.AllowDBNull = true;
      col = table.Columns.Add("UserDefinedControlParameters", typeof(String)); col.AllowDBNull = true;
      col = table.Columns.Add("Inactive", typeof(System.Boolean));
      // Held as Int16 in the DataTable, while GetPropertyTypeName reports TINYINT and
      // GetPropertyPrecision reports 3 for the same column.
      col = table.Columns.Add("UserDefined", typeof(System.Int16));
      col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
      col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid)); col.AllowDBNull = true;
      // Setting the primary key after the columns exist lets the DataTable find rows by
      // PrmConditionUid.
      table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["PrmConditionUid"] };

    }

		// Writes the schema for relations between tables.
		protected override void WriteRelations(System.Data.DataTable table)
		{
			
			// create relation
			if(null == table.DataSet.Relations["ListPrmRuleLevel*ListPrmCondition.PrmRuleLevelUid"] && table.DataSet.Tables.Contains("ListPrmRuleLevel"))
			{
				// Relation names follow "Parent*Child.Column". The existence check lets repeated
				// calls pass without throwing, and the relation is skipped while the parent table
				// is missing from the DataSet.
				var rel = table.DataSet.Relations.Add("ListPrmRuleLevel*ListPrmCondition.PrmRuleLevelUid", table.DataSet.Tables["ListPrmRuleLevel"].Columns["PrmRuleLevelUid"], table.DataSet.Tables["ListPrmCondition"].Columns["PrmRuleLevelUid"]);
				// Relations.Add also creates a foreign key constraint on the child, and Rule.None
				// means changing or deleting a parent key does not cascade to ListPrmCondition
				// rows.
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

			if(null == table.DataSet.Relations["ListUserDefinedControlGroup*ListPrmCondition.UserDefinedControlGroupUid"] && table.DataSet.Tables.Contains("ListUserDefinedControlGroup"))
			{
				// Same pattern for the optional UserDefinedControlGroupUid link; it is skipped
				// until ListUserDefinedControlGroup is in the DataSet.
				var rel = table.DataSet.Relations.Add("ListUserDefinedControlGroup*ListPrmCondition.UserDefinedControlGroupUid", table.DataSet.Tables["ListUserDefinedControlGroup"].Columns["UserDefinedControlGroupUid"], table.DataSet.Tables["ListPrmCondition"].Columns["UserDefinedControlGroupUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

			if(null == table.DataSet.Relations["ListPrmCondition*RelPrmRulePrmCondition.PrmConditionUid"] && table.DataSet.Tables.Contains("RelPrmRulePrmCondition"))
			{
				// Here this table is the parent, so only the child table RelPrmRulePrmCondition
				// has to be present, and it is looked up under the name "ListPrmCondition".
				var rel = table.DataSet.Relations.Add("ListPrmCondition*RelPrmRulePrmCondition.PrmConditionUid", table.DataSet.Tables["ListPrmCondition"].Columns["PrmConditionUid"], table.DataSet.Tables["RelPrmRulePrmCondition"].Columns["PrmConditionUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}

		// Checks to see if column exists in the physical database
    public override bool HasColumn(string propName)
    {
      // Compares names exactly and case-sensitively against the columns array; "name" or null
      // returns false.
      foreach(string c in columns)
      {
        if(propName == c)
          return true;
      }

      return false;
    }

    public override bool IsRequired(string propName)
    {
      // Six columns are required; every other name, including an unknown one, gives false.
      switch(propName)
      {
        case "PrmConditionUid":
          return true;
        case "Name":
          return true;
        case "PrmConditionAQN":
          return true;
        case "Inactive":
          return true;
        case "UserDefined":
          return true;
        case "LastModifiedDate":
          return true;
      }
      return false;
    }

    public override bool IsHidden(string propName)
    {
      return false;
    }

    public override bool IsLargeProperty(string propName)
    {
      return false;
    }

    public override int GetPropertyMaxSize(string propName)
    {
      // Only the three VARCHAR columns have a length limit, for example 50 for Name; TEXT, Guid
      // and other columns return -1.
      switch(propName)
      {
        case "ExternalID":
          return 25;
        case "Name":
          return 50;
        case "PrmConditionAQN":
          return 255;
      }
      return -1;
    }

    public override int GetPropertyScale(string propName)
    {
      // The switch has no cases, so every name returns -1.
      switch(propName)
      {
      }
      return -1;
    }

    public override int GetPropertyPrecision(string propName)
    {
      switch(propName)
      {
        // Only UserDefined has a precision; every other name returns -1.
        case "UserDefined": return 3;
      }
      return -1;
    }

    public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      switch(propName)
      {
        // Both paths return Utc, so every property, known or not, is treated as UTC.
        case "LastModifiedDate": return Neo.Core.DateTimeBehavior.Utc;
      }
      return Neo.Core.DateTimeBehavior.Utc;
    }

    public override string GetPropertyTypeName(string propName)
    {
      // Unlike GetPropertyType, an unknown name throws ApplicationException here instead of
      // falling back to the base.
      switch(propName)
      {
        case "PrmConditionUid":
          return "UNIQUEIDENTIFIER";
        case "ExternalID":
          return "VARCHAR";
        case "Name":
          return "VARCHAR";
        case "PrmConditionAQN":
          return "VARCHAR";
        case "PrmRuleLevelUid":
          return "UNIQUEIDENTIFIER";
        case "UserDefinedControlGroupUid":
          return "UNIQUEIDENTIFIER";
        case "Notes":
          return "TEXT";
        case "UserDefinedControlParameters":
          return "TEXT";
        case "Inactive":
          return "BIT";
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
    public override Type GetPropertyType(string propName)
    {
      switch(propName)
      {
        case "PrmConditionUid":
          return typeof(System.Guid);
        case "ExternalID":
          return typeof(string);
        case "Name":
          return typeof(string);
        case "PrmConditionAQN":
          return typeof(string);
        case "PrmRuleLevelUid":
          return typeof(System.Guid);
        case "UserDefinedControlGroupUid":
          return typeof(System.Guid);
        case "Notes":
          return typeof(string);
        case "UserDefinedControlParameters":
          return typeof(string);
        case "Inactive":
          return typeof(System.Boolean);
        case "UserDefined":
          return typeof(System.Int16);
        case "LastModifiedDate":
          return typeof(System.DateTime);
        case "LastModifiedByUid":
          return typeof(System.Guid);
        default:
          // Names outside the twelve columns go to the base EntityMap.
          return base.GetPropertyType(propName);
      }
    }

    public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
    {
      // Only the two foreign key columns have relation info. Each call builds a new RelationInfo
      // with the same arguments as in GetRelationInfos, and other names, PrmConditionUid included,
      // return null.
      switch(propName)
      {
        case "PrmRuleLevelUid":
          return new Neo.Core.Util.RelationInfo(Factory, typeof(ListPrmRuleLevel), typeof(ListPrmCondition), "PrmRuleLevelUid", "PrmRuleLevelUid");
        case "UserDefinedControlGroupUid":
          return new Neo.Core.Util.RelationInfo(Factory, typeof(ListUserDefinedControlGroup), typeof(ListPrmCondition), "UserDefinedControlGroupUid", "UserDefinedControlGroupUid");
      }

      return null;
    }

    public override string GetXmlPropertyRootName(string propName)
    {
      switch(propName)
    {
    }
      // The switch above has no cases, so this throws for every property name.
      throw new System.ApplicationException("Unable to find property " + propName);
    }

    }
}
