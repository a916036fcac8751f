/*
 * A single Accept call for a patient account authentication request, given an ObjectContext and
 * DiagnosticDetails, returning nothing.
 */
using Neo.Core;
using cyviRix.FrameworkBO.DravaTo.Models;
using cyviRix.FrameworkBO.DravaTo.Polling;

namespace cyviRix.FrameworkBO.Interfaces.Dravato
{
    public interface IIcAuthenticateAccountService
    {
        void Accept(ObjectContext objectContext, IcPatientAccountAuthenticationDto authenticationRequest, DiagnosticDetails diagnosticDetails);
    }
}
