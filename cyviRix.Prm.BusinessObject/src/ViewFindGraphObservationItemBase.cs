namespace cyviRix.Prm.BusinessObject
{
  using Neo;
  using Neo.Core;
  using Neo.Core.Util;
  using Neo.Framework;
  using System;
  using System.Xml;
  using System.Xml.Serialization;
  using System.Reflection;
  using System.Data;
  using System.Collections;
  using System.Collections.Specialized;
  using System.Collections.Generic;
  using System.Runtime.CompilerServices;

  /// <summary>
  /// ViewFindGraphicNote Relation Class
  /// </summary>
#if !Framework_lt_ver4
  [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
#endif
  public class ViewFindGraphicNoteRelation : Neo.Framework.ObjectRelationBase<ViewFindGraphicNote>
  {
    public ViewFindGraphicNoteRelation(Neo.Core.IEntityObject eo, string aRelation): base(eo, aRelation)
    {
    }

    public ViewFindGraphicNoteRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule): base(eo, aRelation, updateRule, deleteRule)
    {
    }
    /// <summary>
    /// Gets a read-only copy of the ViewFindGraphicNote list.
    /// </summary>
    /// <returns>An IEntityObjectList.</returns>
    public Neo.Core.IEntityObjectList<ViewFindGraphicNote> GetReadOnlyList()
    {
      IEntityObjectList<ViewFindGraphicNote> nset = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindGraphicNote>();

      this.CopyToListAndMakeReadOnly(nset);

      return nset;
    }

    /// <summary>
    /// Gets a sorted list of ViewFindGraphicNote given a column name to sort by and a sort direction. 
    /// </summary>
    /// <param name="propName">The column name to sort by</param>
    /// <param name="dir">The sort direction, using SortDirection.Ascending or SortDirection.Descending</param>
    /// <returns>An IEntityObjectList object</returns>
    public Neo.Core.IEntityObjectList<ViewFindGraphicNote> GetSortedList(string propName, SortDirection dir)
    {
      IEntityObjectList<ViewFindGraphicNote> nset = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindGraphicNote>();

      this.CopyToListAndSort(nset, propName, dir);

      return nset;
    }

    /// <summary>
    /// Gets a sorted list of ViewFindGraphicNote given column names to sort by and a sort direction. 
    /// </summary>
    /// <param name="propertyNames">An array containing column names to sort.</param>
    /// <param name="dir">The sort direction, using SortDirection.Ascending or SortDirection.Descending</param>
    /// <returns>An IEntityObjectList object</returns>
    public Neo.Core.IEntityObjectList<ViewFindGraphicNote> GetSortedList(string[] propertyNames, SortDirection dir)
    {
      IEntityObjectList<ViewFindGraphicNote> nset = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindGraphicNote>();

      this.CopyToListAndSort(nset, propertyNames, dir);

      return nset;
    }

    /// <summary>
    /// Gets a sorted list of ViewFindGraphicNote using the specified IComparer
    /// </summary>
    /// <param name="comparer">The `IComparer` used for sorting the list</param>
    /// <returns>An IEntityObjectList</returns>
    public Neo.Core.IEntityObjectList<ViewFindGraphicNote> GetSortedList(IComparer comparer)
    {
      IEntityObjectList<ViewFindGraphicNote> nset = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindGraphicNote>();

      this.CopyToListAndSort(nset, comparer);

      return nset;
    }

    public Neo.Core.IEntityObjectList<ViewFindGraphicNote> Find(System.String qualifierFormat, params object[] parameters)
    {
      return (Neo.Core.IEntityObjectList<ViewFindGraphicNote>)base.Find(qualifierFormat, parameters);
    }
  }


  /// <summary>
  /// ViewFindGraphicNote Factory Class
  /// </summary>
#if !Framework_lt_ver4
  [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
#endif
  public class ViewFindGraphicNoteFactory : Neo.Framework.ObjectFactoryView<ViewFindGraphicNote>
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="cyviRix.Prm.BusinessObject.ViewFindGraphicNoteFactory">ViewFindGraphicNoteFactory</see> class.
    /// </summary>
    /// <param name="context">An ObjectContext that represents the scope of the factory.</param>
    public ViewFindGraphicNoteFactory(ObjectContext context) : base(context)
    {
    }
    

    /// <summary>
    /// Returns the ViewFindGraphicNote for a given set of parameters.
    /// </summary>
    /// <param name="arg0">arg0 argument.</param>
    public ViewFindGraphicNote ReplaceObject(System.Guid arg0)
    {
      return (ViewFindGraphicNote)this.ReloadObject(new object[] {arg0});
    }

    /// <summary>
    /// Returns the ViewFindGraphicNote for a given set of parameters.
    /// </summary>
    /// <param name="arg0">arg0 argument.</param>
    public ViewFindGraphicNote FindObject(System.Guid arg0)
    {
      return (ViewFindGraphicNote)this.FindObject(new object[] {arg0});
    }

    /// <summary>
    /// Returns an IEntityObjectList&lt;ViewFindGraphicNote&gt; for a given qualifier
    /// </summary>
    /// <param name="q">A Qualifier instance</param>
    /// <returns>An IEntityObjectList&lt;ViewFindGraphicNote&gt;</returns>
    public Neo.Core.IEntityObjectList<ViewFindGraphicNote> Find(Neo.Core.Qualifier q)
    {
      return base.Find(q);
    }

    /// <summary>
    /// Find ViewFindGraphicNote by a qualifier format. 
    /// </summary>
    /// <param name="qualifierFormat">The qualifier format string.</param>
    /// <param name="parameters">The qualifier format parameters.</param>
    /// <returns>An IEntityObjectList of type ViewFindGraphicNote </returns>
    public Neo.Core.IEntityObjectList<ViewFindGraphicNote> Find(string qualifierFormat, params object[] parameters)
    {
      Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);

      return base.Find(q);
    }
    /// <summary>
    /// Fetches entity list.
    /// </summary>
    public Neo.Core.IEntityObjectList<ViewFindGraphicNote> FetchEntityList(string sSPName, params object[] args)
    {
      return (Neo.Core.IEntityObjectList<ViewFindGraphicNote>)this.FindStoredProcedure(sSPName, args);
    }

    ///<summary>
    /// Loads all ViewFindGraphicNote.
    /// </summary>
    /// <returns>A collection of cyviRix.Prm.BusinessObject.ViewFindGraphicNote</returns>
    public Neo.Core.IEntityObjectList<ViewFindGraphicNote> FindAllObjects()
    {
      return (Neo.Core.IEntityObjectList<ViewFindGraphicNote>) base.FindAllObjects();
    }

    /// <summary>
    /// Calling this method will invoke the stored procedure defined in the mapping file.
    /// </summary>
    /// <param name="sSPName">A string; The name of the stored procedure.</param>
    /// <param name="args">An array of parameters to be sent to the stored procedure.</param>
    /// <returns>An IEntityObjectList of type cyviRix.Prm.BusinessObject.ViewFindGraphicNote.</returns>
    public Neo.Core.IEntityObjectList<ViewFindGraphicNote> ReplaceEntityList(string sSPName, params object[] args)
    {
      return (Neo.Core.IEntityObjectList<ViewFindGraphicNote>)this.Context.ReplaceEntityList(sSPName, args);
    }
  }

  /// <summary>
  /// ViewFindGraphicNote Map Class.
  /// </summary>
