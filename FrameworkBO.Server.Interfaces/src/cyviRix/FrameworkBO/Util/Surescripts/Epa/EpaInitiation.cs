/*
 * Holds the services, context and visit medication that a prior authorization initiation is built
 * from, and checks that the medication can be sent. Validate always returns a fresh
 * EPAInitiationMessage. A missing medication stops the check with one error. Otherwise the visit
 * patient and sig checks both run, so both of their messages can appear together.
 */
using System.Collections.Generic;
using cyviRix.FrameworkBO.Interfaces.Util;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Server.Interfaces.UserSettings;
using Neo.Core;

namespace cyviRix.FrameworkBO.Util.Surescripts.Epa
{
    /// <summary>
    /// The prior authorization initiation for one visit medication: the patient, the prescribing visit and the
    /// prescribed sig it is sent for.
    /// </summary>
    public class EpaInitiation
    {
        /// <summary>
        /// Collects validation failures. ToString joins them with CRLF and gives an empty string
        /// when there are none.
        /// </summary>
        public class EPAInitiationMessage
        {
            public List<string> Errors { get; } = new List<string>();

            public override string ToString() => string.Join("\r\n", Errors);
        }

        protected readonly IEpaCommonServiceBase EpaCommonService;
        protected readonly IPrmCurrentUserSettingsRepository UserSettings;
        protected readonly ObjectContext ObjectContext;
        protected readonly RelVisitMedication RelVisitMedication;

        public EpaInitiation(IEpaCommonServiceBase epaCommonService, IPrmCurrentUserSettingsRepository userSettings, ObjectContext objectContext, RelVisitMedication relVisitMedication)
        {
            EpaCommonService = epaCommonService;
            UserSettings = userSettings;
            ObjectContext = objectContext;
            RelVisitMedication = relVisitMedication;
        }

        /// <summary>
        /// Passes null for the user settings, so code reached through this constructor must not
        /// rely on UserSettings.
        /// </summary>
        protected EpaInitiation(IEpaCommonServiceBase epaCommonService, ObjectContext objectContext, RelVisitMedication relVisitMedication)
            : this(epaCommonService, null, objectContext, relVisitMedication)
        {
        }

        public bool Validate(out EPAInitiationMessage message)
        {
            message = new EPAInitiationMessage();
            // Returns at once because the checks below dereference the medication, so the message
            // holds only this error.
            if (RelVisitMedication == null)
            {
                message.Errors.Add("No medication");
                return false;
            }
            if (RelVisitMedication.Visit == null || RelVisitMedication.Visit.Patient == null)
                message.Errors.Add("The medication has no visit patient");
            if (RelVisitMedication.MedicationSIG == null)
                message.Errors.Add("The medication has no sig");
            // True only when neither check above added an error.
            return message.Errors.Count == 0;
        }
    }
}
