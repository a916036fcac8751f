/*
 * Reads and writes visit prescriptions stored as RelVisitMedication records. Reading fetches a
 * visit's rows with their SIG data preloaded, and the factory turns each row into a
 * VisitPrescriptionEntity. Writing copies an entity back onto an existing record. In order, it
 * sets flags and statuses, runs an optional specialty check that updates the entity's formulary,
 * copies the formulary and previous-medication data, and picks, creates or clones the
 * MedicationSIG. It then hands the sig fields to the sig repository and may add a monograph
 * education form. UpdateFromEntity makes no save call, so committing is left to whoever owns the
 * record's context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.DomainLayer.Visits;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Framework.Types;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using AppService.DomainLayer.Visits.Entities;
using AppService.DomainLayer.Medications.Entities;
using AppService.DomainLayer.Visits.Properties;
using AppService.Frameworks.DomainModels.DomainModels;
using Neo.Framework;
using cyviRix.FrameworkBO.WebServices.RestClients.SureScripts;
using AppService.DomainLayer.Visits.Interfaces;
using AppService.DomainLayer.Medications.Interfaces;

namespace AppService.DomainLayer.Visits
{
    public class VisitPrescriptionEntityRepository : IVisitPrescriptionEntityRepository
    {
        /// <summary>
        /// Supplies object contexts. Each method opens its own named context only where it needs
        /// one.
        /// </summary>
        private readonly IAppServerDbContext _dbContextProvider;
        /// <summary>
        /// Receives the sig fields at the end of UpdateFromEntity.
        /// </summary>
        private readonly ISigEntityRepository _sigEntityRepository;
        /// <summary>
        /// Builds one entity per fetched row in GetPrescriptionsForVisit.
        /// </summary>
        private readonly IVisitPrescriptionEntityFactory _prescriptionEntityFactory;

        public VisitPrescriptionEntityRepository(IAppServerDbContext dbContextProvider, ISigEntityRepository sigEntityRepository, IVisitPrescriptionEntityFactory visitPrescriptionEntityFactory)
        {
            _dbContextProvider = dbContextProvider;
            _sigEntityRepository = sigEntityRepository;
            _prescriptionEntityFactory = visitPrescriptionEntityFactory;
        }

        /// <summary>
        /// Returns a new list, which is empty rather than null when the visit has no rows.
        /// </summary>
        public IList<VisitPrescriptionEntity> GetPrescriptionsForVisit(Guid id)
        {
            var result = new List<VisitPrescriptionEntity>();
            // The factory runs inside this block, before the context is disposed at its end.
            using (var context = _dbContextProvider.GetDefaultObjectContext("VisitPrescriptionEntityRepository"))
            {
                var fs = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(RelVisitMedication)));
                fs.Qualifier = Qualifier.Format("VisitUid = {0}", id);
                // Asks for the read to be done without taking locks.
                fs.NoLock = true;
                // These spans load each row's SIG together with its details, provider, pharmacy
                // and quantity unit, so the factory can read them.
                fs.Spans = new string[] { "MedicationSIG","MedicationSIG.SIGDetail","MedicationSIG.Provider","MedicationSIG.Pharmacy",
                                          "MedicationSIG.SIGQuantityUnitOfMeasure", "MedicationSIG.SIGQuantityUnitOfMeasure" };

                var collection = context.GetObjects(fs);
                // On a null or empty result, the empty list from above is returned.
                if (collection != null && collection.Count > 0)
                {
                    result = collection.Cast<RelVisitMedication>().Select(x => _prescriptionEntityFactory.FromRelVisitMedication(x)).ToList();
                }
            }

            return result;
        }

        public void UpdateFromEntity(RelVisitMedication visitMedication, VisitPrescriptionEntity entity, VisitEntity visit)
        {
            // visitMedication is the record to be overwritten, and visit may be null. Without a
            // Sig, none of the steps below could run, so the method stops first.
            if (entity == null || entity.Sig == null)
                throw new Exception("Invalid VisitPrescriptionEntity");

            visitMedication.ReadyToPrescribe = entity.IsReadyToPrescribe;
            visitMedication.Prescribed = entity.IsPrescribed;
            visitMedication.Notes = entity.Notes;
            visitMedication.ReprintReason = entity.ReprintReason;

            // A missing eRx status is stored as Guid.Empty.
            visitMedication.eRxStatusUid = entity.ERxStatus != null ? entity.ERxStatus.Id : Guid.Empty;
            visitMedication.eRxEligibilityDownLoadDateNull = entity.ElgibilityDownloadDate;


            visitMedication.IsDelete = entity.IsDelete;
            // The cast keeps the underlying number, so both enum types must use the same value for
            // each method.
            visitMedication.FulfillmentMethod = (cyviRix.Prm.BusinessObject.RelVisitMedication.FulfillmentMethods)entity.FulfillmentMethod;

            visitMedication.LastModifiedByUid = entity.LastModifiedBy;
            visitMedication.LastModifiedDate = entity.LastModifiedDate;
            visitMedication.DigitalSignatureXML = entity.DigitalSignatureXml;

            // Prior authorization is Ready only when SendPriorAuth is true. Null and false both
            // give None.
            visitMedication.ePAStatus = entity.Sig.SendPriorAuth.HasValue && entity.Sig.SendPriorAuth.Value ? RelVisitMedication.ePAStatuss.Ready : RelVisitMedication.ePAStatuss.None;

            // When specialty sending is requested, the record is marked Ready and a specialty
            // lookup runs in a separate context.
            if (entity.Sig.SendIsSpecialty.HasValue && entity.Sig.SendIsSpecialty.Value)
            {
                visitMedication.SpoStatus = RelVisitMedication.SpoStatuss.Ready;

                using (var context = _dbContextProvider.GetDefaultObjectContext("VisitPrescriptionEntityRepository.UpdateFromEntity"))
                {
                    // Takes the first SPI found among the rendering, billing and supervising
                    // providers. The result is null when visit is null or no provider has one.
                    var servicingProviderSpi = visit?.RenderingProvider?.SPI ?? visit?.BillingProvider?.SPI ?? visit?.BillingProvider?.SPI ?? visit?.SupervisingProvider?.SPI;
                    var isSpeciality = SureScriptsRepository.CheckIsSpecialty(context, entity.Sig.Drug.Ndc, entity.Sig.Drug.RxNormCode, servicingProviderSpi);
                    
                    // A null lookup result or a missing formulary leaves the entity's formulary
                    // untouched. Otherwise the result and the current UTC time are stored.
                    if (isSpeciality.HasValue && entity.Formulary != null)
                    {
                        entity.Formulary.IsSpecialtySureScripts = isSpeciality.Value;
                        entity.Formulary.SpecialtySureScriptsDownloadDateTime = DateTime.UtcNow;
                    }
                }
            }
            else
            {
                visitMedication.SpoStatus = RelVisitMedication.SpoStatuss.None;
                // The entity's formulary is cleared too, so UpdateFormularyFromEntity just below
                // keeps the flag false.
                if (visitMedication.FormularyXML != null)
                    visitMedication.FormularyXML.IsSpecialtySureScripts = false;
                if (entity.Formulary != null)
                    entity.Formulary.IsSpecialtySureScripts = false;
            }

            // This must come after the specialty branch, because both branches change
            // entity.Formulary and this step copies it into FormularyXML. The copy does nothing if
            // either side is null.
            UpdateFormularyFromEntity(entity.Formulary, visitMedication.FormularyXML);


            // Previous-medication data is written only when the record already has it.
            if (visitMedication.PreviousData != null)
            {
                visitMedication.PreviousData.Name = entity.PreviousMedicationName;

                // Without a discontinue id, the stored reason is left as it was.
                if (entity.PreviousDiscontinueId.HasValue)
                    visitMedication.PreviousData.DiscontinueReasonUid = entity.PreviousDiscontinueId.Value;

                visitMedication.PreviousData.RMID = entity.PreviousRmId;
                visitMedication.PreviousData.StopDate = entity.PreviousStopDate;
                // A null previous prescription id is stored as Guid.Empty.
                visitMedication.PreviousData.RelPatientMedicationUid = entity.PreviousPatientPrescriptionId.HasValue ? entity.PreviousPatientPrescriptionId.Value : Guid.Empty;
            }
            MedicationSIG entitySIG;
            // The linked sig id is read before any branch can replace it.
            var existingSigGuid = visitMedication.MedicationSIGUid;

            // There are three cases. A new sig gets a MedicationSIG created with the entity's own
            // id. A sig that is already linked is reused. A different sig is copied into a fresh
            // MedicationSIG with a new id, so the source sig is not changed.
            if (entity.Sig.State == EntityState.New)
            {
                entitySIG = new MedicationSIGFactory(visitMedication.Context).CreateObject(entity.Sig.Id);
                visitMedication.MedicationSIG = entitySIG;
                visitMedication.MedicationSIGUid = entitySIG.MedicationSIGUid;
            }
            else if (existingSigGuid == entity.Sig.Id)
            {
                entitySIG = visitMedication.MedicationSIG;
            }
            else
            {
                var factory = new MedicationSIGFactory(visitMedication.Context);
                var oSource = factory.FindObject(entity.Sig.Id);
                entitySIG = factory.CreateObject(Guid.NewGuid());
                ClonlanleRiationSIGObject(oSource, entitySIG);

                visitMedication.MedicationSIG = entitySIG;
            }


            // This runs after creating or cloning, so values from the entity overwrite anything
            // that was copied.
            _sigEntityRepository.UpdateFromEntity(entitySIG, entity.Sig);

            // The form is created in the record's context and named after the sig, for example
            // "Amoxicillin Monograph". The name is read after the sig update above.
            if (entity.Sig.IncludeMonograph && visit != null)
            {
                var factory = new VisitEduFormFactory(visitMedication.Context);
                VisitEduForm form = factory.CreateObject();
                form.VisitUid = visit.Id;
                form.MedicationSIGUid = entitySIG.MedicationSIGUid;
                form.Name = entitySIG.Name + " Monograph";
                // Without a rendering provider, the release provider is Guid.Empty.
                form.ReleaseProviderUid = visit.RenderingProvider != null ? visit.RenderingProvider.Id : Guid.Empty;
            }
        }



        /// <summary>
        /// Copies formulary fields onto the stored formulary data. It does nothing when either
        /// argument is null.
        /// </summary>
        private static void UpdateFormularyFromEntity(FormularyInformation information, FormularyDataBase data)
        {
            if (information == null || data == null)
                return;

            data.AlternativeID = information.FormularyAlternativeId;
            data.CopayTier = information.CopayTier;
            data.CoverageRestrictions = information.CoverageRestrictions;
            data.DURIndicator = information.DurIndicator;
            data.DeliveryMethod = information.DeliveryMethod;
            data.FirstCopayTerm = information.FirstCopayTerm;
            data.FlatCopayAmount = information.FlatCopayAmount;
            data.FormularyID = information.FormularyId;
            data.FormularyStatus = information.FormularyStatus;

            // A nullable date becomes a PrmDateTime when set and null otherwise. The same rule is
            // used for the specialty download time.
            data.LastUploadDateTime = information.LastUploadDateTime.HasValue ? (PrmDateTime)information.LastUploadDateTime.GetValueOrDefault() : null;
            data.MailOrderUtilized = information.MailOrderUtilized;
            data.OSCopayTier = information.OriginalCopayTier;
            data.OSCoverageRestrictions = information.OriginalCoverageRestrictions;
            data.OSDrugName = information.OriginalDrugName;
            data.OSFirstCopayTerm = information.OriginalFirstCopayTerm;
            data.OSFlatCopayAmount = information.OriginalFlatCopayAmount;
            data.OSInitialFormularyStatus = information.OriginalFormularyStatus;
            data.OSNDC = information.OriginalNdc;
            data.OSPercentCopayRate = information.OriginalPercentCopayRate;
            data.OSRXNORMCode = information.OriginalRxNormCode;
            data.IsSpecialtySureScripts = information.IsSpecialtySureScripts;
            data.SpecialtySureScriptsDownloadDateTime = information.SpecialtySureScriptsDownloadDateTime.HasValue ? (PrmDateTime)information.SpecialtySureScriptsDownloadDateTime.GetValueOrDefault() : null;
        }

        /// <summary>
        /// Copies a sig column by column, then copies its drug screening result, then gives the
        /// target fresh copies of the source's details. With a null source, the target is left as
        /// created.
        /// </summary>
        void ClonlanleRiationSIGObject(MedicationSIG oSource, MedicationSIG oTarget)
        {
            if (oSource == null) return;
            MedicationSIGMap map = new MedicationSIGMap();

            foreach (string column in map.Columns)
            {
                // Audit, creator, identity and the listed columns are never copied. The screening
                // result is skipped here because CloneDrugScreeningResult copies it below.
                if (!column.Equals("LastModifiedByUid") && !column.Equals("LastModifiedDate") &&
                    !column.Equals("UserDefined") && !column.Equals("MedicationSIGUid") &&
                    !column.Equals("PatienteRxEligibilityUid") && !column.Equals("IsRevised") && !column.Equals("CreatedBy")
                    && !column.Equals("CreatedDateTime") && !column.Equals("DrugScreeningResult"))
                {
                    bool setValue = true;

                    // Any primary-key column is skipped as well, so the target keeps its own id.
                    foreach (string key in map.PrimaryKeyColumns)
                    {
                        if (column.Equals(key))
                        {
                            setValue = false;
                            break;
                        }
                    }
                    if (setValue)
                        oTarget.SetProperty(column, oSource.GetProperty(column));
                }
            }

            oTarget.CloneDrugScreeningResult(oSource);

            // Existing details are cleared so that the target ends up with only the source's
            // details.
            if (oTarget.SIGDetailMedicationSIG.Count > 0)
                oTarget.SIGDetailMedicationSIG.Clear(true);

            foreach (SIGDetail oSourceSigDetail in oSource.SIGDetailMedicationSIG)
            {
                SIGDetail oTargetSigDetail = CloneSIGDetail(oTarget.Context, oSourceSigDetail);
                // CloneSIGDetail leaves MedicationSIGUid uncopied, so each copy is pointed at the
                // target here.
                oTargetSigDetail.MedicationSIGUid = oTarget.MedicationSIGUid;
                oTarget.SIGDetailMedicationSIG.Add(oTargetSigDetail);
            }
        }


        /// <summary>
        /// Creates a SIGDetail with a new id in the given context. It copies every mapped column
        /// except the audit columns, MedicationSIGUid and primary keys.
        /// </summary>
        SIGDetail CloneSIGDetail(ObjectContext context, SIGDetail source)
        {
            SIGDetailFactory factory = new SIGDetailFactory(context);
            SIGDetail target = factory.CreateObject(Guid.NewGuid());

            SIGDetailMap map = new SIGDetailMap();

            foreach (string column in map.Columns)
            {
                if (!column.Equals("LastModifiedByUid") && !column.Equals("LastModifiedDate") &&
                    !column.Equals("UserDefined") && !column.Equals("MedicationSIGUid"))
                {
                    bool setValue = true;


                    foreach (string key in map.PrimaryKeyColumns)
                    {
                        if (column.Equals(key))
                        {
                            setValue = false;
                            break;
                        }
                    }
                    if (setValue)
                        target.SetProperty(column, source.GetProperty(column));
                }
            }
            return target;
        }
    }
}
