// The Doceree login-page ad: its settings are the program's (the product parameters Doceree.LoginContentDisplayDisable
// and Doceree.LoginContentCode, and the customer licence's test flag); the ad itself comes from Doceree's server, an
// outside ad service that is not here and whose requests the tree does not give. Standing in for it, asking for the ad
// answers as the code treats an unreachable service: a failure naming the address (the app setting DocereeUrl) or
// saying that none is set, so the login page gets its empty placeholder.
using System.Configuration;
using System.Xml;
using AppService.Core.Models.Doceree;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Server.Interfaces.Doceree;

namespace FrameworkBO.Server.Doceree
{
    public class DocereeService : IDocereeService
    {
        private readonly IAppServerDbContext _dbContextProvider;

        public DocereeService(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        /// <summary>The ad's content code (product parameter Doceree.LoginContentCode); null when none is set.</summary>
        public string GetLoginContentCode()
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("DocereeService.GetLoginContentCode"))
                return new ListProductParameterFactory(context).FindFirst("ParameterName = {0} and Inactive = 0", "Doceree.LoginContentCode")?.StringValue;
        }

        /// <summary>True when the product parameter Doceree.LoginContentDisplayDisable turns the ad off.</summary>
        public bool GetLoginContentDisplayDisable()
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("DocereeService.GetLoginContentDisplayDisable"))
                return ListProductParameter.GetBoolValueWithDefault(context, "Doceree.LoginContentDisplayDisable", false);
        }

        /// <summary>True when the stored customer licence is a test licence (its root's test attribute).</summary>
        public bool GetRegistrationCustomerLicenseIsTest()
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("DocereeService.GetRegistrationCustomerLicenseIsTest"))
            {
                string license = new ListProductParameterFactory(context).FindFirst("ParameterName = {0}", "RegistrationCustomerLicense")?.XMLValue;
                if (string.IsNullOrEmpty(license))
                    return false;
                var document = new XmlDocument { XmlResolver = null };
                document.LoadXml(license);
                string test = document.DocumentElement.GetAttribute("test");
                return test == "1" || (bool.TryParse(test, out bool isTest) && isTest);
            }
        }

        public CommandResult<DocereeResponseDto> GetDocereeLoginContent()
        {
            string url = ConfigurationManager.AppSettings["DocereeUrl"];
            return CommandResult.Failure<DocereeResponseDto>(string.IsNullOrEmpty(url)
                ? "The Doceree ad service is not reachable: no address is set (app setting DocereeUrl)."
                : "The Doceree ad service at " + url + " is not reachable.");
        }
    }
}
