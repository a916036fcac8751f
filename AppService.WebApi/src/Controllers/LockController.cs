/*
 * Exposes HTTP endpoints that create, query and release locks on objects, either one object at a
 * time or as a group sharing one instance id. Each endpoint turns route, query and body values
 * into LockInfoDto records and hands them to the injected lock service. Every record is stamped
 * with the current user's id from the user context. Group lock actions first require a parseable
 * lastRead date, then send all records in one service call and map the outcome to 400 for errors,
 * 200 when the group lock was acquired and 403 otherwise. Single locks are probed with IsLocked
 * before Lock, so a lock that did not exist before can be answered with 201 and a URI carrying its
 * instance id.
 */
namespace AppService.WebApi.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Net;
    using System.Web.Http;

    using AppService.Core.Locking;
    using AppService.Core.Models.Security;
    using AppService.Core.Security;
    using AppService.Core.Services.Users;
    using AppService.WebApi.CustomAttributes;

    using Newtonsoft.Json;

    [TokenType(AllowedTokens = TokenType.Token | TokenType.AccessCode | TokenType.ShareLink)]
    public class LockController : DralanoControllerBase
    {
        /// <summary>
        /// Model state key under which lock service error messages are reported in 400 responses;
        /// every action here uses the same key.
        /// </summary>
        private const string LockingResultErrorKey = "lockingResult";

        private readonly ILockService _lockService;

        private readonly ICurrentUserContext _currentUserContext;

        public LockController(ILockService lockService, ICurrentUserContext currentUserContext)
        {
            this._lockService = lockService;
            this._currentUserContext = currentUserContext;
        }

        [Route("api/v1/locks/groupunlock/{instanceId:Guid}")]
        [HttpPut]
        public IHttpActionResult PutGroupUnlock(Guid instanceId)
        {
            if (!this.ModelState.IsValid)
            {
                return this.BadRequest(this.ModelState);
            }

            string message;
            // Only the instance id, group flag and caller id are sent, with no object id or lock
            // type. Any false return from Unlock becomes a 404 without a body, and the out message
            // is not included in the response.
            return this._lockService.Unlock(
                       new LockInfoDto
                           {
                               InstanceId = instanceId,
                               IsGroup = true,
                               LockedById = this._currentUserContext.CurrentUser.UserId
                           },
                       out message) ? this.Ok() : this.NotFound();
        }

        /// <summary>
        /// lockType and lastRead are route segments, while instanceId is not in the template and so
        /// binds from the query string.
        /// </summary>
        [Route("api/v1/locks/group/{objectId:Guid}/{lockType}/{lastRead}")]
        [HttpPut]
        public IHttpActionResult PutGroupLock(Guid objectId, [Required] string locktype, string lastRead, Guid? instanceId = default(Guid?))
        {
            if (!this.ModelState.IsValid)
            {
                return this.BadRequest(this.ModelState);
            }

            // A null, empty or unparseable lastRead leaves canParseDate false and ends in 400, so
            // the date is required in practice even though it is not marked [Required].
            var lastReadDate = default(DateTime);
            bool canParseDate = false;
            if (!string.IsNullOrEmpty(lastRead))
            {
                // DateTime.TryParse uses the server's current culture, so which date texts are
                // accepted depends on that culture.
                canParseDate = DateTime.TryParse(lastRead, out lastReadDate);
            }

            if (!canParseDate)
            {
                return this.BadRequest("Invalid lastReadDate");
            }

            // If no instanceId query value is given, a new Guid is generated, so the call names a
            // fresh group instance.
            var lockInfo = new LockInfoDto
                               {
                                   InstanceId = instanceId ?? Guid.NewGuid(),
                                   LockType = locktype,
                                   LockedById = this._currentUserContext.CurrentUser.UserId,
                                   ObjectId = objectId,
                                   IsGroup = true,
                                   LastReadDate = lastReadDate
                               };

            var result = this._lockService.LockGroup(lockInfo); // make one call for whole group

            // HasError returns a function rather than a string, and that function is only called
            // when an error exists; its text is stored under LockingResultErrorKey.
            if (result.HasError(out var errorFn))
            {
                this.ModelState.AddModelError(LockingResultErrorKey, errorFn());
                return this.BadRequest(this.ModelState);
            }

            if (result.GroupLockedAcquired)
            {
                return this.Ok(result); // group locked for the user, we can send back the result
            }

            return this.Content(HttpStatusCode.Forbidden, result); // well group isn't locked because of some other reasons...
        }

        /// <summary>
        /// The object ids come from the JSON body as a Guid array, while the type, lastRead and
        /// optional instanceId come from the route and query.
        /// </summary>
        [Route("api/v1/locks/group/{lockType}/{lastRead}")]
        [HttpPut]
        public IHttpActionResult PutGroupLocks([FromBody] Guid[] objectIds, [Required] string locktype, string lastRead, Guid? instanceId = default(Guid?))
        {
            if (!this.ModelState.IsValid)
            {
                return this.BadRequest(this.ModelState);
            }

            var lastReadDate = default(DateTime);
            bool canParseDate = false;
            if (!string.IsNullOrEmpty(lastRead))
            {
                canParseDate = DateTime.TryParse(lastRead, out lastReadDate);
            }

            if (!canParseDate)
            {
                return this.BadRequest("Invalid lastReadDate");
            }

            // Unlike PutGroupLock, an explicit Guid.Empty is also replaced, so every record in the
            // batch shares one non-empty instance id.
            if (instanceId is null || instanceId == Guid.Empty)
            {
                instanceId = Guid.NewGuid();
            }

            // Builds one record per posted object id, all with the same instance id, lock type,
            // owner and lastRead date; three ids produce three records.
            var lockInfos = objectIds.Select(
                id => new LockInfoDto
                    {
                        InstanceId = instanceId.Value,
                        LockType = locktype,
                        LockedById = this._currentUserContext.CurrentUser.UserId,
                        ObjectId = id,
                        IsGroup = true,
                        LastReadDate = lastReadDate
                    }).ToList();

            var results = this._lockService.LockGroup(lockInfos); // make one call for whole group

            // Errors from every result are collected before deciding, so a 400 lists each failing
            // item and not only the first.
            results.ToList().ForEach(x =>
            {
                if (x.HasError(out var errorFn))
                {
                    this.ModelState.AddModelError(LockingResultErrorKey, errorFn());
                }
            });

            if (!this.ModelState.IsValid)
            {
                return this.BadRequest(this.ModelState);
            }

            // Only the first result's GroupLockedAcquired flag chooses between 200 and 403, and
            // either response returns the full result list.
            if (results[0].GroupLockedAcquired)
            {
                return this.Ok(results); // group locked for the user, we can send back the result
            }

            return this.Content(HttpStatusCode.Forbidden, results); // well group isn't locked because of some other reasons...
        }


        /// <summary>
        /// Each request's object ids are paired with that request's own lock type, so one group can
        /// mix types. For example, a request of type A with ids x and y plus a request of type B
        /// with id z yields three records, A/x, A/y and B/z, all sharing one instance id.
        /// </summary>
        [Route("api/v1/locks/group/lock-types/{lastRead}")]
        [HttpPut]
        public IHttpActionResult PutGroupLocksByLockTypes([FromBody] LockTypeRequestDto[] lockRequests, string lastRead, Guid? instanceId = null)
        {
            if (!this.ModelState.IsValid)
            {
                return this.BadRequest(this.ModelState);
            }

            var lastReadDate = default(DateTime);
            bool canParseDate = false;
            if (!string.IsNullOrEmpty(lastRead))
            {
                canParseDate = DateTime.TryParse(lastRead, out lastReadDate);
            }

            if (!canParseDate)
            {
                return this.BadRequest("Invalid lastReadDate");
            }

            if (instanceId is null || instanceId == Guid.Empty)
            {
                instanceId = Guid.NewGuid();
            }

            var lockInfos = new List<LockInfoDto>();

            foreach (var lockRequest in lockRequests)
            {
                foreach (var objectId in lockRequest.ObjectIds)
                {
                    lockInfos.Add(new LockInfoDto
                    {
                        InstanceId = instanceId.Value,
                        LockType = lockRequest.LockType,
                        LockedById = this._currentUserContext.CurrentUser.UserId,
                        ObjectId = objectId,
                        IsGroup = true,
                        LastReadDate = lastReadDate
                    });
                }
            }
            var results = this._lockService.LockGroup(lockInfos); // make one call for whole group
            
            // Same error collection and first-result decision as in PutGroupLocks.
            results.ToList().ForEach(x =>
            {
                if (x.HasError(out var errorFn))
                {
                    this.ModelState.AddModelError(LockingResultErrorKey, errorFn());
                }
            });

            if (!this.ModelState.IsValid)
            {
                return this.BadRequest(this.ModelState);
            }

            if (results[0].GroupLockedAcquired)
            {
                return this.Ok(results); // group locked for the user, we can send back the result
            }

            return this.Content(HttpStatusCode.Forbidden, results); // well group isn't locked because of some other reasons...
        }

        [Route("api/v1/locks/{objectId:Guid}/{lockType}")]
        [HttpGet]
        public IHttpActionResult GetLock(Guid objectId, [Required] string locktype = null, Guid? instanceId = default(Guid?))
        {
            if (!this.ModelState.IsValid)
            {
                return this.BadRequest(this.ModelState);
            }

            // If locktype is null, the name of the Undefined lock type is used; if instanceId is
            // missing, a new Guid is generated for the query.
            var lockInfo = new LockInfoDto
                               {
                                   InstanceId = instanceId ?? Guid.NewGuid(),
                                   LockType = locktype ?? cyviRix.Framework.Interfaces.LockType.Undefined.ToString(),
                                   LockedById = this._currentUserContext.CurrentUser.UserId,
                                   ObjectId = objectId
                               };

            // The checks run in this order: an existing lock returns 200 even if an error is also
            // set, an error without a lock gives 400, and anything else becomes 500.
            var lockStatus = this._lockService.IsLocked(lockInfo);
            if (lockStatus.LockExists)
            {
                // lock exists, let's return the info
                return this.Ok(lockStatus);
            }

            if (lockStatus.HasError)
            {
                // lock doesn't exist but there is an error, return with that one
                this.ModelState.AddModelError(LockingResultErrorKey, lockStatus.ErrorMsg);
                return this.BadRequest(this.ModelState);
            }

            // more generic error message otherwise
            var message = "Unknown locking error with these parameters:" + Environment.NewLine
                          + JsonConvert.SerializeObject(lockInfo, Formatting.Indented);
            // The lock info is serialized into the exception message, so the 500 response shows
            // which object, type, user and instance were queried.
            return this.InternalServerError(new Exception(message));
        }

        [Route("api/v1/locks/{objectId:Guid}/{lockType}")]
        [HttpPut]
        public IHttpActionResult PutLock(Guid objectId, [Required] string locktype = null, Guid? instanceId = default(Guid?))
        {
            if (!this.ModelState.IsValid)
            {
                return this.BadRequest(this.ModelState);
            }

            var lockInfo = new LockInfoDto
                               {
                                   InstanceId = instanceId ?? Guid.NewGuid(),
                                   LockType = locktype ?? cyviRix.Framework.Interfaces.LockType.Undefined.ToString(),
                                   LockedById = this._currentUserContext.CurrentUser.UserId,
                                   ObjectId = objectId
                               };

            // Ownership is read before Lock, so it reflects the state from before this request and
            // lets the code tell a lock taken now from one the caller already held.
            bool isLockedOwned = this._lockService.IsLocked(lockInfo).LockOwned;
            
            var result = this._lockService.Lock(lockInfo);

            if (result.HasError)
            {
                this.ModelState.AddModelError(LockingResultErrorKey, result.ErrorMsg);
                return this.BadRequest(this.ModelState);
            }

            if (result.LockAcquired)
            {
                if (!isLockedOwned)
                {
                    // new lock
                    var builder = new UriBuilder(this.Request.RequestUri);
                    // Appends the new instance id to the request's query, joined by '&' when the
                    // query already contains '?' and by '?' otherwise; the result becomes the
                    // Location of the 201 response.
                    builder.Query +=
                        $"{(builder.Query.Contains("?") ? "&" : "?")}instanceId={result.InstanceId}";

                    // 201 is returned only when the lock was acquired and was not owned by the
                    // caller beforehand.
                    return this.Created(builder.Uri, result);
                }

                // if its been locked already, return ok.
                return this.Ok(result);
            }

            // A result with no error and no acquired lock is answered with 403 and the result
            // body.
            return this.Content(HttpStatusCode.Forbidden, result);
        }

        [Route("api/v1/locks/{objectId:Guid}/{lockType}")]
        [HttpDelete]
        [PrmAuthorize(Permissions = new[] { Permission.Read })]
        public IHttpActionResult DeleteLock(
            Guid objectId,
            [Required] string locktype = null,
            [Required] Guid? instanceId = default(Guid?))
        {
            if (!this.ModelState.IsValid)
            {
                return this.BadRequest(this.ModelState);
            }

            string errormsg;
            // The record carries the instance, type, object and caller id; true gives 200, and
            // false gives 404 without the error message.
            var lockDeleted = this._lockService.Unlock(
                new LockInfoDto
                    {
                        InstanceId = instanceId ?? Guid.NewGuid(),
                        LockType = locktype ?? cyviRix.Framework.Interfaces.LockType.Undefined.ToString(),
                        LockedById = this._currentUserContext.CurrentUser.UserId,
                        ObjectId = objectId
                    },
                out errormsg);

            return lockDeleted ? this.Ok() : this.NotFound();
        }

        /// <summary>
        /// DELETE Api/v1/locks/groupdelete/45FB2655-E28D-4469-93E6-013AACA8083B
        /// Deletes all locks in a lock group
        /// </summary>
        /// <param name="instanceId">Group instance id</param>
        [Route("api/v1/locks/groupdelete/{instanceId:Guid}")]
        [HttpDelete]
        public IHttpActionResult DeleteGroupLock(Guid instanceId)
        {
            if (!this.ModelState.IsValid)
            {
                return this.BadRequest(this.ModelState);
            }

            // only need to delete group -> pass in empty objectid, no need to look it up
            var result = this._lockService.DeleteLockGroup(
                new LockInfoDto
                    {
                        ObjectId = Guid.Empty,
                        InstanceId = instanceId,
                        IsGroup = true,
                        LockedById = this._currentUserContext.CurrentUser.UserId
                    },
                out var errorMessage);
            return result ? this.Ok() : this.NotFound();
        }
    }
}
