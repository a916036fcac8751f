using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using AppService.Core.Models.FND.VisitInformation;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.FND
{
    /// <summary>
    /// The user's accounts-receivable batches: the open, active batches the user owns, and the batch the user works
    /// in, kept where the desktop keeps it (the ARBatchUid and Name of the ARBatch element of the user's settings,
    /// UserPRM.Settings). The changing calls save.
    /// </summary>
    public class FndARBatchService : IFndARBatchService
    {
        private const string ARBatchSetting = "ARBatch";

        /// <summary>A new batch of the user, dated today, becomes the user's batch.</summary>
        public CommandResult<ARBatchDto> CreateARBatch(ObjectContext objectContext, Guid userId, string name, NeoDate today)
        {
            if (string.IsNullOrWhiteSpace(name))
                return CommandResult.Failure<ARBatchDto>("The batch needs a name.");
            UserPRM user = new UserPRMFactory(objectContext).FindObject(userId);
            if (user == null)
                return CommandResult.Failure<ARBatchDto>("The user was not found.");
            ARBatch batch = ARBatch.CreateBatch(objectContext, name, false, today, null, userId);
            SetUserBatch(user, batch);
            objectContext.SaveChanges();
            return Map(batch);
        }

        public CommandResult<List<ARBatchDto>> GetARBatches(ObjectContext objectContext, Guid userId)
        {
            return new ARBatchFactory(objectContext).Find("OwnerUid = {0} AND Inactive = {1}", userId, false).Cast<ARBatch>()
                .Where(b => b.ARBatchState == ARBatchStateEnum.Open).OrderBy(b => b.Name).Select(Map).ToList();
        }

        /// <summary>The batch asked for when it is open and active, else the user's batch when it is; null without one.</summary>
        public CommandResult<ARBatchDto> GetDefaultARBatch(ObjectContext objectContext, Guid userId, Guid? arBatchId)
        {
            var factory = new ARBatchFactory(objectContext);
            ARBatch batch = arBatchId.HasValue && arBatchId.Value != Guid.Empty ? factory.FindObject(arBatchId.Value) : null;
            if (!IsUsable(batch))
            {
                UserPRM user = new UserPRMFactory(objectContext).FindObject(userId);
                Guid userBatchUid = user == null ? Guid.Empty : UserBatchUid(user);
                batch = userBatchUid == Guid.Empty ? null : factory.FindObject(userBatchUid);
            }
            return CommandResult.Success(IsUsable(batch) ? Map(batch) : null);
        }

        /// <summary>The batch becomes the user's; a closed, inactive or unknown batch is refused.</summary>
        public CommandResult<ARBatchDto> SetARBatch(ObjectContext objectContext, ARBatchDto arBatchDto, Guid userId)
        {
            ARBatch batch = arBatchDto == null ? null : new ARBatchFactory(objectContext).FindObject(arBatchDto.Id);
            if (!IsUsable(batch))
                return CommandResult.Failure<ARBatchDto>("The batch is not open.");
            UserPRM user = new UserPRMFactory(objectContext).FindObject(userId);
            if (user == null)
                return CommandResult.Failure<ARBatchDto>("The user was not found.");
            if (UserBatchUid(user) != batch.ARBatchUid)
            {
                SetUserBatch(user, batch);
                objectContext.SaveChanges();
            }
            return Map(batch);
        }

        private static bool IsUsable(ARBatch batch)
        {
            return batch != null && !batch.Inactive && batch.ARBatchState == ARBatchStateEnum.Open;
        }

        private static Guid UserBatchUid(UserPRM user)
        {
            XmlElement element = (XmlElement)user.SettingsElement?.SelectSingleNode(ARBatchSetting);
            return element != null && Guid.TryParse(element.GetAttribute("ARBatchUid"), out Guid uid) ? uid : Guid.Empty;
        }

        /// <summary>As the desktop's current user sets it; the settings' date moves, so a cached copy of them is read again.</summary>
        private static void SetUserBatch(UserPRM user, ARBatch batch)
        {
            XmlElement element = user.GetSettingElement(ARBatchSetting);
            element.SetAttribute("ARBatchUid", batch.ARBatchUid.ToString());
            element.SetAttribute("Name", batch.Name);
            user.SaveSettingsXml();
            user.LastModifiedDate = DateTime.Now;
        }

        private static ARBatchDto Map(ARBatch batch)
        {
            return new ARBatchDto { Id = batch.ARBatchUid, Name = batch.Name };
        }
    }
}
