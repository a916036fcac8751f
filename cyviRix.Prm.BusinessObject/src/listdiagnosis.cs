/*
 * Diagnosis list entry that reports its code through IDiagnosis, preferring the ICD-10 code and
 * falling back to ICD-9 when the ICD-10 column is null or empty. Code, CodeType and IDDescription
 * all apply that same rule, so they always agree on which code system is shown.
 */
using System;
using System.Data;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
  public partial class ListDiagnosis : ListDiagnosisBase, IListGeneric, IDiagnosis
  {
    protected internal ListDiagnosis( DataRow aRow, ObjectContext aContext) 
      : base( aRow, aContext) 
    {		
    }

    /// <summary>
    /// Answers three computed names itself so that lookups by property name reach them; any other
    /// name goes to the base.
    /// </summary>
    public override object GetProperty(string propName)
    {
      if (propName == "IDDescription")
      {
        return IDDescription;
      }
      if (propName == "FullDescription")
      {
        return FullDescription;
      }
      if (propName == "Code")
      {
        return Code;
      }

      return base.GetProperty(propName);
    }

    public string CompleteIC
    {
      // "C" when Complete is true, otherwise "I".
      get { return Complete ? "C" : "I";}
    }

    #region IDiagnosis
    public string Code
    {
      // When DiagnosisCode10 is null or empty, DiagnosisCode9 is returned even if it is empty as
      // well.
      get { return string.IsNullOrEmpty(this.DiagnosisCode10) ? this.DiagnosisCode9 : this.DiagnosisCode10; }
    }

    public DiagnosisCodeType CodeType
    {
      // Reports the code system of the value that Code returns.
      get { return string.IsNullOrEmpty(this.DiagnosisCode10) ? DiagnosisCodeType.ICD9 : DiagnosisCodeType.ICD10; }
    }

    public string Code9
    {
      get { return this.DiagnosisCode9; }
      set { this.DiagnosisCode9 = value; }
    }

    public string Code10
    {
      get { return this.DiagnosisCode10; }
      set { this.DiagnosisCode10 = value; }
    }

    public string CodeDescription
    {
      get { return ShortDescription; }
      // The setter discards the value, so ShortDescription is never changed through this property.
      set { }
    }

    public string FullDescription
    {
      get { return IMO_ICD_Helper.BuildFullDescription(this, true); }
    }

    public string IDDescription
    {
      // Produces text such as "(code) short description", using the same ICD-10-first choice as
      // Code.
      get { return string.Format("({0}) {1}", string.IsNullOrEmpty(DiagnosisCode10) ? DiagnosisCode9 : DiagnosisCode10, ShortDescription); }
    }

    #endregion

    #region IListGeneric

    public Guid Uid
    {
      get { return DiagnosisUid; }
    }

    /// <summary>
    /// Generic lists show the coded description as the entry name.
    /// </summary>
    public string Name
    {
      get { return IDDescription; }
    }
    #endregion
  }
}
