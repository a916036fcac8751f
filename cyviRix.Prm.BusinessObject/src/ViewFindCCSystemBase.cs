/*
 * Read-only entity over one row of the ViewFindCCSystem view. Scalar columns are read straight
 * from the row, while the two override columns are exposed as lazily built KdbOverrideCC objects.
 * The constructor registers one relation to ViewFindCCSymptom objects with no update or delete
 * rule. IsDBNullValue, GetProperty and IsComplete inspect the row's DBNull markers, and none of
 * them ever reports an override column as null. Override objects reach the row only when Validate
 * serializes them, and ReloadProperties drops the cached objects so they are rebuilt on next
 * access.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
  [ExcludeFromCodeCoverage]
  public class ViewFindCCSystemBase : Neo.Framework.EntityObject<ViewFindCCSystem>, Neo.Core.IHasCustomType
  {
    /// <summary>
    /// Caches for the override objects. Each stays null until its property is first read and is
    /// reset by ReloadProperties.
    /// </summary>
    protected KdbOverrideCC clinicCenterOverride;
    protected KdbOverrideCC providerOverride;


    private readonly ViewFindCCSymptomRelation _ViewFindCCSymptomCCSystem;

    public ViewFindCCSystemBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
      bool created = this.IsCreated;

      // The relation name must match the one looked up in the entity map on the next line.
      // Rule.None means no update or delete action is applied to the related rows.
      _ViewFindCCSymptomCCSystem = new ViewFindCCSymptomRelation(this, "ViewFindCCSymptomCCSystem", System.Data.Rule.None, System.Data.Rule.None);
      base.AddRelation("ViewFindCCSymptomCCSystem", emap.GetRelationInfo("ViewFindCCSymptomCCSystem"), _ViewFindCCSymptomCCSystem);


    }


    public virtual System.Guid CCSystemUid
    {
      get
      {
        return GetRowValue<System.Guid>("CCSystemUid", false);
      }
    }



    public virtual System.String ExternalID
    {
      get
      {
        return GetRowValue<System.String>("ExternalID", false);
      }
    }



    public virtual System.String Name
    {
      get
      {
        return GetRowValue<System.String>("Name", true);
      }
    }


    public virtual System.Int32 DisplayOrder
    {
      get
      {
        return GetRowValue<System.Int32>("DisplayOrder", true);
      }
    }


    public virtual System.Int16 UserDefined
    {
      get
      {
        return GetRowValue<System.Int16>("UserDefined", true);
      }
    }







    /// <summary>
    /// Built on first access from this entity and the column name, then reused. Changes made
    /// through it stay in this object until Validate writes them to the row.
    /// </summary>
    public virtual KdbOverrideCC ClinicCenterOverride
    {
      get
      {
        if (clinicCenterOverride == null)
        {
          clinicCenterOverride = new KdbOverrideCC(this, "ClinicCenterOverride");
        }
        return clinicCenterOverride;
      }
    }

    public virtual KdbOverrideCC ProviderOverride
    {
      get
      {
        if (providerOverride == null)
        {
          providerOverride = new KdbOverrideCC(this, "ProviderOverride");
        }
        return providerOverride;
      }
    }


    public virtual System.String Notes
    {
      get
      {
        return GetRowValue<System.String>("Notes", false);
      }
    }


    public virtual System.Boolean Inactive
    {
      get
      {
        return GetRowValue<System.Boolean>("Inactive", true);
      }
    }



    public virtual System.String LicenseCode
    {
      get
      {
        return GetRowValue<System.String>("LicenseCode", false);
      }
    }

    public ViewFindCCSymptomRelation ViewFindCCSymptomCCSystem
    {
      get
      {
        return _ViewFindCCSymptomCCSystem;
      }
    }
    #region IsDbNullValue
    /// <summary>
    /// Runs under the context's read lock for this view's table. The override columns always report
    /// false because objects represent them, and an unknown name also gives false rather than an
    /// error.
    /// </summary>
    public override Boolean IsDBNullValue(string propName)
    {
      return Context.EntityObjectLock.PerformUsingReadLock<Boolean>(emap.TableName, delegate()
      {
        switch (propName)
        {
          case "CCSystemUid": return (Row["CCSystemUid"] == DBNull.Value);
          case "ExternalID": return (Row["ExternalID"] == DBNull.Value);
          case "Name": return (Row["Name"] == DBNull.Value);
          case "DisplayOrder": return (Row["DisplayOrder"] == DBNull.Value);
          case "UserDefined": return (Row["UserDefined"] == DBNull.Value);
          case "ClinicCenterOverride": return false;
          case "ProviderOverride": return false;
          case "Notes": return (Row["Notes"] == DBNull.Value);
          case "Inactive": return (Row["Inactive"] == DBNull.Value);
          case "LicenseCode": return (Row["LicenseCode"] == DBNull.Value);
        }
        return false;
      });
    }
    #endregion // IsDbNullValue

    #region IsComplete
    /// <summary>
    /// True only when CCSystemUid, Name, DisplayOrder, UserDefined and Inactive all hold values.
    /// ExternalID, Notes, LicenseCode and the overrides may be null.
    /// </summary>
    public override bool IsComplete
    {
      get
      {
        return (Row["CCSystemUid"] != DBNull.Value
          && Row["Name"] != DBNull.Value
          && Row["DisplayOrder"] != DBNull.Value
          && Row["UserDefined"] != DBNull.Value
          && Row["Inactive"] != DBNull.Value);
      }
    }
    #endregion // IsComplete

    #region GetProperty
    /// <summary>
    /// Nullable columns return null when the row holds DBNull instead of calling the typed getter.
    /// CCSystemUid is returned without that check, the overrides return their objects, and other
    /// names go to the base.
    /// </summary>
    public override object GetProperty(string propName)
    {
      switch (propName)
      {
        case "CCSystemUid": return CCSystemUid;
        case "ExternalID": if (Row["ExternalID"] == DBNull.Value) { return null; } return this.ExternalID;
        case "Name": if (Row["Name"] == DBNull.Value) { return null; } return this.Name;
        case "DisplayOrder": if (Row["DisplayOrder"] == DBNull.Value) { return null; } return this.DisplayOrder;
        case "UserDefined": if (Row["UserDefined"] == DBNull.Value) { return null; } return this.UserDefined;
        case "ClinicCenterOverride": return ClinicCenterOverride;
        case "ProviderOverride": return ProviderOverride;
        case "Notes": if (Row["Notes"] == DBNull.Value) { return null; } return this.Notes;
        case "Inactive": if (Row["Inactive"] == DBNull.Value) { return null; } return this.Inactive;
        case "LicenseCode": if (Row["LicenseCode"] == DBNull.Value) { return null; } return this.LicenseCode;
      }
      return base.GetProperty(propName);
    }
    #endregion // GetProperty

    /// <summary>
    /// Detaches CustomTypePropertyChanged from each cached override and forgets the object, so the
    /// next property access creates a new one. Changes held in the old objects are lost unless
    /// Validate ran first.
    /// </summary>
    public virtual void ReloadProperties()
    {
      if (clinicCenterOverride != null)
      {
        var observable = clinicCenterOverride;
        if (observable != null)
          observable.PropertyChanged -= CustomTypePropertyChanged;
        clinicCenterOverride = null;
      }
      if (providerOverride != null)
      {
        var observable = providerOverride;
        if (observable != null)
          observable.PropertyChanged -= CustomTypePropertyChanged;
        providerOverride = null;
      }
    }
    /// <summary>
    /// Serializes only the overrides accessed since the last reload, so untouched override columns
    /// keep their current row value. Writing before base.Validate means the base check runs on the
    /// updated row.
    /// </summary>
    public override void Validate()
    {
      if (clinicCenterOverride != null)
      {
        row["ClinicCenterOverride"] = clinicCenterOverride.Serialize();
      }
      if (providerOverride != null)
      {
        row["ProviderOverride"] = providerOverride.Serialize();
      }

      base.Validate();
    }
  }
}
