/*
 * Describes the ViewCppMedication view to the Neo framework: its table name, single Guid key, nine
 * columns with their SQL and CLR types, sizes, precisions and required flags, and one relation to
 * MedicationSIG through MedicationSIGUid. WriteBasicSchema builds the in-memory DataTable, and
 * WriteRelations then links it to a MedicationSIG table in the same DataSet. The column, key and
 * relation arrays are static, so every instance of the map shares them. Each per-name switch
 * answers on its own, so adding a column means updating the arrays, WriteBasicSchema and every
 * switch that lists columns. The MedicationSIGUid relation is described in three places:
 * GetRelationInfos, GetPropertyRelationInfo and WriteRelations.
 */
namespace cyviRix.Prm.BusinessObject {
  using System;
  using System.Data;
  using System.Diagnostics.CodeAnalysis;

  using Neo.Core;
  using Neo.Core.Util;
  using Neo.Framework;

  #region ViewCppMedicationMap
  /// <summary>
  /// Schema of the ViewCppMedication view, including its one relation to MedicationSIG through
  /// MedicationSIGUid.
  /// </summary>
  [ExcludeFromCodeCoverage()]
  public class ViewCppMedicationMap : EntityMap {
    #region Public Methods
    /// <summary>
    /// A null source yields an empty list, never null, and the list is typed for ViewCppMedication,
    /// the same type ObjectTypeList reports.
    /// </summary>
    public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list) {
      EntityObjectList<ViewCppMedication> eols = new EntityObjectList<ViewCppMedication>();
      if ((list != null)) {
        eols.AddRange(list);
      }
      return eols;
    }
    #endregion

    #region Inherited Properties

    public override System.Type ObjectType {
      get {
        return typeof(ViewCppMedication);
      }
    }

    public override System.Type ObjectTypeList {
      get {
        return typeof(EntityObjectList<ViewCppMedication>);
      }
    }
    
    /// <summary>
    /// This name is also the one WriteRelations uses to look up the child table in the DataSet, so
    /// the two must stay equal.
    /// </summary>
    public override string TableName {
      get {
        return "ViewCppMedication";
      }
    }

    public override string[] PrimaryKeyColumns {
      get {
        return pkcolumns;
      }
    }

    public override string[] Columns {
      get {
        return columns;
      }
    }

    public override string[] Attributes {
      get {
        return attributes;
      }
    }

    public override string[] Relations {
      get {
        return relations;
      }
    }

    public override string[] LargeProperties {
      get {
        return largeProperties;
      }
    }

    public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps {
      get {
	     return classMaps;
      }
    }

    /// <summary>
    /// Reports a view with no custom insert, update or delete commands, the same flags ViewCppLists
    /// reports.
    /// </summary>
    public override bool IsView {
		get { return true; }
    }

    public override bool IsUDFView {
      get {
        return false;
      }
    }

	
	public override bool CustomUpdateCommand {
	  get {
		return false;
	  }
	}

	
	public override bool CustomInsertCommand {
	  get {
		return false;
	  }
	}

	
	public override bool CustomDeleteCommand {
	  get {
		return false;
	  }
	}

    public override string DatabaseSuffix {
      get {
        return "";
      }
    }

    public override string ClassMapColumn {
      get {
        return null;
      }
    }


    public override string[] UniqueIndexes {
      get {
        return uniqueindexes;
      }
    }
    
    /// <summary>
    /// No unique indexes are declared, so every index name, known or not, returns null.
    /// </summary>
    public override string[] GetUniqueIndexColumns(string uniqueIndex) {
      return null;
    }
	
	public override System.Collections.Specialized.StringDictionary ExtendedProperties {
	  get {
		return extendedProperties;
	  }
	}

    protected override System.Collections.IDictionary GetRelationInfos() {
      // Capacity 1 fits the single relation; the key must match the name in the relations array
      // and in AddRelation calls.
      System.Collections.IDictionary dictRelInfo = new System.Collections.Hashtable(1);
      // Arguments are the factory, the related type MedicationSIG, this view's type, and then the
      // key column on each side, which is MedicationSIGUid on both.
      dictRelInfo.Add("MedicationSIG", new Neo.Core.Util.RelationInfo(Factory, typeof(MedicationSIG), typeof(ViewCppMedication), "MedicationSIGUid", "MedicationSIGUid"));
      return dictRelInfo;
    }

    #endregion

    #region Inherited Methods
    
    /// <summary>
    /// New rows get a fresh Guid, which fits the single Guid key CppMedicationUid.
    /// </summary>
    public override Neo.Core.IPkInitializer GetPkInitializer() {
      return new Neo.Framework.NewGuidPkInitializer();
    }

