using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  #region From CodeModel 'BusinessObject'
  #region MessageTaskFactory

  /// <summary>
  /// Use this class to view, add, modify or delete MessageTask objects.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class MessageTaskFactory : ObjectFactoryTable<MessageTask>
  {
    /// <summary>
    /// Constructs a new factory given an explicit context.
    /// It is easier to call the helper factory method: <see cref="MessageTask.GetFactory(ObjectContext)"/>.
    /// </summary>
    public MessageTaskFactory(ObjectContext context) : base(context) { }

    /// <summary>
    /// Finds a MessageTask by primary key or creates a new one if not found.
    /// </summary>
    /// <param name="pkvalue">primary key</param>
    /// <returns>MessageTask. Never returns null.</returns>
    public MessageTask CreateObject(Guid pkvalue)
    {
      // The key goes in as a one-element array because the base factory takes composite keys as
      // object arrays in primary-key column order; MessageUid is the only key column.
      return base.CreateObject(new object[] { pkvalue });
    }

    /// <summary>
    /// Replaces a MessageTask by primary key from database or creates a new one if not found.
    /// </summary>
    /// <param name="pkvalue">primary key</param>
    /// <returns>new MessageTask. Never returns null.</returns>
    public MessageTask ReplaceObject(Guid arg0)
    {
      // Reloads the row from the database and replaces whatever copy the context already holds, so
      // unsaved changes to that object are lost.
      return base.ReloadObject(new object[] { arg0 });
    }

    /// <summary>
    /// Finds a MessageTask by primary key or returns null if no row found.
    /// </summary>
    /// <param name="pkvalue">primary key</param>
    /// <returns>MessageTask or null if no row found.</returns>
    public MessageTask FindObject(Guid arg0)
    {
      return base.FindObject(arg0);
    }

    /// <summary>
    /// Finds MessageTask via a SQLFilter.
    /// </summary>
    /// <param name="q">Qualifier to be used for finding MessageTask. <see cref="NeoSoft.NetCore.Core.Qualifier"/>. To return all rows use <see cref="NeoSoft.NetCore.Core.Qualifier.All"/>.</param>
    /// <returns>List of MessageTask that matches the qualifier or an empty list if none found. Never null</returns>
    public IEntityObjectList<MessageTask> Find(Qualifier q)
    {
      return base.Find(q);
    }

		/// <summary>
		/// Finds MessageTask via a qualifable using the given parameters.
		/// </summary>
    /// <param name="qualifierFormat">The qualifierFormat need to be in the form of a SQL Where clause, without the actual 'where' keyword and it may include parameter placeholders (@PARMNAME)</param>
		/// <param name="parameters">Additionally specified parameters</param>
    /// <returns>List of MessageTask that matches the qualifier or an empty list if none found. Never null</returns>
    public IEntityObjectList<MessageTask> Find(string qualifierFormat, params object[] parameters)
    {
      // Placeholders such as @PARMNAME are bound from the parameters array, so values are passed
      // as parameters instead of being pasted into the SQL text.
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return base.Find(q);
    }

    /// <summary>
    /// Executes a stored procedure and returns each row found as a MessageTask object
    /// </summary>
    /// <param name="sSPName">Stored Procedure name</param>
    /// <param name="args">Parameters to stored procedure. Normally, a direct SQL command is faster than a stored procedure.</param>
    /// <returns>List of MessageTask that matches the qualifier or an empty list if none found. Never null</returns>
    public IEntityObjectList<MessageTask> FetchEntityList(string sSPName, params object[] args)
    {
      return base.FindStoredProcedure(sSPName, args);
    }

    /// <summary>
    /// Finds all MessageTask objects. Not recommended for database tables that contain lots of records.
    /// </summary>
    /// <returns>List of MessageTask that matches the qualifier or an empty list if none found. Never null</returns>
    public IEntityObjectList<MessageTask> FindAllObjects()
    {
      return base.FindAllObjects();
    }

    /// <summary>
		/// USE WITH CAUTION!!! Executes a stored procedure and creates a list of MessageTask, effectively replacing any other MessageTask that might have been cached in the context. Normally, a direct SQL command is faster than a stored procedure.
    /// </summary>
    /// <param name="sSPName">The stored procedure to be called.</param>
    /// <param name="args">Any arguments that should be passed to the stored procedure</param>
    /// <returns>Typed list or throws exception id no object found.</returns>
    public IEntityObjectList<MessageTask> ReplaceEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<MessageTask>)base.Context.ReplaceEntityList(sSPName, args);
    }

    /// <summary>
    /// Same filtering as Find(string, object[]), but the base factory caps the result at limit
    /// rows.
    /// </summary>
    public IEntityObjectList<MessageTask> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
    {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return base.FindWithLimit(limit, q);
    }
			}
  #endregion // MessageTaskFactory
  #region MessageTaskMap

  /// <summary>
  /// Mapping for the MessageTask table, with one row per message keyed by MessageUid. Column names,
  /// the DataTable schema and the relation names below must stay in step with one another, because
  /// the map looks everything up by string.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class MessageTaskMap : EntityMap
  {

    public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
    {
      EntityObjectList<MessageTask> l = new EntityObjectList<MessageTask>();
      if (list != null)
      {
        l.AddRange(list);
      }
      return l;
    }

    #region Properties
    public override Type ObjectType
    {
      get { return typeof(MessageTask); }
    }

    public override Type ObjectTypeList
    {
      get { return typeof(EntityObjectList<MessageTask>); }
    }

    public override string TableName
    {
      get { return "MessageTask"; }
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

    /// <summary>
    /// Null means this table has no class-map column, so every row maps to MessageTask;
    /// ClassMapColumn returns null for the same reason.
    /// </summary>
    static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;

    public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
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

    /// <summary>
    /// No unique indexes are declared apart from the primary key, so there are never index columns
    /// to return.
    /// </summary>
    public override string[] GetUniqueIndexColumns(string uniqueIndex)
    {
      return null;
    }

    public override System.Collections.Specialized.StringDictionary ExtendedProperties
    {
      get { return extendedProperties; }
    }
    #endregion // Properties

    #region Methods
    protected override IDictionary GetRelationInfos()
    {
      // The capacity of 3 matches the three relations listed in the relations array.
      IDictionary relationInfos = new Hashtable(3);

      #region Message
      // MessageTask is the child here: deleting the parent Message cascades to its task row, while
      // key updates are not propagated.
      relationInfos.Add("Message", new RelationInfo(Factory, typeof(MessageTask), typeof(Message), "MessageUid", "MessageUid", Rule.None, Rule.Cascade));
      #endregion

      #region PatientHMRule
      // Here MessageTask is the child of PatientHMRule, joined on the PatientHMRuleUid column that
      // has the same name on both sides.
      relationInfos.Add("PatientHMRule", new RelationInfo(Factory, typeof(PatientHMRule), typeof(MessageTask), "PatientHMRuleUid", "PatientHMRuleUid"));
      #endregion

			#region CPOProvider
			// The provider side's key column is PersonUid, not CPOProviderUid, so the two column
			// names differ on purpose.
			relationInfos.Add("CPOProvider", new RelationInfo(Factory, typeof(Provider), typeof(MessageTask), "PersonUid", "CPOProviderUid"));
			#endregion

      return relationInfos;
    }

    public override IPkInitializer GetPkInitializer()
    {
      // A new MessageTask receives a fresh Guid key, but in practice MessageUid should be the key
      // of the parent Message.
      return new NewGuidPkInitializer();
    }

    protected override void WriteBasicSchema(DataTable table)
    {
      // MessageUid has to be added first, because the primary key set at the end of this method is
      // taken from Columns[0].
      var col = table.Columns.Add("MessageUid", typeof(System.Guid));
      col.Unique = true;

      col = table.Columns.Add("CPODate", typeof(System.DateTime));
      col.AllowDBNull = true;

      col = table.Columns.Add("CPOMinutes", typeof(short));
      col.AllowDBNull = true;

      col = table.Columns.Add("CPOProviderUid", typeof(System.Guid));
      col.AllowDBNull = true;

      col = table.Columns.Add("CPOApproved", typeof(bool));
      col.AllowDBNull = true;

      col = table.Columns.Add("PatientHMRuleUid", typeof(System.Guid));
      col.AllowDBNull = true;

      col = table.Columns.Add("Note", typeof(string));
      col.AllowDBNull = true;

      col = table.Columns.Add("GenerationInstructions", typeof(string));
      col.AllowDBNull = true;

      // LastModifiedDate is the only column besides the key that does not allow null; it is
      // refreshed on every write (see GetPropertyDateTimeBehavior).
      col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

      col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
      col.AllowDBNull = true;

      table.PrimaryKey = new DataColumn[] { table.Columns[0] };
    }

    protected override void WriteRelations(DataTable table)
    {
      DataRelation rel;

      #region Message
      // A relation is only added when the DataSet does not already have it and the other table is
      // loaded. This lets the schema be written in any table order without adding a duplicate
      // relation.
      if (table.DataSet.Relations["MessageTask*Message.MessageUid"] == null && table.DataSet.Tables.Contains("Message"))
      {
        rel = table.DataSet.Relations.Add(
          "MessageTask*Message.MessageUid",
          table.DataSet.Tables["MessageTask"].Columns["MessageUid"],
          table.DataSet.Tables["Message"].Columns["MessageUid"]);
        rel.ChildKeyConstraint.UpdateRule = Rule.None;
        rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
      }
      #endregion

      #region PatientHMRule
      if (table.DataSet.Relations["PatientHMRule*MessageTask.PatientHMRuleUid"] == null && table.DataSet.Tables.Contains("PatientHMRule"))
      {
        rel = table.DataSet.Relations.Add(
          "PatientHMRule*MessageTask.PatientHMRuleUid",
          table.DataSet.Tables["PatientHMRule"].Columns["PatientHMRuleUid"],
          table.DataSet.Tables["MessageTask"].Columns["PatientHMRuleUid"]);
        rel.ChildKeyConstraint.UpdateRule = Rule.None;
        rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
      }
      #endregion

			#region CPOProvider
			if (table.DataSet.Relations["Provider*MessageTask.CPOProviderUid"] == null && table.DataSet.Tables.Contains("Provider"))
			{
				rel = table.DataSet.Relations.Add(
				  "Provider*MessageTask.CPOProviderUid",
					table.DataSet.Tables["Provider"].Columns["PersonUid"],
				  table.DataSet.Tables["MessageTask"].Columns["CPOProviderUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// Unlike the other two relations, deleting a Provider never cascades, so tasks
				// that point to that provider are not deleted.
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			#endregion
    }

    public override bool HasColumn(string propName)
    {
      foreach (string column in columns)
      {
        if (column == propName)
        {
          return true;
        }
      }
      return false;
    }

    public override bool IsRequired(string propName)
    {
      switch(propName)
      {
        case "MessageUid": return true;
        case "LastModifiedDate": return true;
        default: return false;
      }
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

    public override int GetPropertyMaxSize(string propName)
    {
      switch(propName)
      {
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

    public override int GetPropertyPrecision(string propName)
    {
      switch(propName)
      {
        // A precision of 5 fits SMALLINT, whose range of -32768 to 32767 has up to five digits.
        case "CPOMinutes": return 5;
        default: return -1;
      }
    }

    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      switch(propName)
      {
        case "LastModifiedDate": return DateTimeBehavior.None;
        default: return DateTimeBehavior.None;
      }
    }

    public override string GetPropertyTypeName(string propName)
    {
      switch (propName)
      {
        case "MessageUid": return "UNIQUEIDENTIFIER";
        case "CPODate": return "DATE";
        case "CPOMinutes": return "SMALLINT";
        case "CPOProviderUid": return "UNIQUEIDENTIFIER";
        case "CPOApproved": return "BIT";
        case "PatientHMRuleUid": return "UNIQUEIDENTIFIER";
        case "Note": return "TEXT";
        case "GenerationInstructions": return "XML";
        case "LastModifiedDate": return "DATETIME";
        case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
        default: throw new ApplicationException("Unable to find property " + propName);
      }
    }

    public override Type GetPropertyType(string propName)
    {
      switch (propName)
      {
        case "MessageUid": return typeof(System.Guid);
        // The property type is NeoDate for a date-only column, while the DataTable column is still
        // DateTime.
        case "CPODate": return typeof(NeoDate);
        case "CPOMinutes": return typeof(short);
        case "CPOProviderUid": return typeof(System.Guid);
        case "CPOApproved": return typeof(bool);
        case "PatientHMRuleUid": return typeof(System.Guid);
        case "Note": return typeof(string);
        // GenerationInstructions is stored as SQL XML but exposed as a plain string, with no
        // XmlProperty wrapper.
        case "GenerationInstructions": return typeof(string);
        case "LastModifiedDate": return typeof(System.DateTime);
        case "LastModifiedByUid": return typeof(System.Guid);
        default: return base.GetPropertyType(propName);
      }
    }

    public override RelationInfo GetPropertyRelationInfo(string propName)
    {
      switch (propName)
      {
        case "PatientHMRuleUid": return new RelationInfo(Factory, typeof(PatientHMRule), typeof(MessageTask), "PatientHMRuleUid", "PatientHMRuleUid");
				case "CPOProviderUid": return new RelationInfo(Factory, typeof(Provider), typeof(MessageTask), "PersonUid", "CPOProviderUid");
        default: return null;
      }
    }

    public override string GetXmlPropertyRootName(string propName)
    {
       switch(propName)
       {
        // No property of this entity uses an XML root name, so every name throws here.
        default: throw new ApplicationException("Unable to find property " + propName);
       }
    }
    #endregion // Methods

    #region Attributes and relations

    static readonly string[] pkcolumns = new string[] {
        "MessageUid"
    };

    static readonly string[] columns = new string[] {
        "MessageUid",
        "CPODate",
        "CPOMinutes",
        "CPOProviderUid",
        "CPOApproved",
        "PatientHMRuleUid",
        "Note",
        "GenerationInstructions",
        "LastModifiedDate",
        "LastModifiedByUid"
    };

    static readonly string[] attributes = new string[] {
        "MessageUid",
        "CPODate",
        "CPOMinutes",
        "CPOProviderUid",
        "CPOApproved",
        "PatientHMRuleUid",
        "Note",
        "GenerationInstructions",
        "LastModifiedDate",
        "LastModifiedByUid"
     };

    static readonly string[] relations = new string[] {
        "Message",
        "PatientHMRule",
        "CPOProvider"
    };

    static readonly string[] uniqueindexes = new string[] {
    };

    static readonly string[] largeProperties = new string[] {
    };

    static readonly StringDictionary extendedProperties = new StringDictionary();

    #endregion
  }

  #endregion // MessageTaskMap
#endregion // From CodeModel 'BusinessObject'
}
