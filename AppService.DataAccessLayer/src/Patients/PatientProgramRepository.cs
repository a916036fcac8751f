/*
 * Reads and writes the links between patients and patient programs through an ObjectContext that
 * each method obtains from the injected context provider and disposes before returning, so no
 * database state is shared between calls. The list method reads ListPatientProgram rows that are
 * not inactive and maps each one with the injected mapper. The search method returns a patient's
 * links that are in effect today, but only when all four identifying fields are supplied; it joins
 * against ViewFindPatient to apply them. Update changes only the expiration date of a link that
 * matches on all three ids. Create returns an existing identical link instead of inserting a
 * duplicate, and otherwise passes the insert to the entity service.
 */
using AppService.Core.Models.Common;
using AppService.Core.Models.Patients;
using AppService.Core.Repositories;
using AppService.DomainLayer.Patients.Entities;
using AppService.DomainLayer.Patients.Interfaces;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using AppService.Frameworks.Validation;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Extensions;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.Patients
{
    public class PatientProgramRepository : IPatientProgramRepository
    {

        /// <summary>
        /// Used only by GetListPatientProgram; GetRelPatientProgram maps through the Map&lt;T&gt;
        /// extension instead.
        /// </summary>
        private readonly IAutoTypeMapper<ListPatientProgram, PatientProgramDto> _patientProgramMapper;
        private readonly IAppServerDbContext _dbContextProvider;
        /// <summary>
        /// Performs the insert in CreateRelPatientProgram once no identical link is found.
        /// </summary>
        private readonly IRelPatientProgramEntityService _relPatientProgramEntityService;

        public PatientProgramRepository(
            IAutoTypeMapper<ListPatientProgram, PatientProgramDto> patientProgramMapper,
             IAppServerDbContext dbContextProvider,
             IRelPatientProgramEntityService relPatientProgramEntityService)
        {
            _patientProgramMapper = patientProgramMapper;
            _dbContextProvider = dbContextProvider;
            _relPatientProgramEntityService = relPatientProgramEntityService;
        }

        /// <summary>
        /// Returns at most 50 active programs, and an empty sequence when none match.
        /// </summary>
        public IEnumerable<PatientProgramDto> GetListPatientProgram()
        {
            Collection<PatientProgramDto> patientProgramDtoCollection = new Collection<PatientProgramDto>();

            // The context is disposed when the using block ends, so every row is mapped into the
            // collection inside the block rather than returned lazily.
            using (ObjectContext db = _dbContextProvider.GetDefaultObjectContext("PatientProgramRepository").AuditReads("Viewing List of Patient Programs"))
            {
                Qualifier qualifier = Qualifier.Format("Inactive = 0");

                // FetchLimit drops any rows past the fiftieth without warning, so callers never
                // see more than 50 programs.
                FetchSpecification fetchSpec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(ListPatientProgram)))
                {
                    Qualifier = qualifier,
                    NoLock = true,
                    FetchLimit = 50
                };

                foreach (ListPatientProgram patientProgram in db.GetObjects(fetchSpec))
                {
                    patientProgramDtoCollection.Add(_patientProgramMapper.Map(patientProgram));
                }
            }

            return patientProgramDtoCollection.AsEnumerable();

        }


        public IEnumerable<RelPatientProgramDto> GetRelPatientProgram(
            PatientSearchDto patientProgramSearch)
        {
            Collection<RelPatientProgramDto> RelpatientProgramDtoCollection = new Collection<RelPatientProgramDto>();

            using (ObjectContext db = _dbContextProvider.GetDefaultObjectContext("PatientProgramRepository").AuditReads("Viewing Patient's Programs"))
            {

                DynamicQualifier patientQualifier = new DynamicQualifier(DynamicQualifier.ConjunctorType.And);
                // Links each RelPatientProgram row to its patient view row; the conditions
                // appended below are ANDed to this join predicate.
                patientQualifier.AppendPredicate("RelPatientProgram.PatientUid = ViewFindPatient.PersonUid");

                if (patientProgramSearch != null)
                {
                    // A partial search returns nothing instead of a broad one. For example,
                    // ExternalId, FirstName and LastName given with a null BirthDate goes to the
                    // empty return below.
                    if (!string.IsNullOrEmpty(patientProgramSearch.ExternalId)
                        && !string.IsNullOrEmpty(patientProgramSearch.FirstName)
                        && !string.IsNullOrEmpty(patientProgramSearch.LastName)
                        && (patientProgramSearch.BirthDate != null))
                    {
                        patientQualifier.AppendConditionLike("ViewFindPatient.ExternalId",
                            patientProgramSearch.ExternalId,
                            false,
                            true);
                        patientQualifier.AppendConditionLike("ViewFindPatient.FirstName",
                            patientProgramSearch.FirstName,
                            false,
                            true);
                        patientQualifier.AppendConditionLike("ViewFindPatient.LastName",
                            patientProgramSearch.LastName,
                            false,
                            true);
                        // Only the date part of BirthDate is compared, so an input whose time is
                        // 13:30 is matched at midnight of the same day.
                        patientQualifier.AppendCondition("ViewFindPatient.Birthdate",
                            ((DateTime)patientProgramSearch.BirthDate).Date);
                    }
                    else
                    {
                        // Some fields are missing, so nothing is queried.
                        return RelpatientProgramDtoCollection.AsEnumerable();
                    }

                }
                else
                {
                    // A null search object is treated the same as an incomplete one.
                    return RelpatientProgramDtoCollection.AsEnumerable();
                }

                // Keeps links in effect today: a null or past-or-today EffectiveDate, and a null
                // or strictly later ExpirationDate. A link expiring today is therefore excluded,
                // while one starting today is included.
                Qualifier qualifier = Qualifier.Format("(EffectiveDate = {0} OR EffectiveDate <= {1}) AND (ExpirationDate = {2} OR ExpirationDate > {3})",
                                                       null,
                                                       DateTime.Today,
                                                       null,
                                                       DateTime.Today);

                // The patient conditions take effect through the join, and the date window is
                // applied to RelPatientProgram itself.
                FetchSpecification fetchSpec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(RelPatientProgram)))
                {
                    Qualifier = qualifier,
                    NoLock = true,
                    FetchLimit = 50,
                    Joins = new FetchSpecification.FetchSpecificationJoin[]
                    {
                            new FetchSpecification.FetchSpecificationJoin("ViewFindPatient", patientQualifier.Qualifer),
                    }
                };

                foreach (RelPatientProgram relPatientProgram in db.GetObjects(fetchSpec))
                {
                    // Here each row is mapped through the Map<T> extension, not the injected
                    // mapper.
                    RelpatientProgramDtoCollection.Add(relPatientProgram.Map<RelPatientProgramDto>());
                }
            }

            return RelpatientProgramDtoCollection.AsEnumerable();

        }

        /// <summary>
        /// Changes only ExpirationDate; every other field of the stored link is left as it is.
        /// </summary>
        public CommandResult<RelPatientProgramDto> UpdateRelPatientProgramExpirationDate(RelPatientProgramDto relPatientProgramDto)
        {
            using (ObjectContext db = _dbContextProvider.GetDefaultObjectContext("PatientProgramRepository.UpdatePatientProgramExpirationDate"))
            {
                // DateTime(1,1,1) is the value an unset DateTime property holds, so it stands for
                // "not supplied".
                DateTime expirationDateDefault = new DateTime(1, 1, 1, 0, 0, 0);

                if (relPatientProgramDto.ExpirationDate == expirationDateDefault)
                {
                    return CommandResult.Failure<RelPatientProgramDto>("ExpirationDate cannot be null");
                }

                // All three ids must match, so an id pair that points at another patient or
                // program finds nothing.
                Qualifier qualifier = Qualifier.Format("RelPatientProgramUid = {0} AND PatientProgramUid = {1} AND PatientUid = {2}",
                                                       relPatientProgramDto.RelPatientProgramId,
                                                       relPatientProgramDto.ListPatientProgramId,
                                                       relPatientProgramDto.PatientId);

                FetchSpecification fetchSpec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(RelPatientProgram)))
                {
                    Qualifier = qualifier,
                    NoLock = true,
                    FetchLimit = 50
                };
                IEntityObjectList EntityObjectList = db.GetObjects(fetchSpec);
                // Only exactly one match is accepted. Zero matches, or several, fall through to
                // the "not found" failure.
                if (EntityObjectList.Count == 1)
                {
                    // The entity is reloaded by primary key so that it is tracked by this context
                    // and the change can be saved.
                    RelPatientProgram relPatientProgram = db.GetObject<RelPatientProgram>(relPatientProgramDto.RelPatientProgramId);
                    relPatientProgram.ExpirationDate = relPatientProgramDto.ExpirationDate;

                    // Persists the new expiration date through the audited save before the result
                    // is built.
                    db.SaveChangesWithAudit("Generic API", "PatientProgramRepository.UpdatePatientProgramExpirationDate");

                    // EffectiveDate is copied from the input DTO, not read from the stored entity,
                    // so it echoes what the caller sent.
                    return new RelPatientProgramDto()
                    {
                        RelPatientProgramId = relPatientProgram.RelPatientProgramUid,

                        ListPatientProgramId = relPatientProgram.PatientProgramUid,

                        PatientId = relPatientProgram.PatientUid,
                        EffectiveDate = relPatientProgramDto.EffectiveDate,
                        ExpirationDate = (DateTime)relPatientProgram.ExpirationDate
                    };
                }

                return CommandResult.Failure<RelPatientProgramDto>("PatientProgram not found");

            }
        }

        /// <summary>
        /// Returns the input DTO with RelPatientProgramId filled in, either from a matching stored
        /// link or from the newly created one.
        /// </summary>
        public CommandResult<RelPatientProgramDto> CreateRelPatientProgram(RelPatientProgramDto createRelPatientProgram)
        {
            DateTime expirationDateDefault = new DateTime(1, 1, 1, 0, 0, 0);
            var PatientProgramUid = createRelPatientProgram.ListPatientProgramId;
            var PatientUid = createRelPatientProgram.PatientId;
            var EffectiveDate = createRelPatientProgram.EffectiveDate;

            // EffectiveDate is required. An unset value, DateTime(1,1,1), fails before any
            // database access.
            if (createRelPatientProgram.EffectiveDate == expirationDateDefault)
            {
                return CommandResult.Failure<RelPatientProgramDto>("Missing PatientProgram parameters ");
            }
            // An expiration earlier than the effective date is rejected, but an equal one is
            // allowed. An unset expiration skips this check.
            if ((createRelPatientProgram.ExpirationDate != expirationDateDefault) && (createRelPatientProgram.ExpirationDate < createRelPatientProgram.EffectiveDate))
            {
                return CommandResult.Failure<RelPatientProgramDto>("Expiration date cannot be less than Effective date");
            }
            using (ObjectContext db = _dbContextProvider.GetDefaultObjectContext("PatientProgramRepository").AuditReads("Checking for Existing Patient's Programs"))
            {
                // An unset expiration is looked up as a stored null, so an open-ended link is
                // matched only against other open-ended links.
                if (createRelPatientProgram.ExpirationDate == expirationDateDefault)
                {
                    Qualifier existingQualifier = Qualifier.Format("PatientProgramUid = {0} AND PatientUid = {1} AND EffectiveDate = {2} AND ExpirationDate = {3}",
                                                       PatientProgramUid,
                                                       PatientUid,
                                                       EffectiveDate,
                                                       null);
                    FetchSpecification existingFetchSpec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(RelPatientProgram)))
                    {
                        Qualifier = existingQualifier,
                        NoLock = true,
                        FetchLimit = 1
                    };
                    IEntityObjectList DBPatientPrograms = db.GetObjects(existingFetchSpec);
                    // An identical link already exists, so its id is returned and nothing is
                    // inserted. With FetchLimit 1 the loop runs at most once.
                    if (DBPatientPrograms.Count > 0)
                    {
                        foreach (RelPatientProgram relPatientProgram in DBPatientPrograms)
                        {
                            createRelPatientProgram.RelPatientProgramId = relPatientProgram.RelPatientProgramUid;
                        }
                        return createRelPatientProgram;
                    }
                }
                else
                {
                    // Here the supplied expiration date must match exactly, along with the
                    // program, the patient and the effective date.
                    Qualifier existingQualifier = Qualifier.Format("PatientProgramUid = {0} AND PatientUid = {1} AND EffectiveDate = {2} AND ExpirationDate = {3}",
                                                       PatientProgramUid,
                                                       PatientUid,
                                                       EffectiveDate,
                                                       createRelPatientProgram.ExpirationDate);
                    FetchSpecification existingFetchSpec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(RelPatientProgram)))
                    {
                        Qualifier = existingQualifier,
                        NoLock = true,
                        FetchLimit = 1
                    };
                    IEntityObjectList DBPatientPrograms = db.GetObjects(existingFetchSpec);
                    if (DBPatientPrograms.Count > 0)
                    {
                        foreach (RelPatientProgram relPatientProgram in DBPatientPrograms)
                        {
                            createRelPatientProgram.RelPatientProgramId = relPatientProgram.RelPatientProgramUid;
                        }
                        return createRelPatientProgram;
                    }
                }
            }
            // Runs after the read context is disposed. The new id is taken from the command's
            // Result and written back onto the input DTO.
            var command = _relPatientProgramEntityService.CreateRelPatientProgramEntity(createRelPatientProgram);
            createRelPatientProgram.RelPatientProgramId = command.Result.Id;
            return createRelPatientProgram;
        }


    }
}