    protected override void WriteBasicSchema(System.Data.DataTable table) {
      // Columns are added in the same order as the columns array. A column with no AllowDBNull
      // line keeps the DataColumn default, which allows DBNull, so required values are checked by
      // IsRequired and IsComplete rather than by the DataTable.
      DataColumn colCppMedicationUid = table.Columns.Add("CppMedicationUid", typeof(System.Guid));
      // CppMedicationUid is unique, and setting it as PrimaryKey below also makes it non-nullable.
      colCppMedicationUid.Unique = true;
      DataColumn colCppUid = table.Columns.Add("CppUid", typeof(System.Guid));
      // With no AllowDBNull line, this column can hold DBNull even though IsRequired lists it,
      // which is why the MedicationSIG getter checks for DBNull before looking up the related
      // object.
      DataColumn colMedicationSIGUid = table.Columns.Add("MedicationSIGUid", typeof(System.Guid));
      DataColumn colName = table.Columns.Add("Name", typeof(string));
      colName.AllowDBNull = true;
      DataColumn colFDB_HIC_SEQN = table.Columns.Add("FDB_HIC_SEQN", typeof(int));
      colFDB_HIC_SEQN.AllowDBNull = true;
      DataColumn colDisplayOrder = table.Columns.Add("DisplayOrder", typeof(int));
      DataColumn colUserDefined = table.Columns.Add("UserDefined", typeof(System.Int16));
      DataColumn colClass = table.Columns.Add("Class", typeof(string));
      DataColumn colFDB_MEDID = table.Columns.Add("FDB_MEDID", typeof(int));
      colFDB_MEDID.AllowDBNull = true;
      // Here the key stays non-nullable, unlike ViewCppLists, which reopens PK to null.
      table.PrimaryKey = new DataColumn[] {table.Columns["CppMedicationUid"]};
    }

    /// <summary>
    /// The DataRelation is added only once per DataSet and only when the MedicationSIG table is
    /// already loaded; otherwise the relation is silently skipped.
    /// </summary>
    protected override void WriteRelations(System.Data.DataTable table) {
      // The table must already belong to a DataSet. Checking for the name first keeps a second
      // call from adding a relation with a name that already exists, which
      // DataRelationCollection.Add rejects.
      if ((table.DataSet.Relations["MedicationSIG*ViewCppMedication.MedicationSIGUid"] == null) && table.DataSet.Tables.Contains("MedicationSIG")) {
        // The parent column is MedicationSIG.MedicationSIGUid. The child column is found through
        // the DataSet by the name ViewCppMedication, not through the table argument, so that
        // argument must be the table of that name.
        DataRelation relMedicationSIG_ViewCppMedication = table.DataSet.Relations.Add("MedicationSIG*ViewCppMedication.MedicationSIGUid", table.DataSet.Tables["MedicationSIG"].Columns["MedicationSIGUid"], table.DataSet.Tables["ViewCppMedication"].Columns["MedicationSIGUid"]);
        // Rule.None means changing or deleting a MedicationSIG row does not cascade to or null out
        // view rows.
        relMedicationSIG_ViewCppMedication.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
        relMedicationSIG_ViewCppMedication.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
      }
    }
    /// <summary>
    /// Exact, case-sensitive match over the nine column names; the relation name "MedicationSIG"
    /// returns false because it is not a column.
    /// </summary>
    public override bool HasColumn(string propName) {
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
    /// Same six columns that IsComplete checks; keep both lists in step.
    /// </summary>
    public override bool IsRequired(string propName) {
      // Name, FDB_HIC_SEQN and FDB_MEDID fall to the default and return false, and they are the
      // three columns WriteBasicSchema explicitly marks AllowDBNull.
      switch (propName)
      {
        case "CppMedicationUid":
          return true;
        case "CppUid":
          return true;
        case "MedicationSIGUid":
          return true;
        case "DisplayOrder":
          return true;
        case "UserDefined":
          return true;
        case "Class":
          return true;

        default:
          return false;
      }
    }

    /// <summary>
    /// No column is hidden or large, and none has a scale or date-time behavior; each of these
    /// switches has only a default branch.
    /// </summary>
    public override bool IsHidden(string propName) {
      switch (propName) {
        default:
          return false;
      }
    }

    public override bool IsLargeProperty(string propName) {
      switch (propName) {
        default:
          return false;
      }
    }

    public override int GetPropertyMaxSize(string propName) {
      switch (propName) {
        // Name allows up to 500 characters and Class up to 40; the other columns report -1 for no
        // limit.
        case "Name":
          return 500;
        case "Class":
          return 40;
        default:
          return -1;
      }
    }

    public override int GetPropertyScale(string propName) {
      switch (propName) {
        default:
          return -1;
      }
    }

    public override int GetPropertyPrecision(string propName) {
      switch (propName) {
        case "FDB_HIC_SEQN":
          return 10;
        case "DisplayOrder":
          return 10;
        case "UserDefined":
          // UserDefined has precision 3 against TINYINT while its CLR type is Int16, the same
          // mismatch as in ViewCppLists.
          return 3;
        case "FDB_MEDID":
          return 10;
        default:
          return -1;
      }
    }

    public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
      switch (propName) {
        default:
          return Neo.Core.DateTimeBehavior.None;
      }
    }

