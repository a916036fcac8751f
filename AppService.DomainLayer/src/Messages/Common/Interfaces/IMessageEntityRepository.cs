using AppService.DomainLayer.Messages.Common.Commands;
using AppService.DomainLayer.Messages.Common.Entities;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.DomainLayer.Visits.Values;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.Validation;
using Neo.Core;
using System;
using System.Collections.Generic;
using AppService.DomainLayer.Common.Values;

namespace AppService.DomainLayer.Messages.Common.Interfaces
{
    /// <summary>
    /// Provides functions for working with message entity from the repository.
    /// </summary>
    /// <typeparam name="T">Type of a MessageEntityBase.</typeparam>
    public interface IMessageEntityRepository<T> : IDomainRepository<T> where T : MessageEntityBase
    {
        /// <summary>
        /// Loads a patient by its ID for further processing.
        /// </summary>
        /// <param name="patientId">The Id of the patient to load.</param>
        /// <param name="objectContext">ObjectContext in which we are loading the patient.</param>
        /// <returns>Loaded patient.</returns>
        [Obsolete("This should be removed. Any usages should use an Entity instead.")]
        LoadedMessagePatient LoadPatient(Guid patientId, ObjectContext objectContext);

        /// <summary>
        /// Grabs all the users and groups associated with a given message.
        /// </summary>
        /// <param name="assignedUsers">The assigned users associated with the message.</param>
        /// <returns>A result holding the assigned users.</returns>
        CommandResult<IEnumerable<AssignedUserValue>> GetUsersAndGroups(IEnumerable<MessageCommandUser> assignedUsers);

        /// <summary>
        /// Finds a <see cref="AppService.DomainLayer.Messages.Common.Values.PatientValue"/> based on the specified patientId.
        /// </summary>
        Common.Values.PatientValue GetPatient(Guid? patientId);

        /// <summary>
        /// Finds a <see cref="AppService.DomainLayer.Messages.Common.Values.UrgencyValue"/> based on the specified urgencyId.
        /// </summary>
        UrgencyValue GetUrgency(Guid? urgencyId);

        /// <summary>
        /// Finds a <see cref="AppService.DomainLayer.Messages.Common.Values.MessageSubTypeValue"/> based on the specified subTypeId.
        /// </summary>
        MessageSubTypeValue GetSubType(Guid? subTypeId);

        /// <summary>
        /// The id is nullable, matching the other lookups that accept an optional id.
        /// </summary>
        MessageTypeValue GetMessageType(Guid? id);

        /// <summary>
        /// Lookups below take required ids, unlike the nullable-id lookups above.
        /// </summary>
        PersonValue GetPerson(Guid id);

        /// <summary>
        /// Finds the pharmacy value for the given id.
        /// </summary>
        PharmacyValue GetPharmacy(Guid id);

        /// <summary>
        /// Finds the service site value for the given id.
        /// </summary>
        Common.Values.ServiceSiteValue GetServiceSite(Guid id);

        /// <summary>
        /// Finds the provider value for the given id.
        /// </summary>
        Common.Values.ProviderValue GetProvider(Guid id);

        /// <summary>
        /// Returns the patient's latest visit.
        /// </summary>
        VisitValue GetMostRecentVisit(Guid patientId);
    }
}
