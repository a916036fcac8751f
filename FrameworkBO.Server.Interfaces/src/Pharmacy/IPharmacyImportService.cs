/*
 * Declares one synchronous import of a PharmacyImportDto under a Guid id, returning a
 * CommandResult with an int.
 */
using AppService.Core.Models.Pharmacy;
using AppService.Frameworks.Validation;
using Neo.Core;
using System;

namespace FrameworkBO.Server.Interfaces.Pharmacy
{
	public interface IPharmacyImportService
	{
		CommandResult<int> Import(ObjectContext objectContext, Guid id, PharmacyImportDto importDto);
	}
}
