/*
 * Declares a service class implementing IERA277ResponseService that adds no members of its own.
 */
using AppService.Core.Services;
using AppService.Frameworks.Validation;
using FrameworkBO;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.ERAService
{
    public class ERA277ResponseService : IERA277ResponseService
    {
    }
}
