/*
 * Patient snapshot with a fixed id, name and main account; only Address1 has a public setter.
 * ApplyCommand reads Id, plus the main account's Id and RxEligibilityId.
 */
using System;
using AppService.DomainLayer.Common.Values;

namespace AppService.DomainLayer.Visits.Values;

public class PatientValue(Guid id, string name, AccountValue mainAccountValue, AddressValue address1)
{
    public Guid Id { get; private set; } = id;

    public string Name { get; private set; } = name;

    public AccountValue MainAccountValue { get; private set; } = mainAccountValue;

    public AddressValue Address1 { get; set; } = address1;
}
