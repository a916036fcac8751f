/*
 * Exposes one row of the ViewFindSnomedDescription view as a read-only entity keyed by the single
 * Guid DescriptionUid. Each getter reads its column through GetRowValue; Name, Type and Inactive
 * pass true as the second argument, the others false. IsDBNullValue and GetProperty give by-name
 * access to the same seven columns. IsComplete needs the key plus Name, Type and Inactive to be
 * non-DBNull. No Null-suffixed accessors exist, since every column apart from the key and Inactive
 * is a string.
 */
using System.Data;
using Neo.Core;
using System.ComponentModel;
using System.Xml.Serialization;
using Neo.Framework;
using System;

namespace cyviRix.Prm.BusinessObject
{
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ViewFindSnomedDescriptionBase : EntityObject<ViewFindSnomedDescription>
  {
    #region Constructors
    public ViewFindSnomedDescriptionBase(System.Data.DataRow aRow, ObjectContext aContext) :
      base(aRow, aContext)
    {
      // Reads IsCreated and discards the value, as ViewFindRoutedDrugBase does.
      bool _ = IsCreated;
    }
    #endregion

    #region virtual properties

    #region DescriptionUid
    public virtual System.Guid DescriptionUid
    {
      get 
      {
        return this.GetRowValue<System.Guid>("DescriptionUid", false); 
      }
    }
    #endregion

    #region ExternalID
    public virtual string ExternalID
    {
      get 
      {
        return this.GetRowValue<string>("ExternalID", false); 
      }
    }
    #endregion

    #region DisplayName
    public virtual string DisplayName
    {
      get 
      {
        return this.GetRowValue<string>("DisplayName", false); 
      }
    }
    #endregion

    #region Name
    public virtual string Name
    {
      get 
      {
        return this.GetRowValue<string>("Name", true); 
      }
    }
    #endregion

    #region category
    /// <summary>
    /// Lower-case property name; IsDBNullValue and GetProperty match it only as "category".
    /// </summary>
    public virtual string category
    {
      get 
      {
        return this.GetRowValue<string>("category", false); 
      }
    }
    #endregion

    #region Type
    public virtual string Type
    {
      get 
      {
        return this.GetRowValue<string>("Type", true); 
      }
    }
    #endregion
    
    #region Inactive
    public virtual bool Inactive
    {
      get 
      {
        return this.GetRowValue<bool>("Inactive", true);
      }
    }
    #endregion


    #endregion //end of virtual properties

    #region insert helper methods

    /// <summary>
    /// DBNull test under the table's read lock. Names compare case-sensitively, and unknown names
    /// return false.
    /// </summary>
    public override bool IsDBNullValue(string propName)
    {
      return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () => 
      {
        return propName switch 
        {
          "DescriptionUid" => this.Row["DescriptionUid"] == DBNull.Value,
          "ExternalID" => this.Row["ExternalID"] == DBNull.Value,
          "DisplayName" => this.Row["DisplayName"] == DBNull.Value,
          "Name" => this.Row["Name"] == DBNull.Value,
          "category" => this.Row["category"] == DBNull.Value,
          "Type" => this.Row["Type"] == DBNull.Value,
          "Inactive" => this.Row["Inactive"] == DBNull.Value,
          _ => false,
        };
      });
    }

    /// <summary>
    /// For example, a row with DescriptionUid, Name and Type set but Inactive DBNull counts as
    /// incomplete.
    /// </summary>
    public override bool IsComplete
    {
      get { return (this.Row["DescriptionUid"] != DBNull.Value) && (this.Row["Name"] != DBNull.Value) && (this.Row["Type"] != DBNull.Value) && !(this.Row["Inactive"] == DBNull.Value); }
    }

    #endregion

    #region GetProperty and SetProperty custom method overrides

    /// <summary>
    /// DBNull cells map to null, DescriptionUid is returned without a check, and other names go to
    /// the base.
    /// </summary>
    public override object GetProperty(string propName)
    {
      if (propName == "DescriptionUid")
        return DescriptionUid;
      if (propName == "ExternalID")
        return Row["ExternalID"] == DBNull.Value ? null : (object)ExternalID;
      if (propName == "DisplayName")
        return Row["DisplayName"] == DBNull.Value ? null : (object)DisplayName;
      if (propName == "Name")
        return Row["Name"] == DBNull.Value ? null : (object)Name;
      if (propName == "category")
        return Row["category"] == DBNull.Value ? null : (object)category;
      if (propName == "Type")
        return Row["Type"] == DBNull.Value ? null : (object)Type;
      if (propName == "Inactive")
        return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;

      return base.GetProperty(propName);
    }
    #endregion


  }
}
