/*
 * Checks a TokenRequest for consistency and gathers every problem it finds as a TokenValidation,
 * instead of stopping at the first one. GetValidations is the only public entry point. It runs the
 * module and context checks, then the RxFillIndicatorChange check, then the prescriber, medication
 * and allergy checks, and all of them append to one shared list. The static module arrays and the
 * module-to-context map decide which checks apply to the request's Module. Cross-reference checks
 * use sets of external IDs built in order, so a later list (indications, queue items, reactions)
 * is matched only against the IDs that an earlier list accepted.
 */
using System.Collections.Generic;
using System.Linq;
using Dralerex.ServiceContracts.EnterpriseErx.Models;

namespace Dralerex.ServiceContracts.EnterpriseErx
{
    public static class ValidationHelper
    {
        #region Private Methods

        #region Initialize Invalid Token Validation

        /// <summary>
        /// Allowed contexts for each module. A module missing from this map, such as Allergy, gets
        /// no context check in Validate. A listed module whose context is not in its list gets one
        /// error; for example, SendRx with ModuleContext.Create yields "Create context is invalid
        /// with SendRx."
        /// </summary>
        private static Dictionary<Module, IList<ModuleContext>> _validModuleContext = new Dictionary<Module, IList<ModuleContext>>
        {
            { Module.Menu, new List<ModuleContext> { ModuleContext.None } },
            { Module.SendRx, new List<ModuleContext> { ModuleContext.Prescribe, ModuleContext.Record, ModuleContext.Modify } },
            { Module.ScriptWriter, new List<ModuleContext> { ModuleContext.Create, ModuleContext.Modify } },
            { Module.Interactions, new List<ModuleContext> { ModuleContext.None } },
            { Module.PatientAlert, new List<ModuleContext> { ModuleContext.None} },
            { Module.RxFillIndicatorChange, new List<ModuleContext> { ModuleContext.None} },
            { Module.RefreshCareConnect, new List<ModuleContext> { ModuleContext.None} },
            { Module.DiscontinulanleRiation, new List<ModuleContext> { ModuleContext.None} }
        };

        /// <summary>
        /// Modules for which Validate requires a non-null Patient.
        /// </summary>
        private static Module[] _patientRequiredModule = new[]
        {
            Module.SendRx,
            Module.ScriptWriter,
            Module.Allergy,
            Module.Interactions
        };

        /// <summary>
        /// Modules for which Validate requires at least one queue item; a null list and an empty
        /// list are treated the same.
        /// </summary>
        private static Module[] _queueItemRequiredModule = new[]
        {
            Module.RxFillIndicatorChange
        };

        /// <summary>
        /// Modules for which ValidatlanleRiations runs. For any other module, including
        /// RxFillIndicatorChange, the medication, medication indication and queue item lists are
        /// not checked for IDs at all.
        /// </summary>
        private static Module[] _validatlanleRiationRelatedModule = new[]
        {
            Module.SendRx,
            Module.ScriptWriter,
            Module.DiscontinulanleRiation
        };

        /// <summary>
        /// Modules for which ValidateAllergies runs; Allergy is included here even though it has no
        /// entry in _validModuleContext.
        /// </summary>
        private static Module[] _validateAllergyRelatedModule = new[]
        {
            Module.SendRx,
            Module.ScriptWriter,
            Module.Allergy
        };

