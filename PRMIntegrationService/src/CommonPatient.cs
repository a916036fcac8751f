/*
 * Holds a reference to the web service it is constructed with, in the same way Common does, and
 * has no members or behaviour beyond that field and constructor.
 */
using System.Web;
using System.Web.Services;

using cyviRix.Framework;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Context;
using cyviRix.Framework.Security;
using cyviRix.Framework.Service;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Util;

using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO;

using Neo.Core.Qualifiers;
using Neo.Core;
using log4net;

namespace PRMIntegrationService
{
    /// <summary>
    /// Summary description for CommonPatient
    /// </summary>
    public class CommonPatient
    {

        private WebService webService;

        public CommonPatient(WebService _webService)
        {
            webService = _webService;
        }
    }
}
