using AppService.Core.Models.AddIn;
using Neo.Core;
using System;
using System.Collections.Generic;

namespace FrameworkBO.Server.Interfaces.AddIns
{
    /// <summary>
    /// Server-side lookup of FHIR client settings for add-ins. Each overload narrows the add-ins it
    /// covers: one UID, a chosen set, or all when the set is null.
    /// </summary>
    public interface IAddInFHIRClientService
    {

        /// <summary>
        /// Method to return a list of FHIR client configurations for an ObjectContext based on added AddIns(optional) 
        /// this is bulk select method
        /// </summary>
        /// <param name="objectContext">Execution context</param>
        /// <param name="addInUIds">Maybe null</param>
        List<FHIRClientConfiguration> SelectFHIRClientConfigurations(ObjectContext objectContext, bool patientContext, bool visitContext, Guid[] addInUIds = null);

        /// <summary>
        /// Method to return FHIR clent configuration based on a UID parameter
        /// </summary>
        /// <param name="objectContext">Execution context</param>
        /// <param name="addInUId">The AddIn UID</param>
        FHIRClientConfiguration SelectFHIRClientConfigurations(ObjectContext objectContext, Guid addInUId);

        /// <summary>
        /// Overload without patient or visit flags, so no context filter applies; a null addInUIds
        /// is the default.
        /// </summary>
        IEnumerable<FHIRClientConfiguration> SelectFHIRClientConfigurations(ObjectContext objectContext, Guid[] addInUIds = null);
    }
}
