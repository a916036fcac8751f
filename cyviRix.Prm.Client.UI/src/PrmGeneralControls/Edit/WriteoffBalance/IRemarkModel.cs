using cyviRix.FrameworkBO.Financials.Writeoff;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using System;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.WriteoffBalance
{
  /// <summary>
  /// Creates the remarks added to a patient's record during a write-off.
  /// </summary>
  public interface IRemarkModel
  {
    /// <summary> Creates <see cref="cyviRix.Prm.BusinessObject.Remark"/> objects and <see cref="cyviRix.Prm.BusinessObject.RemarkPatient"/> and save. </summary>
    void CreateRemarkPatient(ObjectContext objectContext, RemarkArguments remarkArguments, Guid patientUid);
    /// <summary> Create an instance of <see cref="cyviRix.Prm.BusinessObject.Remark"/>. This needs to be saved in order to be persisted. </summary>
    Remark CreateRemark(ObjectContext objectContext);
  }
}
