/*
 * Declares the contracts and enums shared by the message models. IAddress exposes only getters,
 * while IRxRequest has get and set accessors for each part of a prescription request.
 */
using System;
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    public interface IAddress
    {
        string Line1 { get; }
        string Line2 { get; }
        string City { get; }
        string State { get; }
        string ZipCode { get; }
    }

    public interface IRxRequest
    {
        string RxReferenceNumber { get; set; }
        Pharmacy Pharmacy { get; set; }
        Prescriber Prescriber { get; set; }
        Supervisor Supervisor { get; set; }
        Patient Patient { get; set; }
        MedicationPrescribed MedicationPrescribed { get; set; }
    }

    public enum ResponseType
    {
        /// <summary>
        /// ResponseType starts at 1, so default(ResponseType) is 0, which names no member.
        /// </summary>
        Approved = 1,
        ApprovedWithChanges = 2,
        Denied = 3,
        DeniedNewPrescriptionToFollow = 4
    }

    public enum ItemChoiceType 
    {
        /// <summary>
        /// These members are implicit, so Date is 0 and DateTime is 1.
        /// </summary>
        Date,
        DateTime
    }
}
