/*
 * Combines consent definitions from IConsentRepository with per-user state from
 * IPatientLoginRepository. A user counts as having accepted a consent when the version stored on
 * their patient login equals the current consent version, so a new consent version makes earlier
 * acceptance lapse. Accepting copies the current version onto the login and writes an audit entry;
 * the chart path adds an XML payload holding the consent text and the current user's username.
 * Resetting the practice consent stores version 0.
 */
using AppService.Core.Models.Consents;
using AppService.Core.Models.Patients;
using AppService.Core.Repositories;
using AppService.Core.Services.Auditing;
using AppService.Core.Services.Consent;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;
using System;
using System.Xml.Linq;

namespace AppService.DataAccessLayer.Consents
{
    public class ConsentService : IConsentService
    {
        private readonly IConsentRepository _consentRepository;
        private readonly IPatientLoginRepository _patientLoginRepository;
        private readonly IWebApiAuditService _auditService;
        private readonly ICurrentUserContext _currentUserContext;

        public ConsentService(IConsentRepository consentRepository,
                              IPatientLoginRepository patientLogingRepository,
                              IWebApiAuditService auditService, ICurrentUserContext currentUserContext)
        {
            _consentRepository = consentRepository;
            _patientLoginRepository = patientLogingRepository;
            _auditService = auditService;
            _currentUserContext = currentUserContext;
        }
        public PracticeConsentDto GetPracticeConsent(Guid userId)
        {
            var practiceConsent = _consentRepository.GetPracticeConsent();
            // This overwrites the IsAccepted value that the mapper always sets to false with the
            // result for this user.
            practiceConsent.IsAccepted = IsPracticeConsentAccepted(userId, practiceConsent);
            return practiceConsent;
        }
        public ChartConsentDto GetChartConsent(Guid userId)
        {
            var chartConsent = _consentRepository.GetChartConsent();
            chartConsent.IsAccepted = IsChartConsentAccepted(userId, chartConsent);
            return chartConsent;
        }
        /// <summary>
        /// Returns true only when a login exists for userId and its PracticeConsentVersion is
        /// non-null and equal to the current version. For example, a stored 3 against a current 4
        /// gives false.
        /// </summary>
        private bool IsPracticeConsentAccepted(Guid userId, PracticeConsentDto practiceConsent)
        {
            var patientLogin = _patientLoginRepository.Get(userId);
            if (patientLogin == null)
            {
                return false;
            }

            if (patientLogin.PracticeConsentVersion != null && patientLogin.PracticeConsentVersion == practiceConsent.Version)
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Applies the same version-equality rule to ChartConsentVersion.
        /// </summary>
        private bool IsChartConsentAccepted(Guid userId, ChartConsentDto chartConsent)
        {
            var patientLogin = _patientLoginRepository.Get(userId);
            if (patientLogin == null)
            {
                return false;
            }

            if (patientLogin.ChartConsentVersion != null && patientLogin.ChartConsentVersion == chartConsent.Version)
            {
                return true;
            }

            return false;
        }
        public CommandResult<PatientLoginDto> AcceptPracticeConsent(Guid userId)
        {
            var practiceConsent = _consentRepository.GetPracticeConsent();
            // GetValueOrDefault stores a null consent version as 0, the same value that
            // ResetPracticeConsent writes.
            var patientLogin = _patientLoginRepository.UpdatePracticeConsentVersion(userId, practiceConsent.Version.GetValueOrDefault());
            _auditService.WriteAudit($"User agreed to Patient Portal practice consent.", userId);
            return CommandResult.Success(patientLogin);
        }

        public CommandResult<PatientLoginDto> AcceptChartConsent(Guid userId)
        {
            var chartConsent = _consentRepository.GetChartConsent();
            var patientLogin = _patientLoginRepository.UpdateChartConsentVersion(userId, chartConsent.Version.GetValueOrDefault());

            // The audit payload records which consent text and version were agreed to, together
            // with the username from the current user context.
            var auditXml = CreateAuditXml(chartConsent, _currentUserContext.CurrentUser.Username);
            _auditService.WriteAudit("Patient agreed to Chart consent form.", "patientportal", userId, auditXml.ToString());
            return CommandResult.Success(patientLogin);
        }
        private XDocument CreateAuditXml(ChartConsentDto chartConsentDto, string loginUserName)
        {
            XDocument doc = new XDocument();
            doc.Add(new XComment(" Patient Chart Consent Information "));
            XElement audit = new XElement("audit");
            // The timestamp is UTC, written as month/day/year on a 12-hour clock with an AM/PM
            // marker and no time-zone suffix.
            audit.Add(new XAttribute("date", DateTime.UtcNow.ToString("MM/dd/yyyy hh:mm:ss tt")));

            XElement chart = CreateChartConsentElement(chartConsentDto);
            audit.Add(chart);
            audit.Add(new XElement("LoginName") { Value = loginUserName });
            doc.Add(audit);
            return doc;
        }
        private XElement CreateChartConsentElement(ChartConsentDto chartConsentDto)
        {
            XElement chartConsent = new XElement("ChartConsent");
            // Agreed is always "True" because this element is built only on acceptance. A null
            // Version turns into empty text through the nullable ToString.
            chartConsent.Add(new XElement("Agreed") { Value = "True" });
            chartConsent.Add(new XElement("ChartVersion") { Value = chartConsentDto.Version.ToString() });
            chartConsent.Add(new XElement("ChartConsentText") { Value = chartConsentDto.ConsentForm });

            return chartConsent;
        }

        public CommandResult<PatientLoginDto> ResetPracticeConsent(Guid userId)
        {
            var practiceConsent = _consentRepository.GetPracticeConsent();

            // After version 0 is written, IsPracticeConsentAccepted returns false unless the
            // current practice consent version is itself 0.
            var patientLogin = _patientLoginRepository.UpdatePracticeConsentVersion(userId, 0);

            return CommandResult.Success(patientLogin);
        }
    }
}
