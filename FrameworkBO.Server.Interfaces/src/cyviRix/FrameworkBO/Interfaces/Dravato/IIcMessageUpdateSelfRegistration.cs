/*
 * ApplySelfRegistrationChanges returns an unnamed ValueTuple of a bool and a Guid, so callers read
 * the values as Item1 and Item2.
 */
using System;
using Neo.Core;
using cyviRix.FrameworkBO.DravaTo.Models;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Interfaces.Dravato
{
    public interface IIcMessageUpdateSelfRegistration
    {
        ValueTuple<bool, Guid> ApplySelfRegistrationChanges(ObjectContext objectContext, Person person, NewSelfRegistrationDto selfRegistrationDto);
    }
}
