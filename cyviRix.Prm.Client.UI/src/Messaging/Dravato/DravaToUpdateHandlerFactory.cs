/*
 * Chooses the update handler for an incoming patient-input message by its subtype. Most subtypes
 * map to one handler object kept in a static dictionary, so every caller for that subtype gets the
 * same instance and shares its stored fields. Demographics messages are also split by the variant
 * read from the message XML: they get a new insurance-card or primary-identification handler, or
 * otherwise the shared demographics handler.
 */
using System;
using cyviRix.FrameworkBO.DravaTo.Models;
using cyviRix.FrameworkBO.DravaTo.Polling;
using cyviRix.Prm.BusinessObject;
using System.Collections.Generic;

namespace cyviRix.Prm.Client.UI.Messaging.Dravato
{

    public class DravaToUpdateHandlerFactory
    {
        /// <summary>
        /// Any new update handler must register itself here.
        /// Update to latest message type/subtype depending on your business needs.
        /// Note: If you are going to be reusing an existing message type/subtype, then please confer with your teammates and supervisor
        /// </summary>
        private static readonly Dictionary<Guid, IDravaToUpdateHandler> UpdateHandlerDictionary = new Dictionary<Guid, IDravaToUpdateHandler>()
            {
                { SystemGuid.PremiumPortalDemographicsSubType, new DemographicUpdateHandler() },
                { SystemGuid.PremiumPortalFamilyHistorySubType, new FamilyHistoryUpdateHandler() },
                { SystemGuid.PremiumPortalMedicalHistorySubType, new MedicalHistoryUpdateHandler() },
                { SystemGuid.PremiumPortalSocialHistorySubType, new SocialHistoryUpdateHandler() },
                { SystemGuid.PremiumPortalPatientSelfRegistrationSubType, new SelfRegistrationUpdateHandler() },
            };

        public static IDravaToUpdateHandler GetDravaToUpdateHandler(Message message)
        {
            if(message.MessageSubTypeUid != SystemGuid.PremiumPortalDemographicsSubType)
            {
                // The dictionary indexer throws KeyNotFoundException for a subtype with no entry,
                // so an unregistered subtype fails here rather than yielding null.
                return UpdateHandlerDictionary[message.MessageSubTypeUid];
            }
            
            // The null-conditional passes null XML when the message has no survey message, which
            // leaves the variant empty and leads to the dictionary fallback.
            string variant = IcPatientInputMessageXmlSerialization.GetVariant(message.MessageSurveyMessage?.MessageXml);
            bool isVariantPopulated = !string.IsNullOrEmpty(variant);
            if(isVariantPopulated)
            {
                if (variant.Equals(PremiumPortalPatientInputMessageVariants.InsuranceCard))
                {
                    return new InsuranceCardUpdateHandler();
                }
                
                if(variant.Equals(PremiumPortalPatientInputMessageVariants.DriversLicense))
                {
                    return new PrimaryIdentificationUpdateHandler();
                }
            }

            // A demographics message with no variant, or a variant other than the two above, uses
            // the shared demographics handler.
            return UpdateHandlerDictionary[message.MessageSubTypeUid];
        }
    }
}
