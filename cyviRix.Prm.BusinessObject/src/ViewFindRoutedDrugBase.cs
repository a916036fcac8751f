/*
 * Exposes one row of the ViewFindRoutedDrug view as a read-only entity: each property reads its
 * column from the underlying DataRow through GetRowValue, and none has a setter. The int and short
 * columns also get an accessor ending in Null. It checks for DBNull under the context's read lock,
 * keyed by emap.TableName, before deferring to the plain getter. IsDBNullValue and GetProperty
 * give name-based access to the same sixteen columns; unknown names fall back to false or to the
 * base class. IsComplete looks at the Inactive column alone.
 */
using System.Data;
using Neo.Core;
using System.Xml.Serialization;
using Neo.Framework;
using System;

namespace cyviRix.Prm.BusinessObject
{
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ViewFindRoutedDrugBase : EntityObject<ViewFindRoutedDrug>
  {
    #region Constructors
    /// <summary>
    /// The row and context go to EntityObject unchanged; the body only reads IsCreated and discards
    /// the value, so any work happens inside that getter.
    /// </summary>
    public ViewFindRoutedDrugBase(System.Data.DataRow aRow, ObjectContext aContext) :
      base(aRow, aContext)
    {
      bool _ = IsCreated;
    }
    #endregion

    #region virtual properties

    #region RoutedDrugUid
    /// <summary>
    /// One half of the two-part key, with ClassUid; the factory's FindObject takes both Guids.
    /// There is no Null variant, so a DBNull key shows up only through IsDBNullValue.
    /// </summary>
    public virtual System.Guid RoutedDrugUid
    {
      get 
      {
        return this.GetRowValue<System.Guid>("RoutedDrugUid", false); 
      }
    }
    #endregion

    #region ClassUid
    public virtual System.Guid ClassUid
    {
      get 
      {
        return this.GetRowValue<System.Guid>("ClassUid", false); 
      }
    }
    #endregion

    #region RMID
    public virtual int RMID
    {
      get 
      {
        return this.GetRowValue<int>("RMID", false); 
      }
    }
    
    /// <summary>
    /// Returns null when the RMID cell holds DBNull, otherwise the RMID value; a cell holding 42
    /// yields 42. The DBNull test and the read share one read lock, so the plain getter runs only
    /// once the cell is known to hold a value.
    /// </summary>
    public virtual int? RMIDNull
    {
      get 
      {
        return this.Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, () => 
        {
          object v = Row["RMID"];
          if (v == System.DBNull.Value)
            return null;
          return this.RMID;
        });
      }
    }
    #endregion

    #region MNID
    public virtual int MNID
    {
      get 
      {
        return this.GetRowValue<int>("MNID", false); 
      }
    }
    