#if !Framework_lt_ver4
  [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
#endif
  public class ViewFindGraphicNoteMap : Neo.Framework.EntityMap
  {
    /// <summary>
    /// Creates an EntityObjectList&lt;ViewFindGraphicNote&gt;.
    /// </summary>
    /// <param name="list">The list of entity objects used to create the entity list</param>
    /// <returns>The newly created IEntityObjectList</returns>
    public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list)
    {
      EntityObjectList<ViewFindGraphicNote> result = new EntityObjectList<ViewFindGraphicNote>();
      if (list != null)
      {
        result.AddRange(list);
      }
      return result;
    }

    /// <summary>
    /// Gets the corresponding .NET type.
    /// </summary>
    public override System.Type ObjectType
    {
      get { return typeof(ViewFindGraphicNote); }
    }

    /// <summary>
    /// The corresponding EntityObjectList type for a ViewFindGraphicNote.
    /// </summary>
    public override System.Type ObjectTypeList
    {
      get { return typeof(EntityObjectList<ViewFindGraphicNote>); }
    }

    /// <summary>
    /// The name of the table.
    /// </summary>
    public override string TableName
    {
      get { return "ViewFindGraphicNote"; }
    }

    private static readonly string[] pkcolumns = new string[] { "PatientUid" };
    /// <summary>
    /// The primary key column.
    /// </summary>
    public override string[] PrimaryKeyColumns
    {
      get { return pkcolumns; }
    }

    private static readonly string[] columns = new string[] { "PatientUid", "VisitUid", "AttachmentGroupUid", "RelAttachmentGroupUid", "AttachmentTypeUid", "IsCompleted", "VisitDate", "AttachmentTypeName", "Name", "Notes" };
    /// <summary>
    /// The column names.
    /// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}

    private static readonly string[] attributes = new string[] { "PatientUid", "VisitUid", "AttachmentGroupUid", "RelAttachmentGroupUid", "AttachmentTypeUid", "IsCompleted", "VisitDate", "AttachmentTypeName", "Name", "Notes" };
    /// <summary>
    /// The class's attributes.
    /// </summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}

    private static readonly string[] relations = new string[] {  };
    /// <summary>
    /// An array of the table's relation names.
    /// </summary>
    public override string[] Relations
    {
      get { return relations; }
    }

    private static readonly string[] largeProperties = new string[] { };
    /// <summary>
    /// An array of the table's defined large properties.
    /// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

    private static readonly IDictionary<object, System.Type> classMaps = null;
    /// <summary>
    /// A collection of the object class maps stored by the values of the class map column.
    /// </summary>
    public override IDictionary<object, System.Type> ClassMaps
    {
      get { return classMaps;}
    }

    /// <summary>
    /// Indicates if the table is a view.
    /// </summary>
    public override bool IsView
    {
      get { return true; }
    }

    /// <summary>
    /// Indicates if the table is a user defined view.
    /// </summary>
    public override bool IsUDFView
    {
      get { return false; }
		}

    /// <summary>
    /// Indicates whether the database object overrides the genereted
    /// update command.
    /// </summary>
    public override bool CustomUpdateCommand
    {
      get { return false; }
    }
    /// <summary>
    /// Indicates whether the database object overrides the genereted
    /// insert command.
    /// </summary>
    public override bool CustomInsertCommand
    {
      get { return false; }
    }

    /// <summary>
    /// Indicates whether the database object overrides the genereted
    /// delete command.
    /// </summary>
    public override bool CustomDeleteCommand
    {
      get { return false; }
    }

    /// <summary>
    /// The database sufffix for the table.
    /// </summary>
    public override string DatabaseSuffix
    {
      get { return ""; }
    }

    /// <summary>
    /// The name of the particular class map column
    /// </summary>
    public override string ClassMapColumn
    {
      get { return null; }
    }

    private static readonly string[] uniqueindexes = new string[] { };
    /// <summary>
    /// An array of the table's and columns' unique indexes.
    /// </summary>
    public override string[] UniqueIndexes
    {
      get { return ViewFindGraphicNoteMap.uniqueindexes; }
    }

    /// <summary>
    /// Gets the unique indexes columns for the specified UniqueIndex.
    /// </summary>
    public override string[] GetUniqueIndexColumns(string uniqueIndex)
    {
      return null;
    }

    private static readonly StringDictionary extendedProperties = new StringDictionary();
    /// <summary>
    ///  A dictionary of table and column extended properties.
    /// </summary>
    public override StringDictionary ExtendedProperties
    {
      get { return ViewFindGraphicNoteMap.extendedProperties; }
    }

    /// <summary>
    /// Gets a list of all the relations for the table with information about the relation.
    /// </summary>
    protected override IDictionary GetRelationInfos()
    {
      IDictionary relations = new System.Collections.Hashtable(0);
      return relations;
    }

    /// <summary>
    /// Gets the primary key initializer for the ViewFindGraphicNote.
    /// </summary>
    /// <returns>A new Guid primary key initializer</returns>
    public override Neo.Core.IPkInitializer GetPkInitializer()
    {
      return new NewGuidPkInitializer();
    }

    /// <summary>
    /// Writes the basic schema.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table)
    {
      DataColumn column;
      column = table.Columns.Add("PatientUid", typeof(System.Guid));
      column.Unique = true;
      column = table.Columns.Add("VisitUid", typeof(System.Guid));
      column = table.Columns.Add("AttachmentGroupUid", typeof(System.Guid));
      column = table.Columns.Add("RelAttachmentGroupUid", typeof(System.Guid));
      column = table.Columns.Add("AttachmentTypeUid", typeof(System.Guid));
      column.AllowDBNull = true;
      column = table.Columns.Add("IsCompleted", typeof(System.Boolean));
      column = table.Columns.Add("VisitDate", typeof(System.DateTime));
      column = table.Columns.Add("AttachmentTypeName", typeof(string));
      column = table.Columns.Add("Name", typeof(string));
      column.AllowDBNull = true;
      column = table.Columns.Add("Notes", typeof(string));
      column.AllowDBNull = true;
      table.PrimaryKey = new DataColumn[] { table.Columns["PatientUid"] };
    }

    /// <summary>
    /// Returns true if the propName is a native column of the view.
    /// Does not handle extended columns.
    /// </summary>
    public override bool HasColumn(string propName)
    {
      foreach (string col in columns)
      {
        if (col == propName)
          return true;
      }
      return false;
    }

    /// <summary>
    /// Returns true if the propName is a required column of the view.
    /// </summary>
    public override bool IsRequired(string propName)
    {
      switch(propName)
      {
        case "PatientUid" :
          return true;
        case "VisitUid" :
          return true;
        case "AttachmentGroupUid" :
          return true;
        case "RelAttachmentGroupUid" :
          return true;
        case "IsCompleted" :
          return true;
        case "VisitDate" :
          return true;
        case "AttachmentTypeName" :
          return true;
        default:
          return false;
      }
    }

    /// <summary>
    /// Returns true if the propName column of the view is hidden.
    /// </summary>
    public override bool IsHidden(string propName)
    {
      return false;
    }

    /// <summary>
    /// Returns true is the propName column of the view is a large property.
    /// </summary>
    public override bool IsLargeProperty(string propName)
    {
      return false;
    }

    /// <summary>
    /// Returns the Maximum Size of the propName column from the view.
    /// </summary>
    public override int GetPropertyMaxSize(string propName)
    {
      if (propName == "AttachmentTypeName")
          return 50;
      return -1;
    }

    /// <summary>
    /// Returns the Scale of the propName column from the view.
    /// </summary>
    public override int GetPropertyScale(string propName)
    {
      return -1;
    }

    /// <summary>
    /// Returns the Precision of the propName column from the view.
    /// </summary>
    public override int GetPropertyPrecision(string propName)
    {
      return -1;
    }

    /// <summary>
    /// Returns the DateTimeBehavior of the propName column if it is a DateTime column from the table.
    /// </summary>
    public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      return Neo.Core.DateTimeBehavior.None;
    }

    /// <summary>
    /// Returns the SQL type definition for the specified propName.
    /// </summary>
    public override string GetPropertyTypeName(string propName)
    {
      switch (propName)
      {
        case "PatientUid" :
          return "UNIQUEIDENTIFIER";
        case "VisitUid" :
          return "UNIQUEIDENTIFIER";
        case "AttachmentGroupUid" :
          return "UNIQUEIDENTIFIER";
        case "RelAttachmentGroupUid" :
          return "UNIQUEIDENTIFIER";
        case "AttachmentTypeUid" :
          return "UNIQUEIDENTIFIER";
        case "IsCompleted" :
          return "BIT";
        case "VisitDate" :
          return "DATE";
        case "AttachmentTypeName" :
          return "VARCHAR";
        case "Name" :
          return "TEXT";
        case "Notes" :
          return "TEXT";
        default:
          throw new ApplicationException("Unable to find property " + propName);
      }
    }

    /// <summary>
    /// Returns the System.Type for the column defined by the propName.
    /// </summary>
    public override System.Type GetPropertyType(string propName)
    {
      switch (propName)
      {
        case "PatientUid" :
          return typeof(System.Guid);
        case "VisitUid" :
          return typeof(System.Guid);
        case "AttachmentGroupUid" :
          return typeof(System.Guid);
        case "RelAttachmentGroupUid" :
          return typeof(System.Guid);
        case "AttachmentTypeUid" :
          return typeof(System.Guid);
        case "IsCompleted" :
          return typeof(bool);
        case "VisitDate" :
          return typeof(Neo.Core.NeoDate);
        case "AttachmentTypeName" :
          return typeof(string);
        case "Name" :
          return typeof(string);
        case "Notes" :
          return typeof(string);
      }
      return base.GetPropertyType(propName);
    }

    /// <summary>
    /// Gets the relation that the property's column is the parent in, null otherwise.
    /// </summary>
    public override RelationInfo GetPropertyRelationInfo(string propName)
    {
      return null;
    }

    /// <summary>
    /// Gets the Xml root name to be used in the XML serialization of the column.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName)
    {
      throw new ApplicationException("Unable to find property " + propName);
    }
    
    /// <summary>
    /// Initializes a new instance of the <see cref="cyviRix.Prm.BusinessObject.ViewFindGraphicNoteMap"/> class.
    /// </summary>
    public ViewFindGraphicNoteMap()
    {
    }
  }

  /// <summary>
  /// ViewFindGraphObservationItem Base Class.
  /// </summary>