        /// <summary>
        /// Create Token Validation.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="member"></param>
        /// <returns></returns>
        private static TokenValidation Create(string message, string member = null)
            => new TokenValidation
            {
                Message = message,
                MemberName = member
            };

        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// Get validations.
        /// </summary>
        /// <param name="request"></param>
        /// <param name="validations"></param>
        /// <returns></returns>
        public static bool GetValidations(this TokenRequest request, out List<TokenValidation> validations)
        {
            // A fresh list is created on each call, so the out parameter is never null, and every
            // validator below appends to this same instance.
            validations = new List<TokenValidation>();

            //--- validate module related entities
            Validate(request, validations);
            // The order of these calls only sets the order of the messages, because no check reads
            // another check's messages; the only shared input is the prescriber ID set built next.
            ValidateRxFillIndicatorChange(request, validations);

            //--- initialize prescriber, medication, and allergies validation
            var prescriberExternalIDs = (request.PrescriberList ?? new List<Prescriber>()).Select(a => a.ExternalID).ToHashSet();

            // The prescriber ID set is built once from PrescriberList, or is empty when that list
            // is null, and both the prescriber and medication checks use it. Duplicate prescriber
            // IDs collapse silently, since only membership is tested.
            ValidatePrescribers(request, validations, prescriberExternalIDs);
            ValidatlanleRiations(request, validations, prescriberExternalIDs);
            ValidateAllergies(request, validations);

            // True means at least one problem was found, not that the request is valid; callers
            // read the messages from validations. The list is always assigned above, so the result
            // depends only on whether any message was added.
            return validations != null && validations.Any();
        }

        /// <summary>
        /// Validate token request.
        /// </summary>
        /// <param name="request"></param>
        /// <param name="validations"></param>
        private static void Validate(TokenRequest request, List<TokenValidation> validations)
        {
            //--- validate module context
            if (_validModuleContext.ContainsKey(request.Module))
            {
                // ModuleContext must be one of the module's listed contexts. Unlike most other
                // messages, this one carries no member name.
                if (!_validModuleContext[request.Module].Contains(request.ModuleContext))
                    validations.Add(Create($"{request.ModuleContext} context is invalid with {request.Module}."));
            }

            //--- validate module context editable external id
            if (request.Module == Module.DiscontinulanleRiation && string.IsNullOrEmpty(request.ModuleEditableExternalID))
                validations.Add(Create($"ModuleEditableExternalID is required for {request.Module} module.", nameof(TokenRequest.Module)));
            else if (request.Module == Module.DiscontinulanleRiation && request.ModuleContext != ModuleContext.Modify
                && (request.MedicationList == null || !request.MedicationList.Any(m => m.ExternalID == request.ModuleEditableExternalID)))
                validations.Add(Create($"Medication external ID {request.ModuleEditableExternalID} to discontinue is not provided in the medication list.", nameof(TokenRequest.ModuleEditableExternalID)));

            //--- validate context modify editable external id       
            if (request.ModuleContext == ModuleContext.Modify)
            {
                // Every Modify request needs the editable ID. Only ScriptWriter,
                // DiscontinulanleRiation and Allergy also check that the ID appears in a list.
                if (string.IsNullOrEmpty(request.ModuleEditableExternalID))
                {
                    // A Modify request without the editable ID gets this error whatever its
                    // module, and the list lookups in the switch are skipped.
                    // DiscontinulanleRiation in Modify context with no ID therefore gets two
                    // messages: the earlier one tagged Module and this one tagged ModuleContext.
                    validations.Add(Create($"ModuleEditableExternalID is required for {request.ModuleContext} context.", nameof(TokenRequest.ModuleContext)));
                }
                else
                {
                    // Only modules with a case here check the ID against a list; SendRx in Modify
                    // context, for example, needs the ID to be present but never looks it up.
                    switch (request.Module)
                    {
                        case Module.ScriptWriter:
                            // The ID is matched with exact, case-sensitive string equality, and a
                            // null MedicationList fails the same way as a list with no match.
                            if (request.MedicationList == null || !request.MedicationList.Any(m => m.ExternalID == request.ModuleEditableExternalID))
                                validations.Add(Create($"Medication external ID {request.ModuleEditableExternalID} for modify is not provided in the medication list.", nameof(TokenRequest.ModuleEditableExternalID)));
                            break;

                        // DiscontinulanleRiation reaches this case only in Modify context, while
                        // the else-if above covers its other contexts, so the medication list
                        // check runs once for that module in any context. Because
                        // _validModuleContext allows only None for it, a Modify request also gets
                        // the context error.
                        case Module.DiscontinulanleRiation:
                            if (request.MedicationList == null || !request.MedicationList.Any(m => m.ExternalID == request.ModuleEditableExternalID))
                                validations.Add(Create($"Medication external ID {request.ModuleEditableExternalID} to discontinue is not provided in the medication list.", nameof(TokenRequest.ModuleEditableExternalID)));
                            break;

                        // Allergy looks the ID up in AllergyList instead of MedicationList.
                        case Module.Allergy:
                            if (request.AllergyList == null || !request.AllergyList.Any(m => m.ExternalID == request.ModuleEditableExternalID))
                                validations.Add(Create($"Allergy external ID {request.ModuleEditableExternalID} is for modify not provided in the allergy list.", nameof(TokenRequest.ModuleEditableExternalID)));
                            break;
                    }
                }
            }

            //--- validate patient not null
            if (_patientRequiredModule.Contains(request.Module) && request.Patient == null)
                validations.Add(Create($"Patient is required for {request.Module} module.", nameof(TokenRequest.Module)));

            //--- validate queue items not null
            if (_queueItemRequiredModule.Contains(request.Module) && (request.QueueItemList == null || !request.QueueItemList.Any()))
                validations.Add(Create($"QueueItemList is required for {request.Module} module.", nameof(TokenRequest.Module)));
        }

