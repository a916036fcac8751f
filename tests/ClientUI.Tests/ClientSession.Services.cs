using System;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using Neo.Core;

namespace ClientUI.Tests
{
    // What the service tests share: the services as the screens take them from the client's container, a
    // read-only context as the note keeps one, and a seeded patient with a visit of a provider.
    internal partial class ClientSession
    {
        public static T Service<T>() where T : class
        {
            return PrmApplication.ApplicationContext.DependencyService.GetInstance<T>();
        }

        public ObjectContextCache OpenReadOnly()
        {
            return new ObjectContextCache("Initial Catalog=" + Database);
        }

        /// <summary>A SIG of the drug with its flags cleared (the data store sets no column defaults).</summary>
        public static MedicationSIG SeedSig(ObjectContext ctx, string drug, string name)
        {
            MedicationSIG sig = new MedicationSIGFactory(ctx).CreateObject();
            sig.DispenseAsWritten = sig.IsSampleGiven = sig.IsMaintenanceDrug = sig.IsAdministered = sig.IsRefill = sig.IsRevised = false;
            sig.IsBRIRIREN = sig.IsHighRiskDrug = sig.BrandMedicallyNecessary = false;
            sig.UserDefined = 0;
            sig.LastModifiedDate = DateTime.Now;
            sig.DrugName = drug;
            sig.Name = name;
            sig.FDB_MEDID = drug.Length;
            return sig;
        }

        /// <summary>A patient ("Doe") with a visit today of a provider ("Lee"); saved.</summary>
        public Visit SeedVisit(ObjectContext ctx)
        {
            var person = new PersonFactory(ctx).CreateObject();
            person.LastName = "Doe";
            person.FirstName = "Jane";
            new PatientFactory(ctx).CreateObject().PersonUid = person.PersonUid;
            var doctor = new PersonFactory(ctx).CreateObject();
            doctor.LastName = "Lee";
            var visit = new VisitFactory(ctx).CreateObject();
            visit.PatientUid = person.PersonUid;
            visit.VisitDate = DateTime.Today;
            visit.FinancialCenterUid = Guid.NewGuid();
            visit.ProviderUid = new ProviderFactory(ctx).CreateObject(doctor.PersonUid).PersonUid;
            ctx.SaveChanges();
            return visit;
        }
    }
}
