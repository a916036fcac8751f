/*
 * Adds to the partial IHIEPartnerRepository two GetHIEPatient overloads that return the HIEPatient
 * business object for a patient and partner; one of them also takes the caller's ObjectContext.
 */
namespace AppService.Core.Repositories.IntegrationPartner
{
    public partial interface IHIEPartnerRepository
    {
        global::cyviRix.Prm.BusinessObject.HIEPatient GetHIEPatient(global::System.Guid patientUid, global::System.Guid integrationPartnerUid);
        global::cyviRix.Prm.BusinessObject.HIEPatient GetHIEPatient(global::Neo.Core.ObjectContext context, global::System.Guid patientUid, global::System.Guid integrationPartnerUid);
    }
}
