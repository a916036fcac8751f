using Neo.Core;
using System;
using System.Collections.Generic;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.WriteoffBalance
{
  /// <summary>
  /// Patient status records that are added when balances are written off.
  /// </summary>
  public interface IPatientStatusModel
  {
    /// <summary> Creates <see cref="cyviRix.Prm.BusinessObject.PatientPatientstatus"/> objects and save. </summary>
    void CreateNewPatientStatusesForPatient(List<Guid> newPatientStatuses, Guid patientUid);
    /// <summary> Load all <see cref="cyviRix.Prm.BusinessObject.PatientPatientstatus"/> for each individual patient. </summary>
    void LoadAllPatientStatusesForEachPatient(ObjectContext objectContext, IEnumerable<Guid> patients);
  }
}
