// Stands in for the client of the coupon partners' web services (DALNELIO/ConnectiveRx and Doceree) and their endpoint,
// outside services that can't be had here: no coupon document is ever available, and a print confirmation is logged as
// not sent (to the address and environment the partner settings give).
using System;
using System.Threading.Tasks;
using AppService.Core.Models.RxCoupon;
using cyviRix.FrameworkBO.Services.RxCoupon.Interfaces;
using log4net;
using Neo.Core;

namespace cyviRix.FrameworkBO.Services.RxCoupon
{
    public class RxCouponService : IRxCouponService
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(RxCouponService));
        private readonly RXCouponServiceRepository _repository;

        public RxCouponService() : this(new RXCouponServiceRepository())
        {
        }

        public RxCouponService(RXCouponServiceRepository repository)
        {
            _repository = repository;
        }

        public Task<RxCouponDownloadResponseDto> GetRxDocumentsAsync(ObjectContext objectContext, Guid relVisitMedicationUid, string userName)
        {
            Log.Warn($"No coupon document for prescription {relVisitMedicationUid}: the coupon service is not available here.");
            return Task.FromResult(new RxCouponDownloadResponseDto { IsAvailable = false });
        }

        /// <summary>Tells DALNELIO the coupon of the transaction was printed (status "W"); false when not sent.</summary>
        public bool SendDalnelioConfirmation(int transId, string status, int programId)
        {
            return _repository.Send($"DALNELIO confirmation (transaction {transId}, program {programId}, status {status})");
        }

        /// <summary>Calls the confirmation address Doceree gave with the coupon; false when not sent.</summary>
        public bool SendDocereeConfirmation(string confirmationUrl)
        {
            return _repository.Send($"Doceree confirmation ({confirmationUrl})");
        }
    }

    /// <summary>The coupon partners' web service endpoint: holds the address and environment the partner settings give.</summary>
    public class RXCouponServiceRepository
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(RXCouponServiceRepository));

        public string BaseUrl { get; private set; }
        public string Environment { get; private set; }

        public void SetUrlAndEnvironment(string baseUrl, string environment)
        {
            BaseUrl = baseUrl;
            Environment = environment;
        }

        public bool Send(string what)
        {
            Log.Warn($"{what} not sent to '{BaseUrl}' ({Environment}): the coupon service is not available here.");
            return false;
        }
    }
}
