/*
 * Maps the ListDxTileConfiguration table for the Neo object layer. The factory turns a single Guid
 * key or a formatted qualifier into calls on its generic base and casts the results to typed
 * lists. The map describes the table's twelve columns, their .NET and SQL types, sizes and
 * required flags, the key, and one cascading relation to RelObservationItemDxTileConfiguration.
 * The map's static arrays are shared by every instance and handed out through its properties.
 * WriteBasicSchema builds the DataTable columns and key, and WriteRelations links the table to the
 * child table once both are in one DataSet. The per-property lookups switch on the property name;
 * depending on the method, an unknown name either gets a default (-1, false or null) or throws.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Each typed method wraps or forwards its arguments to the untyped ObjectFactoryTable base and
  /// returns the result typed as ListDxTileConfiguration.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ListDxTileConfigurationFactory : ObjectFactoryTable<ListDxTileConfiguration>
  {
    public ListDxTileConfigurationFactory(ObjectContext context) : base(context)
    {
    }

    /// <summary>
    /// The key goes in as a one-element array because the map declares exactly one primary key
    /// column.
    /// </summary>
    public ListDxTileConfiguration CreateObject(Guid pkvalue)
    {
      return base.CreateObject(new object[] {pkvalue});
    }

    /// <summary>
    /// The work is done by the base ReloadObject, with the same one-element key array that
    /// FindObject uses.
    /// </summary>
    public ListDxTileConfiguration ReplaceObject(Guid arg0)
    {
      return base.ReloadObject(new object[] {arg0});
    }

    public ListDxTileConfiguration FindObject(Guid arg0)
    {
      return base.FindObject(new object[] {arg0});
    }

    public IEntityObjectList<ListDxTileConfiguration> Find(Qualifier q)
    {
      return base.Find(q);
    }
    /// <summary>
    /// Qualifier.Format builds the filter from the format and its parameters, and the result goes
    /// to the same base Find as the Qualifier overload above.
    /// </summary>
    public IEntityObjectList<ListDxTileConfiguration> Find(string qualifierFormat, params object[] parameters)
    {
      Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
      return base.Find(qualifier);
    }

    public IEntityObjectList<ListDxTileConfiguration> FetchEntityList(string sSPName, params object[] args)
    {
      // The cast through object lets the compiler accept any base return type; at run time a
      // result that is not the typed list throws InvalidCastException.
      return (IEntityObjectList<ListDxTileConfiguration>)(object)base.FindStoredProcedure(sSPName, args);
    }

    public IEntityObjectList<ListDxTileConfiguration> FindAllObjects()
    {
      return (IEntityObjectList<ListDxTileConfiguration>)(object)base.FindAllObjects();
    }
    public IEntityObjectList<ListDxTileConfiguration> ReplaceEntityList(string sSPName, params object[] args)
    {
      // This call goes to the ObjectContext rather than to the factory base, passing the stored
      // procedure name and its arguments unchanged.
      return (IEntityObjectList<ListDxTileConfiguration>)(object)base.Context.ReplaceEntityList(sSPName, args);
    }

    /// <summary>
    /// The limit and the formatted qualifier are passed together to the base FindWithLimit.
    /// </summary>
    public IEntityObjectList<ListDxTileConfiguration> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
    {
      Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
      return (IEntityObjectList<ListDxTileConfiguration>)(object)base.FindWithLimit(limit, qualifier);
    }
  }

  /// <summary>
  /// Static metadata for the table, exposed through EntityMap overrides and name-keyed switches.
  /// </summary>
  [ExcludeFromCodeCoverage]
	public class ListDxTileConfigurationMap : EntityMap
  {
    /// <summary>
    /// A null input gives back an empty typed list rather than null; otherwise every item is added
    /// in its given order.
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
    {
      EntityObjectList<ListDxTileConfiguration> retList = new EntityObjectList<ListDxTileConfiguration>();
      if (list != null)
      {
        retList.AddRange(list);
      }
      return retList;
    }
    #region EntityMap Members

    /// <summary>
    /// The key is one Guid column, matching the single Guid that CreateObject, ReplaceObject and
    /// FindObject wrap in an object array.
    /// </summary>
    private static readonly string[] pkcolumns = new string[] {"DxTileConfigurationUid"};
    /// <summary>
    /// Columns and attributes list the same names in the same order, so each property name is also
    /// its column name; HasColumn searches this array.
    /// </summary>
    private static readonly string[] columns = new string[] {"DxTileConfigurationUid", "ExternalID", "Name", "Range", "DefaultWidth", "DefaultState", "DisplayByDefault", "AutoSyncDxs", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
    private static readonly string[] attributes = new string[] {"DxTileConfigurationUid", "ExternalID", "Name", "Range", "DefaultWidth", "DefaultState", "DisplayByDefault", "AutoSyncDxs", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
    /// <summary>
    /// This single relation name is also the key GetRelationInfos uses for the relation's details.
    /// </summary>
    private static readonly string[] relations = new string[] { "RelObservationItemDxTileConfigurationDxTileConfiguration"};
    /// <summary>
    /// No unique indexes are declared, and GetUniqueIndexColumns returns null for every name to
    /// match.
    /// </summary>
    private static readonly string[] uniqueindexes = new string[] {};
    private static readonly string[] largeProperties = new string[] {};
    private static readonly StringDictionary extendedProperties = new StringDictionary ();
    /// <summary>
    /// ClassMaps is null and ClassMapColumn is null, so the map declares no subclass mapping.
    /// </summary>
    private static readonly IDictionary<object, Type> classMaps = null;
    public override Type ObjectType
    {
      get
      {
        return typeof(ListDxTileConfiguration);
      }
    }

    public override Type ObjectTypeList
    {
      get
      {
        return typeof(EntityObjectList<ListDxTileConfiguration>);
      }
    }

    public override string TableName
    {
      get
      {
        // The literal table name is repeated in WriteRelations' table lookup and relation name, so
        // a rename has to change both places.
        return "ListDxTileConfiguration";
      }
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
      get
      {
        return largeProperties;
      }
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
      get
      {
        return uniqueindexes;
      }
    }

    /// <summary>
    /// Returns null for any index name, consistent with the empty uniqueindexes array.
    /// </summary>
    public override string[] GetUniqueIndexColumns(string uniqueIndex)
    {
      return null;
    }

    public override StringDictionary ExtendedProperties
    {
      get
      {
        return extendedProperties;
      }
    }

    protected override IDictionary GetRelationInfos()
    {
      IDictionary relInfos = new Hashtable (1);
      // Deleting a tile configuration cascades to its RelObservationItemDxTileConfiguration rows,
      // and a key change is not propagated (Rule.None); WriteRelations applies the same rules to
      // the DataSet.
      relInfos.Add("RelObservationItemDxTileConfigurationDxTileConfiguration", new Neo.Core.Util.RelationInfo (this.Factory, typeof(ListDxTileConfiguration), typeof(RelObservationItemDxTileConfiguration), "DxTileConfigurationUid", "DxTileConfigurationUid", System.Data.Rule.None, System.Data.Rule.Cascade));
      return relInfos;
    }

    public override IPkInitializer GetPkInitializer()
    {
      // New records get a fresh Guid key, so callers do not have to supply DxTileConfigurationUid.
      return new NewGuidPkInitializer();
    }

    #region Schema Methods

    /// <summary>
    /// The column order and .NET types here match the columns array and GetPropertyType, and the
    /// columns stay in step only if all three are edited together.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table)
    {
      DataColumn col;
      col = table.Columns.Add("DxTileConfigurationUid", typeof (Guid));
      // As the unique key column, it rejects a second row with the same Guid with a
      // ConstraintException when the row is added to the table.
      col.Unique = true;
      col = table.Columns.Add("ExternalID", typeof (string));
      col.AllowDBNull = true;
      col = table.Columns.Add("Name", typeof (string));
      col = table.Columns.Add("Range", typeof (string));
      col.AllowDBNull = true;
      // DefaultWidth and UserDefined are held as short in the DataTable, although
      // GetPropertyTypeName reports TINYINT for them.
      col = table.Columns.Add("DefaultWidth", typeof (short));
      col = table.Columns.Add("DefaultState", typeof (bool));
      col = table.Columns.Add("DisplayByDefault", typeof (bool));
      col = table.Columns.Add("AutoSyncDxs", typeof (bool));
      col = table.Columns.Add("Inactive", typeof (bool));
      col = table.Columns.Add("UserDefined", typeof (short));
      col = table.Columns.Add("LastModifiedByUid", typeof (Guid));
      col.AllowDBNull = true;
      col = table.Columns.Add("LastModifiedDate", typeof (DateTime));
        // The primary key is set after all columns are added, because it refers to the
        // DxTileConfigurationUid column by name.
        table.PrimaryKey = new DataColumn[] { table.Columns["DxTileConfigurationUid"] };
    }

    /// <summary>
    /// This is safe to call for each table as it is added. Only the call made once both tables are
    /// present creates the relation, and later calls find it by name and do nothing.
    /// </summary>
    protected override void WriteRelations(DataTable table)
    {
      // The relation is added only once, and only after the child table is in the DataSet;
      // otherwise Relations.Add would throw on a duplicate name or a missing table.
      if (table.DataSet.Relations["ListDxTileConfiguration*RelObservationItemDxTileConfiguration.DxTileConfigurationUid"] == null && table.DataSet.Tables.Contains("RelObservationItemDxTileConfiguration"))
      {
        DataRelation relation = table.DataSet.Relations.Add("ListDxTileConfiguration*RelObservationItemDxTileConfiguration.DxTileConfigurationUid", table.DataSet.Tables["ListDxTileConfiguration"].Columns["DxTileConfigurationUid"], table.DataSet.Tables["RelObservationItemDxTileConfiguration"].Columns["DxTileConfigurationUid"]);
        relation.ChildKeyConstraint.UpdateRule = Rule.None;
        // With Cascade, deleting a parent row in the DataSet also deletes the child rows that hold
        // the same DxTileConfigurationUid.
        relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
      }
    }

    #endregion

    #region Property Methods

    /// <summary>
    /// This is a linear, ordinal, case-sensitive search over the column names. For example, "Name"
    /// gives true and "name" gives false.
    /// </summary>
    public override bool HasColumn(string propName)
    {
      foreach (string col in columns)
      {
        if (col == propName)
        {
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Columns not listed here, such as ExternalID, Range and LastModifiedByUid, may be null,
    /// matching AllowDBNull in WriteBasicSchema.
    /// </summary>
    public override bool IsRequired(string propName)
    {
      switch (propName)
      {
        case "DxTileConfigurationUid": return true;
        case "Name": return true;
        case "DefaultWidth": return true;
        case "DefaultState": return true;
        case "DisplayByDefault": return true;
        case "AutoSyncDxs": return true;
        case "Inactive": return true;
        case "UserDefined": return true;
        case "LastModifiedDate": return true;
        default: return false;
      }
    }

    /// <summary>
    /// No property is hidden, so every name, known or not, returns false.
    /// </summary>
    public override bool IsHidden(string propName)
    {
      switch (propName)
      {
        default: return false;
      }
    }

    public override bool IsLargeProperty(string propName)
    {
     	switch (propName)
     	{
        default: return false;
     	}
    }

    /// <summary>
    /// Sizes are in characters: ExternalID up to 25 and Name up to 50; -1 means no limit is
    /// declared.
    /// </summary>
    public override int GetPropertyMaxSize(string propName)
    {
      switch (propName)
      {
        case "ExternalID": return 25;
        case "Name": return 50;
        default: return -1;
      }
    }

    /// <summary>
    /// No property declares a scale, so every name returns -1.
    /// </summary>
    public override int GetPropertyScale(string propName)
    {
      switch (propName)
      {
        default: return -1;
      }
    }

    /// <summary>
    /// The precision of 3 fits TINYINT, whose values run from 0 to 255, although the .NET type is
    /// short.
    /// </summary>
    public override int GetPropertyPrecision(string propName)
    {
      switch (propName)
      {
        case "DefaultWidth": return 3;
        case "UserDefined": return 3;
        default: return -1;
      }
    }

    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      switch (propName)
      {
        // Only LastModifiedDate is treated as a client-side DateTime; all other properties have no
        // date handling.
        case "LastModifiedDate": return DateTimeBehavior.None;
        default: return DateTimeBehavior.None;
      }
    }

    public override string GetPropertyTypeName(string propName)
    {
      switch (propName)
      {
        case "DxTileConfigurationUid": return "UNIQUEIDENTIFIER";
        case "ExternalID": return "VARCHAR";
        case "Name": return "VARCHAR";
        case "Range": return "TEXT";
        case "DefaultWidth": return "TINYINT";
        case "DefaultState": return "BIT";
        case "DisplayByDefault": return "BIT";
        case "AutoSyncDxs": return "BIT";
        case "Inactive": return "BIT";
        case "UserDefined": return "TINYINT";
        case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
        case "LastModifiedDate": return "DATETIME";
        // An unknown name throws here, while GetPropertyType falls back to the base class, so the
        // two methods behave differently on bad input.
        default: throw new ApplicationException("Unable to find property " + propName);
      }
    }

    /// <summary>
    /// The types agree with the DataColumn types in WriteBasicSchema. For example, DefaultWidth is
    /// short there and here.
    /// </summary>
    public override Type GetPropertyType(string propName)
    {
      switch (propName)
      {
        case "DxTileConfigurationUid": return typeof (Guid);
        case "ExternalID": return typeof (string);
        case "Name": return typeof (string);
        case "Range": return typeof (string);
        case "DefaultWidth": return typeof (short);
        case "DefaultState": return typeof (bool);
        case "DisplayByDefault": return typeof (bool);
        case "AutoSyncDxs": return typeof (bool);
        case "Inactive": return typeof (bool);
        case "UserDefined": return typeof (short);
        case "LastModifiedByUid": return typeof (Guid);
        case "LastModifiedDate": return typeof (DateTime);
        // Unknown names fall through to the base map rather than throwing.
        default: return base.GetPropertyType(propName);
      }
    }

    /// <summary>
    /// Every name returns null; the relation details are built only in GetRelationInfos, keyed by
    /// relation name.
    /// </summary>
    public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
    {
     	switch (propName)
     	{
        default: return null;
     	}
    }

    public override string GetXmlPropertyRootName(string propName)
    {
      switch (propName)
      {
        // This map declares no XML root names, so every property name throws.
        default: throw new ApplicationException("Unable to find property " + propName);
      }
    }

    #endregion

    #endregion
  }
}
