using System;
using System.Linq;
using AppService.Core.Models.EventDrivenData;
using cyviRix.Framework.Context;
using cyviRix.FrameworkBO.Interfaces.EventDrivenData;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Server.EventDrivenData.TableModels;
using Neo.Core;

namespace AppService.DataAccessLayer.EventDrivenData
{
    /// <summary>
    /// Event-driven data for a polling client: a client that sends its profile id gets a table request row (EDDTableRequest)
    /// for the table it reads, which the app server's EDD data broker watches, setting ChangeDetected when the table changes.
    /// The answer's bool is what the repositories ask: true when the client's profile has seen no change since its last
    /// answer, so the caller answers the status alone and the client keeps its data; false when the data is to be read
    /// (event-driven data is off, the client sent no profile, this is the profile's first question or a new filter, or a
    /// change was detected, which the answer clears). The status's ChangeDetected says which: "True" or "False".
    /// </summary>
    public abstract class EDDDataChangeChecker<T> : IEDDDataChangeChecker<T>
    {
        private const string AppserverRootName = "PRMAppService";
        private readonly IEDDService _eddService;

        protected EDDDataChangeChecker(IEDDService eddService)
        {
            _eddService = eddService;
        }

        /// <summary>The database table whose changes the client's data follows (one the EDD data broker watches).</summary>
        protected abstract string TableName { get; }

        /// <summary>The feature of the EDD product parameter that switches the table's watching on or off.</summary>
        protected abstract TableModelTypes FeatureModelType { get; }

        protected abstract Guid? GetProfileId(T request);

        /// <summary>What the client asks of the table; a new filter is a new question, answered in full.</summary>
        protected abstract string GetFilter(T request);

        public (EDDResultStatusDto, bool) HasDataChanged(ObjectContext objectContext, T request, TableModelTypes tableModelType, string caller)
        {
            var status = new EDDResultStatusDto { ProfileId = GetProfileId(request) ?? Guid.Empty };
            if (status.ProfileId == Guid.Empty || !IsWatched(objectContext))
            {
                return (status, false);
            }

            string filter = GetFilter(request);
            var tableRequest = new EDDTableRequestFactory(objectContext)
                .Find("ProfileUid = {0} AND TableModelType = {1}", status.ProfileId, (short)tableModelType).FirstOrDefault();
            bool unchanged = tableRequest != null && !tableRequest.ChangeDetected && tableRequest.Filter == filter && !tableRequest.Inactive;
            if (!unchanged)
            {
                if (tableRequest == null)
                {
                    tableRequest = new EDDTableRequestFactory(objectContext).CreateObject(Guid.NewGuid());
                    tableRequest.ProfileUid = status.ProfileId;
                    tableRequest.TableModelType = (short)tableModelType;
                }

                tableRequest.AppserverName = AppserverName();
                tableRequest.TableName = TableName;
                tableRequest.Filter = filter;
                tableRequest.ChangeDetected = false;
                tableRequest.Inactive = false;
                tableRequest.LastModifiedDateUid = DateTime.Now;
                objectContext.SaveChanges();
            }

            status.ChangeDetected = (!unchanged).ToString();
            return (status, unchanged);
        }

        private bool IsWatched(ObjectContext objectContext)
        {
            EDDProductFeatures features = _eddService.GetCurrentFeatures(objectContext);
            if (features.ProductInactive)
            {
                return false;
            }

            switch (FeatureModelType)
            {
                case TableModelTypes.Appointment: return !features.AppointmentInactive;
                case TableModelTypes.Message: return !features.MessageInactive;
                case TableModelTypes.HospitalRound: return !features.HospitalRoundInactive;
                case TableModelTypes.Visit: return !features.VisitInactive;
                default: return true;
            }
        }

        /// <summary>The name the EDD data broker of this app server answers to.</summary>
        private static string AppserverName()
        {
            var context = ServerRuntimeContext.CurrentRuntimeContext;
            return context == null ? AppserverRootName : AppserverRootName + context.Port;
        }
    }
}