#if !Framework_lt_ver4
  [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
#endif
  public class ViewFindGraphObservationItemBase : Neo.Framework.EntityObject<ViewFindGraphObservationItem>
  {
    /// <summary>
    /// Initializes a new instance of the ViewFindGraphObservationItem class.
    /// </summary>
    public ViewFindGraphObservationItemBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
    {
      if (this.IsCreated)
      {
      }
    }

    /// <summary>
    /// ObservationItemUid property.
    /// </summary>
    public virtual System.Guid ObservationItemUid
    {
    get
    {
      return (System.Guid)this.GetRowValue<System.Guid>("ObservationItemUid", false);
      }
    }

    /// <summary>
    /// ExternalID property.
    /// </summary>
    public virtual string ExternalID
    {
    get
    {
      return (string)this.GetRowValue<string>("ExternalID", false);
      }
    }

    /// <summary>
    /// Inactive property.
    /// </summary>
    public virtual bool Inactive
    {
    get
    {
      return (bool)this.GetRowValue<bool>("Inactive", false);
      }
    }

    /// <summary>
    /// Inactive property.
    /// </summary>
    public virtual bool? InactiveNull
    {
    get
    {
    return this.Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName, delegate()
    {
      if (Row["Inactive"] == DBNull.Value)
        return null;
      return Inactive;
    });
      }
    }

    /// <summary>
    /// Name property.
    /// </summary>
    public virtual string Name
    {
    get
    {
      return (string)this.GetRowValue<string>("Name", true);
      }
    }

    /// <summary>
    /// Notes property.
    /// </summary>
    public virtual string Notes
    {
    get
    {
      return (string)this.GetRowValue<string>("Notes", false);
      }
    }
  #region Methods

  public override bool IsDBNullValue(string propName)
  {
      return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate()
      {

        switch (propName)
        {
        case "ObservationItemUid": return Row["ObservationItemUid"] == DBNull.Value;
        case "ExternalID": return Row["ExternalID"] == DBNull.Value;
        case "Inactive": return Row["Inactive"] == DBNull.Value;
        case "Name": return Row["Name"] == DBNull.Value;
        case "Notes": return Row["Notes"] == DBNull.Value;
        }
  			return false;
      });
  }
  #endregion

  #region Helper Properties

    /// <summary>
    /// Gets a flag to indicate whether the object is complete and valid.
    /// </summary>
    public override bool IsComplete
    {
      get
      {
        if (this.Row["Name"] == DBNull.Value)
          return false;
        return true;
      }
    }
  #endregion

  public override object GetProperty(string propName)
  {
    switch (propName)
    {
    case "ObservationItemUid": return ObservationItemUid;
    case "ExternalID": return this.Row["ExternalID"] == DBNull.Value ? null : ExternalID;
    case "Inactive": return this.Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
    case "Name": return this.Row["Name"] == DBNull.Value ? null : Name;
    case "Notes": return this.Row["Notes"] == DBNull.Value ? null : Notes;
    }
    return base.GetProperty(propName);
  }

  }

  /// <summary>
  /// ViewFindGraphObservationItem Relation Class
  /// </summary>
