// Stand-in for the EPCS signing library (cyviRix.EPCS): the signer of a visit's controlled-substance medications.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using AppService.Core.Models.EPCS;
using cyviRix.Framework.Context;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.EPCS
{
    public class EPCSNetMedication : EPCSNetMedicationBase
    {
        private readonly List<RelVisitMedication> _relVisitMedicationList;

        public EPCSNetMedication(PRMServerContext serverContext, string customerNumber, string signingInstance, PinTypeEnum pinType,
            string loggedOnUserName, string loggedOnUserDomain, string loggedOnUserWorkstation, Guid userPRMUid,
            IEntityObjectList<RelVisitMedication> relVisitMedicationList, CorepointDirectClientUtil corepointClientUtil)
            : base(serverContext, customerNumber, signingInstance, pinType, loggedOnUserName, loggedOnUserDomain, loggedOnUserWorkstation, userPRMUid,
                relVisitMedicationList.Select(x => new EPCSMedicationInfo
                {
                    Context = x.Context,
                    RelVisitMedicationId = x.RelVisitMedicationUid,
                    VisitId = x.VisitUid,
                    DigitalSignatureXML = x.DigitalSignatureXML
                }).ToList())
        {
            _relVisitMedicationList = relVisitMedicationList.ToList();
            CorepointClientUtil = corepointClientUtil;
        }

        public List<RelVisitMedication> MedicationMarkedReadyList => _relVisitMedicationList.Where(x => MedicationsMarkedReadyContains(x.RelVisitMedicationUid)).ToList();

        public override XElement Sign()
        {
            foreach (KeyValuePair<Guid, string> signature in SignEPCSMedications())
                _relVisitMedicationList.First(x => x.RelVisitMedicationUid == signature.Key).DigitalSignatureXML = signature.Value;
            return null;
        }
    }
}