        /// <summary>
        /// Validate prescribers.
        /// </summary>
        /// <param name="request"></param>
        /// <param name="validations"></param>
        /// <param name="prescriberExternalIDs"></param>
        private static void ValidatePrescribers(TokenRequest request, List<TokenValidation> validations, HashSet<string> prescriberExternalIDs)
        {
            //--- validate prescriber related entities
            switch (request.Module)
            {
                // SendRx and ScriptWriter share one body, and other modules get no prescriber
                // checks. An empty or missing prescriber ID is accepted; only a non-empty ID that
                // is absent from PrescriberList is reported.
                case Module.SendRx:
                case Module.ScriptWriter:
                    // Validate user and patient prescriber external id is in the prescriber list
                    if (!string.IsNullOrEmpty(request.User.PrescriberExternalID) && !prescriberExternalIDs.Contains(request.User.PrescriberExternalID))
                        validations.Add(Create($"User - Prescriber external ID {request.User.PrescriberExternalID} is not provided in the prescriber list.", nameof(request.User.PrescriberExternalID)));

                    // Patient may be null here, which Validate reports separately, so it is tested
                    // before its default prescriber ID is read.
                    if (request.Patient != null && !string.IsNullOrEmpty(request.Patient.DefaultPrescriberExternalID) && !prescriberExternalIDs.Contains(request.Patient.DefaultPrescriberExternalID))
                        validations.Add(Create($"Patient - Default Prescriber external ID {request.Patient.DefaultPrescriberExternalID} is not provided in the prescriber list.", nameof(request.Patient.DefaultPrescriberExternalID)));
                    break;
            }
        }

