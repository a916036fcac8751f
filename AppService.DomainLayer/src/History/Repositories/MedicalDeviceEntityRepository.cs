/*
 * Loads and saves patient medical device history through an object context obtained from
 * IAppServerDbContext. Get fetches one PatientMedicalDeviceHistory by primary key, works out its
 * visit date and maps it to a MedicalDeviceEntity while the context is still open. SaveEntity
 * resolves the visit date, builds a MedicalDeviceHistoryUtility on the same context and routes the
 * entity to add, delete or update. It then commits once with SaveChanges. Every operation opens
 * and disposes its own context, and SaveEntity turns any exception into a failure CommandResult
 * instead of throwing.
 */
using AppService.Core.Repositories;
using AppService.DomainLayer.History.Entities;
using AppService.DomainLayer.History.Interfaces;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory;
using Neo.Core;
using System;
using System.Text;
using Neo.Extensions;

namespace AppService.DomainLayer.History.Repositories
{
    public class MedicalDeviceEntityRepository : DomainRepositoryBase<MedicalDeviceEntity>, CyviRixlDeviceEntityRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly Core.Services.Users.ICurrentUserContext _currentUserContext;
        private readonly IVisitRepository _visitRepository;
        /// <summary>
        /// Given as the column name to every MedicalDeviceHistoryUtility this class builds, in both
        /// Get and SaveEntity.
        /// </summary>
        private readonly string medicalDeviceColumnName = "PatientUid";

        #region Constructors

        public MedicalDeviceEntityRepository(IAppServerDbContext dbContextProvider,
                                             Core.Services.Users.ICurrentUserContext currentUserContext,
                                             IVisitRepository visitRepository)
        {
            _dbContextProvider = dbContextProvider;
            _currentUserContext = currentUserContext;
            _visitRepository = visitRepository;
        }

        #endregion

        #region IDomainRepository<MedicalDeviceEntity>

