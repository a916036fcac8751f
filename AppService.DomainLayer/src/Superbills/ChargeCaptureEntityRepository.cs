/*
 * Reads charge captures from the database and turns them into ChargeCaptureEntity objects through
 * the entity factory, and writes edited entities back. Each public method opens its own object
 * context and builds its result inside the using block. That way related rows loaded through spans
 * are still reachable when the result is built. Saving can first create a superbill through the
 * financial note processor. It then checks admit and discharge dates against the patient's birth
 * and death dates, copies fields, and syncs the diagnosis and procedure child rows. Finally it
 * commits, runs the history stored procedure and reloads the result with Get. Reads can fall back
 * to the patient's diagnosis history when no capture is found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Services.Superbills;
using AppService.Core.Services.Users;
using AppService.DomainLayer.Superbills.Interfaces;
using AppService.DomainLayer.Superbills.Values;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.DomainModels.DomainModels;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Database;
using Neo.Framework;
using FluentValidation;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Extensions;
using AppService.DomainLayer.Common.Extensions;
using DateTimeExtensions = AppService.Frameworks.Core.Extensions.DateTimeExtensions;

namespace AppService.DomainLayer.Superbills
{
   /// <summary>
   /// Repository for ChargeCaptureEntity. Its only state is the injected dependencies, so no data
   /// is kept between calls.
   /// </summary>
   public class ChargeCaptureEntityRepository : DomainRepositoryBase<ChargeCaptureEntity>,
                                                IChargeCaptureEntityRepository
   {
      /// <summary>
      /// Source of every object context used here. Reads use named contexts from DBContext, while
      /// saves and lookups use GetDefaultObjectContext.
      /// </summary>
      private readonly IAppServerDbContext _dbContextProvider;
      private readonly IChargeCaptureEntityFactory _chargeCaptureEntityFactory;
      /// <summary>
      /// Turns ListProcedure rows into ProcedureValue objects in GetProcedures, where DisplayOrder
      /// is then overwritten from the request.
      /// </summary>
      private readonly IAutoTypeMapper<ListProcedure, ProcedureValue> _listProcedureValueMapper;
      private readonly IAutoTypeMapper<Patient, PatientValue> _patientValueMapper;
      private readonly IAutoTypeMapper<ListServiceSite, ServiceSiteValue> _serviceSiteValueMapper;
      /// <summary>
      /// Used only to find the current user's unsubmitted charge capture for a patient.
      /// </summary>
      private readonly IChargeCaptureService _chargeCaptureService;
      /// <summary>
      /// Supplies the user id stamped into LastModifiedByUid on the capture and each child row, and
      /// the user for the unsubmitted-capture lookup.
      /// </summary>
      private readonly ICurrentUserContext _currentUserContext;
      private readonly IFinancialNoteProcessorAdapter _financialNoteProcessorAdapter;

      public ChargeCaptureEntityRepository(IAppServerDbContext dbContextProvider,
                                           IAutoTypeMapper<ListProcedure, ProcedureValue> listProcedureValueMapper,
                                           IAutoTypeMapper<Patient, PatientValue> patientValueMapper,
                                           IAutoTypeMapper<ListServiceSite, ServiceSiteValue> serviceSiteValueMapper,
                                           IChargeCaptureEntityFactory chargeCaptureEntityFactory,
                                           IChargeCaptureService chargeCaptureService,
                                           ICurrentUserContext currentUserContext,
                                           IFinancialNoteProcessorAdapter financialNoteProcessorAdapter)
      {
         _dbContextProvider = dbContextProvider;
         _listProcedureValueMapper = listProcedureValueMapper;
         _patientValueMapper = patientValueMapper;
         _serviceSiteValueMapper = serviceSiteValueMapper;
         _chargeCaptureEntityFactory = chargeCaptureEntityFactory;
         _chargeCaptureService = chargeCaptureService;
         _currentUserContext = currentUserContext;
         _financialNoteProcessorAdapter = financialNoteProcessorAdapter;
      }

      #region Get

      /// <summary>
      /// Returns null when no row has this id. Diagnoses, procedures and patient are fetched with
      /// the row, so the factory can read them before the context is disposed.
      /// </summary>
      public override ChargeCaptureEntity Get(Guid chargeCaptureId)
      {
         ChargeCaptureEntity chargeCapture = null;
         using (var ctx = _dbContextProvider.DBContext.GetObjectContext("Charge Capture"))
         {
            var entity = GetChargeCaptureByUid(chargeCaptureId, ctx);
            if (entity != null)
            {
               chargeCapture = _chargeCaptureEntityFactory.FromChargeCapture(entity);
            }
         }

         return chargeCapture;
      }

      /// <summary>
      /// Lists only the provider's open captures (IsOpen = 1). When nothing matches, the empty list
      /// created above is returned instead of null.
      /// </summary>
      public IEnumerable<ChargeCaptureEntity> GetByProviderId(Guid providerId)
      {
         IEnumerable<ChargeCaptureEntity> chargeCaptures = new List<ChargeCaptureEntity>();
         using (var ctx = _dbContextProvider.DBContext.GetObjectContext("Charge Capture Provider List"))
         {
            var entities = GetChargeCapturesByProviderId(providerId, ctx);
            if (entities != null && entities.Count() > 0)
            {
               chargeCaptures = entities.Select(x => _chargeCaptureEntityFactory.FromChargeCapture(x)).ToList();
            }
         }

         return chargeCaptures;
      }

      #endregion

      /// <summary>
      /// Returns true whether or not the row existed. An unknown id simply deletes and saves
      /// nothing.
      /// </summary>
      public bool RemoveChargeCapture(Guid chargeCaptureId)
      {
         using (var ctx = _dbContextProvider.DBContext.GetObjectContext("Remove Charge Capture"))
         {
            var entity = new ChargeCaptureFactory(ctx).FindObject(chargeCaptureId);
            if (entity != null)
            {
               entity.Delete();
               ctx.SaveChanges();
            }
         }

         return true;
      }

      /// <summary>
      /// A given non-empty id wins; otherwise the current user's unsubmitted capture for the
      /// patient is used. If neither is found, a new entity is built from the patient's diagnosis
      /// history so earlier diagnoses can be reused. The result is null when that history is empty
      /// too.
      /// </summary>
      public ChargeCaptureEntity GetChargeCapture(Guid patientId, Guid? chargeCaptureId)
      {
         ChargeCaptureEntity info = null;
         using (var ctx = _dbContextProvider.DBContext.GetObjectContext("Charge Capture"))
         {
            var chargeCapture = GetChargeCapture(patientId, chargeCaptureId, ctx);
            if (chargeCapture != null)
            {
               info = _chargeCaptureEntityFactory.FromChargeCapture(chargeCapture);
            }
            else
            {
               var diagnosisHistory = GetChargeCaptureDiagnosisHistoryByPatientId(patientId, ctx);
               if (diagnosisHistory != null && diagnosisHistory.Count > 0)
               {
                  info = _chargeCaptureEntityFactory.FromHistory(diagnosisHistory);
               }
            }
         }

         return info;
      }

      /// <summary>
      /// Wraps the entity and current user in a FinancialNoteAdapter and asks the processor to
      /// create the superbill. On success, the returned financial note id is turned into an entity
      /// by GetChargeCaptureByFinancialNoteId, which opens its own separate context.
      /// </summary>
      public CommandResult<ChargeCaptureEntity> SaveSuperbillEntity(ChargeCaptureEntity entity)
      {
         using (var objectContext =
            _dbContextProvider.GetDefaultObjectContext("ChargeCaptureEntityFactory", null).AuditDescription("Creating Superbill"))
         {
            var financialNote = new FinancialNoteAdapter(entity, _currentUserContext.CurrentUser, objectContext);
            // For example, a SuperbillSubmitMethod of 2 gives the Ready to Submit status.
            financialNote.TargetSuperbillStatusUid = ConvertMethodToSystemGuid(entity.SuperbillSubmitMethod);
            return _financialNoteProcessorAdapter.CreateSuperbill(financialNote, objectContext)
               .Convert(id => GetChargeCaptureByFinancialNoteId(id));
         }
      }

      /// <summary>
      /// 1 maps to Ready to Review and 2 to Ready to Submit. Every other value, including 0 and
      /// negatives, maps to Preliminary.
      /// </summary>
      private Guid ConvertMethodToSystemGuid(int SuperbillSubmitMethod)
      {
         switch (SuperbillSubmitMethod)
         {
            case 1:
               return SystemGuid.ListSuperbillStatus_Ready_to_Review;
            case 2:
               return SystemGuid.ListSuperbillStatus_Ready_to_Submit;
            default:
               return SystemGuid.ListSuperbillStatus_Preliminary;
         }
      }

      /// <summary>
      /// Order matters: optional superbill creation, then lookups and date checks that return
      /// failures before any write, then field copy and child sync, one SaveChanges, the history
      /// procedure, and finally a fresh reload.
      /// </summary>
      public override CommandResult SaveEntity(ChargeCaptureEntity entity)
      {
         string action = entity.State == Frameworks.DomainModels.DomainModels.EntityState.Existing
                            ? "Updating Charge Capture"
                            : "Creating Charge Capture";

         if (entity.IsSuperbill)
         {
            var superbillResult = SaveSuperbillEntity(entity);

            // Without session support, the superbill result is returned as is and the charge
            // capture row itself is not written here.
            if (!entity.SessionSupport)
               return superbillResult;

            // Keep the charge capture open if the superbill creation failed.
            if (!superbillResult.IsSuccess)
            {
               // The capture is then saved open, so GetByProviderId still lists it.
               entity.IsOpen = true;
            }
         }

         // Audit description is "Updating Charge Capture" for existing entities and "Creating
         // Charge Capture" otherwise.
         using (var objectContext =
            _dbContextProvider.GetDefaultObjectContext("ChargeCaptureEntityFactory", null).AuditDescription(action))
         {
            // Get ChargeCapture either update or create based on entity state.
            var chargeCapture = entity.State == Frameworks.DomainModels.DomainModels.EntityState.Existing
                                   ? objectContext.GetObjectFromTable<ChargeCapture>(entity.Id) // Update
                                   : objectContext.CreateObject<ChargeCapture>(entity.Id); // Create
            // For an existing entity this means the id is not in the table. Nothing has been
            // written at this point.
            if (chargeCapture == null)
            {
               return CommandResult.Failure<ChargeCaptureEntity>("That Charge Capture does not exist.");
            }

            // Get Patient.
            var patient = objectContext.GetObjectFromTable<Person>(entity.Patient.Id);
            if (patient == null)
            {
               return CommandResult.Failure<ChargeCaptureEntity>("That Patient does not exist.");
            }

            // Validate AdmitDate and Patient's Birth and Death date.
            var patientBirthDate = patient.Birthdate.DateTime;
            var patientDeathDate = patient.Deathdate.AsNullable();
            // The comparisons are strict, so an admit date equal to the birth date or the death
            // date passes. For example, a birth date of May 1 and an admit date of April 30 the
            // same year fails.
            if (entity.AdmitDate != null)
            {
               if (entity.AdmitDate.Value < patientBirthDate)
               {
                  return CommandResult.Failure<ChargeCaptureEntity>("AdmitDate must not be before patient's BirthDate.");
               }

               if (patientDeathDate != null && entity.AdmitDate.Value > patientDeathDate.Value)
               {
                  return CommandResult.Failure<ChargeCaptureEntity>("AdmitDate must be before patient's DeathDate.");
               }
            }

            // Validate DischargeDate.
            if (entity.DischargeDate != null)
            {
               // A discharge date alone is rejected, since it could not be ordered against an
               // admit date.
               if (entity.AdmitDate == null)
               {
                  return CommandResult.Failure<ChargeCaptureEntity>("AdmitDate is required when DischargeDate is set.");
               }

               // Uses a strict <, so a same-day discharge passes.
               if (entity.DischargeDate.Value < entity.AdmitDate.Value)
               {
                  return CommandResult.Failure<ChargeCaptureEntity>("DischargeDate must be later than AdmitDate.");
               }

               if (patientDeathDate != null && entity.DischargeDate.Value > patientDeathDate.Value)
               {
                  return CommandResult.Failure<ChargeCaptureEntity>("DischargeDate must be before patient's DeathDate.");
               }
            }

            // The capture's audit fields are set here; ApplyEntity stamps each child row the same
            // way.
            chargeCapture.LastModifiedByUid = _currentUserContext.CurrentUser.UserId;
            chargeCapture.LastModifiedDate = DateTime.UtcNow;
            // Child rows are created, updated and deleted on this same context, so the single
            // SaveChanges below commits the capture and its children together.
            ApplyEntity(entity, chargeCapture);
            objectContext.SaveChanges();

            // Trigger database stored procedure to save the DXs in history table, so they can be used as default
            // DXs if this user enters next charge capture for that same patient.
            var procedure = new DbObjectContextCommand("UpdateChargeCaptureHistory");
            procedure.AddParameter("@PatientUid", chargeCapture.PatientUid);
            procedure.AddParameter("@ChargeCaptureUid", chargeCapture.ChargeCaptureUid);
            // Runs on the same context after SaveChanges, so the procedure sees the rows just
            // committed.
            objectContext.ExecuteNonQuery(procedure);

            // Get opens a new context and reloads from the database, so the result reflects stored
            // data rather than the incoming entity.
            return CommandResult.Success(Get(chargeCapture.ChargeCaptureUid));
         }
      }

      /// <summary>
      /// Copies scalar fields from the entity, then syncs the diagnosis and procedure collections.
      /// </summary>
      private void ApplyEntity(ChargeCaptureEntity entity, ChargeCapture chargeCapture)
      {
         chargeCapture.HospitalizationStartDateNull = entity.AdmitDate;
         chargeCapture.HospitalizationEndDateNull = entity.DischargeDate;
         chargeCapture.PatientUid = entity.Patient.Id;
         chargeCapture.ExternalId = entity.ExternalId;
         chargeCapture.Notes = entity.Notes;
         chargeCapture.ServiceSiteUid = entity.ServiceSite.Id;
         chargeCapture.IsOpen = entity.IsOpen;
         // The provider is set only while empty, so an existing capture keeps its provider even if
         // entity.ProviderId differs.
         if (chargeCapture.ProviderUid == Guid.Empty)
            chargeCapture.ProviderUid = entity.ProviderId;

         UpdateDiagnoses(chargeCapture, entity);
         UpdateProcedures(chargeCapture, entity);
      }

      /// <summary>
      /// Syncs the stored procedure rows with entity.Procedures, matching rows by
      /// ChargeCaptureProcedureUid. The lambdas create a row under the entity's uid, delete a
      /// stored row, and copy fields into a matched row.
      /// </summary>
      private void UpdateProcedures(ChargeCapture chargeCapture, ChargeCaptureEntity entity)
      {
         var factory = new ChargeCaptureProcedureFactory(chargeCapture.Context);
         chargeCapture.ChargeCaptureProcedureChargeCapture
                      .SyncWithCollection(entity.Procedures, x => factory.CreateObject(x.ChargeCaptureProcedureUid),
                                          x => x.Delete(),
                                          (x, y, i) =>
                                             UpdateProcedureFromEntity(x, y, chargeCapture.ChargeCaptureUid),
                                          (x, y) => x.ChargeCaptureProcedureUid == y.ChargeCaptureProcedureUid);
      }

      /// <summary>
      /// Copies one ProcedureValue into its row and links it to the parent capture by uid.
      /// </summary>
      private void UpdateProcedureFromEntity(ChargeCaptureProcedure chargeCaptureProcedure,
                                             ProcedureValue procedure, Guid chargeCaptureUid)
      {
         chargeCaptureProcedure.ChargeCaptureProcedureUid = procedure.ChargeCaptureProcedureUid;
         chargeCaptureProcedure.ChargeCaptureUid = chargeCaptureUid;
         // A null diagnosis list is stored as an empty string, so the column
         // is never null.
         chargeCaptureProcedure.DiagnosesList = procedure.DiagnosesList == null
                                                   ? string.Empty
                                                   : string.Join(",", procedure.DiagnosesList);
         chargeCaptureProcedure.ProcedureUid = procedure.ProcedureId;
         chargeCaptureProcedure.DisplayOrder = procedure.DisplayOrder;
         chargeCaptureProcedure.LastModifiedByUid = _currentUserContext.CurrentUser.UserId;
         chargeCaptureProcedure.LastModifiedDate = DateTime.UtcNow;
         // A null DateApplied is stored as default(DateTime).
         chargeCaptureProcedure.DateApplied = procedure.DateApplied.GetValueOrDefault();
      }

      /// <summary>
      /// Same sync pattern as UpdateProcedures, with diagnosis rows matched by
      /// ChargeCaptureDiagnosisUid.
      /// </summary>
      private void UpdateDiagnoses(ChargeCapture chargeCapture, ChargeCaptureEntity entity)
      {
         var factory = new ChargeCaptureDiagnosisFactory(chargeCapture.Context);
         chargeCapture.ChargeCaptureDiagnosisChargeCapture
                      .SyncWithCollection(entity.Diagnoses, x => factory.CreateObject(x.ChargeCaptureDiagnosisUid),
                                          x => x.Delete(),
                                          (x, y, i) =>
                                             UpdateDiagnosisFromEntity(x, y, chargeCapture.ChargeCaptureUid),
                                          (x, y) => x.ChargeCaptureDiagnosisUid == y.ChargeCaptureDiagnosisUid);
      }

      /// <summary>
      /// Copies both Code9 and Code10 as given, and writes Description into CodeDescription.
      /// </summary>
      private void UpdateDiagnosisFromEntity(ChargeCaptureDiagnosis chargeCaptureDiagnosis,
                                             DiagnosisValue diagnosis, Guid chargeCaptureUid)
      {
         chargeCaptureDiagnosis.ChargeCaptureDiagnosisUid = diagnosis.ChargeCaptureDiagnosisUid;
         chargeCaptureDiagnosis.ChargeCaptureUid = chargeCaptureUid;
         chargeCaptureDiagnosis.DisplayOrder = diagnosis.DisplayOrder;
         chargeCaptureDiagnosis.Code9 = diagnosis.Code9;
         chargeCaptureDiagnosis.Code10 = diagnosis.Code10;
         chargeCaptureDiagnosis.CodeDescription = diagnosis.Description;
         chargeCaptureDiagnosis.LastModifiedByUid = _currentUserContext.CurrentUser.UserId;
         chargeCaptureDiagnosis.LastModifiedDate = DateTime.UtcNow;
         // A null DateApplied is stored as default(DateTime).
         chargeCaptureDiagnosis.DateApplied = diagnosis.DateApplied.GetValueOrDefault();
      }

      /// <summary>
      /// Fetches all requested procedures in one IN query, then joins them back to the request by
      /// ProcedureUid. Requested ids with no row are dropped. A procedure requested twice yields
      /// two values, each with its own DisplayOrder. Results follow the order in which the rows
      /// were fetched.
      /// </summary>
      public IEnumerable<ProcedureValue> GetProcedures(IEnumerable<Commands.ChargeCaptureCommand.ChargeCaptureProcedure> requestedProcedures)
      {
         // Materialises the request once, because it is enumerated twice: once for the ids and
         // once for the join.
         var requestedItems = requestedProcedures as IList<Commands.ChargeCaptureCommand.ChargeCaptureProcedure> ?? requestedProcedures.ToList();
         using (var objectContext = _dbContextProvider.GetDefaultObjectContext("ChargeCaptureEntityFactory", null))
         {
            var query = new DynamicQualifier();
            query.AppendInCondition("ProcedureUid",
                                    requestedItems.Select(x => x.ProcedureId).ToArray());
            var f = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof (ListProcedure), true))
            {Qualifier = query.Qualifer};
            var procedures =
               objectContext.GetObjects<ListProcedure>(f)
                            .Cast<ListProcedure>().ToList();

            var entity = procedures.Join(requestedItems, a => a.ProcedureUid, b => b.ProcedureId,
                                         (a, b) => new Tuple<ListProcedure, Commands.ChargeCaptureCommand.ChargeCaptureProcedure>(a, b))
                                   .Select(x =>
                                              {
                                                 var value = _listProcedureValueMapper.Map(x.Item1);
                                                 value.DisplayOrder = x.Item2.DisplayOrder;

                                                 return value;
                                              })
                                   .ToList();

            return entity;
         }
      }

      /// <summary>
      /// Whatever GetFirstById returns is passed straight to the mapper.
      /// </summary>
      public PatientValue GetPatient(Guid patientId)
      {
         using (var objectContext = _dbContextProvider.GetDefaultObjectContext("ChargeCaptureEntityFactory", null))
         {
            var model = objectContext.GetFirstById<Patient>(patientId);
            var entity = _patientValueMapper.Map(model);

            return entity;
         }
      }

      public ServiceSiteValue GetServiceSite(Guid serviceSiteId)
      {
         using (var objectContext = _dbContextProvider.GetDefaultObjectContext("ChargeCaptureEntityFactory", null))
         {
            // Whatever GetFirstById returns is passed straight to the mapper.
            var serviceSite = objectContext.GetFirstById<ListServiceSite>(serviceSiteId);
            var value = _serviceSiteValueMapper.Map(serviceSite);

            return value;
         }
      }

      private ChargeCapture GetChargeCaptureByUid(Guid chargeCaptureId, ObjectContext objectContext)
      {
         var query = new DynamicQualifier();
         query.AppendCondition("ChargeCaptureUid", chargeCaptureId);

         // Limited to one row. The spans load diagnoses, procedures and patient in the same fetch
         // so the entity factory can use them.
         var fetchSpec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof (ChargeCapture), true))
         {
            Qualifier = query.Qualifer,
            FetchLimit = 1,
            Spans = new[]
                       {
                          "ChargeCaptureDiagnosisChargeCapture",
                          "ChargeCaptureProcedureChargeCapture",
                          "Patient"
                       }
         };

         return objectContext.GetObject<ChargeCapture>(fetchSpec);
      }

      /// <summary>
      /// Returns every history row for the patient, with no filter on user.
      /// </summary>
      private IEntityObjectList<ChargeCapturePatientDiagnosisHistory> GetChargeCaptureDiagnosisHistoryByPatientId(Guid patientId,
                                                                            ObjectContext objectContext)
      {
         var query = new DynamicQualifier();
         query.AppendCondition("PatientUid", patientId);

         var fetchSpec =
            new FetchSpecification(
               ObjectContext.EntityMapFactory.GetMap(typeof (ChargeCapturePatientDiagnosisHistory), true))
            {
               Qualifier = query.Qualifer,
               Spans = new[]
                          {
                             "Patient"
                          }
            };

         return objectContext.GetObjects<ChargeCapturePatientDiagnosisHistory>(fetchSpec);
      }

      private IEnumerable<ChargeCapture> GetChargeCapturesByProviderId
         (Guid providerUid, ObjectContext objectContext)
      {
         var query = new DynamicQualifier();
         query.AppendCondition("ProviderUid", providerUid);
         // Only open captures are listed. Diagnoses are not among the spans here, unlike
         // GetChargeCaptureByUid.
         query.AppendCondition("IsOpen", 1);

         var fetchSpec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof (ChargeCapture), true))
         {
            Qualifier = query.Qualifer,
            Spans = new[]
                       {
                          "ChargeCaptureProcedureChargeCapture",
                          "Patient"
                       }
         };

         return objectContext.GetObjects<ChargeCapture>(fetchSpec);
      }

      private ChargeCapture GetChargeCapture(Guid patientId, Guid? chargeCaptureId, ObjectContext objectContext)
      {
         // A null or Guid.Empty id counts as absent and falls through to the patient lookup.
         if (chargeCaptureId.HasValue && chargeCaptureId != Guid.Empty)
            return GetChargeCaptureByUid(chargeCaptureId.Value, objectContext);
         else
            return GetChargeCaptureByPatientId(patientId, objectContext);
      }

      private ChargeCapture GetChargeCaptureByPatientId(Guid patientId, ObjectContext objectContext)
      {
         // Finds the unsubmitted capture that belongs to the current user for this patient.
         return _chargeCaptureService.GetUnsubmittedChargeCapture(objectContext, patientId,
                                                                  _currentUserContext.CurrentUser.UserId);
      }

      /// <summary>
      /// Uses the caller's context and loads the superbill graph through the LoadSuperbillDxSp
      /// stored procedure.
      /// </summary>
      public Superbill GetSuperbill(Guid id, ObjectContext objectContext)
      {
         return objectContext.FetchObjectGraph<Superbill>("LoadSuperbillDxSp", id);
      }

      /// <summary>
      /// Finds the superbill whose FinancialNoteUid equals the id and builds an entity from it.
      /// Returns null when no superbill matches.
      /// </summary>
      private ChargeCaptureEntity GetChargeCaptureByFinancialNoteId(Guid id)
      {
         ChargeCaptureEntity info = null;
         using (var ctx = _dbContextProvider.DBContext.GetObjectContext("Charge Capture"))
         {
            var superbill = new SuperbillFactory(ctx).FindFirst("FinancialNoteUid = {0}", id);
            if (superbill != null) {
               info = _chargeCaptureEntityFactory.FromSuperbill(superbill);
            }
         }

         return info;
      }
   }
}
