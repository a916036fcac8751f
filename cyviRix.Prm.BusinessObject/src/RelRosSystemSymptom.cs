namespace cyviRix.Prm.BusinessObject
{
  using cyviRix.Prm.BusinessObject.Interfaces;
  using System;
  using Neo.Core;
  using System.Data;

  /// <summary>
  /// A review-of-systems symptom under a system, with clinic-center and provider overrides applied
  /// through KdbUtilities.
  /// </summary>
  public class RelRosSystemSymptom : RelRosSystemSymptomBase, IKdbBranchItem
  {
    /// <summary>
    /// Constructor FYI - Should never be coded, This constructor is internal. Use Context.ContextObject()
    /// </summary>
    /// <param name="aRow">BusinessObject row returned from query</param>
    public RelRosSystemSymptom(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

    /// <summary>
    /// Lets by-name property reads return the override-resolved deny flag.
    /// </summary>
    public override object GetProperty(string propName)
    {
      switch (propName)
      {
        case "EffectiveDenyFlag":
          return this.EffectiveDenyFlag;
      }
      return base.GetProperty(propName);
    }
    public override bool IsDBNullValue(string propName)
    {
      switch (propName)
      {
        // With no effective deny flag, the computed column reports as DBNull; check this before
        // reading EffectiveDenyFlag.
        case "EffectiveDenyFlag":
          return !this.EffectiveDenyFlagNull.HasValue;
      }
      return base.IsDBNullValue(propName);
    }

    public bool EffectiveDenyFlag
    {
      get
      {
        // Throws when EffectiveDenyFlagNull has no value; callers must check IsDBNullValue first.
        return this.EffectiveDenyFlagNull.Value;
      }
    }

    /// <summary>
    /// Set by callers only and not saved; it controls the format of Name.
    /// </summary>
    protected bool includeSystemInName;
    public bool IncludeSystemInName
    {
      get
      {
        return this.includeSystemInName;
      }
      set
      {
        this.includeSystemInName = value;
      }
    }

    /// <summary>
    /// Flag to indicate STATUS of the record: 0 = Active 1 = InActive
    /// </summary>
    public override bool Inactive
    {
      // Reads inactive when either the link row or the underlying symptom is inactive; the setter
      // only changes the link row.
      get { return base.Inactive || this.RosSymptom.Inactive; }
      set
      {
        base.Inactive = value;
      }
    }

    #region External Reference Uid - No setter: means this is readonly. It should not clash with the Uid in the original object.
    public Guid Uid
    {
      get
      {
        return this.RelRosSystemSymptomUid;
      }
    }
    public string Name
    {
      get
      {
        if (this.includeSystemInName == false)
        {
          return this.RosSymptom.Name;
        }

        // For example "Cardiovascular/Chest pain" when IncludeSystemInName is true.
        return this.RosSystem.Name + "/" + RosSymptom.Name;
      }
    }
    #endregion

    #region IKDBView
    #region GetClinicCenterKdbHide/GetProviderKdbHide/DeleteClinicCenterKdbHide/DeleteProviderKdbHide
    /// <summary>
    /// Used to retrieve the ClinicCenter Kdb for this object
    /// </summary>
    /// <param name="clinicCenterUid"></param>
    /// <returns></returns>
    public IKdbOverride GetClinicCenterKdbHide(Guid clinicCenterUid)
    {
      return this.GetClinicCenterKdbHide(clinicCenterUid, false);
    }
    /// <summary>
    /// Used to retrieve the ClinicCenter Kdb for this object
    /// </summary>
    /// <param name="clinicCenterUid"></param>
    /// <returns></returns>
    public IKdbOverride GetClinicCenterKdbHide(Guid clinicCenterUid, bool createIfNotFound)
    {
      // Overrides are looked up by the Uid attribute holding the clinic center guid as text;
      // createIfNotFound adds an entry when none matches.
      return this.ClinicCenterOverride.Getros("Uid", clinicCenterUid.ToString(), createIfNotFound);
    }
    /// <summary>
    /// Used to retrieve the Provider Kdb for this object
    /// </summary>
    /// <param name="providerUid"></param>
    /// <returns></returns>
    public IKdbOverride GetProviderKdbHide(Guid providerUid)
    {
      return this.GetProviderKdbHide(providerUid, false);
    }
    /// <summary>
    /// Used to retrieve the Provider Kdb for this object
    /// </summary>
    /// <param name="providerUid"></param>
    /// <returns></returns>
    public IKdbOverride GetProviderKdbHide(Guid providerUid, bool createIfNotFound)
    {
      return this.ProviderOverride.Getros("Uid", providerUid.ToString(), createIfNotFound);
    }
    /// <summary>
    /// Used to delete a ClinicCenterKdb
    /// </summary>
    /// <param name="clinicCenterUid"></param>
    /// <returns></returns>
    public bool DeleteClinicCenterOverride(Guid clinicCenterUid)
    {
      // Returns the result of Deleteros, which reports whether the entry was removed.
      return this.ClinicCenterOverride.Deleteros("Uid", clinicCenterUid.ToString());
    }
    /// <summary>
    /// Used to delete a ProviderKdb
    /// </summary>
    /// <param name="providerUid"></param>
    /// <returns></returns>
    public bool DeleteProviderOverride(Guid providerUid)
    {
      return this.ProviderOverride.Deleteros("Uid", providerUid.ToString());
    }
    #endregion

    public Guid ParentUid { get { return this.RosSystemUid; } }
    public Guid RootItemUid { get { return this.RosSymptomUid; } }
    public IKdbRootItem RootItem { get { return this.RosSymptom; } }

    /// <summary>
    /// Reads the Name after overrides are applied; the setter writes through KdbUtilities.
    /// </summary>
    public string EffectiveName { get { return KdbUtilities.GetProperty<string>(this, "Name", true); } set { KdbUtilities.SetProperty<string>(this, "Name", value); } }
    public int EffectiveDisplayOrder { get { return KdbUtilities.GetDisplayOrder(this, typeof(KdbOverrideRos.ros), "DisplayOrder"); } set { KdbUtilities.SetProperty<int>(this, "DisplayOrder", value); } }
    public bool Hide { get { return KdbUtilities.GetProperty<bool>(this, "Hide", false); } set { KdbUtilities.SetProperty<bool>(this, "Hide", value); } }
    #endregion

    /// <summary>
    /// Tri-state resolution: no override uses the row's own DenyFlagNull; an override of -1 forces
    /// null; 0 is false; any other value is true.
    /// </summary>
    public bool? EffectiveDenyFlagNull
    {
      get
      {
        var denyFlag = KdbUtilities.GetProperty<short?>(this, "DenyFlag", true);
        if(denyFlag == null)
          return this.DenyFlagNull;
        // -1 clears the flag explicitly, which differs from having no override at all.
        if(denyFlag == -1)
          return null;
        return denyFlag == 0 ? false : true;
      }
    }

    /// <summary>
    /// Custom extension - Copy.
    /// Created 6/6/2022 3:52:20 PM
    /// </summary>
    /// <param name="rosSystemUid">guid</param>
    /// <param name="clinicCenterUid">guid</param>
    /// <param name="append">boolean</param>
    /// <returns></returns>
    public RelRosSystemSymptom Copy(Guid rosSystemUid, Guid clinicCenterUid, bool append)
    {
      RelRosSystemSymptomFactory f = new RelRosSystemSymptomFactory(this.Context);
      //does duplicate exist
      var o = f.FindFirst("RosSystemUid={0} AND RosSymptomUid={1}", rosSystemUid, this.RosSymptomUid);
      //Create the new clinic level override
      if (o == null)
      {
        o = this.Context.CreateObject<RelRosSystemSymptom>();
        o.RosSystemUid = rosSystemUid;
        o.RosSymptomUid = this.RosSymptomUid;
        o.AgeGroupUid = this.AgeGroupUid;
        // When appending, the order is the count of the target system's symptom links, this
        // copy included, so it goes after the symptoms already there.
        o.DisplayOrder = append ? f.Find("RosSystemUid={0}", rosSystemUid).Count : this.DisplayOrder;
        o.DenyFlagNull = this.DenyFlagNull;
        o.SnomedConceptID = this.SnomedConceptID;
      }

      // The copy shares the same override data, so it carries the clinic and provider settings;
      // this applies to reused rows as well.
      o.ClinicCenterOverride = this.ClinicCenterOverride;
      o.ProviderOverride = this.ProviderOverride;
      return o;
    }
  }
}