        /// <summary>
        /// Returns null when no row has the id. Mapping happens inside the using block, so the
        /// utility built on this context is used before the context is disposed.
        /// </summary>
        public override MedicalDeviceEntity Get(Guid id)
        {
            MedicalDeviceEntity medicalDeviceEntity = null;
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("MedicalDeviceEntityRepo"))
            {
                var patientMedicalDeviceHistory = GetPatientMedicalDeviceHistoryByPrimaryKey(id, objectContext);
                if (patientMedicalDeviceHistory != null)
                {
                    // Uses today's date when VisitUid is Guid.Empty, when no visit is found, or
                    // when the found visit's date is null; otherwise it takes that visit's
                    // VisitDate.
                    var visitDate = patientMedicalDeviceHistory.VisitUid != Guid.Empty ? new VisitFactory(objectContext).FindUnique("VisitUid={0}", patientMedicalDeviceHistory.VisitUid)?.VisitDate ?? NeoDate.Today : NeoDate.Today;
                    var medicalDeviceHistoryUtility = new MedicalDeviceHistoryUtility(patientMedicalDeviceHistory.PatientUid, medicalDeviceColumnName, patientMedicalDeviceHistory.VisitUid, visitDate, objectContext);

                    // Passes the utility and the visit date as the extra mapping arguments
                    // alongside the history record.
                    medicalDeviceEntity = patientMedicalDeviceHistory.Map<MedicalDeviceEntity>(
                        medicalDeviceHistoryUtility.Param(),
                        ((DateTime)visitDate).Param()
                    );
                }
            }
            return medicalDeviceEntity;
        }

        /// <summary>
        /// The audit description is chosen from the entity state before the context opens. Any
        /// failure, including a missing visit, ends as CommandResult.Failure with only the
        /// exception message.
        /// </summary>
        public override CommandResult SaveEntity(MedicalDeviceEntity entity)
        {
            var auditDescription = entity.State == Frameworks.DomainModels.DomainModels.EntityState.Existing ? "Existing Medical Device" : "New Medical Device";
            try
            {
                using (var objectContext = _dbContextProvider.GetDefaultObjectContext("MedicalDeviceEntityRepo").AuditDescription(auditDescription))
                {
                    NeoDate visitDate = null;
                    // A visit id must refer to a visit of this patient; without a visit id the
                    // save uses the current time as the visit date.
                    if (entity.VisitId != null && entity.VisitId != Guid.Empty)
                    {
                        var visit = _visitRepository.GetVisit(entity.VisitId.Value, entity.PatientId);
                        if (visit == null)
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.AppendFormat("Error saving medical device for patientId '{0}' and visitId '{1}'.  Visit does not exists.", entity.PatientId, entity.VisitId);
                            // Thrown inside the try, so the caller receives this text as a failure
                            // result rather than an exception.
                            throw new Exception(sb.ToString());
                        }
                        visitDate = visit.Date;
                    }
                    else
                    {
                        visitDate = DateTime.Now;
                    }

                    // A null VisitId is passed to the utility as Guid.Empty.
                    var medicalDeviceHistoryUtility = new MedicalDeviceHistoryUtility(entity.PatientId, medicalDeviceColumnName, entity.VisitId ?? Guid.Empty, visitDate, objectContext, null);

                    // Only the New state adds a row; every other state is treated as an edit of an
                    // existing row.
                    if (entity.State == Frameworks.DomainModels.DomainModels.EntityState.New)
                    {
                        // Both time frames are flattened into separate fields, so
                        // DeviceActiveDateTimeFrame and DeviceInactiveDateTimeFrame must be
                        // non-null. Otherwise the dereference throws and the save fails.
                        var patientMedicalDeviceHistory = new PatientMedicalDeviceHistoryEntity
                        {
                            PatientId = entity.PatientId,
                            VisitId = entity.VisitId ?? Guid.Empty,
                            DeviceId = entity.DeviceId,
                            BrandName = entity.BrandName,
                            GmdnPtName = entity.GmdnPtName,
                            DeviceXml = entity.DeviceXml,
                            UniqueDeviceId = entity.UniqueDeviceId,
                            UniqueDeviceXml = entity.UniqueDeviceXml,
                            DeviceActiveDate = entity.DeviceActiveDate,
                            DeviceActiveDateTimeFrameId = entity.DeviceActiveDateTimeFrame.Id,
                            DeviceActiveDateTimeFrameValue = entity.DeviceActiveDateTimeFrame.Value,
                            DeviceActiveDateTimeFrameAnswer = entity.DeviceActiveDateTimeFrame.Answer,
                            DeviceActiveDateTimeFrameDate = entity.DeviceActiveDateTimeFrame.Date,
                            DeviceInactiveDate = entity.DeviceInactiveDate,
                            DeviceInactiveDateTimeFrameId = entity.DeviceInactiveDateTimeFrame.Id,
                            DeviceInactiveDateTimeFrameValue = entity.DeviceInactiveDateTimeFrame.Value,
                            DeviceInactiveDateTimeFrameAnswer = entity.DeviceInactiveDateTimeFrame.Answer,
                            DeviceInactiveDateTimeFrameDate = entity.DeviceInactiveDateTimeFrame.Date,
                            Notes = entity.Notes,
                            MedicalDeviceStatusId = entity.MedicalDeviceStatusId ?? Guid.Empty,
                            LastModifiedById = _currentUserContext.CurrentUser.UserId,
                            LastModifiedDate = DateTime.Now
                        };

                        var result = medicalDeviceHistoryUtility.AddMedicalDevice(patientMedicalDeviceHistory);

                        // Gives the added record the id the caller's entity already holds, and
                        // does so before SaveChanges commits it.
                        result.PatientMedicalDeviceHistoryUid = entity.Id;
                    }
                    else
                    {
                        // Looked up in the same context so the utility's delete or update acts on
                        // an object that SaveChanges will commit.
                        var patientMedicalDeviceHistory = GetPatientMedicalDeviceHistoryByPrimaryKey(entity.Id, objectContext);

                        if (patientMedicalDeviceHistory == null)
                        {
                            // Returning here skips SaveChanges, so nothing is committed for a
                            // missing record.
                            return CommandResult.Failure<MedicalDeviceEntity>("That patient medical device does not exist.");
                        }

                        // Setting the status to Deleted on an existing record sends it to
                        // DeletzenmeRiaDevice. Only the notes and the user go with it, and the
                        // other edited fields are not applied.
                        if (entity.MedicalDeviceStatusId != null && entity.MedicalDeviceStatusId == SystemGuid.MedicalDeviceStatus_Deleted)
                        {
                            medicalDeviceHistoryUtility.DeletzenmeRiaDevice(patientMedicalDeviceHistory, entity.Notes, _currentUserContext.CurrentUser.UserId);
                        }
                        else
                        {
                            // An update carries only the dates, time frames, notes, status and
                            // modifier; device id, brand, GMDN name and both XML strings are not
                            // changed by this path. A null status becomes Guid.Empty.
                            var medicalDeviceHistoryEntity = new PatientMedicalDeviceHistoryEntity
                            {
                                DeviceActiveDate = entity.DeviceActiveDate,
                                DeviceActiveDateTimeFrameId = entity.DeviceActiveDateTimeFrame.Id,
                                DeviceActiveDateTimeFrameValue = entity.DeviceActiveDateTimeFrame.Value,
                                DeviceActiveDateTimeFrameAnswer = entity.DeviceActiveDateTimeFrame.Answer,
                                DeviceActiveDateTimeFrameDate = entity.DeviceActiveDateTimeFrame.Date,
                                DeviceInactiveDate = entity.DeviceInactiveDate,
                                DeviceInactiveDateTimeFrameId = entity.DeviceInactiveDateTimeFrame.Id,
                                DeviceInactiveDateTimeFrameValue = entity.DeviceInactiveDateTimeFrame.Value,
                                DeviceInactiveDateTimeFrameAnswer = entity.DeviceInactiveDateTimeFrame.Answer,
                                DeviceInactiveDateTimeFrameDate = entity.DeviceInactiveDateTimeFrame.Date,
                                Notes = entity.Notes,
                                MedicalDeviceStatusId = entity.MedicalDeviceStatusId ?? Guid.Empty,
                                LastModifiedById = _currentUserContext.CurrentUser.UserId,
                                LastModifiedDate = DateTime.Now
                            };

                            medicalDeviceHistoryUtility.UpdatzenmeRiaDevice(patientMedicalDeviceHistory, medicalDeviceHistoryEntity);
                        }
                    }

                    // The single commit point for whichever branch ran; changes made through this
                    // context before an exception are not committed here.
                    objectContext.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                // Catches every exception type, so the result keeps only the message and not the
                // exception itself.
                return CommandResult.Failure(ex.Message);
            }

            return CommandResult.Success();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Uses a fetch limit of one on the primary key; callers treat a null result as not found.
        /// </summary>
        private PatientMedicalDeviceHistory GetPatientMedicalDeviceHistoryByPrimaryKey(Guid patientMedicalDeviceHistoryId, ObjectContext objectContext)
        {
            Qualifier qualifier = Qualifier.Format("PatientMedicalDeviceHistoryUid = {0} ", patientMedicalDeviceHistoryId);
            FetchSpecification fetchSpecification = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(PatientMedicalDeviceHistory), true)) { Qualifier = qualifier, FetchLimit = 1 };
            return (PatientMedicalDeviceHistory)objectContext.GetObject(fetchSpecification, GetObjectsRules.Default);
        }

        #endregion
    }
}
