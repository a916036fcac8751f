using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Entity map for GarvivexListFPLSchedule.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class GarvivexListFPLScheduleMap : EntityMap
  {
    #region Public Methods

    /// <summary>
    /// A null source gives an empty list, never null.
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
    {
      var l = new EntityObjectList<GarvivexListFPLSchedule>();
      if(list != null)
        l.AddRange(list);
      return l;
    }
    #endregion

    #region Public CodeGen Properties

    public override Type ObjectType
    {
      get { return typeof(GarvivexListFPLSchedule); }
    }

    public override Type ObjectTypeList
    {
      get { return typeof(EntityObjectList<GarvivexListFPLSchedule>); }
    }

    public override string TableName
    {
      // Must match both the DataTable name built in WriteBasicSchema and the name used in
      // WriteRelations' relation key.
      get { return "GarvivexListFPLSchedule"; }
    }

    public override string[] PrimaryKeyColumns
    {
      get { return pkcolumns; }
    }

    public override String[] Columns
    {
      get { return columns; }
    }

    public override String[] Attributes
    {
      get { return attributes; }
    }

    public override String[] Relations
    {
      get { return relations; }
    }
    public override String[] LargeProperties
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
      // An empty suffix means the table name is used unchanged.
      get { return ""; }
    }

    public override String ClassMapColumn
    {
      // No class-map column, so every row maps to GarvivexListFPLSchedule; this matches classMaps being
      // null.
      get { return null; }
    }
    
    public override string[] UniqueIndexes
    {
        get { return uniqueindexes; }
    }

    public override string[] GetUniqueIndexColumns(string uniqueIndex)
    {
      // Null for every name, consistent with the empty uniqueindexes array.
      return null;
    }

    public override StringDictionary ExtendedProperties
    {
      get
      {
        return extendedProperties;
      }
    }

    #endregion

    #region Protected CodeGen Methods

    protected override IDictionary GetRelationInfos()
    {
      // Keyed by "FPLRegion", which the entity constructor looks up by that exact name.
      IDictionary infos = new Hashtable(1);
      infos.Add("FPLRegion", new RelationInfo(Factory, typeof(GarvivexListFPLRegion), typeof(GarvivexListFPLSchedule), "FPLRegionUid", "FPLRegionUid"));
      return infos;
    }

    /// <summary>
    /// This method returns a PkInitializer for the GarvivexListFPLSchedule object map
    /// </summary>
    /// <returns>IPkInitializer</returns>
    public override IPkInitializer GetPkInitializer()
    {
      // New Guid keys are made on create. The entity constructor only fills FPLScheduleUid if this
      // left it DBNull.
      return new NewGuidPkInitializer();
    }

    protected override void WriteBasicSchema(DataTable table)
    {
      DataColumn c;
      c = table.Columns.Add("FPLScheduleUid", typeof(System.Guid));
      // Unique plus primary key below. The other columns accept DBNull only where AllowDBNull is
      // set. Inactive, Name, BaseAmount, IncrementalAmount, UserDefined and LastModifiedDate are
      // left with the default, which in ADO.NET is true.
      c.Unique = true;
      c = table.Columns.Add("FPLRegionUid", typeof(System.Guid)); c.AllowDBNull = true;
      c = table.Columns.Add("ExternalID", typeof(System.String)); c.AllowDBNull = true;
      c = table.Columns.Add("Inactive", typeof(System.Boolean));
      c = table.Columns.Add("Name", typeof(System.String));
      c = table.Columns.Add("ScheduleYear", typeof(System.Int32)); c.AllowDBNull = true;
      // Held as a DataTable DateTime even though the property type is NeoDate.
      c = table.Columns.Add("EffectiveDate", typeof(System.DateTime)); c.AllowDBNull = true;
      c = table.Columns.Add("BaseAmount", typeof(System.Decimal));
      c = table.Columns.Add("IncrementalAmount", typeof(System.Decimal));
      c = table.Columns.Add("Notes", typeof(System.String)); c.AllowDBNull = true;
      c = table.Columns.Add("UserDefined", typeof(System.Int16));
      c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid)); c.AllowDBNull = true;
      c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
      // Setting the primary key makes the column non-null, so this must stay after the Add calls.
      table.PrimaryKey = new DataColumn[]{table.Columns["FPLScheduleUid"]};
    }

    /// <summary>
    /// Emit the table relations.  This table will look at all of its foreign keys and
    /// set relations or lookups based on whether the foreign key points to every row in
    /// the parent table or just some of them.
    /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            // Guarded so that several tables writing schema into one DataSet do not add the same
            // relation twice, which would throw.
            if (table.DataSet.Relations["GarvivexListFPLRegion*GarvivexListFPLSchedule.FPLRegionUid"] == null)
                if(table.DataSet.Tables.Contains("GarvivexListFPLRegion"))
                {
                    // Added only when the region table is already in the DataSet. If it is loaded
                    // later, the relation exists only if WriteRelations runs again.
                    var r = table.DataSet.Relations.Add("GarvivexListFPLRegion*GarvivexListFPLSchedule.FPLRegionUid",
                                                         table.DataSet.Tables["GarvivexListFPLRegion"].Columns["FPLRegionUid"],
                                                         table.DataSet.Tables["GarvivexListFPLSchedule"].Columns["FPLRegionUid"]);
                    // Rule.None: updating or deleting a region never cascades to its schedules.
                    r.ChildKeyConstraint.UpdateRule = Rule.None;
                    r.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }

        /// <summary>
        /// Returns boolean indicating whether a named column exists on the db table.
        /// </summary>
        /// <value>
        /// Returns true if the property's column exists.
        /// </value>
        public override bool HasColumn(string propName)
    {
      // Linear scan with a case-sensitive match; a name with different casing is not found.
      foreach(string t in columns)
      {
        if(t == propName)
          return true;
      }
      return false;
    }

    /// <summary>
    /// The required property of the column attribute indicates whether the column is required
    /// to be non-null on an insert.
    /// </summary>
    /// <value>
    /// Returns true if the column key is required.
    /// </value>
    public override bool IsRequired(string propName)
    {
      switch(propName)
      {
        case "FPLScheduleUid":
          return true;
        case "Inactive":
          return true;
        case "Name":
          return true;
        case "BaseAmount":
          return true;
        case "IncrementalAmount":
          return true;
        case "UserDefined":
          return true;
        // Reported as required, but IsComplete does not check it; it is stamped on save.
        case "LastModifiedDate":
          return true;
      }
      return false;
    }

    /// <summary>
    /// The Hidden attribute indicates whether the column is hidden from the user.
    /// </summary>
    /// <value>
    /// Returns true if the column is hidden from the user.
    /// </value>
    public override bool IsHidden(string propName)
    {
      return false;
    }

    /// <summary>
    /// The large format attribute indicates whether the column is a large string or blob 
    /// property.
    /// </summary>
    /// <value>
    /// Returns true if the column is a large string or blob column.
    /// </value>
    public override bool IsLargeProperty(string propName)
    {
      return false;
    }

    /// <summary>
    /// The maxsize attribute indicates the maximum size the column is allowed to hold.
    /// </summary>
    /// <value>
    /// Returns the maxsize for this column, in units of characters or binary bytes.
    /// </value>
    public override int GetPropertyMaxSize(string propName)
    {
      switch(propName)
      {
        case "ExternalID":
          // Sizes are in characters. Every other column returns -1, meaning no limit is given
          // here.
          return 25;
        case "Name":
          return 75;
      }
      return -1;
    }

    /// <summary>
    /// The scale attribute indicates how big the number should be.
    /// </summary>
    /// <value>
    /// Returns the scale for this column.
    /// </value>
    public override int GetPropertyScale(string propName)
    {
      return -1;
    }

    /// <summary>
    /// The precision attribute indicates how many decimal places of precision to store.
    /// </summary>
    /// <value>
    /// Returns the precision for this column.
    /// </value>
    public override int GetPropertyPrecision(string propName)
    {
      switch(propName)
      {
        case "ScheduleYear":
          // Precision only; GetPropertyScale returns -1 for every column, including the MONEY
          // columns.
          return 10;
        case "BaseAmount":
          return 19;
        case "IncrementalAmount":
          return 19;
        case "UserDefined":
          return 3;
      }
      return -1;
    }

    /// <summary>
    /// The behavior attribute indicates whether the DateTime column is a date or a real datetime.
    /// </summary>
    /// <value>
    /// Returns the DateTimeBehavior for this column.
    /// </value>
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      switch(propName)
      {
        case "LastModifiedDate":
          // Only LastModifiedDate is stamped when saved; EffectiveDate stays Normal.
          return DateTimeBehavior.None;
      }
      return DateTimeBehavior.None;
    }

    /// <summary>
    /// The TypeName attribute provides the literal SQL type of the database column. Sometimes
    /// we need to get extra specific when building a database from scratch.
    /// </summary>
    /// <value>
    /// Returns the TypeName for this column.
    /// </value>
    /// <exception cref="ApplicationException">
    /// Thrown if the named property is unknown.
    /// </exception>
    public override string GetPropertyTypeName(string propName)
    {
      switch(propName)
      {
        case "FPLScheduleUid":
          return "UNIQUEIDENTIFIER";
        case "FPLRegionUid":
          return "UNIQUEIDENTIFIER";
        case "ExternalID":
          return "VARCHAR";
        case "Inactive":
          return "BIT";
        case "Name":
          return "VARCHAR";
        case "ScheduleYear":
          return "INTEGER";
        case "EffectiveDate":
          return "DATE";
        case "BaseAmount":
          return "MONEY";
        case "IncrementalAmount":
          return "MONEY";
        case "Notes":
          // TEXT, yet IsLargeProperty reports false and largeProperties is empty.
          return "TEXT";
        case "UserDefined":
          // TINYINT in SQL, but held as Int16 in the schema and in the property.
          return "TINYINT";
        case "LastModifiedByUid":
          return "UNIQUEIDENTIFIER";
        case "LastModifiedDate":
          return "DATETIME";
      }
      // An unknown name throws, unlike IsRequired and the size lookups, which give false or -1.
      throw new ApplicationException("Unable to find property " + propName );
    }

    /// <summary>
    /// This method gets the C# type of a property as it should be stored in the database.
    /// </summary>
    /// <value>
    /// Returns the type of the column.
    /// </value>
    /// <exception cref="ApplicationException">
    /// Thrown if the named property is unknown.
    /// </exception>
    public override System.Type GetPropertyType(string propName)
    {
      switch(propName)
      {
        case "FPLScheduleUid":
          return typeof(System.Guid);
        case "FPLRegionUid":
          return typeof(System.Guid);
        case "ExternalID":
          return typeof(System.String);
        case "Inactive":
          return typeof(System.Boolean);
        case "Name":
          return typeof(System.String);
        case "ScheduleYear":
          return typeof(System.Int32);
        case "EffectiveDate":
          // Reports NeoDate, while the DataTable column is DateTime.
          return typeof(NeoDate);
        case "BaseAmount":
          return typeof(System.Decimal);
        case "IncrementalAmount":
          return typeof(System.Decimal);
        case "Notes":
          return typeof(System.String);
        case "UserDefined":
          return typeof(System.Int16);
        case "LastModifiedByUid":
          return typeof(System.Guid);
        case "LastModifiedDate":
          return typeof(System.DateTime);
      }
      return base.GetPropertyType( propName );
    }

    /// <summary>
    /// This method returns the RelationInfo for a related property if a property is a 
    /// foreign key property.
    /// </summary>
    /// <value>
    /// If the property is a foreign key, returns the RelationInfo object. Otherwise returns null.
    /// </value>
    public override RelationInfo GetPropertyRelationInfo(string propName)
    {
      switch(propName)
      {
        case "FPLRegionUid":
          // A new RelationInfo is made on each call, with the same arguments as GetRelationInfos.
          return new RelationInfo(Factory, typeof(GarvivexListFPLRegion), typeof(GarvivexListFPLSchedule), "FPLRegionUid", "FPLRegionUid");
      }
      return null;
    }

    /// <summary>
    ///  This method returns the XmlPropertyRootName for a given property.
    ///  No property of this table has an XmlPropertyRootName.
    /// </summary>
    /// <exception cref="ApplicationException">
    /// Always thrown, as no property has an XmlPropertyRootName.
    /// </exception>
    public override string GetXmlPropertyRootName(string propName)
    {
      // Throws for every name, so callers must not ask this entity for an XML root name.
      throw new ApplicationException("Unable to find property " + propName);
    }
    #endregion

    private static readonly string[] pkcolumns = new string[] { "FPLScheduleUid" };
    /// <summary>
    /// HasColumn searches this array, so it must list every column added in WriteBasicSchema, with
    /// the same names.
    /// </summary>
    private static readonly String[] columns = new string[] {"FPLScheduleUid","FPLRegionUid","ExternalID","Inactive","Name","ScheduleYear","EffectiveDate","BaseAmount","IncrementalAmount","Notes","UserDefined","LastModifiedByUid","LastModifiedDate"};
    private static readonly String[] attributes = new string[] {"FPLScheduleUid","FPLRegionUid","ExternalID","Inactive","Name","ScheduleYear","EffectiveDate","BaseAmount","IncrementalAmount","Notes","UserDefined","LastModifiedByUid","LastModifiedDate"};
    private static readonly String[] relations = new string[] {"FPLRegion"};
    private static readonly String[] uniqueindexes = new string[]{
    };
    private static readonly String[] largeProperties = new string[]{
    };
    private static readonly StringDictionary extendedProperties = new StringDictionary();
    private static readonly IDictionary<Object, Type> classMaps = null;
  }
}
