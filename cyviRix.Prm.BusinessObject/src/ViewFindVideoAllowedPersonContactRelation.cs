/*
 * Describes and loads the database view ViewFindVideoAllowedPersonContact through three classes.
 * The relation wrapper copies the related rows into typed lists, either read-only or sorted. The
 * factory loads rows by the ContactPersonUid key, by a qualifier, by a stored procedure or in
 * full. The map tells the framework the view's 25 columns, their CLR and SQL types, sizes,
 * required flags and the DataTable schema. Each column name is repeated in the static columns and
 * attributes arrays, WriteBasicSchema, IsRequired, GetPropertyTypeName and GetPropertyType, so
 * adding or renaming a column means changing every one of these in step.
 */
using System.Diagnostics.CodeAnalysis;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
  #region Relation class
  /// <summary>
  /// Relation Wrapper Class for View ViewFindVideoAllowedPersonContact
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ViewFindVideoAllowedPersonContactRelation
    : ObjectRelationBase<ViewFindVideoAllowedPersonContact >
  {
    #region Constructors
    /// <summary>
    /// Forwards the owning entity and relation name to ObjectRelationBase and adds no state of its
    /// own.
    /// </summary>
    public ViewFindVideoAllowedPersonContactRelation(Neo.Core.IEntityObject eo, string aRelation)
      : base(eo, aRelation)
    {}

    /// <summary>
    /// Same as the two-argument constructor, but also passes the System.Data update and delete
    /// rules through to the base class unchanged.
    /// </summary>
    public ViewFindVideoAllowedPersonContactRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
      : base(eo, aRelation, updateRule, deleteRule)
    {}
    #endregion
    #region Access Methods
    /// <summary>
    /// Returns a read-only typed strongly-list of ViewFindVideoAllowedPersonContact .
    /// </summary>
    public IEntityObjectList<ViewFindVideoAllowedPersonContact > GetReadOnlyList()
    {
      // The list is built through the context's entity map factory, so it is typed to the view,
      // and it starts empty until the copy below fills it.
      IEntityObjectList<ViewFindVideoAllowedPersonContact > list = ObjectContext.EntityMapFactory.CreateEntityList< ViewFindVideoAllowedPersonContact >();
      // Fills the new list from this relation's entities and then locks it; a new list is built on
      // every call.
      CopyToListAndMakeReadOnly(list);
      return list;
    }

    /// <summary>
    /// Returns a typed strongly-typed sorted list of ViewFindVideoAllowedPersonContact .
    /// </summary>
    public IEntityObjectList<ViewFindVideoAllowedPersonContact > GetSortedList(string propName, Neo.Core.SortDirection dir)
    {
      IEntityObjectList<ViewFindVideoAllowedPersonContact > list = ObjectContext.EntityMapFactory.CreateEntityList< ViewFindVideoAllowedPersonContact >();
      // Sorts on the single named property in the given direction; the relation itself is left
      // unsorted because only the copy is sorted.
      CopyToListAndSort(list, propName, dir);
      return list;
    }
    
    /// <summary>
    /// Returns a typed strongly-typed sorted list of ViewFindVideoAllowedPersonContact .
    /// </summary>
    public IEntityObjectList<ViewFindVideoAllowedPersonContact > GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
    {
      IEntityObjectList<ViewFindVideoAllowedPersonContact > list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindVideoAllowedPersonContact>();
      // Sorts on several property names in array order, all with the same direction.
      CopyToListAndSort(list, propertyNames, dir);
      return list;
    }
    
    /// <summary>
    /// Returns a typed strongly-typed sorted list of ViewFindVideoAllowedPersonContact .
    /// </summary>
    public IEntityObjectList<ViewFindVideoAllowedPersonContact > GetSortedList(IComparer comparer)
    {
      IEntityObjectList<ViewFindVideoAllowedPersonContact > list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindVideoAllowedPersonContact >();
      // The comparer decides the order alone; propName and direction play no part in this
      // overload.
      CopyToListAndSort(list, comparer);
      return list;
    }

    /// <summary>
    /// Returns filtered strongly-typed list of ViewFindVideoAllowedPersonContact .
    /// </summary>
    /// <param name="qualifierFormat">qualifier format with embedded positional parameters like {0}, {1} etc</param>
    /// <param name="parameters">Runtime values of positional parameters</param>
    public new IEntityObjectList<ViewFindVideoAllowedPersonContact> Find(string qualifierFormat, params object[] parameters)
    {
      // Hides the untyped base Find and casts its result, so if the base returns anything other
      // than this typed list, the cast throws InvalidCastException.
      return (IEntityObjectList< ViewFindVideoAllowedPersonContact >)base.Find(qualifierFormat, parameters);
    }

    #endregion
  }
  #endregion
  #region Factory class
  /// <summary>
  /// Factory Object Class for View ViewFindVideoAllowedPersonContact
  /// </summary>

  [ExcludeFromCodeCoverage]
  public class ViewFindVideoAllowedPersonContactFactory : ObjectFactoryView< ViewFindVideoAllowedPersonContact >
  {
    #region constructors
    /// <summary>
    /// Keeps the context in the base factory; every lookup below runs against it.
    /// </summary>
    public ViewFindVideoAllowedPersonContactFactory(ObjectContext context)
      : base(context)
    {}
    #endregion
    #region Access Methods

    /// <summary>
    /// Searches and reloads the matched records for ViewFindVideoAllowedPersonContact based on Unique Index ;contactPersonUid
    /// </summary>
    ///<param name="arg0">column ContactPersonUid value</param>
    /// <returns> instance ViewFindVideoAllowedPersonContact </returns>
    public ViewFindVideoAllowedPersonContact ReplaceObject(Guid arg0)
    {
      // The argument is matched against ContactPersonUid, the view's only primary-key column (see
      // pkcolumns), and the row is loaded again through ReloadObject.
      return ReloadObject(arg0);
    }
  
    /// <summary>
    /// Searches and returns the matched records for ViewFindVideoAllowedPersonContact based on Unique Index ;contactPersonUid
    /// </summary>
    ///<param name="arg0">column ContactPersonUid value</param>
    /// <returns> instance ViewFindVideoAllowedPersonContact </returns>
    public ViewFindVideoAllowedPersonContact FindObject(Guid arg0)
    {
      // Uses the same ContactPersonUid key as ReplaceObject but calls base.FindObject instead of
      // ReloadObject.
      return base.FindObject(arg0);
    }

    #region Strongly typed list methods

    /// <summary>
    /// Finds records from the object repository based on a qualifier
    /// </summary>
    /// <param name="q">
    /// Neo.Core.Qualifier containing criteria used to filter the results 
    /// </param>
    public new IEntityObjectList< ViewFindVideoAllowedPersonContact > Find(Qualifier q)
    {
      // The base already returns the typed list, so unlike the other overloads no cast is needed.
      return base.Find(q);
    }

    /// <summary>
    /// Finds records from the object repository based on a qualifier
    /// </summary>
    /// <param name="qualifierFormat">
    /// qualifier format containing criteria used to filter the results 
    /// </param>
    /// <param name="parameters">
    /// column values
    /// </param>
    public new IEntityObjectList< ViewFindVideoAllowedPersonContact > Find(string qualifierFormat, params object[] parameters)
    {
      // Fills the positional placeholders before querying; for example Find("DisplayOrder = {0}",
      // 1) yields a qualifier on DisplayOrder equal to 1, which is then passed to the Qualifier
      // overload.
      Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
      return base.Find(qualifier);
     }
    /// <summary>
    /// Calls the specified stored procedure to find matching objects
    /// based on the arguments passed.
    /// </summary>
    public IEntityObjectList< ViewFindVideoAllowedPersonContact > FetchEntityList(string sSPName, params object[] args)
    {
      // Runs the named stored procedure with args in order and casts the untyped result to the
      // view's list type.
      return (IEntityObjectList< ViewFindVideoAllowedPersonContact >)base.FindStoredProcedure(sSPName, args);
    }
    /// <summary>
    /// Calls the SQL query to select all the list of ViewFindVideoAllowedPersonContact.
    /// </summary>
    public new IEntityObjectList< ViewFindVideoAllowedPersonContact > FindAllObjects()
    {
      // Selects every row of the view with no filter; the cast throws if the base returns a
      // different list type.
      return (IEntityObjectList< ViewFindVideoAllowedPersonContact >)base.FindAllObjects();
    }
      /// <summary>
      /// Reloads the matched records for the specified stored procedure	
      /// </summary>
      public IEntityObjectList< ViewFindVideoAllowedPersonContact > ReplaceEntityList(string sSPName, params object[] args)
      {
        // Goes through the shared Context instead of the base factory, so the stored-procedure
        // results are replaced at the context level.
        return (IEntityObjectList< ViewFindVideoAllowedPersonContact >)Context.ReplaceEntityList(sSPName, args);
      }
    #endregion

    #endregion
  }
  #endregion

  #region Map class

  ///<summary>
   /// View Mapper for the 'ViewFindVideoAllowedPersonContact' View
   ///</summary>
  /// Contact Person Uid
  /// Person Contact Uid
  /// Person Uid
  /// Contact Relationship Uid
  /// Relationship
  /// Authorized To Mk Mdecs
  /// Allow HIPAARelease
  /// HIPAARelease
  /// Power Of Attorney
  /// Join Telehealth Call
  /// Emergency Contact
  /// Last Name
  /// First Name
  /// Middle Name
  /// Aka First Name
  /// Aka Last Name
  /// Suffix
  /// Prefix
  /// Display Order
  /// Phone Type1
  /// Phone Type2
  /// Phone Type3
  /// Phone Type4
  /// Email1
  /// Email2
  [ExcludeFromCodeCoverage]
  public class ViewFindVideoAllowedPersonContactMap : EntityMap
  {
    #region Constructors
    /// <summary>
    /// Holds no instance state; every answer comes from overrides and the static arrays below.
    /// </summary>
    public ViewFindVideoAllowedPersonContactMap()
    {}
    #endregion
    #region EntityMap Implementation
    /// <summary>
    /// Builds the typed list the framework uses for this view, copying the given entities into it.
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
    {
      EntityObjectList<ViewFindVideoAllowedPersonContact> eol =  new EntityObjectList<ViewFindVideoAllowedPersonContact>();
      // A null input yields an empty list, never null, so callers can iterate the result without
      // checking it.
      if (list != null)
      {
        eol.AddRange(list);
      }
      return eol;
    }
    
    public override System.Type ObjectType { get { return typeof(ViewFindVideoAllowedPersonContact); } }
    public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<ViewFindVideoAllowedPersonContact>); } }
    /// <summary>
    /// The view name is used as the table name, and an empty DatabaseSuffix adds nothing to it.
    /// </summary>
    public override string TableName { get { return "ViewFindVideoAllowedPersonContact"; } }

    /// <summary>
    /// Returns the shared static array, so each map instance reports the same single key column.
    /// </summary>
    public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
    public override string[] Columns { get { return columns; } }
    public override string[] Attributes { get { return attributes; } }
    public override string[] Relations { get { return relations; } }
    public override string[] LargeProperties { get { return largeProperties; } }
    public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

    /// <summary>
    /// Marks the mapped object as a database view, not a base table.
    /// </summary>
    public override bool IsView { get { return true; } }
    public override bool IsUDFView { get { return false; } }
    /// <summary>
    /// The three false flags mean no custom update, insert or delete command is declared for this
    /// view.
    /// </summary>
    public override bool CustomUpdateCommand { get { return false; } }
    public override bool CustomInsertCommand { get { return false; } }
    public override bool CustomDeleteCommand { get { return false; } }
    public override string DatabaseSuffix { get { return ""; } }
    /// <summary>
    /// A null class-map column, together with a null classMaps, means rows are not split into
    /// subtypes by any discriminator column.
    /// </summary>
    public override string ClassMapColumn { get { return null; } }
    /// <summary>
    /// uniqueindexes is empty, and GetUniqueIndexColumns returns null for any index name.
    /// </summary>
    public override string[] UniqueIndexes { get { return uniqueindexes; } }
    
    public override string[] GetUniqueIndexColumns(string uniqueIndex)
    {
      return null;
    }
    
    public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

      /// <summary>
      /// The view has no relations; an empty Hashtable is returned, matching the empty relations
      /// array.
      /// </summary>
      protected override IDictionary GetRelationInfos()
    {
      IDictionary relationInfos = new Hashtable(0);
      return relationInfos;
    }
    /// <summary>
    /// A new initializer is created on each call; the one key column, ContactPersonUid, is a Guid.
    /// </summary>
    public override IPkInitializer GetPkInitializer()
    {
      return new NewGuidPkInitializer();
    }
    /// <summary>
    /// Columns are added in the same order as the columns array, and the primary key is set only
    /// after every column exists.
    /// </summary>
    protected override void WriteBasicSchema(System.Data.DataTable table)
    {
	  DataColumn column;
      // Unique is set on the key column before the primary key is assigned.
      column = table.Columns.Add("ContactPersonUid", typeof(Guid));
      column.Unique = true;
      
      column = table.Columns.Add("PersonContactUid", typeof(Guid));
      
      column = table.Columns.Add("PersonUid", typeof(Guid));
      
      // The columns given AllowDBNull = true here are exactly the 15 for which IsRequired returns
      // false.
      column = table.Columns.Add("ContactRelationshipUid", typeof(Guid));
      column.AllowDBNull = true;
      
      column = table.Columns.Add("Relationship", typeof(string));
      column.AllowDBNull = true;
      
      // The column name is spelled AuthorizedToMakzenmeRiaDecisions in every member that lists it,
      // so any lookup must use that spelling.
      column = table.Columns.Add("AuthorizedToMakzenmeRiaDecisions", typeof(bool));
      
      // AllowHIPAARelease is a short (SMALLINT, precision 5), unlike the bool flags around it.
      column = table.Columns.Add("AllowHIPAARelease", typeof(short));
      
      // Held as a string in the DataTable, while GetPropertyTypeName reports its SQL type as XML.
      column = table.Columns.Add("HIPAARelease", typeof(string));
      column.AllowDBNull = true;
      
      column = table.Columns.Add("PowerOfAttorney", typeof(bool));
      
      column = table.Columns.Add("JoinTelehealthCall", typeof(bool));
      
      column = table.Columns.Add("EmergencyContact", typeof(bool));
      
      column = table.Columns.Add("LastName", typeof(string));
      
      column = table.Columns.Add("FirstName", typeof(string));
      column.AllowDBNull = true;
      
      column = table.Columns.Add("MiddleName", typeof(string));
      column.AllowDBNull = true;
      
      column = table.Columns.Add("AkaFirstName", typeof(string));
      column.AllowDBNull = true;
      
      column = table.Columns.Add("AkaLastName", typeof(string));
      column.AllowDBNull = true;
      
      column = table.Columns.Add("Suffix", typeof(string));
      column.AllowDBNull = true;
      
      column = table.Columns.Add("Prefix", typeof(string));
      column.AllowDBNull = true;
      
      column = table.Columns.Add("DisplayOrder", typeof(int));
      
      column = table.Columns.Add("PhoneType1", typeof(string));
      column.AllowDBNull = true;
      
      column = table.Columns.Add("PhoneType2", typeof(string));
      column.AllowDBNull = true;
      
      column = table.Columns.Add("PhoneType3", typeof(string));
      column.AllowDBNull = true;

      column = table.Columns.Add("PhoneType4", typeof(string));
      column.AllowDBNull = true;

      column = table.Columns.Add("Email1", typeof(string));
      column.AllowDBNull = true;

      column = table.Columns.Add("Email2", typeof(string));
      column.AllowDBNull = true;      
      // Assigning DataTable.PrimaryKey also makes ContactPersonUid unique and non-null.
      table.PrimaryKey = new DataColumn[] {table.Columns["ContactPersonUid"]};
    }
    
  /// <summary>
  /// Scans columns with ordinal, case-sensitive string equality; for example "lastname" returns
  /// false while "LastName" returns true.
  /// </summary>
  public override bool HasColumn(string propName)
  {
    foreach (string col in columns)
    {
      if (col == propName) return true;
    }
    return false;
  }

    /// <summary>
    /// Lists the 10 required columns; any other name, including an unknown one, returns false
    /// instead of throwing.
    /// </summary>
    public override bool IsRequired(string propName)
    {
      switch (propName)
      {

        case "ContactPersonUid" :
          return true;
        case "PersonContactUid" :
          return true;
        case "PersonUid" :
          return true;
        case "AuthorizedToMakzenmeRiaDecisions" :
          return true;
        case "AllowHIPAARelease" :
          return true;
        case "PowerOfAttorney" :
          return true;
        case "JoinTelehealthCall" :
          return true;
        case "EmergencyContact" :
          return true;
        case "LastName" :
          return true;
        case "DisplayOrder" :
          return true;
      }
      return false;
    }

    /// <summary>
    /// The switch is empty, so every property, known or not, is reported as visible.
    /// </summary>
    public override bool IsHidden(string propName)
    {
      switch (propName)
      {
      }
      return false;
    }

    /// <summary>
    /// No property is large, which matches the empty largeProperties array.
    /// </summary>
    public override bool IsLargeProperty(string propName)
    {
      switch (propName)
      {
      }
      return false;
    }
  
    /// <summary>
    /// String columns report their length: Prefix 25, Email1 and Email2 100, and the rest 50.
    /// Non-string columns such as DisplayOrder, HIPAARelease and unknown names get -1.
    /// </summary>
    public override int GetPropertyMaxSize(string propName)
    {
      switch (propName)
      {
        case "Relationship":
          return 50; 
        case "LastName":
          return 50; 
        case "FirstName":
          return 50; 
        case "MiddleName":
          return 50; 
        case "AkaFirstName":
          return 50; 
        case "AkaLastName":
          return 50; 
        case "Suffix":
          return 50; 
        case "Prefix":
          return 25; 
        case "PhoneType1":
          return 50; 
        case "PhoneType2":
          return 50; 
        case "PhoneType3":
          return 50; 
        case "PhoneType4":
          return 50; 
        case "Email1":
          return 100; 
        case "Email2":
          return 100; 
      }
      return -1;
    }

    /// <summary>
    /// No column has a decimal scale, so every name returns -1.
    /// </summary>
    public override int GetPropertyScale(string propName)
    {
      switch (propName)
      {
      }
      return -1;
    }

    /// <summary>
    /// Precision counts digits: a SMALLINT holds up to 32767 (5 digits) and an INTEGER up to
    /// 2147483647 (10 digits); every other name returns -1.
    /// </summary>
    public override int GetPropertyPrecision(string propName)
    {
      switch (propName)
      {
        case "AllowHIPAARelease":
          return 5; 
        case "DisplayOrder":
          return 10; 
      }
      return -1;
    }

    /// <summary>
    /// No column gets date-time handling, since the view has no date columns.
    /// </summary>
    public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      switch (propName)
      {
      }
      return DateTimeBehavior.None;
    }

    /// <summary>
    /// Unlike GetPropertyType, an unknown name throws ApplicationException here instead of falling
    /// back to the base class.
    /// </summary>
    public override string GetPropertyTypeName(string propName)
    {
      switch (propName)
      {
        case "ContactPersonUid":
          return "UNIQUEIDENTIFIER";
        case "PersonContactUid":
          return "UNIQUEIDENTIFIER";
        case "PersonUid":
          return "UNIQUEIDENTIFIER";
        case "ContactRelationshipUid":
          return "UNIQUEIDENTIFIER";
        case "Relationship":
          return "VARCHAR";
        case "AuthorizedToMakzenmeRiaDecisions":
          return "BIT";
        case "AllowHIPAARelease":
          return "SMALLINT";
        case "HIPAARelease":
          return "XML";
        case "PowerOfAttorney":
          return "BIT";
        case "JoinTelehealthCall":
          return "BIT";
        case "EmergencyContact":
          return "BIT";
        case "LastName":
          return "VARCHAR";
        case "FirstName":
          return "VARCHAR";
        case "MiddleName":
          return "VARCHAR";
        case "AkaFirstName":
          return "VARCHAR";
        case "AkaLastName":
          return "VARCHAR";
        case "Suffix":
          return "VARCHAR";
        case "Prefix":
          return "VARCHAR";
        case "DisplayOrder":
          return "INTEGER";
        case "PhoneType1":
          return "VARCHAR";
        case "PhoneType2":
          return "VARCHAR";
        case "PhoneType3":
          return "VARCHAR";
        case "PhoneType4":
          return "VARCHAR";
        case "Email1":
          return "VARCHAR";
        case "Email2":
          return "VARCHAR";
        default:
          throw new System.ApplicationException("Unable to find property " + propName);
      }
    }

    /// <summary>
    /// Gives the CLR type used in WriteBasicSchema for each column; this must stay in step with
    /// that schema.
    /// </summary>
    public override Type GetPropertyType(string propName)
    {
      switch (propName)
      {

        case "ContactPersonUid":
          return typeof(Guid); 

        case "PersonContactUid":
          return typeof(Guid); 

        case "PersonUid":
          return typeof(Guid); 

        case "ContactRelationshipUid":
          return typeof(Guid); 

        case "Relationship":
          return typeof(string); 

        case "AuthorizedToMakzenmeRiaDecisions":
          return typeof(Boolean); 

        case "AllowHIPAARelease":
          return typeof(Int16); 

        case "HIPAARelease":
          return typeof(string); 

        case "PowerOfAttorney":
          return typeof(Boolean); 

        case "JoinTelehealthCall":
          return typeof(Boolean); 

        case "EmergencyContact":
          return typeof(Boolean); 

        case "LastName":
          return typeof(string); 

        case "FirstName":
          return typeof(string); 

        case "MiddleName":
          return typeof(string); 

        case "AkaFirstName":
          return typeof(string); 

        case "AkaLastName":
          return typeof(string); 

        case "Suffix":
          return typeof(string); 

        case "Prefix":
          return typeof(string); 

        case "DisplayOrder":
          return typeof(Int32); 

        case "PhoneType1":
          return typeof(string); 

        case "PhoneType2":
          return typeof(string); 

        case "PhoneType3":
          return typeof(string); 

        case "PhoneType4":
          return typeof(string); 

        case "Email1":
          return typeof(string); 

        case "Email2":
          return typeof(string); 
     }
       // Names not listed here, for example inherited properties, are resolved by the base
       // EntityMap.
       return base.GetPropertyType(propName);
     }

    #region relation / role mappings

    /// <summary>
    /// No property maps to a relation, so null is returned for every name.
    /// </summary>
    public override RelationInfo GetPropertyRelationInfo(string propName)
    {
      switch (propName)
      {
      }
      return null;
    }

    #endregion

    #region XML mappings
    
    /// <summary>
    /// The switch is empty, so this throws ApplicationException for every name, including the
    /// XML-typed HIPAARelease.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName)
    {
      switch (propName)
      {
      }
      throw new System.ApplicationException("Unable to find property " + propName);
    }
    #endregion

    #endregion
    
    #region Private Data Members
    /// <summary>
    /// Must name the same key column that WriteBasicSchema sets as table.PrimaryKey.
    /// </summary>
    private static readonly string[] pkcolumns = { "ContactPersonUid" };
    /// <summary>
    /// The order here matches the order of columns in WriteBasicSchema, and HasColumn searches this
    /// array.
    /// </summary>
    private static readonly string[] columns = {"ContactPersonUid", "PersonContactUid", "PersonUid", "ContactRelationshipUid", "Relationship"
                            , "AuthorizedToMakzenmeRiaDecisions", "AllowHIPAARelease", "HIPAARelease", "PowerOfAttorney", "JoinTelehealthCall"
                            , "EmergencyContact", "LastName", "FirstName", "MiddleName", "AkaFirstName"
                            , "AkaLastName", "Suffix", "Prefix", "DisplayOrder", "PhoneType1"
                            , "PhoneType2", "PhoneType3", "PhoneType4", "Email1", "Email2"  };
    /// <summary>
    /// Holds the same 25 names in the same order as columns.
    /// </summary>
    private static readonly string[] attributes = {"ContactPersonUid", "PersonContactUid", "PersonUid", "ContactRelationshipUid", "Relationship"
                            , "AuthorizedToMakzenmeRiaDecisions", "AllowHIPAARelease", "HIPAARelease", "PowerOfAttorney", "JoinTelehealthCall"
                            , "EmergencyContact", "LastName", "FirstName", "MiddleName", "AkaFirstName"
                            , "AkaLastName", "Suffix", "Prefix", "DisplayOrder", "PhoneType1"
                            , "PhoneType2", "PhoneType3", "PhoneType4", "Email1", "Email2"  };
        private static readonly string[] relations = {};
    private static readonly string[] uniqueindexes = {  };
    private static readonly string[] largeProperties = {};
    /// <summary>
    /// Empty and static, so all map instances share one ExtendedProperties dictionary.
    /// </summary>
    private static readonly StringDictionary extendedProperties  = new StringDictionary();
    /// <summary>
    /// Null rather than empty; ClassMaps returns this null directly.
    /// </summary>
    private static readonly IDictionary<object, Type> classMaps = null;
    #endregion

  }
  #endregion
}
