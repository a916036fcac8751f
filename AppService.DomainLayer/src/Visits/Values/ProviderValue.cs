/*
 * Read-only provider snapshot built from one long primary constructor. Its arguments are copied
 * one to one into private-set properties, except the first, which is inverted. Every argument is
 * positional and many are strings, so a swapped pair such as firstName and middleName still
 * compiles; call sites must follow the parameter order exactly. VisitsProviderValueAutoMapper maps
 * this type to ProviderDto.
 */
using System;

namespace AppService.DomainLayer.Visits.Values;

public class ProviderValue(bool inactive, Guid id, string firstName, string middleName, string lastName, string prefix, string suffix, string dea, string ctp, string npi, string spi, string participantId, Guid? defaultServiceSiteId, Guid? financialCenterId, Guid? defaultCareTypeId, string description, string externalId, bool isFaxPrescribingEnabled, bool isEPrescribingEnabled, int superbillStatusId, string clinicName, Guid supervisorId)
{
    /// <summary>
    /// The constructor takes an inactive flag but exposes IsActive, so passing true gives IsActive
    /// false.
    /// </summary>
    public bool IsActive { get; private set; } = !inactive;
    public Guid Id { get; private set; } = id;
    public string FirstName { get; private set; } = firstName;
    public string MiddleName { get; private set; } = middleName;
    public string LastName { get; private set; } = lastName;
    public string Prefix { get; private set; } = prefix;
    public string Suffix { get; private set; } = suffix;
    public string DEA { get; private set; } = dea;
    public string CTP { get; private set; } = ctp;
    public string NPI { get; private set; } = npi;
    public string SPI { get; private set; } = spi;
    public string ParticipantId { get; private set; } = participantId;
    public Guid? DefaultServiceSiteId { get; private set; } = defaultServiceSiteId;
    public Guid? FinancialCenterId { get; private set; } = financialCenterId;
    public Guid? DefaultCareTypeId { get; private set; } = defaultCareTypeId;
    public string Description { get; private set; } = description;
    public string ExternalId { get; private set; } = externalId;
    public bool IsFaxPrescribingEnabled { get; private set; } = isFaxPrescribingEnabled;
    public bool IsEPrescribingEnabled { get; private set; } = isEPrescribingEnabled;
    public int SuperbillStatusId { get; private set; } = superbillStatusId;
    public string ClinicName { get; private set; } = clinicName;
    public Guid SupervisorId { get; private set; } = supervisorId;
}