#if !Framework_lt_ver4
  [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
#endif
  public class ViewFindGraphObservationItemRelation : Neo.Framework.ObjectRelationBase<ViewFindGraphObservationItem>
  {
    public ViewFindGraphObservationItemRelation(Neo.Core.IEntityObject eo, string aRelation): base(eo, aRelation)
    {
    }

    public ViewFindGraphObservationItemRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule): base(eo, aRelation, updateRule, deleteRule)
    {
    }
    /// <summary>
    /// Gets a read-only copy of the ViewFindGraphObservationItem list.
    /// </summary>
    /// <returns>An IEntityObjectList.</returns>
    public Neo.Core.IEntityObjectList<ViewFindGraphObservationItem> GetReadOnlyList()
    {
      IEntityObjectList<ViewFindGraphObservationItem> nset = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindGraphObservationItem>();

      this.CopyToListAndMakeReadOnly(nset);

      return nset;
    }

    /// <summary>
    /// Gets a sorted list of ViewFindGraphObservationItem given a column name to sort by and a sort direction. 
    /// </summary>
    /// <param name="propName">The column name to sort by</param>
    /// <param name="dir">The sort direction, using SortDirection.Ascending or SortDirection.Descending</param>
    /// <returns>An IEntityObjectList object</returns>
    public Neo.Core.IEntityObjectList<ViewFindGraphObservationItem> GetSortedList(string propName, SortDirection dir)
    {
      IEntityObjectList<ViewFindGraphObservationItem> nset = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindGraphObservationItem>();

      this.CopyToListAndSort(nset, propName, dir);

      return nset;
    }

    /// <summary>
    /// Gets a sorted list of ViewFindGraphObservationItem given column names to sort by and a sort direction. 
    /// </summary>
    /// <param name="propertyNames">An array containing column names to sort.</param>
    /// <param name="dir">The sort direction, using SortDirection.Ascending or SortDirection.Descending</param>
    /// <returns>An IEntityObjectList object</returns>
    public Neo.Core.IEntityObjectList<ViewFindGraphObservationItem> GetSortedList(string[] propertyNames, SortDirection dir)
    {
      IEntityObjectList<ViewFindGraphObservationItem> nset = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindGraphObservationItem>();

      this.CopyToListAndSort(nset, propertyNames, dir);

      return nset;
    }

    /// <summary>
    /// Gets a sorted list of ViewFindGraphObservationItem using the specified IComparer
    /// </summary>
    /// <param name="comparer">The `IComparer` used for sorting the list</param>
    /// <returns>An IEntityObjectList</returns>
    public Neo.Core.IEntityObjectList<ViewFindGraphObservationItem> GetSortedList(IComparer comparer)
    {
      IEntityObjectList<ViewFindGraphObservationItem> nset = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindGraphObservationItem>();

      this.CopyToListAndSort(nset, comparer);

      return nset;
    }

    public Neo.Core.IEntityObjectList<ViewFindGraphObservationItem> Find(System.String qualifierFormat, params object[] parameters)
    {
      return (Neo.Core.IEntityObjectList<ViewFindGraphObservationItem>)base.Find(qualifierFormat, parameters);
    }
  }


  /// <summary>
  /// ViewFindGraphObservationItem Factory Class
  /// </summary>