        /// <summary>
        /// Validate medications.
        /// </summary>
        /// <param name="request"></param>
        /// <param name="validations"></param>
        /// <param name="prescriberExternalIDs"></param>
        private static void ValidatlanleRiations(TokenRequest request, List<TokenValidation> validations, HashSet<string> prescriberExternalIDs)
        {
            //--- validate medication related entities
            if (!_validatlanleRiationRelatedModule.Contains(request.Module))
                return;

            // Validate if each medication external ids are not empty and unique and can be associated with prescriiber
            ISet<string> medicationExternalIDs = new HashSet<string>();
            // A null MedicationList leaves the set empty, so every indication, and every queue
            // item that names a base or adjustment medication, then fails its lookup.
            if (request.MedicationList != null)
            {
                foreach (var medication in request.MedicationList)
                {
                    // The else-if chain reports at most one problem per medication, and an ID
                    // enters the set only when all checks pass. Example: medications A (prescriber
                    // P1, listed), A again, and B (prescriber P9, not listed) give a duplicate
                    // error for the second A and a prescriber error for B. The set ends as {A}, so
                    // an indication that points at B is reported too.
                    if (string.IsNullOrEmpty(medication.ExternalID))
                        validations.Add(Create($"Medication must have an ExternalID during TokenRequests.", nameof(medication.ExternalID)));
                    else if (medicationExternalIDs.Contains(medication.ExternalID))
                        validations.Add(Create($"Duplicate external ID {medication.ExternalID} found on multiple medications.", nameof(medication.ExternalID)));
                    else if (!string.IsNullOrEmpty(medication.PrescriberExternalID) && !prescriberExternalIDs.Contains(medication.PrescriberExternalID))
                        validations.Add(Create($"Medication {medication.ExternalID} - Prescriber external ID {medication.PrescriberExternalID} is not provided in the prescriber list.", nameof(medication.PrescriberExternalID)));
                    else
                        medicationExternalIDs.Add(medication.ExternalID);
                }
            }

            // Validate if each medication indication external ids are not empty and unique and can be associated with medication
            var medicationIndicationExternalIDs = new HashSet<string>();
            if (request.MedicationIndicationList != null)
            {
                foreach (var medicationIndication in request.MedicationIndicationList)
                {
                    // Each indication must point at a medication accepted above. Unlike a
                    // medication's prescriber link, a null or empty MedicationExternalID is not
                    // exempt; it is reported as missing from the medication list.
                    if (string.IsNullOrEmpty(medicationIndication.ExternalID))
                        validations.Add(Create($"Medication indication must have an ExternalID during TokenRequests.", nameof(medicationIndication.ExternalID)));
                    else if (medicationIndicationExternalIDs.Contains(medicationIndication.ExternalID))
                        validations.Add(Create($"Duplicate external ID {medicationIndication.ExternalID} found on multiple medication indications.", nameof(medicationIndication.ExternalID)));
                    else if (!medicationExternalIDs.Contains(medicationIndication.MedicationExternalID))
                        validations.Add(Create($"Medication indication {medicationIndication.ExternalID} - Medication external ID {medicationIndication.MedicationExternalID} is not provided in the medication list.", nameof(medicationIndication.MedicationExternalID)));
                    else
                        medicationIndicationExternalIDs.Add(medicationIndication.ExternalID);
                }
            }

            // Validate if each queue item external ids are not empty and unique
            var queueItemExternalIDs = new HashSet<string>();
            // The base and adjustment medication links are each optional, but when given they must
            // match an accepted medication ID. The base link is tested first, so an item with both
            // links wrong reports only the base one.
            if (request.QueueItemList != null)
            {
                foreach (var queueItem in request.QueueItemList)
                {
                    if (string.IsNullOrEmpty(queueItem.ExternalID))
                        validations.Add(Create($"Queue item must have an ExternalID during TokenRequests.", nameof(queueItem.ExternalID)));
                    else if (queueItemExternalIDs.Contains(queueItem.ExternalID))
                        validations.Add(Create($"Duplicate external ID {queueItem.ExternalID} found on multiple queue items.", nameof(queueItem.ExternalID)));
                    else if (!string.IsNullOrEmpty(queueItem.BaslanleRiationExternalID) && !medicationExternalIDs.Contains(queueItem.BaslanleRiationExternalID))
                        validations.Add(Create($"Queue item {queueItem.ExternalID} - Base Medication external ID {queueItem.BaslanleRiationExternalID} is not provided in the medication list.", nameof(queueItem.BaslanleRiationExternalID)));
                    else if (!string.IsNullOrEmpty(queueItem.AdjustmentMedicationExternalID) && !medicationExternalIDs.Contains(queueItem.AdjustmentMedicationExternalID))
                        validations.Add(Create($"Queue item {queueItem.ExternalID} - Adjustment Medication external ID {queueItem.AdjustmentMedicationExternalID} is not provided in the medication list.", nameof(queueItem.AdjustmentMedicationExternalID)));
                    else
                        queueItemExternalIDs.Add(queueItem.ExternalID);
                }
            }
        }

