/*
 * Opens an object context named after the import operation. It passes that context, the item id
 * and the import data to the pharmacy import service, and returns the service's result.
 */
using AppService.Core.Models.Pharmacy;
using AppService.Core.Repositories;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using FrameworkBO.Server.Interfaces.Pharmacy;

namespace AppService.DataAccessLayer.Pharmacy;

public class PharmacyRepository(IAppServerDbContext dbContextProvider, IPharmacyImportService pharmacyImportService) 
    : IPharmacyRepository
{
    private readonly IAppServerDbContext _dbContextProvider = dbContextProvider;
    private readonly IPharmacyImportService _pharmacyImportService = pharmacyImportService;

    public CommandResult<int> ImportPharmacy(string id, Guid itemId, PharmacyImportDto importDto)
    {
        using var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(ImportPharmacy));
        // The context is disposed as soon as Import returns, so the import service must finish all
        // its work on it within the call.
        return _pharmacyImportService.Import(objectContext, itemId, importDto);
    }
}