#if !Framework_lt_ver4
  [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
#endif
  public class ViewFindGraphObservationItemFactory : Neo.Framework.ObjectFactoryView<ViewFindGraphObservationItem>
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="cyviRix.Prm.BusinessObject.ViewFindGraphObservationItemFactory">ViewFindGraphObservationItemFactory</see> class.
    /// </summary>
    /// <param name="context">An ObjectContext that represents the scope of the factory.</param>
    public ViewFindGraphObservationItemFactory(ObjectContext context) : base(context)
    {
    }
    

    /// <summary>
    /// Returns the ViewFindGraphObservationItem for a given set of parameters.
    /// </summary>
    /// <param name="arg0">arg0 argument.</param>
    public ViewFindGraphObservationItem ReplaceObject(System.Guid arg0)
    {
      return (ViewFindGraphObservationItem)this.ReloadObject(new object[] {arg0});
    }

    /// <summary>
    /// Returns the ViewFindGraphObservationItem for a given set of parameters.
    /// </summary>
    /// <param name="arg0">arg0 argument.</param>
    public ViewFindGraphObservationItem FindObject(System.Guid arg0)
    {
      return (ViewFindGraphObservationItem)this.FindObject(new object[] {arg0});
    }

    /// <summary>
    /// Returns an IEntityObjectList&lt;ViewFindGraphObservationItem&gt; for a given qualifier
    /// </summary>
    /// <param name="q">A Qualifier instance</param>
    /// <returns>An IEntityObjectList&lt;ViewFindGraphObservationItem&gt;</returns>
    public Neo.Core.IEntityObjectList<ViewFindGraphObservationItem> Find(Neo.Core.Qualifier q)
    {
      return base.Find(q);
    }

    /// <summary>
    /// Find ViewFindGraphObservationItem by a qualifier format. 
    /// </summary>
    /// <param name="qualifierFormat">The qualifier format string.</param>
    /// <param name="parameters">The qualifier format parameters.</param>
    /// <returns>An IEntityObjectList of type ViewFindGraphObservationItem </returns>
    public Neo.Core.IEntityObjectList<ViewFindGraphObservationItem> Find(string qualifierFormat, params object[] parameters)
    {
      Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);

      return base.Find(q);
    }
    /// <summary>
    /// Fetches entity list.
    /// </summary>
    public Neo.Core.IEntityObjectList<ViewFindGraphObservationItem> FetchEntityList(string sSPName, params object[] args)
    {
      return (Neo.Core.IEntityObjectList<ViewFindGraphObservationItem>)this.FindStoredProcedure(sSPName, args);
    }

    ///<summary>
    /// Loads all ViewFindGraphObservationItem.
    /// </summary>
    /// <returns>A collection of cyviRix.Prm.BusinessObject.ViewFindGraphObservationItem</returns>
    public Neo.Core.IEntityObjectList<ViewFindGraphObservationItem> FindAllObjects()
    {
      return (Neo.Core.IEntityObjectList<ViewFindGraphObservationItem>) base.FindAllObjects();
    }

    /// <summary>
    /// Calling this method will invoke the stored procedure defined in the mapping file.
    /// </summary>
    /// <param name="sSPName">A string; The name of the stored procedure.</param>
    /// <param name="args">An array of parameters to be sent to the stored procedure.</param>
    /// <returns>An IEntityObjectList of type cyviRix.Prm.BusinessObject.ViewFindGraphObservationItem.</returns>
    public Neo.Core.IEntityObjectList<ViewFindGraphObservationItem> ReplaceEntityList(string sSPName, params object[] args)
    {
      return (Neo.Core.IEntityObjectList<ViewFindGraphObservationItem>)this.Context.ReplaceEntityList(sSPName, args);
    }
  }

  /// <summary>
  /// ViewFindGraphObservationItem Map Class.
  /// </summary>
