using System;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Xunit;

namespace BusinessObject.Tests
{
    /// <summary>A patient's phones, care plans and insurance network status saved to the data file, as the screens and jobs do it.</summary>
    public class PatientRecordTests
    {
        /// <summary>A demographics update that clears a phone's type (an empty type Uid) deletes the phone, as the survey editor and import do it.</summary>
        [Fact]
        public void ClearingThePhoneTypeDeletesThePhone()
        {
            using (var file = new DataFile())
            {
                Guid personUid;
                using (var ctx = file.Open())
                {
                    var home = new ListPhoneTypeFactory(ctx).CreateObject();
                    home.Name = "Home";
                    var person = new PersonFactory(ctx).CreateObject();
                    person.LastName = "Doe";
                    person.Phone1.PhoneNumber = "555-0100";
                    person.Phone1.SetPhoneType(home);
                    personUid = person.PersonUid;
                    ctx.SaveChanges();
                }
                using (var ctx = file.Open())
                {
                    new PersonFactory(ctx).FindObject(personUid).Phone1.SetPhoneType(ctx, Guid.Empty);
                    ctx.SaveChanges();
                }
                using (var ctx = file.Open())
                {
                    Assert.True(new PersonFactory(ctx).FindObject(personUid).Phone1.IsEmpty);
                }
            }
        }

        /// <summary>A goal added to a care plan is saved with a modified date that fits its NCHAR(10) column.</summary>
        [Fact]
        public void GoalLinkedToACarePlanIsSavedWithAModifiedDateThatFitsItsColumn()
        {
            using (var file = new DataFile())
            {
                Guid linkUid;
                using (var ctx = file.Open())
                {
                    var plan = new ListCP_CarePlanFactory(ctx).CreateObject();
                    plan.Name = "Diabetes";
                    var goal = new ListCP_GoalFactory(ctx).CreateObject();
                    goal.Name = "HbA1c below 7%";
                    var link = new RelCP_CarePlan_CP_GoalFactory(ctx).CreateObject();
                    link.CP_CarePlanUid = plan.CP_CarePlanUid;
                    link.CP_GoalUid = goal.CP_GoalUid;
                    linkUid = link.RelCP_CarePlan_CP_GoalUid;
                    ctx.SaveChanges();
                }
                using (var ctx = file.Open())
                {
                    var saved = new RelCP_CarePlan_CP_GoalFactory(ctx).FindObject(linkUid).LastModifiedDate;
                    var size = ObjectContext.EntityMapFactory.GetMap(typeof(RelCP_CarePlan_CP_Goal)).GetPropertyMaxSize("LastModifiedDate");
                    Assert.InRange(saved.Length, 1, size);
                }
            }
        }

        /// <summary>A plan that takes its payer's network flag, with a payer that has a network, counts a provider mapped to the plan as in network.</summary>
        [Fact]
        public void ProviderMappedToAPlanOfAPayerWithANetworkIsInNetwork()
        {
            using (var file = new DataFile())
            using (var ctx = file.Open())
            {
                var carrier = new InsuranceCarrierFactory(ctx).CreateObject(Guid.NewGuid());
                carrier.NoNetwork = false;
                var plan = new InsurancePlanFactory(ctx).CreateObject(Guid.NewGuid());
                plan.Name = "Acme PPO";
                plan.InsuranceCarrier = carrier;
                plan.UseCarrierNoNetwork = true;
                var mapped = new ProviderFactory(ctx).CreateObject(Guid.NewGuid());
                var other = new ProviderFactory(ctx).CreateObject(Guid.NewGuid());
                var link = new RelInsurancePlanProviderInNetworkStatusFactory(ctx).CreateObject(Guid.NewGuid());
                link.InsurancePlanUid = plan.InsurancePlanUid;
                link.ProviderUid = mapped.PersonUid;

                Assert.Equal(InsurancePlanProviderNetworkStatus.InNetwork, plan.GetNetworkStatus(mapped.PersonUid));
                Assert.Equal(InsurancePlanProviderNetworkStatus.OutOfNetwork, plan.GetNetworkStatus(other.PersonUid));
            }
        }
    }
}
