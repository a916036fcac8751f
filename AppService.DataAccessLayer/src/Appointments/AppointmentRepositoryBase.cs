using AppService.Core.Models.Appointments;
using AppService.Frameworks.Core.Mappers;
using AppService.Frameworks.DomainModels;
using AppService.WebApi.Core.Interfaces;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using System.Linq;
using cyviRix.Framework;
using cyviRix.FrameworkBO;

namespace AppService.DataAccessLayer.Appointments
{
    /// <summary>
    /// Base for classes that provide data from ORM instances for the Appointments api
    /// </summary>
    public class AppointmentRepositoryBase
    {
        #region Constructor
        /// <summary>
        /// Has no state and does nothing.
        /// </summary>
        public AppointmentRepositoryBase()
        {
        }

        #endregion       
    }
}
