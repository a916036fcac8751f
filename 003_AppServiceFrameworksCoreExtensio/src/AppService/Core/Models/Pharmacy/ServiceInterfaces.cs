using System;
using AppService.Frameworks.Validation;

namespace AppService.Core.Models.Pharmacy
{
    public interface IPharmacyImportService
    {
        CommandResult<int> Import(global::Neo.Core.ObjectContext objectContext, Guid itemId, PharmacyImportDto importDto);
    }
}
