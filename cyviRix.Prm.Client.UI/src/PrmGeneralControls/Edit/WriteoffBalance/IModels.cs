namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.WriteoffBalance
{
  internal interface IModels
  {
    /// <summary> For Patient Status of a Patient, i.e, Bad Address, etc. </summary>
    IPatientStatusModel PatientStatusModel { get; }
    /// <summary> For Remarks of a Patient. </summary>
    IRemarkModel RemarkModel { get; }
    /// <summary> For handling, i.e. Change status, write off in full, etc on a superbill. </summary>
    ISuperbillModel SuperbillModel { get; }
  }
}
