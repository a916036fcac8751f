using System;

using AppService.DomainLayer.Messages.RxRefillMessages.Values;

using Neo.Core;

using RxRefillMedicationItemV1 = cyviRix.Prm.BusinessObject.MessageRxRefillData.RxRefillItem;

namespace AppService.DomainLayer.Messages.RxRefillMessages.Interfaces
{
    /// <summary>
    /// Provides functions for getting rxRefillMedication items.
    /// </summary>
    public interface IRxRefillMedicationItemFactory
    {
        /// <summary>
        /// Creates a new rx refill medication item.
        /// </summary>
        /// <returns>A <see cref="RxRefillMedicationItem"/></returns>
        RxRefillMedicationItem New();

        /// <summary>
        /// Creates a new rx refill medication item with an existing id.
        /// </summary>
        /// <returns>A <see cref="RxRefillMedicationItem"/></returns>
        RxRefillMedicationItem New(Guid id);

        /// <summary>
        /// Creates a new rx refill medication item for create new prescription.
        /// </summary>
        /// <returns>A <see cref="RxRefillMedicationItem"/></returns>
        RxRefillMedicationItem New(string medicationRequested, PatientMedicationValue patientMedication);


        /// <summary>
        /// Creates a new rx refill medication item from an existing entity.
        /// </summary>
        /// <param name="medication">The ERx message rx refill medication to map from.</param>
        /// <returns>A <see cref="RxRefillMedicationItem"/></returns>
        RxRefillMedicationItem FromRxRefillMedication(MessageRxRefillMedicationUpdated medication);

        /// <summary>
        /// Converts a stored refill item at the given index in the message into the newer item
        /// type.
        /// </summary>
        RxRefillMedicationItemV2 FromRxRefillItem(RxRefillMedicationItemV1 source, cyviRix.Prm.BusinessObject.Message message, int index);
    }
}
