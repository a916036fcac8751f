using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using AppService.Core.Models.AddIn;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Server.Interfaces.AddIns;
using Neo.Core;

namespace FrameworkBO.Server.AddIns
{
    /// <summary>
    /// The FHIR client add-ins: the active ListAddIn rows of the add-in type FHIR Client, their settings read from the
    /// row's ConfigurationData.
    /// </summary>
    public class AddInFHIRClientService : IAddInFHIRClientService
    {
        private static readonly XmlSerializer ConfigurationSerializer = new XmlSerializer(typeof(FHIRClientConfiguration));

        /// <summary>
        /// The clients (of addInUIds, or all) that can launch where the caller is: one that needs a patient only in a
        /// patient's context, one that needs a visit only in a visit's.
        /// </summary>
        public List<FHIRClientConfiguration> SelectFHIRClientConfigurations(ObjectContext objectContext, bool patientContext, bool visitContext, Guid[] addInUIds = null)
        {
            return SelectFHIRClientConfigurations(objectContext, addInUIds)
                .Where(c => (patientContext || !c.PatientContext) && (visitContext || !c.VisitContext))
                .ToList();
        }

        /// <summary>The client of the add-in; null when it is no active FHIR client add-in.</summary>
        public FHIRClientConfiguration SelectFHIRClientConfigurations(ObjectContext objectContext, Guid addInUId)
        {
            return SelectFHIRClientConfigurations(objectContext, new[] { addInUId }).FirstOrDefault();
        }

        public IEnumerable<FHIRClientConfiguration> SelectFHIRClientConfigurations(ObjectContext objectContext, Guid[] addInUIds = null)
        {
            return new ListAddInFactory(objectContext).Find("Inactive = {0}", false)
                .Where(a => (addInUIds == null || addInUIds.Contains(a.AddInUid)) && a.IsAddInType(SystemGuid.AddInType_FHIR_Client))
                .OrderBy(a => a.Name)
                .Select(ToConfiguration)
                .ToList();
        }

        private static FHIRClientConfiguration ToConfiguration(ListAddIn addIn)
        {
            FHIRClientConfiguration configuration;
            if (string.IsNullOrWhiteSpace(addIn.ConfigurationData))
                configuration = new FHIRClientConfiguration();
            else
                using (var reader = new StringReader(addIn.ConfigurationData))
                    configuration = (FHIRClientConfiguration)ConfigurationSerializer.Deserialize(reader);
            configuration.AddInUid = addIn.AddInUid;
            configuration.Name = addIn.Name;
            return configuration;
        }
    }
}
