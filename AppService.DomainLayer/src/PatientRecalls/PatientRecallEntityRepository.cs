/*
 * Loads, saves and deletes patient recalls, each through its own object context from the context
 * provider, and looks up the value objects the service attaches to a recall. Get reads in a
 * default context and converts the record with the entity factory. SaveEntity and DeleteEntity
 * each open a transactional context with an audit description and commit with SaveChanges before
 * the context is disposed. The value lookups delegate to the common repository.
 */
using AppService.DomainLayer.Common.Interfaces;
using AppService.DomainLayer.PatientRecalls.Entities;
using AppService.DomainLayer.PatientRecalls.Interfaces;
using AppService.DomainLayer.PatientRecalls.Values;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.DomainModels.DomainModels;
using AppService.Frameworks.Validation;
using AppService.WebApi.Core.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using System;
using System.Runtime.CompilerServices;
using Neo.Extensions;
using cyviRix.Framework.Interfaces;

namespace AppService.DomainLayer.PatientRecalls
{
  public class PatientRecallEntityRepository : DomainRepositoryBase<PatientRecallEntity>, IPatientRecallEntityRepository, IDomainRepository<PatientRecallEntity>
  {
    private readonly IDBContextProvider _dbContextProvider;
    private readonly IPatientRecallEntityFactory _entityFactory;
    private readonly ICommonRepository _commonRepository;

    public PatientRecallEntityRepository(
      IDBContextProvider dbContextProvider,
      IPatientRecallEntityFactory entityFactory,
      ICommonRepository commonRepository)
    {
      this._dbContextProvider = dbContextProvider;
      this._entityFactory = entityFactory;
      this._commonRepository = commonRepository;
    }

    public override PatientRecallEntity Get(Guid id)
    {
      using (ObjectContext contextDefaultObjectContext = this._dbContextProvider.GetDefaultObjectContext("Patient Recall Repo", (ICompositionRoot) null))
      {
        // The strings name related paths requested with the recall, in line with what the mappers
        // read, such as Patient.Person for the patient's full name.
        PatientRecall recallByObjectId = contextDefaultObjectContext.GetObject<PatientRecall>(id, new string[5]
        {
          "Appointment",
          "OriginVisit",
          "RecallType",
          "Patient.Person",
          "Provider.Person"
        });
        // A missing record yields null instead of an entity.
        return recallByObjectId != null ? this._entityFactory.FromRecall(recallByObjectId) : (PatientRecallEntity) null;
      }
    }

    public override CommandResult SaveEntity(PatientRecallEntity entity)
    {
      using (ObjectContext objectContext = this._dbContextProvider.GetTransactionalObjectContext("Patient Recall Repo", new Guid?()).AuditDescription("Saving Patient Recall"))
      {
        // A new entity gets a record created under the entity's own id; any other state loads the
        // existing record by id with no related paths, since only foreign keys and plain fields
        // are written.
        PatientRecall recall = entity.State == EntityState.New ? objectContext.CreateObject<PatientRecall>((object) entity.Id) : objectContext.GetObject<PatientRecall>(entity.Id, Array.Empty<string>());
        this.UpdateFromEntity(recall, entity);
        objectContext.SaveChanges();
        return CommandResult.Success();
      }
    }

    /// <summary>
    /// Each value reference is stored as its Id, and a null reference becomes Guid.Empty; for
    /// example, a recall with no origin visit gets OriginVisitUid set to Guid.Empty. Dates and
    /// notes are copied as they are, with DateDue wrapped in NeoDate.
    /// </summary>
    private void UpdateFromEntity(PatientRecall recall, PatientRecallEntity entity)
    {
      recall.AppointmentUid = entity.Appointment != null ? entity.Appointment.Id : Guid.Empty;
      recall.CreateDateTimeNull = entity.CreateDateTime;
      recall.DateDue = new NeoDate(entity.DateDue);
      recall.Notes = entity.Notes;
      recall.OriginVisitUid = entity.OriginVisit != null ? entity.OriginVisit.Id : Guid.Empty;
      recall.PatientUid = entity.Patient != null ? entity.Patient.Id : Guid.Empty;
      recall.ProviderUid = entity.Provider != null ? entity.Provider.Id : Guid.Empty;
      recall.RecallTypeUid = entity.RecallType != null ? entity.RecallType.Id : Guid.Empty;
    }

    public CommandResult DeleteEntity(Guid patientRecallId)
    {
      using (ObjectContext objectContext = this._dbContextProvider.GetTransactionalObjectContext("Patient Recall Repo", new Guid?()).AuditDescription("Deleting Patient Recall"))
      {
        // The recall is found through a PatientRecallFactory bound to the same transactional
        // context, so the Delete and SaveChanges below act in that one context. A missing id
        // returns a failure result and nothing is committed.
        PatientRecall objectById = new PatientRecallFactory(objectContext).FindObject(patientRecallId);
        if (objectById == null)
          return CommandResult.Failure("Could not find Patient Recall to delete.", new int?());
        objectById.Delete();
        objectContext.SaveChanges();
        return CommandResult.Success((ValidationResults) null);
      }
    }

    /// <summary>
    /// Each lookup loads the business object of the named type by id through the common repository
    /// and converts it to the matching value, with no related paths requested.
    /// </summary>
    public AppointmentValue GetAppointmentValue(Guid id) => this._commonRepository.GetValue<Appointment, AppointmentValue>(id, Array.Empty<string>());

    public PatientValue GetPatientValue(Guid id) => this._commonRepository.GetValue<Patient, PatientValue>(id, Array.Empty<string>());

    public ProviderValue GetProviderValue(Guid id) => this._commonRepository.GetValue<Provider, ProviderValue>(id, Array.Empty<string>());

    public RecallTypeValue GetRecallTypeValue(Guid id) => this._commonRepository.GetValue<ListRecallType, RecallTypeValue>(id, Array.Empty<string>());

    public RecallVisitValue GetVisitValue(Guid id) => this._commonRepository.GetValue<Visit, RecallVisitValue>(id, Array.Empty<string>());
  }
}