    /// <summary>
    /// FDB_HIC_SEQN, DisplayOrder and FDB_MEDID are INTEGER and map to int. An unknown name such as
    /// "MedicationSIG" throws ApplicationException here, while GetPropertyType hands the same name
    /// to the base map.
    /// </summary>
    public override string GetPropertyTypeName(string propName) {
      switch (propName) {
        case "CppMedicationUid":
          return "UNIQUEIDENTIFIER";
        case "CppUid":
          return "UNIQUEIDENTIFIER";
        case "MedicationSIGUid":
          return "UNIQUEIDENTIFIER";
        case "Name":
          return "VARCHAR";
        case "FDB_HIC_SEQN":
          return "INTEGER";
        case "DisplayOrder":
          return "INTEGER";
        case "UserDefined":
          return "TINYINT";
        case "Class":
          return "VARCHAR";
        case "FDB_MEDID":
          return "INTEGER";
        default:
        throw new System.ApplicationException("Unable to find property " + propName);
      }
    }

    /// <summary>
    /// These CLR types match the DataColumn types in WriteBasicSchema; UserDefined is Int16 in both
    /// places even though its SQL type is TINYINT.
    /// </summary>
    public override System.Type GetPropertyType(string propName) {
        switch (propName) {
          case "CppMedicationUid":
            return typeof(System.Guid);
          case "CppUid":
            return typeof(System.Guid);
          case "MedicationSIGUid":
            return typeof(System.Guid);
          case "Name":
            return typeof(string);
          case "FDB_HIC_SEQN":
            return typeof(int);
          case "DisplayOrder":
            return typeof(int);
          case "UserDefined":
            return typeof(System.Int16);
          case "Class":
            return typeof(string);
          case "FDB_MEDID":
            return typeof(int);
          default:
            return base.GetPropertyType(propName);
          
        }
    }

    /// <summary>
    /// Only the column name MedicationSIGUid is recognised, so asking with the relation name
    /// "MedicationSIG" returns null even though GetRelationInfos uses that name as its key.
    /// </summary>
    public override RelationInfo GetPropertyRelationInfo(string propName) {
        switch (propName) {
          // Reports the relation for the foreign-key column name MedicationSIGUid, building a new
          // RelationInfo on each call.
          case "MedicationSIGUid":
            return new Neo.Core.Util.RelationInfo(Factory, typeof(MedicationSIG), typeof(ViewCppMedication), "MedicationSIGUid", "MedicationSIGUid");
          default:
            return null;
        }
    }

    /// <summary>
    /// This view has no XML-mapped properties, so every name throws, including valid column names.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName) {
      throw new System.ApplicationException("Unable to find property " + propName);
    }
    #endregion
	/// <summary>
	/// This single-column key is why the factory's FindObject and ReplaceObject pass a one-element
	/// key array.
	/// </summary>
	private static readonly string[] pkcolumns = new string[] { "CppMedicationUid" };
	/// <summary>
	/// Columns and attributes hold the same nine names in the same order as WriteBasicSchema adds
	/// them, and HasColumn scans this array.
	/// </summary>
	private static readonly string[] columns = new string[] { "CppMedicationUid", "CppUid", "MedicationSIGUid", "Name", "FDB_HIC_SEQN", "DisplayOrder", "UserDefined", "Class", "FDB_MEDID" };
	private static readonly string[] attributes = new string[] { "CppMedicationUid", "CppUid", "MedicationSIGUid", "Name", "FDB_HIC_SEQN", "DisplayOrder", "UserDefined", "Class", "FDB_MEDID" };
	/// <summary>
	/// This single name must match the key in GetRelationInfos and the name used by AddRelation in
	/// the base class.
	/// </summary>
	private static readonly string[] relations = new string[] { "MedicationSIG" };
	private static readonly string[] uniqueindexes = new string[] {  };
	private static readonly string[] largeProperties = new string[] {  };
	/// <summary>
	/// A single empty dictionary that every instance of this map returns. classMaps is null, which
	/// goes with the null ClassMapColumn.
	/// </summary>
	private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
	private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
  }
  #endregion
}
