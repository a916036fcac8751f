/*
 * Reports the outcome of processing a claim as error and warning counts, a settable error message
 * and the clearing house uid.
 */
namespace cyviRix.Prm.BusinessObject.Interfaces
{
    using System;

    public interface IProcessClaim
    {
        #region Properties
        int Errors { get; }
        int Warnings { get; }
        string ErrorMsg { get; set; }
        #endregion

        Guid ClaimClearingHouseUid { get; }
    }
}
