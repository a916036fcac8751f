// Stand-in for the EPCS signing library (cyviRix.EPCS, EPCSNet): the two-factor signing service that signs
// controlled-substance prescriptions can't be had here. The signer keeps the medications marked ready and the
// authentication input, but it refuses to sign.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Xml.Linq;
using AppService.Core.Models.EPCS;
using cyviRix.Framework.Context;
using cyviRix.FrameworkBO.Util;
using FrameworkBO.MobileLogging;

namespace cyviRix.EPCS
{
    public abstract class EPCSNetMedicationBase
    {
        protected PRMServerContext _serverContext;

        private readonly string _customerNumber;
        private readonly string _signingInstance;
        private readonly PinTypeEnum _pinType;
        private readonly string _userName;
        private readonly string _userDomain;
        private readonly string _workstation;
        private readonly Guid _userUid;
        private readonly List<EPCSMedicationInfo> _medicationInfoList;
        private readonly HashSet<Guid> _markedReady = new HashSet<Guid>();
        private string _pin;
        private string _password;
        private bool _reviewed;

        protected EPCSNetMedicationBase(PRMServerContext serverContext, string customerNumber, string signingInstance, PinTypeEnum pinType,
            string loggedOnUserName, string loggedOnUserDomain, string loggedOnUserWorkstation, Guid userPRMUid, List<EPCSMedicationInfo> medicationInfoList)
        {
            _serverContext = serverContext;
            _customerNumber = customerNumber;
            _signingInstance = signingInstance;
            _pinType = pinType;
            _userName = loggedOnUserName;
            _userDomain = loggedOnUserDomain;
            _workstation = loggedOnUserWorkstation;
            _userUid = userPRMUid;
            _medicationInfoList = medicationInfoList ?? new List<EPCSMedicationInfo>();
        }

        public CorepointDirectClientUtil CorepointClientUtil { get; set; }

        protected string AuditLabel => "EPCSNet " + _customerNumber + " " + _signingInstance;

        /// <summary>Otp and TwoFactor need the PIN and the password; every other pin type needs one of them.</summary>
        public bool HasAllAuthenticationInput
        {
            get
            {
                if (_pinType == PinTypeEnum.Otp || _pinType == PinTypeEnum.TwoFactor)
                    return !string.IsNullOrEmpty(_pin) && !string.IsNullOrEmpty(_password);
                return !string.IsNullOrEmpty(_pin) || !string.IsNullOrEmpty(_password);
            }
        }

        public List<EPCSMedicationInfo> EPCSMedicationInfoMarkedReadyList => _medicationInfoList.Where(x => _markedReady.Contains(x.RelVisitMedicationId)).ToList();

        public void MarkReviewed() => _reviewed = true;

        public void EnterAuthenticationPin(string pin) => _pin = pin;

        public void EnterAuthenticationPassword(string password) => _password = password;

        public void ClickCheckBoxMarkReadyEPCS(string relVisitMedicationUid, bool check = true)
        {
            Guid id = new Guid(relVisitMedicationUid);
            if (!_medicationInfoList.Any(x => x.RelVisitMedicationId == id))
                return;
            if (check)
                _markedReady.Add(id);
            else
                _markedReady.Remove(id);
        }

        protected bool MedicationsMarkedReadyContains(Guid relVisitMedicationUid) => _markedReady.Contains(relVisitMedicationUid);

        /// <summary>The prescription fields the signature covers, in a fixed order.</summary>
        protected string MedicationDataValue(EPCSMedicationInfo info)
        {
            return string.Join("|", info.PrescriberDEANumber, info.PrescriberLastName, info.PrescriberFirstName, info.PatientLastName, info.PatientFirstName,
                info.DrugDescription, info.DrugStrength, info.Quantity, info.PatientInstructions, info.WrittenDate, info.EarliestFillDate,
                info.RefillQualifier, info.RefillQuantity, info.ScheduleEPCS, info.ndc);
        }

        /// <summary>Signs the medications marked ready, by id; the signing service is not available, so this always refuses.</summary>
        protected Dictionary<Guid, string> SignEPCSMedications()
        {
            if (_markedReady.Count == 0)
                throw new EPCSNetSignatureException("No medications marked ready to prescribe");
            if (!HasAllAuthenticationInput)
                throw new EPCSNetSignatureException("Authentication input missing for " + _pinType);
            AuditEntry(AuditLabel, EPCSNet.AuditSubTypeEnum.Sign.ToString(), "Signing refused: no EPCS signing service is available");
            throw new EPCSNetSignatureException("EPCS signing service is not available; controlled substances can not be signed");
        }

        public virtual XElement Sign()
        {
            SignEPCSMedications();
            return null;
        }

        public void Finish()
        {
            AuditEntry(AuditLabel, EPCSNet.AuditSubTypeEnum.Finish.ToString(), _markedReady.Count + " medication(s), reviewed: " + _reviewed);
        }

        protected void AuditEntry(string label, string subType, string message)
        {
            Trace.TraceInformation("{0} [{1}] user {2} ({3}\\{4}@{5}): {6}", label, subType, _userUid, _userDomain, _userName, _workstation, message);
        }
    }
}
