/*
 * Extends the base accelerator contract with one call that produces the post data for a patient
 * accelerator.
 */
namespace FrameworkBO.Server.Interfaces.EPA
{
    using cyviRix.FrameworkBO.Interfaces.EPA;
    using cyviRix.FrameworkBO.Util.Surescripts.Epa;
    using cyviRix.Prm.BusinessObject.Interfaces;
    using Neo.Core;

    public interface IEpaAccelerator : IEpaAcceleratorBase
    {
        /// <summary>
        /// Reports success as a bool and hands back authToken, url and htmlErrorMsg through ref
        /// parameters, so callers must pass assigned string variables.
        /// </summary>
        bool GetPatientAcceleratorPostData(
          ICurrentUserBase currentUser,
          ObjectContext objectContext,
          AcceleratorTypes acceleratorType,
          string patientID,
          string subscriberID,
          string payorID,
          string providerSPI,
          ref string authToken,
          ref string url,
          ref string htmlErrorMsg);
    }
}
