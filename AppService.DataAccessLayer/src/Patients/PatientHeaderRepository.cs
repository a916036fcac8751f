/*
 * Builds the patient header inside one object context. The patient and its person supply the name,
 * birth, gender and record numbers. PrimaryPlan then walks from the main account to its current
 * period and from there to the insurance rows, reusing the same context. A missing patient or
 * person fails the result, while a missing account, period or plan only leaves the insurance
 * fields unset.
 */
using System;
using System.Linq;
using AppService.Core.Models.Patients;
using AppService.Core.Repositories;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Extensions;

namespace AppService.DataAccessLayer.Patients
{
    /// <summary>
    /// The patient header: the patient's person and record numbers, and the plan insured first (lowest display order) in
    /// the period of the patient's main account that holds today.
    /// </summary>
    public class PatientHeaderRepository : IPatientHeaderRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;

        public PatientHeaderRepository(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        public CommandResult GetPatientHeader(Guid patientId)
        {
            // AuditReads and AuditPatientId are applied before any lookup, and PrimaryPlan reuses
            // this same context, so every read in the method runs within it until the using block
            // disposes it.
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientHeaderRepository").AuditReads("Viewing Patient Header").AuditPatientId(patientId))
            {
                var patient = new PatientFactory(objectContext).FindObject(patientId);
                var person = patient?.Person;
                if (person == null)
                {
                    return CommandResult.Failure<PatientHeaderDto>($"No patient {patientId}");
                }

                var header = new PatientHeaderDto
                {
                    PatientId = patientId,
                    FirstName = person.FirstName,
                    MiddleName = person.MiddleName,
                    LastName = person.LastName,
                    FullName = person.FullName,
                    Birthdate = person.Birthdate.HasValue ? person.Birthdate.DateTime : (DateTime?)null,
                    Gender = person.Gender?.Name,
                    MedicalRecordNumber = patient.MedicalRecordNumber,
                    ExternalId = patient.ExternalID
                };

                var plan = PrimaryPlan(objectContext, patientId);
                if (plan != null)
                {
                    // Each link of the carrier chain is null-checked, so a plan with no insurance
                    // plan or no carrier still yields its member id.
                    header.InsurancePlan = plan.InsurancePlan?.Name;
                    header.InsuranceCarrier = plan.InsurancePlan?.InsuranceCarrier?.Corporation?.Name;
                    header.PlanMemberId = plan.PlanMemberID;
                }

                return CommandResult.Success(header);
            }
        }

        private static PersonInsurancePlan PrimaryPlan(ObjectContext objectContext, Guid patientId)
        {
            // If several main accounts match, only the first one Find returns is used.
            var account = new AccountFactory(objectContext).Find("PersonUid = {0} AND IsMain = {1}", patientId, true).FirstOrDefault();
            if (account == null)
            {
                return null;
            }

            DateTime today = DateTime.Today;
            // A missing date counts as met, so a period with neither date holds on any day. One
            // effective last month with no expiration holds today. Only the first matching period
            // is taken.
            var period = new AccountPeriodFactory(objectContext).Find("AccountUid = {0}", account.AccountUid)
                .FirstOrDefault(p => (!p.EffectiveDate.HasValue || p.EffectiveDate.DateTime <= today) && (!p.ExpirationDate.HasValue || p.ExpirationDate.DateTime >= today));
            // Rows are sorted by ascending DisplayOrder, and rows without a plan are skipped. With
            // rows at orders 1 and 2 where only row 2 has a plan, row 2's plan is returned.
            return period == null ? null : new AccountInsuranceFactory(objectContext).Find("AccountPeriodUid = {0}", period.AccountPeriodUid)
                .OrderBy(i => i.DisplayOrder).Select(i => i.PersonInsurancePlan).FirstOrDefault(p => p != null);
        }
    }
}
