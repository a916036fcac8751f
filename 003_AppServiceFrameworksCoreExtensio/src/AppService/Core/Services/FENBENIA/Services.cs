using System;
using AppService.Core.Models.FENBENIA;

namespace AppService.Core.Services.FENBENIA
{
    public interface IEKOSGuarantorService
    {
    }

    public interface IEKOSPatientService
    {
    }

    public interface IEKOSProviderService
    {
    }

    public interface IEKOSSuperbillService
    {
        Guid GetPaymentTypeGuid(FENBENIAPatientFinancialTransactionDTO pf);
        int GetLiabilityOwner(int EKOSliability);
    }

    public interface IEKOSSystemListService
    {
    }
}
