/*
 * Loads FHIR client configurations for add-ins. Each of the three overloads opens its own default
 * object context labelled "AddInFHIRClient" and passes it, with the caller's filters, to the
 * injected FHIR client service. The `using` block disposes that context when the service call
 * returns. The repository holds no state of its own beyond the two injected dependencies.
 */
using AppService.Core.Models.AddIn;
using AppService.Core.Repositories;
using cyviRix.FrameworkBO.Interfaces;
using System;
using System.Collections.Generic;
using FrameworkBO.Server.Interfaces.AddIns;

namespace AppService.DataAccessLayer.AddIn
{
    public class AddInFHIRClientRepository : IAddInFHIRClientRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IAddInFHIRClientService _addInFHIRClientService;

        public AddInFHIRClientRepository(IAddInFHIRClientService addInFHIRClientService, IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
            _addInFHIRClientService = addInFHIRClientService;
        }

        /// <summary>
        /// Returns configurations filtered by whether a patient context and a visit context apply;
        /// the flags and the optional add-in id array go to the service unchanged, so a null array
        /// is handled entirely by the service.
        /// </summary>
        public List<FHIRClientConfiguration> SelectFHIRClientConfigurations(bool patientContext, bool visitContext, Guid[] addInUIds = null)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("AddInFHIRClient"))
            {
                return _addInFHIRClientService.SelectFHIRClientConfigurations(objectContext, patientContext, visitContext, addInUIds);
            }
        }

        /// <summary>
        /// Single-configuration overload keyed by one add-in id; what comes back when no
        /// configuration matches depends on the service.
        /// </summary>
        public FHIRClientConfiguration SelectFHIRClientConfigurations(Guid addInUId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("AddInFHIRClient"))
            {
                return _addInFHIRClientService.SelectFHIRClientConfigurations(objectContext, addInUId);
            }
        }

        /// <summary>
        /// Sequence overload without context flags; the id array defaults to null and is passed
        /// through as is.
        /// </summary>
        public IEnumerable<FHIRClientConfiguration> SelectFHIRClientConfigurations(Guid[] addInUIds = null)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("AddInFHIRClient"))
            {
                return _addInFHIRClientService.SelectFHIRClientConfigurations(objectContext, addInUIds);
            }
        }
    }
}
