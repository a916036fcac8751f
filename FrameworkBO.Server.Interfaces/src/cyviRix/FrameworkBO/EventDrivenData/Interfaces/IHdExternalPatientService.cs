using System;
using System.Collections.Generic;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.EventDrivenData.Interfaces
{
    public interface IHdExternalPatientService
    {
        /// <summary>The hospital-round entries of the given external patient filter.</summary>
        IEnumerable<ViewHospitalRound> GetExternalPatients(ObjectContext objectContext, Guid externalPatientFilterUid);
    }
}