    /// <summary>
    /// Same DBNull pattern as RMIDNull, applied to MNID.
    /// </summary>
    public virtual int? MNIDNull
    {
      get 
      {
        return this.Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, () => 
        {
          object v = Row["MNID"];
          if (v == System.DBNull.Value)
            return null;
          return this.MNID;
        });
      }
    }
    #endregion

    #region HICL
    public virtual int HICL
    {
      get 
      {
        return this.GetRowValue<int>("HICL", false); 
      }
    }
    
    /// <summary>
    /// Same DBNull pattern as RMIDNull, applied to HICL.
    /// </summary>
    public virtual int? HICLNull
    {
      get 
      {
        return this.Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, () => 
        {
          object v = Row["HICL"];
          if (v == System.DBNull.Value)
            return null;
          return this.HICL;
        });
      }
    }
    #endregion

    #region DescDisplay
    /// <summary>
    /// String columns have no Null variant; GetProperty turns their DBNull cells into null instead.
    /// </summary>
    public virtual string DescDisplay
    {
      get 
      {
        return this.GetRowValue<string>("DescDisplay", false); 
      }
    }
    #endregion

    #region DescSearch
    public virtual string DescSearch
    {
      get 
      {
        return this.GetRowValue<string>("DescSearch", false); 
      }
    }
    #endregion

    #region DrugName
    public virtual string DrugName
    {
      get 
      {
        return this.GetRowValue<string>("DrugName", false); 
      }
    }
    #endregion

    #region Route
    public virtual string Route
    {
      get 
      {
        return this.GetRowValue<string>("Route", false); 
      }
    }
    #endregion

    #region NameTypeCode
    public virtual string NameTypeCode
    {
      get 
      {
        return this.GetRowValue<string>("NameTypeCode", false); 
      }
    }
    #endregion

    #region StatusCode
    public virtual string StatusCode
    {
      get 
      {
        return this.GetRowValue<string>("StatusCode", false); 
      }
    }
    #endregion

    #region ObsoleteDate
    /// <summary>
    /// Held as text, not a DateTime; the map gives it a maximum size of 8.
    /// </summary>
    public virtual string ObsoleteDate
    {
      get 
      {
        return this.GetRowValue<string>("ObsoleteDate", false); 
      }
    }
    #endregion

    #region ClassDescription
    public virtual string ClassDescription
    {
      get 
      {
        return this.GetRowValue<string>("ClassDescription", false); 
      }
    }
    #endregion

    #region ClassID
    public virtual int ClassID
    {
      get 
      {
        return this.GetRowValue<int>("ClassID", false); 
      }
    }
    
    /// <summary>
    /// Same DBNull pattern as RMIDNull, applied to ClassID.
    /// </summary>
    public virtual int? ClassIDNull
    {
      get 
      {
        return this.Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, () => 
        {
          object v = Row["ClassID"];
          if (v == System.DBNull.Value)
            return null;
          return this.ClassID;
        });
      }
    }
    #endregion
    
    #region Inactive
    /// <summary>
    /// The only column read with true as GetRowValue's second argument, and the only one that
    /// IsComplete and the map's IsRequired consider.
    /// </summary>
    public virtual bool Inactive
    {
      get 
      {
        return this.GetRowValue<bool>("Inactive", true);
      }
    }
    #endregion

    #region UserDefined
    public virtual short UserDefined
    {
      get 
      {
        return this.GetRowValue<short>("UserDefined", false); 
      }
    }
    
    /// <summary>
    /// Same check as RMIDNull but typed short? to match the short UserDefined column.
    /// </summary>
    public virtual short? UserDefinedNull
    {
      get 
      {
        return this.Context.EntityObjectLock.PerformUsingReadLock<short?>(emap.TableName, () => 
        {
          object v = Row["UserDefined"];
          if (v == System.DBNull.Value)
            return null;
          return this.UserDefined;
        });
      }
    }
    #endregion


    #endregion //end of virtual properties

    #region insert helper methods

    /// <summary>
    /// Tells whether the named column holds DBNull, reading under the table's read lock. Names must
    /// match exactly, case included. Any other name returns false rather than throwing, so a
    /// misspelt name looks like a non-null value.
    /// </summary>
    public override bool IsDBNullValue(string propName)
    {
      return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () => 
      {
        return propName switch 
        {
          "RoutedDrugUid" => this.Row["RoutedDrugUid"] == DBNull.Value,
          "ClassUid" => this.Row["ClassUid"] == DBNull.Value,
          "RMID" => this.Row["RMID"] == DBNull.Value,
          "MNID" => this.Row["MNID"] == DBNull.Value,
          "HICL" => this.Row["HICL"] == DBNull.Value,
          "DescDisplay" => this.Row["DescDisplay"] == DBNull.Value,
          "DescSearch" => this.Row["DescSearch"] == DBNull.Value,
          "DrugName" => this.Row["DrugName"] == DBNull.Value,
          "Route" => this.Row["Route"] == DBNull.Value,
          "NameTypeCode" => this.Row["NameTypeCode"] == DBNull.Value,
          "StatusCode" => this.Row["StatusCode"] == DBNull.Value,
          "ObsoleteDate" => this.Row["ObsoleteDate"] == DBNull.Value,
          "ClassDescription" => this.Row["ClassDescription"] == DBNull.Value,
          "ClassID" => this.Row["ClassID"] == DBNull.Value,
          "Inactive" => this.Row["Inactive"] == DBNull.Value,
          "UserDefined" => this.Row["UserDefined"] == DBNull.Value,
          _ => false,
        };
      });
    }

    /// <summary>
    /// True once Inactive holds a value, even while the key and every other column are still
    /// DBNull.
    /// </summary>
    public override bool IsComplete
    {
      get { return !(this.Row["Inactive"] == DBNull.Value); }
    }

    #endregion

    #region GetProperty and SetProperty custom method overrides

    /// <summary>
    /// Boxes a known column's value for name-based callers and turns DBNull into null. For example,
    /// a DBNull HICL cell gives null, while a cell holding 7 gives a boxed int 7. The two Guid key
    /// properties are returned without a DBNull check. Names not listed go to the base
    /// implementation.
    /// </summary>
    public override object GetProperty(string propName)
    {
      if (propName == "RoutedDrugUid")
        return RoutedDrugUid;
      if (propName == "ClassUid")
        return ClassUid;
      if (propName == "RMID")
        return Row["RMID"] == DBNull.Value ? null : (object)RMID;
      if (propName == "MNID")
        return Row["MNID"] == DBNull.Value ? null : (object)MNID;
      if (propName == "HICL")
        return Row["HICL"] == DBNull.Value ? null : (object)HICL;
      if (propName == "DescDisplay")
        return Row["DescDisplay"] == DBNull.Value ? null : (object)DescDisplay;
      if (propName == "DescSearch")
        return Row["DescSearch"] == DBNull.Value ? null : (object)DescSearch;
      if (propName == "DrugName")
        return Row["DrugName"] == DBNull.Value ? null : (object)DrugName;
      if (propName == "Route")
        return Row["Route"] == DBNull.Value ? null : (object)Route;
      if (propName == "NameTypeCode")
        return Row["NameTypeCode"] == DBNull.Value ? null : (object)NameTypeCode;
      if (propName == "StatusCode")
        return Row["StatusCode"] == DBNull.Value ? null : (object)StatusCode;
      if (propName == "ObsoleteDate")
        return Row["ObsoleteDate"] == DBNull.Value ? null : (object)ObsoleteDate;
      if (propName == "ClassDescription")
        return Row["ClassDescription"] == DBNull.Value ? null : (object)ClassDescription;
      if (propName == "ClassID")
        return Row["ClassID"] == DBNull.Value ? null : (object)ClassID;
      if (propName == "Inactive")
        return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
      if (propName == "UserDefined")
        return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;

      return base.GetProperty(propName);
    }
    #endregion


  }
}
