using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.FrameworkBO.EventDrivenData.Interfaces;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.EventDrivenData
{
    /// <summary>
    /// The external patients tile: the hospital rounds (ViewHospitalRound) that an external patient filter's criteria
    /// select, as the desktop's external patient list reads them; an unknown filter selects none.
    /// </summary>
    public class HdExternalPatientService : IHdExternalPatientService
    {
        public IEnumerable<ViewHospitalRound> GetExternalPatients(ObjectContext objectContext, Guid externalPatientFilterUid)
        {
            ListFilter filter = new ListFilterFactory(objectContext).FindObject(externalPatientFilterUid);
            if (filter == null)
                return new List<ViewHospitalRound>();

            int limit;
            var qualifier = ExternalPatientFilter.GetDynamicQualifier<ViewHospitalRound>(filter.Criteria, out limit);
            var fetch = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(ViewHospitalRound), true)) { Qualifier = qualifier.Qualifer };
            if (limit > 0)
                fetch.FetchLimit = limit;
            return objectContext.GetObjects(fetch).Cast<ViewHospitalRound>().ToList();
        }
    }
}
