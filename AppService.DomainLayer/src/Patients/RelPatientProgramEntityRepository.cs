/*
 * Loads and saves the link between a patient and a patient program through an audited object
 * context. Get reads one record by its id, and the factory turns it into an entity. SaveEntity
 * writes the entity's fields to a new or existing record in a transactional context. For an
 * existing link, it queues a stored procedure that reapplies rules for that link, and then saves.
 */
using System;
using AppService.DomainLayer.Patients.Entities;
using AppService.DomainLayer.Patients.Interfaces;
using AppService.Frameworks.DomainModels;
using AppService.WebApi.Core.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Database;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using Neo.Extensions;

namespace AppService.DomainLayer.Patients
{
    public class RelPatientProgramEntityRepository : DomainRepositoryBase<RelPatientProgramEntity>, IRelPatientProgramEntityRepository
    {
        private readonly IDBContextProvider _dbContextProvider;
        private readonly IRelPatientProgramEntityFactory _relPatientProgramEntityFactory;
        private readonly ICurrentUserContext _currentUserContext;

        public RelPatientProgramEntityRepository(IDBContextProvider dbContextProvider, IRelPatientProgramEntityFactory relPatientProgramEntityFactory, ICurrentUserContext currentUserContext)
        {
            _dbContextProvider = dbContextProvider;
            _relPatientProgramEntityFactory = relPatientProgramEntityFactory;
            _currentUserContext = currentUserContext;
        }

        /// <summary>
        /// Returns null when the lookup finds no record. The factory is called only for a record
        /// that was found.
        /// </summary>
        public override RelPatientProgramEntity Get(Guid id)
        {
            RelPatientProgramEntity rpprogEntity = null;
            // The read context is audited and scoped to this call. The entity is built inside the
            // using block, before the context is disposed.
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("RelPatientProgramRepo").AuditReads("Getting Rel Patient Program"))
            {
                var relPatientProgram = GetRelPatientProgram(id, objectContext);
                if (relPatientProgram != null)
                {
                    rpprogEntity = _relPatientProgramEntityFactory.FromRelPatientProgram(relPatientProgram);
                }
            }
            return rpprogEntity;
        }

        RelPatientProgram GetRelPatientProgram(Guid id, ObjectContext objectContext)
        {
            // Matches on the single uid column, and FetchLimit 1 stops the fetch after one row.
            var qualifier = Qualifier.Format("RelPatientProgramUid = {0} ", id);
            var spec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(RelPatientProgram), true))
            {
                Qualifier = qualifier,
                FetchLimit = 1
            };
            return (RelPatientProgram)objectContext.GetObject(spec, GetObjectsRules.Default);
        }

        public override CommandResult SaveEntity(RelPatientProgramEntity entity)
        {
            // The audit label tells an update apart from a new insert.
            var auditLabel = entity.State == Frameworks.DomainModels.DomainModels.EntityState.Existing ? "Rel Patient Program" : "New Rel Patient Program";
            using (var objectContext = _dbContextProvider.GetTransactionalObjectContext("PatientProgramRepository").AuditDescription(auditLabel))
            {
                // An Existing entity updates the stored row found by its id. Any other state
                // creates a new row with the entity's id as the key, so the id must be set before
                // saving.
                var dbRelPatientProgram = entity.State == Frameworks.DomainModels.DomainModels.EntityState.Existing ? objectContext.GetObjectFromTable<RelPatientProgram>(entity.Id) : objectContext.CreateObject<RelPatientProgram>(entity.Id);                
                // Every save stamps the current user and the UTC time, whether or not any field
                // changed.
                dbRelPatientProgram.LastModifiedByUid = _currentUserContext.CurrentUser.UserId;
                dbRelPatientProgram.LastModifiedDate = DateTime.UtcNow;
                dbRelPatientProgram.PatientProgramUid = entity.ListPatientProgramId;
                dbRelPatientProgram.PatientUid = entity.PatientId;
                dbRelPatientProgram.EffectiveDate = entity.EffectiveDate;
                dbRelPatientProgram.ExpirationDate = entity.ExpirationDate;
                if (entity.State == Frameworks.DomainModels.DomainModels.EntityState.Existing)
                {
                    // This procedure is queued only for existing links. A null rule uid is passed
                    // as DBNull, so it goes to the database as SQL NULL.
                    var command = new DbObjectContextCommand("exec ApplyHMRulesToPatients @RelPatientProgramUid, @HMRuleUid");
                    command.AddParameter("@RelPatientProgramUid", dbRelPatientProgram.RelPatientProgramUid);
                    command.AddParameter("@HMRuleUid", System.DBNull.Value);
                    objectContext.DataStoreCommands.Add(command);
                }

                // The field changes and any queued command are sent in this one SaveChanges.
                // Success is returned after it finishes, and errors come out as exceptions.
                objectContext.SaveChanges();
                return CommandResult.Success();
            }
        }
    }
}
