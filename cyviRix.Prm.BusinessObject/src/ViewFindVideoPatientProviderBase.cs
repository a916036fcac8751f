using System.Diagnostics.CodeAnalysis;
using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
  #region Entity class

  [ExcludeFromCodeCoverage]
  public class ViewFindVideoPatientProviderBase
    : EntityObject< ViewFindVideoPatientProvider >
  {
    #region Constructor

    public ViewFindVideoPatientProviderBase(DataRow aRow, ObjectContext aContext)
      : base(aRow,  aContext)
    {
      // Reading IsCreated here is kept on purpose; the local variable itself is never used.
      bool init = IsCreated;
    }
    #endregion

    #region Public Properties

      public virtual System.Guid ProviderUid
      {
        get { return GetRowValue<Guid>("ProviderUid", false); }
        
      }
      public virtual System.Guid PatientProviderRelationshipUid
      {
        get { return GetRowValue<Guid>("PatientProviderRelationshipUid", false); }
        
      }
      public virtual System.Guid PatientUid
      {
        get { return GetRowValue<Guid>("PatientUid", false); }
        
      }
      public virtual System.String Prefix
      {
        get { return GetRowValue<string>("Prefix", false); }
        
      }
      public virtual System.String FirstName
      {
        get { return GetRowValue<string>("FirstName", false); }
        
      }
      public virtual System.String MiddleName
      {
        get { return GetRowValue<string>("MiddleName", false); }
        
      }
      public virtual System.String LastName
      {
        // Only LastName is read with true; among the name and contact fields it is the one
        // required column, as IsComplete also shows.
        get { return GetRowValue<string>("LastName", true); }
        
      }
      public virtual System.String Suffix
      {
        get { return GetRowValue<string>("Suffix", false); }
        
      }
      public virtual System.String ProviderType
      {
        get { return GetRowValue<string>("ProviderType", false); }
        
      }
      public virtual System.String PhoneType1
      {
        get { return GetRowValue<string>("PhoneType1", false); }
        
      }
      public virtual System.String PhoneType2
      {
        get { return GetRowValue<string>("PhoneType2", false); }
        
      }
      public virtual System.String PhoneType3
      {
        get { return GetRowValue<string>("PhoneType3", false); }
        
      }
      public virtual System.String PhoneType4
      {
        get { return GetRowValue<string>("PhoneType4", false); }
        
      }
      public virtual System.String Email1
      {
        get { return GetRowValue<string>("Email1", false); }
        
      }
      public virtual System.String Email2
      {
        get { return GetRowValue<string>("Email2", false); }
        
      }

      #endregion

        /// <summary>
        /// Row reads run under the context's read lock keyed by the view name, so they are not seen
        /// mid-way through a write to the same table.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        { 
          return (EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName,
            () =>
            {
              switch (propName)
              {
                case "ProviderUid" : return Row["ProviderUid"] == DBNull.Value;
                case "PatientProviderRelationshipUid" : return Row["PatientProviderRelationshipUid"] == DBNull.Value;
                case "PatientUid" : return Row["PatientUid"] == DBNull.Value;
                case "Prefix" : return Row["Prefix"] == DBNull.Value;
                case "FirstName" : return Row["FirstName"] == DBNull.Value;
                case "MiddleName" : return Row["MiddleName"] == DBNull.Value;
                case "LastName" : return Row["LastName"] == DBNull.Value;
                case "Suffix" : return Row["Suffix"] == DBNull.Value;
                case "ProviderType" : return Row["ProviderType"] == DBNull.Value;
                case "PhoneType1" : return Row["PhoneType1"] == DBNull.Value;
                case "PhoneType2" : return Row["PhoneType2"] == DBNull.Value;
                case "PhoneType3" : return Row["PhoneType3"] == DBNull.Value;
                case "PhoneType4" : return Row["PhoneType4"] == DBNull.Value;
                case "Email1" : return Row["Email1"] == DBNull.Value;
                case "Email2" : return Row["Email2"] == DBNull.Value;
             }
              // Names not listed here are reported as not null rather than raising an error.
              return false;
            }));
        }

        /// <summary>
        /// ProviderUid is not tested; a row counts as complete with only the relationship (the
        /// factory's lookup key), patient and last name present.
        /// </summary>
        public override bool IsComplete
        {
          get
          {
            // The row is read without the read lock that IsDBNullValue takes.
            return Row["PatientProviderRelationshipUid"] != DBNull.Value&&Row["PatientUid"] != DBNull.Value&&Row["LastName"] != DBNull.Value;
          }
        }
        
        #region Property access and special methods
        /// <summary>
        /// Returns a property from this EntityObject using the PropertyName string to determine which property to access.
        /// </summary>
        /// <param name="propName">Name of property being accessed</param>
        /// <returns>Value of the property with name matching that in the call.</returns>
        public override object GetProperty(string propName)
        {
          switch (propName)
          {
            // Guid properties are returned as they are, with no DBNull check, unlike the string
            // properties below.
            case "ProviderUid" : return ProviderUid;
            case "PatientProviderRelationshipUid" : return PatientProviderRelationshipUid;
            case "PatientUid" : return PatientUid;
            // A DBNull column yields a plain null, so callers never see DBNull.Value.
            case "Prefix" : return Row["Prefix"] == DBNull.Value ? null : Prefix as object;
            case "FirstName" : return Row["FirstName"] == DBNull.Value ? null : FirstName as object;
            case "MiddleName" : return Row["MiddleName"] == DBNull.Value ? null : MiddleName as object;
            case "LastName" : return Row["LastName"] == DBNull.Value ? null : LastName as object;
            case "Suffix" : return Row["Suffix"] == DBNull.Value ? null : Suffix as object;
            case "ProviderType" : return Row["ProviderType"] == DBNull.Value ? null : ProviderType as object;
            case "PhoneType1" : return Row["PhoneType1"] == DBNull.Value ? null : PhoneType1 as object;
            case "PhoneType2" : return Row["PhoneType2"] == DBNull.Value ? null : PhoneType2 as object;
            case "PhoneType3" : return Row["PhoneType3"] == DBNull.Value ? null : PhoneType3 as object;
            case "PhoneType4" : return Row["PhoneType4"] == DBNull.Value ? null : PhoneType4 as object;
            case "Email1" : return Row["Email1"] == DBNull.Value ? null : Email1 as object;
            case "Email2" : return Row["Email2"] == DBNull.Value ? null : Email2 as object;
          }
          // Names not handled here are passed to the base class.
          return base.GetProperty(propName);
        }

        #endregion
  }
  #endregion

  #region Relation class
  /// <summary>
  /// Relation Wrapper Class for View ViewFindVideoPatientProvider
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ViewFindVideoPatientProviderRelation
    : ObjectRelationBase<ViewFindVideoPatientProvider >
  {
    #region Constructors
    public ViewFindVideoPatientProviderRelation(Neo.Core.IEntityObject eo, string aRelation)
      : base(eo, aRelation)
    {}

    public ViewFindVideoPatientProviderRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
      : base(eo, aRelation, updateRule, deleteRule)
    {}
    #endregion
    #region Access Methods
    /// <summary>
    /// Returns a read-only typed strongly-list of ViewFindVideoPatientProvider .
    /// </summary>
    public IEntityObjectList<ViewFindVideoPatientProvider > GetReadOnlyList()
    {
      IEntityObjectList<ViewFindVideoPatientProvider > list = ObjectContext.EntityMapFactory.CreateEntityList< ViewFindVideoPatientProvider >();
      CopyToListAndMakeReadOnly(list);
      return list;
    }

    /// <summary>
    /// Returns a typed strongly-typed sorted list of ViewFindVideoPatientProvider .
    /// </summary>
    public IEntityObjectList<ViewFindVideoPatientProvider > GetSortedList(string propName, Neo.Core.SortDirection dir)
    {
      IEntityObjectList<ViewFindVideoPatientProvider > list = ObjectContext.EntityMapFactory.CreateEntityList< ViewFindVideoPatientProvider >();
      CopyToListAndSort(list, propName, dir);
      return list;
    }
    
    /// <summary>
    /// Returns a typed strongly-typed sorted list of ViewFindVideoPatientProvider .
    /// </summary>
    public IEntityObjectList<ViewFindVideoPatientProvider > GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
    {
      IEntityObjectList<ViewFindVideoPatientProvider > list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindVideoPatientProvider>();
      CopyToListAndSort(list, propertyNames, dir);
      return list;
    }
    
    /// <summary>
    /// Returns a typed strongly-typed sorted list of ViewFindVideoPatientProvider .
    /// </summary>
    public IEntityObjectList<ViewFindVideoPatientProvider > GetSortedList(IComparer comparer)
    {
      IEntityObjectList<ViewFindVideoPatientProvider > list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindVideoPatientProvider >();
      CopyToListAndSort(list, comparer);
      return list;
    }

    /// <summary>
    /// Returns filtered strongly-typed list of ViewFindVideoPatientProvider .
    /// </summary>
    /// <param name="qualifierFormat">qualifier format with embedded positional parameters like {0}, {1} etc</param>
    /// <param name="parameters">Runtime values of positional parameters</param>
    public new IEntityObjectList<ViewFindVideoPatientProvider> Find(string qualifierFormat, params object[] parameters)
    {
      return (IEntityObjectList< ViewFindVideoPatientProvider >)base.Find(qualifierFormat, parameters);
    }

    #endregion
  }
  #endregion
  #region Factory class
  /// <summary>
  /// Factory Object Class for View ViewFindVideoPatientProvider
  /// </summary>

  [ExcludeFromCodeCoverage]
  public class ViewFindVideoPatientProviderFactory : ObjectFactoryView< ViewFindVideoPatientProvider >
  {
    #region constructors
    public ViewFindVideoPatientProviderFactory(ObjectContext context)
      : base(context)
    {}
    #endregion
    #region Access Methods

    /// <summary>
    /// Searches and reloads the matched records for ViewFindVideoPatientProvider based on Unique Index PatientProviderRelationshipUid
    /// </summary>
    ///<param name="arg0">column PatientProviderRelationshipUid value</param>
    /// <returns> instance ViewFindVideoPatientProvider </returns>
    public ViewFindVideoPatientProvider ReplaceObject(Guid arg0)
    {
      // Reloads by PatientProviderRelationshipUid from the database, replacing any cached row.
      return ReloadObject(arg0);
    }
  
    /// <summary>
    /// Searches and returns the matched records for ViewFindVideoPatientProvider based on Unique Index PatientProviderRelationshipUid
    /// </summary>
    ///<param name="arg0">column PatientProviderRelationshipUid value</param>
    /// <returns> instance ViewFindVideoPatientProvider </returns>
    public ViewFindVideoPatientProvider FindObject(Guid arg0)
    {
      return base.FindObject(arg0);
    }

    #region Strongly typed list methods

    /// <summary>
    /// Finds records from the object repository based on a qualifier
    /// </summary>
    /// <param name="q">
    /// Neo.Core.Qualifier containing criteria used to filter the results 
    /// </param>
    public new IEntityObjectList< ViewFindVideoPatientProvider > Find(Qualifier q)
    {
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
    public new IEntityObjectList< ViewFindVideoPatientProvider > Find(string qualifierFormat, params object[] parameters)
    {
      Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
      return base.Find(qualifier);
     }
    /// <summary>
    /// Calls the specified stored procedure to find matching objects
    /// based on the arguments passed.
    /// </summary>
    public IEntityObjectList< ViewFindVideoPatientProvider > FetchEntityList(string sSPName, params object[] args)
    {
      // The returned rows must carry this view's columns, or the cast list cannot be filled.
      return (IEntityObjectList< ViewFindVideoPatientProvider >)base.FindStoredProcedure(sSPName, args);
    }
    /// <summary>
    /// Calls the SQL query to select all the list of ViewFindVideoPatientProvider.
    /// </summary>
    public new IEntityObjectList< ViewFindVideoPatientProvider > FindAllObjects()
    {
      return (IEntityObjectList< ViewFindVideoPatientProvider >)base.FindAllObjects();
    }
      /// <summary>
      /// Reloads the matched records for the specified stored procedure	
      /// </summary>
      public IEntityObjectList< ViewFindVideoPatientProvider > ReplaceEntityList(string sSPName, params object[] args)
      {
        // Goes through the context so that rows already in memory are overwritten by the
        // procedure's result.
        return (IEntityObjectList< ViewFindVideoPatientProvider >)Context.ReplaceEntityList(sSPName, args);
      }
    #endregion

    #endregion
  }
  #endregion
} //cyviRix.Prm.BusinessObject
