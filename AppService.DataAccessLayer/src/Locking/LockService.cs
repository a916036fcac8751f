/*
 * Takes, checks and releases object locks for the current user through a lazily created
 * LockManager, wrapping each DTO in a LockInfoAdapter and mapping the results back with
 * LockMapper. A single lock checks access first, then names the holder when another user already
 * has the lock. A group lock finds a ListLockParentType by name and locks each of its lock
 * concepts under one shared instance id. If any element fails, the group's locks are deleted and
 * only the failed entries are reported. The list overload locks groups in order, stops at the
 * first failure, and then releases every group it had already locked.
 */
using AppService.Core.Exceptions;
using AppService.Core.Locking;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using FrameworkBO.MobileLogging;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Locking;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AppService.DataAccessLayer.Locking
{
    public class LockService : LockServiceBase
    {
        private readonly IAppServerDbContext _dbContextProvider;
        /// <summary>
        /// The logger is captured from MobileLogger.Current when the service is constructed.
        /// </summary>
        private readonly FrameworkBO.MobileLogging.IMobileLog _logger = MobileLogger.Current;

        private readonly Lazy<ILockManager> _lockManager;
        private readonly AppService.Core.Locking.IAppServiceLockManagerHelper _lockManagerHelper;

        public LockService(
            IAppServerDbContext dbContextProvider,
            AppService.Core.Locking.IAppServiceLockManagerHelper lockManagerHelper,
            ICurrentUserContext currentUserContext,
            Core.Locking.ILockSecurityService lockSecurityService)
            :base(currentUserContext, lockSecurityService)
        {
            _dbContextProvider = dbContextProvider;
            _lockManagerHelper = lockManagerHelper;
            // The LockManager is built on the first call that needs it, using the same helper that
            // the adapters receive.
            _lockManager = new Lazy<ILockManager>(() => new LockManager(_lockManagerHelper));
        }

        /// <summary>
        /// Unlike Lock, this query performs no access check before asking the manager.
        /// </summary>
        public override IsLockedLockInfoDto IsLocked(LockInfoDto request)
        {
            var result =
                _lockManager.Value.IsLocked(new LockInfoAdapter(request, _lockManagerHelper), _dbContextProvider.DBContext);
            return LockMapper.MapIsLocked(request, result);
        }

        public override LockRequestResultDto Lock(LockInfoDto request)
        {
            string errorMsg;

            // Refused access is reported in the result with HasError set and LockAcquired false;
            // the lock manager is never called.
            if (!LockSecurityService.IsUserAllowedAccess(request, out errorMsg))
            {
                return new LockRequestResultDto
                       {
                           ObjectId = request.ObjectId,
                           LockAcquired = false,
                           InstanceId = request.InstanceId,
                           HasError = true,
                           ErrorMsg = errorMsg
                       };
            }

            var result =
                _lockManager.Value.Lock(new LockInfoAdapter(request, _lockManagerHelper), _dbContextProvider.DBContext);

            var lockResult = LockMapper.MapLock(request, result);

            // The holder's name is looked up only when the lock was refused, no refresh is needed,
            // and a holder id is known. A refusal flagged RefreshNeeded leaves LockedByName unset.
            if (!lockResult.LockAcquired && !lockResult.RefreshNeeded && lockResult.LockedById != Guid.Empty)
            {
                lockResult.LockedByName = GetUsername(lockResult.LockedById);
            }

            return lockResult;
        }

        protected string GetUsername(Guid userId)
        {
            // Opens its own object context for the lookup and returns an empty string when no
            // Person matches the id.
            using (var objectContext = ( (IObjectContextCreator) _dbContextProvider).GetDefaultObjectContext("LockService.GetUsername"))
            {
                var person = objectContext.GetObjectFromTable<Person>(userId);
                if (person != null) return person.FullName;

                return "";
            }
        }

        public override bool DeleteLockGroup(LockInfoDto lockInfo, out string errorMsg)
        {
            errorMsg = null;
            // errorMsg is always null here; only the boolean from the manager reports the outcome.
            return _lockManager.Value.DeleteLock(new LockInfoAdapter(lockInfo, _lockManagerHelper), _dbContextProvider.DBContext);
        }

        public override bool CreateResolvedLock(LockInfoDto groupRequest, out string errorMsg)
        {
            // The caller's DTO is modified: an empty InstanceId is replaced with a new Guid, so
            // every element lock created below shares it.
            if (groupRequest.InstanceId == Guid.Empty)
            {
                groupRequest.InstanceId = Guid.NewGuid();
            }

            var status = true;
            using (var objectContext = ( (IObjectContextCreator) _dbContextProvider).GetDefaultObjectContext("LockService.LockGroup"))
            {
                // Finds the lock parent type whose Name equals the requested lock type. The span
                // loads its related lock concepts in the same fetch.
                var lockParentTypeSpec = new Neo.Core.FetchSpecification<ListLockParentType>(objectContext)
                {
                    Qualifier = Neo.Core.Qualifier.Format("Name={0}", groupRequest.LockType),
                    Spans = new[] {"RelLockParentTypeLockConcept.LockConcept"}
                };
                var lockGroup = new ListLockParentTypeFactory(objectContext).FindFirst(lockParentTypeSpec);
                if (lockGroup == null)
                {
                    errorMsg = $"LockType \"{groupRequest.LockType}\" Not Found";
                    return false;
                }

                if (!LockSecurityService.IsUserAllowedAccess(groupRequest, lockGroup, out errorMsg))
                {
                    return false;
                }

                foreach (var lockElement in lockGroup.RelLockParentTypeLockConceptLockParentType)
                {
                    var currentRequest = new LockInfoDto
                                         {
                                             InstanceId = groupRequest.InstanceId
                                             , LockType = lockElement.LockConcept.Name
                                             , LockedById = groupRequest.LockedById
                                             , ObjectId = groupRequest.ObjectId
                                             , LastReadDate = groupRequest.LastReadDate
                                         };

                    // Because && short-circuits, once one element fails the remaining
                    // CreateResolvedLock calls are skipped, although the loop keeps iterating. A
                    // group with no concepts returns true.
                    status = status && _lockManager.Value.CreateResolvedLock(new LockInfoAdapter(currentRequest, _lockManagerHelper), _dbContextProvider.DBContext);
                }
            }

            // Clears any message left by the access check, since this path succeeded.
            errorMsg = null;
            return status;
        }

        public override GroupLockRequestResultDto LockGroup(LockInfoDto groupRequest)
        {
            var result = new GroupLockRequestResultDto
            {
                GroupLockType = groupRequest.LockType,
                ObjectId = groupRequest.ObjectId,
                ErrorMsg = null
            };

            // As in CreateResolvedLock, the request's instance id is filled in so all element
            // locks share it.
            if (groupRequest.InstanceId == Guid.Empty)
            {
                groupRequest.InstanceId = Guid.NewGuid();
            }

            using (var objectContext = ((IObjectContextCreator)_dbContextProvider).GetDefaultObjectContext("LockService.LockGroup"))
            {
                var lockParentTypeSpec = new Neo.Core.FetchSpecification<ListLockParentType>(objectContext)
                {
                    Qualifier = Neo.Core.Qualifier.Format("Name={0}", groupRequest.LockType),
                    Spans = new[] { "RelLockParentTypeLockConcept.LockConcept" }
                };
                var lockGroup = new ListLockParentTypeFactory(objectContext).FindFirst(lockParentTypeSpec);
                if (lockGroup == null)
                {
                    result.GroupLockedAcquired = false;
                    result.ErrorMsg = $"LockType \"{groupRequest.LockType}\" Not Found";
                    return result;
                }

                string errorMsg;
                if (!LockSecurityService.IsUserAllowedAccess(groupRequest, lockGroup, out errorMsg))
                {
                    result.GroupLockedAcquired = false;
                    result.ErrorMsg = errorMsg;
                    return result;
                }

                foreach (var lockElement in lockGroup.RelLockParentTypeLockConceptLockParentType)
                {
                    var currentRequest = new LockInfoDto
                    {
                        InstanceId = groupRequest.InstanceId
                        , LockType = lockElement.LockConcept.Name
                        , LockedById = groupRequest.LockedById
                        , ObjectId = groupRequest.ObjectId
                        , LastReadDate = groupRequest.LastReadDate
                    };

                    // Each element goes through the public Lock, so it repeats the access check
                    // and the holder-name lookup. A failure does not stop the loop; every concept
                    // is attempted.
                    var currentResult = Lock(currentRequest);
                    result.LockList.Add(currentResult);
                }
            }

            // A group with no concepts skips both branches, leaving GroupLockedAcquired as the DTO
            // initialised it.
            if (result.LockList.Count > 0)
            {
                if (result.LockList.All(x => x.LockAcquired))
                {
                    result.GroupLockedAcquired = true;
                    // The group instance id is read from the first element's result.
                    result.GroupInstanceId = result.LockList[0].InstanceId;
                }
                else
                {
                    result.GroupLockedAcquired = false;
                    if (result.LockList.Exists(x => x.RefreshNeeded))
                    {
                        result.RefreshNeeded = true;
                        if (_logger.IsDebugEnabled)
                        {
                            // this is weird, we had a dirty date rather than a stale date, we should log something when this happens
                            var failedLock = result.LockList.FirstOrDefault(x => x.RefreshNeeded);
                            _logger.Debug("Lock Rejected: Stale Date - refresh needed.\n"+ 
                                          $"Date provided (UTC): {groupRequest.LastReadDate?.ToUniversalTime():o}.\n"+
                                          $"Lock failed: ObjectId - {failedLock?.ObjectId}, " + 
                                          $"LockType - {failedLock?.LockType}.\n"+
                                          $"Server time (UTC): {DateTime.UtcNow:o}");
                        }
                    }

                    // The release is issued once, using the group request itself rather than each
                    // element request.
                    _lockManager.Value.DeleteLock(new LockInfoAdapter(groupRequest, _lockManagerHelper), _dbContextProvider.DBContext);
                    // Only failed or refresh-needed entries remain. For example, with three
                    // elements where the first two were acquired and the third refused, the list
                    // ends up holding just the third.
                    result.LockList.RemoveAll(x => x.LockAcquired && !x.RefreshNeeded); // just clean up any locks that were successful
                }
            }

            return result;
        }

        public override List<GroupLockRequestResultDto> LockGroup(List<LockInfoDto> lockInfoList)
        {
            // Each request is paired with a pessimistic default result (not acquired, refresh
            // needed, empty list). Requests never attempted because an earlier group failed are
            // returned with these defaults.
            var nonLockedList = lockInfoList.Select(li => (li, new GroupLockRequestResultDto
                                                           {
                                                               GroupLockedAcquired = false, RefreshNeeded = true, GroupLockType = li.LockType, ObjectId = li.ObjectId, LockList = new List<LockRequestResultDto>(), ErrorMsg = null
                                                           })).ToList();

            // TakeWhile runs this lambda in input order and stops at the first group that fails or
            // reports an error; ToList forces the evaluation. The failing group's result is
            // updated but it is left out of lockedList. For example, with groups A, B and C where
            // B fails, lockedList holds only A and C keeps its defaults.
            var lockedList = nonLockedList.TakeWhile(x =>
                                                     {
                                                         var (lockRequest, lockResult) = x;

                                                         var lockResponse = this.LockGroup(lockRequest);
                                                         lockResult.GroupLockedAcquired = lockResponse.GroupLockedAcquired;
                                                         lockResult.RefreshNeeded = lockResponse.RefreshNeeded;
                                                         lockResult.GroupLockType = lockResponse.GroupLockType;
                                                         lockResult.ObjectId = lockResponse.ObjectId;
                                                         lockResult.GroupInstanceId = lockResponse.GroupInstanceId;
                                                         lockResult.ErrorMsg = lockResponse.ErrorMsg;

                                                         // A group that reports an error counts as failed
                                                         // even when GroupLockedAcquired is true.
                                                         if (!lockResponse.GroupLockedAcquired || lockResponse.HasError(out _))
                                                         {
                                                             lockResult.LockList.Clear();
                                                             // Only the element results that were not acquired
                                                             // are kept for the failing group.
                                                             lockResult.LockList = lockResponse.LockList.Where(y => !y.LockAcquired).ToList();
                                                             return false;
                                                         }
                                                         
                                                         lockResult.LockList = lockResponse.LockList;
                                                         return true;
                                                     }).ToList();


            // A shorter lockedList means a failure cut the run short. Each group locked before it
            // is then released, trimmed to its unacquired entries and marked not acquired.
            if (lockedList.Count < nonLockedList.Count)
            {
                lockedList.ForEach(x =>
                                   {
                                       var (request, result) = x;

                                       _lockManager.Value.DeleteLock(new LockInfoAdapter(request, _lockManagerHelper), _dbContextProvider.DBContext);
                                       result.LockList.RemoveAll(y => y.LockAcquired && !y.RefreshNeeded); // just clean up any locks that were successful
                                       result.GroupLockedAcquired = false;
                                   });
            }

            // One result per input request, in input order.
            return nonLockedList.Select(x => x.Item2).ToList();
        }

        public override bool Unlock(LockInfoDto lockInfo, out string errorMsg)
        {
            errorMsg = null;
            // errorMsg is always null; the manager's boolean alone reports whether the unlock
            // happened.
            return _lockManager.Value.Unlock(new LockInfoAdapter(lockInfo, _lockManagerHelper), _dbContextProvider.DBContext);
        }

        protected override CommandResult VerifyObjectIsLocked(Guid objectId, Guid? lockInstance, LockType lockType)
        {
            // When ShouldVerifyLock returns false for this instance, success is returned without
            // any check. Otherwise objectId and lockType pass through the Throw guards before the
            // base verification runs.
            if (ShouldVerifyLock(lockInstance))
            {
                Throw.IfDefaultValue(objectId, nameof(objectId));
                Throw.IfNull(lockType, nameof(lockType));
                return base.VerifyObjectIsLocked(objectId, lockInstance, lockType);
            }
            else
            {
                return CommandResult.Success();
            }
        }
    }
}