#if !Framework_lt_ver4
  [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
#endif
  public class ViewFindGraphObservationItemMap : Neo.Framework.EntityMap
  {
    /// <summary>
    /// Creates an EntityObjectList&lt;ViewFindGraphObservationItem&gt;.
    /// </summary>
    /// <param name="list">The list of entity objects used to create the entity list</param>
    /// <returns>The newly created IEntityObjectList</returns>
    public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list)
    {
      EntityObjectList<ViewFindGraphObservationItem> result = new EntityObjectList<ViewFindGraphObservationItem>();
      if (list != null)
      {
        result.AddRange(list);
      }
      return result;
    }

    /// <summary>
    /// Gets the corresponding .NET type.
    /// </summary>
    public override System.Type ObjectType
    {
      get { return typeof(ViewFindGraphObservationItem); }
    }

    /// <summary>
    /// The corresponding EntityObjectList type for a ViewFindGraphObservationItem.
    /// </summary>
    public override System.Type ObjectTypeList
    {
      get { return typeof(EntityObjectList<ViewFindGraphObservationItem>); }
    }

    /// <summary>
    /// The name of the table.
    /// </summary>
    public override string TableName
    {
      get { return "ViewFindGraphObservationItem"; }
    }

    private static readonly string[] pkcolumns = new string[] { "ObservationItemUid" };
    /// <summary>
    /// The primary key column.
    /// </summary>
    public override string[] PrimaryKeyColumns
    {
      get { return pkcolumns; }
    }

    private static readonly string[] columns = new string[] { "ObservationItemUid", "ExternalID", "Inactive", "Name", "Notes" };
    /// <summary>
    /// The column names.
    /// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}

    private static readonly string[] attributes = new string[] { "ObservationItemUid", "ExternalID", "Inactive", "Name", "Notes" };
    /// <summary>
    /// The class's attributes.
    /// </summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}

    private static readonly string[] relations = new string[] {  };
    /// <summary>
    /// An array of the table's relation names.
    /// </summary>
    public override string[] Relations
    {
      get { return relations; }
    }

    private static readonly string[] largeProperties = new string[] { };
    /// <summary>
    /// An array of the table's defined large properties.
    /// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

    private static readonly IDictionary<object, System.Type> classMaps = null;
    /// <summary>
    /// A collection of the object class maps stored by the values of the class map column.
    /// </summary>
    public override IDictionary<object, System.Type> ClassMaps
    {
      get { return classMaps;}
    }

    /// <summary>
    /// Indicates if the table is a view.
    /// </summary>
    public override bool IsView
    {
      get { return true; }
    }

    /// <summary>
    /// Indicates if the table is a user defined view.
    /// </summary>
    public override bool IsUDFView
    {
      get { return false; }
		}

    /// <summary>
    /// Indicates whether the database object overrides the genereted
    /// update command.
    /// </summary>
    public override bool CustomUpdateCommand
    {
      get { return false; }
    }
    /// <summary>
    /// Indicates whether the database object overrides the genereted
    /// insert command.
    /// </summary>
    public override bool CustomInsertCommand
    {
      get { return false; }
    }

    /// <summary>
    /// Indicates whether the database object overrides the genereted
    /// delete command.
    /// </summary>
    public override bool CustomDeleteCommand
    {
      get { return false; }
    }

    /// <summary>
    /// The database sufffix for the table.
    /// </summary>
    public override string DatabaseSuffix
    {
      get { return ""; }
    }

    /// <summary>
    /// The name of the particular class map column
    /// </summary>
    public override string ClassMapColumn
    {
      get { return null; }
    }

    private static readonly string[] uniqueindexes = new string[] { };
    /// <summary>
    /// An array of the table's and columns' unique indexes.
    /// </summary>
    public override string[] UniqueIndexes
    {
      get { return ViewFindGraphObservationItemMap.uniqueindexes; }
    }

    /// <summary>
    /// Gets the unique indexes columns for the specified UniqueIndex.
    /// </summary>
    public override string[] GetUniqueIndexColumns(string uniqueIndex)
    {
      return null;
    }

    private static readonly StringDictionary extendedProperties = new StringDictionary();
    /// <summary>
    ///  A dictionary of table and column extended properties.
    /// </summary>
    public override StringDictionary ExtendedProperties
    {
      get { return ViewFindGraphObservationItemMap.extendedProperties; }
    }

    /// <summary>
    /// Gets a list of all the relations for the table with information about the relation.
    /// </summary>
    protected override IDictionary GetRelationInfos()
    {
      IDictionary relations = new System.Collections.Hashtable(0);
      return relations;
    }

    /// <summary>
    /// Gets the primary key initializer for the ViewFindGraphObservationItem.
    /// </summary>
    /// <returns>A new Guid primary key initializer</returns>
    public override Neo.Core.IPkInitializer GetPkInitializer()
    {
      return new NewGuidPkInitializer();
    }

    /// <summary>
    /// Writes the basic schema.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table)
    {
      DataColumn column;
      column = table.Columns.Add("ObservationItemUid", typeof(System.Guid));
      column.Unique = true;
      column.AllowDBNull = true;
      column = table.Columns.Add("ExternalID", typeof(string));
      column.AllowDBNull = true;
      column = table.Columns.Add("Inactive", typeof(System.Boolean));
      column.AllowDBNull = true;
      column = table.Columns.Add("Name", typeof(string));
      column = table.Columns.Add("Notes", typeof(string));
      column.AllowDBNull = true;
      table.PrimaryKey = new DataColumn[] { table.Columns["ObservationItemUid"] };
      table.Columns["ObservationItemUid"].AllowDBNull = true;
    }

    /// <summary>
    /// Returns true if the propName is a native column of the view.
    /// Does not handle extended columns.
    /// </summary>
    public override bool HasColumn(string propName)
    {
      foreach (string col in columns)
      {
        if (col == propName)
          return true;
      }
      return false;
    }

    /// <summary>
    /// Returns true if the propName is a required column of the view.
    /// </summary>
    public override bool IsRequired(string propName)
    {
      switch(propName)
      {
        case "Name" :
          return true;
        default:
          return false;
      }
    }

    /// <summary>
    /// Returns true if the propName column of the view is hidden.
    /// </summary>
    public override bool IsHidden(string propName)
    {
      return false;
    }

    /// <summary>
    /// Returns true is the propName column of the view is a large property.
    /// </summary>
    public override bool IsLargeProperty(string propName)
    {
      return false;
    }

    /// <summary>
    /// Returns the Maximum Size of the propName column from the view.
    /// </summary>
    public override int GetPropertyMaxSize(string propName)
    {
      switch(propName)
      {
        case "ExternalID" :
          return 25;
        case "Name" :
          return 255;
        case "Notes" :
          return 2000;
      }
      return -1;
    }

    /// <summary>
    /// Returns the Scale of the propName column from the view.
    /// </summary>
    public override int GetPropertyScale(string propName)
    {
      return -1;
    }

    /// <summary>
    /// Returns the Precision of the propName column from the view.
    /// </summary>
    public override int GetPropertyPrecision(string propName)
    {
      return -1;
    }

    /// <summary>
    /// Returns the DateTimeBehavior of the propName column if it is a DateTime column from the table.
    /// </summary>
    public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      return Neo.Core.DateTimeBehavior.None;
    }

    /// <summary>
    /// Returns the SQL type definition for the specified propName.
    /// </summary>
    public override string GetPropertyTypeName(string propName)
    {
      switch (propName)
      {
        case "ObservationItemUid" :
          return "UNIQUEIDENTIFIER";
        case "ExternalID" :
          return "VARCHAR";
        case "Inactive" :
          return "BIT";
        case "Name" :
          return "VARCHAR";
        case "Notes" :
          return "VARCHAR";
        default:
          throw new ApplicationException("Unable to find property " + propName);
      }
    }

    /// <summary>
    /// Returns the System.Type for the column defined by the propName.
    /// </summary>
    public override System.Type GetPropertyType(string propName)
    {
      switch (propName)
      {
        case "ObservationItemUid" :
          return typeof(System.Guid);
        case "ExternalID" :
          return typeof(string);
        case "Inactive" :
          return typeof(bool);
        case "Name" :
          return typeof(string);
        case "Notes" :
          return typeof(string);
      }
      return base.GetPropertyType(propName);
    }

    /// <summary>
    /// Gets the relation that the property's column is the parent in, null otherwise.
    /// </summary>
    public override RelationInfo GetPropertyRelationInfo(string propName)
    {
      return null;
    }

    /// <summary>
    /// Gets the Xml root name to be used in the XML serialization of the column.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName)
    {
      throw new ApplicationException("Unable to find property " + propName);
    }
    
    /// <summary>
    /// Initializes a new instance of the <see cref="cyviRix.Prm.BusinessObject.ViewFindGraphObservationItemMap"/> class.
    /// </summary>
    public ViewFindGraphObservationItemMap()
    {
    }
  }
}
