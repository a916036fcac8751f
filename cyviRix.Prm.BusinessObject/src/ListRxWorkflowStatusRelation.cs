/*
 * Describes the ListRxWorkflowStatus table to the Neo entity framework and gives typed access to
 * its rows. ListRxWorkflowStatusMap holds the static schema: eight columns keyed by a Guid, the
 * SQL type, .NET type, size and precision of each, and one relation to RelVisitMedication joined
 * on RxWorkflowStatusUid. ListRxWorkflowStatusFactory turns Guid keys, qualifier strings and
 * stored procedure names into calls on its generic base and casts the results to typed lists.
 * ListRxWorkflowStatusRelation wraps an entity's related-object collection and copies its members
 * into new typed lists built by the context's entity map factory.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
  [ExcludeFromCodeCoverage]
  public class ListRxWorkflowStatusRelation : ObjectRelationBase<ListRxWorkflowStatus>
  {
    /// <summary>
    /// Passes the owning entity and relation name straight to the base; this overload supplies no
    /// update or delete rule of its own.
    /// </summary>
    public ListRxWorkflowStatusRelation(IEntityObject eo, string aRelation)
      : base(eo, aRelation)
    {
    }
    /// <summary>
    /// Same as the two-argument form but hands explicit update and delete rules to the base.
    /// </summary>
    public ListRxWorkflowStatusRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
      : base(eo, aRelation, updateRule, deleteRule)
    {
    }

    #region Typed collection operations
    /// <summary>
    /// Each call builds a new empty typed list and has CopyToListAndMakeReadOnly fill it, so every
    /// caller gets its own list object rather than the relation itself.
    /// </summary>
    public IEntityObjectList<ListRxWorkflowStatus> GetReadOnlyList()
    {
      IEntityObjectList<ListRxWorkflowStatus> list = ObjectContext.EntityMapFactory.CreateEntityList<ListRxWorkflowStatus>();
      this.CopyToListAndMakeReadOnly(list);
      return list;
    }

    /// <summary>
    /// The sorted result goes into a list created here; the relation is only the source that
    /// CopyToListAndSort reads from.
    /// </summary>
    public IEntityObjectList<ListRxWorkflowStatus> GetSortedList(string propName, SortDirection dir)
    {
      IEntityObjectList<ListRxWorkflowStatus> list = ObjectContext.EntityMapFactory.CreateEntityList<ListRxWorkflowStatus>();
      this.CopyToListAndSort(list, propName, dir);
      return list;
    }

    /// <summary>
    /// Overload that passes several property names to CopyToListAndSort, for ordering on more than
    /// one column.
    /// </summary>
    public IEntityObjectList<ListRxWorkflowStatus> GetSortedList(string[] propertyNames, SortDirection dir)
    {
      IEntityObjectList<ListRxWorkflowStatus> list = ObjectContext.EntityMapFactory.CreateEntityList<ListRxWorkflowStatus>();
      this.CopyToListAndSort(list, propertyNames, dir);
      return list;
    }

    /// <summary>
    /// Overload whose ordering comes entirely from the caller's non-generic IComparer.
    /// </summary>
    public IEntityObjectList<ListRxWorkflowStatus> GetSortedList(IComparer comparer)
    {
      IEntityObjectList<ListRxWorkflowStatus> list = ObjectContext.EntityMapFactory.CreateEntityList<ListRxWorkflowStatus>();
      this.CopyToListAndSort(list, comparer);
      return list;
    }

    /// <summary>
    /// Hides the base Find with new so callers get a typed list; the cast throws
    /// InvalidCastException if the base returns any other list type.
    /// </summary>
    public new IEntityObjectList<ListRxWorkflowStatus> Find(string qualifierFormat, params object[] parameters)
    {
      return (IEntityObjectList<ListRxWorkflowStatus>)base.Find(qualifierFormat, parameters);
    }
    #endregion
  }

  /// <summary>
  /// Factory keyed on the single Guid column RxWorkflowStatusUid; each keyed method wraps that Guid
  /// in an object array because the base works on arrays of key values.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ListRxWorkflowStatusFactory : ObjectFactoryTable<ListRxWorkflowStatus>
  {
    public ListRxWorkflowStatusFactory(ObjectContext context)
      : base(context)
    {
    }


    // method to get single item based on key
#region Factory single method for table ListRxWorkflowStatus
    public ListRxWorkflowStatus CreateObject(System.Guid pkvalue)
    {
      // The array holds exactly one value because PrimaryKeyColumns in the map lists only
      // RxWorkflowStatusUid.
      return base.CreateObject(new object[] {pkvalue});
    }

    public ListRxWorkflowStatus ReplaceObject(System.Guid arg0)
    {
      // ReplaceObject is served by the base ReloadObject with the same one-element key array.
      return base.ReloadObject(new object[] {arg0});
    }
#endregion

    public ListRxWorkflowStatus FindObject(System.Guid arg0)
    {
      return base.FindObject(new object[] { arg0 });
    }

    public IEntityObjectList<ListRxWorkflowStatus> Find(Qualifier q)
    {
      return base.Find(q);
    }

    /// <summary>
    /// Builds a Qualifier from the format string and its parameters, then searches exactly as the
    /// Qualifier overload does.
    /// </summary>
    public IEntityObjectList<ListRxWorkflowStatus> Find(string qualifierFormat, params object[] parameters)
    {

      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return base.Find(q);
    }

    /// <summary>
    /// Runs the named stored procedure through the base and casts its untyped list to the typed
    /// list.
    /// </summary>
    public IEntityObjectList<ListRxWorkflowStatus> FetchEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<ListRxWorkflowStatus>)base.FindStoredProcedure(sSPName, args);
    }

    public IEntityObjectList<ListRxWorkflowStatus> FindAllObjects()
    {
      return (IEntityObjectList<ListRxWorkflowStatus>)base.FindAllObjects();
    }

    public IEntityObjectList<ListRxWorkflowStatus> ReplaceEntityList(string sSPName, params object[] args)
    {
      // Goes through the ObjectContext rather than the factory base, then casts the result.
      return (IEntityObjectList<ListRxWorkflowStatus>)this.Context.ReplaceEntityList(sSPName, args);
    }

    /// <summary>
    /// Formats the qualifier the same way as Find, then lets the base cap the number of results at
    /// limit.
    /// </summary>
    public IEntityObjectList<ListRxWorkflowStatus> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
    {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return (IEntityObjectList<ListRxWorkflowStatus>)base.FindWithLimit(limit, q);
    }
  }

  /// <summary>
  /// Every array this map returns is a shared static field, so callers must not change their
  /// contents; a change would be seen by every user of the map.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ListRxWorkflowStatusMap : EntityMap
  {

		//-------------------------------------------------
    //             ENTITYMAP METHODS
    //-------------------------------------------------
    public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
    {
      EntityObjectList<ListRxWorkflowStatus> eol = new EntityObjectList<ListRxWorkflowStatus>();
      if (list != null)
        eol.AddRange(list);
      return eol;
    }

    public override Type ObjectType
    {
      get { return typeof(ListRxWorkflowStatus); }
    }

    public override Type ObjectTypeList
    {
      get { return typeof(EntityObjectList<ListRxWorkflowStatus>); }
    }

    public override string TableName
    {
      get { return "ListRxWorkflowStatus"; }
    }

    public override string[] PrimaryKeyColumns
    {
      get
      {
        return pkcolumns;
      }
    }

    public override string[] Columns
    {
      get
      {
        return columns;
      }
    }

    public override string[] Attributes
    {
      get
      {
        return attributes;
      }
    }

    public override string[] Relations
    {
      get
      {
        return relations;
      }
    }


    public override string[] LargeProperties
    {
      get { return largeProperties; }
    }

    public override IDictionary<object, Type> ClassMaps
    {
      get 
      {
        return classMaps; 
      }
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

    /// <summary>
    /// Null here, together with the null ClassMaps, means no column selects between subclasses.
    /// </summary>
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

    //---------------------------------------------------
    //            PROTECTED METHODS
    //---------------------------------------------------
    protected override IDictionary GetRelationInfos()
    {
      // Keys must match the names in the relations field, so the two have to be changed together.
      IDictionary relInfo = new Hashtable();

			// Links this table's RxWorkflowStatusUid to the column of the same name in
			// RelVisitMedication with Rule.None for updates and deletes, the same column pair and
			// rules that WriteRelations uses for the DataRelation.
			relInfo.Add("RelVisitMedicationRxWorkflowStatus", new RelationInfo(this.Factory, typeof(ListRxWorkflowStatus), typeof(RelVisitMedication), "RxWorkflowStatusUid", "RxWorkflowStatusUid", Rule.None, Rule.None));
			return relInfo;
    }

    public override IPkInitializer GetPkInitializer()
    {
      // A new initializer object is returned on each call.
      return new NewGuidPkInitializer();
    }

    protected override void WriteBasicSchema(DataTable table)
    {
      DataColumn c;
			// Unique here plus the PrimaryKey set at the end make this the row key; setting
			// DataTable.PrimaryKey also makes the column reject DBNull.
			c = table.Columns.Add("RxWorkflowStatusUid", typeof(System.Guid));
			c.Unique = true;
			c = table.Columns.Add("ExternalID", typeof(string));
			// ExternalID, Notes and LastModifiedByUid are the columns explicitly allowed to hold
			// DBNull; they are also the ones IsRequired reports as optional.
			c.AllowDBNull = true;
			c = table.Columns.Add("Inactive", typeof(System.Boolean));
			c = table.Columns.Add("Name", typeof(string));
			c = table.Columns.Add("Notes", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("UserDefined", typeof(System.Int16));
			c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			table.PrimaryKey = new DataColumn[] {
				table.Columns["RxWorkflowStatusUid"] };

		}

    protected override void WriteRelations(DataTable table)
    {
      // The relation is added at most once per DataSet and only when RelVisitMedication is already
      // in it, so a repeat call, or a call before the child table exists, does nothing; adding the
      // same relation name twice would throw DuplicateNameException.
      if (null == table.DataSet.Relations[@"ListRxWorkflowStatus*RelVisitMedication.RxWorkflowStatusUid"] && table.DataSet.Tables.Contains("RelVisitMedication"))
      {
				DataRelation relListRxWorkflowStatusRelVisitMedication = table.DataSet.Relations.Add(@"ListRxWorkflowStatus*RelVisitMedication.RxWorkflowStatusUid", table.DataSet.Tables["ListRxWorkflowStatus"].Columns["RxWorkflowStatusUid"], table.DataSet.Tables["RelVisitMedication"].Columns["RxWorkflowStatusUid"]);
				// Rule.None means changing or deleting a status row in the DataSet is not carried
				// over to the matching RelVisitMedication rows.
				relListRxWorkflowStatusRelVisitMedication.ChildKeyConstraint.UpdateRule = Rule.None;
				relListRxWorkflowStatusRelVisitMedication.ChildKeyConstraint.DeleteRule = Rule.None;
			}

		}

    public override bool HasColumn(string propName)
    {
      // Linear, case-sensitive scan of the static columns array: "Name" returns true, "name"
      // returns false.
      foreach (string column in columns)
      {
        if (column == propName)
          return true;
      }
      return false;
    }

    public override bool IsRequired(string propName)
    {
      // These five are the columns WriteBasicSchema does not explicitly mark as allowing DBNull.
      switch (propName)
      {
				case "RxWorkflowStatusUid": return true;
				case "Inactive": return true;
				case "Name": return true;
				case "UserDefined": return true;
				case "LastModifiedDate": return true;
				default: return false;
      }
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
      switch (propName)
      {
				// Character limits for the two VARCHAR columns; every other name, Notes included,
				// gets -1.
				case "ExternalID": return 25;
				case "Name": return 50;
				default: return -1;
      }
    }

    public override int GetPropertyScale(string propName)
    {
      switch (propName)
      {
        default: return -1;
      }
    }

    public override int GetPropertyPrecision(string propName)
    {
      switch (propName)
      {
				// UserDefined is the only column with a precision; every other name gets -1.
				case "UserDefined": return 3;
        default: return -1;
      }
    }

    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      switch (propName)
      {
				// Every name, LastModifiedDate included, yields DateTimeBehavior.None.
				case "LastModifiedDate": return DateTimeBehavior.None;
				default: return DateTimeBehavior.None;
      }
    }

    public override string GetPropertyTypeName(string propName)
    {
      switch (propName)
      {
				case "RxWorkflowStatusUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Inactive": return "BIT";
				case "Name": return "VARCHAR";
				case "Notes": return "TEXT";
				case "UserDefined": return "TINYINT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
        // Unlike GetPropertyType, an unknown name throws ApplicationException here instead of
        // falling back to the base.
        default: throw new ApplicationException("Unable to find property " + propName);
      }
    }

    public override Type GetPropertyType(string propName)
    {
      switch (propName)
      {
				case "RxWorkflowStatusUid": return typeof(System.Guid);
				case "ExternalID": return typeof(System.String);
				case "Inactive": return typeof(System.Boolean);
				case "Name": return typeof(System.String);
				case "Notes": return typeof(System.String);
				case "UserDefined": return typeof(System.Int16);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);

        // Names outside the eight columns are left to EntityMap.GetPropertyType.
        default: return base.GetPropertyType(propName);
      }
    }

    public override RelationInfo GetPropertyRelationInfo(string propName)
    {
      switch (propName)
      {
        // No property name maps to a RelationInfo; relation data is supplied by GetRelationInfos
        // instead.
        default: return null;
      }
    }

    public override string GetXmlPropertyRootName(string propName)
    {
      // Throws for any name, since no property here has an XML root name.
      throw new ApplicationException("Unable to find property " + propName);
    }

    //-------------------------------------------
    //          Private Data Members
    //-------------------------------------------
    private static readonly string[] pkcolumns = new string[] { "RxWorkflowStatusUid" };
    /// <summary>
    /// Same order in which WriteBasicSchema adds the columns; attributes repeats the same list.
    /// </summary>
    private static readonly string[] columns = new string[] { "RxWorkflowStatusUid", "ExternalID", "Inactive", "Name", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
    private static readonly string[] attributes = new string[] { "RxWorkflowStatusUid", "ExternalID", "Inactive", "Name", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
    private static readonly string[] relations = new string[] { "RelVisitMedicationRxWorkflowStatus" };
    private static readonly string[] uniqueindexes = new string[] {  };
    private static readonly string[] largeProperties = new string[]{ };
    private static readonly StringDictionary extendedProperties = new StringDictionary();
    /// <summary>
    /// Null, so the map declares no subclass mapping.
    /// </summary>
    private static readonly IDictionary<object, Type> classMaps = null;
  }
}