        /// <summary>
        /// Validate allergies.
        /// </summary>
        /// <param name="request"></param>
        /// <param name="validations"></param>
        private static void ValidateAllergies(TokenRequest request, List<TokenValidation> validations)
        {
            //--- validate allergies 
            if (!_validateAllergyRelatedModule.Contains(request.Module))
                return;

            // Validate if each allergy external ids are not empty and unique
            var allergyExternalIDs = new HashSet<string>();
            // As with medications, this set holds only IDs that passed, so reactions are matched
            // only against the first occurrence of each valid allergy.
            if (request.AllergyList != null)
            {
                foreach (var allergy in request.AllergyList)
                {
                    if (string.IsNullOrEmpty(allergy.ExternalID))
                        validations.Add(Create($"Allergy must have an ExternalID during TokenRequests.", nameof(allergy.ExternalID)));
                    else if (allergyExternalIDs.Contains(allergy.ExternalID))
                        validations.Add(Create($"Duplicate external ID {allergy.ExternalID} found on multiple allergies.", nameof(allergy.ExternalID)));
                    else
                        allergyExternalIDs.Add(allergy.ExternalID);
                }
            }

            // Validate if each allergy reaction external ids are not empty and unique and can be associated with allergy
            var allergyReactionExternalIDs = new HashSet<string>();
            // Every reaction with its own unique ExternalID must name an accepted allergy. An
            // empty AllergyExternalID is reported as not in the allergy list, and when AllergyList
            // is null every such reaction fails this way.
            if (request.AllergyReactionList != null)
            {
                foreach (var allergyReaction in request.AllergyReactionList)
                {
                    if (string.IsNullOrEmpty(allergyReaction.ExternalID))
                        validations.Add(Create($"Allergy reaction must have an ExternalID during TokenRequests.", nameof(allergyReaction.ExternalID)));
                    else if (allergyReactionExternalIDs.Contains(allergyReaction.ExternalID))
                        validations.Add(Create($"Duplicate external ID {allergyReaction.ExternalID} found on multiple allergy reactions.", nameof(allergyReaction.ExternalID)));
                    else if (!allergyExternalIDs.Contains(allergyReaction.AllergyExternalID))
                        validations.Add(Create($"Allergy reaction {allergyReaction.ExternalID} - Allergy external ID {allergyReaction.AllergyExternalID} is not provided in the allergy list.", nameof(allergyReaction.AllergyExternalID)));
                    else
                        allergyReactionExternalIDs.Add(allergyReaction.ExternalID);
                }
            }
        }

        /// <summary>
        /// Validate Rx Fill Indicator Change.
        /// </summary>
        /// <param name="request"></param>
        /// <param name="validations"></param>
        private static void ValidateRxFillIndicatorChange(TokenRequest request, List<TokenValidation> validations)
        {
            // Validate outbound routing id of rx fill indicator change module
            if (request.Module == Module.RxFillIndicatorChange && request.QueueItemList != null && request.QueueItemList.Any())
            {
                // Only the first queue item is examined; later items are not checked here. The
                // guard above ensures the list has at least one item, so index 0 is in range.
                var queueItem = request.QueueItemList[0];

                // A missing ID and an ID of zero are both rejected: null or 0 adds one message,
                // while 42 passes.
                if (!queueItem.OutboundRoutingMessageID.HasValue || queueItem.OutboundRoutingMessageID.Value == 0)
                    validations.Add(Create($"Outbound routing ID {request.QueueItemList[0].ExternalID} is invalid.", nameof(queueItem.OutboundRoutingMessageID)));
            }
        }

        #endregion
    }
}
