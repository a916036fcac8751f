/*
 * Write-off outcomes, including running as a job and continuing in the background.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.WriteoffBalance
{
  public enum WriteoffBalanceResultEnum
  {
    Success,
    Failure,
    RunAsJob,
    ContinuingInBackground
  }
}
